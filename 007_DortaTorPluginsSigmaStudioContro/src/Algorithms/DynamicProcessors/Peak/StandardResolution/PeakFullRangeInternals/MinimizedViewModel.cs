using LiveCharts;
using LiveCharts.Defaults;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution.PeakFullRangeInternals
{
    /// <summary>
    /// MinimizedViewModel class includes all the UI elements(controls, radio buttons, value boxes, sliders, checkboxes etc) that we see in the
    /// UI when we drag and drop the DynamicProcessors.Peak.StandardResolution control in to the canvas from Algorithm dynamic processors list.
    /// </summary>
    public class MinimizedViewModel : BaseViewModel
    {
        /// <summary>
        /// Minimum Input channels
        /// </summary>
        private uint minInputChannels;

        /// <summary>
        /// Maximum Input channels
        /// </summary>
        private uint maxInputChannels;

        /// <summary>
        /// Numbers of Input channels
        /// </summary>
        private uint inputChannels;

        /// <summary>
        /// Soft Knee Enable Flag
        /// </summary>
        private bool softKnee;

        /// <summary>
        /// Slew Rate Value
        /// </summary>
        private int decay;

        /// <summary>
        /// Flag to indicate whether dB per sec timing is selected; False means Ms timing is selected
        /// </summary>
        private bool isDBps;

        /// <summary>
        /// Decay unit text to display
        /// </summary>
        private string decayTypeToDisplay;

        /// <summary>
        /// Soft Knee text to display
        /// </summary>
        private string softKneeToDisplay;

        /// <summary>
        /// Float ms value for Hold
        /// </summary>
        private int hold;

        /// <summary>
        /// Data Grid value for Yby/X Ratio
        /// </summary>
        private ObservableCollection<double> table;

        /// <summary>
        /// Chart Values of input/output for plotting
        /// </summary>
        private ChartValues<ObservablePoint> coordinatesChartValues;

        /// <summary>
        /// No of Editable Points
        /// </summary>
        private int numPoints;

        /// <summary>
        /// Editable Point value
        /// </summary>
        private int editablePoints;

        /// <summary>
        /// X-Axis Max
        /// </summary>
        private int xmax;

        /// <summary>
        /// Y-Axis Max
        /// </summary>
        private int ymax;

        /// <summary>
        /// X-Axis Min
        /// </summary>
        private int xmin;

        /// <summary>
        /// Y-Axis Min
        /// </summary>
        private int ymin;

        /// <summary>
        /// Decay max
        /// </summary>
        private double decayMax;

        /// <summary>
        /// object to call the data grid deep copy function
        /// </summary>
        private readonly object dataGridSync;

        /// <summary>
        /// object to call the chart deep copy function
        /// </summary>
        private readonly object etSync;

        /// <summary>
        /// Text displayed when soft knee is chosen
        /// </summary>
        public static readonly string SoftKneeChosen = "SoftKneeChosen";

        /// <summary>
        /// Text displayed when soft knee is not chosen
        /// </summary>
        public static readonly string SoftKneeNotChosen = "SoftKneeNotChosen";

        /// <summary>
        /// Text displayed when decay is in milliseconds
        /// </summary>
        public static readonly string DecayInMilliSec = "DecayInMilliSec";

        /// <summary>
        /// Text displayed when decay is in dB per second
        /// </summary>
        public static readonly string DecayInDBPerSec = "DecayInDBPerSec";

        /// <summary>
        /// initializes a new instance of <see cref="MinimizedViewModel"/> class.
        /// </summary>
        /// <param name="numpoints">numpoints</param>
        /// <param name="xmax">xmax</param>
        /// <param name="xmin">xmin</param>
        /// <param name="ymax">ymax</param>
        /// <param name="ymin">ymin</param>
        /// <param name="editablePoints">editablepoints value</param>
        /// <param name="coordinates">chartvalues inputony or output y</param>
        /// <param name="ybyxratio">databinding for dataGrid</param>
        public MinimizedViewModel(int numpoints, int xmax, int xmin, int ymax, int ymin, int editablePoints, ChartValues<ObservablePoint> coordinates, ObservableCollection<double> ybyxratio)
        {
            // Initialize default values
            this.minInputChannels = 1;
            // These defaults match the 1..20 range that PeakFullRange later passes to
            // SetChannelModifiable.
            this.maxInputChannels = 20;
            this.inputChannels = 1;
            this.isDBps = true;
            this.decayTypeToDisplay = DecayInDBPerSec;
            this.softKneeToDisplay = SoftKneeNotChosen;
            this.table = new ObservableCollection<double>();
            this.coordinatesChartValues = new ChartValues<ObservablePoint>();
            // These field defaults are replaced at once by the constructor arguments through the
            // property setters below.
            this.numPoints = 38;
            this.editablePoints = 6;
            this.xmax = 24;
            this.ymax = 24;
            this.xmin = -90;
            this.ymin = -90;
            this.decayMax = 8686;
            this.dataGridSync = new object();
            this.etSync = new object();

            // Pass value
            this.NumPoints = numpoints;
            this.Xmax = xmax;
            this.Ymax = ymax;
            this.Xmin = xmin;
            this.Ymin = ymin;
            this.EditablePoints = editablePoints;
            // Passed-in coordinates replace the points built by the earlier setters, so the
            // caller's data wins.
            this.CoordinatesChartValues = coordinates;
            // The caller's collection is used as given, not copied.
            this.Table = ybyxratio;

            // Ensure changes to ObservableCollection are reflected in the View which is bound to it
            BindingOperations.EnableCollectionSynchronization(this.Table, this.dataGridSync);
            BindingOperations.EnableCollectionSynchronization(this.table, this.etSync);
        }

        /// <summary>
        /// Gets or sets table
        /// </summary>
        public ObservableCollection<double> Table
        {
            get
            {
                return this.table;
            }

            set
            {
                // Only a new collection instance notifies. Edits inside the same collection rely
                // on the collection's own change events.
                if (!ReferenceEquals(this.table, value))
                {
                    this.table = value;
                    this._notifyPropertyChange("Table");
                }
            }
        }

        /// <summary>
        /// Gets or sets the chartvalue coordinates.
        /// </summary>
        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get
            {
                return this.coordinatesChartValues;
            }

            set
            {
                // Always notifies, even for the same reference, because PeakFullRange forwards
                // each notification as a coordinate update.
                this.coordinatesChartValues = value;
                this._notifyPropertyChange("CoordinatesChartValues");
            }
        }

        /// <summary>
        /// Gets or sets the NumPoints.
        /// </summary>
        public int NumPoints
        {
            get
            {
                return this.numPoints;
            }

            set
            {
                this.numPoints = value;
                this._notifyPropertyChange("NumPoints");
                // Changing NumPoints regenerates the default diagonal chart and discards any
                // edited points.
                this.PopulateChartValues();
            }
        }

        /// <summary>
        /// Gets or sets the EditablePoints.
        /// </summary>
        public int EditablePoints
        {
            get
            {
                return this.editablePoints;
            }

            set
            {
                this.editablePoints = value;
                this._notifyPropertyChange("EditablePoints");
            }
        }

        /// <summary>
        /// Gets or sets the Xmax.
        /// </summary>
        public int Xmax
        {
            get
            {
                return this.xmax;
            }

            set
            {
                this.xmax = value;
                this._notifyPropertyChange("Xmax");
                this.PopulateChartValues();
            }
        }

        /// <summary>
        /// Gets or sets the Ymax.
        /// </summary>
        public int Ymax
        {
            get
            {
                return this.ymax;
            }

            set
            {
                this.ymax = value;
                this._notifyPropertyChange("Ymax");
                this.PopulateChartValues();
            }
        }

        /// <summary>
        /// Gets or sets the Xmin.
        /// </summary>
        public int Xmin
        {
            get
            {
                return this.xmin;
            }

            set
            {
                this.xmin = value;
                this._notifyPropertyChange("Xmin");
                this.PopulateChartValues();
            }
        }

        /// <summary>
        /// Gets or sets the Ymin.
        /// </summary>
        public int Ymin
        {
            get
            {
                return this.ymin;
            }

            set
            {
                this.ymin = value;
                this._notifyPropertyChange("Ymin");
                this.PopulateChartValues();
            }
        }

        /// <summary>
        /// Gets or sets the number of channels
        /// </summary>
        public uint NumChannels
        {
            get
            {
                return this.inputChannels;
            }

            set
            {
                if (this.inputChannels != value)
                {
                    this.inputChannels = value;
                    this._notifyPropertyChange(nameof(this.NumChannels));
                }
            }
        }

        /// <summary>
        /// Gets the list of Input channel from min number of channels supported to maximum number of channels supported
        /// </summary>
        public List<uint> ChannelList
        {
            get
            {
                List<uint> temp = new List<uint>();

                // The list runs from the minimum to the maximum, both included. If the minimum is
                // above the maximum, the list is empty.
                for (uint i = this.minInputChannels; i <= this.maxInputChannels; i++)
                {
                    temp.Add(i);
                }

                return temp;
            }
        }

        /// <summary>
        /// Set Channel Min and Max
        /// </summary>
        /// <param name="minChannels"> Minimum input channels supported</param>
        /// <param name="maxChannels"> Maximum input channels supported</param>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            // No change notification is raised here, so bindings to ChannelList refresh only when
            // something else causes them to.
            this.minInputChannels = minChannels;
            this.maxInputChannels = maxChannels;
        }

        /// <summary>
        /// Gets or sets the Soft Knee text to display on the UI
        /// </summary>
        public string SoftKneeToDisplay
        {
            get
            {
                return this.softKneeToDisplay;
            }

            set
            {
                if (this.softKneeToDisplay != value)
                {
                    this.softKneeToDisplay = value;
                    this._notifyPropertyChange(nameof(this.SoftKneeToDisplay));
                }
            }
        }

        /// <summary>
        /// Gets or sets the SoftKnee
        /// </summary>
        public bool SoftKnee
        {
            get
            {
                return this.softKnee;
            }

            set
            {
                if (this.softKnee != value)
                {
                    this.softKnee = value;

                    // The label is set before the flag is announced, so listeners of SoftKnee see
                    // the matching text.
                    if (this.SoftKnee)
                    {
                        this.SoftKneeToDisplay = SoftKneeChosen;
                    }
                    else
                    {
                        this.SoftKneeToDisplay = SoftKneeNotChosen;
                    }

                    this._notifyPropertyChange(nameof(this.SoftKnee));
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay
        /// </summary>
        public int Decay
        {
            get
            {
                return this.decay;
            }

            set
            {
                // Equal values raise nothing, which also stops a write-back loop through
                // PeakFullRange.
                if (this.decay != value)
                {
                    this.decay = value;
                    this._notifyPropertyChange(nameof(this.Decay));
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay max
        /// </summary>
        public double DecayMax
        {
            get
            {
                return this.decayMax;
            }

            set
            {
                if (this.decayMax != value)
                {
                    this.decayMax = value;
                    this._notifyPropertyChange(nameof(this.DecayMax));
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsDBps
        /// </summary>
        public bool IsDBps
        {
            get
            {
                return this.isDBps;
            }

            set
            {
                if (this.isDBps != value)
                {
                    this.isDBps = value;
                    // The decay limit depends on the unit: 8686 for dB per second, 10000 for
                    // milliseconds.
                    this.DecayMax = this.isDBps ? 8686 : 10000;
                    this._notifyPropertyChange(nameof(this.IsDBps));
                }
            }
        }

        /// <summary>
        /// Gets or sets the decay value to be displayed along with units
        /// </summary>
        public string DecayTypeToDisplay
        {
            get
            {
                return this.decayTypeToDisplay;
            }

            set
            {
                if (this.decayTypeToDisplay != value)
                {
                    this.decayTypeToDisplay = value;
                    this._notifyPropertyChange(nameof(this.DecayTypeToDisplay));
                }
            }
        }

        /// <summary>
        /// Gets or sets the hold
        /// </summary>
        public int Hold
        {
            get
            {
                return this.hold;
            }

            set
            {
                if (this.hold != value)
                {
                    this.hold = value;
                    this._notifyPropertyChange(nameof(this.Hold));
                }
            }
        }

        /// <summary>
        /// Calculates the Chart Values for Input and Output
        /// </summary>
        private void PopulateChartValues()
        {
            // Integer division. With the defaults, (24 - -90) / 6 = 19, which gives points at -90,
            // -71, ... , 24, seven in all. If EditablePoints is 0 this throws
            // DivideByZeroException. If the span is smaller than EditablePoints the increment is 0
            // and the loop never ends.
            var increment = (this.Xmax - this.Xmin) / this.EditablePoints;      // Find the calculated increment
            ChartValues<ObservablePoint> coordinatesTemp = new ChartValues<ObservablePoint>();
            // When the span is not an exact multiple of the increment, Xmax itself is not reached.
            for (int i = this.Xmin; i <= this.Xmax; i += increment)
            {
                // The default curve is the identity, with output equal to input at each point.
                ObservablePoint op = new ObservablePoint(i, i);
                coordinatesTemp.Add(op);
            }

            // Assigning through the property raises CoordinatesChartValues, which PeakFullRange
            // forwards to the host.
            this.CoordinatesChartValues = new ChartValues<ObservablePoint>(coordinatesTemp);
        }
    }
}
