/*
 * Groups RouterEntry objects under one numbered tab whose header text is built from Tabindex. The
 * constructor creates the Entries collection and registers it with WPF collection synchronization
 * under _lock, so bound views can read it while it changes on another thread.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.AudioSignalRouters.NoSlew.SimpleRouter
{
    public class RouterTab : INotifyPropertyChanged
    {
        #region Members
        private uint _tabindex;
        private ObservableCollection<RouterEntry> _entries;
        private readonly object _lock = new object();
        public string TabHeader
        {
            // Built on each read, so Tabindex 3 gives "Tab3".
            get { return "Tab" + Tabindex.ToString(); }
        }
        public uint Tabindex
        {
            get { return _tabindex; }
            set { _tabindex = value; }
        }
        public ObservableCollection<RouterEntry> Entries
        {
            get
            {
                return _entries;
            }
            set
            {
                _entries = value;
            }
        }
        #endregion
        #region Constructor
        public RouterTab()
        {
            _entries = new ObservableCollection<RouterEntry>();
            // Only this first collection is registered with the lock; a collection assigned
            // through the Entries setter is used as given.
            BindingOperations.EnableCollectionSynchronization(Entries, _lock);
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name when anything is subscribed.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
