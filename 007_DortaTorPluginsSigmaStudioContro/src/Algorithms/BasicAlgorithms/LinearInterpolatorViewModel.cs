/*
 * Drives a chart of points for an interpolation control: Y values live in ChartPoints, while
 * CoordinatesChartValues holds the plotted points, whose X positions are spread from XMinValue to
 * XMaxValue. Changing the point count, the X range or the value list re-syncs the other side.
 * UpdateChartCollection resizes the chart and writes its Y values back into ChartPoints, whose
 * setter copies the values into the chart, caps them and recomputes the Y axis range. Equality
 * checks in the NumPoints and ChartPoints setters stop this mutual update from looping. Zoom and
 * click flags decide whether X limits may change and how the Y range is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms {
    public class LinearInterpolatorViewModel : INotifyPropertyChanged {
        private double _numInputs;
        private double _numOutputs;
        private double _xMaxValue;
        private double _xMinValue;
        private double _yMaxValue;
        private double _yMinValue;
        private double _numSteps;
        private double _xMaxMin;
        private double _numPoints;
        private double _liMinMaxValue;
        private double _liMaxMaxValue;
        /// <summary>
        /// After each sync this refers to the same list object as ChartPoints, so a change to one
        /// shows in the other.
        /// </summary>
        private ICollection<double> _pointValues;
        private ChartValues<ObservablePoint> _seriesCollection;
        private ChartValues<ObservablePoint> _coordinatesChartValues;
        /// <summary>
        /// One Y value per plotted point, in the same order as CoordinatesChartValues.
        /// </summary>
        private List<double> _chartPoints;
        private bool _zoomClick;
        private bool _zoomOutClick;
        private bool _fromChart;
        private bool _setPointValueClick;
        private object _seriesCollectionLock;
        private object _coordinatesChartValuesLock;
        public bool SetPointValueClick {
            get {
                return _setPointValueClick;
            }
            set {
                _setPointValueClick = value;
                OnPropertyChanged("SetPointValueClick");
            }
        }

        public bool FromChart {
            get {
                return _fromChart;
            }
            set {
                _fromChart = value;
                OnPropertyChanged("FromChart");
            }
        }
        
        public bool ZoomClick {
            get {
                return _zoomClick;
            }
            set {
                _zoomClick = value;
                OnPropertyChanged("ZoomClick");
            }
        }
        
        public bool ZoomOutClick {
            get {
                return _zoomOutClick;
            }
            set {
                _zoomOutClick = value;
                OnPropertyChanged("ZoomOutClick");
            }
        }

        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get {
                return _coordinatesChartValues;
            }
            set
            {
                _coordinatesChartValues = value;
                OnPropertyChanged("CoordinatesChartValues");
            }
        }

        public List<double> ChartPoints {
            get {
                return _chartPoints;
            }
            set {
                // This is a reference comparison: a new list triggers the chart sync, while
                // reassigning the same instance only raises the event. The sync runs before
                // NumPoints is updated, so it takes its spacing from the list length.
                if (_chartPoints != value) {
                    _chartPoints = value;
                    UpdateCoordinatesFromChartPoints();
                    NumPoints = _chartPoints.Count;
                }
                OnPropertyChanged("ChartPoints");
            }
        }
        
        public double NumSteps {
            get {
                // Read back rounded to two decimals; the stored value keeps full precision.
                return Math.Round(_numSteps, 2);
            }
            set {
                _numSteps = value;
                OnPropertyChanged("NumSteps");
            }
        }
        
        public double LiMinMaxValue {
            get {
                // Recomputed from XMaxValue on every read, so a value stored by the setter or
                // derived from YMaxValue is replaced at the next read.
                _liMinMaxValue = Math.Round(_xMaxValue / 1.06951871657754, 2);
                return _liMinMaxValue;
            }
            set {
                _liMinMaxValue = value;
                OnPropertyChanged("LiMinMaxValue");
            }
        }
        
        public double LiMaxMaxValue {
            get {
                return _liMaxMaxValue;
            }
            set {
                _liMaxMaxValue = value;
                OnPropertyChanged("LiMaxMaxValue");
            }
        }

        public double NumInputs {
            get {
                return _numInputs;
            }
            set {
                _numInputs = value;
                OnPropertyChanged("NumInputs");
            }
        }

        public ChartValues<ObservablePoint> SeriesCollection{
            get {
                // Reading this is not passive. It makes the series the plotted collection and
                // rebuilds ChartPoints from the current values, cut to the point count, which
                // reruns the chart sync; UpdateChartCollection then resizes to NumPoints.
                // ChartPoints must already hold at least as many values as there are points.
                CoordinatesChartValues = _seriesCollection;                
                List<double> temp = new List<double>(); 
                var x = ChartPoints;
                int xc = 0;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    temp.Add(x[xc]);
                    xc += 1;
                }
                ChartPoints = temp;
                UpdateChartCollection();
                return _seriesCollection;
            }
            set {
                // Both fields then refer to the same collection, so edits made through either one
                // are plotted.
                _seriesCollection = value;
                CoordinatesChartValues = _seriesCollection;
                OnPropertyChanged("SeriesCollection");
            }
        }

        public double NumOutputs {
            get {
                return _numOutputs;
            }
            set {
                _numOutputs = value;
                OnPropertyChanged("NumOutputs");
            }
        }
        
        public double XMaxValue {
            get {
                return _xMaxValue;
            }
            set {
                if (_xMaxValue != value) {
                    // While FromChart, ZoomClick and ZoomOutClick are all set, X limit changes are
                    // ignored and no event is raised.
                    if (FromChart && ZoomClick && ZoomOutClick) {
                        return;
                    }
                    // Stored rounded to two decimals, e.g. 4.567 becomes 4.57; every point is then
                    // re-spaced over the new range.
                    _xMaxValue = Math.Round(value, 2);
                    _liMinMaxValue = Math.Round(_xMaxValue / 1.06951871657754, 2);
                    _updateChartMaxMinValue();
                    OnPropertyChanged("XMaxValue");
                }
            }
        }
        
        public double XMaxMin {
            get {
                return _xMaxMin;
            }
            set {
                if (_xMaxMin != value) {
                    _xMaxMin = value;
                    OnPropertyChanged("XMaxMin");
                }
            }
        }

        public double XMinValue {
            get {
                return _xMinValue;
            }
            set {
                if (_xMinValue != value) {
                    if (FromChart && ZoomClick && ZoomOutClick) {
                        return;
                    }
                    _xMinValue = Math.Round(value, 2);
                    // XMaxMin stays 0.07 above the minimum, e.g. XMinValue 1 gives XMaxMin 1.07.
                    XMaxMin = _xMinValue + .07;
                    _updateChartMaxMinValue();
                }
                // Raised even when the value did not change.
                OnPropertyChanged("XMinValue");
            }
        }
        
        public double YMaxValue {
            get {
                return _yMaxValue;
            }
            set {
                _yMaxValue = value;
                _liMinMaxValue = Math.Round(_yMaxValue / 1.06951871657754, 2);
                OnPropertyChanged("YMaxValue");
            }
        }
        
        public double YMinValue {
            get {
                return _yMinValue;
            }
            set {
                if (_yMinValue < -16) {
                    return;
                }
                _yMinValue = value;
                OnPropertyChanged("YMinValue");
            }
        }

        public double NumPoints {
            get {
                return _numPoints;
            }
            set {
                // Only a real change resizes the chart. UpdateChartCollection ends by assigning
                // ChartPoints, whose setter writes the same count back here, so the chain stops.
                if (_numPoints != value) {
                    _numPoints = value;
                    UpdateChartCollection();
                    OnPropertyChanged("NumPoints");
                }
            }
        }

        public ICollection<double> PointValues{
            get {
                return _pointValues;
            }
            set {
                _pointValues = value;
                OnPropertyChanged("PointValues");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public LinearInterpolatorViewModel() {
            _numInputs = 1;
            _numOutputs = 1;
            _xMaxValue = 5;
            _xMinValue = -.06;
            _yMaxValue = 5.0f;
            _yMinValue = 1f;
            _numSteps = 1;
            _xMaxMin = .06;
            _numPoints = 5.0d;
            _liMinMaxValue = 14.98;
            _liMaxMaxValue = 15.99;
            _pointValues = new List<double>();
            _seriesCollection = new ChartValues<ObservablePoint>();
            _coordinatesChartValues = new ChartValues<ObservablePoint>();
            _chartPoints = new List<double>();

            _seriesCollectionLock = new object();
            _coordinatesChartValuesLock = new object();

            // InitialChartValues builds the points but leaves ChartPoints empty.
            // UpdateChartCollection then fills ChartPoints from the plotted Y values, and this
            // must happen before the SeriesCollection getter below indexes into ChartPoints.
            InterpolateData();
            UpdateChartCollection();
            BindingOperations.EnableCollectionSynchronization(SeriesCollection, _seriesCollectionLock);
            BindingOperations.EnableCollectionSynchronization(CoordinatesChartValues, _coordinatesChartValuesLock);
        }

        private void InterpolateData() {
            InitialChartValues();
        }

        public void UpdateChartCollection() {                
            // ch is the number of plotted points and c the requested count; when they are equal,
            // nothing is resized and only the Y values are copied out.
            int ch = CoordinatesChartValues.Count;
            int c = (int)_numPoints;
            double xincr = CalculateXcoordIncreaseValue();
            if (ch < c) {
                double Xcoord = XMinValue;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.X = Xcoord;
                    Xcoord = Xcoord + xincr;
                }
                // New points start at Y 1 and continue the spacing.
                for (int i = 0; i < c - ch; i++) {
                    CoordinatesChartValues.Add(new ObservablePoint(Xcoord, 1));                    
                    Xcoord = Xcoord + xincr;
                }
                // Rounding the step can leave the last computed X off the maximum, so it is
                // pinned. For example, a range of 0 to 1 with 4 points gives a step of 0.33 and X
                // values 0, 0.33, 0.66 and 0.99; the last becomes 1.
                CoordinatesChartValues.ElementAt(CoordinatesChartValues.Count - 1).X = XMaxValue;
            }

            if (ch > c) {
                // Extra points are dropped from the end, so the earlier Y values are kept.
                for (int i = 0; i < ch - c; i++) {
                    CoordinatesChartValues.RemoveAt(CoordinatesChartValues.Count - 1);
                }
                double Xcoord = XMinValue;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.X = Xcoord;
                    Xcoord = Xcoord + xincr;
                }
                CoordinatesChartValues.ElementAt(CoordinatesChartValues.Count - 1).X = XMaxValue;

            }
            var temp = new List<double>();
            foreach (ObservablePoint item in CoordinatesChartValues) {
                temp.Add(item.Y);
            };
            // Assigning a new list runs the ChartPoints setter, which copies the values back, caps
            // them and resets the Y axis range.
            ChartPoints = temp;
        }

        private void UpdateCoordinatesFromChartPoints() {
            double valueofxincr = CalculateXcoordIncreaseValue();            
            double Xcoord = XMinValue;
            var ch = CoordinatesChartValues.Count;
            var cc = _chartPoints.Count;
            if (ch != cc) {
                // When the counts differ, NumPoints still holds the old count at this point, so
                // the step is recomputed from the new length cc.
                valueofxincr = Math.Round((XMaxValue - XMinValue) / (cc - 1), 2);
            }
            // ch is the current point count and cc the new value count. Points are added or
            // removed to match before the values are copied in.
            if (ch < cc) {
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.X = Xcoord;
                    Xcoord = Xcoord + valueofxincr;
                }
                for (int i = 0; i < cc - ch; i++) {
                    // Added points are created at Y 0 and then take their values from ChartPoints
                    // in the loop below.
                    CoordinatesChartValues.Add(new ObservablePoint(Xcoord, 0));
                    Xcoord = Xcoord + valueofxincr;
                }
                CoordinatesChartValues.ElementAt(CoordinatesChartValues.Count - 1).X = XMaxValue;
                int index = 0;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.Y = ChartPoints[index];
                    index += 1;
                }
            }
            if (ch > cc) {
                for (int i = 0; i < ch - cc; i++) {
                    CoordinatesChartValues.RemoveAt(CoordinatesChartValues.Count - 1);
                }
                Xcoord = XMinValue;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.X = Xcoord;
                    Xcoord = Xcoord + valueofxincr;
                }
                CoordinatesChartValues.ElementAt(CoordinatesChartValues.Count - 1).X = XMaxValue;
                int index = 0;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    item.Y = ChartPoints[index];
                    index += 1;
                }
            }
            // Values above 15.99 are capped only when no resize happened, both on the plot and in
            // the list itself.
            if (ch == cc) {
                int index = 0;
                foreach (ObservablePoint item in CoordinatesChartValues) {
                    if (_chartPoints[index] <= 15.99) {
                        item.Y = _chartPoints[index];
                    }
                    else {
                        item.Y = 15.99;
                        _chartPoints[index] = 15.99;
                    }
                    index += 1;
                }
            }
            // PointValues becomes the same list object as ChartPoints, not a copy.
            PointValues = ChartPoints;
            // Called with the current limits, so in plain zoom mode the Y range stays as it is.
            _setYAxisRange(YMinValue,YMaxValue);
        }

        //_setYAxisRange() method is used for setting y axis range whether it may be vertical zoom or user defined.
        public void _setYAxisRange(double ymin,double ymax) {
            // In zoom mode the passed limits are kept unless a point value was just set or
            // zoom-out was clicked; in every other case the range is fitted to the data.
            if (ZoomClick) {
                if (SetPointValueClick || ZoomOutClick) {
                    // The top is never below 5: values 1, 2, 3 give YMax 5 and YMin 1, while 1, 2,
                    // 8 give YMax 8. Max and Min throw InvalidOperationException on an empty list.
                    if (ChartPoints.Max() <= 5) {
                        YMaxValue = 5;
                    }
                    else
                        YMaxValue = ChartPoints.Max();
                    YMinValue = ChartPoints.Min();
                    return;
                }
                YMaxValue = ymax;
                YMinValue = ymin;
                return;
            }
            if (ChartPoints.Max() <= 5)
            {
                YMaxValue = 5;
            }
            else
                YMaxValue = ChartPoints.Max();
            YMinValue = ChartPoints.Min();
        }
        
        private double CalculateXcoordIncreaseValue() {
            // The step is the range split into NumPoints - 1 gaps, rounded to two decimals; e.g. 0
            // to 5 with 5 points gives 1.25.
            double xc = Math.Round((XMaxValue - XMinValue) / (NumPoints - 1), 2);
            // As a side effect, NumSteps becomes a fifth of the range to one decimal, with 0.1 as
            // the floor; e.g. a range of 5.06 gives 1.0, and a range of 0.3 gives 0.1.
            NumSteps = Math.Round(Math.Abs((XMaxValue - XMinValue) / 5), 1);
            if (NumSteps <= 0.1) {
                NumSteps = 0.1;
            }
            return xc;            
        }

        public void _updateChartMaxMinValue() { 
            // Only X positions change; Y values and the point count stay as they are.
            double xc = CalculateXcoordIncreaseValue();
            double Xcoord = XMinValue;
            foreach (ObservablePoint item in CoordinatesChartValues) {
                item.X = Xcoord;
                Xcoord = Xcoord + xc;
            }
            // The first and last points are pinned so that rounding of the step cannot shift the
            // ends.
            CoordinatesChartValues[0].X = XMinValue;
            CoordinatesChartValues[CoordinatesChartValues.Count - 1].X = XMaxValue;
        }

        public void InitialChartValues(){
            List<double> LiPt = new List<double>(); 
            double xc = CalculateXcoordIncreaseValue();
            // Values rise in equal steps of 5 / NumPoints, and then the ends are forced to 1 and
            // 5. For example, 4 points give 1.25, 2.5, 3.75, 5, which become 1, 2.5, 3.75, 5.
            double eqy = 5 / _numPoints;
            double y = 0;

            y = eqy;
            for (int i = 0; i < _numPoints; i++) {
                LiPt.Add(y);
                y = y + eqy;
            }
            LiPt[0] = 1;
            LiPt[LiPt.Count - 1] = 5;
            PointValues = LiPt;
            CoordinatesChartValues.Clear();
            double Xcoord = XMinValue;
            foreach (var item in PointValues) {
                CoordinatesChartValues.Add(new ObservablePoint{ X = Xcoord, Y = item });
                Xcoord = Xcoord + xc;
            }
            CoordinatesChartValues[CoordinatesChartValues.Count-1].X = XMaxValue;
            // Through the setter, the series and the plotted collection become the same object.
            SeriesCollection = CoordinatesChartValues;
        }

        private void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler temporaryVariable = PropertyChanged;
            temporaryVariable?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// This is called during plugin load to configure UI element bound to this View Model with proper values saved in the plugin property field.
        /// </summary>
        /// <param name="objectNameToUpdate">Name of the UI object whose value needs to be changed</param>
        /// <param name="pluginPropertyValue">Value of the property which will be used to set the UI object in the View Model</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue) {
            // Matches a public property by its exact name; an unknown name does nothing.
            var propertyInfo = GetType().GetProperties()
                .SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null) {
                if (propertyInfo.PropertyType == typeof(int)) {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else {
                    // The value is assigned as given, so it must already have the property's type,
                    // e.g. a double for XMaxValue, or SetValue throws. Assignment goes through the
                    // normal setters, so their guards and side effects apply.
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
} 
