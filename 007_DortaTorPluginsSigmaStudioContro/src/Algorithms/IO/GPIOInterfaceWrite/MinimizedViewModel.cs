/*
 * Holds the list of channels and the selected channel that the picker binds to. It raises change
 * notification only when the selection really changes.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIOInterfaceWrite
{
    using System.Collections.ObjectModel;
    using System.Windows.Data;

    /// <summary>
    /// This is the view model class for all UI that is shown when the block is non-minimized.
    /// </summary>
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        private readonly object syncLock;
        private readonly ObservableCollection<string> channels;
        private string selectedChannel;

        public MinimizedViewModel()
        {
            this.selectedChannel = string.Empty;
            this.syncLock = new object();
            this.channels = new ObservableCollection<string>();
            // Registers syncLock with WPF so the binding locks on it, which lets Channels be
            // changed on threads other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(this.Channels, this.syncLock);
        }

        public ObservableCollection<string> Channels
        {
            get
            {
                return this.channels;
            }
        }

        public string SelectedChannel
        {
            get
            {
                return this.selectedChannel; 
            }

            set
            {
                // An equal value raises no event, so setting the same channel again sends nothing
                // to listeners such as GPIOInterfaceWriteUI.
                if (this.selectedChannel != value)
                {
                    this.selectedChannel = value;
                    this.NotifyPropertyChanged("SelectedChannel");
                }
            }
        }
    }
}
