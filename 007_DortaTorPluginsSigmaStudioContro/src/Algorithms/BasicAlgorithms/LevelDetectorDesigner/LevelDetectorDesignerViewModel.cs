/*
 * Two WPF view models for a level detector designer. LevelDetectorGrid holds one filter stage's
 * settings and raises PropertyChanged when its type, frequency, Q or bandwidth changes.
 * LevelDetectorDesignerViewModel holds the detector-wide settings and the Band and BandSettings
 * collections that views bind to. Turning EnableLevelDetector on starts a 100 ms DispatcherTimer
 * whose ticks keep flipping Start, and turning it off stops the timer. The constructor prepares
 * Band for updates from other threads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LevelDetectorDesigner
{
    public class LevelDetectorGrid : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds an index into the FilterType enum's names rather than the enum itself, so it lines
        /// up with the keys of FilterTypesKVP.
        /// </summary>
        private int filterType;
        private double centerFreq;
        private double q;
        private double bw;
        private string stageNamePrefix;

        public int FilterType
        {
            get
            {
                return this.filterType;
            }

            set
            {
                if (this.filterType != value)
                {
                    this.filterType = value;
                    this._notifyPropertyChange("FilterType");
                }
            }
        }

        public double CenterFrequency
        {
            get
            {
                return this.centerFreq;
            }

            set
            {
                if (this.centerFreq != value)
                {
                    this.centerFreq = value;
                    this._notifyPropertyChange("CenterFrequency");
                }
            }
        }

        public double QFactor
        {
            get
            {
                return this.q;
            }

            set
            {
                if (this.q != value)
                {
                    this.q = value;
                    this._notifyPropertyChange("QFactor");
                }
            }
        }

        public double Bandwidth
        {
            get
            {
                return this.bw;
            }

            set
            {
                if (this.bw != value)
                {
                    this.bw = value;
                    this._notifyPropertyChange("Bandwidth");
                }
            }
        }

        /// <summary>
        /// Static and rebuilt on every read, so each caller gets its own new list of the enum's
        /// names.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {
                // Pass the containing enum type (not the array instance) 
                // to GetNames() to retrieve the type names (not the values).
                return Enum.GetNames(typeof(FilterType)).ToList();
            }
        }

        /// <summary>
        /// Keys are positions in the FilterTypes list, not enum values; for a three-name enum this
        /// gives keys 0, 1 and 2 mapped to the names in the order GetNames returns them.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP
        {
            get
            {
                var x = new Dictionary<int, string>();
                for (int i = 0; i < FilterTypes.Count; ++i)
                {
                    x.Add(i, FilterTypes.ElementAt(i));
                }

                return x;
            }
        }

        /// <summary>
        /// Unlike the other settings, this setter never raises PropertyChanged, so bindings are not
        /// told when the prefix changes.
        /// </summary>
        public string StageNamePrefix
        {
            get
            {
                return this.stageNamePrefix;
            }

            set
            {
                this.stageNamePrefix = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The default field values are always overwritten by the arguments. Assigning through the
        /// properties sends no notifications here, because no handler can be attached yet. An
        /// argument equal to a default is skipped by the setter's equality check, and the field
        /// already holds that value.
        /// </summary>
        public LevelDetectorGrid(int type, double freq, double q, double bandwidth, string stagePrefix) : base()
        {
            this.filterType = 2;
            this.centerFreq = 100.0;
            this.q = 0.7;
            this.bw = 2.0;

            this.FilterType = type;
            this.CenterFrequency = freq;
            this.QFactor = q;
            this.Bandwidth = bandwidth;
            this.StageNamePrefix = stagePrefix;
        }
    }
    /// <summary>
    /// Exposes the designer's settings to bindings and drives the Start flag from a timer while the
    /// detector is enabled.
    /// </summary>
    public class LevelDetectorDesignerViewModel : INotifyPropertyChanged
    {
        private int numStages;
        private double timeConstant;
        private double decay;
        private bool startState;
        private ObservableCollection<double> band;
        private bool isEnabled;
        private ObservableCollection<LevelDetectorGrid> bandSettings;

        /// <summary>
        /// Created in the constructor, it ticks on the dispatcher of the thread that built this
        /// object. It only runs while EnableLevelDetector is true.
        /// </summary>
        private DispatcherTimer start;
        /// <summary>
        /// Lock objects handed to WPF's collection synchronization for Band.
        /// </summary>
        private readonly object syncLock;
        private readonly object barSyncLock;
        /// <summary>
        /// Read and written without a change notification, so a binding only picks up the value it
        /// finds when it first reads the property.
        /// </summary>
        private Func<double, string> formatterX;
        private string name;

        public Func<double, string> FormatterX
        {
            get
            {
                return this.formatterX;
            }

            set
            {
                this.formatterX = value;
            }
        }

        public int NumStages
        {
            get
            {
                return this.numStages;
            }

            set
            {
                if (this.numStages != value)
                {
                    this.numStages = value;
                    this._notifyPropertyChange("NumStages");
                }
            }
        }

        public bool EnableLevelDetector
        {
            get
            {
                return this.isEnabled;
            }

            // The timer is started or stopped only when the value actually changes, and only after
            // listeners have been notified.
            set
            {
                if (this.isEnabled != value)
                {
                    this.isEnabled = value;
                    this._notifyPropertyChange("EnableLevelDetector");
                    start_Timer();
                }
            }
        }

        public double TimeConstant
        {
            get
            {
                return this.timeConstant;
            }

            set
            {
                if (this.timeConstant != value)
                {
                    this.timeConstant = value;
                    this._notifyPropertyChange("TimeConstant");
                }
            }
        }

        public double Decay
        {
            get
            {
                return this.decay;
            }

            set
            {
                if (this.decay != value)
                {
                    this.decay = value;
                    this._notifyPropertyChange("Decay");
                }
            }
        }

        /// <summary>
        /// Toggled by the timer while the detector is enabled.
        /// </summary>
        public bool Start
        {
            get
            {
                return this.startState;
            }

            // Notifies on every assignment, even when the value is unchanged. That way each timer
            // tick always reaches the bindings.
            set
            {
                this.startState = value;
                this._notifyPropertyChange("Start");
            }
        }

        public ObservableCollection<LevelDetectorGrid> BandSettings
        {
            get
            {
                return this.bandSettings;
            }

            set
            {
                if (this.bandSettings != value)
                {
                    this.bandSettings = value;
                    this._notifyPropertyChange("BandSettings");
                }
            }
        }

        public ObservableCollection<double> Band
        {
            get
            {
                return this.band;
            }

            set
            {
                if (this.band != value)
                {
                    this.band = value;
                    this._notifyPropertyChange("Band");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            private set
            {
                this.name = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public LevelDetectorDesignerViewModel() : base()
        {
            // TimeConstant starts at 10.0; the other numeric settings start at 0 and the detector
            // starts disabled, so the timer is not running.
            this.timeConstant = 10.0;
            this.band = new ObservableCollection<double>();
            this.bandSettings = new ObservableCollection<LevelDetectorGrid>();

            this.syncLock = new object();
            this.barSyncLock = new object();
            this.start = new DispatcherTimer();
            // 100 ms between ticks. Start therefore flips ten times a second, giving one full
            // true-false cycle every 200 ms.
            start.Interval = new TimeSpan(0, 0, 0, 0, 100);
            this.start.Tick += start_TickHandler;

            // syncronize bands
            BindingOperations.EnableCollectionSynchronization(Band, syncLock);
            BindingOperations.EnableCollectionSynchronization(Band, barSyncLock);
        }

        private void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Acts on the current EnableLevelDetector value, so it must run after the flag has been
        /// set, as the property setter does.
        /// </summary>
        private void start_Timer()
        {
            if (this.EnableLevelDetector)
            {
                this.start.Start();
            }
            else
            {
                this.start.Stop();
            }
        }

        #region Event Handlers
        /// <summary>
        /// Runs on the dispatcher thread each interval, so Start changes and its notifications
        /// happen on the UI thread.
        /// </summary>
        private void start_TickHandler(object sender, EventArgs e)
        {
            this.Start = !this.Start;
        }
        #endregion
    }
}
