/*
 * Holds the editable state of one RMS index entry: chart coordinates, a table of ratios, axis and
 * point-count settings, and integer time constant, decay and hold values. IsDBps chooses between
 * two units and decides which limit follows which value. In dB per second mode DecayMax tracks
 * TimeConstant; otherwise TimeConstantMax tracks Decay. isRefreshed switches that coupling off
 * while IsDBps rearranges the limits. SoftKnee mirrors its state into a short marker string for
 * display.
 */
using LiveCharts;
using LiveCharts.Defaults;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
    public class RMSIndexElement : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Unit labels for the time constant and decay readouts. The constructor starts both
        /// readouts on the dB per second labels, matching isDBps starting as true.
        /// </summary>
        public static readonly string RMSTCInMilliSec = "Milli Second";
        public static readonly string RMSTCInDBPerSec = "dB / Second";

        private string rMSTCTypeToDisplay;

        public static readonly string DecayInMilliSec = "Milli Second";
        public static readonly string DecayInDBPerSec = "dB / Second";

        private string decayTypeToDisplay;

        /// <summary>
        /// Markers for the soft knee toggle, chosen by the SoftKnee setter: [-] when SoftKnee is
        /// true, [+] when it is false.
        /// </summary>
        public static readonly string SoftKneeChosen = "[-]";
        public static readonly string SoftKneeNotChosen = "[+]";
        /// <summary>
        /// Switching units first opens both limits to 10000, then ties one of them back to the
        /// other value. For example, turning dB per second off with Decay at 300 leaves DecayMax at
        /// 10000 and TimeConstantMax at 300. isRefreshed stays false throughout, so any
        /// TimeConstant or Decay write reaching those setters during the switch, such as one from a
        /// handler of these notifications, does not move a limit. TimeConstant and Decay are
        /// announced again, though unchanged, so bound controls re-read them against the new
        /// limits.
        /// </summary>
        public bool IsDBps { get => isDBps; set 
            {
                if (isDBps != value)
                {
                    isRefreshed = false;
                    DecayMax = 10000.0;
                    TimeConstantMax = 10000.0;
                    isDBps = value;
                    _notifyPropertyChange("IsDBps");
                    if (!isDBps)
                    {
                        TimeConstantMax = Decay;
                    }
                    else
                    {
                        DecayMax = TimeConstant;
                    }
                    _notifyPropertyChange("TimeConstant");
                    _notifyPropertyChange("Decay");
                    isRefreshed = true;
                }
            } }
        public string SoftKneeToDisplay { get => softKneeToDisplay; set
            {
                if (softKneeToDisplay != value)
                {
                    softKneeToDisplay = value;
                    _notifyPropertyChange("SoftKneeToDisplay");
                }
            } }
        public string RMSTCTypeToDisplay { get => rMSTCTypeToDisplay; set
            {
                if (rMSTCTypeToDisplay != value)
                {
                    rMSTCTypeToDisplay = value;
                    _notifyPropertyChange("RMSTCTypeToDisplay");
                }
            } }
        public string DecayTypeToDisplay { get => decayTypeToDisplay; set
            {
                if (decayTypeToDisplay != value)
                {
                    decayTypeToDisplay = value;
                    _notifyPropertyChange("DecayTypeToDisplay");
                }
            } }

        private string softKneeToDisplay;

        private bool isDBps;
        private bool softKnee;

        private int timeConstant;
        private int decay;
        private int hold;

        private ObservableCollection<double> table;
        private ChartValues<ObservablePoint> coordinates;

        private int numpoints;
        private int editablepoints;

        private int xmax;
        private int ymax;

        private int xmin;
        private int ymin;

        private double decayMax;
        private double timeConstantMax;

        /// <summary>
        /// Gate for the coupling in the TimeConstant and Decay setters. It is true except while the
        /// IsDBps setter runs.
        /// </summary>
        private bool isRefreshed;
        /// <summary>
        /// One lock object for each collection registration in the constructor.
        /// </summary>
        private readonly object indexlistlock, updatelistlock, coordinatelistlock, pointlistlock;
        /// <summary>
        /// Fixed at construction; Index exposes it without a setter.
        /// </summary>
        private readonly int index;
        #endregion

        public int Index=> index;
        

        // Constructor
        public RMSIndexElement(int numpoints, int xmax, int xmin, int ymax, int ymin, int editablePoints, ChartValues<ObservablePoint> coordinates, ObservableCollection<double> ybyxratio, int index)
        {
            // The property writes from the arguments further down overwrite most of these field
            // defaults. The unit labels, isDBps, the soft knee marker, both limits and isRefreshed
            // keep the values set here.
            rMSTCTypeToDisplay = RMSTCInDBPerSec;
            decayTypeToDisplay = DecayInDBPerSec;

            isDBps = true;
            softKneeToDisplay = SoftKneeNotChosen;
            table = new ObservableCollection<double>();

            this.coordinates = new ChartValues<ObservablePoint>();

            this.numpoints = 32;
            editablepoints = 6;

            this.xmax = 6;
            this.ymax = 6;

            this.xmin = -90;
            this.ymin = -90;

            timeConstantMax = 10000d;
            // DecayMax starts at 1 and stays there until TimeConstant is first set to a nonzero
            // value, because timeConstant starts at 0 and its setter ignores equal writes. Setting
            // TimeConstant to 250 in dB per second mode then makes DecayMax 250.
            this.decayMax = 1d;

            this.isRefreshed = true;

            indexlistlock = new object();
            updatelistlock = new object();
            coordinatelistlock = new object();
            pointlistlock = new object();

            NumPoints = numpoints;
            Xmax = xmax;
            Ymax = ymax;

            Xmin = xmin;
            Ymin = ymin;

            EditablePoints = editablePoints;

            Coordinates = coordinates;
            Table = ybyxratio;
            this.index = index;

            // Registers the passed table and chart point collections for cross-thread use by WPF
            // bindings. Code that modifies them on other threads needs to hold the matching lock.
            BindingOperations.EnableCollectionSynchronization(Table, updatelistlock);
            BindingOperations.EnableCollectionSynchronization(table, indexlistlock);
            BindingOperations.EnableCollectionSynchronization(Coordinates, coordinatelistlock);
            BindingOperations.EnableCollectionSynchronization(this.coordinates, pointlistlock);
        }

        #region Properties
        public ObservableCollection<double> Table
        {
            set
            {
                if (table != value)
                {
                    table = value;
                    _notifyPropertyChange("Table");
                }
            }

            get
            {
                return table;
            }
        }

        public ChartValues<ObservablePoint> Coordinates
        {
            // Unlike Table, this setter and the point-count and axis setters below raise
            // PropertyChanged on every write, even when the value is unchanged.
            set
            {
                coordinates = value;
                _notifyPropertyChange("Coordinates");
            }

            get
            {
                return coordinates;
            }
        }

        public int NumPoints
        {
            set
            {
                numpoints = value;
                _notifyPropertyChange("NumPoints");
            }

            get
            {
                return numpoints;
            }
        }

        public int EditablePoints
        {
            set
            {
                editablepoints = value;
                _notifyPropertyChange("EditablePoints");
            }

            get
            {
                return editablepoints;
            }
        }

        public int Xmax
        {
            set
            {
                xmax = value;
                _notifyPropertyChange("Xmax");
            }

            get
            {
                return xmax;
            }
        }
        public int Ymax
        {
            set
            {
                ymax = value;
                _notifyPropertyChange("Ymax");
            }

            get
            {
                return ymax;
            }
        }

        public int Xmin
        {
            set
            {
                xmin = value;
                _notifyPropertyChange("Xmin");
            }

            get
            {
                return xmin;
            }
        }
        public int Ymin
        {
            set
            {
                ymin = value;
                _notifyPropertyChange("Ymin");
            }

            get
            {
                return ymin;
            }
        }


        // Wrapper Integer for Time Constant of Ampltiude
        public int TimeConstant
        {
            set
            {
                if (timeConstant != value)
                {
                    timeConstant = value;
                    _notifyPropertyChange("TimeConstant");
                    // In dB per second mode the decay limit follows the time constant. This is
                    // skipped while IsDBps is switching units.
                    if (isDBps && isRefreshed)
                    {
                        DecayMax = TimeConstant;
                    }
                }
            }
            get
            {
                return timeConstant;
            }
        }

        public int Decay
        {
            set
            {
                if (decay != value)
                {
                    decay = value;
                    _notifyPropertyChange("Decay");
                    // In the other mode the reverse holds: setting Decay to 500 makes
                    // TimeConstantMax 500.
                    if (!isDBps && isRefreshed)
                    {
                        TimeConstantMax = Decay;
                    }
                }
            }
            get
            {
                return decay;
            }
        }

        // Wrapper Integer for Hold of Decay
        public int Hold
        {
            set
            {
                if (hold != value)
                {
                    hold = value;
                    _notifyPropertyChange("Hold");
                }
            }
            get
            {
                return hold;
            }
        }


        public double DecayMax
        {
            set
            {
                // Equal writes are ignored, so the coupling from TimeConstant raises DecayMax only
                // when the value actually moves.
                if (decayMax != value)
                {
                    decayMax = value;
                    _notifyPropertyChange("DecayMax");
                }
            }
            get
            {
                return decayMax;
            }
        }

        public double TimeConstantMax
        {
            set
            {
                if (timeConstantMax != value)
                {
                    timeConstantMax = value;
                    _notifyPropertyChange("TimeConstantMax");
                }
            }
            get
            {
                return timeConstantMax;
            }
        }

        public bool SoftKnee
        {
            set
            {
                if (softKnee != value)
                {
                    softKnee = value;

                    // The marker is updated and announced before SoftKnee itself, so a listener to
                    // SoftKnee already sees the matching SoftKneeToDisplay.
                    if (SoftKnee)
                    {
                        SoftKneeToDisplay = SoftKneeChosen;
                    }
                    else
                    {
                        SoftKneeToDisplay = SoftKneeNotChosen;
                    }
                    _notifyPropertyChange("SoftKnee");
                }
            }
            get
            {
                return softKnee;
            }
        }
        #endregion
    }
}
