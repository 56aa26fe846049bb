/*
 * Code-behind for the minimized view: after loading its XAML it creates a fresh MinimizedViewModel
 * and makes it the DataContext that bindings resolve against.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.FractionalDelay
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Replacing ViewModel later does not update DataContext.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
