/*
 * View model that holds a list of channel names and the selected name, and raises a change
 * notification through BaseNotifyPropertyChanged only when the selection actually changes.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIO
{
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        private string selectedChannel;
        private readonly object _channelsListLock;
        private readonly ObservableCollection<string> _channels;

        public MinimizedViewModel()
        {
            selectedChannel = string.Empty;
            _channelsListLock = new object();
            _channels = new ObservableCollection<string>();
            // Registers the lock with WPF so that Channels can be changed off the UI thread; any
            // such writer must lock _channelsListLock, the same object passed here.
            BindingOperations.EnableCollectionSynchronization(Channels, _channelsListLock);
        }

        public ObservableCollection<string> Channels
        {
            get { return _channels; }
        }

        public string SelectedChannel
        {
            get { return selectedChannel; }
            set
            {
                if (selectedChannel != value)
                {
                    selectedChannel = value;
                    NotifyPropertyChanged("SelectedChannel");
                }
            }
        }
    }
}
