/*
 * Holds the bindable state of a filter control: numeric settings with minimum, maximum and step
 * values, a selected filter type, and enabled and phase flags, most of them raising
 * PropertyChanged when set. Setting FilterType by index into two parallel twelve-entry name lists
 * cascades into the button caption, tooltip, type text, icon, Q or bandwidth layout, and the Q and
 * boost input states. The EnabledOrBypassed and Phase setters likewise derive a text, an icon and,
 * for Phase, a fill brush. The constructor parses the icon geometries once but assigns fields
 * directly, so derived state appears only after those setters first run; FilterTypeChanged
 * advances the type by one, wrapping at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Collections;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.TextInEqInternals
{
    /// <summary>
    /// Public ControlModel class inherits from INotifyPropertyChanged interface.
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        #region ControlProperties
        /// <summary>
        /// Backing values for the numeric settings, where each setting has a value, a minimum, a
        /// maximum and a resolution (step). Nothing here clamps a value to its range or checks that
        /// the minimum is below the maximum. For example, Frequency can be set to 50 while
        /// Frequency_Min is 100, and it is stored as given.
        /// </summary>
        double _frequencyResolution, _qResolution, _gainResolution, _boostResolution,
            _frequency, _frequencyMin, _frequencyMax, _boost, _boostMin, _boostMax,
            _gain, _gainMin, _gainMax, _q, _qMin, _qMax, _bandwidth,
            _bandwidthMin, _bandwidthMax, _bandwidthResolution;
        /// <summary>
        /// Display strings derived by the setters. The constructor starts most of them at
        /// string.Empty, while _filterButtonTxt starts at "PEQ" to match type index 0.
        /// </summary>
        string _enabledOrBypassedText, _filterTypeText, _filterTypeToolTip, 
            _phaseText, _qLabelContent, _filterButtonTxt;
        /// <summary>
        /// _boostInputVisible and _qTextboxEnabled start false and only change when FilterType is
        /// set. _enabledOrBypassed is set to true in the constructor without going through its
        /// setter.
        /// </summary>
        bool _enabledOrBypassed, _phase, _boostInputVisible, _qTextboxEnabled;
        /// <summary>
        /// The three geometries shown in the UI, each picked from the parsed icon fields below.
        /// They stay null until the FilterType, EnabledOrBypassed and Phase setters first run.
        /// </summary>
        Geometry _filterButtonImage, _filterEnabledImage, _filterBypassedImage;
        Brush _phaseFill;
        /// <summary>
        /// _filterType indexes both name lists. _iFiltTypCount is scratch space, used only by
        /// FilterTypeChanged to compute the next index.
        /// </summary>
        int _iFiltTypCount, _filterType;
        /// <summary>
        /// Both default to Visibility.Visible, the enum's zero value, so the Q and bandwidth inputs
        /// are both visible until FilterTypeText is first set. That setter then collapses exactly
        /// one of them.
        /// </summary>
        Visibility _QFactorVisibility, _BandWidthVisibility;

        //Filter_Images
        Geometry _phaseOn, _phaseOff, _filterEnabled, _filterBypassed, _filterDefault,
            _filterAllPass, _filterBandPass, _filterDiff, _filterHighPass, _filterHighShelf,
            _filterLowPass, _filterLowShelf, _filterNotch;

        /// <summary>
        /// Public resource dictionary holding the common icons.
        /// </summary>
        public ResourceDictionary iconResource;

        /// <summary>
        /// Public ProperyChangedEventHandler is an event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Private object used for list lock.
        /// </summary>
        private readonly object lockObject;

        /// <summary>
        /// Display names of the filter types. Their order defines the type index used by
        /// FilterType, FilterTypesKVP and FilterTypeChanged.
        /// </summary>
        List<string> _filterTypes;
        /// <summary>
        /// Button captions, kept in the same order and with the same count as _filterTypes so that
        /// one index selects matching entries from both. FilterType reads this list by index
        /// directly.
        /// </summary>
        IList<string> _filterTypesBtnTxt;
        /// <summary>
        /// Public accessors on filter types list.
        /// </summary>
        public List<string> FilterTypes
        {
            get { return _filterTypes; }
            // The setter raises no change notification. The collection synchronization set up in
            // the constructor applies only to the list instance it was given there.
            private set { _filterTypes = value; }
        }

        /// <summary>
        /// Public accessor on QFactorVisiblity.
        /// </summary>
        public Visibility QFactorVisibility
        {
            get { return _QFactorVisibility; }
            set
            {
                // Notification is raised on every set, even when the value is unchanged. The same
                // holds for the other setters here that have no comparison before storing.
                _QFactorVisibility = value;
                OnPropertyChanged(nameof(QFactorVisibility));
            }
        }

        /// <summary>
        /// Public accessor on BandWidthVisiblity.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get { return _BandWidthVisibility; }
            set
            {
                _BandWidthVisibility = value;
                OnPropertyChanged(nameof(BandWidthVisibility));
            }
        }

        /// <summary>
        /// Public accessor on Q label.
        /// </summary>
        public string QLabelContent
        {
            get { return _qLabelContent; }
            set
            {
                _qLabelContent = value;
                OnPropertyChanged(nameof(QLabelContent));
            }
        }

        /// <summary>
        /// Public accessor on FilterButtonImage.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _filterButtonImage; }
            set
            {
                _filterButtonImage = value;
                OnPropertyChanged(nameof(FilterButtonImage));
            }
        }

        /// <summary>
        /// Public accessor on FilterEnabledImage.
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get { return _filterEnabledImage; }
            set
            {
                _filterEnabledImage = value;
                OnPropertyChanged(nameof(FilterEnabledImage));
            }
        }

        /// <summary>
        /// Public accessor on FilterBypassedImage.
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get { return _filterBypassedImage; }
            set
            {
                _filterBypassedImage = value;
                OnPropertyChanged(nameof(FilterBypassedImage));
            }
        }

        string _stageNamePrefix;
        /// <summary>
        /// Public accessor on stageNamePrefix.
        /// </summary>
        public string StageNamePrefix
        {
            get { return _stageNamePrefix; }
            // Plain storage: unlike most properties here it raises no PropertyChanged, so a bound
            // view is not told of later changes.
            set  { _stageNamePrefix = value; }
        }

        /// <summary>
        /// Public accessor on FilterTypesKVP, a Key Value Pair representing filter names.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP
        {
            get
            {
                // A new dictionary is built on every read, mapping each position in FilterTypes to
                // its name, for example 0 to "PEQ" and 11 to "High Shelf". The FilterType setter
                // reads it twice per change, and FilterTypeChanged reads it twice more, rebuilding
                // it each time.
                Dictionary<int, string> dict = new Dictionary<int, string>();
                for(int i = 0; i < FilterTypes.Count; i++)
                {
                    // Keys are the loop index, so Add never meets a duplicate key even if two
                    // names were equal.
                    dict.Add(i, FilterTypes.ElementAt(i));
                }

                    return dict;
            }
        }

        /// <summary>
        /// Public accessor on BoostTextVisibility
        /// </summary>
        public bool BoostTextboxVisibility
        {
            // FilterType sets this false for the seven types that hide the boost input and true
            // for the other five (PEQ, Parametric, Custom, All Pass, Q Only). It stays false until
            // FilterType is first set.
            get { return _boostInputVisible; }
            set
            {
                _boostInputVisible = value;
                OnPropertyChanged(nameof(BoostTextboxVisibility));
            }
        }

        /// <summary>
        /// Public accessor on QTextboxEnabled
        /// </summary>
        public bool QTextboxEnabled
        {
            // FilterType sets this false for All Pass and Q Only and true for every other type
            // name.
            get { return _qTextboxEnabled; }
            set
            {
                _qTextboxEnabled = value;
                OnPropertyChanged(nameof(QTextboxEnabled));
            }
        }

        /// <summary>
        /// Public accessor on EnabledOrBypassedText string.
        /// </summary>
        public string EnabledOrBypassedText
        {
            get { return _enabledOrBypassedText; }
            set
            {
                _enabledOrBypassedText = value;
                OnPropertyChanged(nameof(EnabledOrBypassedText));
            }
        }

        /// <summary>
        /// Public accessor on FilterTypeToolTip string.
        /// </summary>
        public string FilterTypeToolTip
        {
            get { return _filterTypeToolTip; }
            set
            {
                _filterTypeToolTip = value;
                OnPropertyChanged(nameof(FilterTypeToolTip));
            }
        }

        /// <summary>
        /// Public accessor on filterTypeText string.
        /// </summary>
        public string FilterTypeText
        {
            get { return _filterTypeText; }
            set {
                _filterTypeText = value;
                OnPropertyChanged(nameof(FilterTypeText));

                // Compares case-insensitively with the invariant culture, so "low pass" also
                // selects the bandwidth layout. A null value throws NullReferenceException here,
                // after the field has already been stored and the event raised.
                if (FilterTypeText.Equals("Low Pass", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("High Pass", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Low Pass and High Pass swap the Q field for a bandwidth field: the label
                    // reads "Bandwidth", the Q input collapses and the bandwidth input shows.
                    QLabelContent = "Bandwidth";
                    QFactorVisibility = Visibility.Collapsed;
                    BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    // Any other text, including an empty or unknown type name, gets the Q layout.
                    QLabelContent = "Q";
                    QFactorVisibility = Visibility.Visible;
                    BandWidthVisibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Public accessor on PhaseText string.
        /// </summary>
        public string PhaseText
        {
            get { return _phaseText; }
            set
            {
                _phaseText = value;
                OnPropertyChanged(nameof(PhaseText));
            }
        }

        /// <summary>
        /// Public accessor on EnabledOrBypassed boolean.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return _enabledOrBypassed; }
            set {
                _enabledOrBypassed = value;
                OnPropertyChanged(nameof(EnabledOrBypassed));

                // The derived text and icon follow the flag on every set: true gives "Filter
                // Enabled" and the _filterEnabled geometry, false gives "Bypassed" and
                // _filterBypassed. Those geometries come from Initialize, which the constructor
                // runs before any caller can reach this setter.
                EnabledOrBypassedText = (EnabledOrBypassed) ? "Filter Enabled": "Bypassed";
                FilterEnabledImage = (_enabledOrBypassed) ? _filterEnabled : _filterBypassed;
            }
        }

        /// <summary>
        /// Public accessor on Phase boolean.
        /// </summary>
        public bool Phase
        {
            get { return _phase; }
            set
            {
                _phase = value;
                OnPropertyChanged(nameof(Phase));

                //Update supporting variables
                PhaseText = (Phase) ? "Phase 180°" : "Phase 0°";
                // The phase icons are stored in FilterBypassedImage, not in a phase-named
                // property: true selects _phaseOn, false selects _phaseOff.
                FilterBypassedImage = (Phase) ? _phaseOn : _phaseOff;
                // A new brush is converted from a string on each set, so PhaseFill's reference
                // comparison always sees a different object and raises its event, even when Phase
                // itself is unchanged. True gives the hex color shown; false gives Transparent.
                PhaseFill = (Phase) ? 
                    (SolidColorBrush)new BrushConverter().ConvertFromString("#53c159") : 
                    (SolidColorBrush)new BrushConverter().ConvertFromString("Transparent");
            }
        }

        /// <summary>
        /// Public accessor on PhaseFill brush.
        /// </summary>
        public Brush PhaseFill
        {
            get { return _phaseFill; }
            set
            {
                // Compares references, so assigning the same brush instance again raises nothing,
                // while a new instance with the same color raises the event.
                if (value != _phaseFill)
                {
                    _phaseFill = value;
                    OnPropertyChanged(nameof(PhaseFill));
                }
            }
        }

        /// <summary>
        /// Private initialize method that configures each geometry using the geometry conversion.
        /// </summary>
        private void Initialize()
        {
            //Filter supporting variables
            _phaseOn = Geometry.Parse("M3.5,2.5 C1.567,2.5 0,4.067 0,6 0,7.933 1.567,9.5 3.5,9.5 5.433,9.5 7,7.933 7,6 7,4.067 5.433,2.5 3.5,2.5z M3.5,0 C5.433,0 7,1.567 7,3.5 7,5.433 5.433,7 3.5,7 1.567,7 0,5.433 0,3.5 0,1.567 1.567,0 3.5,0z");
            // Parses every path-markup string into a Geometry once, at construction, so the
            // setters can swap icons by reference instead of reparsing them.
            _phaseOff = Geometry.Parse("M3.5,0 C5.433,0 7,1.567 7,3.5 7,5.433 5.433,7 3.5,7 1.567,7 0,5.433 0,3.5 0,1.567 1.567,0 3.5,0z");
            // _filterEnabled and _filterBypassed are the two icons that EnabledOrBypassed chooses
            // between.
            _filterEnabled = Geometry.Parse("M7,6 L5,6 L5,5 L7,5 L7,3 L8,3 L8,5 L10,5 L10,6 L8,6 L8,8 L7,8 L7,6 M4,10 L4,9 L11,9 L11,10 L4,10 M3,8 L3,7 L6,7 L6,8 L3,8 M2,6 L2,5 L5,5 L5,6 L2,6 M4,4 L4,3 L11,3 L11,4 L4,4 M3,3.000002 L3,2.000002 L4,2.000002 L4,3.000002 L3,3.000002 M1,4 L2,4 L2,5 L1,5 L1,4 z");
            _filterBypassed = Geometry.Parse("M7,6 L4,6 L4,5 L7,5 L7,3 L8,3 L8,5 L11,5 L11,6 L8,6 L8,9 L7,9 L7,6 M7,5 z");

            //Filter types images
            _filterDefault = Geometry.Parse("M5,8 L5,3 L4,3 L4,8 z M5,11 L5,10 L4,10 L4,11 z M7,15 L11,15 L11,14 L7,14 z M7,11 L10,11 L10,10 L7,10 z M7,7 L10,7 L10,6 L7,6 z M7,3 L11,3 L11,2 L7,2 z M1,15 L2,15 L2,14 L1,14 L1,13 L0,13 L0,15 L1,15 L1,16 L3,16 L3,15 L2,15 z M1.0000172,1 L0.00001721811,1 L0.00001721811,5 L1.0000172,5 z M0.00001721811,0 L1,0 L1,1 L0.00001721811,1 z M3,0 L3,1 L2,1 L2,0 z M3,2 L1.0000172,2 L1.0000172,3 L3,3 z");
            // GetVisual also returns this geometry for "PEQ", so changing it changes the icon for
            // both types.
            _filterAllPass = Geometry.Parse("M2,3.4999996 L3,5.4999996 L4,3.4999996 z M2,8.4999996 L3,10.499999 L4,8.4999996 z M7,10 L11,10 L11,9 L7,9 z M7,6 L10,6 L10,5 L7,5 z M8.75,2.5 L11,2.5 L11,1.5 L8.75,1.5 z M10,14 L10,16 L1,16 L1,12 L2.5,12 L2.5,11 L0.00000121593,11 L4.8964307E-06,17.000002 L1.0000047,16.999487 L10,16.999998 L10,16 L12.000002,16 L12.000002,14 z");
            _filterBandPass = Geometry.Parse("M9,1 L11,1 L11,0 L9,0 z M11,7.915 L5,7.915 L1,3.9150014 L1,16 L2,16 L2,3.9150012 L5,3.9150012 L9,7.9150012 L11,7.9150012 z M7,13 L11,13 L11,12 L7,12 z");
            _filterDiff = Geometry.Parse("M5.0465465,11 L5.0465465,10 L2.8069916,10 L7.5400009,5.2682809 7.4647236,5.1929951 C6.8394775,5.1929951 6.2142892,5.1929951 5.5890083,5.1929951 L5.5890083,6.1929951 C5.7387724,6.1929951 5.8885423,6.1929951 6.0383048,6.1929951 L2.8205762,9.4108009 C2.4504089,9.7809711 1.9485885,9.9890976 1.4252181,9.9890976 L0.99999976,9.9890976 L0.99999976,10.989098 L1.4252181,10.989098 C2.227479,10.989098 2.9938285,10.672248 3.5524302,10.113651 z M5.5890083,8.1929951 L3.5526211,10.1793 C4.2790046,10.521133 6.2136908,9.8632259 5.5890083,9.043107");
            _filterHighPass = Geometry.Parse("M7.9140005,6.5 L7.9140005,1.5 L2,1.5 L7.9140005,7.4140005 z M11,12 L11,11 L10,11 L10,12 z M11,16 L11,15 L9,15 L9,13 L8,13 L8,16 z M9,10 L7,10 L7,7.9999995 z M8,6 L6,6 L6,6 L0,0 L12,0 L12,6 L11,6 L11,1 L7,5 z");
            _filterHighShelf = Geometry.Parse("M10,6.5 L10,1.5 L3.9140005,1.5 L10,7.4140005 z M10,12 L10,11 L9,11 L9,12 z M10,16 L10,15 L8,15 L8,13 L7,13 L7,16 z M7,6 L5,6 L5,6 L1,2 L1,6 L0,6 L0,0 L11,0 L11,6 L8,6 z M4,10 L2.5,10 L2.5,7.9999995 z");
            
            // GetVisual also returns _filterLowPass for "Custom", so changing this geometry
            // changes the icon for both types.
            _filterLowPass = Geometry.Parse("M8,6 L6,6 L6,6 L0,0 L3,0 L7,5 L11,0 L12,0 L12,6 L11,6 L11,1 L7,5 z M1,12 L1,16 L11,16 L11,12 z M0.99999729,11 L0.99999999,5.9999995 L2,5.9999995 L2,9.0000005 L10,9.0000005 L10,6.0000005 L11,6.0000005 L10.999997,11 z");
            _filterLowShelf = Geometry.Parse("M8,6 L6,6 L6,6 L0,0 L3,0 L7,5 L11,0 L12,0 L12,6 L11,6 L11,1 L7,5 z M1,12 L1,16 L11,16 L11,12 z M0.99999729,11 L0.99999999,5.9999995 L2,5.9999995 L2,9.0000005 L10,9.0000005 L10,6.0000005 L11,6.0000005 L10.999997,11 z");
            _filterNotch = Geometry.Parse("M1,4 L1,5 L0,5 L0,4 L1,4 M2,5 L2,6 L5,6 L5,5 L2,5 M1,8 L1,7 L2,7 L2,8 L1,8 M4,10 L4,9 L11,9 L11,10 L4,10 M7,8 L7,7 L10,7 L10,8 L7,8 M2,4 L2,3 L5,3 L5,4 L2,4 M4,3 L4,2 L11,2 L11,3 L4,3 M7,5 L7,6 L8,6 L8,5 L7,5 M10,7 L10,6 L11,6 L11,7 L10,7");
        }

        /// <summary>
        /// Public accessor to the filter type.
        /// </summary>
        public int FilterType
        {
            get { return _filterType; }
            set {
                // The index is stored and announced before it is checked. An index below 0, or not
                // below the twelve list entries, makes the indexer on the next line throw
                // ArgumentOutOfRangeException. FilterType then stays changed, while the derived
                // text, icon and flags keep the previous type's values.
                _filterType = value;
                OnPropertyChanged(nameof(FilterType));

                FilterButtonTxt = _filterTypesBtnTxt[_filterType];
                // Both the tooltip and the type text take the name at this position in the rebuilt
                // FilterTypesKVP. Setting FilterTypeText also switches the Q or bandwidth label
                // and visibility.
                FilterTypeToolTip = FilterTypesKVP.ElementAt(_filterType).Value;
                FilterTypeText = FilterTypesKVP.ElementAt(_filterType).Value;
                // GetVisual matches the exact, case-sensitive name, so it must run after
                // FilterTypeText has been set from the list. Names outside its cases give a null
                // image.
                FilterButtonImage = GetVisual(FilterTypeText); 

                // Example: index 4 gives "All Pass", so the Q input is disabled. Because All Pass
                // is not in the check below, the boost input is shown.
                if (FilterTypeText.Equals("All Pass", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("Q Only", StringComparison.InvariantCultureIgnoreCase)){
                    QTextboxEnabled = false;
                }
                else{
                    QTextboxEnabled = true;
                }

                // Types named here hide the boost input. For example, index 3 ("Low Shelf") hides
                // it, while index 0 ("PEQ") shows it.
                if (FilterTypeText.Equals("Low Shelf", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("Band Pass", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("Notch", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("Differential", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("High Pass", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("Low Pass", StringComparison.InvariantCultureIgnoreCase) || FilterTypeText.Equals("High Shelf", StringComparison.InvariantCultureIgnoreCase)){
                    BoostTextboxVisibility = false;
                }
                else{
                    BoostTextboxVisibility = true;
                }
            }
        }

        /// <summary>
        /// Public accessor to the filter button text.
        /// </summary>
        public string FilterButtonTxt
        {
            get { return _filterButtonTxt; }
            set
            {
                // Skips the event when the caption is unchanged. String != compares contents, so
                // setting an equal string raises nothing.
                if(value != _filterButtonTxt)
                {
                    _filterButtonTxt = value;
                    OnPropertyChanged(nameof(FilterButtonTxt));
                }
            }
        }

        /// <summary>
        /// Public accessor to the boost level property.
        /// </summary>
        public double Boost
        {
            get { return _boost;}
            set
            {
                // The numeric setters raise PropertyChanged only on a real change. Because NaN
                // never equals itself, assigning NaN raises the event on every set.
                if (_boost != value)
                {
                    _boost = value;
                    OnPropertyChanged(nameof(Boost));
                }
            }
        }
        
        /// <summary>
        /// Public accessor to the minimum boost level property.
        /// </summary>
        public double Boost_Min
        {
            get { return _boostMin; }
            set
            {
                if (_boostMin != value)
                {
                    _boostMin = value;
                    OnPropertyChanged(nameof(Boost_Min));
                }
            }
        }
        
        /// <summary>
        /// Public accessor to the maximum boost level property.
        /// </summary>
        public double Boost_Max
        {
            get { return _boostMax; }
            set
            {
                if (_boostMax != value)
                {
                    _boostMax = value;
                    OnPropertyChanged(nameof(Boost_Max));
                }
            }
        }

        /// <summary>
        /// Public accessor to the center frequency property.
        /// </summary>
        public double Frequency
        {
            get { return _frequency; }
            set
            {
                if (_frequency != value)
                {
                    _frequency = value;
                    OnPropertyChanged(nameof(Frequency));
                }
            }
        }

        /// <summary>
        /// Public accessor to the minimum center frequency.
        /// </summary>
        public double Frequency_Min
        {
            get { return _frequencyMin; }
            set
            {
                if (_frequencyMin != value)
                {
                    _frequencyMin = value;
                    OnPropertyChanged(nameof(Frequency_Min));
                }
            }
        }

        /// <summary>
        /// Public accessor to the maximum center frequency.
        /// </summary>
        public double Frequency_Max
        {
            get { return _frequencyMax; }
            set
            {
                if (_frequencyMax != value)
                {
                    _frequencyMax = value;
                    OnPropertyChanged(nameof(Frequency_Max));
                }
            }
        }

        /// <summary>
        /// Public accessor to the gain level.
        /// </summary>
        public double Gain
        {
            get { return _gain; }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    OnPropertyChanged(nameof(Gain));
                }
            }
        }

        /// <summary>
        /// Public accessor to the maximum gain level.
        /// </summary>
        public double Gain_Max
        {
            get { return _gainMax; }
            set
            {
                if (_gainMax != value)
                {
                    _gainMax = value;
                    OnPropertyChanged(nameof(Gain_Max));
                }
            }
        }

        /// <summary>
        /// Public accessor to the minimum gain level.
        /// </summary>
        public double Gain_Min
        {
            get { return _gainMin; }
            set
            {
                if (_gainMin != value)
                {
                    _gainMin = value;
                    OnPropertyChanged(nameof(Gain_Min));
                }
            }
        }

        /// <summary>
        /// Public accessor to the Q factor value.
        /// </summary>
        public double Q
        {
            get { return _q; }
            set
            {
                if (_q != value)
                {
                    _q = value;
                    OnPropertyChanged(nameof(Q));
                }
            }
        }

        /// <summary>
        /// Public accessor to the minimum Q factor.
        /// </summary>
        public double Q_Min
        {
            get { return _qMin; }
            set
            {
                if (_qMin != value)
                {
                    _qMin = value;
                    OnPropertyChanged(nameof(Q_Min));
                }
            }
        }

        /// <summary>
        /// Public accessor to the maximum Q factor.
        /// </summary>
        public double Q_Max
        {
            get { return _qMax; }
            set
            {
                if (_qMax != value)
                {
                    _qMax = value;
                    OnPropertyChanged(nameof(Q_Max));
                }
            }
        }

        /// <summary>
        /// Public accessor to the Q factor resolution value.
        /// </summary>
        public double Q_Resolution
        {
            get { return _qResolution; }
            set
            {
                // The resolution setters have no change check and raise PropertyChanged on every
                // assignment, even when the step value is the same.
                _qResolution = value;
                OnPropertyChanged(nameof(Q_Resolution));
            }
        }

        /// <summary>
        /// Public accessor to the bandwidth level.
        /// </summary>
        public double Bandwidth
        {
            get { return _bandwidth; }
            set
            {
                if (_bandwidth != value)
                {
                    _bandwidth = value;
                    OnPropertyChanged(nameof(Bandwidth));
                }
            }
        }

        /// <summary>
        /// Public accessor to the filter minum bandwidth value.
        /// </summary>
        public double Bandwidth_Min
        {
            get { return _bandwidthMin; }
            set
            {
                if (_bandwidthMin != value)
                {
                    _bandwidthMin = value;
                    OnPropertyChanged(nameof(Bandwidth_Min));
                }
            }
        }

        /// <summary>
        /// Public accessor to the filter maximum bandwidth value.
        /// </summary>
        public double Bandwidth_Max
        {
            get { return _bandwidthMax; }
            set
            {
                if (_bandwidthMax != value)
                {
                    _bandwidthMax = value;
                    OnPropertyChanged(nameof(Bandwidth_Max));
                }
            }
        }

        /// <summary>
        /// Public accessor to the filter resolution value.
        /// </summary>
        public double Bandwidth_Resolution
        {
            get { return _bandwidthResolution; }
            set
            {
                _bandwidthResolution = value;
                OnPropertyChanged(nameof(Bandwidth_Resolution));
            }
        }

        /// <summary>
        /// Public accessor to the gain resolution value.
        /// </summary>
        public double Gain_Resolution
        {
            get { return _gainResolution; }
            set
            {
                _gainResolution = value;
                OnPropertyChanged(nameof(Gain_Resolution));
            }
        }

        /// <summary>
        /// Public accessor to the boost resolution value.
        /// </summary>
        public double Boost_Resolution
        {
            get { return _boostResolution; }
            set
            {
                _boostResolution = value;
                OnPropertyChanged(nameof(Boost_Resolution));
            }
        }

        /// <summary>
        /// Public accessor to the center frequency resolution value.
        /// </summary>
        public double Frequency_Resolution
        {
            get { return _frequencyResolution; }
            set
            {
                _frequencyResolution = value;
                OnPropertyChanged(nameof(Frequency_Resolution));
            }
        }
        #endregion

        /// <summary>
        /// Default Constructor for the ControlModel class.
        /// 
        /// Initialization of each null props.
        /// </summary>
        public ControlModel()
        {
            // Fields are set directly rather than through the setters, so no PropertyChanged is
            // raised and no derived state is computed here. EnabledOrBypassed starts true while
            // EnabledOrBypassedText stays empty and FilterEnabledImage stays null until a setter
            // runs.
            _enabledOrBypassedText = string.Empty;
            _filterTypeText = string.Empty;
            _filterTypeToolTip = string.Empty;
            _phaseText = string.Empty;
            _qLabelContent = string.Empty;
            _enabledOrBypassed = true;
            
            // Lock object handed to WPF binding for FilterTypes. Code that changes that list from
            // another thread must hold this same lock.
            lockObject = new object();

            //Create a "FilterTypes" field for each filter type used in the filter GUI
            _filterTypes = new List<string>
                        {
                            "PEQ",
                            "Parametric",
                            "Custom",
                            "Low Shelf",
                            "All Pass",
                            "Q Only",
                            "Band Pass",
                            "Notch",
                            "Differential",
                            "High Pass",
                            "Low Pass",
                            "High Shelf"
                        };

            // The initial fill is green although Phase starts false, so the fill and the phase
            // flag disagree until Phase is first set.
            _phaseFill = Brushes.Green;
            // Must keep the same entries, order and count as _filterTypes above, since FilterType
            // indexes both lists with one number.
            _filterTypesBtnTxt = new List<string>
                        {
                            "PEQ",
                            "Parametric",
                            "Custom",
                            "Low Shelf",
                            "All Pass",
                            "Q Only",
                            "Band Pass",
                            "Notch",
                            "Differential",
                            "High Pass",
                            "Low Pass",
                            "High Shelf"
                        };

            //Define the iconResource
            iconResource = DictionaryExtensions.ResCommonDictionary;

            //Set initial button text to profile default
            _filterButtonTxt = "PEQ";


            //Enable synchronize FilterTypes lock
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(_filterTypes, lockObject);

            // The geometry fields are filled last. The setters that read them are not called
            // earlier, because the constructor assigns only fields.
            Initialize();
        }

        /// <summary>
        /// Public method to change the filter type.
        /// </summary>
        public void FilterTypeChanged()
        {
            //Set FilterType to the next type
            _iFiltTypCount = _filterType;
            // Wraps from the last index to the first. With twelve types, index 11 ("High Shelf")
            // goes to 0 ("PEQ"), and index 3 ("Low Shelf") goes to 4 ("All Pass"). If _filterType
            // holds an out-of-range value such as 20, it becomes 21 and ElementAt below throws.
            if (_iFiltTypCount == FilterTypesKVP.Count - 1)
            {
                //Reached the end, reset to the first type
                _iFiltTypCount = 0;
            }
            else
            {
                _iFiltTypCount += 1;
            }

            // Assigns through the FilterType property so the full cascade of text, icon and flags
            // runs. The key read back equals _iFiltTypCount, since keys are list positions.
            FilterType = FilterTypesKVP.ElementAt(_iFiltTypCount).Key;
        }

        private Geometry GetVisual(string s)
        {
            ResourceDictionary res = DictionaryExtensions.ResCommonDictionary;

            // An exact, case-sensitive switch, unlike the case-insensitive checks in the setters.
            // Several names share an icon: Custom uses the low-pass geometry, PEQ the all-pass
            // geometry, and Parametric and Q Only the default geometry.
            switch (s)
            {
                case "Band Pass":
                    return _filterBandPass;
                case "All Pass":
                    return _filterAllPass;
                case "Differential":
                    return _filterDiff;
                case "High Pass":
                    return _filterHighPass;
                case "High Shelf":
                    return _filterHighShelf;
                case "Low Pass":
                    return _filterLowPass;
                case "Custom":
                    return _filterLowPass;
                case "Low Shelf":
                    return _filterLowShelf;
                case "Notch":
                    return _filterNotch;
                case "PEQ":
                    return _filterAllPass;
                case "Parametric":
                    return _filterDefault;
                case "Q Only":
                    return _filterDefault;
            }

            // Any name without a case, including a differently cased one, yields null, and
            // FilterButtonImage becomes null.
            return null;
        }

        /// <summary>
        /// Private method to perform a OnProperty change.
        /// </summary>
        /// <param name="propertyName">The name of the property value being set on change.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing. Otherwise the handlers
            // run synchronously on the calling thread before the setter continues.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
