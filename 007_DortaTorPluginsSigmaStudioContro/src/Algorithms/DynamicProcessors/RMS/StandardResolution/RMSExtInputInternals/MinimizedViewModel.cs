/*
 * View model behind the compact RMS view. It holds the compressor curve points, a ratio table, the
 * channel range, time constant, hold and decay values, their display labels and their upper
 * limits. Every setter stores its value and passes the property name to _notifyPropertyChange, and
 * most skip this when the value is unchanged. Changing NumPoints or any axis bound rebuilds
 * CoordinatesChartValues as an identity line through UpdateNumPoints. IsDBps sets both limits and
 * decides which of TimeConstant and Decay caps the other; the TimeConstant and Decay setters then
 * keep that cap current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Policy;
using System.Windows.Data;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS.StandardResolution.RMSExtInputInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        /// <summary>
        /// Channel range read by ChannelList; the defaults give channels 1 to 20, and NumChannels
        /// starts at 1.
        /// </summary>
        uint minChannels_ = 1, maxChannels_ = 20, numberOfChannels_ = 1;
        /// <summary>
        /// Both labels start in the dB/sec form, which matches IsDBps_ = true.
        /// </summary>
        String rmsTCType_ = RMSTCInDBPerSec;
        string decayType_ = DecayInDBPerSec;
        bool IsDBps_ = true;
        bool SoftKnee_ = false;
        int timeConstant = 0,decay = 0, hold=0;
        string softKnee_ = SoftKneeNotChosen;
        /// <summary>
        /// The collections are compared by reference, so any different instance replaces the table,
        /// even one with equal contents.
        /// </summary>
        public ObservableCollection<double> Table            
        {
            get { return ybyxratio; }
            set
            {
                if (ybyxratio != value)
                {
                    ybyxratio = value;
                    _notifyPropertyChange(nameof(Table));
                }
            }
        }
        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get { return coordinates; }
            set
            {
                coordinates = value;
                _notifyPropertyChange(nameof(CoordinatesChartValues));
            }
        }
        /// <summary>
        /// Setting NumPoints also rebuilds the curve, although UpdateNumPoints reads only the x
        /// bounds and EditablePoints.
        /// </summary>
        public int NumPoints
        {
            get { return numPoints; }
            set
            {
                numPoints = value;
                _notifyPropertyChange(nameof(NumPoints));
                UpdateNumPoints();
            }
        }
        /// <summary>
        /// Changing EditablePoints does not rebuild the curve and only takes effect on the next
        /// rebuild. It divides the x range, so it must be nonzero by the time a rebuild runs.
        /// </summary>
        public int EditablePoints
        {
            get { return editablePoints; }
            set
            {
                editablePoints = value;
                _notifyPropertyChange(nameof(EditablePoints));
            }
        }
        /// <summary>
        /// Each bound setter rebuilds the curve, so setting several bounds rebuilds it once per
        /// bound; Ymax and Ymin play no part in the rebuild.
        /// </summary>
        public int Xmax
        {
            get { return xmax; }
            set
            {
                xmax = value;
                _notifyPropertyChange(nameof(Xmax));
                UpdateNumPoints();
            }
        }
        public int Ymax
        {
            get { return ymax; }
            set
            {
                ymax = value;
                _notifyPropertyChange(nameof(Ymax));
                UpdateNumPoints();
            }
        }
        public int Xmin
        {
            get { return xmin; }
            set
            {
                xmin = value;
                _notifyPropertyChange(nameof(Xmin));
                UpdateNumPoints();
            }
        }
        public int Ymin
        {
            get { return ymin; }
            set
            {
                ymin = value;
                _notifyPropertyChange(nameof(Ymin));
                UpdateNumPoints();
            }
        }
        public uint NumChannels
        {
            get { return numberOfChannels_; }
            set
            {
                if (numberOfChannels_ == value) return;
                numberOfChannels_ = value;
                _notifyPropertyChange("NumChannels");
            }
        }
        /// <summary>
        /// Built fresh on every read from minChannels_ to maxChannels_ inclusive, so 1..20 gives 20
        /// entries; if the minimum exceeds the maximum, the list is empty.
        /// </summary>
        public List<UInt32> ChannelList
        {
            get
            {
                List<UInt32> channelList = new List<UInt32>();
                for (UInt32 i = minChannels_; i <= maxChannels_; i++)
                {
                    channelList.Add(i);
                }
                return channelList;
            }
        }
        /// <summary>
        /// Only stores the bounds and raises no notification, so bindings see the new ChannelList
        /// only when they read it again.
        /// </summary>
        public void SetChannelMinMax(UInt32 minChannels, UInt32 maxChannels)
        {
            minChannels_ = minChannels;
            maxChannels_ = maxChannels;
        }
        public string RMSTCTypeToDisplay
        {
            get { return rmsTCType_; }
            set
            {
                if (rmsTCType_ == value) return;
                rmsTCType_ = value;
                _notifyPropertyChange("RMSTCTypeToDisplay");
            }
        }
        public string DecayTypeToDisplay
        {
            get { return decayType_; }
            set
            {
                if (decayType_ == value) return;
                decayType_ = value;
                _notifyPropertyChange("DecayTypeToDisplay");
            }
        }
        public string SoftKneeToDisplay
        {
            get { return softKnee_; }
            set
            {
                if (softKnee_ == value) return;
                softKnee_ = value;
                _notifyPropertyChange("SoftKneeToDisplay");
            }
        }
        /// <summary>
        /// Switching units first resets both limits, to 8686 for dB/sec or 10000 for milliseconds.
        /// It then ties one limit to the other value: in milliseconds TimeConstantMax becomes the
        /// current Decay, and in dB/sec DecayMax becomes the current TimeConstant. TimeConstant and
        /// Decay are re-announced so bindings read them against the new limits.
        /// </summary>
        public bool IsDBps
        {
            get { return IsDBps_; }
            set
            {
                if (IsDBps_ == value) return;
                IsDBps_ = value;
                DecayMax = IsDBps_ ? 8686 : 10000;
                TimeConstantMax = IsDBps_ ? 8686 : 10000;
                _notifyPropertyChange(nameof(IsDBps));
                if (!IsDBps_)
                {
                    TimeConstantMax = Decay;
                }
                else
                {
                    DecayMax = TimeConstant;
                }
                _notifyPropertyChange(nameof(TimeConstant));
                _notifyPropertyChange(nameof(Decay));
                validateTcanddecay = true;
            }
        }
        public bool SoftKnee
        {
            get { return SoftKnee_; }
            set
            {
                if (SoftKnee_ == value) return;
                SoftKnee_ = value;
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
        /// <summary>
        /// In dB/sec mode each new TimeConstant becomes the ceiling for Decay; for example,
        /// TimeConstant = 500 sets DecayMax to 500.
        /// </summary>
        public int TimeConstant
        {
            get { return timeConstant; }
            set
            {
                if (timeConstant == value) return;
                timeConstant = value;
                _notifyPropertyChange(nameof(TimeConstant));
                if (IsDBps &&validateTcanddecay)
                {
                    DecayMax = TimeConstant;
                }
            }
        }
        /// <summary>
        /// The mirror of TimeConstant: in milliseconds mode each new Decay becomes the ceiling for
        /// TimeConstant.
        /// </summary>
        public int Decay
        {
            get { return decay; }
            set
            {
                if (decay == value) return;
                decay = value;
                _notifyPropertyChange(nameof(Decay));
                if (!IsDBps && validateTcanddecay)
                {
                    TimeConstantMax = Decay;
                }
            }
        }
        public int Hold
        {
            get { return hold; }
            set
            {
                if (hold == value) return;
                hold = value;
                _notifyPropertyChange(nameof(Hold));
            }
        }
        /// <summary>
        /// Compared as a double; the int values assigned from TimeConstant and Decay convert
        /// exactly.
        /// </summary>
        public double DecayMax
        {
            get { return decayMax; }
            set
            {
                if (decayMax == value) return;
                decayMax = value;
                _notifyPropertyChange("DecayMax");
            }
        }
        public double TimeConstantMax
        {
            get { return timeConstantMax; }
            set
            {
                if (timeConstantMax == value) return;
                timeConstantMax = value;
                _notifyPropertyChange("TimeConstantMax");
            }
        }

        /// <summary>
        /// Update the X axis range when the min/max values are to be updated.
        /// Hence rebuild the chart coordinates in accordance.
        /// </summary>
        void UpdateNumPoints()
        {
            // Step = (Xmax - Xmin) / EditablePoints with integer division; for example, (6 - -90)
            // / 6 = 16 gives seven points from -90 to 6 with Y = X. If Xmax is below Xmin the loop
            // adds nothing, and an EditablePoints of zero throws DivideByZeroException.
            int xstep = (Xmax - Xmin) / EditablePoints;
            ChartValues<ObservablePoint> coordinates = new ChartValues<ObservablePoint>();
            ObservableCollection<double> table = new ObservableCollection<double>();
            for (int x = Xmin; x <= Xmax; x += xstep)
            {
                ObservablePoint co = new ObservablePoint
                {
                    X = x,
                    Y = x
                };
                coordinates.Add(co);
            }

            // Assigns a copy, so the property holds a new collection instance, and the setter
            // always announces it.
            CoordinatesChartValues = new ChartValues<ObservablePoint>(coordinates);
        }

        /// <summary>
        /// Label strings that the setters and the view's click handlers compare by value to pick
        /// the displayed unit and knee mode.
        /// </summary>
        public static readonly string RMSTCInMilliSec = "RMS Time Constant (milliseconds)";
        public static readonly string RMSTCInDBPerSec = "RMS Time Constant (dB/sec)";
        public static readonly string DecayInMilliSec = "Hold/Decay time Constant (milliseconds)";
        public static readonly string DecayInDBPerSec = "Hold/Decay time Constant (dB/sec)";
        public static readonly string SoftKneeChosen = "Soft knee (smooth transition)";
        public static readonly string SoftKneeNotChosen = "Hard knee (sharp transition)";

        public MinimizedViewModel(int numpoints, int xmax, int xmin, int ymax, int ymin, int editablePoints, ChartValues<ObservablePoint> coordinates, ObservableCollection<double> ybyxratio)
        {
            // Each assignment runs a setter, so the bound setters rebuild the curve from the
            // fields set so far, starting from the defaults. CoordinatesChartValues = coordinates
            // then replaces the rebuilt curve.
            NumPoints = numpoints;
            Xmax = xmax;
            Ymax = ymax;
            Xmin = xmin;
            Ymin = ymin;
            EditablePoints = editablePoints;
            CoordinatesChartValues = coordinates;
            Table = ybyxratio;
            // Registers a lock so that WPF bindings can access the table when it is changed from
            // other threads.
            BindingOperations.EnableCollectionSynchronization(Table, tbllock);
            BindingOperations.EnableCollectionSynchronization(ybyxratio, rmslock);
        }
        /// <summary>
        /// The field defaults match what the view passes in, so the rebuilds during construction
        /// use a 96 dB range split into 6 steps.
        /// </summary>
        private ObservableCollection<double> ybyxratio = new ObservableCollection<double>();
        private ChartValues<ObservablePoint> coordinates = new ChartValues<ObservablePoint>();
        private int numPoints = 32;
        private int editablePoints = 6;
        private int xmax = 6;
        private int xmin = -90;
        private int ymax = 6;
        private int ymin = -90;
        private readonly object tbllock = new object();
        private readonly object rmslock = new object();
        /// <summary>
        /// 8686 is the limit IsDBps uses for dB/sec; it uses 10000 in milliseconds.
        /// </summary>
        double timeConstantMax = 8686, decayMax = 8686;
        /// <summary>
        /// Gates the link between limits in the TimeConstant and Decay setters; the IsDBps setter
        /// sets it to true.
        /// </summary>
        bool validateTcanddecay = true;
    }
}
