/*
 * Defines the chart data types and the view model behind a crossover alignment view.
 * PointCollection keeps DataPoint values in an untyped list and caches their X and Y coordinates
 * as arrays. Each AutoEQPoint reports its own coordinate changes, so a LiveCharts series bound to
 * the view model's magnitude or phase curve can follow in-place edits to a point. The view model
 * exposes delay, gain and two flags, and passes ProcessVM calls on to ProcessViewModel
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections;
using LiveCharts;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Every member that adds, removes or replaces a point sets both cached arrays to null, so the
    /// next XValues or YValues read rebuilds them from the current points.
    /// </summary>
    public class PointCollection : ICollection, System.Collections.IEnumerable
    {
        private ArrayList _innerArray;
        private double[] _xarray;
        private double[] _yarray;

        public PointCollection()
        {
            _innerArray = new ArrayList();
        }

        public DataPoint this[int index]
        {
            get
            {
                // An empty collection, or any failure in the lookup such as an index out of range,
                // gives a point at (0, 0) instead of an exception.
                try
                {
                    if (_innerArray.Count != 0)
                    {
                        return (DataPoint)_innerArray[index];
                    }
                    return new DataPoint(0.0, 0.0);
                }
                catch { }
                return new DataPoint(0.0, 0.0);
            }
            set { _innerArray[index] = value; _xarray = null; _yarray = null; }
        }

        public double[] XValues
        {
            get
            {
                if (_xarray == null)
                {
                    // Built from the current points and cached until the collection next
                    // changes.
                    _xarray = new double[_innerArray.Count];
                    for (int i = 0; i < _innerArray.Count; i++)
                    {
                        _xarray[i] = ((DataPoint)_innerArray[i]).X;
                    }
                }
                return _xarray;
            }
            // A value set here is returned as is until the next mutation clears it, even if it
            // does not match the stored points.
            set { _xarray = value; }
        }

        public double[] YValues
        {
            get
            {
                if (_yarray == null)
                {
                    // Same caching as XValues: computed on first read and rebuilt after the
                    // collection changes.
                    _yarray = new double[_innerArray.Count];
                    for (int i = 0; i < _innerArray.Count; i++)
                    {
                        _yarray[i] = ((DataPoint)_innerArray[i]).Y;
                    }
                }
                return _yarray;
            }
            set { _yarray = value; }
        }

        #region ICollection Members

        public bool IsSynchronized { get { return false; } }

        public int Count
        {
            get { return _innerArray.Count; }
        }

        public object SyncRoot { get { return null; } }

        public void Insert(int index, DataPoint dp) { _innerArray.Insert(index, dp); _xarray = null; _yarray = null; }

        public void RemoveAt(int index) { _innerArray.RemoveAt(index); _xarray = null; _yarray = null; }

        public void RemoveRange(int index, int count) { _innerArray.RemoveRange(index, count); _xarray = null; _yarray = null; }

        public void Clear() { _innerArray.Clear(); _xarray = null; _yarray = null; }

        /// <summary>
        /// Items are not type-checked here, but XValues, YValues and ToArray cast each item to
        /// DataPoint, so c should contain only DataPoint values.
        /// </summary>
        public void AddRange(ICollection c) { _innerArray.AddRange(c); _xarray = null; _yarray = null; }

        //To Convert it the Array DataPoint[]
        public DataPoint[] ToArray() { return (DataPoint[])_innerArray.ToArray(typeof(DataPoint)); }
        public bool Contains(DataPoint point)
        {
            // ArrayList.Contains compares items with Equals.
            bool found = _innerArray.Contains(point);
            if (found == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Copies the stored points only and leaves the cached arrays unchanged.
        /// </summary>
        public void CopyTo(Array array, int index) { _innerArray.CopyTo(array, index); }
        //To Add the new element to the existing list
        public void Add(DataPoint point) { _innerArray.Add(point); _xarray = null; _yarray = null; }
        //To Remove the element from the existing list
        public void Remove(DataPoint point) { _innerArray.Remove(point); _xarray = null; _yarray = null; }
        //To Return the Position of a particular element
        public int IndexOf(DataPoint point) { return _innerArray.IndexOf(point); }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _innerArray.GetEnumerator();
        }
        #endregion
    }


    /// <summary>
    /// A coordinate that is given its current value raises no event. A NaN never equals itself, so
    /// assigning NaN raises an event every time.
    /// </summary>
    public class AutoEQPoint : INotifyPropertyChanged
    {
        double _x;
        double _y;
        public double X
        {
            get => _x;
            set
            {
                if (_x != value)
                {
                    _x = value;
                    NotifyPropertyChange("X");
                }
            }
        }
        public double Y
        {
            get => _y;
            set
            {
                if (_y != value)
                {
                    _y = value;
                    NotifyPropertyChange("Y");
                }
            }
        }

        public AutoEQPoint(double x, double y)
        {
            // Goes through the setters, but a new instance has no subscribers yet, so nothing is
            // raised.
            this.X = x;
            this.Y = y;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChange(string propertyName)
        {
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // crossover class
    public class CrossOverAlignmentVM : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only from ProcessVM.
        /// </summary>
        public event EventHandler ProcessViewModel;

        /// <summary>
        /// Axis values are base-10 exponents, and FormatterX turns them back into plain numbers for
        /// the labels.
        /// </summary>
        readonly double _magnitudeBasis = 10;

        private double _delay;
        private double _gain;

        private bool _enableControls;
        private bool _alignNowButtonStatus;

        private ChartValues<AutoEQPoint> _magnitudeValues;
        private ChartValues<AutoEQPoint> _phaseValues;

        string name;
        /// <summary>
        /// Unlike the other properties, a change of name raises no PropertyChanged event.
        /// </summary>
        public string Name
        {
            get => name;
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is the same. Delay and
        /// Gain do the same.
        /// </summary>
        public bool EnableControls
        {
            get => _enableControls;
            set
            {
                _enableControls = value;
                NotifyPropertyChange("EnableControls");
            }
        }
        public bool AlignNowClicked
        {
            get => _alignNowButtonStatus;
            set
            {
                _alignNowButtonStatus = value;
                // The event is raised with the name AlignNowButton, not the property name, so a
                // binding to AlignNowClicked is not refreshed by this notification.
                NotifyPropertyChange("AlignNowButton");
            }
        }
        public double Delay
        {
            get => _delay;
            set
            {
                _delay = value;
                NotifyPropertyChange("Delay");
            }
        }

        public double Gain
        {
            get => _gain;
            set
            {
                _gain = value;
                NotifyPropertyChange("Gain");
            }
        }
        /// <summary>
        /// The curves are not written by Newtonsoft.Json serialization. Only the scalar settings
        /// are.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public ChartValues<AutoEQPoint> MagnitudeCurve
        {
            get => _magnitudeValues;
            set
            {
                _magnitudeValues = value;
                NotifyPropertyChange("MagnitudeCurve");
            }
        }
        [Newtonsoft.Json.JsonIgnore]
        public ChartValues<AutoEQPoint> PhaseCurve
        {
            get => _phaseValues;
            set
            {
                _phaseValues = value;
                NotifyPropertyChange("PhaseCurve");
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public System.Func<double, string> FormatterX
        {
            get
            {
                // Raises 10 to the power of the axis value and formats it with N0 under the
                // current culture. For example, 3 becomes "1,000" and 2.5 becomes "316".
                return x =>
                {
                    return Math.Pow(_magnitudeBasis, x).ToString("N0");
                };
            }
        }

        public CrossOverAlignmentVM(string name)
        {
            // A new instance starts with its controls enabled and with empty, non-null curves. The
            // fields are set directly, so no notifications are raised.
            _enableControls = true;
            _magnitudeValues = new ChartValues<AutoEQPoint>();
            _phaseValues = new ChartValues<AutoEQPoint>();
            this.name = name;
        }

        public void ProcessVM()
        {
            ProcessViewModel?.Invoke(this, new EventArgs());
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(string propertyName)
        {
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
