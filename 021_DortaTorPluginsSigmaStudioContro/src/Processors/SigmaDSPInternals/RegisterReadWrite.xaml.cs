/*
 * Code-behind for a register read/write panel: the constructor creates a
 * RegisterReadWriteViewModel and makes it the DataContext, and each button handler passes the
 * click to one view model method. The save handler is the only one with its own logic. It asks for
 * a target file, confirms before replacing an existing one, and then passes the chosen path to the
 * view model's SaveReadData.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Interaction logic for RegisterReadWrite.xaml
    /// </summary>
    public partial class RegisterReadWrite : UserControl
    {
        private RegisterReadWriteViewModel viewModel;
        /// <summary>
        /// Assigning a new instance here leaves DataContext on the one created in the constructor,
        /// so bindings keep using the first object.
        /// </summary>
        public RegisterReadWriteViewModel ViewModel { get => viewModel; set => viewModel = value; }
        public RegisterReadWrite()
        {
            InitializeComponent();
            ViewModel = new RegisterReadWriteViewModel();
            this.DataContext = ViewModel;
        }

        private void Write_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Write();
        }

        private void Read_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Read();
        }

        private void SaveToFile_Click(object sender, RoutedEventArgs e)
        {
            DevExpress.Xpf.Dialogs.DXSaveFileDialog newDialog = new DevExpress.Xpf.Dialogs.DXSaveFileDialog();
            newDialog.AddExtension = true;
            newDialog.DefaultExt = ".txt";
            newDialog.RestoreDirectory = true;
            // The dialog's own overwrite prompt is turned off because the loop below asks through
            // the yes/no dialog service instead.
            newDialog.OverwritePrompt = false;
            DevExpress.Xpf.Dialogs.DXSaveFileDialog dialog = newDialog;

            string fileName = string.Empty;
            bool? proceed;
            // Repeats until a file is settled: only an explicit No to the replace question reopens
            // the save dialog, while cancelling the save dialog leaves proceed true and ends the
            // loop with an empty name.
            do
            {
                proceed = true;
                fileName = string.Empty;
                if (true == dialog.ShowDialog())
                {
                    fileName = dialog.FileName;
                    if (System.IO.File.Exists(dialog.FileName))
                    {
                        proceed = DortaTor.SigmaStudio.ViewModel.ViewModelGlobals.YesNoOnlyDialogService.ShowDialog<TypeDefinitions.DialogViewModel>(new TypeDefinitions.DialogViewModel(dialog.FileName + ": \n File exists, replace file?", "SigmaStudio"));
                    }
                }
            } while (false == proceed);

            // fileName is cleared on each pass, so a cancel after an earlier No saves nothing.
            if (!string.IsNullOrEmpty(fileName))
            {
                this.ViewModel.SaveReadData(fileName);
            }
        }

        private void Load_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.LoadSafeload();
        }

        private void InitSafeload_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.InitiateSafeload();
        }

        private void InitSafeload2_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.InitiateSafeloadUpper();
        }
    }
}
