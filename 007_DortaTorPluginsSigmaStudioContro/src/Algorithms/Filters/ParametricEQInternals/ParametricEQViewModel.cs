/*
 * Holds the state behind a parametric EQ editor bound to WPF controls: axis limits, a fixed
 * frequency list, the offered filter types and the "FilterN" names shown in a drop-down. The
 * filter graphs themselves live in a ParametricEQViewModelController, and GraphCollection is
 * indexed by FilterIndex. Choosing a filter by name through FilterSelected, or by number through
 * FilterIndex, rebuilds the name list, copies the graph's type into FilterTypeSelected and calls
 * ParametricEQ.Instance.ChangeSubTypeSelected. The constructor gives each bound collection a lock
 * so bindings can observe changes made from other threads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using DortaTor.Plugins.SigmaStudioUserControls.CustomGraphControl;
using DortaTor.Plugins.SigmaStudioUserControls.InteractiveFilter;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.ParametricEQInternals
{
    public class ParametricEQViewModel : INotifyPropertyChanged
    {
        #region Private properties

        /// <summary>
        /// Mirror of FilterIndex, written by FilterSelected after the index changes; its setter
        /// raises no change notification.
        /// </summary>
        private int selectedFilterIndex;
        private int _numFilters;
        private int _yMax;
        private int _yMin;
        private int _frequencyMax = 24000;
        private int _frequencyMin = 20;
        /// <summary>
        /// Starts at -1, so the first assignment of any real index passes the inequality guard and
        /// runs the selection sync.
        /// </summary>
        private int _filterIndex = -1;
        private int _removeIndex = -1;
        private List<double> _frequencyList;
        private ObservableCollection<EFilterType> _filterTypes = new ObservableCollection<EFilterType>();
        private EFilterType _filterTypeSelected;
        private string _filterSelected = "";

        private readonly object fListLock = new object();
        private readonly object fTypesLock = new object();
        private readonly object fIntersLock = new object();
        private readonly object graphcollectionLock = new object();
        private readonly object coordinatesCollectionLock = new object();
        private readonly object fTypeLock = new object();
        private ParametricEQViewModelController _viewController = new ParametricEQViewModelController();

        #endregion

        #region public properties

        public int SelectedFilterIndex
        {
            get => selectedFilterIndex;
            set { selectedFilterIndex = value; }
        }
        public int NumFilters
        {
            get => _numFilters;
            set
            {
                if (_numFilters != value)
                {
                    _numFilters = value;
                    RaisePropertyChange("NumFilters");
                }      
            }
        }

        /// <summary>
        /// Holds one name per graph, "Filter0" up to "Filter" plus the count minus one; the
        /// FilterIndex setter rebuilds it.
        /// </summary>
        private ObservableCollection<string> fIndexList = new ObservableCollection<string>();


        public ObservableCollection<string> Filters
        {
            get { return fIndexList; }
            set
            {
                fIndexList = value;                
            }
        }

        public string FilterSelected
        {
            get { return _filterSelected; }
            set
            {

                // Empty and unchanged names are ignored, which also ends the loop when the
                // FilterIndex setter writes back the name that is already selected.
                if (!string.IsNullOrEmpty(value) && _filterSelected != value)
                {
                    _filterSelected = value;
                    RaisePropertyChange("FilterSelected");
                    // Substring(6) drops the six-letter "Filter" prefix, so "Filter3" gives 3; a
                    // shorter or non-numeric name throws. Tracing "Filter2": FilterIndex becomes 2
                    // and rebuilds Filters, FilterSelected receives "Filter2" again and returns at
                    // once, then SelectedFilterIndex is set to 2.
                    FilterIndex = Convert.ToInt32(_filterSelected.Substring(6));
                    SelectedFilterIndex = FilterIndex;
                }
            }
        }
        public ObservableCollection<EFilterType> FilterTypes
        {
            get { return _filterTypes; }
            set
            {
                _filterTypes = value;
                RaisePropertyChange("FilterTypes");
            }
        }


        public EFilterType FilterTypeSelected
        {
            get => _filterTypeSelected;
            set
            {
                _filterTypeSelected = value;
                RaisePropertyChange("FilterTypeSelected");

                // If GraphCollection is empty, GetCurrentSelectedFilter returns null and only
                // the stored type changes.
                GraphPropertiesPEQ currentFilter = GetCurrentSelectedFilter();
                if (currentFilter != null)
                {
                    currentFilter.FilterType = _filterTypeSelected;
                }
            }
        }

        public List<double> FrequencyList
        {
            get => _frequencyList;
            set
            {
                if (_frequencyList != value)
                {
                    _frequencyList = value;
                    RaisePropertyChange("FrequencyList");
                }
            }
        }

        public int YMax
        {
            get => _yMax;
            set
            {
                if (_yMax != value)
                {
                    _yMax = value;
                    RaisePropertyChange("YMax");
                }
            }
        }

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

        public int FrequencyMax
        {
            get => _frequencyMax;
            set
            {
                if (_frequencyMax != value)
                {
                    // The change check uses the requested value, but a value below FrequencyMin is
                    // stored as FrequencyMin + 3; with a minimum of 20, setting 10 stores 23.
                    _frequencyMax = value < FrequencyMin ? FrequencyMin + 3: value;
                    RaisePropertyChange("FrequencyMax");
                }
            }
        }

        public int FrequencyMin
        {
            get => _frequencyMin;
            set
            {
                if (_frequencyMin != value)
                {
                    // Mirrors the FrequencyMax clamp: with a maximum of 24000, setting 30000
                    // stores 23997.
                    _frequencyMin = value > FrequencyMax ? FrequencyMax - 3 : value;
                    RaisePropertyChange("FrequencyMin");
                }
            }
        }

        public int FilterIndex
        {
            get => _filterIndex;
            set
            {
                if (_filterIndex != value)
                {
                    _filterIndex = value;
                    RaisePropertyChange("FilterIndex");

                    // Name list, type and subtype are synced only when a graph exists. With a
                    // non-empty GraphCollection, the index must lie inside it, or ElementAt
                    // throws.
                    GraphPropertiesPEQ filterSelected = GetCurrentSelectedFilter();

                    if (filterSelected != null)
                    {
                        // Filters gets one name per graph, so Filters.ElementAt(FilterIndex) below
                        // finds the matching name whenever the graph lookup succeeded.
                        Filters.Clear();

                        for (int i = 0; i < ViewController.GraphCollection.Count; i++)
                        {
                            // The index is formatted with the current culture, and FilterSelected
                            // parses it back with Convert.ToInt32, which also uses the current
                            // culture.
                            var fIndex = "Filter" + i.ToString(System.Globalization.CultureInfo.CurrentCulture);


                            if (!Filters.Any(x => x == fIndex))
                            {
                                Filters.Add(fIndex);
                            }
                        }

                        //Selecting filter for drop down menu
                        FilterSelected = Filters.ElementAt(FilterIndex);

                        //Selecting filter type for dropdown menu
                        FilterTypeSelected = filterSelected.FilterType;

                      // Runs after the name and type have been synced, and only when a graph was
                      // found for the new index.
                      ParametricEQ.Instance.ChangeSubTypeSelected();

                    }
                }
            }
        }

        public int RemoveIndex
        {
            get => _removeIndex;
            set
            {
                if (_removeIndex != value)
                {
                    _removeIndex = value;
                    RaisePropertyChange("RemoveIndex");
                }
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises its notification even when the same controller
        /// is assigned again.
        /// </summary>
        public ParametricEQViewModelController ViewController
        {
            get => _viewController;
            set
            {
              
                    _viewController = value;
                    RaisePropertyChange("ViewController");
                
            }
        }

        #endregion

        #region Constructor

        public ParametricEQViewModel()
        {
            // Ascending values from 1 to 23000, with steps that widen as the frequency rises. The
            // list is assigned before the controller is created and then passed to it.
            FrequencyList = new List<double>()
            {
                1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 15, 20, 25, 30, 35, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 140,
                150, 160, 170, 180, 190, 200, 210, 220, 230, 240, 250, 260, 270, 280, 290, 300, 310, 320, 330, 340, 350,
                360, 370, 380, 390, 400, 410, 420, 430, 440, 450, 460, 470, 480, 490, 500, 510, 520, 530, 540, 550, 560,
                570, 580, 590, 600, 610, 620, 630, 640, 650, 660, 670, 680, 690, 700, 710, 720, 730, 740, 750, 760, 770,
                780, 790, 800, 810, 820, 830, 840, 850, 860, 870, 880, 890, 900, 920, 940, 960, 980, 1000, 1100, 1200,
                1300, 1400, 1500, 1600, 1700, 1800, 1900, 2000, 2100, 2200, 2300, 2400, 2500, 2600, 2700, 2800, 2900,
                3000, 3100, 3200, 3300, 3400, 3500, 3600, 3700, 3800, 3900, 4000, 4100, 4200, 4300, 4400, 4500, 4600,
                4700, 4800, 4900, 5000, 5200, 5400, 5600, 5800, 6000, 6200, 6400, 6600, 6800, 7000, 7200, 7400, 7600,
                7800, 8000, 8200, 8400, 8600, 8800, 9000, 9200, 9400, 9600, 9800, 10000, 11000, 12000, 13000,
                14000, 15000, 16000, 17000, 18000, 19000, 20000, 21000, 22000, 23000
            };
            ViewController = new ParametricEQViewModelController();
            ViewController.FrequencyList = FrequencyList;
            // The list keeps duplicates in the order added, so a position in the drop-down does
            // not identify a unique type.
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.ToneHighShelf);
            FilterTypes.Add(EFilterType.ToneLowShelf);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.GeneralHighPass);
            FilterTypes.Add(EFilterType.GeneralHighPass);
            FilterTypes.Add(EFilterType.PeakingFilter);
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.GeneralLowPass);
            FilterTypes.Add(EFilterType.PeakingFilter);


            // Each collection is registered with its own lock object. The collection instances
            // registered are the ones current at this point, including the controller's
            // GraphCollection and CoordinatesCollection.
            BindingOperations.EnableCollectionSynchronization(FrequencyList, fListLock);
            BindingOperations.EnableCollectionSynchronization(FilterTypes, fTypesLock);
            BindingOperations.EnableCollectionSynchronization(Filters, fIntersLock);
            BindingOperations.EnableCollectionSynchronization(ViewController.GraphCollection, graphcollectionLock);
            BindingOperations.EnableCollectionSynchronization(ViewController.CoordinatesCollection, coordinatesCollectionLock);
            BindingOperations.EnableCollectionSynchronization(_filterTypes, fTypeLock);
        }

        #endregion

        #region Method

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChange(string propertyName)
        {
            // The null-conditional call skips raising the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns null when GraphCollection is null or empty; otherwise it returns the graph at
        /// FilterIndex, so callers must keep that index in range while graphs exist.
        /// </summary>
        public GraphPropertiesPEQ GetCurrentSelectedFilter()
        {
            if (ViewController.GraphCollection != null)
            {
                if (ViewController.GraphCollection.Any())
                {
                    return ViewController.GraphCollection.ElementAt(FilterIndex);
                }
            }
            return null;
        }

        #endregion
    }
}
