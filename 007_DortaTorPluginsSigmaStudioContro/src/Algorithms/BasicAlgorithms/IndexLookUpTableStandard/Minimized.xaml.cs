/*
 * Code-behind that loads the look-up-table XAML, then creates a MinimizedViewModel and sets it as
 * DataContext, so bindings target that one instance.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTableStandard
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
