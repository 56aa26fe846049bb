/*
 * Backs the RMS compressor view with chart data, axis limits, a channel range and unit-dependent
 * slider values. The chart data is the curve coordinates and a ratio table. The sliders cover time
 * constant, decay and hold, and the time-constant and decay maxima depend on the chosen units.
 * Changing NumPoints or any axis limit rebuilds the coordinates as evenly spaced points on y = x
 * through computeEditablePoints. Switching IsDBps resets both maxima, then ties one of them to the
 * other value. TimeConstant and Decay keep that tie as they change, and SoftKnee keeps its label
 * in step.
 */
using LiveCharts;
using LiveCharts.Defaults;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMSIpMaxAverageInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        #region #Members

        /// <summary>
        /// These are inclusive bounds for ChannelList; the defaults give 1 through 20.
        /// </summary>
        private uint minChannels = 1;
        private uint maxChannels = 20;

        private uint channelCount = 1;
        /// <summary>
        /// The labels start as dB/s and not selected, matching isDBpsChosen true and
        /// isSoftKneeChosen false.
        /// </summary>
        private string rmstctype = RMSTCInDBPerSec;
        private string decaytype = DecayInDBPerSec;
        private bool isDBpsChosen = true;
        private string softKneeToDisplay = SoftKneeNotChosen;
        private bool isSoftKneeChosen = false;
        private int timeconstant;
        private int hold, decay;
        private ObservableCollection<double> _ybyxratio = new ObservableCollection<double>();
        private ChartValues<ObservablePoint> _coordinates = new ChartValues<ObservablePoint>();
        private int numpoints = 32;
        private int ymax = 6;
        private int ymin = -90;
        private int xmax = 6;
        private int xmin = -90;
        private int editablepoints = 6;

        /// <summary>
        /// Locks handed to BindingOperations. Code that changes a registered collection from
        /// another thread must hold its lock while doing so.
        /// </summary>
        private readonly object _ybyxratioCollectionLock = new object();
        private readonly object _tableCollectionLock = new object();
        private bool _enableAndSave = false;

        /// <summary>
        /// Starting slider maxima. DecayMax stays at 1 until IsDBps changes or TimeConstant is set
        /// in dB/s mode.
        /// </summary>
        private double timeconstantmax = 10000, decaymax = 1;

        /// <summary>
        /// Display strings shared with the view's toggle handlers, which compare labels against
        /// them.
        /// </summary>
        public static readonly string RMSTCInMilliSec = "RMS Time Constant          ms";
        public static readonly string RMSTCInDBPerSec = "RMS Time Constant        dB/s";
        public static readonly string DecayInMilliSec = "Decay Time                    ms";
        public static readonly string DecayInDBPerSec = "Decay Time                  dB/s";
        public static readonly string SoftKneeChosen = "Soft Knee                             Selected";
        public static readonly string SoftKneeNotChosen = "Soft Knee                             Not Selected";
        #endregion #Members

        #region #Constructors

        public MinimizedViewModel(int numpoints, int xmax, int xmin, int ymax, int ymin, int editablePoints, ChartValues<ObservablePoint> coordinates, ObservableCollection<double> ybyxratio)
        {
            // Every limit setter below except EditablePoints calls computeEditablePoints. That
            // method divides by the editablepoints field, which is still its default 6 here, so
            // those calls use that count.
            NumPoints = numpoints;
            Xmax = xmax;
            Ymax = ymax;
            Xmin = xmin;
            Ymin = ymin;
            EditablePoints = editablePoints;

            // Assigned after the limit setters, so these caller-built points replace the ones
            // computeEditablePoints made above.
            CoordinatesChartValues = coordinates;
            Table = ybyxratio;
            // Lets WPF bindings read the table while other threads change it, as long as those
            // threads lock on the given object.
            BindingOperations.EnableCollectionSynchronization(Table, _ybyxratioCollectionLock);
            BindingOperations.EnableCollectionSynchronization(_ybyxratio, _tableCollectionLock);
        }

        #endregion #Constructors

        #region #Properties

        public ObservableCollection<double> Table
        {
            get { return _ybyxratio; }
            set
            {
                // This compares references: assigning the same collection raises nothing, while a
                // different collection notifies even with equal contents.
                if (_ybyxratio != value)
                {
                    _ybyxratio = value;
                    _notifyPropertyChange(nameof(Table));
                }
            }
        }

        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get { return _coordinates; }
            set
            {
                // There is no equality check, so every assignment notifies, including each one
                // computeEditablePoints makes.
                _coordinates = value;
                _notifyPropertyChange(nameof(CoordinatesChartValues));
            }
        }

        public int NumPoints
        {
            get { return numpoints; }
            set
            {
                numpoints = value;

                _notifyPropertyChange(nameof(NumPoints));
                // Rebuilds CoordinatesChartValues. computeEditablePoints does not read NumPoints,
                // so this only re-spaces the points by the current limits.
                computeEditablePoints();
            }
        }

        public int EditablePoints
        {
            get { return editablepoints; }
            // Unlike the limit setters, this does not rebuild the coordinates. The new count takes
            // effect at the next NumPoints or axis-limit change.
            set
            {
                editablepoints = value;
                _notifyPropertyChange(nameof(EditablePoints));
            }
        }

        public int Xmax
        {
            get { return xmax; }
            set
            {
                xmax = value;

                _notifyPropertyChange(nameof(Xmax));
                computeEditablePoints();
            }
        }

        public int Ymax
        {
            get { return ymax; }
            set
            {
                ymax = value;

                _notifyPropertyChange(nameof(Ymax));
                // computeEditablePoints does not read Ymax or Ymin, so this rebuild gives the same
                // points as before.
                computeEditablePoints();
            }
        }

        public int Xmin
        {
            get { return xmin; }
            set
            {
                xmin = value;

                _notifyPropertyChange(nameof(Xmin));
                computeEditablePoints();
            }
        }

        public int Ymin
        {
            get { return ymin; }
            set
            {
                ymin = value;

                _notifyPropertyChange(nameof(Ymin));
                computeEditablePoints();
            }
        }

        public uint NumChannels
        {
            get { return channelCount; }
            set
            {
                if (channelCount != value)
                {
                    channelCount = value;
                    _notifyPropertyChange(nameof(NumChannels));
                }
            }
        }

        public List<uint> ChannelList
        {
            // Builds a new list on every read, with one entry per value from minChannels to
            // maxChannels inclusive. For example, 1 and 20 give 20 entries, and a min above the
            // max gives an empty list.
            get
            {
                List<uint> channelList = new List<uint>();
                for (uint i = minChannels; i <= maxChannels; i++)
                {
                    channelList.Add(i);
                }
                return channelList;
            }
        }

        /// <summary>
        /// Raises a change notification for ChannelList, so bound views re-read the new list.
        /// </summary>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            // NumChannels is left as it is, even if it falls outside the new range.
            this.minChannels = minChannels;
            this.maxChannels = maxChannels;
            _notifyPropertyChange(nameof(ChannelList));
        }

        public string RMSTCTypeToDisplay
        {
            get { return rmstctype; }
            set
            {
                if (rmstctype != value)
                {
                    rmstctype = value;
                    _notifyPropertyChange(nameof(RMSTCTypeToDisplay));
                }
            }
        }

        public string DecayTypeToDisplay
        {
            get { return decaytype; }
            set
            {
                if (decaytype != value)
                {
                    decaytype = value;
                    _notifyPropertyChange(nameof(DecayTypeToDisplay));
                }
            }
        }

        public string SoftKneeToDisplay
        {
            get { return softKneeToDisplay; }
            set
            {
                if (softKneeToDisplay != value)
                {
                    softKneeToDisplay = value;
                    _notifyPropertyChange(nameof(SoftKneeToDisplay));
                }
            }
        }

        public bool IsDBps
        {
            get
            {
                return isDBpsChosen;
            }
            set
            {
                if (isDBpsChosen != value)
                {
                    // Both maxima go back to 10000 first, so the one not tied below is freed from
                    // any earlier limit.
                    DecayMax = 10000;
                    TimeConstantMax = 10000;
                    isDBpsChosen = value;
                    _notifyPropertyChange(nameof(IsDBps));
                    //Modify max/min ranges of sliders based on RMSTC and Decay Units
                    if (!isDBpsChosen) //milliseconds
                    {
                        // In milliseconds, the time-constant slider is capped at the current
                        // Decay. For example, Decay 250 gives TimeConstantMax 250, while DecayMax
                        // stays 10000.
                        TimeConstantMax = Decay;
                    }
                    else //DB/s
                    {
                        // In dB/s, the decay slider is capped at the current TimeConstant instead,
                        // and TimeConstantMax stays 10000.
                        DecayMax = TimeConstant;
                    }
                    // Re-announces both values after their maxima moved, so bound sliders re-read
                    // them.
                    _notifyPropertyChange(nameof(TimeConstant));
                    _notifyPropertyChange(nameof(Decay));
                }
            }
        }

        public bool SoftKnee
        {
            get
            {
                return isSoftKneeChosen;
            }
            set
            {
                if (isSoftKneeChosen != value)
                {
                    isSoftKneeChosen = value;
                    // Reads the property just set, so the label follows the new value before
                    // SoftKnee's own notification goes out.
                    if (SoftKnee)
                    {
                        SoftKneeToDisplay = SoftKneeChosen;
                    }
                    else
                    {
                        SoftKneeToDisplay = SoftKneeNotChosen;
                    }

                    _notifyPropertyChange(nameof(SoftKnee));
                }
            }
        }

        public bool MaxEnable
        {
            get { return _enableAndSave; }
            set
            {
                if (_enableAndSave != value)
                {
                    _enableAndSave = value;
                    _notifyPropertyChange(nameof(MaxEnable));
                }
            }
        }

        public int TimeConstant
        {
            get { return timeconstant; }
            set
            {
                if (timeconstant != value)
                {

                    timeconstant = value;
                    _notifyPropertyChange(nameof(TimeConstant));
                    // Keeps the dB/s tie, with DecayMax following TimeConstant: setting 500 makes
                    // DecayMax 500. In ms mode DecayMax is untouched.
                    if (isDBpsChosen)
                    {
                        DecayMax = TimeConstant;
                    }
                }
            }
        }

        public int Decay
        {
            get { return decay; }
            set
            {
                if (decay != value)
                {
                    decay = value;
                    _notifyPropertyChange(nameof(Decay));
                    // Mirrors TimeConstant: in ms mode, TimeConstantMax follows Decay.
                    if (!IsDBps)
                    {
                        TimeConstantMax = Decay;
                    }
                }
            }
        }

        public int Hold
        {
            get { return hold; }
            set
            {
                if (hold != value)
                {
                    hold = value;
                    _notifyPropertyChange(nameof(Hold));
                }
            }
        }

        public double DecayMax
        {
            get { return decaymax; }
            set
            {
                // This is an exact double comparison, so only an actual change notifies.
                if (decaymax != value)
                {
                    decaymax = value;
                    _notifyPropertyChange(nameof(DecayMax));
                }
            }
        }

        public double TimeConstantMax
        {
            get { return timeconstantmax; }
            set
            {
                if (timeconstantmax != value)
                {
                    timeconstantmax = value;
                    _notifyPropertyChange(nameof(TimeConstantMax));
                }
            }
        }

        #endregion #Properties

        #region #PrivateMethods
        private void computeEditablePoints()
        {
            // xRange comes from the fields: with -90 and 6 it is 96, and 96 / EditablePoints 6
            // gives a step of 16. An EditablePoints of 0 throws DivideByZeroException here.
            int xRange = xmax - xmin;
            int step = xRange / EditablePoints;
            // A range smaller than EditablePoints gives step 0, and the loop would never advance.
            // Clamping to 1 gives one point per integer, so xmin 0 and xmax 4 yield 5 points.
            if (step < 1)
            {
                step = 1;
            }

            ChartValues<ObservablePoint> temp_coordinates = new ChartValues<ObservablePoint>();

            // If xmax is below xmin, the loop does not run and the chart gets an empty collection.
            // The last point reaches xmax only when the range divides evenly by step.
            for (int i = xmin; i <= xmax; i += step)
            {
                ObservablePoint point = new ObservablePoint(i, i);
                temp_coordinates.Add(point);
            }

            // Assigned through the property setter, so bindings get a new collection and a
            // notification.
            CoordinatesChartValues = new ChartValues<ObservablePoint>(temp_coordinates);
        }
        #endregion #PrivateMethods
    }
}
