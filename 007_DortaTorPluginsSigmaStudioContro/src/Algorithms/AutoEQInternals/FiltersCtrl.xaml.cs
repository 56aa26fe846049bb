/*
 * Runs an interactive equalizer chart: each filter of the bound FilterGroupVM gets a three-handle
 * points series and a magnitude-response series, and the element-wise sum of the non-fixed
 * filters' AbsArray values is published back to the view model as CoordinatesCollection. Binding a
 * FilterGroupVM as DataContext subscribes to it and to each FilterVM, computes every response and
 * builds the series. Later parameter edits recompute one filter, subtracting its old contribution
 * from TotalMagnitude and adding the new one. Which filter is affected comes from the last focused
 * filter panel or, during a drag, from the series picked by a chart click. Series order is fixed
 * (four reference curves, then handle series, then response series), and several methods index
 * into it by that layout.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    using DevExpress.Xpf.Dialogs;
    using LiveCharts;
    using LiveCharts.Wpf;
    using Microsoft.Win32;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Operations;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using DortaTor.Plugins.SigmaStudioUserControls.Numeric;

    /// <summary>
    /// Interaction logic for FiltersCtrl.xaml
    /// </summary>
    public partial class FiltersCtrl : UserControl
    {
        /// <summary>
        /// The view model
        /// </summary>
        private FilterGroupVM FilterModel;

        /// <summary>
        /// the number of reference series drawn before the filter series
        /// </summary>
        private int ReferenceSeriesCount;

        /// <summary>
        /// Row index of the filter panel that last got focus; it is the filter RecalculateFilter,
        /// UpdateFilterResponse and UpdateFixedState act on when no chart handle is being dragged.
        /// It becomes -1 if the focused element's context is not an item of FilterListView.
        /// </summary>
        private int IndexApplyButton;

        /// <summary
        /// The index of Ctrl (used when in block selection)
        /// </summary>
        private int index;

        /// <summary>
        /// Sample rate in Hz, passed to every FilterMath coefficient routine and used for the
        /// frequency grid.
        /// </summary>
        private int SamplingFrequency;

        /// <summary>
        /// Lower end of the linear frequency grid; the upper end is floor((SamplingFrequency - 1) /
        /// 2), so 48000 gives 23999.
        /// </summary>
        private int MinimumFrequency;

        /// <summary>
        /// Number of grid points; TotalMagnitude and every response series use this length.
        /// </summary>
        private int NumberOfPoints;

        /// <summary>
        /// Used only by the Chebyshev low and high pass coefficient routines.
        /// </summary>
        private double Ripple;

        /// <summary>
        /// Running element-wise sum of the AbsArray of each non-fixed filter, kept incrementally by
        /// UpdateTotal, so every add of a slot must be matched by one subtract of the same array.
        /// </summary>
        private double[] TotalMagnitude;

        /// <summary>
        /// Shared frequency grid; every ComplexArray here is built on it, which is why
        /// TotalCmplxArray[0].wArray serves as the x values for any filter.
        /// </summary>
        private FrequencyArray LinearFrequencyArray = null;

        /// <summary>
        /// B and A are created once, from the constants -1 and -2, and reused by every Polinomial
        /// call.
        /// </summary>
        private ComplexArray B = null;
        private ComplexArray A = null;
        /// <summary>
        /// Scratch array rebuilt on each CalculateFilterResponse call so Polinomial can be
        /// evaluated on it.
        /// </summary>
        private ComplexArray TotalComplexArray;

        /// <summary>
        /// One response per filter slot, indexed like TargetFilters; InitializeFilters appends 15
        /// slots so any index up to the 15-filter cap can be assigned directly.
        /// </summary>
        private List<ComplexArray> TotalCmplxArray;

        /// <summary>
        /// The series
        /// </summary>
        private SeriesCollection _serie;

        /// <summary>
        /// Handle index within the dragged points series: 1 is the center handle, 0 and 2 are the
        /// band edges, -1 when nothing is selected.
        /// </summary>
        private int selectedPointIndex;
        /// <summary>
        /// Chart series index of the dragged handle; subtracting ReferenceSeriesCount gives the
        /// filter index.
        /// </summary>
        private int selectedSeriesIndex;
        /// <summary>
        /// True from a chart click that hits a handle until the next left button release or failed
        /// drag; while true it overrides IndexApplyButton.
        /// </summary>
        private bool isPointSelected;

        /// <summary>
        /// Drag bounds copied, truncated to int, from the view model's axis limits; a drag step
        /// outside this box is ignored.
        /// </summary>
        private int frequencyMin;
        private int magnitudeMax;
        private int frequencyMax;
        private int magnitudeMin;

        /// <summary>
        /// Occurs when the view model has to be updated.
        /// </summary>
        public event EventHandler UpdateVM;

        /// <summary
        /// Get and Set the Index of Ctrl
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }

            set
            {
                this.index = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FiltersCtrl" /> class.
        /// </summary>
        public FiltersCtrl()
        {
            // These defaults hold until a FilterGroupVM arrives; the four axis limits are then
            // overwritten from it.
            this.ReferenceSeriesCount = 4;
            this.SamplingFrequency = 48000;
            this.MinimumFrequency = 1;
            this.NumberOfPoints = 325;
            this.Ripple = 1;
            this.TotalMagnitude = new double[this.NumberOfPoints];
            // The capacity is only a size hint; the list is empty until InitializeFilters adds
            // slots.
            this.TotalCmplxArray = new List<ComplexArray>(15);
            this._serie = new SeriesCollection();
            this.selectedPointIndex = -1;
            this.selectedSeriesIndex = -1;
            this.frequencyMin = 20;
            this.frequencyMax = 20000;
            this.magnitudeMin = -20;
            this.magnitudeMax = 20;
            this.InitializeComponent();
            DataContextChanged += this.OnDataContextChanged;
        }

        /// <summary>
        /// Updates the view model.
        /// </summary>
        /// <param name="vm">The vm.</param>
        public void UpdateViewModel(FilterGroupVM vm)
        {
            // Only swaps the reference: no handlers are attached and no series rebuilt, unlike
            // OnDataContextChanged.
            this.FilterModel = vm;
        }

        private void OnDataContextChanged(object a, DependencyPropertyChangedEventArgs b)
        {
            // Handlers are detached from the model held so far before it is replaced, so the old
            // model stops driving this chart.
            if (b.OldValue is FilterGroupVM)
            {
                this.FilterModel.PropertyChanged -= this.OnFilterModelPropertyChanged;
                this.FilterModel.ProcessViewModel -= this.OnProcessViewModel;
            }

            this.FilterModel = this.DataContext as FilterGroupVM;

            if (this.FilterModel != null)
            {
                this.FilterModel.PropertyChanged += this.OnFilterModelPropertyChanged;
                this.FilterModel.ProcessViewModel += this.OnProcessViewModel;
                // Computes every response and rebuilds all series before the axis bounds are
                // copied.
                this.InitializeFilters();
                // The casts truncate, so a FrequencyMin of 20.9 becomes a drag bound of 20.
                this.frequencyMin = (int)this.FilterModel.FrequencyMin;
                this.frequencyMax = (int)this.FilterModel.FrequencyMax;
                this.magnitudeMin = (int)this.FilterModel.MagnitudeMin;
                this.magnitudeMax = (int)this.FilterModel.MagnitudeMax;

                // Routes each filter's Gain, Boost, Frequency, QFactor, type, Fixed and Color
                // changes to OnFilterPropertyChanged.
                foreach (FilterVM item in this.FilterModel.TargetFilters)
                {
                    item.PropertyChanged += this.OnFilterPropertyChanged;
                }
            }
        }
        
        private void OnProcessViewModel(object a, EventArgs b)
        {
        }
        
        /// <summary>
        /// Keeps chart axes and drag bounds in step with the view model. The x axis is in log10 of
        /// Hz, so a FrequencyMax of 20000 becomes Math.Round(4.30103, 2) = 4.3.
        /// </summary>
        private void OnFilterModelPropertyChanged(object a, System.ComponentModel.PropertyChangedEventArgs b)
        {
            switch (b.PropertyName)
            {
                case "FrequencyMax":
                    this.xaxis.MaxValue = Math.Round(Math.Log10(this.FilterModel.FrequencyMax), 2);
                    this.frequencyMax = (int)this.FilterModel.FrequencyMax;
                    break;
                case "FrequencyMin":
                    this.xaxis.MinValue = Math.Round(Math.Log10(this.FilterModel.FrequencyMin), 2);
                    this.frequencyMin = (int)this.FilterModel.FrequencyMin;
                    break;
                case "MagnitudeMax":
                    this.magnitudeMax = (int)this.FilterModel.MagnitudeMax;
                    break;
                case "MagnitudeMin":
                    this.magnitudeMin = (int)this.FilterModel.MagnitudeMin;
                    break;
                // A change to the filter list or count re-subscribes the filters and recomputes
                // all responses and series from scratch.
                case "TargetFilters":
                case "NumFilters":
                    foreach (FilterVM item in this.FilterModel.TargetFilters)
                    {
                        item.PropertyChanged += this.OnFilterPropertyChanged;
                    }

                    this.InitializeFilters();
                    break;
            }
        }

        /// <summary>
        /// Parameter edits recompute one filter's response and the total before redrawing its
        /// curve; Color only redraws, and Fixed moves the filter into or out of the total.
        /// </summary>
        private void OnFilterPropertyChanged(object a, System.ComponentModel.PropertyChangedEventArgs b)
        {
            switch (b.PropertyName)
            {
                case "Gain":
                case "Boost":
                case "Frequency":
                case "QFactor":
                case "FilterTypeSelected":
                    this.RecalculateFilter();
                    this.UpdateFilterResponse();
                    break;
                case "Fixed":
                    this.UpdateFixedState();
                    break;
                case "Color":
                    this.UpdateFilterResponse();
                    break;
            }
        }

        private void InitializeFilters()
        {
            // Each pass rebuilds the same grid (1 Hz to 23999 Hz in 325 linear points at the
            // defaults) and appends one zero-valued response, giving 15 slots before
            // CalculateTotal assigns them by index.
            for (int filterIndex = 0; filterIndex < 15; filterIndex++)
            {
                /// the Linear Frequency Array
                this.LinearFrequencyArray = new FrequencyArray(this.SamplingFrequency, this.NumberOfPoints, EFrequencyArrayType.Linear, this.MinimumFrequency, Math.Floor((this.SamplingFrequency - 1) / 2d));

                this.TotalCmplxArray.Add(new ComplexArray(this.LinearFrequencyArray, 0.0, string.Empty));
            }
            
            // CalculateTotal comes first because CreateSeries reads TotalCmplxArray to draw the
            // response curves.
            this.CalculateTotal();
            this.CreateSeries();
        }

        /// <summary>
        /// Rebuilds the series collection in a fixed layout: 0-3 are reference curves, then one
        /// handle series per filter, then one response series per filter. With 3 filters, filter
        /// 1's handles are series 5 and its response is series 8 (1 + 4 + 3).
        /// </summary>
        private void CreateSeries()
        {
            this._serie.Clear();
            this._serie = new SeriesCollection();

            // Reference series get their values only through bindings to Values0..Values3 and are
            // never rewritten by this class.
            Binding myBinding0 = new Binding("Values0") { Mode = BindingMode.TwoWay };
            LineSeries referenceSeries0 = new LineSeries
            {
                Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF000000"),
                StrokeThickness = 1.5,
                Fill = Brushes.Transparent,
                PointGeometrySize = 0
            };

            referenceSeries0.SetBinding(Series.ValuesProperty, myBinding0);
            this._serie.Add(referenceSeries0);

            Binding myBinding1 = new Binding("Values1") { Mode = BindingMode.TwoWay };
            LineSeries referenceSeries1 = new LineSeries
            {
                Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF444444"),
                StrokeThickness = 1.5,
                Fill = Brushes.Transparent,
                PointGeometrySize = 0
            };

            referenceSeries1.SetBinding(Series.ValuesProperty, myBinding1);
            this._serie.Add(referenceSeries1);

            Binding myBinding2 = new Binding("Values2") { Mode = BindingMode.TwoWay };
            LineSeries referenceSeries2 = new LineSeries
            {
                Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF888888"),
                StrokeThickness = 1.5,
                Fill = Brushes.Transparent,
                PointGeometrySize = 0
            };

            referenceSeries2.SetBinding(Series.ValuesProperty, myBinding2);
            this._serie.Add(referenceSeries2);

            Binding myBinding3 = new Binding("Values3") { Mode = BindingMode.TwoWay };
            LineSeries referenceSeries3 = new LineSeries
            {
                Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFBBBBBB"),
                StrokeThickness = 1.5,
                Fill = Brushes.Transparent,
                PointGeometrySize = 0
            };

            referenceSeries3.SetBinding(Series.ValuesProperty, myBinding3);
            this._serie.Add(referenceSeries3);

            for (var j = 0; j < this.FilterModel.TargetFilters.Count; j++)
            {
                this._serie.Add(this.CreateFilterPointsSeries(this.FilterModel.TargetFilters[j]));
            }
            var u = 0;
            foreach (FilterVM f in this.FilterModel.TargetFilters)
            {
                this._serie.Add(this.CreateFilterResponseSeries(f, u));
                u++;
            }
            
            // Assigning the new collection replaces everything the chart shows.
            this.chartFilterCtrl.Series = this._serie;
        }

        /// <summary>
        /// Recomputes every filter's response and rebuilds TotalMagnitude from zero; fixed filters
        /// still have their response stored but add nothing. Each UpdateTotal call republishes
        /// CoordinatesCollection, so the view model sees the partial sums during the loop.
        /// </summary>
        private void CalculateTotal()
        {
            var index = 0;

            for (int gix = 0; gix < this.TotalMagnitude.Length; gix++)
            {
                this.TotalMagnitude[gix] = 0d;
            }

            foreach (FilterVM item in this.FilterModel.TargetFilters)
            {
                ComplexArray z1 = new ComplexArray();
                this.CalculateFilterResponse(item, out z1);
                // The index follows TargetFilters order, which matches the TotalCmplxArray slots
                // and the series positions.
                this.TotalCmplxArray[index] = z1;

                if (!item.Fixed)
                {
                    this.UpdateTotal(index, true);
                }

                index++;
            }
        }

        /// <summary>
        /// Acts on the focused filter: becoming fixed subtracts its response from the total (add is
        /// false), becoming free adds it back, and its handle series turns gray or back to the
        /// filter's color.
        /// </summary>
        private void UpdateFixedState()
        {
            int index = this.IndexApplyButton;
            this.UpdateTotal(index, !this.FilterModel.TargetFilters[index].Fixed);

            if (this.FilterModel.TargetFilters[index].Fixed)
            {
                (this._serie[index + this.ReferenceSeriesCount] as LineSeries).Stroke = Brushes.Gray;
                (this._serie[index + this.ReferenceSeriesCount] as LineSeries).PointForeground = Brushes.Gray;
            }
            else
            {
                (this._serie[index + this.ReferenceSeriesCount] as LineSeries).Stroke = this.FilterModel.TargetFilters[index].Color;
                (this._serie[index + this.ReferenceSeriesCount] as LineSeries).PointForeground = this.FilterModel.TargetFilters[index].Color;
            }
        }

        /// <summary>
        /// Builds a filter's three drag handles, all at height Boost + Gain. For type values below
        /// 5, p1 is the center frequency f and p0, p2 are band edges spaced by f/Q with p0 * p2 =
        /// f^2, since p0 solves x^2 + (f/Q)x - f^2 = 0. Example f = 1000, Q = 1: tmp = 1000, p0 =
        /// (sqrt(5e6) - 1000) / 2 = 618.03, p2 = 1618.03. Other types stack all three handles on
        /// the center.
        /// </summary>
        private LineSeries CreateFilterPointsSeries(FilterVM row)
        {
            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();

            AutoEQPoint p0 = new AutoEQPoint(0, 0);
            AutoEQPoint p1 = new AutoEQPoint(0, 0);
            AutoEQPoint p2 = new AutoEQPoint(0, 0);

            if ((int)row.FilterTypeSelected < 5)
            {
                var tmp = row.Frequency / row.QFactor;
                p0.X = (Math.Sqrt(tmp * tmp + 4 * row.Frequency * row.Frequency) - (tmp)) / 2.0;
                p0.Y = row.Boost + row.Gain;
                p1.X = row.Frequency;
                p1.Y = row.Boost + row.Gain;
                p2.X = p0.X + tmp;
                p2.Y = row.Boost + row.Gain;
            }
            else
            {
                p0.X = row.Frequency;
                p0.Y = row.Boost + row.Gain;
                p1.X = row.Frequency;
                p1.Y = row.Boost + row.Gain;
                p2.X = row.Frequency;
                p2.Y = row.Boost + row.Gain;
            }

            points.Add(p0);
            points.Add(p1);
            points.Add(p2);

            // Fixed filters get gray handles; ChartFilterCtrl_DataClick also skips them, so they
            // cannot be dragged.
            LineSeries series = new LineSeries
            {
                Stroke = row.Fixed ? Brushes.Gray : row.Color,
                StrokeThickness = 2,
                Fill = Brushes.Transparent,
                PointGeometrySize = 10,
                PointForeground = row.Fixed ? Brushes.Gray : row.Color,
                Values = points
            };

            return series;
        }

        /// <summary>
        /// Draws one filter's response from TotalCmplxArray[index] over all grid points; a filter
        /// with View false gets a transparent stroke but still carries data. The index &lt; 15
        /// check keeps reads inside the 15 initial slots.
        /// </summary>
        private LineSeries CreateFilterResponseSeries(FilterVM fltr, int index)
        {
            LineSeries series = new LineSeries
            {
                Stroke = fltr.View ? fltr.Color : Brushes.Transparent,
                StrokeThickness = 1,
                Fill = Brushes.Transparent,
                PointGeometrySize = 0
            };

            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
            for (int i = 0; i < this.NumberOfPoints; i++)
            {
                if (index < 15)
                {
                    points.Add(new AutoEQPoint(this.TotalCmplxArray[index].wArray[i], this.TotalCmplxArray[index].AbsArray[i]));
                }
            }

            series.Values = points;
            return series;
        }

        /// <summary>
        /// Redraws the dragged filter's response, or the focused one when nothing is dragged. Its
        /// series sits at filter index + ReferenceSeriesCount + NumFilters, which matches
        /// CreateSeries while NumFilters equals TargetFilters.Count.
        /// </summary>
        private void UpdateFilterResponse()
        {
            int index = this.IndexApplyButton;
            if (this.isPointSelected)
            {
                index = this.selectedSeriesIndex - this.ReferenceSeriesCount;
            }

            if (this.FilterModel.TargetFilters[index].View)
            {
                (this._serie[index + this.ReferenceSeriesCount + this.FilterModel.NumFilters] as LineSeries).Stroke = this.FilterModel.TargetFilters[index].Color;

                ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
                for (int i = 0; i < this.NumberOfPoints; i++)
                {
                    // Slot 0 supplies the x values because all responses share the grid in
                    // LinearFrequencyArray.
                    points.Add(new AutoEQPoint(this.TotalCmplxArray[0].wArray[i], this.TotalCmplxArray[index].AbsArray[i]));
                }

                (this._serie[index + this.ReferenceSeriesCount + this.FilterModel.NumFilters] as LineSeries).Values = points;
            }
            else
            {
                (this._serie[index + this.ReferenceSeriesCount + this.FilterModel.NumFilters] as LineSeries).Stroke = Brushes.Transparent;
            }
        }

        /// <summary>
        /// Rewrites the coordinates of the three handles held in filter i's points series with the
        /// same geometry as CreateFilterPointsSeries, without replacing the series' values
        /// collection.
        /// </summary>
        private void UpdateFilterPoints(int i)
        {
            FilterVM fltr = this.FilterModel.TargetFilters[i];

            AutoEQPoint p0 = (this._serie[i + this.ReferenceSeriesCount].Values as ChartValues<AutoEQPoint>)[0];
            AutoEQPoint p1 = (this._serie[i + this.ReferenceSeriesCount].Values as ChartValues<AutoEQPoint>)[1];
            AutoEQPoint p2 = (this._serie[i + this.ReferenceSeriesCount].Values as ChartValues<AutoEQPoint>)[2];

            if ((int)fltr.FilterTypeSelected < 5)
            {
                var tmp = fltr.Frequency / fltr.QFactor;
                p0.X = (Math.Sqrt(tmp * tmp + 4 * fltr.Frequency * fltr.Frequency) - (tmp)) / 2.0;
                p0.Y = fltr.Boost + fltr.Gain;
                p1.X = fltr.Frequency;
                p1.Y = fltr.Boost + fltr.Gain;
                p2.X = p0.X + tmp;
                p2.Y = fltr.Boost + fltr.Gain;
            }
            else
            {
                p0.X = fltr.Frequency;
                p0.Y = fltr.Boost + fltr.Gain;
                p1.X = fltr.Frequency;
                p1.Y = fltr.Boost + fltr.Gain;
                p2.X = fltr.Frequency;
                p2.Y = fltr.Boost + fltr.Gain;
            }
        }

        /// <summary>
        /// Publishes TotalMagnitude against the shared grid as a newly built ChartValues assigned
        /// to CoordinatesCollection.
        /// </summary>
        private void UpdateCoordinates()
        {
            ChartValues<AutoEQPoint> points = new ChartValues<AutoEQPoint>();
            for (var i = 0; i < this.NumberOfPoints; i++)
            {
                points.Add(new AutoEQPoint(this.TotalCmplxArray[0].wArray[i], this.TotalMagnitude[i]));
            }

            this.FilterModel.CoordinatesCollection = points;
        }

        /// <summary>
        /// Replaces one filter's response in the running total: subtract the old array, store the
        /// new one, add it. Storing first would subtract the new response and leave the old one in
        /// TotalMagnitude.
        /// </summary>
        private void RecalculateFilter()
        {
            // With no model yet, UpdateVM lets the owner supply one, for example through
            // UpdateViewModel; the code below reads FilterModel either way.
            if (this.FilterModel == null)
            {
                this.UpdateVM?.Invoke(this, new EventArgs());
            }

            int filterIndex = this.IndexApplyButton;

            if (this.isPointSelected)
            {
                filterIndex = this.selectedSeriesIndex - this.ReferenceSeriesCount;
            }

            ComplexArray z1 = new ComplexArray();
            this.CalculateFilterResponse(this.FilterModel.TargetFilters[filterIndex], out z1);
            this.UpdateTotal(filterIndex, false);
            this.TotalCmplxArray[filterIndex] = z1;
            this.UpdateTotal(filterIndex, true);
            this.UpdateFilterPoints(filterIndex);
        }

        /// <summary>
        /// Adding computes the response into the given slot, appends a handle series at the end of
        /// the collection and adds it to the total. Removing drops the handle series at index +
        /// ReferenceSeriesCount and subtracts the slot's response, which stays in TotalCmplxArray.
        /// </summary>
        private void AddOrRemoveFilter(FilterVM fltr, int index, bool add)
        {

            if (add)
            {
                ComplexArray za = new ComplexArray();
                this.CalculateFilterResponse(fltr, out za);
                this.TotalCmplxArray[index] = za;

                LineSeries series = this.CreateFilterPointsSeries(fltr);

                this._serie.Add(series);
            }
            else
            {
                this._serie.RemoveAt(index + this.ReferenceSeriesCount);
            }
            this.UpdateTotal(index, add);
        }

        /// <summary>
        /// Adds or subtracts one slot's AbsArray into TotalMagnitude element-wise, then
        /// republishes. Adding a slot twice, or subtracting one never added, leaves the sum off by
        /// that response until CalculateTotal resets it.
        /// </summary>
        private void UpdateTotal(int index, bool add)
        {
            if (add)
            {
                for (int j = 0; j < this.NumberOfPoints; j++)
                {
                    this.TotalMagnitude[j] = this.TotalMagnitude[j] + this.TotalCmplxArray[index].AbsArray[j];
                }
            }
            else
            {
                for (int j = 0; j < this.TotalCmplxArray[index].AbsArray.Length; j++)
                {
                    this.TotalMagnitude[j] = this.TotalMagnitude[j] - this.TotalCmplxArray[index].AbsArray[j];
                }
            }
            this.UpdateCoordinates();
        }

        /// <summary>
        /// Stores coefficients for the filter's type on fltr.FiterCoeffs, then evaluates them on
        /// the shared grid into b. Peaking and shelf types use boost, frequency, Q and gain;
        /// general low and high pass drop boost; Butterworth, Bessel, Chebyshev and first-order
        /// types ignore Q, and Chebyshev adds Ripple. A type with no case keeps the coefficients
        /// the filter already had.
        /// </summary>
        private void CalculateFilterResponse(FilterVM fltr, out ComplexArray b)
        {
            var frequency = fltr.Frequency;
            var qFactor = fltr.QFactor;
            var boost = fltr.Boost;
            var gain = fltr.Gain;

            /// prepare polynomial
            switch (fltr.FilterTypeSelected)
            {
                /// prepare peaking formula 
                case EFilterType.PeakingFilter:
                    fltr.FiterCoeffs = FilterMath.Peaking(boost, frequency, qFactor, gain, SamplingFrequency);
                    break;

                /// prepare lhsfilter formula 
                case EFilterType.ToneLowShelf:
                    fltr.FiterCoeffs = FilterMath.LowShelf(boost, frequency, qFactor, gain, SamplingFrequency);
                    break;

                /// prepare hhsfilter formula 
                case EFilterType.ToneHighShelf:
                    fltr.FiterCoeffs = FilterMath.HighShelf(boost, frequency, qFactor, gain, SamplingFrequency);
                    break;

                /// prepare general lpf formula 
                case EFilterType.GeneralLowPass:
                    fltr.FiterCoeffs = FilterMath.GeneralLowPass(frequency, qFactor, gain, SamplingFrequency);
                    break;

                /// prepare general hpf formula 
                case EFilterType.GeneralHighPass:
                    fltr.FiterCoeffs = FilterMath.GeneralHighPass(frequency, qFactor, gain, SamplingFrequency);
                    break;

                /// prepare butterworth lp formula 
                case EFilterType.ButterworthLowPass:
                    fltr.FiterCoeffs = FilterMath.ButterWorthLowPass(frequency, gain, SamplingFrequency);
                    break;

                /// prepare butterworth hp formula 
                case EFilterType.ButterworthHighPass:
                    fltr.FiterCoeffs = FilterMath.ButterWorthHighPass(frequency, gain, SamplingFrequency);
                    break;

                /// prepare bessel lp formula 
                case EFilterType.BesselLowPass:
                    fltr.FiterCoeffs = FilterMath.BesselLowPass(frequency, gain, SamplingFrequency);
                    break;

                /// prepare bessel hp formula 
                case EFilterType.BesselHighPass:
                    fltr.FiterCoeffs = FilterMath.BesselHighPass(frequency, gain, SamplingFrequency);
                    break;

                /// prepare Chebysev lp formula 
                case EFilterType.ChebyshevLowPass:
                    fltr.FiterCoeffs = FilterMath.ChebyshevLowPass(frequency, gain, this.Ripple, SamplingFrequency);
                    break;

                /// prepare Chebysev hp formula 
                case EFilterType.ChebyshevHighPass:
                    fltr.FiterCoeffs = FilterMath.ChebyshevHighPass(frequency, gain, this.Ripple, SamplingFrequency);
                    break;
                /// prepare first order LPF formula 
                case EFilterType.FirstOrderLowPass:
                    fltr.FiterCoeffs = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Lowpass, gain, SamplingFrequency);
                    break;

                /// prepare first order HPF formula 
                case EFilterType.FirstOrderHighPass:
                    fltr.FiterCoeffs = (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, DortaTor.TypeDefinitions.Modules.EFirstOrderFilterType.Highpass, gain, SamplingFrequency);
                    break;
            }

            var bValue = -1;
            var aValue = -2;

            // Grid, B and A are created lazily, so this method works even before InitializeFilters
            // has run.
            if (this.LinearFrequencyArray == null)
            {
                this.LinearFrequencyArray = new FrequencyArray(this.SamplingFrequency, this.NumberOfPoints, EFrequencyArrayType.Linear, this.MinimumFrequency, Math.Floor((this.SamplingFrequency - 1) / 2d));
            }

            /// Complex Array from "-1" value
            if (this.B == null)
            {
                this.B = new ComplexArray(this.LinearFrequencyArray, bValue, "");
            }

            /// Complex Array from "-2" value
            if (this.A == null)
            {
                this.A = new ComplexArray(this.LinearFrequencyArray, aValue, "");
            }

            this.TotalComplexArray = new ComplexArray(this.LinearFrequencyArray, string.Empty);

            /// Complex Array prepared to be filled in with Bode Values.
            b = new ComplexArray(this.LinearFrequencyArray, 0.0, string.Empty);

            /// calculate Bode Values
            b *= this.TotalComplexArray.Polinomial(fltr.FiterCoeffs.A1, fltr.FiterCoeffs.A2, fltr.FiterCoeffs.B0, fltr.FiterCoeffs.B1, fltr.FiterCoeffs.B2, this.B, this.A);
        }

        /// <summary>
        /// Picks the handle under a chart click. The clicked x is in log10 units, so 10^X truncated
        /// to int gives Hz, e.g. X = 3 gives 1000. A handle matches when its x is within 5 Hz and
        /// its y is exactly equal. Reference series and fixed filters are skipped, and the first
        /// match wins.
        /// </summary>
        private void ChartFilterCtrl_DataClick(object sender, ChartPoint chartPoint)
        {
            var point = new AutoEQPoint((int)Math.Pow(10, chartPoint.X), chartPoint.Y);
            int i = 0;
            this.isPointSelected = false;

            //iterate for every Lines of the chart LineSeries TargetValues
            foreach (LineSeries series in this._serie)
            {
                // Series beyond the handle series make the TargetFilters lookup throw; the empty
                // catch skips them without advancing i, so each later series is skipped the same
                // way.
                try
                {
                    if (i < this.ReferenceSeriesCount || this.FilterModel.TargetFilters[i - this.ReferenceSeriesCount].Fixed)
                    {
                        i++;
                        continue;
                    }

                    int j = 0;
                    foreach (AutoEQPoint seriesPoint in series.Values)
                    {
                        if (Math.Abs(point.X - seriesPoint.X) < 5 && point.Y == seriesPoint.Y)
                        {
                            this.isPointSelected = true;
                            this.selectedPointIndex = j;
                            this.selectedSeriesIndex = i;
                            break;
                        }

                        j++;
                    }

                    //if a point with the same value is found, stop searching
                    if (this.isPointSelected)
                    {
                        // Types above 4 have all three handles on one spot; forcing index 1 makes
                        // the drag change frequency and boost rather than Q.
                        if ((int)this.FilterModel.TargetFilters[this.selectedSeriesIndex - this.ReferenceSeriesCount].FilterTypeSelected > 4)
                        {
                            this.selectedPointIndex = 1;
                        }

                        break;
                    }
                    else
                    {
                        i++;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Drags the selected handle while the left button is down; 10^X of the cursor gives Hz and
        /// moves outside the axis box are ignored. The center handle sets Frequency, and Boost so
        /// that Boost + Gain equals the cursor height rounded to 2 places. An edge handle at x sets
        /// QFactor = f / |f^2/x - x|, inverting the handle layout: f = 1000, x = 618 gives 1618.1 -
        /// 618 = 1000.1 and Q = 1.0. Each assignment fires OnFilterPropertyChanged, which
        /// recomputes the curve.
        /// </summary>
        private void ChartFilterCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed && this.isPointSelected)
                {
                    var chart = (CartesianChart)sender;
                    Point point = e.GetPosition(chart);
                    var chartPoint = Extentions.ConvertToChartValues(chart, point);
                    chartPoint.X = (int)Math.Pow(10d, chartPoint.X);
                    if (chartPoint.X <= this.frequencyMax && chartPoint.X >= this.frequencyMin && chartPoint.Y <= this.magnitudeMax && chartPoint.Y >= this.magnitudeMin)
                    {
                        if (this.selectedPointIndex == 1)
                        {
                            chartPoint.Y = Math.Round(chartPoint.Y, 2);
                            this.FilterModel.TargetFilters[this.selectedSeriesIndex - this.ReferenceSeriesCount].Frequency = chartPoint.X;
                            this.FilterModel.TargetFilters[this.selectedSeriesIndex - this.ReferenceSeriesCount].Boost = chartPoint.Y - this.FilterModel.TargetFilters[this.selectedSeriesIndex - this.ReferenceSeriesCount].Gain;
                        }
                        else
                        {
                            var filter = this.FilterModel.TargetFilters[this.selectedSeriesIndex - this.ReferenceSeriesCount];
                            var bandwidth = Math.Abs(Math.Pow(filter.Frequency, 2) / chartPoint.X - chartPoint.X);
                            filter.QFactor = Math.Round(filter.Frequency / bandwidth, 2);
                        }
                    }
                }
            }
            catch
            {
                // Any failure ends the drag instead of leaving a stale selection.
                this.ResetSelection();
            }
        }

        private void ChartFilterCtrl_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ResetSelection();
        }

        /// <summary>
        /// Clears the drag state and copies the current total curve to CoordinatesCollectionRef, so
        /// the reference follows the last released edit.
        /// </summary>
        private void ResetSelection()
        {
            this.isPointSelected = false;
            this.selectedPointIndex = -1;
            this.selectedSeriesIndex = -1;
            this.FilterModel.CoordinatesCollectionRef = this.FilterModel.CoordinatesCollection;
        }


        /// <summary>
        /// Handles the Click event of the BtnAddFilter control.
        /// </summary>
        private void BtnAddFilter_Click(object a, RoutedEventArgs b)
        {
            // The cap of 15 matches the TotalCmplxArray slots; the NumFilters change reaches
            // OnFilterModelPropertyChanged, which rebuilds everything.
            if (this.FilterModel.TargetFilters.Count >= 15)
            {
                return;
            }

            int numFilters = this.FilterModel.NumFilters;
            this.FilterModel.NumFilters = numFilters + 1;
        }

        /// <summary>
        /// Handles the Click event of the BtnRemoveFilter control.
        /// </summary>
        private void BtnRemoveFilter_Click(object a, RoutedEventArgs b)
        {
            int numFilters = this.FilterModel.NumFilters;
            // This button never takes the count below one.
            if (numFilters > 1)
            {
                this.FilterModel.NumFilters = numFilters - 1;
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnLoad control.
        /// </summary>
        private void BtnLoad_Click(object a, RoutedEventArgs b)
        {

            DXOpenFileDialog dialog = new DXOpenFileDialog();
            dialog.Filter = "Text Files (*.TXT)|*.TXT";
        }

        /// <summary>
        /// Handles the Click event of the BtnSave control.
        /// </summary>
        private void BtnSave_Click(object a, RoutedEventArgs b)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Text Files (*.TXT)|*.TXT" };
            if (dialog.ShowDialog() == true)
            {
                FileStream stream = null;

                BinaryWriter writer = null;

                try
                {
                    stream = new FileStream(dialog.FileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                    writer = new BinaryWriter(stream);
                    stream.Position = 0;

                    // Layout: the count, then per filter QFactor, Frequency, Boost, Gain, an int
                    // 0, Type, and fixed placeholders (int 0, false, int 0, int 0, false, false,
                    // doubles 0.0, 0.0, 1.0, 0.0, 0.0). Integer literals are written as 4-byte
                    // Int32, bools as one byte, doubles as 8 bytes.
                    writer.Write(this.FilterModel.NumFilters);
                    // Loops over NumFilters, so TargetFilters must hold at least that many
                    // entries.
                    for (var i = 0; i < this.FilterModel.NumFilters; i++)
                    {
                        writer.Write(this.FilterModel.TargetFilters[i].QFactor);
                        writer.Write(this.FilterModel.TargetFilters[i].Frequency);
                        writer.Write(this.FilterModel.TargetFilters[i].Boost);
                        writer.Write(this.FilterModel.TargetFilters[i].Gain);
                        writer.Write(0);
                        writer.Write(this.FilterModel.TargetFilters[i].Type);
                        writer.Write(0);
                        writer.Write(false);
                        writer.Write(0);
                        writer.Write(0);
                        writer.Write(false);
                        writer.Write(false);
                        writer.Write(0.0);
                        writer.Write(0.0);
                        writer.Write(1.0);
                        writer.Write(0.0);
                        writer.Write(0.0);
                    }
                }
                catch (Exception ex)
                {
                    // Write errors are shown to the user; the finally block still closes writer
                    // and stream.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }

                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the CbFilterType control.
        /// </summary>
        private void CbFilterType_SelectionChanged(object a, SelectionChangedEventArgs b)
        {
            // Finds the row of the changed combo box by its DataContext and enables its numeric
            // inputs by type name: peaking, legacy gain and shelves enable all four; General Low
            // Pass disables only boost; the other listed types disable boost and gain. Unlisted
            // names leave the inputs unchanged, and nothing happens unless all four controls are
            // found.
            var w = (a as FrameworkElement).DataContext;
            int index = this.FilterListView.Items.IndexOf(w);

            SimpleNumericUpDown nudFreq = this.FindControl<SimpleNumericUpDown>("nudFreq", index);
            SimpleNumericUpDown nudGain = this.FindControl<SimpleNumericUpDown>("nudGain", index);
            SimpleNumericUpDown nudBoost = this.FindControl<SimpleNumericUpDown>("nudBoost", index);
            SimpleNumericUpDown nudQf = this.FindControl<SimpleNumericUpDown>("nudQFactor", index);

            if (nudFreq != null && nudGain != null && nudBoost != null && nudQf != null)
            {
                string selectedType = (a as ComboBox).SelectedItem.ToString();
                
                if (selectedType == "Peaking")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = true;
                    nudGain.IsEnabled = true;
                }
                else if (selectedType == "Gain (legacy only)")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = true;
                    nudGain.IsEnabled = true;
                }
                else if (selectedType == "Tone Low Shelf")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = true;
                    nudGain.IsEnabled = true;
                }
                else if (selectedType == "Tone High Shelf")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = true;
                    nudGain.IsEnabled = true;
                }
                else if (selectedType == "General Low Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = true;
                }
                else if (selectedType == "General High Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Butterworth Low Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Butterworth High Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Bessel Low Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Bessel High Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Chebyshev Low Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "Chebyshev High Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
                else if (selectedType == "First Order Low Pass")
                {
                    nudFreq.IsEnabled = true;
                    nudQf.IsEnabled = true;
                    nudBoost.IsEnabled = false;
                    nudGain.IsEnabled = false;
                }
            }
        }

        private void FilterPanel_GotFocus(object a, RoutedEventArgs b)
        {
            var w = (a as FrameworkElement).DataContext;
            int index = this.FilterListView.Items.IndexOf(w);
            // Later parameter edits and Fixed toggles without a chart drag apply to this row.
            this.IndexApplyButton = index;
        }

        /// <summary>
        /// Depth-first, pre-order search of the whole visual subtree for controls with the given
        /// Name, returned in tree order.
        /// </summary>
        private List<Control> FindControls(DependencyObject parent, string ControlName)
        {
            var controls = new List<Control>();

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is Control control && control.Name == ControlName)
                {
                    controls.Add(child as Control);
                }

                controls.AddRange(this.FindControls(child, ControlName));
            }
            
            return controls;
        }

        /// <summary>
        /// Returns the index-th match under FilterListView, relying on each row holding one control
        /// of that name in item order. An index of -1 yields default, i.e. null.
        /// </summary>
        private T FindControl<T>(string control, int index) where T : DependencyObject
        {
            var FilterControlList = new List<Control>();
            if (index > -1)
            {
                FilterControlList = this.FindControls(this.FilterListView, control);
            }

            if (FilterControlList.Count > 0)
            {
                return FilterControlList[index] as T;
            }

            return default(T);
        }
    }
}
