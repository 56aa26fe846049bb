/*
 * Holds a list of channel names and the selected channel name for a WPF view to bind to, raising
 * change notifications through the base class.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.ASRC
{
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        private string _selectedChannel;
        private readonly object _channelLock;
        private readonly ObservableCollection<string> _channels;

        public MinimizedViewModel()
        {
            _selectedChannel = string.Empty;
            _channelLock = new object();
            _channels = new ObservableCollection<string>();
            // Registers _channelLock with WPF so bound views can read Channels while other threads
            // change it, as long as those threads lock on the same object.
            BindingOperations.EnableCollectionSynchronization(Channels, _channelLock);
        }

        public ObservableCollection<string> Channels
        {
            get { return _channels; }
        }

        public string SelectedChannel
        {
            get { return _selectedChannel; }
            set
            {
                // Equal values return early, so setting the same channel again raises no
                // notification.
                if (_selectedChannel != value)
                {
                    _selectedChannel = value;
                    NotifyPropertyChanged("SelectedChannel");
                }
            }
        }
    }
}
