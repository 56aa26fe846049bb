/*
 * Code-behind for a settings view: it creates a MaximizedViewModel and makes it the data context.
 * A button handler opens a save-file dialog, and the chosen path becomes the view model's
 * ConfigurationFilePath.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Dialogs;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GULInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        private MaximizedViewModel _viewModel;

        public MaximizedViewModel ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        public Maximized()
        {
            InitializeComponent();
            ViewModel        = new MaximizedViewModel();
            // Set after InitializeComponent so the markup's bindings resolve against this
            // instance; assigning ViewModel later does not update DataContext.
            this.DataContext = ViewModel;
        }

        private void ButtonBlock_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only .json files are offered, and a default file name is proposed.
            DXSaveFileDialog dialog = new DXSaveFileDialog()
                                      {
                                          DefaultExt      = "json",
                                          RestoreDirectory = true,
                                          Filter          = "JSON Configuration File|*.json",                                           
                                          Title           = "Save Plugin Configuration File",                                                                                   
                                          FileName        = "arch_input_output_arrangement_block.json"
                                      };
            // ShowDialog returns a nullable bool, so a cancel (false) or a null result both leave
            // the stored path unchanged.
            if (dialog.ShowDialog() == true)
            {
                ViewModel.ConfigurationFilePath = dialog.FileName;
            }
        }
    }
}
