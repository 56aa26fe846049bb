/*
 * Holds the bindable state for editing a cascade of biquad filters: the filter objects in
 * GraphCollection, which one is selected, the selected filter's type, the axis and frequency
 * ranges, and a set of flags saying which parameter controls are enabled. Assigning FilterIndex is
 * the main path. It clamps the index, points FooterDataContext at the chosen filter, rebuilds the
 * Filters name list, syncs FilterSelected and FilterTypeSelected, and then raises
 * ChangeSubTypeSelectedEvent. Setting FilterTypeSelected writes the type into the selected filter
 * and recomputes the enable flags through SetEnabledForControls. Most setters report through
 * PropertyChanged, and the constructor registers the collections for cross-thread binding access.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter;
using MathNet.Numerics;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.General2ndOrderIndexSelectableInternals
{
    /// <summary>
    ///     Defines the <see cref="MinimizedViewModel" />
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Zero-based position of the selected filter in GraphCollection. The constructor starts it
        /// at -1, so the first assignment of any index 0 or above counts as a change.
        /// </summary>
        private int _filterIndex;
        /// <summary>
        /// Upper limit used when clamping FilterIndex. It is set from outside and is not derived
        /// from GraphCollection in this class.
        /// </summary>
        private int _numFilters;
        private int _yMax;
        private int _yMin;
        private int _frequencyMax;
        private int _frequencyMin;
        private int _slewPoints;
        /// <summary>
        /// Frequency values offered to the view. A plain List, so changing its contents raises no
        /// notification; only replacing the whole list does.
        /// </summary>
        private List<double> _frequencyList;
        private ObservableCollection<EFilterType> _filterTypes;
        private EFilterType _filterTypeSelected;
        private string _filterSelected;
        private readonly ObservableCollection<GraphProperties> _graphCollectionCopy;
        private bool _importEnabled;
        private bool _boostEnabled;
        private bool _subTypeEnabled;
        private bool _qFactorEnabled;
        private bool _frequency1Enabled;
        private bool _gain1Enabled;
        private bool _rippleEnabled;
        private bool _frequency2Enabled;
        private bool _gain2Enabled;
        private bool _active1Enabled;
        private bool _active2Enabled;
        private bool _viewEnabled;
        private GraphProperties _footerDataContext;
        /// <summary>
        /// One lock object per collection, handed to
        /// BindingOperations.EnableCollectionSynchronization in the constructor. WPF takes the lock
        /// while it reads the collection, and code that changes the collection off the UI thread
        /// has to hold the same lock.
        /// </summary>
        private readonly object _lockFrequencyList;
        private readonly object _lockFilterTypes;
        private readonly object _lockFilters;
        private readonly object _lockGraphCollection;
        private readonly object _lockFilterTypeList;
        /// <summary>
        /// Backing field for AddFilterInProgress, which only changes how far FilterIndex may go.
        /// </summary>
        private bool _addFilterInProgress;
        private ObservableCollection<string> _filters;
        private ObservableCollection<GraphProperties> _graphCollection;

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the Label
        /// </summary>
        public string Label => "Cascaded Biquads";

        /// <summary>
        ///     Gets or sets a value indicating whether AddFilterInProgress
        /// </summary>
        public bool AddFilterInProgress
        {
            // Plain flag with no change notification. In this class it is read only by the
            // FilterIndex setter, where true raises the clamp limit from NumFilters - 1 to
            // NumFilters.
            get => _addFilterInProgress;
            set => _addFilterInProgress = value;
        }

        /// <summary>
        ///     Gets or sets the FooterDataContext
        /// </summary>
        public GraphProperties FooterDataContext
        {
            get => _footerDataContext;
            set
            {
                // No equality check, so assigning the same filter again still raises
                // PropertyChanged.
                _footerDataContext = value;
                RaisePropertyChange("FooterDataContext");
            }
        }

        /// <summary>
        ///     Gets or sets the NumFilters
        /// </summary>
        public int NumFilters
        {
            get => _numFilters;
            set
            {
                // Changing the count does not re-clamp a FilterIndex that is already stored; the
                // new limit applies only to the next index assignment.
                if (_numFilters != value)
                {
                    _numFilters = value;
                    RaisePropertyChange("NumFilters");
                }
            }
        }

        /// <summary>
        ///     Gets or sets the Filters
        /// </summary>
        public ObservableCollection<string> Filters { get => _filters; set => _filters = value; }

        /// <summary>
        /// Gets or sets the FilterSelected
        /// </summary>
        public string FilterSelected
        {
            get => _filterSelected;
            set
            {
                // Null, empty and unchanged names are ignored. The selection therefore cannot be
                // cleared through this setter, and setting the current name again neither raises
                // PropertyChanged nor parses it a second time.
                if (!string.IsNullOrEmpty(value) && _filterSelected != value)
                {
                    // The name is stored and announced before it is parsed. If the name is shorter
                    // than seven characters or has no digits after the prefix, Substring or
                    // Convert.ToInt32 throws, but the new name stays stored.
                    _filterSelected = value;
                    RaisePropertyChange("FilterSelected");
                    // Parses the digits after the seven-character "Filter_" prefix, so "Filter_3"
                    // gives 3. Setting FilterIndex can in turn set FilterSelected again, but that
                    // inner set does nothing because the value already matches.
                    FilterIndex = Convert.ToInt32(_filterSelected.Substring(7));
                }
            }
        }

        /// <summary>
        /// Gets or sets the FilterTypes
        /// </summary>
        public ObservableCollection<EFilterType> FilterTypes
        {
            get => _filterTypes;
            set
            {
                // Replaces the collection and always notifies. A new instance is not registered
                // for collection synchronization; only the one created in the constructor is.
                _filterTypes = value;
                RaisePropertyChange("FilterTypes");
            }
        }

        /// <summary>
        /// Gets or sets the FilterTypeSelected
        /// </summary>
        public EFilterType FilterTypeSelected
        {
            get => _filterTypeSelected;
            set
            {
                // No equality check. Each assignment raises PropertyChanged, writes the type into
                // the selected filter and recomputes the enable flags, even when the type is
                // unchanged.
                _filterTypeSelected = value;
                RaisePropertyChange("FilterTypeSelected");
                // GetCurrentSelectedFilter returns null when GraphCollection is empty; then only
                // the stored type changes.
                var g = GetCurrentSelectedFilter();
                if (g != null)
                {
                    // Keeps the selected filter object in step with the selector, so
                    // FooterDataContext and the filter's own type agree.
                    g.FilterType = _filterTypeSelected;
                }
               
                // Runs after the type is stored, so SetEnabledForControls reads the new
                // FilterTypeSelected. With no filter it leaves every flag as it was.
                SetEnabledForControls();
              
            }
        }

        /// <summary>
        /// Gets or sets the FrequencyList
        /// </summary>
        public List<double> FrequencyList
        {
            get => _frequencyList;
            set
            {
                // Compares by reference. A new list with the same values still raises the change,
                // while editing the current list in place raises nothing.
                if (_frequencyList != value)
                {
                    _frequencyList = value;
                    RaisePropertyChange("FrequencyList");
                }
            }
        }

        /// <summary>
        /// Gets or sets the YMax
        /// </summary>
        public int YMax
        {
            get => _yMax;
            set
            {
                // YMin, YMax, FrequencyMin and FrequencyMax are independent integer bounds.
                // Nothing in this class keeps a minimum below its maximum.
                if (_yMax != value)
                {
                    _yMax = value;
                    RaisePropertyChange("YMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets the YMin
        /// </summary>
        public int YMin
        {
            get => _yMin;
            set
            {
                if (_yMin != value)
                {
                    _yMin = value;
                    RaisePropertyChange("YMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FrequencyMax
        /// </summary>
        public int FrequencyMax
        {
            get => _frequencyMax;
            set
            {
                if (_frequencyMax != value)
                {
                    _frequencyMax = value;
                    RaisePropertyChange("FrequencyMax");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FrequencyMin
        /// </summary>
        public int FrequencyMin
        {
            get => _frequencyMin;
            set
            {
                if (_frequencyMin != value)
                {
                    _frequencyMin = value;
                    RaisePropertyChange("FrequencyMin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FilterIndex
        /// </summary>
        public int FilterIndex
        {
            get => _filterIndex;
            set
            {
                // The comparison uses the raw value before clamping. With a stored index of 3 and
                // NumFilters = 4, assigning 7 still passes here, clamps back to 3, and raises the
                // change and the rebuild again.
                if (_filterIndex != value)
                {
                    // Only the top is clamped. With NumFilters = 4, a value of 9 becomes 3
                    // normally and 4 while AddFilterInProgress is true; a negative value is stored
                    // as given.
                    if (AddFilterInProgress)
                    {
                        _filterIndex = Math.Min(value, NumFilters);
                    }
                    else
                    {
                        _filterIndex = Math.Min(value, NumFilters - 1);
                    }
                  
                    RaisePropertyChange("FilterIndex");
                    // Null only when GraphCollection is null or empty. Otherwise ElementAt needs
                    // the clamped index within 0..Count-1, or it throws
                    // ArgumentOutOfRangeException before the footer or names change.
                    var g = GetCurrentSelectedFilter();
                    if (g != null)
                    {
                        this.FooterDataContext = g;
                        // The names are rebuilt from GraphCollection's count rather than
                        // NumFilters, so after this loop position i holds "Filter_i". For three
                        // filters the list becomes Filter_0, Filter_1, Filter_2.
                        Filters.Clear();
                        for (int i =0; i < GraphCollection.Count(); i++)
                        {
                          
                            if (!Filters.Any(x => x == "Filter_" + i.ToString(CultureInfo.CurrentCulture)))
                            {
                                Filters.Add("Filter_" + i.ToString(CultureInfo.CurrentCulture));
                            }
                        }

                        // Position FilterIndex holds the name ending in that same number. The
                        // FilterSelected setter parses it back, and its own FilterIndex assignment
                        // stops at the equality check above. Filters must have at least
                        // FilterIndex + 1 entries here.
                        FilterSelected = Filters.ElementAt(FilterIndex);

                        // Goes through the FilterTypeSelected setter, which writes the same type
                        // back into g and recomputes the enable flags for the newly selected
                        // filter.
                        FilterTypeSelected = g.FilterType;
                        // Raised last, with null event arguments, so handlers already see the new
                        // FooterDataContext, names, type and flags. It fires only when a filter
                        // exists.
                        ChangeSubTypeSelectedEvent?.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the SlewPoints
        /// </summary>
        public int SlewPoints
        {
            get => _slewPoints;
            set
            {
                if (_slewPoints != value)
                {
                    _slewPoints = value;
                    RaisePropertyChange("SlewPoints");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GraphCollection
        /// </summary>
        public ObservableCollection<GraphProperties> GraphCollection { get => _graphCollection; set => _graphCollection = value; }

        /// <summary>
        /// Gets or sets the ImportEnabled
        /// </summary>
        public bool ImportEnabled
        {
            get => _importEnabled;
            set
            {
                // The enable flags from here on have no equality check, so every assignment made
                // by SetEnabledForControls raises PropertyChanged, even when the value stays the
                // same.
                _importEnabled = value;
                RaisePropertyChange("ImportEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the BoostEnabled
        /// </summary>
        public bool BoostEnabled
        {
            get => _boostEnabled;
            set
            {
                _boostEnabled = value;
                RaisePropertyChange("BoostEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the SubTypeEnabled
        /// </summary>
        public bool SubTypeEnabled
        {
            get => _subTypeEnabled;
            set
            {
                _subTypeEnabled = value;
                RaisePropertyChange("SubTypeEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the QFactorEnabled
        /// </summary>
        public bool QFactorEnabled
        {
            get => _qFactorEnabled;
            set
            {
                _qFactorEnabled = value;
                RaisePropertyChange("QFactorEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the Frequency1Enabled
        /// </summary>
        public bool Frequency1Enabled
        {
            get => _frequency1Enabled;
            set
            {
                _frequency1Enabled = value;
                RaisePropertyChange("Frequency1Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the Gain1Enabled
        /// </summary>
        public bool Gain1Enabled
        {
            get => _gain1Enabled;
            set
            {
                _gain1Enabled = value;
                RaisePropertyChange("Gain1Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the RippleEnabled
        /// </summary>
        public bool RippleEnabled
        {
            get => _rippleEnabled;
            set
            {
                _rippleEnabled = value;
                RaisePropertyChange("RippleEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the Frequency2Enabled
        /// </summary>
        public bool Frequency2Enabled
        {
            get => _frequency2Enabled;
            set
            {
                _frequency2Enabled = value;
                RaisePropertyChange("Frequency2Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the Gain2Enabled
        /// </summary>
        public bool Gain2Enabled
        {
            get => _gain2Enabled;
            set
            {
                _gain2Enabled = value;
                RaisePropertyChange("Gain2Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the Active1Enabled
        /// </summary>
        public bool Active1Enabled
        {
            get => _active1Enabled;
            set
            {
                _active1Enabled = value;
                RaisePropertyChange("Active1Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the Active2Enabled
        /// </summary>
        public bool Active2Enabled
        {
            get => _active2Enabled;
            set
            {
                _active2Enabled = value;
                RaisePropertyChange("Active2Enabled");
            }
        }

        /// <summary>
        /// Gets or sets the ViewEnabled
        /// </summary>
        public bool ViewEnabled
        {
            get => _viewEnabled;
            set
            {
                _viewEnabled = value;
                RaisePropertyChange("ViewEnabled");
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///     Defines the ChangeSubTypeSelectedEvent
        /// </summary>
        public event EventHandler ChangeSubTypeSelectedEvent;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // The fields are set directly, without their setters, so no notifications are raised
            // for these starting values.
            _filterIndex = -1;
            _filterTypes = new ObservableCollection<EFilterType>();
            _filterSelected = string.Empty;
            _graphCollectionCopy = new ObservableCollection<GraphProperties>();
            _lockFrequencyList = new object();
            _lockFilterTypes = new object();
            _lockFilters = new object();
            _lockGraphCollection = new object();
            _lockFilterTypeList = new object();
            _filters = new ObservableCollection<string>();
            _graphCollection = new ObservableCollection<GraphProperties>();
            // Assigned through the property, which raises a notification before any handler can be
            // attached. The list runs from 1 to 10 in steps of 1, then continues in steps of 10,
            // 100, 1000 and 10000, ending at 60000.
            FrequencyList = new List<double> {1, 2, 3, 4, 5, 6, 7, 8, 9, 10,
                20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000,
                2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 20000, 30000, 40000, 50000, 60000};
            // Fills the type choices in this order. FilterTypeSelected itself accepts any
            // EFilterType, listed here or not.
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.ToneLowShelf);
            FilterTypes.Add(EFilterType.GeneralHighPass);
            FilterTypes.Add(EFilterType.ToneHighShelf);
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.ToneLowShelf);
            FilterTypes.Add(EFilterType.ToneHighShelf);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            // GraphCollection is still empty here, so this call returns at once and every enable
            // flag keeps its default of false.
            SetEnabledForControls();

            // Only the collection instances created above are registered. Lists or collections
            // assigned later through the setters are not covered by these locks.
            BindingOperations.EnableCollectionSynchronization(_frequencyList, _lockFrequencyList);
            BindingOperations.EnableCollectionSynchronization(_filterTypes, _lockFilterTypes);
            BindingOperations.EnableCollectionSynchronization(_filters, _lockFilters);
            BindingOperations.EnableCollectionSynchronization(_graphCollection, _lockGraphCollection);
            BindingOperations.EnableCollectionSynchronization(_filterTypes, _lockFilterTypeList);

        }
        /// <summary>
        ///     Defines the PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The RaisePropertyChange
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/></param>
        public void RaisePropertyChange(string propertyName)
        {
            // Public, so other code can raise a notification by name. The name is not checked
            // against real properties, and nothing happens when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///     The GetCurrentSelectedFilter
        /// </summary>
        /// <returns>The <see cref="GraphProperties"/></returns>
        public GraphProperties GetCurrentSelectedFilter()
        {
            // Returns null for a null or empty GraphCollection without reading FilterIndex, so the
            // starting index of -1 causes no error until filters exist. Once there are items,
            // FilterIndex must be in range.
            if (GraphCollection != null && GraphCollection.Any())
            {
                return GraphCollection.ElementAt(FilterIndex);
            }

            return null;
        }


        /// <summary>
        /// The SetEnabledForControls
        /// </summary>
        public void SetEnabledForControls()
        {
            // With no current filter the method returns without touching any flag, so the controls
            // keep whatever state they had.
            if (GetCurrentSelectedFilter() != null)
            {
                // Import is turned off before the type is checked. The chain stops at the first
                // matching type, and each branch sets all eleven remaining flags, so none of the
                // previous type's values survive. A type that matches no branch changes only this
                // flag.
                ImportEnabled = false;
                if (FilterTypeSelected == EFilterType.GeneralLowPass)
                {
                    // GeneralLowPass enables frequency, gain, boost and Q. It disables sub-type,
                    // ripple, Frequency2, Gain2, Active1, Active2 and View.
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = true;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    // PeakingFilter enables frequency, gain and Q, and keeps boost and all the
                    // other controls off.
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;

                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.ToneHighShelf)
                {
                    // ToneHighShelf enables frequency, gain and ripple, with Q and boost off.
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = true;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.ToneLowShelf)
                {
                    // ToneLowShelf gets the same set as ToneHighShelf: frequency, gain and ripple.
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = true;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = true;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = true;
                    Gain2Enabled = true;
                    Active1Enabled = true;
                    Active2Enabled = true;
                    ViewEnabled = true;
                }

                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = true;
                    SubTypeEnabled = true;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = true;
                    Gain2Enabled = true;
                    Active1Enabled = true;
                    Active2Enabled = true;
                    ViewEnabled = true;
                }

                else if (FilterTypeSelected == EFilterType.GeneralLowPass)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }

                else if (FilterTypeSelected == EFilterType.ToneHighShelf)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
              
                else if (FilterTypeSelected == EFilterType.PeakingFilter)
                {
                    ImportEnabled = true;
                    Frequency1Enabled = false;
                    Gain1Enabled = false;
                    BoostEnabled = false;
                    SubTypeEnabled = false;
                    QFactorEnabled = false;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                  
                }

                else if (FilterTypeSelected == EFilterType.GeneralHighPass)
                {
                    // GeneralHighPass gets the same set as GeneralLowPass: frequency, gain, boost
                    // and Q.
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = true;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
                else if (FilterTypeSelected == EFilterType.ToneLowShelf)
                {
                    Frequency1Enabled = true;
                    Gain1Enabled = true;
                    BoostEnabled = true;
                    SubTypeEnabled = false;
                    QFactorEnabled = true;
                    RippleEnabled = false;
                    Frequency2Enabled = false;
                    Gain2Enabled = false;
                    Active1Enabled = false;
                    Active2Enabled = false;
                    ViewEnabled = false;
                }
            }
        }
    }
}
