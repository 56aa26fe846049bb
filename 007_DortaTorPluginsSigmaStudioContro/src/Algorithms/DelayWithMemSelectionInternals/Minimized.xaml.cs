/*
 * Holds the bound state of a delay control whose delay and limits can be shown in samples or in
 * milliseconds, along with the memory the delay uses and a channel count. Each setter raises
 * PropertyChanged only when the value differs. ConvertToSample and ConvertToMs rescale Delay,
 * MaxDelay and MaxDelayMaximumValue by TimeConstant, which is derived from FS, and switch the
 * slider step, so FS has to be set before either is called. The memory list is an
 * ObservableCollection registered with WPF for cross-thread access under _memLock.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DelayWithMemSelectionInternals
{
    /// <summary>
    /// View model of the minimized control for the DelayWithMemSelection plugin.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Attributes

        private uint _numChannels;
        /// <summary>
        /// Slider step for each unit, 1 in samples and 0.1 in milliseconds; the conversion methods
        /// copy one of them into Set_Resolution.
        /// </summary>
        private double _sampleResolution;
        private double _msResolution;
        private bool _isSample;
        private string _selectedMemory;
        private double _maxDelay;
        private double _delay;
        private double _resolution;
        private string _dataType;
        /// <summary>
        /// Upper limit for MaxDelay. It starts at 20480 in the default sample unit and is rescaled
        /// with it on every unit change.
        /// </summary>
        private double _maxDelayMaximumValue;
        private object _memLock;
        private ObservableCollection<string> _memList;
        #endregion


        #region Public Properties

        /// <summary>
        /// Display strings for the two units; DataType_Display starts as dataInSamples, matching
        /// _isSample being true.
        /// </summary>
        public static readonly string dataInMili = "Time in mS";
        public static readonly string dataInSamples = "Time in samples";

        public event PropertyChangedEventHandler PropertyChanged;
        #region Constructor


        /// <summary>
        /// Constructor.
        /// </summary>
        public MinimizedViewModel()
        {
            _numChannels = 1;
            _sampleResolution = 1.0;
            _msResolution = 0.1;
            _isSample = true;
            _dataType = dataInSamples;
            _resolution = 1;
            _selectedMemory = "Program Memory";
            _memLock = new object();
            _maxDelayMaximumValue = 20480;
            // The collection must exist before EnableCollectionSynchronization is called through
            // MemList, because that getter returns this field.
            _memList = new ObservableCollection<string>();
            BindingOperations.EnableCollectionSynchronization(MemList, _memLock);  // need this since the backend connects to the UI
            MemList.Add("Data Memory");
            MemList.Add("Program Memory");
            MemList.Add("DM1") ;
        }
        #endregion

        /// <summary>
        /// Gets or sets List of available memory.
        /// </summary>
        public ObservableCollection<string> MemList
        {
            get
            {
                return _memList;
            }
            set
            {
                _memList = value;
            }
        }

        public bool IsSample
        {
            get
            {
                return _isSample;
            }
            set
            {
                if (_isSample != value)
                {
                    _isSample = value;
                    _notifyPropertyChange("IsSample");
                }
            }
        }

        /// <summary>
        /// Gets or sets Sample Rate.
        /// </summary>
        public double FS { get; set; }

        /// <summary>
        /// Gets Time Constant.
        /// </summary>
        public double TimeConstant
        {
            get
            {
                // Samples per millisecond: with FS at 48000 this is 48. The constructor does not
                // set FS, so it stays 0 until assigned.
                return FS / 1000;
            }
        }

        /// <summary>
        /// Gets or sets Memory selected.
        /// </summary>
        public string SelectedMemory
        {
            get
            {
                return _selectedMemory;
            }
            set
            {
                if (_selectedMemory != value)
                {
                    _selectedMemory = value;
                    _notifyPropertyChange("SelectedMemory");
                }
            }
        }

        /// <summary>
        /// Gets or sets maximum value of delay slider.
        /// </summary>
        public double MaxDelay
        {
            get
            {
                return _maxDelay;
            }
            set
            {
                if (_maxDelay != value)
                {
                    _maxDelay = value;
                    _notifyPropertyChange("MaxDelay");
                }
            }
        }

        /// <summary>
        /// Gets or sets Delay value.
        /// </summary>
        public double Delay
        {
            get
            {
                return _delay;
            }
            set
            {
                if (_delay != value)
                {
                    _delay = value;
                    _notifyPropertyChange("Delay");
                }
            }
        }

        /// <summary>
        /// Gets or sets Resolution.
        /// </summary>
        public double Set_Resolution
        {
            get
            {
                return _resolution;
            }
            set
            {
                // Comparisons here and in the other double setters are exact, so a value that
                // differs only by rounding still raises a notification.
                if (_resolution != value)
                {
                    _resolution = value;
                    _notifyPropertyChange("Set_Resolution");
                }
            }
        }

        /// <summary>
        /// Gets or sets type of data.
        /// </summary>
        public string DataType_Display
        {
            get
            {
                return _dataType;
            }
            set
            {
                if (_dataType != value)
                {
                    _dataType = value;
                    _notifyPropertyChange("DataType_Display");
                }
            }
        }

        /// <summary>
        /// Gets or sets maximum value of delay.
        /// </summary>
        public double MaxDelayMaximumValue
        {
            get
            {
                return _maxDelayMaximumValue;
            }
            set
            {
                if (_maxDelayMaximumValue != value)
                {
                    _maxDelayMaximumValue = value;
                    _notifyPropertyChange("MaxDelayMaximumValue");
                }
            }
        }
        /// <summary>
        /// Gets or sets Number of channels.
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
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Convert time in milliseconds to samples.
        /// </summary>
        public void ConvertToSample()
        {
            // All three values are read before any setter runs, so each is scaled from its value
            // before conversion, even if a PropertyChanged listener changes another. With FS at
            // 48000, a Delay of 10 ms becomes 480 samples and a limit of 20480 becomes 983040.
            double delay = Delay;
            double maxDelay = MaxDelay;
            double maxDelayMaximumValue = MaxDelayMaximumValue;
            // Neither conversion checks IsSample, so the caller must track the current unit;
            // calling the same method twice scales the values twice.
            Set_Resolution = _sampleResolution;
            // The limits are updated before Delay, so listeners see the bounds change before the
            // value that lies within them.
            MaxDelayMaximumValue = maxDelayMaximumValue * TimeConstant;
            MaxDelay = maxDelay * TimeConstant;
            Delay = delay * TimeConstant;
        }

        /// <summary>
        /// Convert time in samples to milliseconds.
        /// </summary>
        public void ConvertToMs()
        {
            double delay = Delay;
            double maxDelay = MaxDelay;
            double maxDelayMaximumValue = MaxDelayMaximumValue;
            Set_Resolution = _msResolution;
            // Dividing undoes ConvertToSample: 480 samples at FS 48000 gives 10 ms. With FS at 0,
            // TimeConstant is 0 and the division yields infinity or NaN instead of throwing.
            MaxDelayMaximumValue = maxDelayMaximumValue / TimeConstant;
            MaxDelay = maxDelay / TimeConstant;
            Delay = delay / TimeConstant;
        }
        #endregion
        /// <summary>
        /// Raises a property change notification.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
