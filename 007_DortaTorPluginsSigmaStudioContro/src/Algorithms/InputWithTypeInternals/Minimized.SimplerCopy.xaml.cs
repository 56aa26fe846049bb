using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.InputWithTypeInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets view-model for partial view.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Builds the XAML content before the DataContext is set, so its bindings pick up this
        /// view-model.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            // ChannelModels in the XAML resolves against this DataContext.
            this.DataContext = this.ViewModel;
        }
    }
}
