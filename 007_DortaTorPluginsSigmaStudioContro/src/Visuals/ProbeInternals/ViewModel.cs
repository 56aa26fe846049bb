namespace DortaTor.Plugins.SigmaStudioControls.Visuals.ProbeInternals
{
    using DortaTor.TypeDefinitions.Data;
    using LiveCharts;
    using LiveCharts.Configurations;
    using LiveCharts.Defaults;
    using LiveCharts.Wpf;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// View model for probe UI
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        #region Properties

        private double xaxisMin;
        private double xaxisMax;
        private double magMin;
        private double magMax;
        private double phaseMin;
        private double phaseMax;
        
        private bool isMagSelectedDisplayType;
        private bool isPhaseSelectedDisplayType;

        private string selectedDisplayType;

        private Visibility magnitudeAxisVisibility;        
        private Visibility phaseAxisVisibility;

        private string yAxisMagTitle;
        private string yAxisPhaseTitle;

        private uint numChannels;

        /// <summary>
        /// Series which will plot the FFT or IFFT results
        /// </summary>
        private readonly SeriesCollection mainSeries;

        /// <summary>
        /// Base of log plot
        /// </summary>
        private double logBase;

        /// <summary>
        /// Formatter for converting log values to display values on the chart
        /// </summary>
        private Func<double, string> formatter;

        /// <summary>
        /// Series which will plot the FFT or IFFT results
        /// </summary>
        public SeriesCollection Series
        {
            get
            {
                return this.mainSeries;
            }
        }

        /// <summary>
        /// Gets or sets the chart log base
        /// </summary>
        public double LogBase
        {
            get
            {
                return this.logBase;
            }
            set
            {
                this.logBase = value;
            }
        }

        /// <summary>
        /// Gets or sets the chart formatter
        /// </summary>
        public Func<double, string> Formatter
        {
            get
            {
                return this.formatter;
            }
            set
            {
                this.formatter = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum X axis value from the UI
        /// </summary>
        public double XAxisMin
        {
            get
            {
                return this.xaxisMin;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.xaxisMin != value2)
                {
                    this.xaxisMin = value2;
                    // XAxisMinGraph is notified too, so a view bound to the graph value is told
                    // that it changed.
                    this.NotifyPropertyChange("XAxisMin");
                    this.NotifyPropertyChange("XAxisMinGraph");
                }
            }
        }

        /// <summary>
        /// Gets the XAxisMin value for displaying on the chart
        /// </summary>
        /// <remarks> Differs from XAxisMin, which is the value received from the UI, in that 
        /// this value is log-scaled. This value can be bound to the chart and will display
        /// correctly</remarks>
        public double XAxisMinGraph
        {
            get
            {
                // The log is only defined for positive values. An XAxisMin of 0 gives negative
                // infinity and a negative value gives NaN, so the axis bounds must stay above
                // zero. With base 10, the default 10 Hz maps to 1 and 20000 Hz maps to about 4.30.
                return Math.Log(xaxisMin, this.LogBase);
            }           
        }

        /// <summary>
        /// Gets or sets the maximum X axis value from the UI
        /// </summary>
        public double XAxisMax
        {
            get
            {
                return this.xaxisMax;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.xaxisMax != value2)
                {
                    this.xaxisMax = value2;
                    this.NotifyPropertyChange("XAxisMax");
                    this.NotifyPropertyChange("XAxisMaxGraph");
                }
            }
        }

        /// <summary> 
        /// Gets the XAxisMax value for displaying on the chart
        /// </summary>
        /// <remarks> Differs from XAxisMax, the value received from the UI, in that 
        /// this value is log-scaled. This value can be bound to the chart and will display
        /// correctly.</remarks>
        public double XAxisMaxGraph
        {
            get
            {
                return Math.Log(this.xaxisMax, this.LogBase);
            }            
        }

        /// <summary>
        /// Gets or sets the minimum magnitude (dB)
        /// </summary>
        public double MagnitudeMin
        {
            get
            {
                return this.magMin;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.magMin != value2)
                {
                    this.magMin = value2;
                    this.NotifyPropertyChange("MagnitudeMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum magnitude (dB)
        /// </summary>
        public double MagnitudeMax
        {
            get
            {
                return this.magMax;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.magMax != value2)
                {
                    this.magMax = value2;
                    this.NotifyPropertyChange("MagnitudeMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets the minimum phase value (deg)
        /// </summary>
        public double PhaseMin
        {
            get
            {
                return this.phaseMin;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.phaseMin != value2)
                {
                    this.phaseMin = value2;
                    this.NotifyPropertyChange("PhaseMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum phase value (deg)
        /// </summary>
        public double PhaseMax
        {
            get
            {
                return this.phaseMax;
            }

            set
            {
                double value2 = Convert.ToDouble(value);
                if (this.phaseMax != value2)
                {
                    this.phaseMax = value2;
                    this.NotifyPropertyChange("PhaseMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text string displayed on the magnitude y axis
        /// </summary>
        public string MagnitudeTitle
        {
            get
            {
                return this.yAxisMagTitle;
            }

            set
            {
                if (this.yAxisMagTitle != value)
                {
                    this.yAxisMagTitle = value;
                    this.NotifyPropertyChange("MagnitudeTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text string displayed on the phase y axis
        /// </summary>
        public string PhaseTitle
        {
            get
            {
                return this.yAxisPhaseTitle;
            }

            set
            {
                if (this.yAxisPhaseTitle != value)
                {
                    this.yAxisPhaseTitle = value;
                    this.NotifyPropertyChange("PhaseTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of valid display types
        /// </summary>
        public ICollection<string> DisplayTypes {get; set;}

        /// <summary>
        /// Gets or sets whether the magnitude is displayed
        /// </summary>
        public bool IsMagnitudeSelected
        {
            get
            {
                return this.isMagSelectedDisplayType;
            }

            set
            {
                if (isMagSelectedDisplayType != value)
                {
                    this.isMagSelectedDisplayType = value;
                    NotifyPropertyChange("IsMagnitudeSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the phase is displayed
        /// </summary>
        public bool IsPhaseSelected
        {
            get
            {
                return this.isPhaseSelectedDisplayType;
            }

            set
            {
                if (isPhaseSelectedDisplayType != value)
                {
                    this.isPhaseSelectedDisplayType = value;
                    NotifyPropertyChange("IsPhaseSelected");
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the magnitude axis
        /// </summary>
        public System.Windows.Visibility MagnitudeAxisVisibility
        {
            get
            {
                return this.magnitudeAxisVisibility;
            }

            set
            {
                if (value != this.magnitudeAxisVisibility)
                {
                    this.magnitudeAxisVisibility = value;
                    NotifyPropertyChange("MagnitudeAxisVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the phase axis
        /// </summary>
        public System.Windows.Visibility PhaseAxisVisibility
        {
            get
            {
                return this.phaseAxisVisibility;
            }

            set
            {
                if (value != this.phaseAxisVisibility)
                {
                    this.phaseAxisVisibility = value;
                    NotifyPropertyChange("PhaseAxisVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the total number of channels being displayed
        /// </summary>
        public System.UInt32 NumChannels
        {
            get
            {
                return this.numChannels;
            }

            set
            {
                // if the number of channels to display is being increased, we don't need to do
                // anything. the new data can just be added to the plot as it arrives.
                // but if the number of channels is being decreased, then we need to remove old
                // data from the plot or else it will stay forever
                if (value != this.numChannels)
                {
                    // The new count is stored before the trimming loop, because the loop compares
                    // against this field.
                    this.numChannels = value;
                    NotifyPropertyChange("NumChannels");

                    // delete plotted values that exceed the numChannels value
                    int index = this.Series.Count / 2;
                    while (index > this.numChannels)
                    {
                        // Only when the magnitude series for this channel exists are both of its
                        // series removed, so a channel that was never plotted is skipped without
                        // touching the collection.
                        if (this.Series.Any((t) =>
                            ((t is LineSeries) &&
                                ((t as LineSeries).Name == "complexArray" + (index - 1).ToString()))))
                        {
                            // Removal must go by name and not by position, because series are
                            // added in arrival order and a cleared channel leaves a gap in the
                            // collection.
                            Series.Remove(Series.Where
                                (t => (t as LineSeries).Name == "complexArray" + (index - 1).ToString()).FirstOrDefault());
                            Series.Remove(Series.Where
                                (t => (t as LineSeries).Name == "complexArrayML" + (index - 1).ToString()).FirstOrDefault());
                        }
                        index--;
                    }

                    // NOTES
                    // indexed series map as follows:
                    // complexArray0 --> channel 0 magnitude                                                        
                    // complexArrayML0 --> channel 0 phase/angle
                    // complexArray1 --> channel 1 magnitude                                                        
                    // complexArrayML1 --> channel 1 phase/angle
                    // complexArray2 --> channel 2 magnitude                                                        
                    // complexArrayML2 --> channel 2 phase/angle
                    //...and so on, for as many channels as the widget is configured to plot
                }
            }
        }

        /// <summary>
        /// Gets or sets the display type
        /// </summary>
        public string SelectedType
        {
            get
            {
                return this.selectedDisplayType;
            }

            set
            {
                if (this.selectedDisplayType != value)
                {
                    this.selectedDisplayType = value;

                    // Any value other than the three listed leaves the selection flags,
                    // visibilities and titles as they were, but the new string is still stored and
                    // the chart is still toggled.
                    if (this.selectedDisplayType == "Magnitude")
                    {
                        IsMagnitudeSelected = true;
                        IsPhaseSelected = false;
                        MagnitudeAxisVisibility = System.Windows.Visibility.Visible;
                        PhaseAxisVisibility = System.Windows.Visibility.Hidden;

                        this.MagnitudeTitle = "Magnitude [dB]";
                        this.PhaseTitle = string.Empty;
                    }
                    else if (this.selectedDisplayType == "Phase")
                    {
                        IsMagnitudeSelected = false;
                        IsPhaseSelected = true;
                        MagnitudeAxisVisibility = System.Windows.Visibility.Hidden;
                        PhaseAxisVisibility = System.Windows.Visibility.Visible;

                        this.MagnitudeTitle = string.Empty;
                        this.PhaseTitle = "Phase [deg]";
                    }
                    else if (this.selectedDisplayType == "Both")
                    {
                        IsMagnitudeSelected = true;
                        IsPhaseSelected = true;
                        MagnitudeAxisVisibility = System.Windows.Visibility.Visible;
                        PhaseAxisVisibility = System.Windows.Visibility.Visible;

                        this.MagnitudeTitle = "Magnitude [dB]";
                        this.PhaseTitle = "Phase [deg]";
                    }

                    // This runs after the flags are updated, because toggleDisplayTypesOnChart
                    // reads IsMagnitudeSelected and IsPhaseSelected to hide or show every series.
                    this.toggleDisplayTypesOnChart();

                    NotifyPropertyChange("SelectedType");
                }
            }
        }
        #endregion Properties

        public ViewModel()
        {
            // default values
            this.XAxisMin = 10;
            this.XAxisMax = 20000;
            this.MagnitudeMin = -15;
            this.MagnitudeMax = 15;
            this.PhaseMin = -4;
            this.PhaseMax = 4;

            this.IsMagnitudeSelected = true;
            // The backing field is set directly, which skips the SelectedType setter logic. The
            // matching state is instead set by hand here: the IsMagnitudeSelected,
            // PhaseAxisVisibility and title lines must agree with "Magnitude".
            this.selectedDisplayType = "Magnitude";

            this.PhaseAxisVisibility = System.Windows.Visibility.Hidden;

            this.MagnitudeTitle = "Magnitude [dB]";
            this.PhaseTitle = string.Empty;
            
            // The field is set directly because the setter would try to trim Series before it
            // exists.
            this.numChannels = 1;
            this.mainSeries = new SeriesCollection();

            // Populates the "Display" combobox options
            ICollection<string> displayTypes = new Collection<string>()
            {
                "Magnitude",
                "Phase",
                "Both"
            };

            this.DisplayTypes = displayTypes;

            // configure log chart
            this.LogBase = 10;
            // bind Formatter to a function that will transform the x axis value from the log-domain back to the linear-domain
            this.Formatter = value => Math.Pow(this.LogBase, value).ToString();

            // Allows series to define a chart in correct log-domain.
            // This points Y values to where we configured them to point, and makes X 
            //  the logarithm of a property
            var dayConfig = LiveCharts.Configurations.Mappers.Xy<ObservablePoint>()
                                    .X((point) => Math.Log(point.X, this.LogBase))
                                    .Y((point) => point.Y);
            // This replaces the collection created earlier in the constructor, so every series
            // added later uses the log mapper. The first collection is never handed out, since no
            // binding has read Series yet.
            mainSeries = new SeriesCollection(dayConfig);
                        
        }

        /// <summary>
        /// Handles receipt of complex arrays from backend and plots the points on the chart
        /// </summary>
        /// <param name="arrays"> A list of complex arrays </param>
        /// <exception cref="InvalidOperationException"> Thrown if objects traversed in predicates are not as expected</exception>
        public void ReceiveSeries(ICollection<ComplexArray> arrays)
        {
            int i = 0;

            // Two series per channel means more than twice as many series as incoming arrays
            // points to a leftover layout. Clearing lets every channel be redrawn as new line
            // series.
            if (this.Series.Count > 2 * arrays.Count)
            {
                //if we're trying to plot more points than expected, it probably means that we are plotting a different widget
                //because both magnitude and angle need to be plotted simultaneously, we can compare to 2*arrays
                // and if we find that it is indeed the case, clear the plotted points and start from the beginning.
                this.Series.Clear();
            }

            // The position in the collection is the channel number. The i-th array always updates
            // the series named with suffix i, so callers must keep channel order stable between
            // calls.
            foreach (ComplexArray a in arrays)
            {
                // A null entry clears that channel's two series while leaving the others
                // untouched. i is still advanced below, so later channels keep their numbers.
                if (a == null) // received a null message to clear plot. this happens at chip disconnection
                {
                    if (this.Series.Any((t) => ((t is LineSeries) && (t as LineSeries).Name == "complexArray" + i.ToString())))
                    {
                        this.Series.Remove(this.Series.Where
                            (t => (t as LineSeries).Name == "complexArray" + i.ToString()).FirstOrDefault());
                        this.Series.Remove(this.Series.Where
                            (t => (t as LineSeries).Name == "complexArrayML" + i.ToString()).FirstOrDefault());
                    }
                }
                else
                {
                    // An existing magnitude series is updated in place. Otherwise both series for
                    // the channel are created, which assumes the phase series is either present
                    // with it or absent with it.
                    if (this.Series.FirstOrDefault((t) => (t is LineSeries) && (t as LineSeries).Name == "complexArray" + i.ToString()) is LineSeries)
                    {
                        this.drawSeriesScatterPlot(a, i);
                    }
                    else
                    {
                        this.drawSeriesLinePlot(a, i);
                    }
                }
                // The increment sits outside both branches so that null and non-null entries each
                // use up one channel index.
                i++;
            }            
        }


        /// <summary>
        /// Configures the UI properties using the values received in a JSON object on load
        /// </summary>
        /// <param name="objectNameToUpdate"> Name of the model property to set </param>
        /// <param name="pluginPropertyValue"> Value to set the model property to </param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            Type type = this.GetType();
            PropertyInfo[] piArray = type.GetProperties();
            // The match is by exact, case-sensitive public property name. An unknown name is
            // ignored, and SingleOrDefault throws if two public properties share the name.
            PropertyInfo pi = piArray.SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pi != null)
            {
                // Numeric configuration values may arrive in a different boxed type, for example a
                // long from JSON. They are converted for int and uint (NumChannels). Every other
                // type is assigned as is and must already match the property type, or SetValue
                // throws.
                if (pi.PropertyType == typeof(int))
                {
                    pi.SetValue(this, Convert.ToInt32(pluginPropertyValue, CultureInfo.InvariantCulture));
                    return;
                }
                else if (pi.PropertyType == typeof(uint))
                {
                    // Setting NumChannels this way goes through its setter, so surplus channel
                    // series are removed as well.
                    pi.SetValue(this, Convert.ToUInt32(pluginPropertyValue, CultureInfo.InvariantCulture));
                    return;
                }
                else
                {
                    pi.SetValue(this, pluginPropertyValue);
                }
            }
            
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Gets or sets the event listed in INotifyPropertyChanged interface
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Provides an alert to the UI whenever properties in this class are changed
        /// </summary>
        /// <param name="propertyName"> Name of the property that was changed </param>
        public void NotifyPropertyChange(string propertyName)
        {
            // Copying the delegate before the null check keeps a handler that unsubscribes between
            // the check and the call from causing a null dereference.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Adds complexArrays to the line plot
        /// </summary>
        /// <param name="a"> A ComplexArray of FFT/IFFT points </param>
        /// <param name="i">Indexer used to identify plot elements on the screen. Used to create a unique 
        /// handle to the element, at plot time</param>
        /// <remarks> For more implementation details, see https://beta.lvcharts.net/#/WPF/CartesianAxisRanges, which was
        /// used heavily in the development of this functionality </remarks>
        private void drawSeriesLinePlot(ComplexArray a, int i)
        {
            // get FFT/IFFT points and separate them into real and imag parts
            // the x values are translated to log domain by the chart mapper
            double[] linearMag = a.AbsArray;
            double[] xValuesRaw = a.wArray;
            double[] linearAngles = a.Angle(true);

            // magnitudes are already converted to dB, do not perform dB conversion

            // angles need to be adjusted to degrees if the user has set us to degree mode
            linearAngles = RadianToDegConversion(linearAngles, "Rad");

            ChartValues<ObservablePoint> points;

            // add magnitude chart
            points = new ChartValues<ObservablePoint>();
            // The loop is bounded by the frequency array, so AbsArray and the angle array must be
            // at least as long as wArray, or an IndexOutOfRangeException is thrown.
            for (int j = 0; j < xValuesRaw.Length; j++)
            {
                points.Add(new ObservablePoint(xValuesRaw[j], linearMag[j]));
            }

            LineSeries result = new LineSeries
            {
                Fill = Brushes.Transparent,
                PointGeometrySize = 0,
                Values = points,
                Name = "complexArray" + i.ToString(),
                Title = "Channel " + i.ToString() + " [dB]",
                ScalesYAt = 0,
                StrokeThickness = 2
            };

            this.Series.Add(result);

            //add angle chart
            points = new ChartValues<ObservablePoint>();
            for (int j = 0; j < xValuesRaw.Length; j++)
            {
                points.Add(new ObservablePoint(xValuesRaw[j], linearAngles[j]));
            }

            LineSeries result2 = new LineSeries
            {
                Fill = Brushes.Transparent,
                PointGeometrySize = 0,
                Values = points,
                Name = "complexArrayML" + i.ToString(),
                Title = "Channel " + i.ToString() + " [deg]",
                ScalesYAt = 1,
                StrokeThickness = 2
            };

            this.Series.Add(result2);

            // New series start visible, so they are toggled at once to match the current
            // Magnitude, Phase or Both choice.
            this.toggleDisplayTypesOnChart();

        }

        /// <summary>
        /// Shows/hides charts based on user choices (Magnitude, Phase, or Both)
        /// </summary>
        private void toggleDisplayTypesOnChart()
        {
            // Every element is cast to LineSeries. Any other series type in the collection would
            // throw an InvalidCastException.
            foreach (LineSeries ls in this.Series)
            {
                // Axis 0 carries magnitude and axis 1 carries phase. Any series with an axis other
                // than 0 is treated as phase.
                if (ls.ScalesYAt == 0) // magnitude completion
                {
                    ls.Visibility = IsMagnitudeSelected == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                }
                else
                {
                    ls.Visibility = IsPhaseSelected == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Possibly converts angles from radians to degrees, if selected in the settings
        /// </summary>
        /// <param name="angleDataRaw">An array of phases (radian)</param>
        /// <param name="magAngle">The phase units, currently supports radians (Rad) or degrees (Deg)</param>
        /// <returns>An array of phases in the selected units</returns>
        private double[] RadianToDegConversion(double[] angleDataRaw, string magAngle)
        {
            if (magAngle == "Rad")
            {
                // Any unit string other than "Rad" converts in place, which changes the caller's
                // array as well as returning it. For example, pi becomes 180.
                return angleDataRaw;
            }

            for (int i = 0; i < angleDataRaw.Length; i++)
            {
                // Y-Axis: ML or Angle: convert it to degrees
                angleDataRaw[i] = (180 * angleDataRaw[i]) / Math.PI;
            }
            return angleDataRaw;
        }

        /// <summary>
        /// Draws a series of oringinal plot points
        /// </summary>
        /// <param name="a"> A Complex array </param>
        /// <param name="i"> An integer index used to identify the plot element on the screen. Used to create a unique 
        /// handle to the element, at plot time</param>
        /// <remarks>Replaces the magnitude or angle values in the chart series collection,
        /// for a given channel if such series exist </remarks>
        /// <exception cref="InvalidOperationException"> Thrown if objects traversed in predicates are not as expected</exception>        
        private void drawSeriesScatterPlot(ComplexArray a, int i)
        {
            double[] linearMag = a.AbsArray;
            double[] xValuesRaw = a.wArray;
            double[] linearAngles = a.Angle(true);

            // magnitudes are already converted to dB, do not perform dB conversion

            // angles need to be adjusted to degrees if the user has set us to degree mode
            linearAngles = RadianToDegConversion(linearAngles, "Rad");

            // find line series which is handling magnitude for current series ("current" is defined by the iterator)
            // and update it with new values to display
            LineSeries xln = this.Series.FirstOrDefault((t) => (t is LineSeries) && (t as LineSeries).Name == "complexArray" + i.ToString() && (t as LineSeries).ScalesYAt == 0) as LineSeries;
            if (xln != null)
            {
                ChartValues<ObservablePoint> xpoints = new ChartValues<ObservablePoint>();
                for (int j = 0; j < xValuesRaw.Length; j++)
                {
                    xpoints.Add(new ObservablePoint(xValuesRaw[j], linearMag[j]));
                }
                // Swapping in a new ChartValues instance replaces the whole curve in a single
                // change, instead of firing one notification per point.
                xln.Values = xpoints;
                // Updated curves are drawn at 1.5 while newly created ones use 2, so the thickness
                // changes after the first update.
                xln.StrokeThickness = 1.5;
            }

            // find line series which is handling angle for current series ("current" is defined by the iterator)
            // and update it with new values to display
            LineSeries yln = this.Series.FirstOrDefault((t) => (t is LineSeries) && (t as LineSeries).Name == "complexArrayML" + i.ToString() && (t as LineSeries).ScalesYAt == 1) as LineSeries;
            if (yln != null)
            {
                ChartValues<ObservablePoint> ypoints = new ChartValues<ObservablePoint>();
                for (int j = 0; j < xValuesRaw.Length; j++)
                {
                    ypoints.Add(new ObservablePoint(xValuesRaw[j], linearAngles[j]));
                }
                yln.Values = ypoints;
                yln.StrokeThickness = 1.5;
            }
        }

    }
}
