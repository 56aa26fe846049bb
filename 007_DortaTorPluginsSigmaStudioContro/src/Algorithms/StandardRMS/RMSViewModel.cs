/*
 * Holds the state of an RMS compressor and expander editor as bindable properties, each setter
 * raising PropertyChanged under its own property name. Compressor and expander ratios are kept in
 * step with logarithmic slider positions, threshold and input gain each check the other against
 * the graph's upper limit, and the attack setter can raise hold. Meter levels are stored only
 * while level indicators are enabled, and enabling them starts a 100 ms timer that flips
 * ReadRequest on each tick. The constructor fills in defaults, builds the chart's three-point
 * curve and enables cross-thread access to Table, and plugin values later arrive by name through
 * the reflection-based loader.
 */
using LiveCharts;
using LiveCharts.Defaults;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Threading;
using System.Linq;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardRMS
{
    public class RMSViewModel : INotifyPropertyChanged
    {
        private int numPoints;
        private double graphLowerLimit;
        private double graphUpperLimit;

        private double knee;
        private double threshold;
        private double compressorRatioMax;
        private double compressorRatioMin;
        private double compressorRatioSliderLevel;
        private double compressorRatio;
        
        private double expanderRatioMax;
        private double expanderRatioMin;
        private double expanderRatioSliderLevel;
        private double expanderRatio;
        
        private double inputGain;
        private double inputLevel;
        private double outputLevel;
        private double compressionLevel;
        private double attack;
        private double hold;
        private double release;
        private ObservableCollection<double> table;
        private ChartValues<ObservablePoint> coordinatesChartValues;
        private ChartValues<ObservablePoint> ioLevelPoint;


        /// <summary>
        /// Lock object passed with Table to EnableCollectionSynchronization; code that writes Table
        /// from another thread should lock on it.
        /// </summary>
        private readonly object _lockCollection;

        private bool attackEn;
        private bool readRequest;
        /// <summary>
        /// Created at the end of the constructor; LevelIndicatorsEnabled calls Start or Stop on it,
        /// so that setter must not run before the timer exists.
        /// </summary>
        private DispatcherTimer timer;
        
        private bool levelIndicatorsEnabled;

        private bool independentCh;
        private bool linkedCh;
        private double inputLevelR;
        private double outputLevelR;
        private double compressionLevelR;
        private string displayName;

        public bool IsChLinked { get => linkedCh; set { linkedCh = value; _notifyPropertyChange("IsChLinked"); } }
        public bool IsIndependentCh {
            get=> independentCh; 
            set {
                independentCh = value;
                _notifyPropertyChange("IsIndependentCh");
            }
        }

        /// <summary>
        /// Right-channel level: the value is kept only while LevelIndicatorsEnabled is true, but
        /// the change notice is raised either way, so a binding then re-reads the old value.
        /// </summary>
        public double InputLevelR
        {
            get=> inputLevelR;  
            set
            {
                if (LevelIndicatorsEnabled)
                    inputLevelR = value;
                _notifyPropertyChange("InputLevelR");
            }
        }
        public double OutputLevelR
        {
            get => outputLevelR;
            set
            {
                if (LevelIndicatorsEnabled)
                    outputLevelR = value;
                _notifyPropertyChange("OutputLevelR");
            }
        }
        public double CompressionLevelR
        {
            get => compressionLevelR;
            set
            {
                if (LevelIndicatorsEnabled)
                    compressionLevelR = value;
                _notifyPropertyChange("CompressionLevelR");
            }
        }

        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get => coordinatesChartValues;
            set
            {
                coordinatesChartValues = value;
                _notifyPropertyChange("CoordinatesChartValues");
            }
        }
        public ChartValues<ObservablePoint> IOLevelPoint
        {
            get => ioLevelPoint;
            set
            {
                ioLevelPoint = value;
                _notifyPropertyChange("IOLevelPoint");
            }
        }

        public Func<double, string> Formatter { get; set; }
        public double Base { get; set; }
        public int NumPoints
        {
            get => numPoints;
            set
            {
                numPoints = value;
                _notifyPropertyChange("NumPoints");
            }
        }
        public double GraphLowerLimit
        {
            get
            {
                return graphLowerLimit;
            }
            set
            {
                graphLowerLimit = value;  

                // Runs only while indicators are off, and each level setter called here keeps its
                // value only when indicators are on, so these calls mostly raise change notices.
                if (!LevelIndicatorsEnabled)
                {
                    InputLevel = graphLowerLimit;
                    OutputLevel = graphLowerLimit;
                    InputLevelR = graphLowerLimit;
                    OutputLevelR = graphLowerLimit;
                }
                _notifyPropertyChange("GraphLowerLimit");
            }
        }
        public double GraphUpperLimit
        {
            get
            {
                return graphUpperLimit;
            }
            set
            {
                graphUpperLimit = value;
                _notifyPropertyChange("GraphUpperLimit");
            }
        }
        public ObservableCollection<double> Table
        {
            get => table;
            set
            {
                table = value;
                _notifyPropertyChange("Table");
            }
        }
        public double Threshold
        {
            get
            {
                return threshold;
            }
            set
            {
                // The value is accepted only when, after the input gain is subtracted, it stays at
                // or below the upper limit. With InputGain 0 and GraphUpperLimit 21, a value of 25
                // is dropped with no notice, while InputGain 6 lets 27 through.
                if (value - InputGain <= GraphUpperLimit)
                {
                    threshold = value;
                    // The notice is raised under the name "Threshold", so a binding to
                    // Threshold itself is refreshed by this setter.
                    _notifyPropertyChange("Threshold");
                }
            }
        }
        public double Knee
        {
            get
            {
                return knee;
            }
            set
            {
                knee = value;
                _notifyPropertyChange("Knee");
            }
        }
        public double CompressorRatio
        {
            get
            {
                return compressorRatio;
            }
            set
            {
                // Equal values are ignored, so re-applying the same ratio neither rewrites the
                // slider nor raises notices.
                if (compressorRatio != value)
                {
                    compressorRatio = value;
                    // Maps the ratio to a slider position of -25·log2(ratio). Adding 170 before
                    // the int cast makes the truncation round down for positions above -170. For
                    // example, ratio 4 gives -50, and ratio 100 gives -166.1, which becomes -167.
                    double ratioTo170 = -((Math.Log(value, 2)) * 25);
                    compressorRatioSliderLevel = (int)(ratioTo170 + 170) - 170;
                    _notifyPropertyChange("CompressorRatio");
                    _notifyPropertyChange("CompressorRatioSliderLevel");
                }
            }
        }

        public double ExpanderRatio
        {
            get => expanderRatio;
            set
            {
                if (expanderRatio != value)
                {
                    expanderRatio = value;
                    // Same mapping as the compressor. Ratio 1 gives log2 = 0 and so slider 0.
                    double ratioTo170 = -((Math.Log(value, 2)) * 25);
                    expanderRatioSliderLevel = (int)(ratioTo170 + 170) - 170;
                    _notifyPropertyChange("ExpanderRatio");
                    _notifyPropertyChange("ExpanderRatioSliderLevel");

                }
            }
        }
        public double ExpanderRatioSliderLevel
        {
            get => expanderRatioSliderLevel;
            set
            {
                expanderRatioSliderLevel = value;
                // Inverse mapping 2^(-level/25), clamped to 1..100. Slider -50 gives 4, and slider
                // 10 gives about 0.76, which is clamped to 1. The slider field keeps the raw value
                // given and is not re-derived from the clamped ratio.
                expanderRatio = Math.Pow(2, -(double)value / 25);
                if (expanderRatio < 1)
                {
                    expanderRatio = 1;
                }
                if (expanderRatio > 100)
                {
                    expanderRatio = 100;
                }
                _notifyPropertyChange("ExpanderRatio");
                _notifyPropertyChange("ExpanderRatioSliderLevel");
            }
        }
        public double ExpanderRatioMax
        {
            get => expanderRatioMax;
            set
            {
                if (expanderRatioMax != value)
                {
                    expanderRatioMax = value;
                    _notifyPropertyChange("ExpanderRatioMax");
                }
            }
        }
        public double ExpanderRatioMin
        {
            get => expanderRatioMin;
            set
            {
                if (expanderRatioMin != value)
                {
                    expanderRatioMin = value;
                    _notifyPropertyChange("ExpanderRatioMin");
                }
            }
        }

        public double CompressorRatioSliderLevel
        {
            set
            {
                compressorRatioSliderLevel = value;
                // Same inverse mapping and clamp as the expander. The constructor default of
                // -166.1 gives about 100.04, which is clamped to 100.
                compressorRatio = Math.Pow(2, -(double)value / 25);
                if (compressorRatio < 1)
                {
                    compressorRatio = 1;
                }
                if (compressorRatio > 100)
                {
                    compressorRatio = 100;
                }
                _notifyPropertyChange("CompressorRatio");
                _notifyPropertyChange("CompressorRatioSliderLevel");
            }
            get => compressorRatioSliderLevel;
        }
        public double CompressorRatioMax
        {
            get => compressorRatioMax;
            set
            {
                if (compressorRatioMax != value)
                {
                    compressorRatioMax = value;
                    _notifyPropertyChange("CompressorRatioMax");
                }
            }
        }
        public double CompressorRatioMin
        {
            get => compressorRatioMin;
            set
            {
                if (compressorRatioMin != value)
                {
                    compressorRatioMin = value;
                    _notifyPropertyChange("CompressorRatioMin");
                }
            }
        }
        public double InputGain
        {
            get
            {
                return inputGain;
            }
            set
            {
                // A new gain is accepted only when it differs and the current threshold minus it
                // stays at or below the upper limit, the mirror of Threshold's check. For example,
                // threshold 30 with upper limit 21 needs a gain of at least 9.
                if (inputGain != value && (Threshold - value <= GraphUpperLimit))
                {
                    inputGain = value;
                    _notifyPropertyChange("InputGain");
                    // Both graph limits are announced so that anything bound to them re-reads
                    // them; their stored values are not changed here.
                    _notifyPropertyChange("GraphLowerLimit");
                    _notifyPropertyChange("GraphUpperLimit");
                }
            }
        }
        public double InputLevel
        {
            get=> inputLevel;
            set 
            { 
                // Stored only while indicators are enabled, but the notice is raised every time.
                if (LevelIndicatorsEnabled)
                    inputLevel = value;
                _notifyPropertyChange("InputLevel");
            }
        }
        public double OutputLevel
        {
            get=> outputLevel;
            set
            {
                if (LevelIndicatorsEnabled)
                    outputLevel = value;
                _notifyPropertyChange("OutputLevel");
            }
        }
        public double CompressionLevel
        {
            get => compressionLevel;
            set
            {
                if (LevelIndicatorsEnabled)
                    compressionLevel = value;
                _notifyPropertyChange("CompressionLevel");
            }
        }
        public bool AttackEn
        {
            get => attackEn;
            set
            {
                attackEn = value;
                // DisplayName follows the flag, so the label switches between attack and hold.
                if (attackEn)
                {
                    DisplayName = "Attack";
                }
                else
                {
                    DisplayName = "Hold";
                }
                _notifyPropertyChange("AttackEn");
            }
        }

        public double Attack
        {
            get => attack;
            set
            {

                attack = value;
                // With attack enabled, hold is raised to at least the attack value, so attack 100
                // with hold 72 lifts hold to 100. Lowering attack never lowers hold.
                if (attackEn)
                {
                    if (value > hold)
                    {
                        hold = value;
                        _notifyPropertyChange("Hold");
                    }
                }
                _notifyPropertyChange("AttackHold");
            }
        }
        public double Hold
        {
            get => hold;
            set
            {
                hold = value;
                _notifyPropertyChange("Hold");
            }
        }
        public double Release
        {
            get => release;
            set
            {
                release = value;
                _notifyPropertyChange("Release");
            }
        }
        public bool LevelIndicatorsEnabled
        {
            get => levelIndicatorsEnabled;
            set
            {
                // The notice goes out before the timer is started or stopped, so listeners see the
                // new flag before any tick.
                levelIndicatorsEnabled = value;
                _notifyPropertyChange("LevelIndicatorsEnabled");

                if (levelIndicatorsEnabled)
                {
                    timer.Start();
                }
                else
                {
                    timer.Stop();
                }
            }
        }

        public bool ReadRequest
        {
            get => readRequest;
            set
            {
                // The timer flips this value every 100 ms while indicators are on, so each tick
                // produces a change notice that listeners can react to.
                readRequest = value;
                _notifyPropertyChange("ReadRequest");
            }
        }

        public string DisplayName
        {
            get => displayName;
            set
            {
                displayName = value;
                _notifyPropertyChange("DisplayName");
            }
        }

        /// <summary>
        /// Order matters here. Limits and the compressor slider default come before
        /// calculateEdgePoints, which derives the ratios from them, and Table and _lockCollection
        /// must exist before that call synchronizes them.
        /// </summary>
        public RMSViewModel()
        {
            GraphLowerLimit = -135;
            GraphUpperLimit = 21;

            Knee = 1;
            // These fields are written directly, so no setters or notices run for them.
            expanderRatioMax = 100;
            compressorRatioSliderLevel = -166.1;
            compressorRatioMin = -170;


            // Level fields are assigned directly because their setters keep values only while
            // indicators are on, which is not the case during construction.
            inputLevel = -135;
            outputLevel = -135;

            // attackEn is still false at this point, so Attack does not touch hold; Hold is then
            // set on its own line.
            Attack = 72;
            Hold = 72;
            Release = 868;

            Table = new ObservableCollection<double>();

            CoordinatesChartValues = new ChartValues<ObservablePoint>();
            IOLevelPoint = new ChartValues<ObservablePoint>();
            _lockCollection = new object();

            // The field is set directly, after Attack and Hold, so the AttackEn setter does not
            // run, and displayName is assigned below to match it.
            attackEn = true;

            inputLevelR = -135;
            outputLevelR = -135;

            displayName = "Attack";

            calculateEdgePoints();

            timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 100); //100 ms
            timer.Tick += new EventHandler(LevelTimer_Tick);
        }

        /// <summary>
        /// With the default limits -135 and 21, NumPoints = ceil(156/3) + 1 = 53, and the curve
        /// points are (-135,-135), (0,0) and (20,0).
        /// </summary>
        private void calculateEdgePoints()
        {
            // calculates the number of markers on chart based on the range of label values.
            NumPoints = Convert.ToInt32(Math.Ceiling((GraphUpperLimit - GraphLowerLimit) / 3.0) + 1, CultureInfo.InvariantCulture);

            //detect changes of ranges and update value InputLevel. Avoid out of range graphical indication.
            InputLevel = GraphLowerLimit;
            OutputLevel = GraphLowerLimit;
            InputLevelR = GraphLowerLimit;
            OutputLevelR = GraphLowerLimit;

            // Drawing the points in graph
            var points = new ChartValues<ObservablePoint>();
            points.Add(new ObservablePoint(GraphLowerLimit, GraphLowerLimit));
            points.Add(new ObservablePoint(0, 0));
            points.Add(new ObservablePoint(GraphUpperLimit - 1, 0));

            var defaultValues = points;
            CoordinatesChartValues = defaultValues;

            Base = 10;
            // Ratios are re-derived from the slider fields: the default -166.1 gives about 100.04,
            // cast to 100, and expander slider 0 gives 1. Passing through the setters rewrites the
            // slider fields from these ratios, so the compressor slider ends at -167.
            CompressorRatio = (int)Math.Pow(2, (-compressorRatioSliderLevel / 25));
            ExpanderRatio = (int)Math.Pow(2, (-expanderRatioSliderLevel / 25));

            //Allow binding observable collection across multiple threads.
            BindingOperations.EnableCollectionSynchronization(Table, _lockCollection);
        }

        // All Property changed
        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            // The null-conditional call skips raising the event when nothing has subscribed yet.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void LevelTimer_Tick(object sender, EventArgs e)
        {
            // Level Fresh
            if (levelIndicatorsEnabled)
            {
                // Toggled on every tick, so the property changes each time and always raises a
                // notice.
                ReadRequest = !ReadRequest;
            }
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
        object pluginPropertyValue)
        {
            // SingleOrDefault returns null for a name that matches no public property, and that
            // name is then ignored; it would throw if several public properties shared the name.
            PropertyInfo prop = GetType().GetProperties().SingleOrDefault(
                    x => x.Name == objectNameToUpdate);

            if (prop != null)
            {
                // A plugin value for Table is never applied, so Table keeps its current
                // collection.
                if (objectNameToUpdate == "Table")
                {
                    return;
                }
                else if (prop.PropertyType == typeof(int))
                {
                    // NumPoints is the only int property. Convert.ToInt32 accepts other numeric
                    // types, and a double is rounded to the nearest integer with ties going to
                    // even.
                    prop.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Other values go in unconverted and must already match the property type.
                    // SetValue runs the normal setter, so its guards apply: an out-of-range
                    // Threshold is dropped, and levels are ignored while indicators are off.
                    prop.SetValue(this, pluginPropertyValue);
                }
            }
        }

    }
}
