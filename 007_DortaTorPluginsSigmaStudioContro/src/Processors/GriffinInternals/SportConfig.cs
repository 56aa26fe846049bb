/*
 * Holds one serial port's settings for a bindable view: name, number, half, DAI mode and pin
 * selections with their option collections, clock and frame-sync polarity, operating mode, channel
 * count and word length. Most setters store a value only when it changes and then raise
 * PropertyChanged; SportName stores without raising. The constructor fills values through the
 * setters and then registers both observable collections with WPF collection synchronization. Mode
 * and word-length choices are rebuilt as fresh lists on every read.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    public class SportConfig : INotifyPropertyChanged
    {
        /// <summary>
        /// These are the lock objects handed to BindingOperations in the constructor. They are
        /// readonly, so each registered lock keeps the same identity for the object's lifetime.
        /// </summary>
        readonly object _lock = new object();
        readonly object _lock2 = new object();
        readonly object _lock3 = new object();
        readonly object _lock4 = new object();

        string _SportName;
        public string SportName 
        {
            get { return _SportName; }
            set
            {
                // No PropertyChanged is raised, so a binding shows the name set at construction
                // and misses later changes.
                if (value != _SportName)
                {
                    _SportName = value;
                }
            }
        }

        int _SportNumber;
        public int SportNumber
        {
            get { return _SportNumber; }
            set
            {
                if (value != _SportNumber)
                {
                    _SportNumber = value;
                    NotifyPropertyChange("SportNumber");
                }
            }
        }

        int _SportHalf;
        public int SportHalf
        {
            get { return _SportHalf; }
            set
            {
                if (value != _SportHalf)
                {
                    _SportHalf = value;
                    NotifyPropertyChange("SportHalf");
                }
            }
        }

        string _DAIModeSelection;
        public string DAIModeSelection
        {
            get { return _DAIModeSelection; }
            set
            {
                if (value != _DAIModeSelection)
                {
                    _DAIModeSelection = value;
                    NotifyPropertyChange("DAIModeSelection");
                }
            }
        }

        /// <summary>
        /// Starts as an empty collection rather than null, so bindings and synchronization
        /// registration have an instance from the start.
        /// </summary>
        ObservableCollection<string> _DAIModeList = new ObservableCollection<string>();
        public ObservableCollection<string> DAIModeList
        {
            get { return _DAIModeList; }
            set
            {
                // This compares references: assigning the same instance is silent, while a
                // different instance with equal contents still raises.
                if (value != _DAIModeList)
                {
                    _DAIModeList = value;
                    NotifyPropertyChange("DAIModeList");
                }
            }
        }

        string _DAIPinSelection;
        public string DAIPinSelection
        {
            get { return _DAIPinSelection; }
            set
            {
                if (value != _DAIPinSelection)
                {
                    _DAIPinSelection = value;
                    NotifyPropertyChange("DAIPinSelection");
                }
            }
        }

        ObservableCollection<string> _DAIPinList = new ObservableCollection<string>();
        public ObservableCollection<string> DAIPinList
        {
            get { return _DAIPinList; }
            set
            {
                // Reference comparison as for DAIModeList. A collection assigned here after
                // construction is not covered by the synchronization set up in the constructor.
                if (value != _DAIPinList)
                {
                    _DAIPinList = value;
                    NotifyPropertyChange("DAIPinList");
                }
            }
        }

        int _BitClockPol;
        public int BitClockPol
        {
            get { return _BitClockPol; }
            set
            {
                if (value != _BitClockPol)
                {
                    _BitClockPol = value;
                    NotifyPropertyChange("BitClockPol");
                }
            }
        }

        int _FsPol;
        public int FsPol
        {
            get { return _FsPol; }
            set
            {
                if (value != _FsPol)
                {
                    _FsPol = value;
                    NotifyPropertyChange("FsPol");
                }
            }
        }

        string _OpMode;
        public string OpMode
        {
            get { return _OpMode; }
            set
            {
                if (value != _OpMode)
                {
                    _OpMode = value;
                    NotifyPropertyChange("OpMode");
                }
            }
        }
        
        List<string> InitializeOpModeList()
        {
            // The four operating modes offered for selection. OpMode stores the chosen string
            // itself, not an index.
            List<string> dsp_list = new List<string>() { "Master", "Slave - Synchronous", "Slave - B", "Slave - Asynchronous" };
            return dsp_list;
        }

        public List<string> OpModeList
        {
            // Every read returns a new list, so edits to it do not persist.
            get { return InitializeOpModeList(); }
        }

        int _NumChannels;
        public int NumChannels
        {
            get { return _NumChannels; }
            set
            {
                if (value != _NumChannels)
                {
                    _NumChannels = value;
                    NotifyPropertyChange("NumChannels");
                }
            }
        }

        int _SerWordLen;
        public int SerWordLen
        {
            get { return _SerWordLen; }
            set
            {
                if (value != _SerWordLen)
                {
                    _SerWordLen = value;
                    NotifyPropertyChange("SerWordLen");
                }
            }
        }

        List<int> InitializeSerialWordLenList()
        {
            // Word lengths offered to the view: 8, 16, 24 or 32. SerWordLen itself is not checked
            // against this list.
            List<int> len_list = new List<int>() { 8, 16, 24, 32 };
            return len_list;
        }

        public List<int> SerialWordLenList
        {
            get { return InitializeSerialWordLenList(); }
        }


        /// <summary>
        /// SportNumber, SportHalf and both collections are not set here, so they stay 0 and empty
        /// until assigned.
        /// </summary>
        public SportConfig(string sSport, string sDAIMode, string sDAIPin, int nBClk, int nFS, string sOpMode, int nNumChannels, int nSerWordLen)
        {
            // Values go through the setters, but nothing is subscribed yet during construction, so
            // no handler sees these changes.
            SportName = sSport;
            DAIModeSelection = sDAIMode;
            DAIPinSelection = sDAIPin;
            BitClockPol = nBClk;
            FsPol = nFS;
            OpMode = sOpMode;
            NumChannels = nNumChannels;
            SerWordLen = nSerWordLen;

            // DAIModeList and _DAIModeList refer to the same collection, as do DAIPinList and
            // _DAIPinList. Only the instances present at this point are registered.
            BindingOperations.EnableCollectionSynchronization(DAIModeList, _lock);
            BindingOperations.EnableCollectionSynchronization(_DAIModeList, _lock2);
            BindingOperations.EnableCollectionSynchronization(DAIPinList, _lock3);
            BindingOperations.EnableCollectionSynchronization(_DAIPinList, _lock4);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is public, so outside code can raise a change for any property name,
        /// including SportName, whose setter does not raise.
        /// </summary>
        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
