/*
 * Holds a collection of GainClass cells together with an index, for binding. The constructor
 * starts with an empty collection. Neither setter raises PropertyChanged, so replacing the
 * collection or index is not signalled; only callers of _notifyPropertyChange raise it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    public class CrossGainClass : INotifyPropertyChanged
    {
        private ObservableCollection<GainClass> _inOutGainCollection;

        private int _index;

        public ObservableCollection<GainClass> InOutGainCollection
        {
            get
            {
                return this._inOutGainCollection;
            }

            set
            {
                this._inOutGainCollection = value;
            }
        }

        public int index
        {
            get
            {
                return this._index;
            }

            set
            {
                this._index = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public CrossGainClass()
        {
            this._inOutGainCollection = new ObservableCollection<GainClass>();
        }
    }
}
