/*
 * Holds the state behind the running-average minimized view: a channel count, an allowed channel
 * range, two block-size values and a list of block sizes from 1 to 1500. The NumChannels,
 * MaxCurrentBlockSize and MaxBlockSizeSet setters raise PropertyChanged only when the value
 * actually changes, and each uses a fixed event name that differs from the property's own name.
 * ChannelList is rebuilt from the stored range on every read, so SetChannelMinMax only affects the
 * next read and notifies no one.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.RunningAverage.RunningAverageInternals
{
    /// <summary>
    /// The viewmodel for the minimized view for Running Average
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region members
        private uint _numChannels;
        /// <summary>
        /// Lock object registered with WPF in the constructor; code on another thread that changes
        /// MaximumBlockSizeList must lock on it.
        /// </summary>
        object lockCollection = new object();

        private int _maxCurrentBlockSize;

        public event PropertyChangedEventHandler PropertyChanged;
        private int _maximumBlockSizeSet;

        private uint _minimumChannels;
        private uint _maximumChannels;
        #endregion

        #region properties
        private ObservableCollection<int> _maximumBlockSizeList;
        public ObservableCollection<int> MaximumBlockSizeList
        {
            get
            {
                return _maximumBlockSizeList;
            }
            set
            {
                _maximumBlockSizeList = value;
            }
        }

        public MinimizedViewModel()
        {
            _numChannels = 1;
            lockCollection = new object();
            _maxCurrentBlockSize = 1;
            _maximumBlockSizeSet = 1;
            _minimumChannels = 1;
            _maximumChannels = 15;

            _maximumBlockSizeList = new ObservableCollection<int>();
            // Lets bound views read the list while another thread changes it under lockCollection.
            BindingOperations.EnableCollectionSynchronization(MaximumBlockSizeList, lockCollection);

            // Adds 1500 entries, 1 through 1500 in order, so an entry's index is its value minus
            // one.
            for (int count = 1; count <= 1500; count++)
            {
                MaximumBlockSizeList.Add(count);
            }
            // The field is already 1, so this assignment raises no PropertyChanged.
            MaxBlockSizeSet = 1;
        }

        /// <summary>
        /// The number of channels
        /// </summary>
        public uint NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // Raised as "channels", not "NumChannels"; a listener that filters on the name
                    // must use that string.
                    _notifyPropertyChange("channels");
                }
            }
        }

        public List<uint> ChannelList
        {
            get
            {
                List<uint> listRet = new List<uint>();
                // Inclusive range: with the defaults 1 and 15 this yields 15 values, and if the
                // minimum exceeds the maximum the list is empty.
                for (uint count = this._minimumChannels; count <= this._maximumChannels; count++)
                {
                    listRet.Add(count);
                }
                return listRet;
            }
        }

        /// <summary>
        /// Stores the bounds without notifying, and nothing here checks that minChannels is not
        /// greater than maxChannels.
        /// </summary>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            this._minimumChannels = minChannels;
            this._maximumChannels = maxChannels;
        }

        public int MaxCurrentBlockSize
        {
            get
            {
                return _maxCurrentBlockSize;
            }
            set
            {
                if (_maxCurrentBlockSize != value)
                {
                    _maxCurrentBlockSize = value;
                    _notifyPropertyChange("MaximumBlockSize");
                }
            }
        }
        public int MaxBlockSizeSet
        {
            get
            {
                return _maximumBlockSizeSet;
            }
            set
            {
                if (_maximumBlockSizeSet != value)
                {
                    _maximumBlockSizeSet = value;
                    _notifyPropertyChange("MaximumBlockSizeSet");
                }
            }
        }
        #endregion properties
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
