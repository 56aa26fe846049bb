/*
 * Holds the state behind one equalizer stage control so that WPF bindings can read and edit it:
 * filter family and subtype, enable and phase flags, frequency, gain, boost, Q, ripple, slope,
 * bandwidth and biquad coefficient values, each with its own limits. Every public setter raises
 * PropertyChanged through _notifyPropertyChange. Choosing a family or subtype string sets the
 * integer FilterType, which in turn sets the tooltip. Each _update* helper then raises
 * SubFilterTypeChanged. In the other direction, GetFilterImageUrlForFilterType reads a model's
 * FilterType and writes back its family text, subtype selection and button geometry. The button
 * geometries are parsed once per instance in the constructor and are then shared by all the lookup
 * and SetFilterImageFor methods.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;
    using DortaTor.Plugins.SigmaStudioControls.Resources;
    using DortaTor.TypeDefinitions.Modules;


    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class GeneralEqSingleBlendControlModel : INotifyPropertyChanged
    {               
        /// <summary>
        /// Raised by the _update* helpers and by GetFilterImageUrlForFilterType after the filter
        /// type or subtype changes. It always passes null as the sender and a FilterTypeEventArgs
        /// built from a type string and this model, so handlers must read the model from the args
        /// and not from the sender.
        /// </summary>
        public event EventHandler SubFilterTypeChanged;

        /// <summary>
        /// Occurs when [property changed].
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;



        /// <summary>
        /// Notifies the property change.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // The handler is checked for null before it is invoked, so raising a notification
            // while no view is bound does nothing. The `is` pattern test is false for a null
            // delegate.
            if (this.PropertyChanged is PropertyChangedEventHandler)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Fields

        /// <summary>
        /// Has no initializer, so it starts at the enum default of Visibility.
        /// _updateFrequencyVisibility sets it explicitly the first time FilterTypeText is assigned.
        /// </summary>
        private Visibility _frequencyVisibility;
        private string _enabledOrBypassedText = string.Empty;

        /// <summary>
        /// These hold the chosen subtype name for each filter family as a plain string. The
        /// _update* helpers compare them against enum member names with case-sensitive ordinal
        /// equality, so any difference in spelling or case matches nothing.
        /// </summary>
        private string _shelvingFilterTypeSelected = string.Empty;
        private string _generalFilterTypeSelected = string.Empty;
        private string _butterworthFilterTypeSelected = string.Empty;
        private string _besselFilterTypeSelected = string.Empty;
        private string _chebyshevFilterTypeSelected = string.Empty;

        /// <summary>
        /// This is the family name shown for the stage. Its setter recomputes both frequency
        /// visibilities, and SetFilterTypeFromFilterTypeText turns it into a FilterType value.
        /// </summary>
        private string _filterTypeText = string.Empty;
        private string _phaseText = string.Empty;
        private string _stageNamePrefix;
        private string _controltoGroup;

        /// <summary>
        /// The source for the enabled, bypassed and phase icons that are looked up by key in the
        /// EnabledOrBypassed and Phase setters. It is read when the instance is created, and it is
        /// public, so callers can replace it before those setters run.
        /// </summary>
        public System.Windows.ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

        /// <summary>
        /// Each lock object is handed to BindingOperations.EnableCollectionSynchronization together
        /// with one of the subtype lists in the constructor, pairing one lock with one list.
        /// </summary>
        private readonly object _filterTypesLock = new object();
        private readonly object _shelvingFilterSubTypesLock = new object();
        private readonly object _generalFilterSubTypesLock = new object();
        private readonly object _chebyshevFilterSubTypesLock = new object();
        private readonly object _butterFilterSubTypesLock = new object();
        private readonly object _besselFilterSubTypesLock = new object();

        /// <summary>
        /// Stored without a change notification, so a binding to it only sees the value that was
        /// present when the binding first read it.
        /// </summary>
        public string StageNamePrefix
        {
            get
            {
                return _stageNamePrefix;
            }
            set
            {
                _stageNamePrefix = value;
            }
        }

        /// <summary>
        /// Also a plain stored value with no PropertyChanged event, so later changes are not pushed
        /// to bound controls.
        /// </summary>
        public string ControltoGroup
        {
            get
            {
                return _controltoGroup;
            }
            set
            {
                _controltoGroup = value;
            }
        }

        /// <summary>
        /// Builds a new list on each read from the EGeneralSecondOrderFilterTypes names, ordered by
        /// their underlying values, and removes the General entry. List.Remove drops only the first
        /// match and does nothing if the name is absent. Because the list is rebuilt, callers that
        /// change the returned list do not affect later reads.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {
                var temp = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();
                temp.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                return temp;
            }
        }

        /// <summary>
        /// Returns a fresh two-item list each time: the Bessel low-pass and high-pass names taken
        /// from EButterworthFilterType. These are the strings that _updateBesselFilterType compares
        /// BesselFilterTypeSelected against.
        /// </summary>
        public List<string> BesselFilterSubTypes
        {
            get
            {
                return new List<string> { EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselHighPass.ToString() };
            }
        }

        /// <summary>
        /// Returns a fresh two-item list of Butterworth low-pass and high-pass names, matching the
        /// comparisons made in _updateButterworthFilterType.
        /// </summary>
        public List<string> ButterFilterSubTypes
        {
            get
            {
                return new List<string> { EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthHighPass.ToString() };
            }
        }

        /// <summary>
        /// Lists every EShelvingFilterType name in underlying-value order. A new list is built on
        /// each call.
        /// </summary>
        public static List<string> ShelvingFilterSubTypes
        {
            get
            {
                return new List<string>(Enum.GetNames(typeof(EShelvingFilterType)));
            }
        }

        /// <summary>
        /// Lists every EGeneralFilterType name. A new list is built on each call.
        /// </summary>
        public static List<string> GeneralFilterSubTypes
        {
            get
            {
                return new List<string>(Enum.GetNames(typeof(EGeneralFilterType)));
            }
        }

        /// <summary>
        /// Lists every EChebyshevFilterType name. _updateChebyshevFilterType maps the low-pass and
        /// high-pass entries onto the general pass types of EFilterTypes.
        /// </summary>
        public static List<string> ChebyshevFilterSubTypes
        {
            get
            {
                return new List<string>(Enum.GetNames(typeof(EChebyshevFilterType)));
            }
        }




        /// <summary>
        /// Backing field for FilterTypeToolTip. It stays null until FilterType is first assigned,
        /// because nothing else writes it.
        /// </summary>
        string _filterTypeToolTip;

        private Geometry _filterButtonDataToDisplay;
        /// <summary>
        /// The vector icon for the stage's filter button. It is set by
        /// SetFilterTypeFromFilterTypeText and by the SetFilterImageFor methods, which all take
        /// their geometry from the fields parsed in _initializeFilterImages. It notifies on every
        /// assignment, even when the same geometry is set again.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _filterButtonDataToDisplay; }
            set
            {
                _filterButtonDataToDisplay = value;
                this._notifyPropertyChange(nameof(FilterButtonImage));
            }
        }

        /// <summary>
        /// Maps a position to each EFilterTypes name, rebuilt on each read. The key is the index in
        /// the Enum.GetNames result, not the enum's own numeric value. The two agree only when the
        /// members run 0, 1, 2 and so on without gaps. For example, names with values 0, 1 and 5
        /// give keys 0, 1 and 2.
        /// </summary>
        public Dictionary<int, string> AllFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> kvpTypes = new Dictionary<int, string>();
                var filterNames = new List<string>(Enum.GetNames(typeof(EFilterTypes)));
                // Keys are added in ascending order from zero, so Dictionary.Add never meets a
                // duplicate key here.
                for (int filterIndex = 0; filterIndex < filterNames.Count; filterIndex++)
                {
                    kvpTypes.Add(filterIndex, filterNames.ElementAt(filterIndex));
                }

                return kvpTypes;
            }
        }

        /// <summary>
        /// Pairs consecutive integers with the FilterTypes names, so General never appears. If the
        /// enum held A, General and B in that order, the result would be 0 for A and 1 for B.
        /// </summary>
        public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> kvpFilterTypes = new Dictionary<int, string>();

                // FilterTypes is a computed property. Both the loop bound and ElementAt rebuild
                // the list from the enum on every iteration, and the results are consistent
                // because the enum does not change at run time.
                for (int filterIndex = 0; filterIndex < FilterTypes.Count; filterIndex++)
                {
                    kvpFilterTypes.Add(filterIndex, FilterTypes.ElementAt(filterIndex));
                }

                return kvpFilterTypes;
            }
        }

        private int _filterType;
        /// <summary>
        /// The integer form of the filter type, compared throughout against cast EFilterTypes
        /// values. Setting it always notifies and then refreshes the tooltip. Nothing here checks
        /// that the value is a defined EFilterTypes member.
        /// </summary>
        public int FilterType
        {
            get { return _filterType; }
            set
            {
                _filterType = value;
                this._notifyPropertyChange(nameof(FilterType));
                // Converting the cast value gives the member name. For an integer with no named
                // member, such as 999, enum formatting yields the digits "999" instead.
                FilterTypeToolTip = Convert.ToString((EFilterTypes)_filterType);
            }
        }

        public string FilterTypeToolTip
        {
            get { return _filterTypeToolTip; }
            set
            {
                // Notifies only on a real change. String inequality here is an ordinal value
                // comparison, so setting the same name twice raises one event.
                if (value != _filterTypeToolTip)
                {
                    _filterTypeToolTip = value;
                    this._notifyPropertyChange(nameof(FilterTypeToolTip));
                }
            }
        }


        /// <summary>
        /// Setting the family text does not by itself change FilterType or the button image.
        /// Callers call SetFilterTypeFromFilterTypeText afterwards when they want those derived
        /// values to follow.
        /// </summary>
        public string FilterTypeText
        {
            get { return _filterTypeText; }
            set
            {
                _filterTypeText = value;
                this._notifyPropertyChange(nameof(FilterTypeText));
                // Runs after the notification, so listeners first see the new text and then
                // separate events for each visibility that _updateFrequencyVisibility assigns.
                _updateFrequencyVisibility();
            }
        }

        /// <summary>
        /// Turns the current FilterTypeText into derived state in two stages. If the text names a
        /// single filter that has an icon, it sets the icon and maps the text to FilterType.
        /// Otherwise, if the text names a family, it hands off to that family's helper, which
        /// derives FilterType from the family's selected subtype string. Text that matches neither
        /// path changes nothing and raises no event.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText()
        {
            Geometry filterImage = GetFilterImageForFilterTypeText(FilterTypeText);
            // A null result from the lookup fails this type test, which is how text without a
            // direct icon falls through to the family checks below.
            if (filterImage is Geometry)
            {
                FilterButtonImage = filterImage;
                _updateFilterTypeFromFilterTypeText();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                // From here on, FilterType depends on the family's stored selection and not on
                // FilterTypeText. An empty or unmatched selection leaves FilterType as it was, but
                // the helper still raises SubFilterTypeChanged.
                _updateShelvingFilterType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                _updateGeneralFilterType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                _updateButterworthFilterType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                _updateBesselFilterType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                _updateChebyshevFilterType();
            }
        }

        /// <summary>
        /// The shelving subtype picked in the view. The setter stores it, notifies, and immediately
        /// pushes it into FilterType through _updateShelvingFilterType.
        /// </summary>
        public string ShelvingFilterTypeSelected
        {
            get { return _shelvingFilterTypeSelected; }
            set
            {
                _shelvingFilterTypeSelected = value;
                this._notifyPropertyChange(nameof(ShelvingFilterTypeSelected));
                // Called on every assignment, so SubFilterTypeChanged fires even when the same
                // subtype is chosen again.
                _updateShelvingFilterType();
            }
        }

        

        /// <summary>
        /// Besides mapping the choice to FilterType, this setter switches the stage between a Q
        /// editor and a bandwidth editor. The comparison here ignores case, whereas
        /// _updateGeneralFilterType compares with exact case.
        /// </summary>
        public string GeneralFilterTypeSelected
        {
            get { return _generalFilterTypeSelected; }
            set
            {
                _generalFilterTypeSelected = value;
                this._notifyPropertyChange(nameof(GeneralFilterTypeSelected));
                // FilterType is updated and the subtype event raised before the Q and bandwidth
                // fields are switched, so SubFilterTypeChanged handlers still see the previous
                // label and visibilities.
                _updateGeneralFilterType();
                if (_generalFilterTypeSelected.Equals(EGeneralFilterType.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase)
                || _generalFilterTypeSelected.Equals(EGeneralFilterType.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    // The matched subtype shows the Bandwidth input. Collapsed removes the Q input
                    // from the layout completely, instead of only hiding it.
                    this.QLabelContent = "Bandwidth";
                    this.QFactorVisibility = Visibility.Collapsed;
                    this.BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    // Every other subtype, including an empty string, restores the Q label and
                    // input and collapses the bandwidth input.
                    this.QLabelContent = "Q";
                    this.QFactorVisibility = Visibility.Visible;
                    this.BandWidthVisibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// The Butterworth subtype choice. It follows the same store, notify and map sequence as
        /// the other family selections.
        /// </summary>
        public string ButterworthFilterTypeSelected
        {
            get { return _butterworthFilterTypeSelected; }
            set
            {
                _butterworthFilterTypeSelected = value;
                this._notifyPropertyChange(nameof(ButterworthFilterTypeSelected));
                _updateButterworthFilterType();
            }
        }

        /// <summary>
        /// The Bessel subtype choice. It is mapped to the Bessel members of EFilterTypes by
        /// _updateBesselFilterType.
        /// </summary>
        public string BesselFilterTypeSelected
        {
            get { return _besselFilterTypeSelected; }
            set
            {
                _besselFilterTypeSelected = value;
                this._notifyPropertyChange(nameof(BesselFilterTypeSelected));
                _updateBesselFilterType();
            }
        }

        /// <summary>
        /// The Chebyshev subtype choice. _updateChebyshevFilterType stores it into FilterType as a
        /// general low-pass or high-pass value.
        /// </summary>
        public string ChebyshevFilterTypeSelected
        {
            get { return _chebyshevFilterTypeSelected; }
            set
            {
                _chebyshevFilterTypeSelected = value;
                this._notifyPropertyChange(nameof(ChebyshevFilterTypeSelected));
                _updateChebyshevFilterType();
            }
        }

      
        /// <summary>
        /// Display text that the EnabledOrBypassed setter overwrites. It starts empty until that
        /// setter runs for the first time.
        /// </summary>
        public string EnabledOrBypassedText
        {
            get { return _enabledOrBypassedText; }
            set
            {
                _enabledOrBypassedText = value;
                this._notifyPropertyChange(nameof(EnabledOrBypassedText));
            }
        }

        public string PhaseText
        {
            get { return _phaseText; }
            set
            {
                _phaseText = value;
                this._notifyPropertyChange(nameof(this.PhaseText));
            }
        }

        private bool _enabledOrBypassed = true;
        /// <summary>
        /// Defaults to enabled, but EnabledOrBypassedText and FilterEnabledImage stay empty or null
        /// until the setter runs. Setting it always rewrites both of them, even when the value does
        /// not change.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get
            {
                return _enabledOrBypassed;
            }

            set
            {
                _enabledOrBypassed = value;
                this._notifyPropertyChange(nameof(EnabledOrBypassed));
                // The text is derived from the property getter after the field has been assigned,
                // so it always matches the stored flag.
                EnabledOrBypassedText = EnabledOrBypassed ? "Enabled" : "Bypassed";
                // Each icon key is looked up in iconResource and cast with `as` to a Path. If the
                // entry is missing or is not a Path, the cast gives null and reading Data throws a
                // NullReferenceException.
                FilterEnabledImage = _enabledOrBypassed ? (this.iconResource["FilterEnabled"] as System.Windows.Shapes.Path).Data : (this.iconResource["FilterBypassed"] as System.Windows.Shapes.Path).Data;
            }
        }

        private bool _phase;
        /// <summary>
        /// Controls the phase label, the bypass icon and the indicator brush together. The field
        /// starts false, but PhaseText, FilterBypassedImage and the brush are not derived from it
        /// until the first assignment.
        /// </summary>
        public bool Phase
        {
            get
            {
                return _phase;
            }

            set
            {
                _phase = value;
                this._notifyPropertyChange(nameof(Phase));
                PhaseText = Phase ? "Normal" : "Phase Inv";
                FilterBypassedImage = Phase ? (this.iconResource["FilterBypassedNormalPhase"] as System.Windows.Shapes.Path).Data : (this.iconResource["FilterBypassedPhaseInvertPhase"] as System.Windows.Shapes.Path).Data;
                // BrushConverter creates a new SolidColorBrush on each call. Because PhaseFill
                // compares brushes by reference, every assignment of Phase therefore raises a
                // PhaseFill notification.
                PhaseFill = Phase ? (SolidColorBrush)new BrushConverter().ConvertFromString("#FF3FA32D") : (SolidColorBrush)new BrushConverter().ConvertFromString("#FFC7A400");
            }
        }

        /// <summary>
        /// Starts as the shared Brushes.Green instance. That brush is used until Phase is first
        /// set.
        /// </summary>
        private Brush _phaseFill = Brushes.Green;
        public Brush PhaseFill
        {
            get { return _phaseFill; }
            set
            {
                // Brush does not overload the != operator, so this is reference inequality. Two
                // distinct brushes of the same color count as a change.
                if (value != _phaseFill)
                {
                    _phaseFill = value;
                    this._notifyPropertyChange(nameof(PhaseFill));
                }
            }
        }

        /// <summary>
        /// The icon for the enabled state. It is written only by the EnabledOrBypassed setter,
        /// using the FilterEnabled or FilterBypassed resource.
        /// </summary>
        private Geometry _filterEnabledImage;
        public Geometry FilterEnabledImage
        {
            get { return _filterEnabledImage; }
            set
            {
                _filterEnabledImage = value;
                this._notifyPropertyChange(nameof(FilterEnabledImage));
            }
        }

        /// <summary>
        /// The icon written by the Phase setter, chosen by phase from the two bypassed-phase
        /// resources.
        /// </summary>
        private Geometry _filterBypassedImage;
        public Geometry FilterBypassedImage
        {
            get { return _filterBypassedImage; }
            set
            {
                _filterBypassedImage = value;
                this._notifyPropertyChange(nameof(FilterBypassedImage));
            }
        }

        /// <summary>
        /// The first-order subtype for the first filter. It notifies on every set, with no change
        /// check.
        /// </summary>
        private EFirstOrderFilterType _filter1FirstOrderType;
        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get { return _filter1FirstOrderType; }
            set
            {
                _filter1FirstOrderType = value;
                this._notifyPropertyChange(nameof(Filter1FirstOrderType));
            }
        }

        private bool _firstFilterActive;
        /// <summary>
        /// The active flag for the first filter. Unlike many of the setters here, it only notifies
        /// when the value actually changes.
        /// </summary>
        public bool FirstFilterActive
        {
            get { return _firstFilterActive; }
            set
            {
                if (_firstFilterActive != value)
                {
                    _firstFilterActive = value;
                    this._notifyPropertyChange(nameof(FirstFilterActive));
                }
            }
        }

        /// <summary>
        /// The active flag for the second filter. It notifies only on an actual change.
        /// </summary>
        private bool _secondFilterActive;
        public bool SecondFilterActive
        {
            get { return _secondFilterActive; }
            set
            {
                if (_secondFilterActive != value)
                {
                    _secondFilterActive = value;
                    this._notifyPropertyChange(nameof(SecondFilterActive));
                }
            }
        }

        /// <summary>
        /// The first-order subtype for the second filter. It notifies on every set.
        /// </summary>
        private EFirstOrderFilterType _filter2FirstOrderType;
        public EFirstOrderFilterType Filter2FirstOrderType
        {
            get { return _filter2FirstOrderType; }
            set
            {
                _filter2FirstOrderType = value;
                this._notifyPropertyChange(nameof(Filter2FirstOrderType));
            }
        }

        /// <summary>
        /// Starts at 10. The setter does not clamp to Filter1Gain_Min or Filter1Gain_Max; those
        /// limits are only published so that bound controls can use them.
        /// </summary>
        private double _filter1GainTemp = 10;
        public double Filter1Gain
        {
            get { return _filter1GainTemp; }
            set
            {
                // A double comparison. NaN is never equal to itself, so assigning NaN always
                // counts as a change and always notifies.
                if (_filter1GainTemp != value)
                {
                    this._filter1GainTemp = value;
                    this._notifyPropertyChange(nameof(Filter1Gain));
                }
            }
        }

        /// <summary>
        /// The upper gain limit for the first filter, defaulting to 100 against a minimum of -100.
        /// The model does not keep minimum below maximum.
        /// </summary>
        private double _filter1Gain_Max = 100;
        public double Filter1Gain_Max
        {
            get { return _filter1Gain_Max; }
            set
            {
                if (_filter1Gain_Max != value)
                {
                    _filter1Gain_Max = value;
                    this._notifyPropertyChange(nameof(Filter1Gain_Max));
                }
            }
        }

        private double _filter1Gain_Min = -100;
        public double Filter1Gain_Min
        {
            get { return _filter1Gain_Min; }
            set
            {
                if (_filter1Gain_Min != value)
                {
                    _filter1Gain_Min = value;
                    this._notifyPropertyChange(nameof(Filter1Gain_Min));
                }
            }
        }

        /// <summary>
        /// The step size for the first filter's gain. It starts at 0 and notifies on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        private double _filter1Gain_Resolution;
        public double Filter1Gain_Resolution
        {
            get { return _filter1Gain_Resolution; }
            set
            {
                _filter1Gain_Resolution = value;
                this._notifyPropertyChange(nameof(Filter1Gain_Resolution));
            }
        }

        /// <summary>
        /// Mirrors Filter1Gain for the second filter, with the same starting value of 10 and no
        /// clamping.
        /// </summary>
        private double _filter2GainTemp = 10;
        public double Filter2Gain
        {
            get { return _filter2GainTemp; }
            set
            {
                if (_filter2GainTemp != value)
                {
                    this._filter2GainTemp = value;
                    this._notifyPropertyChange(nameof(Filter2Gain));
                }
            }
        }

        /// <summary>
        /// The second filter's upper gain limit, with the same defaults and change check as the
        /// first filter's.
        /// </summary>
        private double _filter2Gain_Max = 100;
        public double Filter2Gain_Max
        {
            get { return _filter2Gain_Max; }
            set
            {
                if (_filter2Gain_Max != value)
                {
                    _filter2Gain_Max = value;
                    this._notifyPropertyChange(nameof(Filter2Gain_Max));
                }
            }
        }

        private double _filter2Gain_Min = -100;
        public double Filter2Gain_Min
        {
            get { return _filter2Gain_Min; }
            set
            {
                if (_filter2Gain_Min != value)
                {
                    _filter2Gain_Min = value;
                    this._notifyPropertyChange(nameof(Filter2Gain_Min));
                }
            }
        }

        /// <summary>
        /// The second filter's gain step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _filter2Gain_Resolution;
        public double Filter2Gain_Resolution
        {
            get { return _filter2Gain_Resolution; }
            set
            {
                _filter2Gain_Resolution = value;
                this._notifyPropertyChange(nameof(Filter2Gain_Resolution));
            }
        }

        /// <summary>
        /// A1, A2, B0, B1 and B2 hold the coefficient values edited for the IIRCoefficient type.
        /// When _updateFrequencyVisibility hides both frequency inputs for that type, these values
        /// are what the user edits instead.
        /// </summary>
        double _a1temp;
        public double A1
        {

            get { return _a1temp; }
            set
            {
                if (_a1temp != value)
                {
                    _a1temp = value;
                    this._notifyPropertyChange(nameof(A1));
                }
            }
        }
        double _a2temp;
        public double A2
        {
            get { return _a2temp; }
            set
            {
                if (_a2temp != value)
                {
                    _a2temp = value;
                    this._notifyPropertyChange(nameof(A2));
                }
            }
        }
        /// <summary>
        /// B0 starts at 1 while the other four start at 0. Each coefficient setter notifies only
        /// when the value changes.
        /// </summary>
        double _b0temp = 1;
        public double B0
        {
            get { return _b0temp; }
            set
            {
                if (_b0temp != value)
                {
                    _b0temp = value;
                    this._notifyPropertyChange(nameof(B0));
                }
            }
        }
        double _b1temp;
        public double B1
        {
            get { return _b1temp; }
            set
            {
                if (_b1temp != value)
                {
                    _b1temp = value;
                    this._notifyPropertyChange(nameof(B1));
                }
            }
        }
        double _b2temp;
        public double B2
        {
            get { return _b2temp; }
            set
            {
                if (_b2temp != value)
                {
                    _b2temp = value;
                    this._notifyPropertyChange(nameof(B2));
                }
            }
        }

        /// <summary>
        /// The visibility of the first frequency input. It is assigned by
        /// _updateFrequencyVisibility each time FilterTypeText is set, and it notifies even when
        /// the value is unchanged.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get { return _frequencyVisibility; }
            set
            {
                _frequencyVisibility = value;
                this._notifyPropertyChange(nameof(FrequencyVisibility));
            }
        }

        /// <summary>
        /// The second frequency input starts hidden. Only the FirstOrder and ToneControl family
        /// texts make it visible.
        /// </summary>
        private Visibility _frequency2Visibility = Visibility.Hidden;
        public Visibility Frequency2Visibility
        {
            get { return _frequency2Visibility; }
            set
            {
                _frequency2Visibility = value;
                this._notifyPropertyChange(nameof(Frequency2Visibility));
            }
        }

        private bool _lockFrequencies = false;

        /// <summary>
        /// Locking the frequency disables its input by setting FrequencyEnabled to the opposite
        /// value. Until this setter runs once, FrequencyEnabled keeps its own default of false even
        /// though the lock is also false.
        /// </summary>
        public bool LockFrequency
        {
            get { return _lockFrequencies; }
            set
            {
                _lockFrequencies = value;
                this._notifyPropertyChange(nameof(LockFrequency));
                this.FrequencyEnabled = !this.LockFrequency;
            }
        }

        /// <summary>
        /// Written by LockFrequency. It can also be set directly, in which case it no longer
        /// mirrors the lock.
        /// </summary>
        private bool _frequencyEnabled;
        public bool FrequencyEnabled
        {
            get { return _frequencyEnabled; }
            set
            {
                _frequencyEnabled = value;
                this._notifyPropertyChange(nameof(FrequencyEnabled));
            }
        }

        /// <summary>
        /// The first cutoff or centre frequency. It starts at 10, within a default range of 0 to
        /// 9000, and the setter does not clamp the value.
        /// </summary>
        private double _frequencyTemp = 10;
        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        public double Frequency
        {
            get { return _frequencyTemp; }
            set
            {
                if (_frequencyTemp != value)
                {
                    _frequencyTemp = value;
                    this._notifyPropertyChange(nameof(Frequency));
                }
            }
        }

        /// <summary>
        /// The frequency lower limit, defaulting to 0. It notifies only when the value changes.
        /// </summary>
        private double _frequency_Min;
        public double Frequency_Min
        {
            get { return _frequency_Min; }
            set
            {
                if (_frequency_Min != value)
                {
                    _frequency_Min = value;
                    this._notifyPropertyChange(nameof(Frequency_Min));
                }
            }
        }

        /// <summary>
        /// The frequency upper limit, defaulting to 9000.
        /// </summary>
        private double _frequency_Max = 9000;
        public double Frequency_Max
        {
            get { return _frequency_Max; }
            set
            {
                if (_frequency_Max != value)
                {
                    _frequency_Max = value;
                    this._notifyPropertyChange(nameof(Frequency_Max));
                }
            }
        }

        /// <summary>
        /// The second frequency, shown only for FirstOrder and ToneControl. It starts at 10 and is
        /// not clamped.
        /// </summary>
        private double _frequency2Temp = 10;
        public double Frequency2
        {
            get { return _frequency2Temp; }
            set
            {
                if (_frequency2Temp != value)
                {
                    _frequency2Temp = value;
                    this._notifyPropertyChange(nameof(Frequency2));
                }
            }
        }

        /// <summary>
        /// The second frequency's lower limit, defaulting to 0.
        /// </summary>
        private double _frequency2_Min;
        public double Frequency2_Min
        {
            get { return _frequency2_Min; }
            set
            {
                if (_frequency2_Min != value)
                {
                    _frequency2_Min = value;
                    this._notifyPropertyChange(nameof(Frequency2_Min));
                }
            }
        }

        /// <summary>
        /// The second frequency's upper limit, defaulting to 9000.
        /// </summary>
        private double _frequency2_Max = 9000;
        public double Frequency2_Max
        {
            get { return _frequency2_Max; }
            set
            {
                if (_frequency2_Max != value)
                {
                    _frequency2_Max = value;
                    this._notifyPropertyChange(nameof(Frequency2_Max));
                }
            }
        }

        /// <summary>
        /// The frequency step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _frequency_Resolution;
        public double Frequency_Resolution
        {
            get { return _frequency_Resolution; }
            set
            {
                _frequency_Resolution = value;
                this._notifyPropertyChange(nameof(Frequency_Resolution));
            }
        }

        /// <summary>
        /// The second frequency's step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _frequency2_Resolution;
        public double Frequency2_Resolution
        {
            get { return _frequency2_Resolution; }
            set
            {
                _frequency2_Resolution = value;
                this._notifyPropertyChange(nameof(Frequency2_Resolution));
            }
        }

        /// <summary>
        /// BoostT and BoostB each carry their own value, range and step. BoostT defaults to a range
        /// of -100 to 100 and BoostB to -5 to 5, both with a 0.5 step, and neither value is clamped
        /// here.
        /// </summary>
        private double _boostTMax = 100;
        public double BoostT_Max
        {
            get { return _boostTMax; }
            set
            {
                if (_boostTMax != value)
                {
                    _boostTMax = value;
                    this._notifyPropertyChange(nameof(BoostT_Max));
                }
            }
        }

        private double _boostTMin = -100;
        public double BoostT_Min
        {
            get { return _boostTMin; }
            set
            {
                if (_boostTMin != value)
                {
                    _boostTMin = value;
                    this._notifyPropertyChange(nameof(BoostT_Min));
                }
            }
        }

        private double _boostTResolution = 0.5;
        public double BoostT_Resolution
        {
            get { return _boostTResolution; }
            set
            {
                if (_boostTResolution != value)
                {
                    _boostTResolution = value;
                    this._notifyPropertyChange(nameof(BoostT_Resolution));
                }
            }
        }

        /// <summary>
        /// The BoostT value starts at 0 and notifies only on a change.
        /// </summary>
        private double _boostT;
        public double BoostT
        {
            get { return _boostT; }
            set
            {
                if (_boostT != value)
                {
                    _boostT = value;
                    this._notifyPropertyChange(nameof(BoostT));
                }
            }
        }

        /// <summary>
        /// The BoostB upper limit, defaulting to 5. It notifies only when the value changes.
        /// </summary>
        private double _boostBMax = 5;
        public double BoostB_Max
        {
            get { return _boostBMax; }
            set
            {
                if (_boostBMax != value)
                {
                    _boostBMax = value;
                    this._notifyPropertyChange(nameof(BoostB_Max));
                }
            }
        }

        private double _boostBMin = -5;
        public double BoostB_Min
        {
            get { return _boostBMin; }
            set
            {
                if (_boostBMin != value)
                {
                    _boostBMin = value;
                    this._notifyPropertyChange(nameof(BoostB_Min));
                }
            }
        }

        private double _boostBResolution = 0.5;
        public double BoostB_Resolution
        {
            get { return _boostBResolution; }
            set
            {
                if (_boostBResolution != value)
                {
                    _boostBResolution = value;
                    this._notifyPropertyChange(nameof(BoostB_Resolution));
                }
            }
        }

        /// <summary>
        /// The BoostB value starts at 0 and is not limited to the BoostB range by this setter.
        /// </summary>
        private double _boostB;
        public double BoostB
        {
            get { return _boostB; }
            set
            {
                if (_boostB != value)
                {
                    _boostB = value;
                    this._notifyPropertyChange(nameof(BoostB));
                }
            }
        }

        /// <summary>
        /// A separate boost value, apart from BoostT and BoostB. It starts at 0 with a range of -5
        /// to 5.
        /// </summary>
        private double _boost;
        public double Boost
        {
            get { return _boost; }
            set
            {
                if (_boost != value)
                {
                    _boost = value;
                    this._notifyPropertyChange(nameof(Boost));
                }
            }
        }

        
        /// <summary>
        /// The boost lower limit, defaulting to -5.
        /// </summary>
        private double _boost_Min = -5;
        /// <summary>
        /// Gets or sets the boost minimum.
        /// </summary>
        /// <value>
        /// The boost minimum.
        /// </value>
        public double Boost_Min
        {
            get { return _boost_Min; }
            set
            {
                if (_boost_Min != value)
                {
                    _boost_Min = value;
                    this._notifyPropertyChange(nameof(Boost_Min));
                }
            }
        }

        private double _boost_Max = 5;
        public double Boost_Max
        {
            get { return _boost_Max; }
            set
            {
                if (_boost_Max != value)
                {
                    _boost_Max = value;
                    // The property name is given as a literal string rather than with nameof. If
                    // Boost_Max is renamed, this literal must be changed to match, or bindings
                    // will stop refreshing.
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }

        /// <summary>
        /// The boost step. It starts at 0 and notifies on every assignment.
        /// </summary>
        private double _boost_Resolution;
        public double Boost_Resolution
        {
            get { return _boost_Resolution; }
            set
            {
                _boost_Resolution = value;
                this._notifyPropertyChange(nameof(Boost_Resolution));
            }
        }


        /// <summary>
        /// The stage gain starts at 0, within a range of 0 (the Gain_Min default) to 100.
        /// </summary>
        private double _gain = 0;
        public double Gain
        {
            get { return _gain; }
            set
            {
                if( _gain != value )
                {
                    _gain = value;
                    this._notifyPropertyChange(nameof(Gain));
                }
            }
        }

        private double _gain_Max = 100;
        public double Gain_Max
        {
            get { return _gain_Max; }
            set
            {
                if (_gain_Max != value)
                {
                    _gain_Max = value;
                    this._notifyPropertyChange(nameof(Gain_Max));
                }
            }
        }

        /// <summary>
        /// Has no initializer, so the gain lower limit is 0 unless a caller sets it.
        /// </summary>
        private double _gain_Min;
        public double Gain_Min
        {
            get { return _gain_Min; }
            set
            {
                if (_gain_Min != value)
                {
                    _gain_Min = value;
                    this._notifyPropertyChange(nameof(Gain_Min));
                }
            }
        }

        /// <summary>
        /// The gain step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _gain_Resolution;
        public double Gain_Resolution
        {
            get { return _gain_Resolution; }
            set
            {
                this._gain_Resolution = value;
                this._notifyPropertyChange(nameof(Gain_Resolution));
            }


        }

        /// <summary>
        /// The Q value starts at 0, within a range of 0 to 100. It is shown only while
        /// QFactorVisibility is Visible, which the GeneralFilterTypeSelected setter controls.
        /// </summary>
        private double _q;
        public double Q
        {
            get { return _q; }
            set
            {
                if( _q != value )
                {
                    _q = value;
                    this._notifyPropertyChange(nameof(Q));
                }
            }
        }

        private double _qmin;
        public double Q_Min
        {
            get { return _qmin; }
            set
            {
                if( _qmin != value )
                {
                    _qmin = value;
                    _notifyPropertyChange(nameof(Q_Min));
                }
            }
        }

        /// <summary>
        /// The Q upper limit, defaulting to 100. The lower limit, _qmin, defaults to 0.
        /// </summary>
        private double _qmax = 100;
        public double Q_Max
        {
            get { return _qmax; }
            set
            {
                if( _qmax != value )
                {
                    _qmax = value;
                    this._notifyPropertyChange(nameof(Q_Max));
                }
            }
        }

        /// <summary>
        /// The Q step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _qResolution;
        public double Q_Resolution
        {
            get { return _qResolution; }
            set
            {
                _qResolution = value;
                this._notifyPropertyChange(nameof(Q_Resolution));
            }
        }

        /// <summary>
        /// The ripple value starts at 0, within a range of 0 to 9000, and is not clamped by the
        /// setter.
        /// </summary>
        private double _ripple;
        public double Ripple
        {
            get { return _ripple; }
            set
            {
                if( _ripple != value )
                {
                    _ripple = value;
                    this._notifyPropertyChange(nameof(Ripple));
                }
            }
        }

        private double _rippleMin;
        public double Ripple_Min
        {
            get { return _rippleMin; }
            set
            {
                if( _rippleMin != value )
                {
                    _rippleMin = value;
                    this._notifyPropertyChange(nameof(Ripple_Min));
                }
            }
        }

        private double _rippleMax = 9000;
        public double Ripple_Max
        {
            get { return _rippleMax; }
            set
            {
                if( _rippleMax != value )
                {
                    _rippleMax = value;
                    this._notifyPropertyChange(nameof(Ripple_Max));
                }
            }
        }

        /// <summary>
        /// The ripple step. It starts at 0 and notifies on every assignment.
        /// </summary>
        private double _rippleResolution;
        public double Ripple_Resolution
        {
            get { return _rippleResolution; }
            set
            {
                this._rippleResolution = value;
                this._notifyPropertyChange(nameof(Ripple_Resolution));
            }
        }

        /// <summary>
        /// The slope value starts at 0, within a range of -100 to 100.
        /// </summary>
        private double _slope;
        public double Slope
        {
            get { return _slope; }
            set
            {
                if( _slope != value )
                {
                    _slope = value;
                    this._notifyPropertyChange(nameof(Slope));
                }
            }
        }

        private double _slopeMin = -100;
        public double Slope_Min
        {
            get { return _slopeMin; }
            set
            {
                if( _slopeMin != value )
                {
                    _slopeMin = value;
                    this._notifyPropertyChange(nameof(Slope_Min));
                }
            }
        }

        private double _slopeMax = 100;
        public double Slope_Max
        {
            get { return _slopeMax; }
            set
            {
                if( _slopeMax != value )
                {
                    _slopeMax = value;
                    this._notifyPropertyChange(nameof(Slope_Max));
                }
            }
        }

        /// <summary>
        /// The slope step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _slopeResolution;
        public double Slope_Resolution
        {
            get { return _slopeResolution; }
            set
            {
                this._slopeResolution = value;
                this._notifyPropertyChange(nameof(Slope_Resolution));
            }
        }

        /// <summary>
        /// The bandwidth starts at 10, within a range of 0 to 9000. It is shown in place of Q when
        /// GeneralFilterTypeSelected matches the low-pass subtype.
        /// </summary>
        private double _bandwidth = 10;
        public double Bandwidth
        {
            get { return _bandwidth; }
            set
            {
                if(_bandwidth != value)
                {
                    this._bandwidth = value;
                    this._notifyPropertyChange(nameof(Bandwidth));
                }
            }
        }

        private double _bandwidthMin;
        public double Bandwidth_Min
        {
            get { return _bandwidthMin; }
            set
            {
                if(_bandwidthMin != value)
                {
                    _bandwidthMin = value;
                    this._notifyPropertyChange(nameof(Bandwidth_Min));
                }
            }
        }

        private double _bandwidthMax = 9000;
        public double Bandwidth_Max
        {
            get { return _bandwidthMax; }
            set
            {
                if(_bandwidthMax != value)
                {
                    _bandwidthMax = value;
                    this._notifyPropertyChange(nameof(Bandwidth_Max));
                }
            }
        }

        /// <summary>
        /// The bandwidth step. It starts at 0 and notifies on every set.
        /// </summary>
        private double _bandwidthResolution;
        public double Bandwidth_Resolution
        {
            get { return _bandwidthResolution; }
            set
            {
                this._bandwidthResolution = value;
                this._notifyPropertyChange(nameof(Bandwidth_Resolution));
            }
        }

        /// <summary>
        /// Starts at the enum default until the GeneralFilterTypeSelected setter assigns Visible or
        /// Collapsed. QFactorVisibility and BandWidthVisibility are always set as opposite values
        /// there.
        /// </summary>
        private Visibility _qFactorVisibility;
        public Visibility QFactorVisibility
        {
            get { return _qFactorVisibility; }
            set
            {
                _qFactorVisibility = value;
                this._notifyPropertyChange(nameof(QFactorVisibility));
            }
        }

        private Visibility _bandWidthVisibility;
        public Visibility BandWidthVisibility
        {
            get { return _bandWidthVisibility; }
            set
            {
                _bandWidthVisibility = value;
                this._notifyPropertyChange(nameof(BandWidthVisibility));
            }
        }

        /// <summary>
        /// The label shown above the Q or bandwidth input. It stays empty until
        /// GeneralFilterTypeSelected is first assigned.
        /// </summary>
        private string _qLabelContent = string.Empty;
        public string QLabelContent
        {
            get { return _qLabelContent; }
            set
            {
                _qLabelContent = value;
                this._notifyPropertyChange(nameof(QLabelContent));
            }
        }

        #endregion

        /// <summary>
        /// Parses this instance's button geometries, then registers the subtype lists with their
        /// lock objects so that WPF collection views can synchronise access across threads.
        /// </summary>
        public GeneralEqSingleBlendControlModel()
        {
            // Runs first, so the geometry fields are populated before any icon lookup or
            // SetFilterImageFor call made through this instance. Without it, those methods would
            // return or assign null.
            _initializeFilterImages();
            // Each property read here builds a new list, and that list object is the one
            // registered with its lock.
            BindingOperations.EnableCollectionSynchronization(FilterTypes, _filterTypesLock);
            BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, _shelvingFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, _generalFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, _chebyshevFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, _butterFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, _besselFilterSubTypesLock);
        }


        #region GeoImages
        /// <summary>
        /// The parsed icon geometries, one set per model instance. GetFilterImageForFilterTypeText
        /// and the SetFilterImageFor methods hand out these instances instead of parsing again.
        /// </summary>
        private Geometry _highShelvingImage;
        private Geometry _lowShelvingImage;
        private Geometry _parametricImage;
        private Geometry _peakingImage;
        private Geometry _iirCoefficientImage;
        private Geometry _notchImage;
        private Geometry _allPassImage;
        private Geometry _lowPassImage;
        private Geometry _lowPassCurveImage;
        private Geometry _highPassCurveImage;
        private Geometry _toneControlImage;
        private Geometry _firstOrderImage;
        private Geometry _frameImage;
        private Geometry _auxiliaryImage1;
        private Geometry _auxiliaryImage2;
        private Geometry _auxiliaryImage3;

        /// <summary>
        /// Builds every icon from WPF path markup. A malformed string would make Geometry.Parse
        /// throw and, through this call, fail the constructor.
        /// </summary>
        private void _initializeFilterImages()
        {
            // A leading F1 selects the Nonzero fill rule for the path. The frame icon below uses
            // F0, which selects EvenOdd.
            _highShelvingImage = Geometry.Parse("F1m -1351,-2571 h 1512 v 1512 h -1512 z M -1243,-2463 h 1296 v 1296 h -1296 z m 153,1080 -54,-54 297,-297 180,180 216,-216 -108,-108 54,-54 162,162 -270,270 -180,-180 -216,216");
            _lowShelvingImage = Geometry.Parse("F1m -965,-1526 130,-192 145,151 212,-313 49,35 -252,370 -145,-151 -126,187 z m -218,570 c 236,0 452,142 544,360 39,92 57,193 53,296 h 1.55 c 0.7,290 235,525 525,525 62,0 121,-11 175,-32 13,-5 30,-1 40,9 77,77 155,155 233,232 21,21 -9,52 -31,31 -32,-32 -64,-63 -95,-95 -14,-14 -32,-25 -52,-31 -59,27 -124,41 -190,41 -286,0 -518,-232 -518,-518 0,-6 0,-13 0,-19 -72,-38 -155,-60 -240,-63 -144,-5 -284,46 -389,146 -60,57 -94,129 -123,204 -52,135 -85,272 -207,363 -77,57 -172,84 -269,84 -559,0 -1091,-437 -1091,-1030 0,-593 532,-1030 1091,-1030 m 0,213 c -181,0 -358,68 -500,190 -143,122 -258,257 -315,438 -27,86 -42,178 -68,265 -29,95 -65,194 -118,277 -87,137 -227,202 -390,202 -559,0 -878,-570 -878,-817 0,-258 326,-817 878,-817");
            _parametricImage = Geometry.Parse("F1m -965,-1526 130,-192 145,151 212,-313 49,35 -252,370 -145,-151 -125,187 m -218,570 c 235,0 451,141 543,360 39,92 57,193 53,296 l 2,2 c 0,290 234,525 524,525 63,0 122,-11 176,-32 13,-5 30,-1 40,9 77,77 154,155 232,232 20,21 -9,52 -31,31 -32,-32 -64,-64 -95,-95 -14,-14 -32,-25 -52,-31 -59,27 -123,41 -190,41 -286,0 -518,-232 -518,-518 0,-6 1,-13 1,-19 -73,-38 -156,-60 -240,-63 -144,-5 -284,46 -389,146 -59,57 -94,129 -123,204 -52,135 -84,272 -206,363 -77,57 -172,84 -270,84 -559,0 -1092,-437 -1092,-1030 0,-593 533,-1030 1092,-1030 m 0,213 c -181,0 -358,68 -500,190 -142,122 -258,257 -315,438 -27,86 -43,178 -69,265 -29,95 -65,194 -118,277 -87,137 -227,202 -391,202 -559,0 -877,-570 -877,-817 0,-258 326,-817 877,-817");
            _peakingImage = Geometry.Parse("F1m -965,-1526 130,-192 145,151 212,-313 49,35 -252,370 -145,-151 -125,187 m -218,570 c 235,0 451,141 543,360 39,92 57,193 53,296 l 2,2 c 0,290 234,525 524,525 63,0 122,-11 176,-32 13,-5 30,-1 40,9 77,77 154,155 232,232 20,21 -9,52 -31,31 -32,-32 -64,-64 -95,-95 -14,-14 -32,-25 -52,-31 -59,27 -123,41 -190,41 -286,0 -518,-232 -518,-518 0,-6 1,-13 1,-19 -73,-38 -156,-60 -240,-63 -144,-5 -284,46 -389,146 -59,57 -94,129 -123,204 -52,135 -84,272 -206,363 -77,57 -172,84 -270,84 -559,0 -1092,-437 -1092,-1030 0,-593 533,-1030 1092,-1030 m 0,213 c -181,0 -358,68 -500,190 -142,122 -258,257 -315,438 -27,86 -43,178 -69,265 -29,95 -65,194 -118,277 -87,137 -227,202 -391,202 -559,0 -877,-570 -877,-817 0,-258 326,-817 877,-817");
            _iirCoefficientImage = Geometry.Parse("F1m 220,-1854 c 117,0 215,33 296,99 81,66 122,151 122,256 0,84 -23,156 -71,217 -19,24 -40,48 -63,71 l -397,365 h 509 c 47,0 83,0 108,-1 24,0 47,-3 68,-9 21,-5 40,-14 58,-27 18,-13 35,-32 50,-59 9,-17 27,-26 57,-26 h 120 c 21,0 27,7 21,21 l -57,293 h -875 c -33,0 -49,-17 -49,-50 0,-18 3,-32 9,-41 6,-9 15,-18 27,-26 l 616,-584 c 49,-43 73,-102 73,-177 0,-56 -24,-104 -73,-145 -48,-41 -109,-62 -180,-62 -71,0 -133,15 -185,45 -52,30 -88,73 -109,128 -9,17 -28,25 -59,25 h -107 c -22,0 -28,-9 -20,-27 17,-90 62,-162 137,-218 75,-56 160,-83 255,-83");
            _notchImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 108,646 1008,-1008 43,43 -1005,1008 z m 82,-706 37,-38 c 6,-6 13,-11 19,-16 7,-4 14,-9 23,-13 8,-4 17,-7 26,-8 10,-2 18,-3 25,-3 h 34.15 c 3,0 6,1 9,4 l -64,65 z m 898,922 -37,37 c -6,6 -12,11 -18,16 -7,4 -14,9 -22,13 -9,4 -18,7 -28,8 -9,2 -18,3 -27,3 h -33.31 c -3,0 -6,-1 -9,-4 l 67,-67");
            _allPassImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 153,765 252,-252 -252,-252 54,-54 252,252 252,-252 54,54 -252,252 252,252 -54,54 -252,-252 -252,252 z");
            _lowPassImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 82,1080 7,-7 415,-475 c 5,-7 10,-16 16,-27 6,-11 15,-25 25,-43 9,-18 24,-35 37,-52 14,-17 31,-33 49,-47 18,-13 36,-25 54,-34 18,-9 36,-14 52,-14 h 12 c 23,2 47,13 73,34 25,20 38,35 38,43 0,9 -3,19 -11,28 -8,9 -18,16 -30,19 H 57 c -23,0 -46,11 -71,34 -25,22 -39,44 -43,66 3,23 17,44 43,64 24,20 47,30 71,30 h 546 c 11,-3 22,-11 32,-22 7,-8 10,-18 8,-30 -1,-8 -6,-19 -15,-31 -9,-13 -19,-23 -30,-28 -10,-4 -19,-5 -27,-4 l -9,-3");
            _lowPassCurveImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 82,1080 7,-7 263,-303 c 5,-5 10,-12 16,-21 6,-9 14,-21 23,-36 7,-13 19,-30 31,-48 6,-6 14,-12 24,-17 9,-6 18,-11 22,-13 3,-2 7,-3 11,-3 6,0 12,1 18,3 6,3 11,6 14,11 3,4 3,10 1,19 -2,7 -5,13 -7,17 l -3,6 11,-12 c 11,-11 24,-23 40,-35 14,-11 30,-21 46,-30 15,-7 30,-11 44,-11 28,2 54,13 82,34 27,22 41,37 41,46 0,8 -2,17 -8,26 -6,8 -13,13 -22,16 H 57 c -23,0 -46,11 -71,34 -25,22 -39,44 -43,66 4,24 18,45 43,64 25,20 47,30 71,30 h 373 c 9,-3 18,-9 27,-16 7,-8 10,-18 8,-29 0,-8 -5,-19 -13,-31 -8,-13 -17,-24 -26,-30 -10,-6 -19,-8 -27,-6");
            _highPassCurveImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 82,1080 7,-7 264,-303 c 5,-5 11,-12 17,-21 6,-9 15,-21 22,-36 8,-13 20,-30 33,-48 6,-6 13,-12 23,-17 10,-6 18,-11 22,-13 5,-2 8,-3 13,-3 6,0 11,1 17,3 6,3 11,6 15,11 3,4 3,10 1,19 -2,7 -4,13 -7,17 l -3,6 11,-12 c 11,-11 24,-23 38,-35 15,-11 31,-21 47,-30 15,-7 29,-11 43,-11 28,2 54,13 82,34 27,22 43,37 43,46 -1,8 -4,17 -9,26 -6,8 -13,13 -21,16 H 57 c -23,0 -46,11 -71,34 -24,22 -38,44 -42,66 3,23 17,44 42,64 26,20 48,30 72,30 h 533 c 11,-3 22,-11 32,-22 7,-8 11,-18 9,-30 -2,-8 -7,-19 -14,-31 -8,-13 -17,-23 -27,-28 -11,-4 -21,-5 -28,-4 l -7,-3");
            _toneControlImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 100,450 252,-252 252,252 -54,54 -198,-198 -198,198 z m 0,180 252,252 252,-252 -54,-54 -198,198 -198,-198 z");
            _firstOrderImage = Geometry.Parse("F1m -1578,-1620 h 1296 v 1296 h -1296 z m 108,108 h 1080 v 1080 h -1080 z m 82,1080 7,-7 414,-475 c 4,-7 10,-16 15,-27 7,-11 15,-25 25,-43 9,-18 25,-35 38,-52 15,-17 31,-33 50,-47 18,-13 36,-25 54,-34 18,-9 35,-14 52,-14 h 12 c 23,2 48,13 73,34 26,20 38,35 38,43 0,9 -2,19 -9,28 -8,9 -17,16 -30,19 H 57 c -22,0 -46,11 -71,34 -25,22 -39,44 -43,66 4,23 17,44 42,64 25,20 48,30 71,30 535,0 535,0 535,0 17,-8 32,-25 44,-51 l 77,-162 c 5,-7 9,-15 12,-23 4,-8 8,-15 15,-20 6,-6 12,-8 19,-6 10,3 12,11 6,24 l -160,336 -25,25 -25,9 H 57 c -23,0 -46,11 -71,34 -25,22 -39,44 -43,66 4,24 18,45 43,64 25,20 47,30 71,30 h 371 c 9,-3 17,-9 25,-16 8,-8 12,-18 10,-29 -1,-8 -6,-19 -13,-31 -9,-13 -18,-24 -27,-30 -9,-6 -18,-8 -25,-6");
            _frameImage = Geometry.Parse("F0 M0,792L1296,792 1296,-503.999 0,-503.999 0,792z");
            _auxiliaryImage1 = Geometry.Parse("F1m 1698.8,-11.209 c 10.6,0 10.6,8 0,8 h -2.5 v 5.5 c 0,10.6 0 10.6 10.6,10.6 v 0 l 4.61,-16.1 h 14.7 c 1.1,0 2.2,1.1 2.2,2.2 v 8.7 h 3.9 c 10.5,0 10.5,8 0,8 H 1728 c -10.6,0 -10.6,-8 0,-8 v 0 l -4.6,16.1 -14.7,0 c 0,-1.099 -1.1,-2.2 -2.2,-2.2 v -8.7 h -2.5 c -10.6,0 -10.6,-8 0,-8 z m 13.9,17.1 16.1,-4.599 V 5.292 h -16.1 z");
            _auxiliaryImage2 = Geometry.Parse("F1m 1698.8,-36.009 c 10.6,0 10.6,8 0,8 h -2.5 v 5.5 c 0,10.6 0 10.6 10.6,10.6 v 0 l 4.61,-16.1 h 19.6 c 10.5,0 10.5,8 0,8 h -3.9 l -4.6,16.1 -14.7,0 c 0,-1.099 -1.1,-2.2 -2.2,-2.2 v -8.7 h -2.5 c -10.6,0 -10.6,-8 0,-8 z m 13.9,17.1 16.1,-4.599 v -0.903 h -16.1 z");
            _auxiliaryImage3 = Geometry.Parse("F1m 1698.8,-60.9 c 10.6,0 10.6,8 0,8 h -2.5 v 5.5 c 0,10.6 0 10.6 10.6,10.6 l 0,0 4.61,-16.1 h 19.6 c 10.5,0 10.5,8 0,8 h -3.9 l -4.6,16.1 -14.7,0 c 0,-1.1 -1.1,-2.2 -2.2,-2.2 v -8.7 h -2.5 c -10.6,0 -10.6,-8 0,-8 z");
        }
        #endregion
        /// <summary>
        /// Resolves the icon for another stage's FilterTypeText using this instance's geometries,
        /// with the same rules and null result as GetFilterImageForFilterTypeText.
        /// </summary>
        public Geometry GetFilterImageUrlForControlModel(GeneralEqSingleBlendControlModel stageItem)
        {
            return GetFilterImageForFilterTypeText(stageItem.FilterTypeText);
        }

        /// <summary>
        /// Works in the opposite direction from SetFilterTypeFromFilterTypeText: it reads
        /// stageToUpdate.FilterType and writes that stage's family text, subtype selection and
        /// button icon. The checks are separate if statements rather than an else chain, so every
        /// block whose condition matches runs in order, and later blocks overwrite what earlier
        /// ones set. Its result is returned as null; the work is done through the properties it
        /// sets and the events it raises.
        /// </summary>
        public System.Drawing.Image GetFilterImageUrlForFilterType(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            // Every assignment to FilterTypeText below also recomputes that stage's frequency
            // visibilities through its setter.
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                SetFilterImageForPeakingFilter(stageToUpdate);
                // The event args read FilterTypeText from this instance, not from stageToUpdate.
                // When the method is called on a different model, the event carries this model's
                // text alongside this model.
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                SetFilterImageForParametricFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            // For the shelving types, the family text becomes Shelving, the icon is chosen by the
            // exact type, and the subtype selection is set to the matching name.
            if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf ||
                stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                SetFilterImageForShelvingFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                }
                // Assigning ShelvingFilterTypeSelected above has already raised
                // SubFilterTypeChanged once through _updateShelvingFilterType, so handlers receive
                // a second event from this line.
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ShelvingFilterTypeSelected, this));
            }
            // The general block sets the family text to General and then the subtype string.
            // Through its setter, that string also re-derives FilterType and switches between the
            // Q and bandwidth editors.
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric ||
                stageToUpdate.FilterType == (int)EFilterTypes.Parametric ||
                stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass ||
                stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                SetFilterImageForGeneralFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                }
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.GeneralFilterTypeSelected, this));
            }
            // Bessel and Butterworth types both take their icon from
            // SetFilterImageForButterworthFilter, which picks the low-pass or high-pass curve by
            // the exact type.
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass ||
                stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass)
                {
                    // Stores an EFilterTypes member name as the Bessel selection.
                    // _updateBesselFilterType only maps it when that name equals the
                    // EButterworthFilterType member name it checks against.
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselHighPass.ToString();
                }
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.BesselFilterTypeSelected, this));
            }
            // As for Bessel, the Butterworth subtype setter runs _updateButterworthFilterType,
            // which assigns FilterType again from the string.
            if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthLowPass ||
                stageToUpdate.FilterType == (int)EFilterTypes.ButterworthHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthLowPass)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthHighPass)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthHighPass.ToString();
                }
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ButterworthFilterTypeSelected, this));
            }
            // The single-type families below only set the text and icon. They have no subtype
            // selection.
            if (stageToUpdate.FilterType == (int)EFilterTypes.ToneControl)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                SetFilterImageForToneControlFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.IIRCoefficient)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                SetFilterImageForIIRCoeffFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                SetFilterImageForFirstOrderFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.AllPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                SetFilterImageForAllPassFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.Notch)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
                SetFilterImageForNotchFilter(stageToUpdate);
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            // The general low-pass and high-pass values also reach this block, so for those values
            // it runs after the general block above and leaves the family text as Chebyshev.
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass ||
                stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                SetFilterImageForChebychevFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                }
                this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ChebyshevFilterTypeSelected, this));
            }
            // Callers receive null. The stage has been updated through its properties by the time
            // this returns.
            return null;
        }

        /// <summary>
        /// Assigns this instance's peaking geometry to the given stage, which may be a different
        /// model.
        /// </summary>
        public void SetFilterImageForPeakingFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _peakingImage;
        }
        public void SetFilterImageForParametricFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _parametricImage;
        }
        /// <summary>
        /// Low-pass Bessel or Butterworth types get the low-pass curve, and the high-pass ones get
        /// the high-pass curve. Any other FilterType leaves the stage's current icon unchanged.
        /// </summary>
        public void SetFilterImageForButterworthFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass || stageToUpdate.FilterType == (int)EFilterTypes.ButterworthLowPass)
            {
                stageToUpdate.FilterButtonImage = _lowPassCurveImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassCurveImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassCurveImage;
            }
        }
        public void SetFilterImageForToneControlFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _toneControlImage;
        }
        public void SetFilterImageForNotchFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _notchImage;
        }
        public void SetFilterImageForAllPassFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _allPassImage;
        }
        public void SetFilterImageForFirstOrderFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _firstOrderImage;
        }
        public void SetFilterImageForIIRCoeffFilter(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _iirCoefficientImage;
        }
        /// <summary>
        /// Only HighShelf and LowShelf change the icon. Any other value leaves it as it was.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
            {
                stageToUpdate.FilterButtonImage = _highShelvingImage;   //high shelving filter
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf) //low shelving filter
            {
                stageToUpdate.FilterButtonImage = _lowShelvingImage;
            }
        }
        /// <summary>
        /// Chebyshev stages are stored as general low-pass or high-pass FilterType values, so those
        /// two values pick the low-pass or high-pass curve here.
        /// </summary>
        public void SetFilterImageForChebychevFilterType(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
            {
                stageToUpdate.FilterButtonImage = _lowPassCurveImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassCurveImage;
            }
        }
        /// <summary>
        /// GeneralHighPass is given the parametric icon and GeneralLowPass the plain low-pass icon.
        /// A type matched by none of the checks leaves the icon unchanged.
        /// </summary>
        public void SetFilterImageForGeneralFilterType(GeneralEqSingleBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
            {
                stageToUpdate.FilterButtonImage = _lowPassCurveImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
            {
                stageToUpdate.FilterButtonImage = _highPassCurveImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
            {
                stageToUpdate.FilterButtonImage = _parametricImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
            {
                stageToUpdate.FilterButtonImage = _lowPassImage;
            }
        }



        /// <summary>
        /// An else-if chain in which the first matching name wins, so the order of the branches
        /// decides which icon is returned when a name appears in more than one branch. For example,
        /// GeneralHighPass returns the parametric icon before the high-pass curve branch is
        /// reached, and ButterworthLowPass returns the low-pass curve. Text matching none of the
        /// names returns null, which SetFilterTypeFromFilterTypeText relies on to fall through to
        /// the family checks.
        /// </summary>
        public Geometry GetFilterImageForFilterTypeText(string FilterTypeText)
        {
            // The == operator on strings is an ordinal, case-sensitive comparison, so a name that
            // differs only in case returns null.
            if (FilterTypeText == EFilterTypes.HighShelf.ToString())
            {
                return _highShelvingImage;
            }
            else if (FilterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _lowShelvingImage;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString() ||
                FilterTypeText == EFilterTypes.GeneralHighPass.ToString())
            {
                return _parametricImage;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                return _peakingImage;
            }
            else if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return _iirCoefficientImage;
            }
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
            {
                return _notchImage;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                return _allPassImage;
            }
            else if (FilterTypeText == EFilterTypes.GeneralLowPass.ToString())
            {
                return _lowPassImage;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString() ||
                FilterTypeText == EFilterTypes.GeneralLowPass.ToString() ||
                FilterTypeText == EFilterTypes.ButterworthLowPass.ToString()
                || FilterTypeText == EFilterTypes.BesselLowPass.ToString())
            {
                return _lowPassCurveImage;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString() ||
                FilterTypeText == EFilterTypes.GeneralHighPass.ToString() ||
                FilterTypeText == EFilterTypes.ButterworthHighPass.ToString() ||
                FilterTypeText == EFilterTypes.BesselHighPass.ToString())
            {
                return _highPassCurveImage;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                return _toneControlImage;
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                return _firstOrderImage;
            }
            else
                return null;
        }

        /// <summary>
        /// Always starts from the same baseline (first input Visible, second Hidden) and then
        /// applies the overrides, so the result depends only on the current FilterTypeText. The
        /// Hidden state keeps the input's layout space, whereas Collapsed would remove it.
        /// </summary>
        private void _updateFrequencyVisibility()
        {
            FrequencyVisibility = Visibility.Visible;
            Frequency2Visibility = Visibility.Hidden;

            // For example, FirstOrder or ToneControl leaves both inputs Visible, and a name such
            // as Notch keeps only the first one Visible.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString() || FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
            {
                Frequency2Visibility = Visibility.Visible;
            }
            // IIRCoefficient hides both inputs. Each assignment notifies, so for this text
            // listeners see FrequencyVisibility go Visible and then Hidden within one call.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
            {
                FrequencyVisibility = Visibility.Hidden;
                Frequency2Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Maps family text that names a single filter onto FilterType. Text with no match leaves
        /// FilterType unchanged, and the event below is raised either way.
        /// </summary>
        private void _updateFilterTypeFromFilterTypeText()
        {
            if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                FilterType = (int)EFilterTypes.IIRCoefficient;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                FilterType = (int)EFilterTypes.ToneControl;
            }
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
            {
                FilterType = (int)EFilterTypes.FirstOrder;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                FilterType = (int)EFilterTypes.Parametric;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                FilterType = (int)EFilterTypes.Parametric;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                FilterType = (int)EFilterTypes.AllPass;
            }
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
            {
                FilterType = (int)EFilterTypes.Notch;
            }
            // Raised after FilterType, and therefore the tooltip, has been updated, so handlers
            // see the new integer type.
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
        }
        /// <summary>
        /// Uses separate if checks; LowShelf and HighShelf are distinct names, so at most one of
        /// them matches. An unmatched selection keeps the previous FilterType, but the event is
        /// still raised with that selection.
        /// </summary>
        private void _updateShelvingFilterType()
        {
            if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
            {
                FilterType = (int)EFilterTypes.LowShelf;
            }
            if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
            {
                FilterType = (int)EFilterTypes.HighShelf;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ShelvingFilterTypeSelected, this));
        }
        /// <summary>
        /// Compares GeneralFilterTypeSelected with exact case against the EGeneralFilterType names
        /// and assigns FilterType for each check that matches. Because the checks are not chained,
        /// the last matching assignment is the value that remains. The event is raised even when
        /// nothing matched.
        /// </summary>
        private void _updateGeneralFilterType()
        {
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralHighPass;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralLowPass;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.Parametric;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.Parametric;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.GeneralFilterTypeSelected, this));
        }
        /// <summary>
        /// Maps the Butterworth subtype name onto the Butterworth members of EFilterTypes. An
        /// unmatched name leaves FilterType unchanged.
        /// </summary>
        private void _updateButterworthFilterType()
        {
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.ButterworthHighPass;
            }
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.ButterworthLowPass;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ButterworthFilterTypeSelected, this));
        }
        /// <summary>
        /// The Bessel subtype names come from EButterworthFilterType and map onto the Bessel
        /// members of EFilterTypes.
        /// </summary>
        private void _updateBesselFilterType()
        {
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.BesselHighPass;
            }
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.BesselLowPass;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.BesselFilterTypeSelected, this));
        }
        /// <summary>
        /// EFilterTypes has no Chebyshev members in the code shown. The high-pass and low-pass
        /// Chebyshev names are stored as GeneralHighPass and GeneralLowPass, which
        /// GetFilterImageUrlForFilterType later reads back into the Chebyshev family text.
        /// </summary>
        private void _updateChebyshevFilterType()
        {
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralHighPass;
            }
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralLowPass;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ChebyshevFilterTypeSelected, this));
        }
    }
}
