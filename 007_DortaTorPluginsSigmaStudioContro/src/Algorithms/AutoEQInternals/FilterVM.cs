/*
 * Holds the UI state of one filter: frequency, Q, boost, gain, type, visibility, fixed flag, name,
 * color, coefficients and two chart series. Most setters return early when the new value equals
 * the old one, so PropertyChanged fires only on real changes. QFactor clamps its input to 0.05–15,
 * and choosing a type whose enum value is at or past ButterworthLowPass resets Boost to zero. The
 * constructor sets defaults and fills FilterTypes with thirteen choices for the UI.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using DortaTor.TypeDefinitions.Operations;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    /// <summary>
    /// Represents and manipulates the Filter user interface.
    /// </summary> 
    public class FilterVM : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Fields
        /// <summary>
        /// Defaults to 1; its setter raises PropertyChanged under the name "FilterID", so only
        /// bindings to that name are notified.
        /// </summary>
        private int filterCounter;
        private double freq;
        /// <summary>
        /// Always written through QFactor, so it holds a clamped value once the constructor has
        /// run.
        /// </summary>
        private double Q;
        private double _boost;
        private double _gain;
        private string strFilterType;
        private bool _view;
        private bool _isFixed;
        private string filterNickName;
        /// <summary>
        /// Starts at the enum's default value until FilterTypeSelected is set.
        /// </summary>
        private EFilterType filterType;
        /// <summary>
        /// Backs FiterCoeffs; null until assigned.
        /// </summary>
        private FilterCoefficients _filters;
        private SolidColorBrush filterColor;
        private ChartValues<ObservablePoint> firstOrder1;
        private ChartValues<ObservablePoint> firstOrder2;
        #endregion

        /// <summary>
        /// Default constructor. Adds all available filter types to a collection.
        /// </summary>
        public FilterVM()
        {
            filterCounter = 1;
            freq = 90;
            // Set through the property, so the clamp applies; Q starts at 0, so the equality check
            // passes, and 0.71 lies within 0.05–15 and is stored as given.
            QFactor = 0.71;
            strFilterType = "No Signal";
            filterNickName = string.Empty;
            filterColor = Brushes.Red;
            // These readonly lists have no initializer where they are declared, so they must be
            // created here.
            magnitudes = new List<double>();
            magnitudesResponse = new List<double>();
            phase = new List<double>();
            firstOrder1 = new ChartValues<ObservablePoint>();
            firstOrder2 = new ChartValues<ObservablePoint>();

            // _filterTypes is created by its field initializer, which runs before this constructor
            // body, so the collection already exists when this call fills it.
            PopulateFilterTypes();
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #region Public Properties

        public int FilterCounter
        {
            get { return filterCounter; }
            set
            {
                filterCounter = value;
                OnPropertyChanged("FilterID");
            }
        }

        /// <summary>
        /// Filter cofficient settings.
        /// </summary>
        public FilterCoefficients FiterCoeffs
        {
            get { return _filters; }
            set
            {
                _filters = value;
                OnPropertyChanged("FiterCoeffs");
            }
        }

        public double Frequency
        {
            get { return freq; }
            set
            {
                // Exact double comparison; assigning the same frequency again raises no event.
                if (freq == value)
                    return;

                freq = value;
                OnPropertyChanged("Frequency");
            }
        }

        public double QFactor
        {
            get { return Q; }
            set
            {
                // The equality check runs before clamping: with Q already at 15, setting 20 still
                // passes the check, is clamped to 15 and raises QFactor again; setting 0.01 stores
                // 0.05.
                if (Q == value)
                    return;

                if (value < 0.05)
                    value = 0.05;

                if (value > 15.0)
                    value = 15.0;

                Q = value;
                OnPropertyChanged("QFactor");
            }
        }

        /// <summary>
        /// The boost.
        /// </summary>

        public double Boost
        {
            get { return _boost; }
            set
            {
                // Boost also changes when FilterTypeSelected resets it, and that reset raises
                // "Boost" through this setter.
                if (_boost == value)
                    return;

                _boost = value;
                OnPropertyChanged("Boost");
            }


        }

        /// <summary>
        /// The gain.
        /// </summary>

        public double Gain
        {
            get { return this._gain; }
            set
            {
                if (this._gain == value)
                    return;

                this._gain = value;
                OnPropertyChanged("Gain");
            }


        }

        public string Type
        {
            get { return strFilterType; }
            set
            {
                // String comparison by value; the same text causes no notification.
                if (strFilterType == value)
                    return;

                strFilterType = value;
                OnPropertyChanged("Type");
            }
        }

        public bool View
        {
            get { return _view; }
            set
            {
                if (_view == value)
                    return;

                _view = value;
                OnPropertyChanged("View");
            }
        }

        public bool Fixed
        {
            get { return _isFixed; }
            set
            {
                if (_isFixed == value)
                    return;

                _isFixed = value;
                OnPropertyChanged("Fixed");
            }
        }

        /// <summary>
        /// Gets or sets the filter color.
        /// </summary>

        public SolidColorBrush Color
        {
            get { return filterColor; }
            set
            {
                if (filterColor == value)
                    return;

                filterColor = value;
                OnPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Gets or sets the name of the filter.
        /// </summary>

        public string FilterName
        {
            get { return filterNickName; }
            set
            {
                if (filterNickName != value)
                {
                    filterNickName = value;
                    OnPropertyChanged("FilterName");
                }
            }
        }

        /// <summary>
        /// Gets Filter Type.
        /// </summary>

        public EFilterType FilterTypeSelected
        {
            get
            {
                return filterType;
            }
            set
            {
                // The test below depends on the enum's numeric order, not on the order of the list
                // in PopulateFilterTypes.
                if (filterType != value)
                {
                    filterType = value;

                    // Example: Boost at 6 and a switch to ButterworthLowPass sets Boost to 0,
                    // which raises "Boost" before "FilterTypeSelected".
                    if (filterType >= EFilterType.ButterworthLowPass)                    
                        Boost = 0;
                    
                    OnPropertyChanged("FilterTypeSelected");
                }
            }
        }

        public ChartValues<ObservablePoint> FirstOrder1
        {
            get { return firstOrder1; }
            set
            {
                // Only assigning a different collection notifies; points added to the existing
                // series are reported by ChartValues itself.
                if (firstOrder1 != value)
                {
                    firstOrder1 = value;
                    OnPropertyChanged("FirstOrder1");
                }
            }
        }

        public ChartValues<ObservablePoint> FirstOrder2
        {
            get { return firstOrder2; }
            set
            {
                if (firstOrder2 != value)
                {
                    firstOrder2 = value;
                    OnPropertyChanged("FirstOrder2");
                }
            }
        }

        /// <summary>
        /// Kept out of JSON; it returns the same collection each time, so items added through it
        /// persist.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.Generic.ICollection<EFilterType> FilterTypes
        {
            get
            {
                return _filterTypes;
            }
        }
        #endregion Public Propertie

        #region Event_Handler

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods
        /// <summary>
        /// Assigned once in the constructor; readonly fixes the reference, not the contents.
        /// </summary>
        readonly List<double> magnitudes;
        readonly List<double> magnitudesResponse;
        readonly List<double> phase;

        readonly System.Collections.Generic.ICollection<EFilterType> _filterTypes = new System.Collections.ObjectModel.Collection<EFilterType>();

        /// <summary>
        /// Add all available filter.
        /// </summary>
        private void PopulateFilterTypes()
        {
            // Adding in this order sets the order shown to the user; thirteen types are listed.
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.ToneLowShelf);
            FilterTypes.Add(EFilterType.ToneHighShelf);
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.GeneralHighPass);
            FilterTypes.Add(EFilterType.ButterworthLowPass);
            FilterTypes.Add(EFilterType.ButterworthHighPass);
            FilterTypes.Add(EFilterType.BesselLowPass);
            FilterTypes.Add(EFilterType.BesselHighPass);
            FilterTypes.Add(EFilterType.ChebyshevLowPass);
            FilterTypes.Add(EFilterType.ChebyshevHighPass);
            FilterTypes.Add(EFilterType.FirstOrderLowPass);
            FilterTypes.Add(EFilterType.FirstOrderHighPass);
        }
        #endregion
    }
}
