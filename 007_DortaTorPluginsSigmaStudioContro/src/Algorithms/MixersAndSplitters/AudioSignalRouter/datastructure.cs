/*
 * Holds the bindable data behind a grid of gain cells. GainClass keeps one cell's dB level and its
 * mute flag in step with each other. Muting drives the level to MinGain, and any level at or below
 * MinGain mutes the cell. CrossGainClass groups cells under an integer index. InOutCollectionClass
 * holds per-tab collections of cells and groups, and registers them for cross-thread binding.
 * Every change reaches WPF bindings through PropertyChanged.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouter
{
    /// <summary>
    /// One gain cell. The setters of CrossMute and CrossGainDB call each other, so assigning either
    /// one can change the other, along with IsGainRequired.
    /// </summary>
    public class GainClass : INotifyPropertyChanged
    {
        private double _crossGainDB;
        private string _crossGainLabel;
        private bool _crossMute;
        private bool _isInput;
        private bool _isInOut;
        private bool _IsGainRequired;
        /// <summary>
        /// This is the level restored on unmute. It is written only while the cell is unmuted, so
        /// muting (which sets the level to MinGain) leaves it on the last audible setting.
        /// </summary>
        private double _crossGainLast;
        private readonly int _inputIndex;
        private double _maxGain;
        private double _minGain;

        /// <summary>
        /// This setter has no equality check, so assigning the current value still notifies and
        /// reapplies the level. For example, at -6 dB unmuted, setting true moves the level to
        /// MinGain while _crossGainLast stays -6, so setting false returns the level to -6.
        /// </summary>
        public bool CrossMute
        {
            get { return _crossMute; }
            set
            {
                _crossMute = value;
                _notifyPropertyChange("CrossMute");
                if (CrossMute)
                {
                    CrossGainDB = MinGain;
                }
                else
                {
                    // Unmuting restores the last level set while unmuted; if that level is at or
                    // below MinGain, 0 dB is used instead, so unmuting never lands back on the mute
                    // threshold and re-mutes at once.
                    CrossGainDB = _crossGainLast <= MinGain ? 0 : _crossGainLast;
                }

                // IsGainRequired is the inverse of the mute flag after every assignment here,
                // although it can also be set on its own.
                IsGainRequired = !CrossMute;
            }
        }

        public bool IsGainRequired
        {
            get { return _IsGainRequired; }
            set
            {
                _IsGainRequired = value;
                _notifyPropertyChange("IsGainRequired");
            }
        }

        public double CrossGainDB
        {
            get { return _crossGainDB; }
            set
            {
                if (_crossGainDB != value)
                {
                    _crossGainDB = value;
                    if (!CrossMute)
                    {
                        _crossGainLast = _crossGainDB;
                    }
                    _notifyPropertyChange("CrossGainDB");
                    // Any level at or below MinGain mutes the cell. Because _crossGainLast was
                    // already stored above, a level at or below MinGain is what the unmute branch
                    // later replaces with 0 dB.
                    if (value == MinGain || value < MinGain)
                    {
                        // The check on CrossMute ends the recursion. Muting sets the level to
                        // MinGain and re-enters this setter, which then finds CrossMute already
                        // true. Trace with MinGain -138: setting -150 stores -150 as the last
                        // level, mutes, and the level becomes -138.
                        if (!CrossMute)
                            CrossMute = true;
                    }
                }
            }
        }

        public bool IsInput
        {
            get { return _isInput; }
            set
            {
                if (value != _isInput)
                {
                    _isInput = value;
                    _notifyPropertyChange("IsInput");
                }
            }
        }

        public bool IsInOut
        {
            get { return _isInOut; }
            set
            {
                if (value != _isInOut)
                {
                    _isInOut = value;
                    _notifyPropertyChange("IsInOut");
                }
            }
        }

        /// <summary>
        /// Fixed by the constructor, with no setter.
        /// </summary>
        public int InputIndex
        {
            get { return _inputIndex; }
        }

        public string CrossGainLabel
        {
            get { return _crossGainLabel; }
            set
            {
                if (_crossGainLabel != value)
                {
                    _crossGainLabel = value;
                    _notifyPropertyChange("CrossGainLabel");
                }
            }
        }

        /// <summary>
        /// Only stored and notified; nothing in this file limits CrossGainDB to it.
        /// </summary>
        public double MaxGain
        {
            get { return _maxGain; }
            set
            {
                if (value != _maxGain)
                {
                    _maxGain = value;
                    _notifyPropertyChange("MaxGain");
                }
            }
        }
        public double MinGain
        {
            get { return _minGain; }
            set
            {
                if (value != _minGain)
                {
                    _minGain = value;
                    _notifyPropertyChange("MinGain");
                }
            }
        }

        /// <summary>
        /// The fields default to -138 and 24 before the level is applied, so the mute check in
        /// CrossGainDB compares against -138 rather than minGain. If CGainVal is at or below -138,
        /// the first assignment mutes, and a false crossMute then unmutes to 0 dB.
        /// </summary>
        public GainClass(double CGainVal, int ipIndex, bool isInput, bool isInOut, bool crossMute, string crossLabel
            , double minGain, double maxGain)
        {
            _IsGainRequired = true;
            _maxGain = 24;
            _minGain = -138;

            _inputIndex = ipIndex;
            CrossGainDB = CGainVal;
            CrossMute = crossMute;
            CrossGainLabel = crossLabel;
            IsInOut = isInOut;
            IsInput = isInput;
            // Applied after the level and mute, so a new MinGain does not re-evaluate whether the
            // cell is muted.
            MinGain = minGain;
            MaxGain = maxGain;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, and does nothing when no handler is
        /// attached.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }


    /// <summary>
    /// Assigning InOutGainCollection or index raises no PropertyChanged, so bindings see only
    /// additions and removals inside the collection.
    /// </summary>
    public class CrossGainClass : INotifyPropertyChanged
    {
        private ObservableCollection<GainClass> _inOutGainCollection;
        private int _index;
        public ObservableCollection<GainClass> InOutGainCollection
        {
            get { return _inOutGainCollection; }
            set { _inOutGainCollection = value; }
        }

        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public CrossGainClass()
        {
            _inOutGainCollection = new ObservableCollection<GainClass>();
        }

    }
    public class InOutCollectionClass : INotifyPropertyChanged
    {
        private readonly object _lock;
        private readonly object _lockEntries2;
        private readonly object _lockEntries3;
        private uint _tabindex;
        private ObservableCollection<GainClass> _entries;
        private ObservableCollection<GainClass> _entries2;
        private ObservableCollection<CrossGainClass> _entries3;
        public string TabHeader
        {
            get
            {
                // Appends Tabindex to the text, so Tabindex 3 gives "Channel3". Setting Tabindex
                // raises no notification, so a bound header does not refresh on its own.
                return "Channel" + (Tabindex);
            }
        }

        public uint Tabindex
        {
            get { return _tabindex; }
            set { _tabindex = value; }
        }

        public ObservableCollection<GainClass> Entries
        {
            get { return _entries; }
            set { _entries = value; }
        }

        public ObservableCollection<GainClass> Entries2
        {
            get { return _entries2; }
            set { _entries2 = value; }
        }

        public ObservableCollection<CrossGainClass> Entries3
        {
            get { return _entries3; }
            set { _entries3 = value; }
        }

        public InOutCollectionClass()
        {
            _lock = new object();
            _lockEntries2 = new object();
            _lockEntries3 = new object();
            _entries = new ObservableCollection<GainClass>();
            _entries2 = new ObservableCollection<GainClass>();
            _entries3 = new ObservableCollection<CrossGainClass>();
            // Lets WPF bindings read these collections while other threads change them, provided
            // those threads lock the same object. All three share _lock, and a collection assigned
            // later through a setter is not registered.
            BindingOperations.EnableCollectionSynchronization(Entries, _lock);
            BindingOperations.EnableCollectionSynchronization(Entries2, _lock);
            BindingOperations.EnableCollectionSynchronization(Entries3, _lock);
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
