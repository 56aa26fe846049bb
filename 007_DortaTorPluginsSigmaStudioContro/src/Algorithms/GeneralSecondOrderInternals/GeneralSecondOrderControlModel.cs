/*
 * Holds the state behind one filter-stage editor in a WPF view: parameter values with their min,
 * max and resolution bounds, five biquad coefficients, enable and phase flags, and the chosen
 * filter family with its subtype. Most setters store a value and raise a change notification
 * through the inherited _notifyPropertyChange, and several also derive dependent values, such as
 * the enable text and image, the phase brush, or which frequency and Q controls are shown.
 * Choosing a subtype runs a helper that turns the name into the integer FilterType, whose setter
 * refreshes the tooltip, and then SubFilterTypeChanged is raised. GetFilterImageUrlForFilterType
 * works the other way: it reads a stage's FilterType and writes that stage's FilterTypeText,
 * subtype selection and button Geometry, using the shapes InitializeImages parses in the
 * constructor. IsCoeffCalculation decides whether the list properties return enum names or lists
 * stored by their setters.
 */
using DortaTor.TypeDefinitions.Modules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls;
 
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals
{
    /// <summary>
    /// Instances can act on one another: the image and type-mapping methods take a stageToUpdate
    /// argument and write that stage's properties, while reading shapes and, for the event
    /// arguments, property values from the instance the method is called on.
    /// </summary>
    public class GeneralSecondOrderControlModel : BaseViewModel
    {
        /// <summary>
        /// The setter raises no change notification. The list getters below read this flag each
        /// time they are evaluated, so a binding only sees the other list after something makes it
        /// read the list property again.
        /// </summary>
        private bool isCoeffCalculation;
        public bool IsCoeffCalculation
        {
            get { return isCoeffCalculation; }
            set { isCoeffCalculation = value; }
        }

        /// <summary>
        /// Stored without change notification, so a binding reads the value it holds when the
        /// binding first reads it.
        /// </summary>
        private string stageNamePrefix;
        public string StageNamePrefix
        {
            get { return stageNamePrefix; }
            set { stageNamePrefix = value; }
        }

        #region Visibility of numeric controls on UI
        /// <summary>
        /// Starts at the default value, which for Visibility is Visible, until
        /// FrequencyVisibilityHelper runs on the first FilterTypeText assignment.
        /// </summary>
        private Visibility frequencyVisibility;
        /// <summary>
        /// Starts as Collapsed, which takes no layout space. FrequencyVisibilityHelper later
        /// switches between Visible and Hidden, and Hidden keeps the control's layout space, so the
        /// layout can shift after the first FilterTypeText assignment.
        /// </summary>
        private Visibility frequency2Visibility = Visibility.Collapsed;
        #endregion Visibility of numeric controls on UI

        #region FilterTypeToolTip
        /// <summary>
        /// Raised with a null sender and a FilterTypeEventArgs that carries a type or subtype name
        /// and this model. Handlers must get the model from the arguments, not from the sender.
        /// </summary>
        public event EventHandler SubFilterTypeChanged;
        #endregion FilterTypeToolTip

        #region Private member variables
        /// <summary>
        /// These strings start empty, not null, so the == comparisons in the helper methods work
        /// before any selection is made. None of them matches a real filter name until a setter
        /// runs.
        /// </summary>
        private string enabledOrBypassedText = string.Empty;
        private string shelvingFilterTypeSelected = string.Empty;
        private string generalFilterTypeSelected = string.Empty;
        private string butterworthFilterTypeSelected = string.Empty;
        private string besselFilterTypeSelected = string.Empty;
        private string chebyshevFilterTypeSelected = string.Empty;
        private string filterTypeText = string.Empty;
        private string phaseText = string.Empty;
        /// <summary>
        /// Only b0 starts nonzero, at 1. b1, b2, a1 and a2 start at 0. The constructor assigns b0 =
        /// 1 again.
        /// </summary>
        private double b0 = 1;
        private double b1;
        private double b2;
        private double a1;
        private double a2;
        #endregion Private member variables

        #region Public properties
        /// <summary>
        /// Flags for two first-order sections. Their setters notify only when the value actually
        /// changes.
        /// </summary>
        private bool firstFilterActive; 
        private bool secondFilterActive;
        private EFirstOrderFilterType filter1FirstOrderType;
        private EFirstOrderFilterType filter2FirstOrderType;
        #endregion Public properties

        #region Filter1 public properties
        /// <summary>
        /// Gain of the first section, with its bounds and step. As with the other bounded values
        /// here, the setters store the bounds but never clamp Filter1Gain to them.
        /// </summary>
        private double filter1Gain;
        private double filter1Gain_Max;
        private double filter1Gain_Min;
        private double filter1Gain_Resolution;
        #endregion Filter1 public properties

        #region Filter2 public properties
        private double filter2Gain;
        private double filter2Gain_Max;
        private double filter2Gain_Min;
        private double filter2Gain_Resolution;
        #endregion Filter2 public properties

        #region Private Variables
        /// <summary>
        /// The constructor writes this field directly, so EnabledOrBypassedText stays empty and
        /// FilterEnabledImage stays null until the EnabledOrBypassed setter runs for the first
        /// time.
        /// </summary>
        private bool enabledOrBypassed = true;
        /// <summary>
        /// Also false by default. PhaseText, FilterBypassedImage and PhaseFill are filled only by
        /// the Phase setter, so they stay empty or null until Phase is set once.
        /// </summary>
        private bool phase;
        /// <summary>
        /// LockFrequency and FrequencyEnabled both start false. FrequencyEnabled becomes the
        /// inverse of LockFrequency only after the LockFrequency setter runs.
        /// </summary>
        private bool lockFrequency;
        private bool frequencyEnabled;
        private double frequency;
        private double frequency_Min;
        private double frequency_Max;
        private double frequency2;
        private double frequency2_Min;
        private double frequency2_Max;
        private double frequency_Resolution;
        private double frequency2_Resolution;
        /// <summary>
        /// Each bounded parameter below is stored as a value plus Min, Max and Resolution fields.
        /// The bounds are only published for the UI and never enforced on the value.
        /// </summary>
        private double boostT_Max;
        private double boostT_Min;
        private double boostT_Resolution;
        private double boostT;
        private double boostB_Max;
        private double boostB_Min;
        private double boostB_Resolution;
        private double boostB;
        private double boost;
        private double boost_Min;
        private double boost_Max;
        private double boost_Resolution;
        private double gain;
        private double gain_Max;
        private double gain_Min;
        private double gain_Resolution;
        private double q;
        private double q_Min;
        private double q_Max;
        private double q_Resolution;
        private double ripple;
        private double ripple_Min;
        private double ripple_Max;
        private double ripple_Resolution;
        private double slope;
        private double slope_Min;
        private double slope_Max;
        private double slope_Resolution;
        private double bandwidth;
        private double bandwidth_Min;
        private double bandwidth_Max;
        private double bandwidth_Resolution;
        /// <summary>
        /// filterEnabledImage receives FilterEnabledPathImage or FilterBypassedPathImage from the
        /// EnabledOrBypassed setter. filterBypassedImage receives the normal or inverse phase shape
        /// from the Phase setter.
        /// </summary>
        private Geometry filterEnabledImage;
        private Geometry filterBypassedImage;
        #endregion Private variables

        #region UI Visibility properties
        #region UI Visibility
        /// <summary>
        /// Set as a group by the GeneralFilterTypeSelected setter: one of the two visibilities is
        /// Visible and the other Collapsed, and the label text changes to match.
        /// </summary>
        private Visibility bandWidthVisibility;
        private Visibility qFactorVisibility;
        private string qLabelContent = string.Empty;
        #endregion UI Visibility

        #endregion UI Visibility properties

        #region Constructor
        /// <summary>
        /// Field initializers have already run by the time this body executes, so its assignments
        /// and Clear calls act on freshly created empty lists and default values.
        /// </summary>
        public GeneralSecondOrderControlModel()
        {
            enabledOrBypassedText = string.Empty;
            shelvingFilterTypeSelected = string.Empty;
            generalFilterTypeSelected = string.Empty;
            butterworthFilterTypeSelected = string.Empty;
            besselFilterTypeSelected = string.Empty;
            chebyshevFilterTypeSelected = string.Empty;
            filterTypeText = string.Empty;
            phaseText = string.Empty;
            b0 = 1;
            enabledOrBypassed = true;
            numFilterTypes.Clear();
            nullShelvingFilterList.Clear();
            validGeneralFilterList.Clear();
            besselFilterList.Clear();
            chebyshevControllist.Clear();
            lockFrequency = false;
            frequency2Visibility = Visibility.Collapsed;
            // Must run before any image lookup. Until then every Geometry field is null, and
            // GetUriOfImageForFilterText and the SetFilterImage methods would hand out null
            // shapes.
            InitializeImages();
            // EnableCollectionSynchronization lets WPF bindings read each collection from other
            // threads under the given lock. With IsCoeffCalculation still false here, each getter
            // builds and returns a new list, so every lock is registered for the instance returned
            // at this moment.
            BindingOperations.EnableCollectionSynchronization(FilterTypes, shelfFilterTypesLocker);
            BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, subfilterShelvingLocker);
            BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, subfilterGeneralLocker);
            BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, chebyShevFilterTypesLocker);
            BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, butterFilterTypesLocker);
            BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, besselFilterTypesLocker);
        }
        #endregion Constructor

        #region FilterType List Item Properties -UI bindings
        /// <summary>
        /// Written only by the FilterTypes setter. The getter declares a local variable of the same
        /// name, so the list FilterTypes returns is rebuilt from the enum and does not come from
        /// this field.
        /// </summary>
        private List<string> numFilterTypes = new List<string>();
        /// <summary>
        /// Lists the family names offered for selection. It is rebuilt from
        /// EGeneralSecondOrderFilterTypes on every read, so callers get a new list each time.
        /// </summary>
        public List<string> FilterTypes
        {
            get 
            {
                // Enum.GetNames returns each name once, in the order of the constants' underlying
                // values.
                List<string> numFilterTypes = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).Distinct().ToList();
                // IIRCoefficient is removed in both modes. List.Remove compares by string value
                // and removes only the first match.
                numFilterTypes.Remove(EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString());
                if (IsCoeffCalculation)
                {
                    // In coefficient mode, any name containing the case-sensitive substrings
                    // "Tone", "IIR" or "First" is removed as well. For example, ToneControl and
                    // FirstOrder are removed, while Peaking stays.
                    numFilterTypes.RemoveAll(t => t.Contains("Tone")|| t.Contains("IIR") || t.Contains("First"));
                }
                return numFilterTypes;
            }
            set
            {
                // Writes are accepted only in coefficient mode. Otherwise the assigned value is
                // silently ignored.
                if(IsCoeffCalculation)
                    numFilterTypes =  value;
            }
        }

        /// <summary>
        /// Filled only by the FilterType setter, which turns the numeric type into an EFilterTypes
        /// name. It stays null until FilterType is set once.
        /// </summary>
        private string filterTypeToolTip;
        public string FilterTypeToolTip
        {
            get { return filterTypeToolTip; }
            set
            {
                // Skipping equal values avoids a notification when the same FilterType is assigned
                // again.
                if (value != filterTypeToolTip)
                {
                    filterTypeToolTip = value;
                    _notifyPropertyChange("FilterTypeToolTip");
                }
            }
        }

        private List<string> nullShelvingFilterList = new List<string>();
        /// <summary>
        /// Outside coefficient mode the names come fresh from EShelvingFilterType on every read. In
        /// coefficient mode the stored list is returned, which only the setter can replace.
        /// </summary>
        public List<string> ShelvingFilterSubTypes
        {
            get 
            {
                // These names are what ShelvingFilterTypeSelectionChangedHelper compares against:
                // LowShelf maps to FilterType 2 and HighShelf to 3.
                if(!IsCoeffCalculation)
                    return Enum.GetNames(typeof(EShelvingFilterType)).ToList();
                else
                    return nullShelvingFilterList;
            }
            set
            {
                if (IsCoeffCalculation)
                    nullShelvingFilterList = value;
            }
        }
        private List<string> validGeneralFilterList = new List<string>();
        /// <summary>
        /// Outside coefficient mode the names come from EGeneralFilterType on every read. In
        /// coefficient mode the stored list is returned.
        /// </summary>
        public List<string> GeneralFilterSubTypes
        {
            get 
            {
                if (!IsCoeffCalculation)
                    return Enum.GetNames(typeof(EGeneralFilterType)).ToList();
                else
                    return validGeneralFilterList;
            }
            set
            {
                if (IsCoeffCalculation)
                    validGeneralFilterList= value;
            }
        }
        private List<string> besselFilterList = new List<string>();
        /// <summary>
        /// Returns the BesselLowPass and BesselHighPass names of EButterworthFilterType in both
        /// modes. BesselFilterTypeSelectionChangedHelper maps these names to FilterType 8 and 9.
        /// </summary>
        public List<string> BesselFilterSubTypes
        {
            get 
            {
                return new List<string>()
                {
                    EButterworthFilterType.BesselLowPass.ToString(),
                    EButterworthFilterType.BesselHighPass.ToString()
                };   
            }
            // Stores the value in coefficient mode. The getter does not read the stored list.
            set 
            {
                if (IsCoeffCalculation)
                    besselFilterList = value;
            }
        }
        /// <summary>
        /// Returns the same two Bessel names as BesselFilterSubTypes. These are also the strings
        /// ButterworthFilterTypeSelectionChangedHelper compares against to choose FilterType 10 or
        /// 11.
        /// </summary>
        public List<string> ButterFilterSubTypes
        {
            get 
            {
                return new List<string>()
                {
                   EButterworthFilterType.BesselLowPass.ToString(),
                   EButterworthFilterType.BesselHighPass.ToString()
                };
            }
            set
            {
                if (IsCoeffCalculation)
                {
                    List<string> butterList = new List<string>();
                    butterList.Add(EButterworthFilterType.BesselLowPass.ToString());
                    butterList.Add(EButterworthFilterType.BesselHighPass.ToString());
                }
            }
        }

        private List<string> chebyshevControllist = new List<string>();
        /// <summary>
        /// Outside coefficient mode the names come from EChebyshevFilterType on every read. In
        /// coefficient mode the stored list is returned.
        /// </summary>
        public List<string> ChebyshevFilterSubTypes
        {
            get 
            {
                // ChebyshevFilterTypeSelectionChangedHelper maps the ChebyshevLowPass and
                // ChebyshevHighPass names to FilterType 17 and 18.
                if(!IsCoeffCalculation)
                    return Enum.GetNames(typeof(EChebyshevFilterType)).ToList();
                else
                    return chebyshevControllist;
            }
            set
            {
                if (IsCoeffCalculation)
                    chebyshevControllist = value;
            }
        }
        #endregion FilterType List Items Properties -UI bindings

        #region Image Properties
        private Geometry filterButtonImage;
        /// <summary>
        /// The setter notifies on every assignment, even when the same Geometry is assigned again.
        /// The mapping methods set it on other stages as well as on this one.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get 
            {
                return filterButtonImage;
            }
            set
            {
                filterButtonImage = value;
                _notifyPropertyChange("FilterButtonImage");
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read. Each key is the position of a name in
        /// Enum.GetNames order, so key 0 is the name of the lowest-valued EFilterTypes constant.
        /// Keys equal the numeric values only when the enum runs 0, 1, 2 without gaps.
        /// </summary>
        public Dictionary<int, string> AllFilterTypesKVP
        {
            get 
            {
                Dictionary<int, string> AllFilterTypeKVP = new Dictionary<int, string>();
                List<string> allFilterTypes = Enum.GetNames(typeof(EFilterTypes)).ToList();                
                for (int i = 0; i < allFilterTypes.Count; i++)
                {
                    AllFilterTypeKVP.Add(i, allFilterTypes.ElementAt(i));
                }
                return AllFilterTypeKVP;
            }
        }
        /// <summary>
        /// Keys are positions in the filtered FilterTypes list, so switching IsCoeffCalculation
        /// renumbers them. Each loop pass calls the FilterTypes getter twice, and each call
        /// rebuilds and filters the list.
        /// </summary>
        public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> GeneralSecondOrderFilterTypeKVP = new Dictionary<int, string>();
                for (int i = 0; i < FilterTypes.Count; i++)
                {
                    GeneralSecondOrderFilterTypeKVP.Add(i,FilterTypes.ElementAt(i));
                }
                return GeneralSecondOrderFilterTypeKVP;
            }
        }
        /// <summary>
        /// The numeric filter kind (0 to 18) that the mapping methods and selection helpers read
        /// and write. The class treats it as the single source of truth.
        /// </summary>
        private int filterType = 0;
        public  int FilterType
        {
            get { return filterType; }
            // The setter notifies even when the value is unchanged. It then casts the number to
            // EFilterTypes for the tooltip. If no member has that value, Convert.ToString produces
            // the digits themselves, so 99 would show as "99".
            set 
            {
                filterType = value;
                _notifyPropertyChange("FilterType");
                FilterTypeToolTip = Convert.ToString( (EFilterTypes)filterType);
            }
        }
        /// <summary>
        /// Assigning the text never changes FilterType. It notifies and then recalculates which
        /// frequency controls are shown. SetFilterTypeFromFilterTypeText is what derives the number
        /// from this text.
        /// </summary>
        public string FilterTypeText
        {
            get { return filterTypeText; }
            set
            {
                filterTypeText = value;
                _notifyPropertyChange("FilterTypeText");
                FrequencyVisibilityHelper();
            }
        }

        /// <summary>
        /// First tries the text as a concrete filter name. If GetUriOfImageForFilterText finds a
        /// shape, the button image is updated and the text is mapped straight to FilterType. If
        /// not, the text is compared with family names, and the matching family's helper derives
        /// FilterType from that family's stored subtype selection.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText() 
        {
            var src = GetUriOfImageForFilterText(FilterTypeText);
            // A null result means the text named no concrete filter known to the lookup, so the
            // button image is left as it was.
            if(src != null)
            {
                FilterButtonImage = src;
                FilterTypeTextSelectionChangedHelper();
            }
            else
            {
                if (FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
                    ShelvingFilterTypeSelectionChangedHelper();
                if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
                    GeneralFilterTypeSelectionChangedHelper();
                if (FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
                    ButterworthFilterTypeSelectionChangedHelper();
                if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
                    BesselFilterTypeSelectionChangedHelper();
                if (FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
                    ChebyshevFilterTypeSelectionChangedHelper();
            }
        }

        /// <summary>
        /// After notifying, the helper may change FilterType and always raises
        /// SubFilterTypeChanged. An unrecognized name still raises the event but leaves FilterType
        /// unchanged.
        /// </summary>
        public string ShelvingFilterTypeSelected
        {
            get
            {
                return shelvingFilterTypeSelected;
            }
            set
            {
                shelvingFilterTypeSelected = value;
                _notifyPropertyChange("ShelvingFilterTypeSelected");
                ShelvingFilterTypeSelectionChangedHelper();
            }
        }
        /// <summary>
        /// The helper runs first, so FilterType and the event are updated before the Q or bandwidth
        /// controls are switched.
        /// </summary>
        public string GeneralFilterTypeSelected
        {
            get
            {
                return generalFilterTypeSelected;
            }
            set
            {
                generalFilterTypeSelected = value;
                _notifyPropertyChange("GeneralFilterTypeSelected");
                GeneralFilterTypeSelectionChangedHelper();
                // The match is case-insensitive and culture-invariant, so "notchfilter" also shows
                // Bandwidth. A null value passes the helper's == comparisons but throws a
                // NullReferenceException at this Equals call.
                if(generalFilterTypeSelected.Equals("NotchFilter",System.StringComparison.InvariantCultureIgnoreCase) || generalFilterTypeSelected.Equals("AllPassFilter", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    // Only one of the Q and bandwidth editors is visible at a time, and the shared
                    // label names whichever one is shown.
                    QLabelContent = "Bandwidth";
                    QFactorVisibility = Visibility.Collapsed;
                    BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    QLabelContent = "Q";
                    QFactorVisibility = Visibility.Visible;
                    BandWidthVisibility = Visibility.Collapsed;
                }
            }

        }

        /// <summary>
        /// Works like the other selection properties: store, notify, then let the helper map the
        /// name to FilterType 10 or 11 and raise the event.
        /// </summary>
        public string ButterworthFilterTypeSelected
        {
            get
            {
                return butterworthFilterTypeSelected;
            }
            set
            {
                butterworthFilterTypeSelected = value;
                _notifyPropertyChange("ButterworthFilterTypeSelected");
                ButterworthFilterTypeSelectionChangedHelper();
            }
        }
        /// <summary>
        /// Same pattern, mapping to FilterType 8 or 9 through
        /// BesselFilterTypeSelectionChangedHelper.
        /// </summary>
        public string BesselFilterTypeSelected
        {
            get
            {
                return besselFilterTypeSelected;
            }
            set
            {
                besselFilterTypeSelected = value;
                _notifyPropertyChange("BesselFilterTypeSelected");
                BesselFilterTypeSelectionChangedHelper();
            }
        }
        /// <summary>
        /// Same pattern, mapping to FilterType 17 or 18 through
        /// ChebyshevFilterTypeSelectionChangedHelper.
        /// </summary>
        public string ChebyshevFilterTypeSelected
        {
            get
            {
                return chebyshevFilterTypeSelected;
            }
            set
            {
                chebyshevFilterTypeSelected = value;
                _notifyPropertyChange("ChebyshevFilterTypeSelected");
                ChebyshevFilterTypeSelectionChangedHelper();
            }
        }

        /// <summary>
        /// Normally written by the EnabledOrBypassed setter, but it can also be set directly, and
        /// then it may no longer match the flag.
        /// </summary>
        public string EnabledOrBypassedText
        {
            get { return enabledOrBypassedText; }
            set { enabledOrBypassedText = value; _notifyPropertyChange("EnabledOrBypassedText"); }
        }
        public string PhaseText
        {
            get { return phaseText; }
            set { phaseText = value; _notifyPropertyChange("PhaseText"); }
        }
        /// <summary>
        /// One assignment drives three outputs. For example, true produces the text "Enabled" and
        /// the FilterEnabledPathImage shape, and false produces "Bypassed" and
        /// FilterBypassedPathImage.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return enabledOrBypassed; }
            set 
            { 
                enabledOrBypassed = value; 
                _notifyPropertyChange("EnabledOrBypassed");
                // The getter is used here, so the text follows the value that was just stored.
                EnabledOrBypassedText = EnabledOrBypassed ? "Enabled" : "Bypassed";
                FilterEnabledImage = enabledOrBypassed ? FilterEnabledPathImage : FilterBypassedPathImage;
            }
        }
        /// <summary>
        /// Setting Phase to true produces the text "Inverted", the inverse phase shape in
        /// FilterBypassedImage, and a green-tinted fill. False produces "Normal", the normal phase
        /// shape and WhiteSmoke.
        /// </summary>
        public bool Phase
        {
            get { return phase; }
            set 
            { 
                phase = value; _notifyPropertyChange("Phase"); 
                PhaseText = Phase ? "Inverted" : "Normal";
                FilterBypassedImage = Phase ? FilterInversePhaseImage : FilterNormalPhaseImage;
                // BrushConverter returns a new brush object on every call, so the reference check
                // in PhaseFill never finds it equal to the old brush, and PhaseFill notifies on
                // every Phase assignment.
                PhaseFill = Phase ? (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString("#FF00B531") : (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString("WhiteSmoke");
            }
        }
        private System.Windows.Media.Brush phaseFill;
        public System.Windows.Media.Brush PhaseFill
        {
            get 
            {
                return phaseFill;
            }
            set 
            {
                // != on Brush compares references, so two brushes of the same colour still count
                // as a change.
                if (value != phaseFill)
                {
                    phaseFill = value;
                    _notifyPropertyChange("PhaseFill");
                }
            }
        }

        /// <summary>
        /// Receives either the enabled or the bypassed path shape from the EnabledOrBypassed
        /// setter. It notifies on every assignment.
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get { return filterEnabledImage; }
            set
            {
                filterEnabledImage = value;
                _notifyPropertyChange("FilterEnabledImage");
            }
        }
        /// <summary>
        /// Despite its name, this property is filled by the Phase setter with the normal or inverse
        /// phase shape.
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get { return filterBypassedImage; }
            set
            {
                filterBypassedImage = value;
                _notifyPropertyChange("FilterBypassedImage");
            }
        }
        /// <summary>
        /// Notifies on every assignment, without an equality check.
        /// </summary>
        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get { return filter1FirstOrderType; }
            set
            {
                filter1FirstOrderType = value;
                _notifyPropertyChange("Filter1FirstOrderType");
            }
        }
        /// <summary>
        /// The equality guard means assigning the current value raises no notification.
        /// </summary>
        public bool FirstFilterActive
        {
            get { return firstFilterActive; }
            set
            {
                if (firstFilterActive != value)
                {
                    firstFilterActive = value;
                    _notifyPropertyChange("FirstFilterActive");
                }
            }
        }
        public bool SecondFilterActive
        {
            get { return secondFilterActive; }
            set
            {
                if (secondFilterActive != value)
                {
                    secondFilterActive = value;
                    _notifyPropertyChange("SecondFilterActive");
                }
            }
        }
        public EFirstOrderFilterType Filter2FirstOrderType
        {
            get { return filter2FirstOrderType; }
            set
            {
                filter2FirstOrderType = value;
                _notifyPropertyChange("Filter2FirstOrderType");
            }
        }
        /// <summary>
        /// The != guard suppresses repeated notifications, except for NaN: NaN never equals itself,
        /// so assigning NaN notifies every time.
        /// </summary>
        public double Filter1Gain
        {
            get { return filter1Gain; }
            set
            {
                if (filter1Gain != value)
                {
                    filter1Gain = value;
                    _notifyPropertyChange("Filter1Gain");
                }
            }
        }
        public double Filter1Gain_Max
        {
            get { return filter1Gain_Max; }
            set
            {
                if (filter1Gain_Max != value)
                {
                    filter1Gain_Max = value;
                    _notifyPropertyChange("Filter1Gain_Max");
                }
            }
        }
        public double Filter1Gain_Min
        {
            get { return filter1Gain_Min; }
            set
            {
                if (filter1Gain_Min != value)
                {
                    filter1Gain_Min = value;
                    _notifyPropertyChange("Filter1Gain_Min");
                }
            }
        }
        /// <summary>
        /// Resolution setters like this one notify without an equality check, while the value and
        /// bound setters next to them do check.
        /// </summary>
        public double Filter1Gain_Resolution
        {
            get { return filter1Gain_Resolution; }
            set
            {
                filter1Gain_Resolution = value;
                _notifyPropertyChange("Filter1Gain_Resolution");
            }
        }
         
        public double Filter2Gain
        {
            get { return filter2Gain; }
            set
            {
                if (filter2Gain != value)
                {
                    filter2Gain = value;
                    _notifyPropertyChange("Filter2Gain");
                }
            }
        }
        public double Filter2Gain_Max
        {
            get { return filter2Gain_Max; }
            set
            {
                if (filter2Gain_Max != value)
                {
                    filter2Gain_Max = value;
                    _notifyPropertyChange("Filter2Gain_Max");
                }
            }
        }
        public double Filter2Gain_Min
        {
            get { return filter2Gain_Min; }
            set
            {
                if (filter2Gain_Min != value)
                {
                    filter2Gain_Min = value;
                    _notifyPropertyChange("Filter2Gain_Min");
                }
            }
        }
        public double Filter2Gain_Resolution
        {
            get { return filter2Gain_Resolution; }
            set
            {
                filter2Gain_Resolution = value;
                _notifyPropertyChange("Filter2Gain_Resolution");
            }
        }

        /// <summary>
        /// A1, A2, B0, B1 and B2 are plain stored coefficients with change guards. Nothing in this
        /// class computes them from frequency, gain or Q.
        /// </summary>
        public double A1
        {
            get { return a1; }
            set
            {
                if (a1 != value)
                {
                    a1 = value;
                    _notifyPropertyChange("A1");                
                }
            }
        }
        public double A2
        {
            get { return a2; }
            set
            {
                if (a2 != value)
                {
                    a2 = value;
                    _notifyPropertyChange("A2");
                }
            }
        }
        public double B0
        {
            get { return b0; }
            set
            {
                if (b0 != value)
                {
                    b0 = value;
                    _notifyPropertyChange("B0");
                }
            }
        }
        public double B1
        {
            get { return b1; }
            set
            {
                if (b1 != value)
                {
                    b1 = value;
                    _notifyPropertyChange("B1");
                }
            }
        }
        public double B2
        {
            get { return b2; }
            set
            {
                if (b2 != value)
                {
                    b2 = value;
                    _notifyPropertyChange("B2");
                }
            }
        }

        /// <summary>
        /// Written by FrequencyVisibilityHelper whenever FilterTypeText is set. Direct writes are
        /// overwritten by the next text change.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get { return frequencyVisibility; }
            set { frequencyVisibility = value; _notifyPropertyChange("FrequencyVisibility"); }
        }
        public Visibility Frequency2Visibility
        {
            get { return frequency2Visibility; }
            set { frequency2Visibility = value; _notifyPropertyChange("Frequency2Visibility"); }
        }
        /// <summary>
        /// Locking disables frequency editing: setting true makes FrequencyEnabled false, and
        /// setting false makes it true.
        /// </summary>
        public bool LockFrequency
        {
            get { return lockFrequency; }
            set
            {
                lockFrequency = value;
                _notifyPropertyChange("LockFrequency");
                FrequencyEnabled = !LockFrequency;
            }
        }
        /// <summary>
        /// Can also be set directly, and then it may no longer match LockFrequency until
        /// LockFrequency is assigned again.
        /// </summary>
        public bool FrequencyEnabled
        {
            get { return frequencyEnabled; }
            set { frequencyEnabled = value; _notifyPropertyChange("FrequencyEnabled"); }
        }       
        /// <summary>
        /// The setter does not clamp to Frequency_Min or Frequency_Max. If a value outside the
        /// range must be prevented, the caller has to check it.
        /// </summary>
        public double Frequency
        {
            get { return frequency; }
            set 
            {
                if (frequency != value)
                {
                    frequency = value;
                    _notifyPropertyChange("Frequency"); 
                }
            }
        }
        public double Frequency_Min
        {
            get { return frequency_Min; }
            set 
            {
                if (frequency_Min != value)
                {
                    frequency_Min = value;
                    _notifyPropertyChange("Frequency_Min"); 
                }
            }
        }
        public double Frequency_Max
        {
            get { return frequency_Max;}
            set 
            {
                if (frequency_Max != value)
                {
                    frequency_Max = value;
                    _notifyPropertyChange("Frequency_Max"); 
                }
            }
        }
       
        /// <summary>
        /// The second frequency is shown only for FirstOrder and ToneControl, according to
        /// FrequencyVisibilityHelper.
        /// </summary>
        public double Frequency2
        {
            get { return frequency2; }
            set
            {
                if (frequency2 != value)
                {
                    frequency2 = value;
                    _notifyPropertyChange("Frequency2");
                }
            }
        }
        public double Frequency2_Min
        {
            get { return frequency2_Min; }
            set
            {
                if (frequency2_Min != value)
                {
                    frequency2_Min = value;
                    _notifyPropertyChange("Frequency2_Min");
                }
            }
        }
        public double Frequency2_Max
        {
            get { return frequency2_Max; }
            set
            {
                if (frequency2_Max != value)
                {
                    frequency2_Max = value;
                    _notifyPropertyChange("Frequency2_Max");
                }
            }
        }
        public double Frequency_Resolution
        {
            get { return frequency_Resolution; }
            set 
            { 
                frequency_Resolution = value; 
                _notifyPropertyChange("Frequency_Resolution"); 
            }
        }
        public double Frequency2_Resolution
        {
            get { return frequency2_Resolution; }
            set
            {
                frequency2_Resolution = value;
                _notifyPropertyChange("Frequency2_Resolution");
            }
        }
        public double BoostT_Max
        {
            get { return boostT_Max; }
            set
            {
                if (boostT_Max != value)
                {
                    boostT_Max = value;
                    _notifyPropertyChange("BoostT_Max");
                }
            }
        }
        public double BoostT_Min 
        {
            get { return boostT_Min; }
            set 
            {
                if (boostT_Min != value)
                {
                    boostT_Min = value;
                    _notifyPropertyChange("BoostT_Min"); 
                }
            }
        }
        /// <summary>
        /// Unlike Frequency_Resolution, this resolution setter is guarded and notifies only on a
        /// change.
        /// </summary>
        public double BoostT_Resolution
        {
            get { return boostT_Resolution; }
            set
            {
                 if (boostT_Resolution != value)
	                {
		                boostT_Resolution = value;
                        _notifyPropertyChange("BoostT_Resolution");
	                }
            }
        }
        /// <summary>
        /// The value and its bounds are separate properties, so Min, Max and Resolution can be
        /// changed in any order without affecting the stored value.
        /// </summary>
        public double BoostT
        {
            get { return boostT; }
            set
            {
                if (boostT != value)
	            {
                    boostT = value;
                    _notifyPropertyChange("BoostT");
	            }                
            }
        }
       
        public double BoostB_Max
        {
            get { return boostB_Max; }
            set
            {
                if (boostB_Max != value)
                {
                    boostB_Max = value;
                    _notifyPropertyChange("BoostB_Max");
                }
            }
        }
        public double BoostB_Min
        {
            get { return boostB_Min; }
            set
            {
                if (boostB_Min != value)
                {
                    boostB_Min = value;
                    _notifyPropertyChange("BoostB_Min");
                }
            }
        }
        public double BoostB_Resolution
        {
            get { return boostB_Resolution; }
            set
            {
                 if (boostB_Resolution != value)
	            {
		             boostB_Resolution  = value; 
                     _notifyPropertyChange("BoostB_Resolution");
	            }
            }
        }
        public double BoostB
        {
            get { return boostB; }
            set
            {
                 if (boostB != value)
	            {
                    boostB = value;
                    _notifyPropertyChange("BoostB");
	            }                
            }
        }
       
        /// <summary>
        /// The single boost value and its bounds follow the same store-and-guard pattern, with no
        /// clamping.
        /// </summary>
        public double Boost
        {
            get { return boost; }
            set
            {
                if (boost != value)
                {
                    boost = value;
                    _notifyPropertyChange("Boost");
                }
            }
        }
        public double Boost_Min
        {
            get { return boost_Min; }
            set 
            {
                 if (boost_Min != value)
                {
                    boost_Min = value;
                    _notifyPropertyChange("Boost_Min");
                }
            }
        }
        public double Boost_Max
        {
            get { return boost_Max; }
            set 
            {
                if (boost_Max != value)
                {
                    boost_Max = value;
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }
        public double Boost_Resolution
        {
            get { return boost_Resolution; }
            set { boost_Resolution = value; _notifyPropertyChange("Boost_Resolution"); }
        }

        /// <summary>
        /// Stage gain, guarded against equal values. Gain_Resolution notifies unconditionally.
        /// </summary>
        public double Gain
        {
            get { return gain; }
            set
            {
                if (gain != value)
                {
                    gain = value;
                    _notifyPropertyChange("Gain");
                }         
            }
        }
        public double Gain_Max
        {
            get { return gain_Max; }
            set
            {
                if (gain_Max != value)
	            {
		            gain_Max = value;
                    _notifyPropertyChange("Gain_Max");
	            }
            }
        }
        public double Gain_Min
        {
            get { return gain_Min; }
            set
            {
                if (gain_Min != value)
                {
                    gain_Min = value;
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }
        public double Gain_Resolution
        {
            get { return gain_Resolution; }
            set { gain_Resolution = value; _notifyPropertyChange("Gain_Resolution"); }
        }

        /// <summary>
        /// Shown when GeneralFilterTypeSelected is anything other than NotchFilter or
        /// AllPassFilter.
        /// </summary>
        public double Q
        {
            get { return q; }
            set
            {
                if (q != value)
                {
                    q = value;
                    _notifyPropertyChange("Q");
                }
            }
        }
        public double Q_Min
        {
            get { return q_Min; }
            set
            {
                if (q_Min != value)
                {
                    q_Min = value;
                    _notifyPropertyChange("Q_Min");
                }
            }
        }
        public double Q_Max
        { get { return q_Max; }
            set
            {
                if (q_Max != value)
                {
                    q_Max = value;
                    _notifyPropertyChange("Q_Max");
                }
            }
        }
        public double Q_Resolution
        { 
            get { return q_Resolution; }
            set { q_Resolution = value;  _notifyPropertyChange("Q_Resolution");}
        }

        /// <summary>
        /// Ripple and its bounds follow the same pattern, and the setters do not check the range.
        /// </summary>
        public double Ripple
        {
            get { return ripple; }
            set
            {
                if (ripple != value)
                {
                    ripple = value;
                    _notifyPropertyChange("Ripple");
                }
            }
        }        
        public double Ripple_Min
        {
            get { return ripple_Min; }
            set
            {
                if (ripple_Min != value)
                {
                    ripple_Min = value;
                    _notifyPropertyChange("Ripple_Min");
                }
            }
        }
        public double Ripple_Max
        {
            get { return ripple_Max; }
            set
            {
                if (ripple_Max != value)
                {
                    ripple_Max = value;
                    _notifyPropertyChange("Ripple_Max");
                }
            }
        }
        public double Ripple_Resolution
        {
            get { return ripple_Resolution; }
            set { ripple_Resolution = value; _notifyPropertyChange("Ripple_Resolution"); }
        }

        /// <summary>
        /// Slope and its bounds follow the same guarded store-and-notify pattern.
        /// </summary>
        public double Slope
        {
            get { return slope; }
            set
            {
               if (slope != value)
	            {
		            slope = value;
                    _notifyPropertyChange("Slope");
	            }
            }
        }
        public double Slope_Min
        {
            get { return slope_Min; }
            set 
            {
                if (slope_Min != value)
                {
                    slope_Min = value;
                    _notifyPropertyChange("Slope_Min");
                }
            }
        }
        public double Slope_Max
        {
            get { return slope_Max; }
            set
            {
                if (slope_Max != value)
                {
                    slope_Max = value;
                    _notifyPropertyChange("Slope_Max");
                }
            }
        }
        public double Slope_Resolution
        {
            get { return slope_Resolution; }
            set { slope_Resolution = value; _notifyPropertyChange("Slope_Resolution"); }
        }
        /// <summary>
        /// Shown instead of Q when GeneralFilterTypeSelected is NotchFilter or AllPassFilter,
        /// compared case-insensitively.
        /// </summary>
        public double Bandwidth
        {
            get 
            {
                return bandwidth;
            }
            set
            {
                if (bandwidth != value)
                {
                    bandwidth = value;
                    _notifyPropertyChange("Bandwidth");
                }
            }
        }
        public double Bandwidth_Min
        {
            get 
            {
                return bandwidth_Min;
            }
            set
            {
                if (bandwidth_Min != value)
                {
                    bandwidth_Min = value;
                    _notifyPropertyChange("Bandwidth_Min");
                }
            }
        }
        public double Bandwidth_Max
        {
            get { return bandwidth_Max; }
            set
            {
                if (bandwidth_Max != value)
                {
                    bandwidth_Max = value;
                    _notifyPropertyChange("Bandwidth_Max");
                }
            }
        }
        public double Bandwidth_Resolution
        {
            get { return bandwidth_Resolution; }
            set { bandwidth_Resolution = value; _notifyPropertyChange("Bandwidth_Resolution"); }
        }    
        /// <summary>
        /// Written together with QFactorVisibility and QLabelContent, so the two editors swap
        /// places.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get
            {
                return bandWidthVisibility;
            }
            set
            {
                bandWidthVisibility = value;
                _notifyPropertyChange("BandWidthVisibility");
            }
        }
        public Visibility QFactorVisibility
        {
            get
            {
                return qFactorVisibility;
            }
            set
            {
                qFactorVisibility = value;
                _notifyPropertyChange("QFactorVisibility");
            }
        }
        public string QLabelContent
        {
            get { return qLabelContent; }
            set { qLabelContent = value; _notifyPropertyChange("QLabelContent"); }
        }
        #endregion Image Properties

        /// <summary>
        /// One lock object per synchronized list, passed to EnableCollectionSynchronization in the
        /// constructor. They are readonly, so the lock identity stays fixed for the life of the
        /// model.
        /// </summary>
        private readonly Object shelfFilterTypesLocker = new Object();
        private readonly Object subfilterShelvingLocker = new Object();
        private readonly Object subfilterGeneralLocker = new Object();
        private readonly Object chebyShevFilterTypesLocker = new Object();
        private readonly Object butterFilterTypesLocker = new Object();
        private readonly Object besselFilterTypesLocker = new Object();

        #region BindableImages
        /// <summary>
        /// Parses WPF path markup into Geometry objects held in private fields. Geometry.Parse
        /// throws on malformed markup, which would make the constructor fail. Pairs parsed from the
        /// same text still get separate Geometry instances.
        /// </summary>
        private void InitializeImages()
        {
            LowPassFiltImage = Geometry.Parse("M 34.750,61.094l-5.469,4.375h-5.438l3.469-4.375h-11.281v-3.969h11.281l-3.469-4.375h5.438l15.625,19.719h9.406v3.969H34.750z M58.906,61.094l3.438,4.375h-5.406L42,46.75l-15.594,19.719h-5.406l3.406-4.375H13.75v-3.969h10.656L20.938,34.75h5.406L42,54.438l15.625-19.688h5.438l-3.469,4.375h10.688v3.969H58.906z");
            HighPassFiltImage = Geometry.Parse("M 34.750,61.094l-5.469,4.375h-5.438l3.469-4.375h-11.281v-3.969h11.281l-3.469-4.375h5.438l15.625,19.719h9.406v3.969H34.750z M58.906,61.094l3.438,4.375h-5.406L42,46.75l-15.594,19.719h-5.406l3.406-4.375H13.75v-3.969h10.656L20.938,34.75h5.406L42,54.438l15.625-19.688h5.438l-3.469,4.375h10.688v3.969H58.906z");
            FridmanFiltImage = Geometry.Parse("M 31.083,31.094h-7.833l11.167-16.25h-15.417v15.875h10.875L29.177,34.75h7.833L25.844,51.125h15.563V35.25H30.542L31.083,31.094z");
            ParametricFiltImage = Geometry.Parse("M 31.083,31.094h-7.833l11.167-16.25h-15.417v15.875h10.875L29.177,34.75h7.833L25.844,51.125h15.563V35.25H30.542L31.083,31.094z");
            ShelfFlatFiltImage = Geometry.Parse("M 19.5,25.313l4.563,7.094H27L20.938,25.25H19.5V25.313z M48.5,25.25l-6.094,7.156h2.906l4.656-7.094h0.031V25.25H48.5z M49.313,22.094h4.469v-3.5h-3.063l0.344,3.5H49.313z M37.031,15.281v6.688h9.969v-6h-9.938L37.031,15.281z M18.563,22.094h3.75l0.906-0.781l-0.313-2.719h-5.156v3.5h0.031H18.563z M18.531,51.188l-0.031-10.281h-3.5l-0.031,10.25H18.531z M23.094,54.031l0.344-2.719l-0.875-0.813h-3.781l-0.406,3.5v0.031h3.094L23.094,54.031z M49.313,51.188h4.438l-0.031-10.281h-3.469v10.25H49.313z M44.688,53.219l-0.344,2.781h3.063v-3.5L47,51.188h-3.781L44.688,53.219z M27.531,47.469v4.344v0.031h9.438l0.531-4.375H27.531z M42.406,51.188h-3.344h-8.563H24.5v-3.156h-3.281v9.219h24.719v-9.219h-3.531V51.188z M27.563,19.281h9.438l0.531,4.313H27.563V19.281z M27.531,27.969h14.938l-5.375-7.094zM44.5,32.969l5.344,7.063H53v-9.25h-3.563v2.188H44.5z M24.5,26.031v6.031h-3.25v-8.969h3.531v2.938H24.5z");
            ParaEQFiltImage = Geometry.Parse("M 53.969,16 C 53.969,16 54,16 54,16 66,16 73,28 72.875,42 72.75,56 65.969,68 54,68 42,68 35,56 35.094,42 35.188,28 41.969,16 53.969,16 Z M 16,28 32.688,28 30.125,34 16,34 Z M 16,51.25 29.438,51.25 32.5,44.438 16,44.438 Z");

            AllPassImage = Geometry.Parse("M 34.625,61.094l-5.438,4.375h-5.438l3.469-4.375H15.938v-3.969H34.625l9.406,-4.344l-10,-15.875l-8.188,3.875h-6.719L27.406,31.875L12,34.781l0.656,-3.875L30.75,28l5.469,-2.969h5.406l-3.563,4.375h6.719l9.375,15.594l8.781,-4h6.688l-10.05,15.232h17.5v0.031v3.938H34.625z");
            // "M 0,0" contains only a move to the origin, so these shapes have no visible outline.
            HighPassBiquadFiltImage = Geometry.Parse("M 0,0");
            NotchFiltImage = Geometry.Parse("M 42.688,61.094l-4.813,4.375h-5.437l3.031,-4.375h-3.531l4.938,-12.281l-9.719,7.281L23.688,57.469l-4.281,4h-5.438l3.094,-4.375H2.688v-3.969h6.406l6.313,-13.438h-6.313v-4h6.594l5.031,-11.75h-5.5v-3.969h-5.438l-3.469,-4.375h5.438l3.563,4.375h3.625l-3.531,3.969h0.438c5,0,9.156,3.406 9.188,8.219l-6.656,14.813l9.656,-7.25l9.156,-6.875l2.688,-1.938c5.406,-4.156 10.969,-6.063 16.75,-6.063 0.844,0 1.719,0.031 2.563,0.094l-3.469,4.375h9.719v0.031v3.938H53.125l-5.281,12.063h6.094v3.969H37.625l-4.906,13.438h10.969z");
            IIRFilterAPVImage = Geometry.Parse("M69.44.25 C69.44.25 69.5.3 69.5.3 69.5.31 69.38.36 69.19.41 67.81.78 58.81 4.21 50.13 13.39 41.244 22.809 32.026 39.746 20.5 52.25 8.1004 65.83.46996 68.99.099996 69.65Z M61.938 14.906 c 4.121 0.062 6.844 2.688 6.906 6.844 0 0.563 -0.406 0.969 -1 0.969 -0.594 0 -0.984 -0.406 -1 -0.969 0 -3.094 -2.062 -5 -4.938 -5 -2.844 0.062 -5 2 -5 5 v 14.375 h 1.438 c 0.625 0 1 0.406 1 1 0 0.625 -0.375 1 -1 0.969 h -4.875 c -0.656 0 -1 -0.406 -1 -0.969 0 -0.563 0.344 -1 1 -1 h 1.5 v -14.375 c 0 -4.156 2.75 -6.719 6.938 -6.75 z m -12.844 0 c 4.188 0.031 6.938 2.594 6.938 6.75 V 35.906 h 1.5 c 0.656 0 1 0.438 1 1 0 0.594 -0.344 0.98 -1 0.969 H 53.656 c -0.656 0 -1.031 -0.406 -1 -0.969 0 -0.563 0.344 -1 1 -1 h 1.469 v -14.375 c 0 -3.031 -2.125 -5 -5 -5 -2.844 0 -4.875 1.906 -4.906 5 0 0.563 -0.406 0.969 -1 0.969 -0.625 0 -1 -0.406 -1 -0.969 0.031 -4.156 2.75 -6.719 6.875 -6.75 z m -5.781 .03 c 0.5 0 1.031 .125 1.45 .28 c 0.063 .03 .406 .12 .656 .25 c 0.75 .531 1.469 1.031 2.094 1.25 c 0.5 .219 1.031 .406 1.563 .406 c 1.313 0 2.469 -0.75 3.25 -1.406 c 0.313 -0.156 0.563 -0.219 0.781 -0.219 c 0.625 0 1 0.438 1 0.969 c 0 0.406 -0.313 0.781 -0.719 1.094 c -1.063 1.031 -2.719 2.031 -4.313 2.031 c -1.437 0 -2.781 -0.875 -3.75 -1.656 c -0.25 -0.156 -0.5 -0.219 -0.719 -0.219 c -0.656 0 -1 0.438 -1 0.969 c 0 0.313 0.188 0.625 0.563 0.938 c 1 0.531 1.938 0.781 2.938 0.781 c 0.344 0.031 0.844 -0.063 1.75 -0.469 c 0.375 -0.031 0.625 -0.063 0.719 -0.063 c 0.688 0 1 0.438 1 0.969 c 0 0.469 -0.31251 0.92197 -1 1 c -1.468 0.74187 -2.281 0.906 -3.062 0.906 c -1.468 0 -2.5 -0.469 -3.531 -1.063 l -0.712 -0.587 v 11.769 c 0 3 -2.469 5.906 -6.031 5.906 c -3.375 0 -5.875 -2.812 -6 -5.906 v -1.031 h 3.969 v 1.031 c 0.094 1.469 1.531 2.781 2.844 2.781 c 1.375 0 2.875 -1.313 2.969 -2.781 v -13.938 c -0.907 -0.496 -1.75 -0.694 -2.563 -0.594 c -0.53119 .06617 -1.1779 .22033 -2 .625 c -0.28113 .134567 -0.45788 .220887 -0.8125 .1875 c -0.56575 -0.102688 -1.325 -0.568122 -1.4375 -1.15625 c -0.05291 -0.277762 -0.06142 -0.556262 0 -0.875 c 0.0755 -.37747 .1659 -.55838 .625 -.75 c .7804 -.3902 1.58077 -.69553 2.375 -.875 c .37747 -.0755 .55838 -.16588 .75 -.625 c .0585 -.118 .39559 -.28039 .6875 -.375 c .55162 -.16064 1.1291 -.21884 1.7344 -.21875 z");
            ToneControlFilterImg = Geometry.Parse("M 0,0");
            FirstFilterImage = Geometry.Parse("M 0,0");
            FilterNormalPhaseImage = Geometry.Parse("m 30.165,9.25607 c 11.8,0 20.9,9.0999 20.9,20.8999 0,11.7998 -9.1,20.8999 -20.9,20.8999 -11.7998,0 -20.8998,-9.0999 -20.8998,-20.8999 0,-11.8004 9.0998,-20.8999 20.8998,-20.8999");
            FilterInversePhaseImage = Geometry.Parse("M 4.0396304,51.225862 51.8204,3.4450861");
            FilterEnabledPathImage = Geometry.Parse("M 0,0");
            FilterBypassedPathImage = Geometry.Parse("M 0,0");
        }
        #endregion BindableImages

        #region GetFilterUrlMethods
        /// <summary>
        /// Looks up the shape for another stage's FilterTypeText, using this instance's parsed
        /// shapes. The result is null when the text is unknown.
        /// </summary>
        public Geometry GetFilterImageUrlForControlModel(GeneralSecondOrderControlModel stageItem)
        {
            return GetUriOfImageForFilterText(stageItem.FilterTypeText); ;
        }
        /// <summary>
        /// Maps stageToUpdate.FilterType to its family text, button shape and subtype selection.
        /// For example, 0 gives Peaking with FridmanFiltImage, and 16 gives Notch with
        /// NotchFiltImage. A value outside 0 to 18 matches no branch and changes nothing. The
        /// method returns null in every case.
        /// </summary>
        public Image GetFilterImageUrlForFilterType(GeneralSecondOrderControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 0)
            {              
                // Setting FilterTypeText also runs FrequencyVisibilityHelper on the target stage,
                // so the visible frequency controls follow the family that was chosen.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                SetFilterImageForPeakingFilter(stageToUpdate);
                // The event arguments use this instance's FilterTypeText and this, not
                // stageToUpdate. They describe the updated stage only when stageToUpdate is this
                // instance.
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 1)
            {               
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                SetFilterImageForParametricFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // The checks are separate ifs on the live FilterType. Subtype setters call helpers
            // that can reassign FilterType, so a later check in this method sees whatever value an
            // earlier branch left.
            if (stageToUpdate.FilterType == 2 || stageToUpdate.FilterType == 3)
            {
                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                SetFilterImageForShelvingFilterType(stageToUpdate);
                // Assigning the subtype runs that stage's selection helper, which raises its own
                // SubFilterTypeChanged in addition to the event raised at the end of this branch.
                if(stageToUpdate.FilterType == 2)
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                if (stageToUpdate.FilterType == 3)
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.Peaking.ToString();

                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 4 || stageToUpdate.FilterType == 5 || stageToUpdate.FilterType == 6 || stageToUpdate.FilterType == 7)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                   
                SetFilterImageForGeneralFilterType(stageToUpdate);
                if(stageToUpdate.FilterType == 4)
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.FirstOrder.ToString();
                if (stageToUpdate.FilterType == 5)
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.FirstOrder.ToString();
                if (stageToUpdate.FilterType == 6)
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.IIRCoefficient.ToString();
                if (stageToUpdate.FilterType == 7)
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.IIRCoefficient.ToString();

                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 9)
            {
                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if(stageToUpdate.FilterType == 8)
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                if (stageToUpdate.FilterType == 9)
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 10 || stageToUpdate.FilterType == 11)
            {
                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if(stageToUpdate.FilterType == 10)
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                if (stageToUpdate.FilterType == 11)
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthHighPass.ToString();
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 12)
            {                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                SetFilterImageForToneControlFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 13)
            {               
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                SetFilterImageForIIRCoeffFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 14)
            {               
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                SetFilterImageForFirstOrderFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 15)
            {                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                SetFilterImageForAllPassFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 16)
            {                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
                SetFilterImageForNotchFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // For 17 and 18, the family text becomes Chebyshev. The shape is the low-pass one for
            // 17 and the high-pass one for 18, as chosen in SetFilterImageForChebychevFilterType.
            if (stageToUpdate.FilterType == 17 || stageToUpdate.FilterType == 18)
            {                
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                SetFilterImageForChebychevFilterType(stageToUpdate);
                if(stageToUpdate.FilterType == 17)
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
                if(stageToUpdate.FilterType == 18)
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevHighPass.ToString();
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
            }
            return null;
        }
        /// <summary>
        /// Each SetFilterImage method gives the target stage one of this instance's shared Geometry
        /// objects, not a copy.
        /// </summary>
        public void SetFilterImageForPeakingFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = FridmanFiltImage;
        }
        public void SetFilterImageForParametricFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = ParametricFiltImage;
        }
        /// <summary>
        /// 8 and 10 get the low-pass shape, and 9 and 11 the high-pass one. Any other value leaves
        /// the stage's current image in place.
        /// </summary>
        public void SetFilterImageForButterworthFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 10)
                stageToUpdate.FilterButtonImage = LowPassFiltImage;
            if (stageToUpdate.FilterType == 9)
                stageToUpdate.FilterButtonImage = HighPassFiltImage;
            if (stageToUpdate.FilterType == 11)
                stageToUpdate.FilterButtonImage = HighPassFiltImage;
        }
        public void SetFilterImageForToneControlFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = ToneControlFilterImg;
        }
        public void SetFilterImageForNotchFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = NotchFiltImage;
        }
        public void SetFilterImageForAllPassFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = AllPassImage;
        }
        public void SetFilterImageForFirstOrderFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = FirstFilterImage;
        }
        public void SetFilterImageForIIRCoeffFilter(GeneralSecondOrderControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = IIRFilterAPVImage;
        }
        /// <summary>
        /// 3 gets ParaEQFiltImage and 2 gets ShelfFlatFiltImage. Any other value leaves the image
        /// unchanged.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(GeneralSecondOrderControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 3)
                stageToUpdate.FilterButtonImage = ParaEQFiltImage;
            if (stageToUpdate.FilterType == 2)
                stageToUpdate.FilterButtonImage = ShelfFlatFiltImage;
        }
        /// <summary>
        /// 17 gets the low-pass shape and 18 the high-pass one. Any other value leaves the image
        /// unchanged.
        /// </summary>
        public void SetFilterImageForChebychevFilterType(GeneralSecondOrderControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 17)
                stageToUpdate.FilterButtonImage = LowPassFiltImage;
            if (stageToUpdate.FilterType == 18)
                stageToUpdate.FilterButtonImage = HighPassFiltImage;
        }
        /// <summary>
        /// Covers 4 to 7 only: 4 low-pass, 5 high-pass, 6 parametric and 7 HighPassBiquadFiltImage.
        /// </summary>
        public void SetFilterImageForGeneralFilterType(GeneralSecondOrderControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 4)
                stageToUpdate.FilterButtonImage = LowPassFiltImage;
            if (stageToUpdate.FilterType == 5)
                stageToUpdate.FilterButtonImage = HighPassFiltImage;
            if (stageToUpdate.FilterType == 6)
                stageToUpdate.FilterButtonImage = ParametricFiltImage;
            
            if (stageToUpdate.FilterType == 7)
                stageToUpdate.FilterButtonImage = HighPassBiquadFiltImage;
        }
        
        /// <summary>
        /// Assigned once in InitializeImages and never replaced afterwards. Every stage updated
        /// through this instance ends up holding references to these same objects.
        /// </summary>
        private Geometry AllPassImage;
        private Geometry ParaEQFiltImage;
        private Geometry ParametricFiltImage;
        private Geometry ShelfFlatFiltImage;
        private Geometry FridmanFiltImage;

        private Geometry HighPassFiltImage;
        private Geometry LowPassFiltImage;
        private Geometry HighPassBiquadFiltImage;
        
        private Geometry ToneControlFilterImg;

        private Geometry NotchFiltImage;
        private Geometry IIRFilterAPVImage;
        private Geometry FirstFilterImage;


        /// <summary>
        /// Used by the Phase setter for FilterBypassedImage.
        /// </summary>
        private Geometry FilterNormalPhaseImage;
        private Geometry FilterInversePhaseImage;

        /// <summary>
        /// Used by the EnabledOrBypassed setter for FilterEnabledImage.
        /// </summary>
        private Geometry FilterEnabledPathImage;
        private Geometry FilterBypassedPathImage;

        /// <summary>
        /// Compares the text with enum names in a fixed order, and the first match wins. For
        /// example, "HighShelf" returns ShelfFlatFiltImage and "Notch" returns NotchFiltImage. Null
        /// or unknown text returns null, and SetFilterTypeFromFilterTypeText takes that as the cue
        /// to treat the text as a family name.
        /// </summary>
        private Geometry GetUriOfImageForFilterText(string filterType)
        {
            if (filterType == EFilterTypes.HighShelf.ToString())
                return ShelfFlatFiltImage;
            if (filterType == EFilterTypes.Peaking.ToString())
                return ParaEQFiltImage;
            if (filterType == EFilterTypes.Parametric.ToString() || filterType == EFilterTypes.IIRCoefficient.ToString())
                return ParametricFiltImage;
            if (filterType == EFilterTypes.Parametric.ToString())
            {
                return FridmanFiltImage;
            }
            if (filterType == EFilterTypes.IIRCoefficient.ToString())
                return IIRFilterAPVImage;
            if (filterType == EFilterTypes.Notch.ToString())
                return NotchFiltImage;
            if (filterType == EFilterTypes.AllPass.ToString())
                return AllPassImage;
            if (filterType == EFilterTypes.IIRCoefficient.ToString())
                return HighPassBiquadFiltImage;
            // Butterworth, general and Chebyshev low-pass names share one shape, and the same
            // grouping applies to the high-pass names on the next check.
            if(filterType == EFilterTypes.FirstOrder.ToString() || filterType == EFilterTypes.ButterworthLowPass.ToString() || filterType == EFilterTypes.GeneralLowPass.ToString() || filterType == EFilterTypes.ChebyshevLowPass.ToString() )
                return LowPassFiltImage;
            if (filterType == EFilterTypes.FirstOrder.ToString() || filterType == EFilterTypes.ButterworthHighPass.ToString() || filterType == EFilterTypes.GeneralHighPass.ToString() || filterType == EFilterTypes.ChebyshevHighPass.ToString())
                return HighPassFiltImage;           
            if(filterType == EFilterTypes.ToneControl.ToString())
                return ToneControlFilterImg;
            if (filterType == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
                return FirstFilterImage;
            
                
            return null;
        }

        #endregion GetFilterUrlMethods

        #region Private Helper Methods
        /// <summary>
        /// Resets both controls first, so the result depends only on the current text. For example,
        /// Peaking shows only the first frequency, ToneControl or FirstOrder show both, and
        /// IIRCoefficient hides both.
        /// </summary>
        private void FrequencyVisibilityHelper()
        {
            FrequencyVisibility = Visibility.Visible;
            // Hidden keeps the control's layout space, unlike the Collapsed value the field starts
            // with.
            Frequency2Visibility = Visibility.Hidden;
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString() || FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
            {
                Frequency2Visibility = Visibility.Visible;
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
            {
                FrequencyVisibility = Visibility.Hidden;
                Frequency2Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Maps a concrete filter name to its FilterType through an else-if chain. For example,
        /// "AllPass" gives 15 and "Notch" gives 16. Unmatched text leaves FilterType unchanged, but
        /// the event is raised either way.
        /// </summary>
        private void FilterTypeTextSelectionChangedHelper()
        {
            if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
                FilterType = 13;
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
                FilterType = 12;
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
                FilterType = 14;
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
                FilterType = 0;
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
                FilterType = 1;
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
                FilterType = 15;
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
                FilterType = 16;
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
        }

        /// <summary>
        /// LowShelf gives FilterType 2 and HighShelf gives 3. Anything else leaves FilterType
        /// unchanged, but the event is still raised with the selection string.
        /// </summary>
        private void ShelvingFilterTypeSelectionChangedHelper()
        {
            if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
                FilterType = 2;
            if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
                FilterType = 3;
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
        }
        /// <summary>
        /// Compares the selection with EGeneralFilterType names in sequence, and the last matching
        /// assignment decides FilterType. The event fires even when nothing matches.
        /// </summary>
        private void GeneralFilterTypeSelectionChangedHelper()
        {
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
                FilterType = 6;
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
                FilterType = 7;

            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
                FilterType = 5;
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
                FilterType = 4;
            
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
        }

        /// <summary>
        /// Compares against the Bessel names from EButterworthFilterType that ButterFilterSubTypes
        /// lists: high-pass gives 11 and low-pass gives 10.
        /// </summary>
        private void ButterworthFilterTypeSelectionChangedHelper()
        {
            if (ButterworthFilterTypeSelected == EButterworthFilterType.BesselHighPass.ToString())
                FilterType = 11;
            if (ButterworthFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
                FilterType = 10;
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
        }

        /// <summary>
        /// High-pass gives 9 and low-pass gives 8. Each FilterType assignment also refreshes
        /// FilterTypeToolTip.
        /// </summary>
        private void BesselFilterTypeSelectionChangedHelper()
        {
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselHighPass.ToString())
                FilterType = 9;
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
                FilterType = 8;
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
        }
        /// <summary>
        /// ChebyshevHighPass gives 18 and ChebyshevLowPass gives 17, followed by the event carrying
        /// the selected name and this model.
        /// </summary>
        private void ChebyshevFilterTypeSelectionChangedHelper()
        {
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevHighPass.ToString())
                FilterType = 18;
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
                FilterType = 17;
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
        }
        #endregion Private Helper Methods
    }
    
}
