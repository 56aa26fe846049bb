/*
 * Holds the bindable state of the multi-tap delay view: delay value, its step and upper limit, the
 * unit label, the sample rate and the chosen memory. Most setters raise PropertyChanged only when
 * the value really changes; FS and MemList raise none. The unit flag and the memory selection
 * together pick the step and limit: samples use step 1 and a limit of 20480 or 8144, and
 * milliseconds use step 0.1 and a limit of 426.7 or 169.7, with the smaller values for "EXT SPI".
 * ConvertToSample and ConvertToMs rescale MaxDelay through TimeConstant, so FS must be set before
 * a unit switch.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VCDelayMultiTap
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private uint _NumTaps;
        private double _MaxDelay;
        private double _Set_Resolution;
        private bool _IsSample;
        private string _DataType_Display;
        private double _SampleResolution;
        private double _MaxDelayMax;
        private double _MsResolution;
        private string _MemorySelection;

        /// <summary>
        /// Upper delay limits per memory: the two range fields are in samples and the two
        /// Samples_To_Ms fields in milliseconds. Any selection other than "EXT SPI" uses the SDRAM
        /// values.
        /// </summary>
        private readonly double SDRAM_Max_Delay_Range;
        private readonly double SPI_Max_Delay_Range;
        private readonly double Samples_To_Ms_SDRAM;
        private readonly double Samples_To_Ms_SPI;

        private double _FS;
        public static readonly string dataInMili = "ms";
        public static readonly string dataInSamples = "samples";
        private ObservableCollection<string> _MemList;
        /// <summary>
        /// Lock passed to EnableCollectionSynchronization so WPF bindings can read MemList while it
        /// is changed from another thread.
        /// </summary>
        private object lockerThread = new object();
        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            // Goes through the property, but no handler can be attached during construction, so
            // the change notice reaches no one.
            NumChannels = 1;
            _SampleResolution = 1;
            _MsResolution = 0.1;
            _Set_Resolution = 1;
            _IsSample = true;
            DataType_Display = dataInSamples;
            _MaxDelay = 1;
            // Default memory; with IsSample true, the matching limit is the 20480-sample SDRAM
            // range set just below.
            _MemorySelection = "EXT SDRAM";

            _MaxDelayMax = 20480;
            SDRAM_Max_Delay_Range = 20480;
            SPI_Max_Delay_Range = 8144;
            Samples_To_Ms_SDRAM = 426.7;
            Samples_To_Ms_SPI = 169.7;
            this.MemList = new ObservableCollection<string>();
            // Synchronization is enabled before the three entries are added.
            BindingOperations.EnableCollectionSynchronization(MemList, lockerThread);
            MemList.Add("INT MEM");
            MemList.Add("EXT SDRAM");
            MemList.Add("EXT SPI");
        }

        public ObservableCollection<string> MemList
        {
            get
            {
                return _MemList;
            }
            set
            {
                _MemList = value;
            }
        }
        public bool IsSample
        {
            get
            {
                return _IsSample;
            }
            set
            {
                if (_IsSample != value)
                {
                    _IsSample = value;
                    _notifyPropertyChange("IsSample");
                }
            }
        }
        public double FS 
        { 
            get
            {
                return _FS;
            }
            set
            {
                _FS = value;
            }
        }
        /// <summary>
        /// Samples per millisecond, FS / 1000. For example, 48000 Hz gives 48. It is 0 until FS is
        /// assigned.
        /// </summary>
        public double TimeConstant
        {
            get
            {
                return _FS / 1000.0;
            }
        }

        public string MemorySelection 
        { 
            get
            {
                return _MemorySelection;
            }
            set
            {
                // A new memory reapplies the step and limit for the current unit, and MaxDelay
                // itself is left unchanged.
                if(_MemorySelection != value)
                {
                    _MemorySelection = value;
                    _notifyPropertyChange("MemorySelection");
                    if (_IsSample)
                    {
                        Set_Resolution = _SampleResolution;
                        MaxDelayMax = _MemorySelection == "EXT SPI" ? SPI_Max_Delay_Range : SDRAM_Max_Delay_Range;
                    }
                    else
                    {
                        Set_Resolution = _MsResolution;
                        MaxDelayMax = _MemorySelection == "EXT SPI" ? Samples_To_Ms_SPI : Samples_To_Ms_SDRAM;
                    }
                }
            }
        }

        public double MaxDelay
        {
            get
            {
                return _MaxDelay;
            }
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
            get
            {
                return _Set_Resolution;
            }
            set
            {
                if (_Set_Resolution != value)
                {
                    _Set_Resolution = value;
                    _notifyPropertyChange(nameof(Set_Resolution));
                }
            }
        }

        public string DataType_Display
        {
            get
            {
                return _DataType_Display;
            }
            set
            {
                if (_DataType_Display != value)
                {
                    _DataType_Display = value;
                    _notifyPropertyChange(nameof(DataType_Display));
                }
            }
        }

        public double MaxDelayMax
        {
            get
            {
                return _MaxDelayMax;
            }
            set
            {
                if (_MaxDelayMax != value)
                {
                    _MaxDelayMax = value;
                    _notifyPropertyChange(nameof(MaxDelayMax));
                }
            }
        }

        public uint NumChannels
        {
            get
            {
                return _NumTaps;
            }
            set
            {
                if (_NumTaps != value)
                {
                    _NumTaps = value;
                    // The notice uses the name "Number_Channels", the plugin property name matched
                    // in ConfigProperties, not the C# property name.
                    _notifyPropertyChange("Number_Channels");
                }
            }
        }

        /// <summary>
        /// Rescales the current delay from milliseconds to samples. For example, 10 ms at FS 48000
        /// becomes 10 * 48 = 480. The old value is captured first, and the step and limit are
        /// updated before MaxDelay is assigned.
        /// </summary>
        public void ConvertToSample()
        {
            double temp = _MaxDelay;
            Set_Resolution = _SampleResolution;
            MaxDelayMax = MemorySelection == "EXT SPI" ? SPI_Max_Delay_Range : SDRAM_Max_Delay_Range;
            MaxDelay = temp * TimeConstant;
        }

        /// <summary>
        /// Reverse of ConvertToSample: 480 samples at FS 48000 becomes 480 / 48 = 10 ms. Neither
        /// method reads IsSample, so the caller keeps the flag in step.
        /// </summary>
        public void ConvertToMs()
        {
            double temp = _MaxDelay;
            Set_Resolution = _MsResolution;
            MaxDelayMax = MemorySelection == "EXT SPI" ? Samples_To_Ms_SPI : Samples_To_Ms_SDRAM;
            MaxDelay = temp / TimeConstant;
        }

        /// <summary>
        /// Raises PropertyChanged with the given name and does nothing while no handler is
        /// attached.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
