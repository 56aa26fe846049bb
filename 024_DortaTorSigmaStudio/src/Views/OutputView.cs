using DortaTor.SigmaStudio.ViewModel.Output;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for OutputView.xaml
    /// </summary>
    public partial class OutputView : UserControl, IDisposable
    {
        private OutputViewModel dimOutputViewModel;

        public OutputView()
        {
            InitializeComponent();
            // Create the view model and set it as the data context
            this.dimOutputViewModel = new OutputViewModel();
            this.dimOutputViewModel.NewMessage += this.HandleMessageArrived;
            this.DataContext = this.dimOutputViewModel;
        }


        private void HandleMessageArrived(object sender, EventArgs e)
        {
            // Runs an empty action synchronously at Render priority, so queued work at that
            // priority or higher, such as adding the new item to the list, completes before the
            // scroll below.
            this.lstView.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Render, new Action(() =>
            {
            }));
            // This syntax used to prevent the System.InvalidOperationException when this view is created inside a non-Dispatcher thread
            try
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    // The list can be empty, and indexing Count - 1 would then be out of range.
                    if (lstView.Items.Count > 0)
                    {
                        // Scrolls to the newest message, which is assumed to be the last item.
                        lstView.ScrollIntoView(lstView.Items[lstView.Items.Count - 1]);
                    }
                }));
            }
            catch (Exception)
            {
            }
        }

        private void CopyToClipBoard_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (OutputViewEntry ote in this.dimOutputViewModel.OutputMessageEntries)
            {
                // Each message goes on its own line, so the clipboard text keeps the pane's order
                // and ends with a line break.
                sb.AppendLine(ote.Message);
            }

            // Clipboard access must run on an STA thread; click handlers run on the UI thread.
            System.Windows.Clipboard.SetText(sb.ToString());
        }

        private void lstView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // SelectedItem is null when the double-click lands on no entry; the null check below
            // skips that case.
            OutputViewEntry ove = (sender as System.Windows.Controls.ListView).SelectedItem as OutputViewEntry;
            if (null != ove)
            {
                this.dimOutputViewModel.OutputViewSelectionChanged(ove);
            }
        }

        #region IDisposable Support
        // To detect redundant calls
        private bool disposedValue = false;

        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls release the view model only once.
            if (!disposedValue)
            {
                if (disposing)
                {
                    this.dimOutputViewModel.Dispose();
                }

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
