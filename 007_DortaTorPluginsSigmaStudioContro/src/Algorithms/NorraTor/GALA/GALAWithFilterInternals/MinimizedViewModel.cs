/*
 * Holds the bindable state for a compact filter panel. That state is a filter-type index with its
 * display text, icon and boost visibility; enable/bypass and phase toggles that each drive a label
 * and an icon; and value/min/max triples for boost, frequency, Q, gain, slope and GALA gain. The
 * filter types live in FilterTypesKVP, which the constructor fills with keys 0 and 1, and the
 * FilterTypesClicked command cycles through them via NextFilterType. Setting FilterType reaches
 * back to the static Minimized.Instance to rebuild the button icon, so a control must have been
 * constructed first. ConfigureUIPropertiesOnLoad pushes stored plugin values into properties by
 * name through reflection.
 */
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.GALA.GALAWithFilterInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        // hidden-string placeholder: decodes nothing, returns a marker naming the number
        private static string exlaxwoaGL(int id) => "[hidden " + id + "]";
        #region Member Veriables
        /// <summary>
        /// Starts at 1 and is never written by ConfigureUIPropertiesOnLoad, which skips any name
        /// containing NumChannels.
        /// </summary>
        private uint _numChannels = 1;
        /// <summary>
        /// The three text fields stay empty until the EnabledOrBypassed, FilterType or Phase setter
        /// runs for the first time.
        /// </summary>
        private string _enabledOrBypassed = string.Empty;
        private string _filterType = string.Empty;
        private string _phaseText = string.Empty;
        /// <summary>
        /// Set directly rather than through its setter, so at construction EnabledOrBypassedText is
        /// still empty and FilterEnabledImage is null.
        /// </summary>
        private bool _enabledOrBypassedActual = true;
        private bool _phase = false;
        private int _filterTypeIndex = 0;
        private double _boost;
        /// <summary>
        /// Default range for Boost is -20..20; _boost itself starts at 0.
        /// </summary>
        private double _boost_Min = -20;
        private double _boost_Max = 20;
        private double _freq = 1000;
        private double _freq_Min = 20;
        private double _freq_Max = 20000;
        private double _q = 1.4;
        /// <summary>
        /// Q_Min defaults to 0, so Q runs 0..15 with a starting value of 1.4.
        /// </summary>
        private double _q_Min;
        private double _q_Max = 15;
        private double _gain;
        private double _gain_Min = -12.6;
        private double _gain_Max = 12.6;
        private double _slope = 0.1;
        private double _slope_Min = 0.01;
        private double _slope_Max = 1;
        /// <summary>
        /// Gain_GALA and Gain_GALA_Min both start at 0, giving a default range of 0..15.
        /// </summary>
        private double _gain_GALA;
        private double _gain_GALA_Min;
        private double _gain_GALA_Max = 15;
        private ICommand _filtersClicked;
        /// <summary>
        /// Backs BoostTextboxVisibility, which only the FilterType setter changes after
        /// construction.
        /// </summary>
        private bool _filterTypeCB = false;
        private Geometry _filterButtonImage;
        private Geometry _filterEnabledImage;
        private Geometry _filterBypassedImage;

        /// <summary>
        /// Shared resource dictionary from which every icon geometry in this class is read, each
        /// looked up as a Path and its Data taken.
        /// </summary>
        public ResourceDictionary iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;
        #endregion
        /// <summary>
        /// Maps a position to a filter-type name. Keys are added as 0..Count-1 in list order, so
        /// each key equals its position.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP = new Dictionary<int, string>();

        /// <summary>
        /// Fills FilterTypesKVP from the list: parametric EQ becomes key 0 and first-order low-pass
        /// becomes key 1.
        /// </summary>
        public MinimizedViewModel()
        {
            var kvpString = new List<string>
            {
                ResourceStrings.Str_parametricEQ,
                ResourceStrings.Str_lowPass1st
            };

            for (int i = 0; i < kvpString.Count; i++)
                FilterTypesKVP.Add(i, kvpString.ElementAt(i));

        }

        #region Properties
        /// <summary>
        /// Creates the command once, on first read, and reuses it after that. CanExecute always
        /// returns true, and the parameter is passed to FilterTypes, which ignores it.
        /// </summary>
        public System.Windows.Input.ICommand FilterTypesClicked
        {
            get
            {
                if (_filtersClicked == null)
                    _filtersClicked = new RelayCommand(new System.Action<object>(FilterTypes), param => true);
                return _filtersClicked;
            }
        }

        /// <summary>
        /// The image, text and visibility setters raise a notification on every write, including a
        /// write of the same value.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _filterButtonImage; }
            set
            {
                _filterButtonImage = value;
                _notifyPropertyChange(nameof(FilterButtonImage));
            }
        }
        public Geometry FilterEnabledImage
        {
            get { return _filterEnabledImage; }
            set
            {
                _filterEnabledImage = value;
                _notifyPropertyChange(nameof(FilterEnabledImage));
            }
        }
        public Geometry FilterBypassedImage
        {
            get { return _filterBypassedImage; }
            set
            {
                _filterBypassedImage = value;
                _notifyPropertyChange(nameof(FilterBypassedImage));
            }
        }

        public bool BoostTextboxVisibility
        {
            get { return _filterTypeCB; }
            set
            {
                _filterTypeCB = value;
                _notifyPropertyChange(nameof(BoostTextboxVisibility));
            }
        }
        public string EnabledOrBypassedText
        {
            get
            {
                return _enabledOrBypassed;
            }
            set
            {
                _enabledOrBypassed = value;
                _notifyPropertyChange(nameof(EnabledOrBypassedText));
            }
        }
        public string FilterTypeText
        {
            get
            {
                return _filterType;
            }
            set
            {
                _filterType = value;
                _notifyPropertyChange(nameof(FilterTypeText));
            }
        }
        public string PhaseText
        {
            get { return _phaseText; }
            set
            {
                _phaseText = value;
                _notifyPropertyChange(nameof(PhaseText));
            }
        }
        /// <summary>
        /// The only guarded setter that raises its notification with a string literal instead of
        /// nameof.
        /// </summary>
        public uint NumChannels
        {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// The setter always notifies and then derives two dependents. True gives Str_Enabled and
        /// the first icon; false gives Str_Bypassed and the second icon.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get
            {
                return _enabledOrBypassedActual;
            }
            set
            {
                _enabledOrBypassedActual = value;
                _notifyPropertyChange(nameof(EnabledOrBypassed));
                EnabledOrBypassedText = _enabledOrBypassedActual ? ResourceStrings.Str_Enabled : ResourceStrings.Str_Bypassed;
                // Each key must map to a Path in the dictionary, since as yields null otherwise
                // and reading Data then throws.
                FilterEnabledImage = _enabledOrBypassedActual ? (iconResource[exlaxwoaGL(388668)] as Path).Data : (iconResource[exlaxwoaGL(388628)] as Path).Data;
            }
        }

        /// <summary>
        /// The setter always notifies and then sets PhaseText to Str_ON or Str_OFF and picks one of
        /// two icons for FilterBypassedImage.
        /// </summary>
        public bool Phase
        {
            get { return _phase; }
            set
            {
                _phase = value;
                _notifyPropertyChange(nameof(Phase));
                PhaseText = _phase ? ResourceStrings.Str_ON : ResourceStrings.Str_OFF;
                FilterBypassedImage = _phase ? (iconResource[exlaxwoaGL(388706)] as Path).Data : (iconResource[exlaxwoaGL(388732)] as Path).Data;
            }
        }

        /// <summary>
        /// FilterTypeIndex
        /// </summary>
        public int FilterType
        {
            get { return _filterTypeIndex; }
            set
            {
                // The value must lie in 0..FilterTypesKVP.Count-1; otherwise ElementAt throws
                // ArgumentOutOfRangeException after the notification has already gone out.
                _filterTypeIndex = value;
                _notifyPropertyChange(nameof(FilterType));
                // FilterTypeText has to be set before the next line, because
                // SetFilterTypeButtonImage switches on
                // Minimized.Instance.ViewModel.FilterTypeText. That is this object only when it is
                // the Instance's view model.
                FilterTypeText = FilterTypesKVP.ElementAt(_filterTypeIndex).Value;
                FilterButtonImage = Minimized.Instance.SetFilterTypeButtonImage();
                // Example: FilterType = 1 gives the first-order low-pass text, so the boost box is
                // hidden; FilterType = 0 gives parametric EQ and shows it. The comparison ignores
                // case.
                if (FilterTypeText.Equals(ResourceStrings.Str_lowPass1st, System.StringComparison.InvariantCultureIgnoreCase))
                    BoostTextboxVisibility = false;
                else
                    BoostTextboxVisibility = true;
            }
        }

        /// <summary>
        /// Boost
        /// </summary>
        public double Boost
        {
            get { return _boost; }
            set
            {
                // Guarded setter: writing an equal value raises no notification. Boost_Min and
                // Boost_Max are not checked here, so an out-of-range value is stored as given; the
                // other numeric properties below follow the same pattern.
                if (_boost != value)
                {
                    _boost = value;
                    _notifyPropertyChange(nameof(Boost));
                }
            }
        }

        /// <summary>
        /// Boost_Min
        /// </summary>
        public double Boost_Min
        {
            get { return _boost_Min; }
            set
            {
                if (_boost_Min != value)
                {
                    _boost_Min = value;
                    _notifyPropertyChange(nameof(Boost_Min));
                }
            }
        }

        /// <summary>
        /// Boost_Max
        /// </summary>
        public double Boost_Max
        {
            get { return _boost_Max; }
            set
            {
                if (_boost_Max != value)
                {
                    _boost_Max = value;
                    _notifyPropertyChange(nameof(Boost_Max));
                }
            }
        }

        /// <summary>
        /// Slope
        /// </summary>
        public double Slope
        {
            get { return _slope; }
            set
            {
                if (_slope != value)
                {
                    _slope = value;
                    _notifyPropertyChange(nameof(Slope));
                }
            }
        }

        /// <summary>
        /// Slope_Min
        /// </summary>
        public double Slope_Min
        {
            get { return _slope_Min; }
            set
            {
                if (_slope_Min != value)
                {
                    _slope_Min = value;
                    _notifyPropertyChange(nameof(Slope_Min));
                }
            }
        }

        /// <summary>
        /// Slope_Max
        /// </summary>
        public double Slope_Max
        {
            get { return _slope_Max; }
            set
            {
                if (_slope_Max != value)
                {
                    _slope_Max = value;
                    _notifyPropertyChange(nameof(Slope_Max));
                }
            }
        }

        /// <summary>
        /// Gain_GALA
        /// </summary>
        public double Gain_GALA
        {
            get { return _gain_GALA; }
            set
            {
                if (_gain_GALA != value)
                {
                    _gain_GALA = value;
                    _notifyPropertyChange(nameof(Gain_GALA));
                }
            }
        }

        /// <summary>
        /// Gain_GALA_Min
        /// </summary>
        public double Gain_GALA_Min
        {
            get { return _gain_GALA_Min; }
            set
            {
                if (_gain_GALA_Min != value)
                {
                    _gain_GALA_Min = value;
                    _notifyPropertyChange(nameof(Gain_GALA_Min));
                }
            }
        }

        /// <summary>
        /// Gain_GALA_Max
        /// </summary>
        public double Gain_GALA_Max
        {
            get { return _gain_GALA_Max; }
            set
            {
                if (_gain_GALA_Max != value)
                {
                    _gain_GALA_Max = value;
                    _notifyPropertyChange(nameof(Gain_GALA_Max));
                }
            }
        }

        /// <summary>
        /// Freq
        /// </summary>
        public double Freq
        {
            get { return _freq; }
            set
            {
                if (_freq != value)
                {
                    _freq = value;
                    _notifyPropertyChange(nameof(Freq));
                }
            }
        }

        /// <summary>
        /// Freq_Min
        /// </summary>
        public double Freq_Min
        {
            get { return _freq_Min; }
            set
            {
                if (_freq_Min != value)
                {
                    _freq_Min = value;
                    _notifyPropertyChange(nameof(Freq_Min));
                }
            }
        }

        /// <summary>
        /// Freq_Max
        /// </summary>
        public double Freq_Max
        {
            get { return _freq_Max; }
            set
            {
                if (_freq_Max != value)
                {
                    _freq_Max = value;
                    _notifyPropertyChange(nameof(Freq_Max));
                }
            }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public double Gain
        {
            get { return _gain; }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange(nameof(Gain));
                }
            }
        }

        /// <summary>
        /// Gain_Max
        /// </summary>
        public double Gain_Max
        {
            get { return _gain_Max; }
            set
            {
                if (_gain_Max != value)
                {
                    _gain_Max = value;
                    _notifyPropertyChange(nameof(Gain_Max));
                }
            }
        }

        /// <summary>
        /// Gain_Min
        /// </summary>
        public double Gain_Min
        {
            get { return _gain_Min; }
            set
            {
                if (_gain_Min != value)
                {
                    _gain_Min = value;
                    _notifyPropertyChange(nameof(Gain_Min));
                }
            }
        }

        /// <summary>
        /// Q
        /// </summary>
        public double Q
        {
            get { return _q; }
            set
            {
                if (_q != value)
                {
                    _q = value;
                    _notifyPropertyChange(nameof(Q));
                }
            }
        }

        /// <summary>
        /// Q_Min
        /// </summary>
        public double Q_Min
        {
            get { return _q_Min; }
            set
            {
                if (_q_Min != value)
                {
                    _q_Min = value;
                    _notifyPropertyChange(nameof(Q_Min));
                }
            }
        }

        /// <summary>
        /// Q_Max
        /// </summary>
        public double Q_Max
        {
            get { return _q_Max; }
            set
            {
                if (_q_Max != value)
                {
                    _q_Max = value;
                    _notifyPropertyChange(nameof(Q_Max));
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Applies one stored plugin value to the public property whose name matches exactly.
        /// Unknown names and names containing NumChannels are ignored.
        /// </summary>
        public void ConfigureUIPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // SingleOrDefault returns null when no public property has that name, and the check
            // below then skips the update.
            var propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (!objectNameToUpdate.Contains("NumChannels") && propertyInfo != null)
            {
                // The value passes through Convert.ToInt32 so that, for example, a long 1 or the
                // string "1" becomes 1 and the setter updates text, icon and boost visibility.
                // Every other property receives the value unchanged, so its runtime type must
                // match the property type or SetValue throws.
                if (objectNameToUpdate == nameof(FilterType))
                    FilterType = System.Convert.ToInt32(pluginPropertyValue);
                else
                    propertyInfo.SetValue(this, pluginPropertyValue);
            }
        }
        #endregion

        /// <summary>
        /// This index is static, so every instance shares it. It is reloaded from
        /// _filterTypeIndex at the start of each click, so the next click advances from the
        /// current value.
        /// </summary>
        static int filterTypeIndex;
        /// <summary>
        /// Advances to the next filter type and wraps at the end. With two entries, index 0 becomes
        /// 1 and index 1 becomes 0.
        /// </summary>
        private void NextFilterType()
        {
            filterTypeIndex = _filterTypeIndex;
            if (filterTypeIndex == FilterTypesKVP.Count - 1)
            {
                filterTypeIndex = 0;
            }
            else
                filterTypeIndex++;
            // Keys equal positions, so this sets FilterType to the new index and runs its setter's
            // text, icon and visibility updates.
            FilterType = FilterTypesKVP.ElementAt(filterTypeIndex).Key;
            FilterButtonImage = Minimized.Instance.SetFilterTypeButtonImage();
        }

        /// <summary>
        /// Command handler behind FilterTypesClicked; each click moves one step through the filter
        /// types.
        /// </summary>
        private void FilterTypes(object parameter)
        {
            NextFilterType();

        }
    }
}
