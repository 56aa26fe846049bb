/*
 * Holds the S/PDIF output control's channel names and the current selection, raising change
 * notifications through the base class. The channel collection is registered for cross-thread
 * access, so bindings can read it while other threads fill it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.SPDIFOutput
{
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        private string _selectedChannel;
        private readonly Object _itemsLock;
        private readonly ObservableCollection<string> _channels;

        /// <summary>
        /// MinimizedViewModel constructor
        /// </summary>
        public MinimizedViewModel()
        {
            this._selectedChannel = String.Empty;
            this._itemsLock = new Object();
            this._channels = new ObservableCollection<string>();
            // From here on WPF takes _itemsLock whenever it reads Channels, so any code that
            // changes the collection off the UI thread must lock the same object.
            BindingOperations.EnableCollectionSynchronization(this.Channels, _itemsLock);
        }

        /// <summary>
        /// Returns the channels that the user has defined for the S/PDIF processor
        /// </summary>
        public ObservableCollection<string> Channels
        {
            get { return this._channels; }
        }

        /// <summary>
        /// Stores the select channel
        /// </summary>
        public string SelectedChannel
        {
            get { return this._selectedChannel; }
            set
            {
                // An equal string, such as a repeated selection, raises no notification.
                if (this._selectedChannel != value)
                {
                    this._selectedChannel = value;
                    NotifyPropertyChanged("SelectedChannel");
                }
            }
        }
    }
}
