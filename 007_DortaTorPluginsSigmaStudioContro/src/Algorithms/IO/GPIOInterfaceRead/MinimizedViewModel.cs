/*
 * Keeps the channel names and the selected channel for the GPIO read view. It notifies the view
 * through the base class when the selection changes.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.GPIOInterfaceRead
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
			// WPF takes _channelLock when it reads Channels, so other threads that change the list
			// must lock the same object.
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
				// An equal value is ignored, so there is no redundant notification.
				if (_selectedChannel != value)
				{
					_selectedChannel = value;
					NotifyPropertyChanged("SelectedChannel");
				}
			}
		}
	}
}
