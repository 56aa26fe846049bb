/*
 * Hosts the polynomial table view, binds it to its own view model, and lets IMinimizedViewActions
 * callers close the table control's popup.
 */
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PolynomialInternals;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PolynomialInternals
{
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Closes only the TableControl popup, so any other popup added to this view must also be
        /// closed here.
        /// </summary>
        public void CloseAllActivePopups()
        {
            TableControl.CloseTablePopup();
        }
    }


}
