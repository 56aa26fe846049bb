/*
 * A WPF control that creates its MaximizedViewModel after InitializeComponent and uses it as
 * DataContext for its bindings.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Codecs
{
    public partial class Maximized : UserControl
    {
        public MaximizedViewModel ViewModel { get; set; }
        public Maximized()
        {
            InitializeComponent();
            ViewModel = new MaximizedViewModel();
            this.DataContext = ViewModel;
        }
    }
}
