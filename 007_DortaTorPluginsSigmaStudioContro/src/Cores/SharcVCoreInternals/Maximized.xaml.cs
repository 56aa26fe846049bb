/*
 * Maximized view for the SHARC core that creates its own MaximizedViewModel as its data context
 * and lets the user pick a .dxe file. The chosen path goes into the view-model's SHARCV_CORE_DXE,
 * which in turn sets the displayed file name.
 */
using DevExpress.Xpf.Dialogs;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcVCoreInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : System.Windows.Controls.UserControl
    {
        public MaximizedViewModel ViewModel { get; set; }
        /// <summary>
        /// The field is static, so every instance shares the last browsed folder for the life of
        /// the process; empty means no file has been chosen yet.
        /// </summary>
        static string _lastFilePath = string.Empty;

        public Maximized()
        {
            InitializeComponent();
            ViewModel = new MaximizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// The click event to load DXE file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadDFEButton_Click(object sender, RoutedEventArgs e)
        {
            DXOpenFileDialog fileDialog = new DXOpenFileDialog();
            fileDialog.DefaultExt = ".dxe";
            fileDialog.RestoreDirectory = true;
            fileDialog.Filter = "DXE Files (*.dxe)|*.dxe";
            fileDialog.InitialDirectory = string.IsNullOrEmpty(_lastFilePath) ? System.IO.Directory.GetCurrentDirectory() : _lastFilePath;
            fileDialog.Title = "Load DXE file";
            if (fileDialog.ShowDialog() == true)
            {
                // Only the containing folder is kept, and the next dialog opens there.
                _lastFilePath = System.IO.Path.GetDirectoryName(fileDialog.FileName);
                this.ViewModel.SHARCV_CORE_DXE = fileDialog.FileName;
            }
        }
    }
}
