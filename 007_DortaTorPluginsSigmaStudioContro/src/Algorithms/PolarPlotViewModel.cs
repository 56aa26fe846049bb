/*
 * Holds the settings and data behind a polar chart: angle and gain grid limits, label and format
 * options, the number of plotted points and a refresh timer. Each property setter raises
 * PropertyChanged so bound views update, and a DispatcherTimer flips Start on every tick as the
 * refresh signal. The timer exists only after RefreshTime has been set. ReadEnable then starts or
 * stops it, while setting RefreshTime turns reading off and builds a new, stopped timer. AddPoints
 * fills ChartDataSource with points spaced evenly around 360 degrees, and
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad restores saved double and bool values by
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public class PolarPlotViewModel : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Defaults are written to the fields, not the properties, so no notifications fire and no
        /// timer is built here. UpperLimitGain stays at 0, which gives a gain range from 0 down to
        /// -90.
        /// </summary>
        public PolarPlotViewModel()
        {
            //Default values of properties
            mGridCircleSpacing = 30;
            mLowerMagLimit = -90;
            mMagInterval = 3;
            mNumberOfPoints = "50";
            mNumberOfPointsList = new ObservableCollection<string>();
            mSampleTimer = 1000;
            mStepSize = 10;
            strFormatString1 = "15";
            strFormatString2 = "13";
            ChartDataSource = new ObservableCollection<ChartDataHolder>();

            //Points to be added on polar chart
            NumberOfPointsList = new ObservableCollection<string>
            {
               "200","100","50","25"
            };

        }


        /// <summary>
        /// angle between radial grid lines
        /// </summary>
        private double mGridCircleSpacing;
        public double AngleDivision
        {
            get
            {
                return mGridCircleSpacing;
            }
            set
            {
                mGridCircleSpacing = value;

                NotifyPropertyChange(nameof(AngleDivision));
            }
        }

        private string strFormatString1;
        public string FormatString1
        {
            get
            {
                return strFormatString1;
            }
            set
            {
                // The two format values always sum to 28, and this equality check ends their
                // mutual update: setting "12" here sets FormatString2 to "16", whose setter sets
                // this back to "12", which matches and stops. A value that is not an integer makes
                // int.Parse throw after the new value has already been stored and announced.
                if (strFormatString1 != value)
                {
                    strFormatString1 = value;
                    NotifyPropertyChange(nameof(FormatString1));

                    FormatString2 = (28-int.Parse(FormatString1)).ToString();
                }
                
            }
        }
        private string strFormatString2;
        public string FormatString2
        {
            get
            {
                return strFormatString2;
            }
            set
            {
                // Mirror of FormatString1; the defaults 15 and 13 already sum to 28, so neither
                // setter runs at construction.
                if (strFormatString2 != value)
                {
                    strFormatString2 = value;
                    NotifyPropertyChange(nameof(FormatString2));
                    FormatString1 = (28-int.Parse(FormatString2)).ToString();
                }
                
            }
        }
        /// <summary>
        /// enables/disables reading
        /// </summary>
        private bool mStart;
        public bool ReadEnable
        {
            get
            {
                return mStart;
            }
            set
            {
                // Setting true starts the timer and false stops it, but only once RefreshTime has
                // created a timer. Before that, this just stores the flag.
                mStart = value;
                NotifyPropertyChange(nameof(ReadEnable));

                ConfigTimer();
            }
        }
        /// <summary>
        /// max gain/magnitude
        /// </summary>
        private double mMaxMagLimit;
        public double UpperLimitGain
        {
            get
            {                
                return mMaxMagLimit;
            }
            set
            {              
                mMaxMagLimit = value;
                NotifyPropertyChange(nameof(UpperLimitGain));
            }
        }
        /// <summary>
        /// mini gain/magnitude
        /// </summary>
        private double mLowerMagLimit;
        public double LowerLimitGain
        {
            get
            {                
                return mLowerMagLimit;
            }
            set
            {              
                mLowerMagLimit = value;
                NotifyPropertyChange(nameof(LowerLimitGain));
            }
        }
        /// <summary>
        /// interval b/w each consecutive grid
        /// </summary>
        private double mMagInterval;
        public double GainDivisions
        {
            get
            {                
                return mMagInterval;
            }
            set
            {              
                mMagInterval = value;
                NotifyPropertyChange(nameof(GainDivisions));
            }
        }
        /// <summary>
        /// effective spacing between two magnitude axis grids
        /// </summary>
        private double mStepSize;
        public double EffectiveGridSpacing
        {
            get
            {
                // The getter recomputes from the gain limits and GainDivisions on each read, so a
                // value given to the setter is replaced the next time it is read. With the
                // defaults, (0 - (-90)) / 3 = 30. A GainDivisions of 0 gives an infinite or NaN
                // result in double arithmetic rather than an exception.
                mStepSize = Math.Round((UpperLimitGain - LowerLimitGain) / mMagInterval, 2);

                return mStepSize;
            }
            set
            {
                mStepSize = value;
                NotifyPropertyChange(nameof(EffectiveGridSpacing));

            }
        }
        /// <summary>
        /// shows/hides the magnitude labels
        /// </summary>
        private bool mShowMagLabels;
        public bool ShowMagLabels
        {
            get
            {
                return mShowMagLabels;
            }
            set
            {
                mShowMagLabels = value;
                NotifyPropertyChange(nameof(ShowMagLabels));
            }
        }
        /// <summary>
        /// points are added on the polar chart
        /// </summary>
        private string mNumberOfPoints;
        /// <summary>
        /// Kept as text to match the choices in NumberOfPointsList. AddPoints and AddPoints_new
        /// parse it with Double.Parse, so it must hold a number when they run.
        /// </summary>
        public string NumberOfPoints
        {
            get
            {
                return mNumberOfPoints;
            }
            set
            {
                mNumberOfPoints = value;
                NotifyPropertyChange(nameof(NumberOfPoints));

            }
        }
        /// <summary>
        /// points are added on the polar chart
        /// </summary>
        private ObservableCollection<string> mNumberOfPointsList;
        public ObservableCollection<string> NumberOfPointsList
        {
            get
            {
                return mNumberOfPointsList;
            }
            set
            {
                mNumberOfPointsList = value;
                NotifyPropertyChange(nameof(NumberOfPointsList));
            }
        }

        /// <summary>
        /// refresh time
        /// </summary>
        private double mSampleTimer;
        public double RefreshTime
        {
            get
            {
                return mSampleTimer;
            }
            set
            {
                // Turning ReadEnable off first stops the running timer before it is replaced. The
                // new timer is left stopped, so reading stays off until ReadEnable is set to true
                // again.
                ReadEnable = false;
                mSampleTimer = value;
                NotifyPropertyChange(nameof(RefreshTime));
                ConfigureTimer();                
            }
        }
        /// <summary>
        /// chart data
        /// </summary>
        private ObservableCollection<ChartDataHolder> mChartDataSource;
        public ObservableCollection<ChartDataHolder> ChartDataSource
        {
            get
            {
                return mChartDataSource;
            }
            set
            {
                mChartDataSource = value;
                NotifyPropertyChange(nameof(ChartDataSource));
            }
        }
        /// <summary>
        /// toggled on each timer tick
        /// </summary>
        private bool nSampleRateTimer;
        public bool Start
        {
            get
            {
                return nSampleRateTimer;
            }
            set
            {
                // The value carries no meaning of its own. Each tick inverts it, and listeners
                // treat the PropertyChanged event for Start as a request to refresh.
                nSampleRateTimer = value;
                
                NotifyPropertyChange("Start");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// update properties on UI
        /// </summary>
        /// <param name="propertyName"></param>
        public void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region SAVING/RESTORING VALUES
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only public double and bool properties are restored. Names that match properties of
            // other types, such as the string NumberOfPoints, or that match no property, are
            // skipped silently. Setters run normally, so restoring ReadEnable starts the timer if
            // one exists and restoring RefreshTime turns reading off, which makes the order of
            // calls matter.
            var pi = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pi != null)
            {
                if (pi.PropertyType == typeof(double))
                {
                    pi.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                }
                else if (pi.PropertyType == typeof(bool))
                {
                    pi.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
                }
            }
        }
        #endregion
        /// <summary>
        /// points on polar chart
        /// </summary>
        public void AddPoints()
        {
            // With 50 points each step is 360 / 50 = 7.2 degrees, giving angles 7.2, 14.4 and so
            // on up to 360. Every point sits at the fixed value 0.9.
            ChartDataSource.Clear();
            for (int i = 1; i <= Double.Parse(NumberOfPoints); i++)
            {
                ChartDataSource.Add(new ChartDataHolder(.9, (360 / Double.Parse(NumberOfPoints)) * i));
            }
        }

        /// <summary>
        /// Builds a descending list of NumberOfPoints values that starts one step below
        /// UpperLimitGain, with a step of (max - min) / GainDivisions. With 0, -90 and 3 the step
        /// is 30 and the list runs -30, -60, -90, -120, continuing past the lower limit whenever
        /// more points than divisions are requested.
        /// </summary>
        private List<double> AddPoints_new()
        {
            double max = UpperLimitGain;
            double min = LowerLimitGain;
            double divisions = GainDivisions;
            List<double> rng = new List<double>();
            double Step = (max - min) / divisions;
            double current = max;


            int i=0;

            for (i = 0; i < Double.Parse(NumberOfPoints); i++)
            {               

                current = current - Step;
                rng.Add(current);
            }
            return rng ;

        }

        /// <summary>
        /// points on polar chart
        /// </summary>
        /// <param name="magnitude"></param>
        public void AddPoints(List<double> magnitude)
        {
            ChartDataSource.Clear();
            // Plots NumberOfPoints points starting from magnitude[0], the last at 360 degrees;
            // magnitude needs at least NumberOfPoints entries.
            for (int i=1; i <= Double.Parse(NumberOfPoints); i++)
            {
                ChartDataSource.Add(new ChartDataHolder(magnitude[i - 1], (360 / Double.Parse(NumberOfPoints)) * i));
            }
        }

        
        /// <summary>
        /// timer properties
        /// </summary>
        DispatcherTimer timer;
        private void ConfigureTimer()
        {
            // Each call makes a fresh timer and replaces the field; the tick handler is attached
            // only to the new one.
            timer = new DispatcherTimer();
            //Calls dispatcherTimer_Tick method at supplied interval            
            timer.Tick += new EventHandler(dispatcherTimer_Tick);
            //Gets  timer interval            
            int interval = Convert.ToInt32(RefreshTime, System.Globalization.CultureInfo.InvariantCulture);
            // RefreshTime is in milliseconds, so 1000 gives a one-second tick. Convert.ToInt32
            // rounds fractional values to the nearest integer, with halves going to the even
            // neighbour.
            timer.Interval = new TimeSpan(0, 0, 0, 0, interval);
        }
        /// <summary>
        /// timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            Start = !Start; //signals a refresh
        }

        /// <summary>
        /// on/off the timer
        /// </summary>
        private void ConfigTimer()
        {
            if (ReadEnable)
            {
                if (timer != null)
                {
                    //Start timer
                    timer.Start();

                }
            }
            else
            {
                if (timer != null) timer.Stop();

            }
        }
    }

    /// <summary>
    /// One plotted point: Argument is the angle in degrees and Value is the radial magnitude, as
    /// AddPoints fills them. It raises no change notifications, so edits to an existing point are
    /// not pushed to bound views; AddPoints replaces the points instead.
    /// </summary>
    public class ChartDataHolder
    {
        public ChartDataHolder()
        {
        }
        public ChartDataHolder(double _value, double _argument)
        {
            Value = _value;
            Argument = _argument;
        }
        private double mArgument;
        public double Argument
        {
            get
            {
                return mArgument;
            }
            set
            {
                mArgument = value;
            }
        }
        private double mValue;
        public double Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;

            }
        }

    }

}
