/*
 * Code-behind for the codec summary view. It loads its layout, creates its own MinimizedViewModel
 * and makes that object the data context, so bindings in the markup read from it.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Codecs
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

            DataContext = this.ViewModel;
        }
    }
}
