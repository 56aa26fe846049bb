using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.UpDownControlLUT
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : IMinimizedViewActions
    {
        #region Properties

        /// <summary>
        /// Gets or sets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            // The view model is built after InitializeComponent and then set as DataContext, so
            // the bindings resolve once it exists.
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Closes any active popup windows that come from the UC
        /// </summary>
        public void CloseAllActivePopups()
        {
                TableControl.CloseTablePopup();
        }

        private void By_Pass_Enable(object sender, RoutedEventArgs e)
        {
            // The state is flipped first so that the tooltip chosen below matches the new bypass
            // state.
            ViewModel.ByPassEnable = !ViewModel.ByPassEnable;
            // Each tooltip comes from resources and must match the state; the view model
            // constructor starts with the "false" text to match ByPassEnable starting false.
            if (ViewModel.ByPassEnable == true)
            {
                ViewModel.ToolTipString = Properties.Resources.UCBypassTrueToolTip;
            }
            else
            {
                ViewModel.ToolTipString = Properties.Resources.UCBypassFalseToolTip;
            }
        }
    }
}
