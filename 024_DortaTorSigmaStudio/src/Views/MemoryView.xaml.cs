using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using DortaTor.SigmaStudio.ViewModel.Memory;
using Microsoft.Win32;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Allow the user to read and write memory to the device
    /// </summary>
    public partial class MemoryView : UserControl, IDisposable
    {
        private MemoryWindowViewModel mViewModel;
        private bool disposed = false;
        public MemoryView()
        {
            InitializeComponent();
            this.mViewModel = new MemoryWindowViewModel();
            this.mViewModel.ShowSaveFileDialogEvent += ViewModel_ShowSaveFileDialogEvent;
            this.DataContext = this.mViewModel;
        }

        private void ViewModel_ShowSaveFileDialogEvent(object sender, EventArgs e)
        {
            var saveFileDlg = new SaveFileDialog()
            {
                Title = "Save memory results to file",
                FileName = this.mViewModel.SelectedSchematic.Replace(".dspproj", "_Memory"),
                DefaultExt = ".csv",
                Filter = "memory results (.csv)|*.csv",
                RestoreDirectory = true
            };
            var result = saveFileDlg.ShowDialog();

            // The result and file name are passed back even when the dialog is cancelled; the view
            // model decides what to do with a false or null result.
            mViewModel.ProcessShowSaveFileDialogResult(result, saveFileDlg.FileName);
        }

        private void _memResultsDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            var row = e.Row;

            var myRowView = row.DataContext as DataRowView;
            // The row's DataContext is assumed to be a DataRowView; any other item type makes this
            // throw a NullReferenceException.
            var dRow = myRowView.Row;
            if (dRow.RowState == DataRowState.Added)
            {
                // Only newly added rows whose first two columns both read "0" are highlighted,
                // marking them as separator or header rows in the results grid.
                if (Convert.ToString(dRow.ItemArray[0], CultureInfo.CurrentCulture) == "0" && Convert.ToString(dRow.ItemArray[1], CultureInfo.CurrentCulture) == "0")
                {

                    row.Background = new SolidColorBrush(Colors.DarkSlateGray);
                    row.FontWeight = FontWeights.Bold;
                }
            }
        }

        /// <summary>
        /// Dispose of unmanaged memory used by this object
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The view owns its view model, so disposing the view disposes the view model;
                    // the disposed flag makes repeat calls do nothing.
                    this.mViewModel.Dispose();
                }


                // Note disposing has been done.
                this.disposed = true;

            }
        }

        /// <summary>
        /// Dispose of unmanaged memory used by this object
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
