/*
 * Code-behind for a capture list. Row events in the grid expand row details and select rows.
 * Context-menu handlers copy captured packets either to the clipboard as formatted text, or into
 * the view model's CopiedCaptureEntries list before calling its copy methods. The view creates its
 * own CaptureViewModel, uses it as DataContext, and disposes it when the view is disposed.
 * GetcaptureStringBuilder is the formatter shared by both clipboard-text handlers, so copied text
 * always has the same layout.
 */
namespace DortaTor.SigmaStudio.Views
{
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Linq;
    using ViewModel.Capture;
    using TypeDefinitions.Data;
    using System;

    public partial class CaptureView : UserControl, IDisposable
    {
        /// <summary>
        /// Created in the constructor and never replaced; disposed through Dispose(bool).
        /// </summary>
        private CaptureViewModel _viewModel;

        /// <summary>
        /// Guards Dispose(bool) so the view model is disposed at most once.
        /// </summary>
        private bool _disposed;

        public CaptureView()
        {
            this.InitializeComponent();
            this._viewModel = new CaptureViewModel();
            this.DataContext = this._viewModel;
        }

        #region Events
        /// <summary>
        /// Walks up the visual tree from the clicked element to its DataGridRow. It then shows that
        /// row's details when the sending ToggleButton is checked and collapses them when it is
        /// unchecked. Clicks outside a row, or a null IsChecked, leave the details unchanged.
        /// </summary>
        private void Expander_ClickEvent(object sender, RoutedEventArgs e)
        {
            var dependencyObject = e.OriginalSource as DependencyObject;
            while (!(dependencyObject is DataGridRow || dependencyObject == null))
            {
                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }

            var row = dependencyObject as DataGridRow;
            if (row != null)
            {
                var tBevent = sender as ToggleButton;
                if (tBevent != null && tBevent.IsChecked == false)
                {
                    (row).DetailsVisibility = Visibility.Collapsed;
                }

                var tBevent1 = sender as ToggleButton;
                if (tBevent1 != null && tBevent1.IsChecked == true)
                {
                    (row).DetailsVisibility = Visibility.Visible;
                }
            }
        }
        private void CopyEntryToClipboard(object sender, RoutedEventArgs e)
        {
            // The menu item's DataContext is the row's entry, and only its hex string goes to the
            // clipboard, not the full formatted block.
            CaptureViewEntry entry = (sender as MenuItem).DataContext as CaptureViewEntry;
            if (entry != null)
            {
                Clipboard.SetText(entry.HexStringValues);
            }
        }
        private void CopySelectedRow(object sender, RoutedEventArgs e)
        {
            if (this.captureDataGrid.SelectedItems != null || this.captureDataGrid.SelectedItems.Count != 0)
            {
                _viewModel.CopiedCaptureEntries.Clear();
                // Entries are taken in view-model order, not selection order, and each is inserted
                // at index 0, so the list ends up reversed: selecting A, B, C gives C, B, A.
                foreach (var captureViewEntry in _viewModel.CaptureViewEntries.Where(c => this.captureDataGrid.SelectedItems.Contains(c)))
                {
                    _viewModel.CopiedCaptureEntries.Insert(0, captureViewEntry);
                }
                _viewModel.CopyCaptureEntries();
            }
        }
        /// <summary>
        /// Gathers entries the same way as CopySelectedRow, but hands the list to
        /// CopyCaptureEntriesToRTV instead of CopyCaptureEntries.
        /// </summary>
        private void CopySelectedRowToRTV(object sender, RoutedEventArgs e)
        {
            if (this.captureDataGrid.SelectedItems != null || this.captureDataGrid.SelectedItems.Count != 0)
            {
                _viewModel.CopiedCaptureEntries.Clear();
                foreach (var captureViewEntry in _viewModel.CaptureViewEntries.Where(c => this.captureDataGrid.SelectedItems.Contains(c)))
                {
                    _viewModel.CopiedCaptureEntries.Insert(0, captureViewEntry);
                }
                _viewModel.CopyCaptureEntriesToRTV();
            }
        }

