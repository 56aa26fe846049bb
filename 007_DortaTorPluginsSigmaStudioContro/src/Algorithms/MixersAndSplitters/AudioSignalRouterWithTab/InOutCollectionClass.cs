/*
 * Holds one tab's data for a signal router view: two observable lists of gains, one of cross
 * gains, and a tab index with a header text built from it. WPF binding is set up so the lists can
 * be changed from threads other than the UI thread, under a shared lock.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Collections.ObjectModel;

using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    public class InOutCollectionClass : INotifyPropertyChanged
    {
        private readonly object lock1;
        private readonly object lock2;
        private readonly object lock3;
        /// <summary>
        /// Built on each read, so a Tabindex of 3 gives "TAB_3".
        /// </summary>
        public string TabHeader => "TAB_" + Tabindex;
        private uint _Tabindex;

        public uint Tabindex
        {
            get { return _Tabindex; }
            set { _Tabindex = value; }
        }
        public ObservableCollection<GainClass> Entries { get; set; }
        public ObservableCollection<GainClass> Entries2 { get; set; }
        public ObservableCollection<CrossGainClass> Entries3 { get; set; }

        public InOutCollectionClass()
        {
            lock1 = new object();
            lock2 = new object();
            lock3 = new object();
            Entries = new ObservableCollection<GainClass>();
            Entries2 = new ObservableCollection<GainClass>();
            Entries3 = new ObservableCollection<CrossGainClass>();

            // WPF bindings take this lock when they read the collection, so any other thread that
            // changes one of these lists must lock the same object.
            BindingOperations.EnableCollectionSynchronization(Entries, lock1);
            BindingOperations.EnableCollectionSynchronization(Entries2, lock1);
            BindingOperations.EnableCollectionSynchronization(Entries3, lock1);
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; when nothing is subscribed, the
        /// null-conditional call does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
