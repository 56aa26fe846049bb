using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Dialogs;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public MaximizedViewModel ViewModel { get; set; }

        public Maximized()
        {
            InitializeComponent();

            // The view model is created here, so callers must reach it through ViewModel and not
            // replace DataContext with another instance.
            ViewModel = new MaximizedViewModel();

            //access view-model data through the Control property DataContext
            this.DataContext = ViewModel;

        }

        private void ConfigFilePath_Click(object sender, RoutedEventArgs e)
        {
            // Lets the user choose where the board configuration file is stored
            DXSaveFileDialog dialog = new DXSaveFileDialog() { DefaultExt = ".dtbConfig", RestoreDirectory = true, Filter = "dtbConfig Files (*.dtbConfig)|*.dtbConfig", Title = "Select Board Config File", FileName = "Configfile.dtbConfig" };

            // ShowDialog returns a nullable bool; only an explicit true means the user confirmed,
            // so cancel or close leaves the path unchanged.
            if (dialog.ShowDialog() == true)
            {
                ViewModel.ConfigurationFilePath = dialog.FileName;
            }
        }

    }
}