        private void CopyAllToClipboard(object sender, RoutedEventArgs e)
        {
            StringBuilder stringbuilder = new StringBuilder();
            // Reads the view model's filtered collection, so entries hidden by the current filter
            // are not copied. Blocks are joined in that collection's order.
            foreach (var captureViewEntry in _viewModel.GetFilteredCapturedViewCollection())
            {
                stringbuilder.Append(this.GetcaptureStringBuilder(captureViewEntry).ToString());
            }
            Clipboard.SetText(stringbuilder.ToString());
        }

        private void CopySelectedEntryToClipboard(object sender, RoutedEventArgs e)
        {
            // With no row selected nothing is written, so the existing clipboard content stays.
            if (this.captureDataGrid.SelectedItems != null && this.captureDataGrid.SelectedItems.Count != 0)
            {
                StringBuilder stringbuilder = new StringBuilder();
                // Reverse gives the same order as the insert-at-zero loops above: the last
                // selected entry in collection order comes first.
                foreach (var captureViewEntry in _viewModel.CaptureViewEntries.Where(c => this.captureDataGrid.SelectedItems.Contains(c)).Reverse())
                {
                    stringbuilder.Append(this.GetcaptureStringBuilder(captureViewEntry).ToString());
                }
                Clipboard.SetText(stringbuilder.ToString());
            }
        }
        /// <summary>
        /// Selects the row under the mouse by finding its DataGridRow ancestor and looking up that
        /// row's item index. Clicks on headers or empty space find no row and change nothing.
        /// </summary>
        private void DataGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var dependencyObject = e.OriginalSource as DependencyObject;
            while (!(dependencyObject is DataGridRow || dependencyObject == null))
            {
                dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            }

            var row = dependencyObject as DataGridRow;
            if (row != null && row.DataContext != null && captureDataGrid.Items.Contains(row.DataContext))
            {
                captureDataGrid.SelectedIndex = captureDataGrid.Items.IndexOf(row.DataContext);
            }
        }
        /// <summary>
        /// Copies each column's rendered width from captureDataGridDummy to the column at the same
        /// index in captureDataGrid, keeping the two grids aligned. captureDataGrid must have at
        /// least as many columns as the dummy.
        /// </summary>
        private void changecolumnWidth(object sender, EventArgs e)
        {
            for (int i = 0; i < captureDataGridDummy.Columns.Count; i++)
            {
                this.captureDataGrid.Columns[i].Width = captureDataGridDummy.Columns[i].ActualWidth;
            }
        }

        void captureDataGrid_PreviewMouseWheel(object src, MouseWheelEventArgs mwea)
        {
            mwea = new MouseWheelEventArgs(mwea.MouseDevice, mwea.Timestamp, -1 * mwea.Delta)
            {
                RoutedEvent = mwea.RoutedEvent,
                Source = src,
                Handled = mwea.Handled
            };
        }
        #endregion Events

        /// <summary>
        /// Formats one entry as a text block: mode, packet number, sender, destination, the address
        /// as four hex digits (26 prints as 001A, and the line is omitted when Mode is "SPI"), byte
        /// count, any double values, then the hex data. Three blank lines follow to separate it
        /// from the next block.
        /// </summary>
        private StringBuilder GetcaptureStringBuilder(CaptureViewEntry entry)
        {
            StringBuilder stringbuilder = new StringBuilder();
            stringbuilder.AppendLine(entry.Mode);
            stringbuilder.AppendLine("Packet #: " + entry.PacketTimeStamp);
            stringbuilder.AppendLine("Sender: " + entry.Sender);
            stringbuilder.AppendLine("Destination: " + entry.Name);
            if (entry.Mode != "SPI")
            {
                stringbuilder.AppendLine("Address: " + entry.Address.ToString("X4"));
            }
            stringbuilder.AppendLine("Data Bytes[#Bytes]: " + entry.NoOfDataBytes.ToString());
            if (entry.DoubleValues != null && entry.DoubleValues.Any())
            {
                stringbuilder.AppendLine("Double Values: ");
                foreach (var d in entry.DoubleValues)
                {
                    stringbuilder.Append(d.ToString() + " ");
                }
            }

            stringbuilder.AppendLine("Data Bytes: ");
            stringbuilder.AppendLine(entry.HexStringValues);
            stringbuilder.AppendLine();
            stringbuilder.AppendLine();
            stringbuilder.AppendLine();
            return stringbuilder;
        }
        /// <summary>
        /// The disposing flag is true only when called from Dispose(), and only then is the view
        /// model released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    this._viewModel.Dispose();
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
