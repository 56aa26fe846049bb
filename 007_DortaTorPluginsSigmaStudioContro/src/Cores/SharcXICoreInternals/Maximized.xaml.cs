/*
 * Code-behind for a WPF view that lets the user pick SHARC DXE files and start a MIPS read through
 * its view model. The constructor creates a MaximizedViewModel and makes it the DataContext, so
 * the XAML bindings resolve against it. The browse handler opens a DevExpress file dialog and
 * remembers the chosen folder. It then stores the file path in one of two view-model properties,
 * chosen by the clicked button's name. The read button only delegates to ReadMIPS.
 */
using DevExpress.Xpf.Dialogs;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Static, so every instance of this view shares the last folder; while it is empty the
        /// dialog opens in the process's current directory instead.
        /// </summary>
        static string _lastLocation = string.Empty;
        #region ViewModel
        MaximizedViewModel _viewModel;
        public MaximizedViewModel ViewModel { get { return _viewModel; } set { _viewModel = value; } }
        #endregion

        public Maximized()
        {
            InitializeComponent();
            this.ViewModel = new MaximizedViewModel();
            this.DataContext = this.ViewModel;
        }


        private void browse_Click(object sender, RoutedEventArgs e)
        {
            DXOpenFileDialog fileDialog = new DXOpenFileDialog()
            {
                DefaultExt = "*.dxe",
                RestoreDirectory = true,
                Filter = "SHARC DXE (*.dxe)|*.dxe",
                InitialDirectory = string.IsNullOrEmpty(_lastLocation)
                                                ? Directory.GetCurrentDirectory()
                                                : _lastLocation,
                Title = "Select DXE file",
            };

            if (fileDialog.ShowDialog() == true)
            {
                // The folder is saved before the path is routed, so the next dialog opens where
                // this file was picked.
                _lastLocation = System.IO.Path.GetDirectoryName(fileDialog.FileName);
                // A button whose Name contains "SH1" fills the SH1 property; a click from any
                // other button fills the other property.
                if((sender as System.Windows.Controls.Button).Name.Contains("SH1"))
                {
                    this.ViewModel.SHARCXI_CORE_DXE_SH1 = fileDialog.FileName;
                }
                else
                {
                    this.ViewModel.SHARCXI_CORE_DXE = fileDialog.FileName;
                }
            }
        }

        private void BtnReadClick(object sender, RoutedEventArgs e)
        {
            this.ViewModel.ReadMIPS();
        }
    }
}
