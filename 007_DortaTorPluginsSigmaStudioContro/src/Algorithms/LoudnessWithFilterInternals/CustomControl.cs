using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LoudnessWithFilterInternals
{

    /// <summary>
    /// The view model for the compact panel. Setting FilterType, EnabledOrBypassed or Phase also
    /// updates the dependent text, icon and visibility properties, so those should be changed
    /// through the setters rather than the backing fields.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Global Variables

        /// <summary>
        /// Holds the gain display value
        /// </summary>
        double _gain = 0;

        /// <summary>
        /// Resource dictionary used for displaying images on minimized window
        /// </summary>
        public ResourceDictionary iconResource;

        /// <summary>
        /// Holds the filter type indexes and their descriptions
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP;
        
        #endregion

        #region Properties

        /// <summary>
        /// Sets which filter type is selected
        /// </summary>
        private int _filterType = 0;

        /// <summary>
        /// Sets the text for which type of filter is enabled or bypassed
        /// </summary>
        private string _filterEnableOrBypassOffText = string.Empty;

        /// <summary>
        /// Sets the filter type text based on the user selected filter type
        /// </summary>
        private string _filterTypeText = string.Empty;

        /// <summary>
        /// Sets the phase text based on the phase state
        /// </summary>
        private string _phaseText = string.Empty;

        /// <summary>
        /// Holds whether the filter is enabled or bypassed
        /// </summary>
        private bool _enableOrBypassOff = true;

        /// <summary>
        /// Holds the phase state
        /// </summary>
        private bool _phase = false;

        /// <summary>
        /// Holds the boost display value
        /// </summary>
        private double _boost = 0;

        /// <summary>
        /// Holds the boost minimum value
        /// </summary>
        private double _boostMin = 0;

        /// <summary>
        /// Holds the boost maximum value
        /// </summary>
        private double _boostMax = 0;

        /// <summary>
        /// Holds the frequency display value
        /// </summary>
        private double _frequency = 0;

        /// <summary>
        /// Holds the frequency minimum value
        /// </summary>
        private double _frequencyMin = 0;

        /// <summary>
        /// Holds the frequency maximum value
        /// </summary>
        private double _frequencyMax = 0;

        /// <summary>
        /// Holds the gain maximum value
        /// </summary>
        private double _gainMax = 0;

        /// <summary>
        /// Holds the gain minimum value
        /// </summary>
        private double _gainMin = 0;

        /// <summary>
        /// Holds the Q display value
        /// </summary>
        private double _q = 0;

        /// <summary>
        /// Holds the Q minimum value
        /// </summary>
        private double _qMin = 0;

        /// <summary>
        /// Holds the Q maximum value
        /// </summary>
        private double _qMax = 0;

        /// <summary>
        /// Relay command for handling the Filter Type button click event
        /// </summary>
        private ICommand _filterTypeClick;

        /// <summary>
        /// Sets the image for the Filter Type button type of selected filter
        /// </summary>
        private Geometry _filterTypeImage;

        /// <summary>
        /// Sets the image for the filter bypass and enabled button
        /// </summary>
        private Geometry _filterEnableOrBypassImage;

        /// <summary>
        /// Sets the image for the filter phase image
        /// </summary>
        private Geometry _filterPhaseImage;

        /// <summary>
        /// Holds the enable image
        /// </summary>
        private Geometry _filterEnableImage;

        /// <summary>
        /// Holds the bypass image
        /// </summary>
        private Geometry _filterBypassImage;

        /// <summary>
        /// Holds the same as IIR filter image
        /// </summary>
        private Geometry _filterAsIIRImage;

        /// <summary>
        /// Holds the filter disabled image
        /// </summary>
        private Geometry _filterDisabledImage;

        /// <summary>
        /// Holds the increments to then modulus of the maximum types.
        /// </summary>
        private static int index = 0;

        /// <summary>
        /// Holds the boost slider visibility
        /// </summary>
        private bool _boostVisibility;

        /// <summary>
        /// Holds the Q textbox visibility
        /// </summary>
        private bool _qVisibility;

        /// <summary>
        /// Holds the filter type names
        /// </summary>
        private List<string> _filterTypeNames;

        #endregion

        #region NotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            // The null-conditional call means raising a change with no subscribers, for example
            // before the control is bound, does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public MinimizedViewModel()
        {
            _filterEnableOrBypassOffText = string.Empty;
            _filterTypeText = string.Empty;
            _phaseText = string.Empty;
            _enableOrBypassOff = true;
            _filterTypeNames = new List<string>
            {
                Properties.Resources.LoudnessSelection,
                Properties.Resources.BypassSelection,
                Properties.Resources.EQFilterSelection,
                Properties.Resources.IIRFilterSelection,
                Properties.Resources.SameAsIIR,
                Properties.Resources.SameAsEQFilter
            };

            //Resource dictionary used for displaying images on minimized window
            iconResource = DictionaryExtensions.ResCommonDictionary;

            //Different types of filters passed into the collection
            FilterTypesKVP = new Dictionary<int, string>();

            // Keep this order identical to _filterTypeNames. FilterType indexes both collections
            // with the same number, so the button tooltip and the type text must describe the same
            // filter.
            string[] filterTypes = new string[] { Properties.Resources.LoudnessSelection, Properties.Resources.BypassSelection, Properties.Resources.EQFilterSelection, Properties.Resources.IIRFilterSelection, Properties.Resources.SameAsIIR, Properties.Resources.SameAsEQFilter };
            for (int i = 0; i < filterTypes.Count(); i++)
            {
                //Add the filter type and description to the collection
                FilterTypesKVP.Add(i, filterTypes.ElementAt(i));
            }

            //Set filter enabled/bypassed image
            _filterEnableImage = (iconResource["enableGeometry"] as Path).Data;
            _filterBypassImage = (iconResource["bypassGeometry"] as Path).Data;
            _filterAsIIRImage = (iconResource["filterEnabledGeometry"] as Path).Data;
            _filterDisabledImage = (iconResource["filterDisabledGeometry"] as Path).Data;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Holds the filter type button image display
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _filterTypeImage; }
            set
            {
                _filterTypeImage = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the filter enable button image display
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get { return _filterEnableOrBypassImage; }
            set
            {
                _filterEnableOrBypassImage = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the filter phase button image display
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get { return _filterPhaseImage; }
            set
            {
                _filterPhaseImage = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the boost slider visibility
        /// </summary>
        public bool BoostTextboxVisibility
        {
            get { return _boostVisibility; }
            set
            {
                _boostVisibility = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Holds the Q textbox visibility
        /// </summary>
        public bool QTextboxVisibility
        {
            get { return _qVisibility; }
            set
            {
                _qVisibility = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Sets the filter enabled or bypassed window text property
        /// </summary>
        public string EnabledOrBypassedText
        {
            get { return _filterEnableOrBypassOffText; }
            set
            {
                _filterEnableOrBypassOffText = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Sets the filter type window text property
        /// </summary>
        public string FilterTypeText
        {
            get { return _filterTypeText; }
            set
            {
                _filterTypeText = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Sets the phase window text property
        /// </summary>
        public string PhaseText
        {
            get { return _phaseText; }
            set
            {
                _phaseText = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Sets the filter enable or bypass window property which holds a bool value
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return _enableOrBypassOff; }
            set
            {
                _enableOrBypassOff = value;
                NotifyPropertyChanged();
                // The text and image are derived from the flag after it is stored and announced:
                // true shows "Enabled" with the enable icon, false shows "Bypassed" with the
                // bypass icon.
                EnabledOrBypassedText = (EnabledOrBypassed == true) ? "Enabled" : "Bypassed";
                FilterEnabledImage = (EnabledOrBypassed == true) ? _filterEnableImage : _filterBypassImage;
            }
        }

        /// <summary>
        /// Sets the phase (0 or 180 degrees) window property which holds a bool value
        /// </summary>
        public bool Phase
        {
            get { return _phase; }
            set
            {
                _phase = value;
                NotifyPropertyChanged();
                // True means 180 degrees and false means 0 degrees. The icon and fill colour
                // follow the same flag.
                PhaseText = (Phase == true) ? Properties.Resources.Deg180 : Properties.Resources.Deg0;
                FilterBypassedImage = (Phase == true) ? _filterAsIIRImage : _filterDisabledImage;
                // True gives a blue fill and false gives a grey one. A new brush is built on every
                // set, so the reference check in PhaseFill always sees a different object and
                // always raises the change.
                PhaseFill = (Phase == true) ? new BrushConverter().ConvertFromString("#FF2D9BF0") as SolidColorBrush : new BrushConverter().ConvertFromString("#FF949494") as SolidColorBrush;
            }
        }

        /// <summary>
        /// Sets the fill color of the phase image
        /// </summary>
        private Brush _phaseFillColor;
        public Brush PhaseFill
        {
            get { return _phaseFillColor; }
            set
            {
                // This compares brush references, not colours, so two separately created brushes
                // of the same colour still count as a change.
                if (value != _phaseFillColor)
                {
                    _phaseFillColor = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Declares the command to be raised when the Filter Type button is clicked
        /// Updates the image shown on the button for the current filter type
        /// </summary>
        public ICommand FilterTypesClicked
        {
            get
            {
                // The command is created on first read and reused after that. Its CanExecute
                // always returns true, so the button is never disabled.
                return _filterTypeClick ?? (_filterTypeClick = new RelayCommand(cbFilterTypesClicked, param => true));
            }
        }

        /// <summary>
        /// Holds the index of the filter type
        /// Input
        /// Output  class to using the filter type index
        /// </summary> 
        public int FilterType
        {
            get { return _filterType; }
            set
            {
                _filterType = value;
                NotifyPropertyChanged();
                //Sets the button text to the current filter type
                FilterButtonText = _filterTypeNames[_filterType];
                FilterTypeText = FilterTypesKVP.ElementAt(_filterType).Value;
                // FilterTypeText must already be set here, because GetFilterTypeButtonImage reads
                // it to choose the icon.
                FilterButtonImage = GetFilterTypeButtonImage();
                // The Q textbox is hidden only for the two "same as" types, using a
                // case-insensitive match on the displayed text.
                if (FilterTypeText.Equals(Properties.Resources.SameAsIIR, StringComparison.InvariantCultureIgnoreCase) ||
                    FilterTypeText.Equals(Properties.Resources.SameAsEQFilter, StringComparison.InvariantCultureIgnoreCase))
                {
                    QTextboxVisibility = false;
                }
                else
                {
                    QTextboxVisibility = true;
                }

                // The boost textbox is hidden only for the IIR filter selection and shown for
                // every other type.
                if (FilterTypeText.Equals(Properties.Resources.IIRFilterSelection, StringComparison.InvariantCultureIgnoreCase))
                {
                    BoostTextboxVisibility = false;
                }
                else
                {
                    BoostTextboxVisibility = true;
                }

            }
        }

        private string _filterButtonText;
        /// <summary>
        /// Holds the current filter type text
        /// </summary>
        public string FilterButtonText
        {
            get { return _filterButtonText; }
            set
            {
                if (value != _filterButtonText)
                {
                    _filterButtonText = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Boost display value
        /// </summary>
        public double Boost
        {
            get { return _boost; }
            set
            {
                if (_boost != value)
                {
                    _boost = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Boost display minimum value
        /// </summary>
        public double Boost_Min
        {
            get { return _boostMin; }
            set
            {
                if (_boostMin != value)
                {
                    _boostMin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Boost display maximum value
        /// </summary>
        public double Boost_Max
        {
            get { return _boostMax; }
            set
            {
                if (_boostMax != value)
                {
                    _boostMax = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Frequency display value
        /// </summary>
        public double Frequency
        {
            get { return _frequency; }
            set
            {
                if (_frequency != value)
                {
                    _frequency = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Frequency display minimum value
        /// </summary>
        public double Frequency_Min
        {
            get { return _frequencyMin; }
            set
            {
                if (_frequencyMin != value)
                {
                    _frequencyMin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Frequency display maximum value
        /// </summary>
        public double Frequency_Max
        {
            get { return _frequencyMax; }
            set
            {
                if (_frequencyMax != value)
                {
                    _frequencyMax = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Gain display value
        /// </summary>
        public double Gain
        {
            get { return _gain; }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Gain display maximum value
        /// </summary>
        public double Gain_Max
        {
            get { return _gainMax; }
            set
            {
                if (_gainMax != value)
                {
                    _gainMax = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Gain display minimum value
        /// </summary>
        public double Gain_Min
        {
            get { return _gainMin; }
            set
            {
                if (_gainMin != value)
                {
                    _gainMin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Q display value
        /// </summary>
        public double Q
        {
            get { return _q; }
            set
            {
                if (_q != value)
                {
                    _q = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Q display minimum value
        /// </summary>
        public double Q_Min
        {
            get { return _qMin; }
            set
            {
                if (_qMin != value)
                {
                    _qMin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The Q display maximum value
        /// </summary>
        public double Q_Max
        {
            get { return _qMax; }
            set
            {
                if (_qMax != value)
                {
                    _qMax = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// This function will manage setting the UI based on the configuration data stored in the plugin
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only an exact, case-sensitive match on a public property name is found. If nothing
            // matches, propInfo is null and the saved value is ignored.
            var propInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            // Saved settings whose names contain "File" are always skipped, even when a property
            // with that name exists.
            if (!objectNameToUpdate.Contains("File") && propInfo != null)
            {
                //Finds the user's last filter type preference
                if (objectNameToUpdate == "FilterType")
                {
                    // The filter type goes through its setter so the text, icon and visibilities
                    // are restored along with the index. Convert.ToInt32 also accepts a value
                    // stored as a string or another numeric type, e.g. "3" becomes 3.
                    FilterType = Convert.ToInt32(pluginPropertyValue);
                }
                else
                {
                    // Reflection does no conversion here. A stored value whose runtime type does
                    // not match the property, such as an int for a double property, makes SetValue
                    // throw ArgumentException.
                    propInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Returns the filter type button image for this view model's filter type
        /// </summary>
        private Geometry GetFilterTypeButtonImage()
        {
            ResourceDictionary icons = DictionaryExtensions.ResCommonDictionary;
            string filterTypeText = FilterTypeText;

            if (filterTypeText == Properties.Resources.LoudnessSelection ||
                filterTypeText == Properties.Resources.SameAsIIR)
                return (icons["filterBypassedGeometry"] as Path).Data;

            if (filterTypeText == Properties.Resources.BypassSelection ||
                filterTypeText == Properties.Resources.SameAsEQFilter)
                return (icons["bypassGeometry"] as Path).Data;

            if (filterTypeText == Properties.Resources.EQFilterSelection)
                return (icons["filterEnabledGeometry"] as Path).Data;

            if (filterTypeText == Properties.Resources.IIRFilterSelection)
                return (icons["filterPhaseGeometry"] as Path).Data;

            return null;
        }

        #region cbFilterTypesClick

        /// <summary>
        /// This function will manage the handling of the Filter Type button being clicked
        /// </summary>
        /// <param name="obj"></param>
        private void cbFilterTypesClicked(object obj)
        {
            FilterTypesClick();
        }

        #region  FilterTypesClick

        /// <summary>
        /// This function will set the button text and image upon clicking the Filter Type Button
        /// Input
        /// Output
        /// </summary>
        private void FilterTypesClick()
        {
            // The counter wraps to 0 after the last entry. With six filter types, starting from 0
            // it steps 1, 2, 3, 4, 5, 0. It is first taken from this view model's FilterType, so a
            // click moves on from the type this panel currently shows.
            index = FilterType;
            if (index == (FilterTypesKVP.Count - 1))
            {
                index = 0;
            }
            else
            {
                index = index + 1;
            }

            //Keeps track of which type of filter is being set and then updates the filter image
            FilterType = FilterTypesKVP.ElementAt(index).Key;
            FilterButtonImage = GetFilterTypeButtonImage();
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Global Variables

        private static Minimized instance;
        private MinimizedViewModel obSettingsMin;

        #endregion

        #region Properties

        #region public

        /// <summary>
        /// Minimized singleton instance property
        /// </summary>
        public static Minimized Instance
        {
            get { return instance; }
            private set { instance = value; }
        }

        public MinimizedViewModel ViewModel
        {
            get { return obSettingsMin; }
            set { obSettingsMin = value; }
        }
        #endregion

        #endregion

        #region Constructor(s)

        public Minimized()
        {
            InitializeComponent();
            // Instance is assigned before the view model exists, and the view model constructor
            // never reads Instance. The FilterType setter reads it later, after construction has
            // finished.
            Instance = this;
            ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
            // At this point FilterTypeText is still empty, so no branch matches and the button
            // starts with a null image until a filter type is set.
            ViewModel.FilterButtonImage = SetFilterTypeButtonImage();
        }

        #endregion

        #region Function(s)

        /// <summary>
        /// Returns the filter type button image for the current filter type
        /// </summary>
        public Geometry SetFilterTypeButtonImage()
        {
            // ViewModel is null only before the constructor assigns it. In that case there is no
            // text to match and no image is returned.
            if (this.ViewModel != null)
            {
                //Resource dictionary used for displaying images on minimized window
                ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

                string filterTypeText = this.ViewModel.FilterTypeText;

                // Several types share an icon: Loudness and "same as IIR" share one, and Bypass
                // and "same as EQ" share another. The comparison is exact and culture-sensitive,
                // unlike the case-insensitive matches in the FilterType setter.
                if (filterTypeText == Properties.Resources.LoudnessSelection ||
                    filterTypeText == Properties.Resources.SameAsIIR)
                    return (iconResource["filterBypassedGeometry"] as Path).Data;

                if (filterTypeText == Properties.Resources.BypassSelection ||
                    filterTypeText == Properties.Resources.SameAsEQFilter)
                    return (iconResource["bypassGeometry"] as Path).Data;

                if (filterTypeText == Properties.Resources.EQFilterSelection)
                    return (iconResource["filterEnabledGeometry"] as Path).Data;

                if (filterTypeText == Properties.Resources.IIRFilterSelection)
                    return (iconResource["filterPhaseGeometry"] as Path).Data;

                // Text that matches no type, including the initial empty string, leaves the button
                // without an image.
                return null;
            }
            else
                return null;
        }

        #endregion

        #region Event(s)

        /// <summary>
        /// Event handler for the Enable/Bypass button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnabledOrByPassed_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Toggling goes through the property setter so the tooltip text and icon change with
            // the flag. The button's DataContext must be a MinimizedViewModel, or the cast gives
            // null and this line throws.
            var x = (btn.DataContext as MinimizedViewModel).EnabledOrBypassed =
                !(btn.DataContext as MinimizedViewModel).EnabledOrBypassed;
        }

        /// <summary>
        /// Event handler for the Phase button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Phase_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // Inverts the phase through its setter, which refreshes the degree text, the icon and
            // the fill colour together.
            var x = (btn.DataContext as MinimizedViewModel).Phase =
                !(btn.DataContext as MinimizedViewModel).Phase;
        }

        #endregion
    }
}
