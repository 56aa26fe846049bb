/*
 * Holds the plotting state for a frequency-response chart: the line series, axis ranges, axis
 * titles and whether magnitude, phase or both are shown. ReceiveSeries takes a batch of complex
 * arrays. For each one it either refreshes the values of that array's existing pair of line series
 * through UpdateSeries, or creates the pair through UpdateNewSeries, which also recomputes the Y
 * ranges. Frequencies are drawn on a logarithmic X axis: the mapper takes the log of each X, while
 * XAxisMinGraph, XAxisMaxGraph and Formatter convert between real and log values using the shared
 * LogBase. Setting SelectedType switches the flags, axis visibility and titles together, and each
 * setter that changes a value raises PropertyChanged for binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using LiveCharts.Wpf;
using LiveCharts;
using LiveCharts.Defaults;
using DortaTor.TypeDefinitions.Data;
using LiveCharts.Configurations;
using System.Collections.ObjectModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.FlyOutProbeProbeInternals
{
    /// <summary>
    /// Setters compare the new value with the stored one first, so PropertyChanged is raised only
    /// when a value really changes.
    /// </summary>
    public class ViewModel: INotifyPropertyChanged
    {
        private double _xAxisMin;
        private double _xAxisMax;
        private double _magnitudeMin;
        private double _magnitudeMax;
        private double _phaseMin;
        private double _phaseMax;
        private bool _isMagnitudeSelected;
        private bool _isPhaseSelected;
        /// <summary>
        /// Backs SelectedType; only the three strings listed in displayTypes change the display
        /// flags.
        /// </summary>
        private string _type;
        private Visibility _magnitudeAxisVisibility;
        private Visibility _phaseAxisVisibility;
        private string _magnitudeTitle;
        private string _phaseTitle;
        private readonly SeriesCollection _series;
        /// <summary>
        /// Read by the X mapper, by Formatter and by the *Graph properties; the LogBase setter
        /// raises no notification, so bound axis limits are not refreshed when it changes.
        /// </summary>
        private double logBase;
        private Func<double, string> formatter;
        private ICollection<string> displayTypes;
        public event PropertyChangedEventHandler PropertyChanged;

        public SeriesCollection Series
        {
            get
            {
                return _series;
            }
        }

        public double LogBase
        {
            get
            {
                return logBase;
            }
            set
            {
                logBase = value;

            }
        }

        /// <summary>
        /// Turns a log-scale axis value back into a frequency label: with LogBase 10, the value
        /// 4.30103 gives Math.Pow(10, 4.30103), about 20000, printed with the "N" number format.
        /// </summary>
        public Func<double, string> Formatter
        {
            get
            {
                return formatter;
            }
            set
            {
                formatter = value;
            }
        }

        public double XAxisMin
        {
            get
            {
                return _xAxisMin;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if(_xAxisMin != converted)
                {
                    _xAxisMin = converted;
                    // XAxisMinGraph is derived from XAxisMin, so both names are raised and
                    // bindings to the log value refresh as well.
                    NotifyPropertyChange(nameof(XAxisMin));
                    NotifyPropertyChange(nameof(XAxisMinGraph));
                }
            }
        }

        /// <summary>
        /// Axis limit in the same log space as the mapper's X: an XAxisMin of 10 with LogBase 10
        /// gives 1, and a minimum of zero gives negative infinity from Math.Log.
        /// </summary>
        public double XAxisMinGraph
        {
            get
            {
                return Math.Log(XAxisMin, LogBase);
            }
        }

        public double XAxisMax
        {
            get
            {
                return _xAxisMax;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if(_xAxisMax != converted)
                {
                    _xAxisMax = converted;
                    NotifyPropertyChange(nameof(XAxisMax));
                    NotifyPropertyChange(nameof(XAxisMaxGraph));
                }
            }
        }

        /// <summary>
        /// With the default XAxisMax of 20000 and LogBase 10 this is about 4.301.
        /// </summary>
        public double XAxisMaxGraph
        {
            get
            {
                return Math.Log(XAxisMax, LogBase);
            }
        }

        /// <summary>
        /// The four Y limits are written by UpdateNewSeries each time it builds a new pair of
        /// series, padded beyond the data.
        /// </summary>
        public double MagnitudeMin
        {
            get
            {
                return _magnitudeMin;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if (_magnitudeMin != converted)
                {
                    _magnitudeMin = converted;
                    NotifyPropertyChange(nameof(MagnitudeMin));
                }
            }
        }

        public double MagnitudeMax
        {
            get
            {
                return _magnitudeMax;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if (_magnitudeMax != converted)
                {
                    _magnitudeMax = converted;
                    NotifyPropertyChange(nameof(MagnitudeMax));
                }
            }
        }

        public double PhaseMin
        {
            get
            {
                return _phaseMin;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if (_phaseMin != converted)
                {
                    _phaseMin = converted;
                    NotifyPropertyChange(nameof(PhaseMin));
                }
            }
        }

        public double PhaseMax
        {
            get
            {
                return _phaseMax;
            }
            set
            {
                var converted = Convert.ToDouble(value);
                if (_phaseMax != converted)
                {
                    _phaseMax = converted;
                    NotifyPropertyChange(nameof(PhaseMax));
                }
            }
        }

        public string MagnitudeTitle
        {
            get
            {
                return _magnitudeTitle;
            }
            set
            {
                if(_magnitudeTitle != value)
                {
                    _magnitudeTitle = value;
                    NotifyPropertyChange(nameof(MagnitudeTitle));
                }
            }
        }

        public string PhaseTitle
        {
            get
            {
                return _phaseTitle;
            }
            set
            {
                if (_phaseTitle != value)
                {
                    _phaseTitle = value;
                    NotifyPropertyChange(nameof(PhaseTitle));
                }
            }
        }

        public ICollection<string> DisplayTypes
        {
            get
            {
                return displayTypes;
            }
            set
            {
                displayTypes = value;
            }
        }
        
        public bool IsMagnitudeSelected
        {
            get
            {
                return _isMagnitudeSelected;
            }
            set
            {
                if(_isMagnitudeSelected != value)
                {
                    _isMagnitudeSelected = value;
                    NotifyPropertyChange(nameof(IsMagnitudeSelected));
                }
            }
        }

        public bool IsPhaseSelected
        {
            get
            {
                return _isPhaseSelected;
            }
            set
            {
                if (_isPhaseSelected != value)
                {
                    _isPhaseSelected = value;
                    NotifyPropertyChange(nameof(IsPhaseSelected));
                }
            }
        }
        
        public Visibility MagnitudeAxisVisibility
        {
            get
            {
                return _magnitudeAxisVisibility;
            }
            set
            {
                if (value != _magnitudeAxisVisibility)
                {
                    _magnitudeAxisVisibility = value;
                    NotifyPropertyChange(nameof(MagnitudeAxisVisibility));
                }
            }
        }

        public Visibility PhaseAxisVisibility
        {
            get
            {
                return _phaseAxisVisibility;
            }
            set
            {
                if (value != _phaseAxisVisibility)
                {
                    _phaseAxisVisibility = value;
                    NotifyPropertyChange(nameof(PhaseAxisVisibility));
                }
            }
        }

        public string SelectedType
        {
            get
            {
                return _type;
            }
            set
            {
                // Each of the three display types sets both selection flags, both axis
                // visibilities and both titles, and a cleared title becomes an empty string; any
                // other string is stored and notified but leaves those six properties as they
                // were.
                if (_type != value)
                {
                    _type = value;
                    if (_type == "Magnitude")
                    {
                        IsMagnitudeSelected = true;
                        IsPhaseSelected = false;
                        MagnitudeAxisVisibility = Visibility.Visible;
                        PhaseAxisVisibility = Visibility.Hidden;
                        MagnitudeTitle = "Magnitude (dB)";
                        PhaseTitle = string.Empty;
                    }
                    else if (_type == "Phase")
                    {
                        IsMagnitudeSelected = false;
                        IsPhaseSelected = true;
                        MagnitudeAxisVisibility = Visibility.Hidden;
                        PhaseAxisVisibility = Visibility.Visible;
                        MagnitudeTitle = string.Empty;
                        PhaseTitle = "Phase (deg)";
                    }
                    else if (_type == "Magnitude and Phase")
                    {
                        IsMagnitudeSelected = true;
                        IsPhaseSelected = true;
                        MagnitudeAxisVisibility = Visibility.Visible;
                        PhaseAxisVisibility = Visibility.Visible;
                        MagnitudeTitle = "Magnitude (dB)";
                        PhaseTitle = "Phase (deg)";
                    }
                    // Raised last, after each dependent property has raised its own notification.
                    NotifyPropertyChange(nameof(SelectedType));
                }
            }
        }

        /// <summary>
        /// Constructor. This implementation of the model view is responsible for coordinating the logic pertaining to the control view.
        /// <para>The response control's display types</para>
        /// <para>The response control's axis settings, including the minimum and maximum values, whether it's magnitude or phase, or both visible, the labels</para>
        /// <para>The display settings are also performed in this view if needed. Specifically, the axis visibility and the thickness of the lines</para>
        /// </summary>
        public ViewModel()
        {
            // These go through the setters, but nothing can be subscribed to PropertyChanged
            // before the constructor returns, so no handler runs.
            XAxisMin = 10;
            XAxisMax = 20000;
            MagnitudeMin = -30;
            MagnitudeMax = 30;
            PhaseMin = -30;
            PhaseMax = 30;
            // Selection, type and titles are written to the fields directly to match the
            // "Magnitude and Phase" branch of SelectedType without running it; the two visibility
            // fields keep the enum default, Visibility.Visible.
            _isMagnitudeSelected = true;
            _isPhaseSelected = true;
            _type = "Magnitude and Phase";
            _magnitudeTitle = "Magnitude (dB)";
            _phaseTitle = "Phase (deg)";
            _series = new SeriesCollection();
            displayTypes = new Collection<string>() { "Magnitude", "Phase", "Magnitude and Phase" };
            // Both lambdas below read LogBase each time they are called, not when they are
            // created, so they follow any later LogBase value.
            LogBase = 10;
            Formatter = value => Math.Pow(LogBase, value).ToString("N");
            // Plots each point at log(X): with LogBase 10 a 1000 Hz point lands at 3 and a 20000
            // Hz point at about 4.301, while Y passes through unchanged.
            var mapper = Mappers.Xy<ObservablePoint>()
                .X(point => Math.Log(point.X, LogBase))
                .Y(point => point.Y);
            // Series returns this mapped collection; every series added later holds
            // ObservablePoint values, which is the type this mapper is configured for.
            _series = new SeriesCollection(mapper);

        }

        /// <summary>
        /// Each array owns two consecutive series, magnitude then phase, so after a batch of new
        /// arrays the collection holds twice arrays.Count series.
        /// </summary>
        public void ReceiveSeries(ICollection<ComplexArray> arrays)
        {
            //In case if the graph receives less series to display.
            while (Series.Count > arrays.Count * 2)
            {
                // Trimming from the end keeps the pairs of the first arrays: going from three
                // arrays (6 series) to two removes the last two series, so the index in each
                // remaining name still matches its position.
                Series.Remove(Series.Last());
            }

            //Loop though everything we receive, getting one at a time.
            int i = 0;
            foreach (ComplexArray compArray in arrays)
            {
                // A series is matched by "SenderName:index"; a null SenderName is matched by the
                // "C##" magnitude name used when creating.
                if(Series.FirstOrDefault(t => t is LineSeries && (t as LineSeries).Name == (compArray.SenderName == null ? "C##:" + i.ToString() + "_Magnitude" : compArray.SenderName + ":" + i.ToString())) is LineSeries)
                {
                    // Only the magnitude name is looked up here; UpdateSeries then searches for
                    // the phase series separately.
                    UpdateSeries(compArray, i); 
                }
                else
                {
                    UpdateNewSeries(compArray, i);
                }
                i++;
            }
        }

        public void NotifyPropertyChange(string propertyName)
        {
            // The null-conditional call makes a change that happens before any binding subscribes
            // do nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Initial set-up of the line series and mapping.
        /// <para>Magnitude series data is gven to series.values</para>
        /// <para>Angle series data is given to series.values, angle series is also shown in second axis</para>
        /// <para>Magnitue and angle labels and title is also given. Axis setup is also done here</para>
        /// </summary>
        /// <param name="compArray"></param>
        /// <param name="i"></param>
        private void UpdateNewSeries(ComplexArray compArray, int i)
        {
            // AbsArray, wArray and the angles are all read at the same index up to w.Length, so
            // the other two need at least as many entries as wArray.
            double[] abs = compArray.AbsArray; //Magnitude
            double[] w = compArray.wArray; //Frequency
            double[] angles = compArray.Angle(true); //Phase
            // With "UnwrapOff" the values from Angle(true) are passed through unchanged.
            angles = UnwrapAngle(angles, "UnwrapOff");

            // Seeds for the running extremes, replaced by the first sample below 100 or above
            // -100; if every magnitude lies above 100, the minimum stays at 100.
            double localMagnitudeMin = 100, localMagnitudeMax = -100, localPhaseMin = 100, localPhaseMax = -100;

            //Add magnitude angles
            ChartValues<ObservablePoint> chartv = new ChartValues<ObservablePoint>();
            for (int j = 0; j < w.Length; j++)
            {
                chartv.Add(new ObservablePoint(w[j], abs[j]));
                localMagnitudeMin = Math.Min(localMagnitudeMin, abs[j]);
                localMagnitudeMax = Math.Max(localMagnitudeMax, abs[j]);
            }
            // Magnitude scales on Y axis 0 and phase on Y axis 1; with a non-null SenderName both
            // series get the same "Sender:i" name, and only ScalesYAt tells them apart in
            // UpdateSeries.
            LineSeries magnitude = new LineSeries()
            {
                Fill = System.Windows.Media.Brushes.Transparent,
                PointGeometrySize = 0,
                Values = chartv,
                Name = compArray.SenderName == null ? "C##:" + i.ToString() + "_Magnitude" : compArray.SenderName + ":" + i.ToString(),
                Title = "Magnitude",
                ScalesYAt = 0,
                StrokeThickness = 1.5
            };
            Series.Add(magnitude);

            //Add phase angles
            ChartValues<ObservablePoint> chartvPhase = new ChartValues<ObservablePoint>();
            for (int j = 0; j < w.Length; j++)
            {
                chartvPhase.Add(new ObservablePoint(w[j], angles[j]));
                localPhaseMin = Math.Min(localPhaseMin, angles[j]);
                localPhaseMax = Math.Max(localPhaseMax, angles[j]);
            }
            LineSeries phase = new LineSeries()
            {
                Fill = System.Windows.Media.Brushes.Transparent,
                PointGeometrySize = 0,
                Values = chartvPhase,
                Name = compArray.SenderName == null ? "C##:" + i.ToString() + "_Phase" : compArray.SenderName + ":" + i.ToString(),
                Title = "Phase",
                ScalesYAt = 1,
                StrokeThickness = 1.5
            };
            Series.Add(phase);

            //Change the labels for the axis for each magnitude and angles
            PhaseMin = i == 0 ? Math.Round(localPhaseMin - 1) : Math.Min(PhaseMin, Math.Round(localPhaseMin - 1)); //Adding more space for the graph
            PhaseMax = i == 0 ? Math.Round(localPhaseMax + 1) : Math.Max(PhaseMax, Math.Round(localPhaseMax + 1)); //Adding more space for the graph
            MagnitudeMin = i == 0 ? Math.Round(localMagnitudeMin - 2) : Math.Min(MagnitudeMin, Math.Round(localMagnitudeMin - 2)); //Adding more space for the graph
            MagnitudeMax = i == 0 ? Math.Round(localMagnitudeMax + 2) : Math.Max(MagnitudeMax, Math.Round(localMagnitudeMax + 2)); //Adding more space for the graph
        }

        /// <summary>
        /// Any unwrap value other than "UnwrapOff" converts radians to degrees in place by
        /// multiplying by 180/π, so π becomes 180; the caller's array is modified and returned.
        /// </summary>
        private double[] UnwrapAngle(double[] inputAngle, string unwrap)
        {
            //Leave the angles as they are when unwrapping is off
            if(unwrap == "UnwrapOff")
            {
                return inputAngle;
            }
            for (int i = 0; i < inputAngle.Length; i++)
            {
                inputAngle[i] = 180 * inputAngle[i] / Math.PI;
            }
            return inputAngle;
        }

        /// <summary>
        /// If this series instance already exists, just update the values of the axis.
        /// <para>Update magnitude and angle</para>
        /// </summary>
        /// <param name="compArray"></param>
        private void UpdateSeries(ComplexArray compArray, int j)
        {
            // Each series that is found gets a fresh ChartValues instead of edited points, so the
            // point count may change between updates; the axis ranges are not recomputed here.
            double[] abs = compArray.AbsArray; //Magnitude
            double[] w = compArray.wArray; //Frequency
            double[] angles = compArray.Angle(true); //Angle
            angles = UnwrapAngle(angles, "UnwrapOff");

            //Only one magnitude
            if (Series.FirstOrDefault(t => t is LineSeries && (t as LineSeries).Name == (compArray.SenderName == null ? "C##:" + j.ToString() + "_Magnitude" : compArray.SenderName + ":" + j.ToString()) && (t as LineSeries).ScalesYAt == 0) is LineSeries currentMagnitude)
            {
                ChartValues<ObservablePoint> values = new ChartValues<ObservablePoint>();
                for (int i = 0; i < w.Length; i++)
                {
                    values.Add(new ObservablePoint(w[i], abs[i]));
                }
                currentMagnitude.Values = values;
                // Re-applies the same 1.5 stroke thickness used when the series was created.
                currentMagnitude.StrokeThickness = 1.5;
            }
            //Only one angle
            if (Series.FirstOrDefault(t => t is LineSeries && (t as LineSeries).Name == (compArray.SenderName == null ? "C##:" + j.ToString() + "_Phase" : compArray.SenderName + ":" + j.ToString()) && (t as LineSeries).ScalesYAt == 1) is LineSeries currentPhase)
            {
                ChartValues<ObservablePoint> values = new ChartValues<ObservablePoint>();
                for (int i = 0; i < w.Length; i++)
                {
                    values.Add(new ObservablePoint(w[i], angles[i]));
                }
                currentPhase.Values = values;
                currentPhase.StrokeThickness = 1.5;

            }

        }
    }
}
