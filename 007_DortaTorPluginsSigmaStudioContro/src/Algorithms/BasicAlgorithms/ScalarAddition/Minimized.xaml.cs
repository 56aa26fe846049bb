/*
 * Code-behind that loads its XAML, then creates a MinimizedViewModel and sets it as the
 * DataContext for bindings.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ScalarAddition
{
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
