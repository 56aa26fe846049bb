/*
 * Holds the settings of a delay block for binding: channel count, selected memory page, maximum
 * delay and its upper bound, step resolution and display unit. ConvertToSample and ConvertToMs
 * rescale the delay and its bound between milliseconds and samples at FS/1000 samples per
 * millisecond, and they swap the resolution. Every setter except the one for FS raises a change
 * event only when the value actually changes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledDelayMemSel.VoltageControlledDelayInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        #region Declarations        
        private uint _NumChannels = 1;
        /// <summary>
        /// Display labels for DataType_Display; the default is the samples label, which matches
        /// IsSample being true and a resolution of 1.0.
        /// </summary>
        public static readonly string dataInMili = "Milli Seconds";
       public static readonly string dataInSamples = "Samples";
        private double _FS;
        private double timeConstMsToSamples = 1.0;
        private double timeConstSamplesToMsec = 0.1;
        private bool _isSampleSelected = true;
        private string _dataTypeDisplay = dataInSamples;
        private double _MaxDelay = 1.0;
        private double _SetResolution = 1.0;
        private string _MemOption = "MEM_PAGE_1";
        /// <summary>
        /// Upper bound for MaxDelay, held in the unit currently shown; it starts at 20480 samples.
        /// </summary>
        private double _MaxDelayMaximumValue = 20480.0;
        private readonly object _lockcollection = new object();
         public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region CTOR
        public MinimizedViewModel()
       {
           _NumChannels = 1;
            timeConstMsToSamples = 1.0;
            timeConstSamplesToMsec = 0.1;
            _isSampleSelected =true;
           _dataTypeDisplay = dataInSamples;
           _MaxDelay = 1.0;
           _SetResolution = 1.0;
           _MemOption = "MEM_PAGE_1";
           _MaxDelayMaximumValue = 20480.0;
           // MemList's initializer runs before this constructor body, so the collection already
           // exists here. The three pages are listed from 2 down to 0, and the default selection
           // MEM_PAGE_1 is among them.
           BindingOperations.EnableCollectionSynchronization(MemList, _lockcollection);
           MemList.Add("MEM_PAGE_2");
           MemList.Add("MEM_PAGE_1");
           MemList.Add("MEM_PAGE_0");

        }

        #endregion

        #region Properties
        public ObservableCollection<string> MemList { get; set; } = new ObservableCollection<string>();

        public bool IsSample
        {
            get { return _isSampleSelected; }
            set
            {
             
                if (_isSampleSelected != value)
                {
               
                    _isSampleSelected = value;
                    _notifyPropertyChange("IsSample");
                }
            }
        }

        /// <summary>
        /// Setting FS raises no change event, so bindings to FS or TimeConstant are not refreshed
        /// by it.
        /// </summary>
        public double FS
        {
            get { return _FS; }
            set
            {
                _FS = value;
             }
        }
        /// <summary>
        /// Samples per millisecond: for example, an FS of 48000 gives 48. FS starts at 0, so until
        /// it is set, ConvertToSample yields zeros and ConvertToMs yields infinite or NaN values.
        /// </summary>
        public double TimeConstant
        {
            get
            {
                return _FS / 1000;   /// equal to Fs/1000
            }
        }

        public string SelectedMemory
        {
            get { return _MemOption; }
            set
            {
                if (_MemOption != value)
                {
                    _MemOption = value;
                    _notifyPropertyChange("SelectedMemory");

                }
            }
        }

        public double MaxDelay
        {
            get { return _MaxDelay; }
            set
            {
                if (_MaxDelay != value)
                {
     
                    _MaxDelay = value;
                    _notifyPropertyChange("MaxDelay");
   
                }
            }
        }

        public double Set_Resolution
        {
            get { return _SetResolution; }
            set
            {
                if (_SetResolution != value)
                {
                    _SetResolution = value;
                    _notifyPropertyChange("Set_Resolution");
                }
            }
        }
        public string DataType_Display
        {
            get { return _dataTypeDisplay; }
            set
            {
                if (_dataTypeDisplay != value)
                {
                    _dataTypeDisplay = value;
                    _notifyPropertyChange("DataType_Display");
                }
            }
        }

        public double MaxDelayMaximumValue
        {
            get
            {
                 return _MaxDelayMaximumValue;
            }
            set
            {
                if (_MaxDelayMaximumValue != value)
                {
                    _MaxDelayMaximumValue = value;
                    _notifyPropertyChange("MaxDelayMaximumValue");
                }
            }
        }
        public uint NumChannels
        {
            get { return _NumChannels; }
            set
            {
                if (_NumChannels != value)
                {
                    _NumChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        #endregion

        /// <summary>
        /// Converts milliseconds to samples. Both values are read before any setter fires, so the
        /// rescale uses the values from before the change even if a change handler adjusts them.
        /// With an FS of 48000, a 10 ms delay becomes 480 samples and the resolution becomes 1.0.
        /// </summary>
        public void ConvertToSample()
        {
         
            var maxdelaytemp = MaxDelay;
            var maxdelaymax = MaxDelayMaximumValue;
            Set_Resolution = timeConstMsToSamples;
            MaxDelayMaximumValue = maxdelaymax * TimeConstant;
            MaxDelay = maxdelaytemp * TimeConstant;
        }

        /// <summary>
        /// Converts samples to milliseconds, the inverse of ConvertToSample: with an FS of 48000,
        /// the 20480-sample bound becomes about 426.67 ms and the resolution becomes 0.1. Calling
        /// either conversion twice in a row rescales twice, so callers must alternate them.
        /// </summary>
        public void ConvertToMs()
        {
             var maxdelaytemp = MaxDelay ;
            var maxdelaymax = MaxDelayMaximumValue;
            Set_Resolution = timeConstSamplesToMsec;
            MaxDelayMaximumValue = maxdelaymax / TimeConstant;
            MaxDelay = maxdelaytemp / TimeConstant;
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
