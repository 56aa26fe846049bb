using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views.AppSettings
{
    /// <summary>
    /// Interaction logic for AppSettingsView.xaml
    /// </summary>
    public partial class AppSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppSettingsView"/> class.
        /// </summary>
        public AppSettingsView()
        {
            InitializeComponent();
            // The view model is neither kept nor disposed here; it lives as long as the
            // DataContext refers to it.
            this.DataContext = new ViewModel.AppSettings.AppSettingsViewModel();
        }
    }
}
