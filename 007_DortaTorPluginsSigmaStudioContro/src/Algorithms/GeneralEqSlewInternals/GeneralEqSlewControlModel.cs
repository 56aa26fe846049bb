/*
 * Holds the bindable state of one equalizer filter stage with slew control for a WPF view: the
 * selected filter type, its sub-type, the numeric parameters with their ranges and steps, the
 * enable and phase flags, and the slew-mode visibility. The integer FilterType and the text
 * selections are kept in step in both directions. Setting FilterTypeText and calling
 * SetFilterTypeFromFilterTypeText, or setting one of the sub-type properties, writes FilterType.
 * GetFilterImageUrlForFilterType goes the other way, from a stage's FilterType to its text,
 * sub-type and button geometry. Each mapping step raises SubFilterTypeChanged, and the constructor
 * must parse the button geometries before any image method runs.
 */
using DortaTor.TypeDefinitions.Modules;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Linq;
using ConfigLoadUserControl = DortaTor.Plugins.SigmaStudioControls.Controls.FilterConfigLoadUserControl;
using System.Windows.Data;
using static DortaTor.Plugins.SigmaStudioControls.Common.Common;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSlewInternals
{
    /// <summary>
    /// Most setters store the value and then pass the property name to the inherited
    /// _notifyPropertyChange as a literal string, so renaming a property means changing that string
    /// too. Many numeric setters skip the notification when the new value equals the old one under
    /// exact double equality, so 0.30000000000000004 and 0.3 still count as a change. Several
    /// setters also update dependent properties after they notify.
    /// </summary>
    public class GeneralEqSlewControlModel : BaseViewModel
    {        
        /// <summary>
        /// Raised with a null sender, so subscribers must take the model from the
        /// FilterTypeEventArgs, which carries a type or sub-type name and the model. Every mapping
        /// method raises it at its end even when FilterType did not change, so a handler can run
        /// several times for one user action.
        /// </summary>
        public event EventHandler SubFilterTypeChanged;

        /// <summary>
        /// Read only by UpdateSlewType, which calls StartsWith on it. It must be set before that
        /// method is called with the HW slew type, or a null prefix throws NullReferenceException.
        /// </summary>
        public string StageNamePrefix { get; set; }
       
        /// <summary>
        /// Returns the member names of EGeneralSecondOrderFilterTypes in declaration order, without
        /// General. For names A, General, B the result is [A, B]. If General were absent,
        /// List.Remove would return false and leave the list unchanged. Each get builds a new list,
        /// so a caller's edits to it never reach later reads.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {
                List<string> filterTypes = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList<string>();
                filterTypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                return filterTypes;
            }
        }

        /// <summary>
        /// Member names of EShelvingFilterType in declaration order. SetFilterTypeFromShelvingType
        /// compares ShelvingFilterTypeSelected against these same names with ToString(), so a name
        /// offered here only maps to a FilterType if that method tests for it.
        /// </summary>
        public static List<string> ShelvingFilterSubTypes
        {
            get
            {
                return Enum.GetNames(typeof(EShelvingFilterType)).ToList<string>();
            }
        }

        /// <summary>
        /// Member names of EGeneralFilterType, which SetFilterTypeFromGenericType and the
        /// GeneralFilterTypeSelected setter compare against. A new list is built on every get.
        /// </summary>
        public static List<string> GeneralFilterSubTypes
        {
            get
            {
                return Enum.GetNames(typeof(EGeneralFilterType)).ToList<string>();
            }
        }

        /// <summary>
        /// An instance property, unlike its static siblings. Each get builds a fresh two-item list
        /// from EButterworthFilterType member names, and SetFilterTypeFromBesselType compares
        /// against those names.
        /// </summary>
        public List<string> BesselFilterSubTypes
        {
            get
            {
                return new List<string>() { EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselLowPass.ToString() };
            }
        }

        /// <summary>
        /// An instance property that builds a new two-item list of EButterworthFilterType names on
        /// each get. The constructor registers this list for collection synchronization.
        /// </summary>
        public List<string> ButterFilterSubTypes
        {
            get
            {
                 return new List<string>() { EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthLowPass.ToString() };
            }
        }

        /// <summary>
        /// Full list of EButterworthFilterType member names, which SetFilterTypeFromButterworthType
        /// compares against. A new list is built per get.
        /// </summary>
        public static List<string> ButterworthFilterSubTypes
        {
            get
            {
                return Enum.GetNames(typeof(EButterworthFilterType)).ToList<string>();
            }
        }

        /// <summary>
        /// Member names of EChebyshevFilterType, the strings SetFilterTypeFromChebychevType
        /// compares ChebyshevFilterTypeSelected with. A new list is built per get.
        /// </summary>
        public static List<string> ChebyshevFilterSubTypes
        {
            get
            {
                return Enum.GetNames(typeof(EChebyshevFilterType)).ToList<string>();
            }
        }

       
        /// <summary>
        /// Keys are positions in the Enum.GetNames order, not the enums' numeric values. If
        /// EFilterTypes listed X, Y, Z, the result would be {0: X, 1: Y, 2: Z} even when Y had the
        /// value 10. A new dictionary is built per get.
        /// </summary>
        public Dictionary<int, string> AllFilterTypesKVP
        {
            get
            {
                var filterNames = new Dictionary<int, string>();
                var myFilterTypes = Enum.GetNames(typeof(EFilterTypes)).ToList<string>();
                for (int i = 0; i < myFilterTypes.Count; i++)
                {
                    filterNames.Add(i, myFilterTypes.ElementAt(i));
                }
                return filterNames;
            }
        }

        /// <summary>
        /// Keys index the list with General removed, so every name after General gets a key one
        /// lower than its enum position. With names A, B, General, C, the name C maps to key 2.
        /// Each loop pass reads FilterTypes twice, and each read rebuilds the list from the enum.
        /// </summary>
        public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                var filterNames = new Dictionary<int, string>();
                for (int i = 0; i < FilterTypes.Count; i++)
                {
                    filterNames.Add(i, FilterTypes.ElementAt(i));
                }
                return filterNames;
            }
        }

        /// <summary>
        /// Holds an EInstructionTypes value cast to int. It starts at 0 instead of a named member,
        /// and the mapping methods and GetFilterImageUrlForFilterType compare it against the casts.
        /// </summary>
        private int _filterType = 0;
        /// <summary>
        /// Always notifies, even for an unchanged value. It does not update FilterTypeText or the
        /// button image; GetFilterImageUrlForFilterType derives those from this value.
        /// </summary>
        public int FilterType { get => _filterType; set { _filterType = value; _notifyPropertyChange("FilterType"); } }

        #region UICommandsAndProperties        
        /// <summary>
        /// Holds the image of the filter Type.
        /// </summary>        
        private Geometry _filterButtonImage;
        /// <summary>
        /// Receives a Geometry instance held in the geometry fields of whichever model ran the
        /// SetFilterImage method, so several stages can reference the same object. It notifies on
        /// every set.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get => _filterButtonImage;
            set
            {
                _filterButtonImage = value;
                _notifyPropertyChange("FilterButtonImage");
            }
        }

        /// <summary>
        /// The name of the selected filter type.
        /// </summary>
        private string _filterTypeText = string.Empty;
        public string FilterTypeText
        {
            get => _filterTypeText;
            set
            {
                _filterTypeText = value;
                _notifyPropertyChange("FilterTypeText");
                // Runs after the notification, so the frequency controls change visibility on
                // every text change. Setting the text does not recompute FilterType;
                // SetFilterTypeFromFilterTypeText must be called for that.
                UpdateFrequencyVisibilityBasedOnFilterType();
            }
        }

        /// <summary>
        /// Starts in software mode. Together with the default Visible value of _swSlewVisibility
        /// and the Hidden value of _hwSlewVisibility, a new model starts in the same state
        /// UpdateSlewType gives a non-HW slew type.
        /// </summary>
        private string _slewModeString = ConstantStrings.SWSlewMode;
        public string SlewModeString
        {
            get { return _slewModeString; }
            set
            {
                // The guard skips the notification when the same mode string is set again, which
                // happens on each repeated UpdateSlewType call.
                if (_slewModeString != value)
                {
                    _slewModeString = value;
                    _notifyPropertyChange("SlewModeString");
                }
            }
        }

        /// <summary>
        /// Picks one of three states. HW with a matching stage prefix shows the hardware slew
        /// control and sets the HW mode text. HW with any other prefix hides both controls and
        /// clears the text. Any other slew type shows the software control.
        /// </summary>
        public void UpdateSlewType(string slewType)
        {
            // Compares against the enum name with ordinal, case-sensitive string equality, so a
            // lowercase "hw" falls through to the software branch.
            if (slewType == EModuleSlewType.HW.ToString())
            {
                // Uses culture-sensitive StartsWith on StageNamePrefix. The prefix must be
                // non-null here, and the else branch also runs when the prefix is an empty string.
                if (StageNamePrefix.StartsWith(ConstantStrings.HWGEq, StringComparison.CurrentCulture))
                {
                    HWSlewVisibility = Visibility.Visible;
                    SWSlewVisibility = Visibility.Hidden;
                    SlewModeString = ConstantStrings.HWSlewMode;
                }
                else
                {
                    // An HW slew type on a stage whose prefix does not match leaves no slew
                    // control visible and an empty mode label.
                    HWSlewVisibility = Visibility.Hidden;
                    SWSlewVisibility = Visibility.Hidden;
                    SlewModeString = string.Empty;
                }
            }
            else
            {
                // Any slew type other than HW, including null or empty, lands here, because string
                // equality with null returns false and does not throw.
                HWSlewVisibility = Visibility.Hidden;
                SWSlewVisibility = Visibility.Visible;
                SlewModeString = ConstantStrings.SWSlewMode;
            }
        }

        /// <summary>
        /// Sets the Filter Type based on the Filter type.This method is for the top row filter types.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText()
        {
            // The geometry lookup also serves as a test. It returns a geometry only for
            // single-level type names and null for group names that need a sub-type, so its result
            // decides the path below.
            var filterType = GetFilterImageUrlForControlTypeText(FilterTypeText);
            // Single-level types such as Peaking or Notch map straight to an instruction type, and
            // the return keeps the group dispatch from also running.
            if (filterType != null)
            {
                SetFilterTypeFromMainFilterType();
                return;
            }
            // Here the text names a group. Each branch re-runs that group's mapping with the
            // sub-type already stored, so FilterType follows the last sub-type picked in the
            // group. Text that matches no branch leaves FilterType unchanged and raises no event.
            if(FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                FilterButtonImage = filterType;
                // Refresh the Sub type ,So that Instructions can be formed.
                SetFilterTypeFromShelvingType();
            }
            else if(FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                // Re-maps from the stored GeneralFilterTypeSelected. While that field is still its
                // initial empty string, no test matches and only the event is raised.
                SetFilterTypeFromGenericType();
            }
            else if(FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                // Refresh the Sub type ,So that Instructions can be formed.
                SetFilterTypeFromBesselType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                //Refresh the Sub Type.
                SetFilterTypeFromButterworthType();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                //Refresh the Chebychev sub Type.
                SetFilterTypeFromChebychevType();
            }
        }

        /// <summary>
        /// The sub type selected in the Shelving filter. Updates the filter type.
        /// </summary>
        public string ShelvingFilterTypeSelected
        {
            get => _shelvingFilterTypeSelected;
            set
            {
                _shelvingFilterTypeSelected = value;
                _notifyPropertyChange("ShelvingFilterTypeSelected");
                // Runs after the field is written because the mapping reads the property getter.
                // There is no equality guard, so setting the same value again re-maps and raises
                // SubFilterTypeChanged again.
                SetFilterTypeFromShelvingType();
            }
        }

        /// <summary>
        /// The sub type selected in the General filter. Updates the filter type and the Q label.
        /// </summary>
        public string GeneralFilterTypeSelected
        {
            get => _generalFilterTypeSelected;
            set
            {
                _generalFilterTypeSelected = value;
                _notifyPropertyChange("GeneralFilterTypeSelected");
                // The FilterType mapping runs before the label switch, so SubFilterTypeChanged
                // handlers still see the old QLabelContent and visibilities.
                SetFilterTypeFromGenericType();
                // Calls Equals on the stored value, so setting null throws NullReferenceException
                // here after the mapping has already run. The label test ignores case, while the
                // mapping above uses exact equality.
                if (_generalFilterTypeSelected.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase)
                    || _generalFilterTypeSelected.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    // A general low-pass or high-pass shows the bandwidth control and collapses
                    // the Q control, with the shared label reading Bandwidth.
                    QLabelContent = "Bandwidth";
                    QFactorVisibility = Visibility.Collapsed;
                    BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    // Every other sub-type, including an empty string, shows the Q control and
                    // collapses the bandwidth one.
                    QLabelContent = "Q Factor";
                    QFactorVisibility = Visibility.Visible;
                    BandWidthVisibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// The sub type selected in the butter Worth filter. Updates the filter type.
        /// </summary>
        public string ButterworthFilterTypeSelected
        {
            get => _butterworthFilterTypeSelected;
            set
            {
                _butterworthFilterTypeSelected = value;
                _notifyPropertyChange("ButterworthFilterTypeSelected");
                // Re-maps FilterType from the new Butterworth sub-type and raises
                // SubFilterTypeChanged on every set, with no equality guard.
                SetFilterTypeFromButterworthType();
            }
        }

        /// <summary>
        /// The sub type selected in the Bessel filter. Updates the filter type.
        /// </summary>
        public string BesselFilterTypeSelected
        {
            get => _besselFilterTypeSelected;
            set
            {
                _besselFilterTypeSelected = value;
                _notifyPropertyChange("BesselFilterTypeSelected");
                // Re-maps FilterType from the new Bessel sub-type and raises the event on every
                // set, with no equality guard.
                SetFilterTypeFromBesselType();
            }
        }

        /// <summary>
        /// The sub type selected in the Chebychev filter. Updates the filter type.
        /// </summary>
        public string ChebyshevFilterTypeSelected
        {
            get => _chebyshevFilterTypeSelected;
            set
            {
                _chebyshevFilterTypeSelected = value;
                // The notified name matches the property name "ChebyshevFilterTypeSelected".
                _notifyPropertyChange("ChebyshevFilterTypeSelected");
                // Re-maps FilterType from the Chebyshev sub-type and raises the event on every
                // set.
                SetFilterTypeFromChebychevType();
            }
        }

        /// <summary>
        /// Label text which holds the Enabled or Bypassed label text.
        /// </summary>
        private string _enabledOrBypassedText = string.Empty;
        /// <summary>
        /// Written only by the EnabledOrBypassed setter, so it stays empty until that setter first
        /// runs, even though the flag starts as true.
        /// </summary>
        public string EnabledOrBypassedText { get => _enabledOrBypassedText; set { _enabledOrBypassedText = value; _notifyPropertyChange("EnabledOrBypassedText"); } }

        /// <summary>
        /// Label text which holds the Phase Text.
        /// </summary>
        private string _phaseText = string.Empty;
        /// <summary>
        /// Written only by the Phase setter, so it stays empty until Phase is first assigned.
        /// </summary>
        public string PhaseText { get => _phaseText; set { _phaseText = value; _notifyPropertyChange("PhaseText"); } }

        /// <summary>
        /// Boolean Flag to denote the filter is enabled or Bypassed.
        /// </summary>
        private bool _enabledOrBypassed = true;
        /// <summary>
        /// Starts as true, but FilterEnabledImage and EnabledOrBypassedText stay unset until the
        /// first assignment, because the field initializer does not run the setter.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get => _enabledOrBypassed;
            set
            {
                _enabledOrBypassed = value;
                _notifyPropertyChange("EnabledOrBypassed");
                // Reads the property after the field write, so the label always matches the stored
                // flag.
                EnabledOrBypassedText = EnabledOrBypassed ? ControlConstants.FilterEnabled : ControlConstants.FilterBypassed;
                // Looks up the icon by the key from Common in iconResource and takes its Data. If
                // the entry is missing, the indexer returns null, and if it is not a Path, the as
                // cast yields null; either way, reading Data throws NullReferenceException.
                FilterEnabledImage = _enabledOrBypassed ? (iconResource[FilterEnabledIcon] as Path).Data : (iconResource[FilterDisabledIcon] as Path).Data;
            }
        }

        /// <summary>
        /// Setting Phase updates three dependent properties in order: the label text, the phase
        /// icon geometry written into FilterBypassedImage, and the fill brush.
        /// </summary>
        public bool Phase
        {
            get => _phase;
            set
            {
                _phase = value;
                _notifyPropertyChange("Phase");
                // The label comes from ControlConstants, with Invert for true and NoInvert for
                // false.
                PhaseText = Phase ? ControlConstants.Invert : ControlConstants.NoInvert;
                // The same lookup rules as in EnabledOrBypassed apply: a missing or non-Path
                // resource entry makes the Data read throw.
                FilterBypassedImage = Phase ? (iconResource[InvertPhaseIcon] as Path).Data : (iconResource[NoInvertPhaseIcon] as Path).Data;
                // Converts a color string from ColorTranslations with a new BrushConverter on
                // every set. A string the converter cannot parse throws before PhaseFill is
                // written.
                PhaseFill = Phase ? (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString(ColorTranslations.ControlDarkRed) : (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString(ColorTranslations.ControlBackGround);
            }
        }

        /// <summary>
        /// Null until Phase is first set, so a binding shows no fill before then.
        /// </summary>
        private System.Windows.Media.Brush _phaseFill;
        public System.Windows.Media.Brush PhaseFill
        {
            get => _phaseFill;
            set
            {
                // Brush has no value equality, so the guard compares references and skips the
                // notification only when the same brush object is set again.
                if (value != _phaseFill)
                {
                    _phaseFill = value;
                    _notifyPropertyChange("PhaseFill");
                }
            }
        }

        /// <summary>
        /// Holds the geometry object of the filter image
        /// </summary>
        private Geometry _filterEnabledImage;
        /// <summary>
        /// Set from the enable or bypass icon by the EnabledOrBypassed setter, and null before
        /// that.
        /// </summary>
        public Geometry FilterEnabledImage { get => _filterEnabledImage; set { _filterEnabledImage = value; _notifyPropertyChange("FilterEnabledImage"); } }

        /// <summary>
        ///  Holds the geometry object of the filter bypassed image
        /// </summary>
        private Geometry _filterBypassedImage;
        /// <summary>
        /// Despite the name, the Phase setter writes the invert or no-invert icon here.
        /// </summary>
        public Geometry FilterBypassedImage { get => _filterBypassedImage; set { _filterBypassedImage = value; _notifyPropertyChange("FilterBypassedImage"); } }

        /// <summary>
        /// Stored and notified on every set. No logic in this model reads it back.
        /// </summary>
        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get => _filter1FirstOrderType;
            set
            {
                _filter1FirstOrderType = value;
                _notifyPropertyChange("Filter1FirstOrderType");
            }
        }

        /// <summary>
        /// The guard notifies only on a real change, and the flag is not read by any logic in this
        /// model.
        /// </summary>
        public bool FirstFilterActive
        {
            get => _firstFilterActive;
            set
            {
                if (_firstFilterActive != value)
                {
                    _firstFilterActive = value;
                    _notifyPropertyChange("FirstFilterActive");
                }
            }
        }

        public bool SecondFilterActive
        {
            get => _secondFilterActive;
            set
            {
                if (_secondFilterActive != value)
                {
                    _secondFilterActive = value;
                    _notifyPropertyChange("SecondFilterActive");
                }
            }
        }

        public EFirstOrderFilterType Filter2FirstOrderType
        {
            get => _filter2FirstOrderType;
            set
            {
                _filter2FirstOrderType = value;
                _notifyPropertyChange("Filter2FirstOrderType");
            }
        }

        /// <summary>
        /// Filter1Gain shares a pattern with its _Min, _Max and _Resolution siblings, which hold
        /// the allowed range and step for the same value. None of the setters clamp or round, so
        /// nothing here keeps Filter1Gain within [Filter1Gain_Min, Filter1Gain_Max].
        /// </summary>
        public double Filter1Gain
        {
            get => _filter1Gain;
            set
            {
                if (_filter1Gain != value)
                {
                    _filter1Gain = value;
                    _notifyPropertyChange("Filter1Gain");
                }
            }
        }

        public double Filter1Gain_Max
        {
            get => _filter1GainMax;
            set
            {
                if (_filter1GainMax != value)
                {
                    _filter1GainMax = value;
                    _notifyPropertyChange("Filter1Gain_Max");
                }
            }
        }

        public double Filter1Gain_Min
        {
            get => _filter1GainMin;
            set
            {
                if (_filter1GainMin != value)
                {
                    _filter1GainMin = value;
                    _notifyPropertyChange("Filter1Gain_Min");
                }
            }
        }

        /// <summary>
        /// Resolution setters have no equality guard, so they notify even when the step is
        /// unchanged.
        /// </summary>
        public double Filter1Gain_Resolution
        {
            get => _filter1GainResolution;
            set
            {
                _filter1GainResolution = value;
                _notifyPropertyChange("Filter1Gain_Resolution");
            }
        }

        /// <summary>
        /// The same unclamped value, range and step pattern as Filter1Gain, applied to the second
        /// first-order filter.
        /// </summary>
        public double Filter2Gain
        {
            get => _filter2Gain;
            set
            {
                if (_filter2Gain != value)
                {
                    _filter2Gain = value;
                    _notifyPropertyChange("Filter2Gain");
                }
            }
        }

        public double Filter2Gain_Max
        {
            get => _filter2GainMax;
            set
            {
                if (_filter2GainMax != value)
                {
                    _filter2GainMax = value;
                    _notifyPropertyChange("Filter2Gain_Max");
                }
            }
        }

        public double Filter2Gain_Min
        {
            get => _filter2GainMin;
            set
            {
                if (_filter2GainMin != value)
                {
                    _filter2GainMin = value;
                    _notifyPropertyChange("Filter2Gain_Min");
                }
            }
        }

        public double Filter2Gain_Resolution
        {
            get => _filter2GainResolution;
            set
            {
                _filter2GainResolution = value;
                _notifyPropertyChange("Filter2Gain_Resolution");
            }
        }

        /// <summary>
        /// Stored as given with no validation. The five coefficient fields start with _b0 at 1 and
        /// the other four at 0.
        /// </summary>
        public double A1
        {
            get => _a1;
            set
            {
                if (_a1 != value)
                {
                    _a1 = value;
                    _notifyPropertyChange("A1");
                }
            }
        }

        public double A2
        {
            get => _a2;
            set
            {
                if (_a2 != value)
                {
                    _a2 = value;
                    _notifyPropertyChange("A2");
                }
            }
        }

        public double B0
        {
            get => _b0;
            set
            {
                if (_b0 != value)
                {
                    _b0 = value;
                    _notifyPropertyChange("B0");
                }
            }
        }

        public double B1
        {
            get => _b1;
            set
            {
                if (_b1 != value)
                {
                    _b1 = value;
                    _notifyPropertyChange("B1");
                }
            }
        }

        public double B2
        {
            get => _b2;
            set
            {
                if (_b2 != value)
                {
                    _b2 = value;
                    _notifyPropertyChange("B2");
                }
            }
        }

        /// <summary>
        /// Written by UpdateSlewType. The guard limits notifications to real changes, and the field
        /// starts at Visible, the default Visibility value.
        /// </summary>
        public Visibility SWSlewVisibility
        {
            get => _swSlewVisibility;
            set
            {
                if (_swSlewVisibility != value)
                {
                    _swSlewVisibility = value;
                    _notifyPropertyChange("SWSlewVisibility");
                }
            }
        }

        /// <summary>
        /// Starts Hidden through its field initializer, and only UpdateSlewType with HW and a
        /// matching stage prefix makes it Visible.
        /// </summary>
        public Visibility HWSlewVisibility
        {
            get => _hwSlewVisibility;
            set
            {
                if (_hwSlewVisibility != value)
                {
                    _hwSlewVisibility = value;
                    _notifyPropertyChange("HWSlewVisibility");
                }
            }
        }

        /// <summary>
        /// Has no guard, and UpdateFrequencyVisibilityBasedOnFilterType writes it on every
        /// FilterTypeText change, so each text change notifies it at least once.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get => _frequencyVisibility;
            set
            {
                _frequencyVisibility = value;
                _notifyPropertyChange("FrequencyVisibility");
            }
        }

        /// <summary>
        /// Visible only for the FirstOrder and ToneControl texts, under the rules in
        /// UpdateFrequencyVisibilityBasedOnFilterType.
        /// </summary>
        public Visibility Frequency2Visibility
        {
            get => _frequency2Visibility;
            set
            {
                _frequency2Visibility = value;
                _notifyPropertyChange("Frequency2Visibility");
            }
        }

        /// <summary>
        /// Writes FrequencyEnabled as the inverse of the lock. A later direct write to
        /// FrequencyEnabled overrides this until LockFrequency is set again.
        /// </summary>
        public bool LockFrequency
        {
            get => _lockFrequency;
            set
            {
                _lockFrequency = value;
                _notifyPropertyChange("LockFrequency");
                FrequencyEnabled = !LockFrequency;
            }
        }

        /// <summary>
        /// Starts false through the default bool value, so the frequency control starts disabled
        /// until LockFrequency or this property is set.
        /// </summary>
        public bool FrequencyEnabled
        {
            get => _frequencyEnabled;
            set
            {
                _frequencyEnabled = value;
                _notifyPropertyChange("FrequencyEnabled");
            }
        }

        /// <summary>
        /// The frequency value and its _Min, _Max and _Resolution siblings are stored without
        /// clamping. Frequency_Resolution, further below, has no equality guard.
        /// </summary>
        public double Frequency
        {
            get => _frequency;
            set
            {
                if (_frequency != value)
                {
                    _frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }

        public double Frequency_Min
        {
            get => _frequencyMin;
            set
            {
                if (_frequencyMin != value)
                {
                    _frequencyMin = value;
                    _notifyPropertyChange("Frequency_Min");
                }
            }
        }

        public double Frequency_Max
        {
            get => _frequencyMax;
            set
            {
                if (_frequencyMax != value)
                {
                    _frequencyMax = value;
                    _notifyPropertyChange("Frequency_Max");
                }
            }
        }

        /// <summary>
        /// Kept separate from Slew. No code here copies one value into the other.
        /// </summary>
        public double CustomSlew
        {
            get => _customSlew;
            set
            {
                if (_customSlew != value)
                {
                    _customSlew = value;
                    _notifyPropertyChange("CustomSlew");
                }
            }
        }

        /// <summary>
        /// Slew_Min and Slew_Max start at 0 while Slew_Resolution starts at 1E-4, so the range is
        /// empty until it is set.
        /// </summary>
        public double Slew
        {
            get => _slew;
            set
            {
                if (_slew != value)
                {
                    _slew = value;
                    _notifyPropertyChange("Slew");
                }
            }
        }

        public double Slew_Min
        {
            get => _slewMin;
            set
            {
                if (_slewMin != value)
                {
                    _slewMin = value;
                    _notifyPropertyChange("Slew_Min");
                }
            }
        }

        public double Slew_Max
        {
            get => _slewMax;
            set
            {
                if (_slewMax != value)
                {
                    _slewMax = value;
                    _notifyPropertyChange("Slew_Max");
                }
            }
        }

        public double Slew_Resolution
        {
            get => _slewResolution;
            set
            {
                if (_slewResolution != value)
                {
                    _slewResolution = value;
                    _notifyPropertyChange("Slew_Resolution");
                }
            }
        }

        /// <summary>
        /// The second frequency and its range are used when Frequency2Visibility is Visible, that
        /// is, for the FirstOrder and ToneControl types.
        /// </summary>
        public double Frequency2
        {
            get => _frequency2;
            set
            {
                if (_frequency2 != value)
                {
                    _frequency2 = value;
                    _notifyPropertyChange("Frequency2");
                }
            }
        }

        public double Frequency2_Min
        {
            get => _frequency2Min;
            set
            {
                if (_frequency2Min != value)
                {
                    _frequency2Min = value;
                    _notifyPropertyChange("Frequency2_Min");
                }
            }
        }

        public double Frequency2_Max
        {
            get => _frequency2Max;
            set
            {
                if (_frequency2Max != value)
                {
                    _frequency2Max = value;
                    _notifyPropertyChange("Frequency2_Max");
                }
            }
        }

        public double Frequency_Resolution
        {
            get => _frequencyResolution;
            set
            {
                _frequencyResolution = value;
                _notifyPropertyChange("Frequency_Resolution");
            }
        }

        public double Frequency2_Resolution
        {
            get => _frequency2Resolution;
            set
            {
                _frequency2Resolution = value;
                _notifyPropertyChange("Frequency2_Resolution");
            }
        }

        /// <summary>
        /// BoostT, BoostB and Boost each follow the same value, range and step pattern without
        /// clamping. Their resolution setters here do have equality guards.
        /// </summary>
        public double BoostT_Max
        {
            get => _boostTMax;
            set
            {
                if (_boostTMax != value)
                {
                    _boostTMax = value;
                    _notifyPropertyChange("BoostT_Max");
                }
            }
        }

        public double BoostT_Min
        {
            get => _boostTMin;
            set
            {
                if (_boostTMin != value)
                {
                    _boostTMin = value;
                    _notifyPropertyChange("BoostT_Min");
                }
            }
        }

        public double BoostT_Resolution
        {
            get => _boostTResolution;
            set
            {
                if (_boostTResolution != value)
                {
                    _boostTResolution = value;
                    _notifyPropertyChange("BoostT_Resolution");
                }
            }
        }

        public double BoostT
        {
            get => _boostT;
            set
            {
                if (_boostT != value)
                {
                    _boostT = value;
                    _notifyPropertyChange("BoostT");
                }
            }
        }

        public double BoostB_Max
        {
            get => _boostBMax;
            set
            {
                if (_boostBMax != value)
                {
                    _boostBMax = value;
                    _notifyPropertyChange("BoostB_Max");
                }
            }
        }

        public double BoostB_Min
        {
            get => _boostBMin;
            set
            {
                if (_boostBMin != value)
                {
                    _boostBMin = value;
                    _notifyPropertyChange("BoostB_Min");
                }
            }
        }

        public double BoostB_Resolution
        {
            get => _boostBResolution;
            set
            {
                if (_boostBResolution != value)
                {
                    _boostBResolution = value;
                    _notifyPropertyChange("BoostB_Resolution");
                }
            }
        }

        public double BoostB
        {
            get => _boostB;
            set
            {
                if (_boostB != value)
                {
                    _boostB = value;
                    _notifyPropertyChange("BoostB");
                }
            }
        }

        public double Boost
        {
            get => _boost;
            set
            {
                if (_boost != value)
                {
                    _boost = value;
                    _notifyPropertyChange("Boost");
                }
            }
        }

        public double Boost_Min
        {
            get => _boostMin;
            set
            {
                if (_boostMin != value)
                {
                    _boostMin = value;
                    _notifyPropertyChange("Boost_Min");
                }
            }
        }

        public double Boost_Max
        {
            get => _boostMax;
            set
            {
                if (_boostMax != value)
                {
                    _boostMax = value;
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }

        public double Boost_Resolution
        {
            get => _boostResolution;
            set
            {
                _boostResolution = value;
                _notifyPropertyChange("Boost_Resolution");
            }
        }

        /// <summary>
        /// Gain follows the same unclamped pattern. Gain_Resolution always notifies.
        /// </summary>
        public double Gain
        {
            get => _gain;
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }

        public double Gain_Max
        {
            get => _gainMax;
            set
            {
                if (_gainMax != value)
                {
                    _gainMax = value;
                    _notifyPropertyChange("Gain_Max");
                }
            }
        }

        public double Gain_Min
        {
            get => _gainMin;
            set
            {
                if (_gainMin != value)
                {
                    _gainMin = value;
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }

        public double Gain_Resolution
        {
            get => _gainResolution;
            set
            {
                _gainResolution = value;
                _notifyPropertyChange("Gain_Resolution");
            }
        }

        /// <summary>
        /// Whether the Q control or the bandwidth control shows is decided by the
        /// GeneralFilterTypeSelected setter, not by this value.
        /// </summary>
        public double Q
        {
            get => _q;
            set
            {
                if (_q != value)
                {
                    _q = value;
                    _notifyPropertyChange("Q");
                }
            }
        }

        public double Q_Min
        {
            get => _qMin;
            set
            {
                if (_qMin != value)
                {
                    _qMin = value;
                    _notifyPropertyChange("Q_Min");
                }
            }
        }

        public double Q_Max
        {
            get => _qMax;
            set
            {
                if (_qMax != value)
                {
                    _qMax = value;
                    _notifyPropertyChange("Q_Max");
                }
            }
        }

        public double Q_Resolution
        {
            get => _qResolution;
            set
            {
                _qResolution = value;
                _notifyPropertyChange("Q_Resolution");
            }
        }

        /// <summary>
        /// Ripple and its range are stored without validation, so Ripple_Min can exceed Ripple_Max
        /// if callers set them that way.
        /// </summary>
        public double Ripple
        {
            get => _ripple;
            set
            {
                if (_ripple != value)
                {
                    _ripple = value;
                    _notifyPropertyChange("Ripple");
                }
            }
        }

        public double Ripple_Min
        {
            get => _rippleMin;
            set
            {
                if (_rippleMin != value)
                {
                    _rippleMin = value;
                    _notifyPropertyChange("Ripple_Min");
                }
            }
        }

        public double Ripple_Max
        {
            get => _rippleMax;
            set
            {
                if (_rippleMax != value)
                {
                    _rippleMax = value;
                    _notifyPropertyChange("Ripple_Max");
                }
            }
        }

        public double Ripple_Resolution
        {
            get => _rippleResolution;
            set
            {
                _rippleResolution = value;
                _notifyPropertyChange("Ripple_Resolution");
            }
        }

        /// <summary>
        /// Slope follows the same unclamped value, range and step pattern.
        /// </summary>
        public double Slope
        {
            get => _slope;
            set
            {
                if (_slope != value)
                {
                    _slope = value;
                    _notifyPropertyChange("Slope");
                }
            }
        }

        public double Slope_Min
        {
            get => _slopeMin;
            set
            {
                if (_slopeMin != value)
                {
                    _slopeMin = value;
                    _notifyPropertyChange("Slope_Min");
                }
            }
        }

        public double Slope_Max
        {
            get => _slopeMax;
            set
            {
                if (_slopeMax != value)
                {
                    _slopeMax = value;
                    _notifyPropertyChange("Slope_Max");
                }
            }
        }

        public double Slope_Resolution
        {
            get => _slopeResolution;
            set
            {
                _slopeResolution = value;
                _notifyPropertyChange("Slope_Resolution");
            }
        }

        /// <summary>
        /// Bandwidth is stored independently of Q. The GeneralFilterTypeSelected setter only
        /// switches which of the two controls is visible.
        /// </summary>
        public double Bandwidth
        {
            get => _bandwidth;
            set
            {
                if (_bandwidth != value)
                {
                    _bandwidth = value;
                    _notifyPropertyChange("Bandwidth");
                }
            }
        }

        public double Bandwidth_Min
        {
            get => _bandwidthMin;
            set
            {
                if (_bandwidthMin != value)
                {
                    _bandwidthMin = value;
                    _notifyPropertyChange("Bandwidth_Min");
                }
            }
        }

        public double Bandwidth_Max
        {
            get => _bandwidthMax;
            set
            {
                if (_bandwidthMax != value)
                {
                    _bandwidthMax = value;
                    _notifyPropertyChange("Bandwidth_Max");
                }
            }
        }

        public double Bandwidth_Resolution
        {
            get => _bandwidthResolution;
            set
            {
                _bandwidthResolution = value;
                _notifyPropertyChange("Bandwidth_Resolution");
            }
        }

        /// <summary>
        /// Starts at Visible, the default Visibility value, so both the bandwidth and the Q
        /// controls are visible until a general sub-type is first set.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get => _bandWidthVisibility;
            set
            {
                _bandWidthVisibility = value;
                _notifyPropertyChange("BandWidthVisibility");
            }
        }

        public Visibility QFactorVisibility
        {
            get => _qFactorVisibility;
            set
            {
                _qFactorVisibility = value;
                _notifyPropertyChange("QFactorVisibility");
            }
        }

        /// <summary>
        /// Starts empty and receives Bandwidth or Q Factor only from the GeneralFilterTypeSelected
        /// setter.
        /// </summary>
        public string QLabelContent
        {
            get => _qLabelContent;
            set
            {
                _qLabelContent = value;
                _notifyPropertyChange("QLabelContent");
            }
        }

        /// <summary>
        /// This method sets the appropriate image for the generic filter type.
        /// </summary>
        public System.Windows.Controls.Image GetFilterImageUrlForFilterType(GeneralEqSlewControlModel stageToUpdate)
        {
            // Works from stageToUpdate.FilterType toward the UI. Each branch sets the stage's
            // FilterTypeText, which also recomputes that stage's frequency visibility, then its
            // button image, and for grouped types its sub-type selection.
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Peaking)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                SetFilterImageForPeakingFilter(stageToUpdate);
                // The event fires on this instance and carries this instance's FilterTypeText, not
                // the stage's, so the two agree only when stageToUpdate is this.
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Parametric)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                SetFilterImageForParametricFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // Setting ShelvingFilterTypeSelected on the stage runs its setter, which re-maps
            // stage.FilterType and raises the stage's own event. When stageToUpdate is this,
            // SubFilterTypeChanged therefore fires twice in this branch.
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Lowpass || stageToUpdate.FilterType == (int)EInstructionTypes.Highpass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                SetFilterImageForShelvingFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Lowpass)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Highpass)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
            }
            // The four first-order instruction types all fall under the General group. As with
            // shelving, the sub-type setter re-maps stage.FilterType, and the checks that follow
            // read the updated value.
            if (stageToUpdate.FilterType == (int)EInstructionTypes.HighPassFirstOrder || stageToUpdate.FilterType == (int)EInstructionTypes.LowpassFirstOrder ||
                stageToUpdate.FilterType == (int)EInstructionTypes.LowShelvingFirstOrder || stageToUpdate.FilterType == (int)EInstructionTypes.HighShelvingFirstOrder)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                SetFilterImageForGeneralFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EInstructionTypes.LowpassFirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.HighPassFirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.LowShelvingFirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.HighShelvingFirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
            }
            // The tests are separate ifs rather than else-ifs, and each re-reads stage.FilterType.
            // A sub-type setter that rewrites FilterType inside one branch can therefore let a
            // later branch match as well.
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Bessel2nd || stageToUpdate.FilterType == (int)EInstructionTypes.Bessel3rd)
            {
                // Updating to button type.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Bessel2nd)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Bessel3rd)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth2ndA || stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth3rdA)
            {
                // Updating to button type.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth2ndA)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth3rdA)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
            }
            // Single-level types set only the text and image, then raise the event with the text.
            // A FilterType value that matches no branch changes nothing and raises no event.
            if (stageToUpdate.FilterType == (int)EInstructionTypes.ToneControl)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                SetFilterImageForToneControlFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.IIRCoeff)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                SetFilterImageForIIRCoeffFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.FirstOrderFilter)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                SetFilterImageForFirstOrderFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Allpass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                SetFilterImageForAllPassFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Notch)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();                    
                SetFilterImageForNotchFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevLowpass || stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevHighpass)
            {
                // Updating to button type.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                SetFilterImageForChebychevFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevLowpass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevHighpass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
            }
            return null;
        }
        /// <summary>
        /// Each SetFilterImage method assigns a geometry from this model's own cache to the given
        /// stage, so the stage ends up referencing this model's Geometry object rather than a copy.
        /// </summary>
        public void SetFilterImageForPeakingFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _peakingGeometry;
        }

        public void SetFilterImageForParametricFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _parametricGeometry;
        }

        /// <summary>
        /// Chooses the image from stage.FilterType. Values matching none of the tests leave the
        /// stage's current image in place.
        /// </summary>
        public void SetFilterImageForButterworthFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Bessel2nd || stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth2ndA)
            {
                stageToUpdate.FilterButtonImage = _chebyshev4thOrderLowPassGeometry;
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Bessel3rd)
            {
                stageToUpdate.FilterButtonImage = _chebyshev4thOrderLowPassGeometry;
            }
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Butterworth3rdA)
            {
                stageToUpdate.FilterButtonImage = _bessel2ndOrderGeometry;
            }
        }

        public void SetFilterImageForToneControlFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _toneGeometry;
        }

        public void SetFilterImageForNotchFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _notchGeometry;
        }

        public void SetFilterImageForAllPassFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _allPassGeometry;
        }

        public void SetFilterImageForFirstOrderFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _firstOrderGeometry;
        }

        public void SetFilterImageForIIRCoeffFilter(GeneralEqSlewControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _iirCoeffGeometry;
        }

        /// <summary>
        /// Only the Highpass and Lowpass instruction types change the image; any other value keeps
        /// the existing one.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(GeneralEqSlewControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EInstructionTypes.Highpass)
            {
                stageToUpdate.FilterButtonImage = _highPassGeometry;
            }

            if (stageToUpdate.FilterType == (int)EInstructionTypes.Lowpass)
            {
                stageToUpdate.FilterButtonImage = _lowPassGeometry;
            }
        }

        /// <summary>
        /// Only the two Chebyshev instruction types change the image; any other value keeps the
        /// existing one.
        /// </summary>
        public void SetFilterImageForChebychevFilterType(GeneralEqSlewControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevLowpass)
            {
                stageToUpdate.FilterButtonImage = _chebyshev2ndOrderLowPassGeometry;
            }

            if (stageToUpdate.FilterType == (int)EInstructionTypes.ChebyshevHighpass)
            {
                stageToUpdate.FilterButtonImage = _chebyshev4thOrderLowPassGeometry;
            }
        }

        /// <summary>
        /// Each of the four first-order instruction types picks a cached geometry; any other value
        /// keeps the current image.
        /// </summary>
        public void SetFilterImageForGeneralFilterType(GeneralEqSlewControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EInstructionTypes.LowpassFirstOrder)
            {
                stageToUpdate.FilterButtonImage = _chebyshev2ndOrderLowPassGeometry;
            }

            if (stageToUpdate.FilterType == (int)EInstructionTypes.HighPassFirstOrder)
            {
                stageToUpdate.FilterButtonImage = _chebyshev4thOrderLowPassGeometry;
            }

            if (stageToUpdate.FilterType == (int)EInstructionTypes.LowShelvingFirstOrder)
            {
                stageToUpdate.FilterButtonImage = _parametricGeometry;
            }

            if (stageToUpdate.FilterType == (int)EInstructionTypes.HighShelvingFirstOrder)
            {
                stageToUpdate.FilterButtonImage = _bessel2ndOrderGeometry;
            }
        }
         
        /// <summary>
        /// Parses each path-markup string from ResourceStrings into a Geometry once per model.
        /// Malformed markup makes Geometry.Parse throw, which fails the constructor.
        /// </summary>
        private void LoadFilterGeometries()
        {
            _highPassGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.HighPassFilter);
            _lowPassGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.LowPassFilter);
            _parametricGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.ParamFilter);
            _peakingGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.ParamFilter);
            _iirCoeffGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.FilterIIRCL);
            _notchGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.FilterNotch);
            _allPassGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.AllPassFilter);
            _bessel2ndOrderGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.Bessel2ndOrderFilter);
            _chebyshev2ndOrderLowPassGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.Chebyshev2ndOrderLowPassFilter);
            _chebyshev4thOrderLowPassGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.Chebyshev4ndOrderLowPassFilter);
            _toneGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.FilterTone);
            _firstOrderGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.FirstOrderFilter);
            _enableFilterGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.EnableFilter);
            _bypassFilterGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.BypassFilter);
            _notInvertGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.NotInvert);
            _invertGeometry = System.Windows.Media.Geometry.Parse(ResourceStrings.Invert);
        }


        /// <summary>
        /// A chain of ifs where the first match wins, so when a name appears in more than one test,
        /// the earlier one decides. Names that no test covers, such as the group names, return
        /// null.
        /// </summary>
        private Geometry GetFilterImageUrlForControlTypeText(string filterTypeText)
        {
            if (filterTypeText == EFilterTypes.HighShelf.ToString())
            {
                return _highPassGeometry;
            }

            if (filterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _lowPassGeometry;
            }

            if (filterTypeText == EFilterTypes.Parametric.ToString() || filterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _parametricGeometry;
            }

            if (filterTypeText == EFilterTypes.Peaking.ToString())
            {
                return _peakingGeometry;
            }

            if (filterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return _iirCoeffGeometry;
            }

            if (filterTypeText == EFilterTypes.Notch.ToString())
            {
                return _notchGeometry;
            }

            if (filterTypeText == EFilterTypes.AllPass.ToString())
            {
                return _allPassGeometry;
            }

            if (filterTypeText == EFilterTypes.HighShelf.ToString())
            {
               return _bessel2ndOrderGeometry;
            }

            if (filterTypeText == EFilterTypes.GeneralLowPass.ToString() || filterTypeText == EFilterTypes.ButterworthLowPass.ToString()
                 || filterTypeText == EFilterTypes.BesselLowPass.ToString() || filterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _chebyshev2ndOrderLowPassGeometry;
            }

            if (filterTypeText == EFilterTypes.GeneralHighPass.ToString() || filterTypeText == EFilterTypes.ButterworthLowPass.ToString()
                || filterTypeText == EFilterTypes.BesselLowPass.ToString() || filterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                return _chebyshev4thOrderLowPassGeometry;
            }

            if (filterTypeText == EFilterTypes.ToneControl.ToString())
            {
                return _toneGeometry;
            }

            // Compares against the EGeneralSecondOrderFilterTypes name, because FilterTypeText can
            // be filled from that enum's list.
            if (filterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                return _firstOrderGeometry;
            }

            // SetFilterTypeFromFilterTypeText treats this null as a group name that needs a
            // sub-type.
            return null;
        }

        /// <summary>
        /// Resets to the base state first (first frequency shown, second collapsed) and then
        /// applies overrides. Examples: Peaking keeps the base state, ToneControl shows both
        /// controls, and IIRCoefficient collapses both.
        /// </summary>
        private void UpdateFrequencyVisibilityBasedOnFilterType()
        {
            FrequencyVisibility = Visibility.Visible;
            Frequency2Visibility = Visibility.Collapsed;

            if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString()
                || FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
            {
                Frequency2Visibility = Visibility.Visible;
            }

            if (FilterTypeText== EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())            
            {
                FrequencyVisibility = Visibility.Collapsed;
                Frequency2Visibility = Visibility.Collapsed;
            }                
        }

        /// <summary>
        /// Sets the Filter Type for the main filter types, First Row filter types, and Notify.
        /// </summary>
        private void SetFilterTypeFromMainFilterType()
        {
            // An else-if chain over the single-level names. Text matching none of them leaves
            // FilterType unchanged.
            if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                FilterType = (int)EInstructionTypes.IIRCoeff;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                FilterType = (int)EInstructionTypes.ToneControl;
            }
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString() || FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                FilterType = (int)EInstructionTypes.FirstOrderFilter;
            }
            else if (FilterTypeText == EFilterTypes.Peaking.ToString())
            {
                FilterType = (int)EInstructionTypes.Peaking;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                FilterType = (int)EInstructionTypes.Parametric;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                FilterType = (int)EInstructionTypes.Allpass;
            }
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
            {
                FilterType = (int)EInstructionTypes.Notch;
            }

            // Raised whether or not a branch matched, with the current FilterTypeText as the name.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
        }

        /// <summary>
        /// Sets the Filter Type From Shelving filter Type. The filter Types are shelvinghighpass, shelvinglowpass.
        /// Set Filter type accordingly and Notify.
        /// </summary>
        private void SetFilterTypeFromShelvingType()
        {
            // Maps LowShelf to Lowpass and HighShelf to Highpass. For example, selecting HighShelf
            // sets FilterType to the Highpass value cast to int.
            if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
            {
                FilterType = (int)EInstructionTypes.Lowpass;
            }

            if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
            {
                FilterType = (int)EInstructionTypes.Highpass;
            }

            // Raised even when no test matched, such as for the initial empty selection, in which
            // case FilterType keeps its previous value.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets the Filter Type From General filter Type. The filter Types are first order lowpass, highpass, low shelf and high shelf.
        /// Set Filter type accordingly and Notify.
        /// </summary>
        private void SetFilterTypeFromGenericType()
        {
            // The tests are separate ifs, so when several match, the last assignment wins. An
            // empty or unrecognized selection leaves FilterType unchanged.
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.LowpassFirstOrder;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
            {
                FilterType = (int)EInstructionTypes.HighPassFirstOrder;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.LowShelvingFirstOrder;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.HighShelvingFirstOrder;
            }
            // Raised with the selected general sub-type name even when nothing matched.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets the Filter Type From Butterworth filter Type. The filter Types are Butterworth2ndLowPass, Butterworth3rdLowPass.
        /// Set Filter type accordingly and Notify.
        /// </summary>
        private void SetFilterTypeFromButterworthType()
        {
            // As in the other sub-type methods, separate ifs mean the last matching assignment
            // stays, and an empty selection changes nothing.
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.Butterworth3rdA;
            }
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.Butterworth2ndA;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets the Filter Type From Bessel filter Type. The filter Types are Bessel2ndOrder, Bessel3rdOrder.
        /// Set Filter type accordingly and Notify.
        /// </summary>
        private void SetFilterTypeFromBesselType()
        {
            // The tests compare against EButterworthFilterType names, the same enum that
            // BesselFilterSubTypes is built from.
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.Bessel3rd;
            }
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.Bessel2nd;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets the Filter Type From Chebychev filter Type. The filter Types are ChyshevLowPass, ChyshevHighPass.
        /// Set Filter type accordingly and Notify.
        /// </summary>
        private void SetFilterTypeFromChebychevType()
        {
            // The last matching if decides FilterType. The event at the end is raised in every
            // case.
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.ChebyshevHighpass;
            }
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                FilterType = (int)EInstructionTypes.ChebyshevLowpass;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
        }

        /// <summary>
        /// All sub-type selections start empty, so every sub-type mapping matches nothing until a
        /// selection is set.
        /// </summary>
        private string _shelvingFilterTypeSelected = string.Empty;
        private string _generalFilterTypeSelected = string.Empty;
        private string _butterworthFilterTypeSelected = string.Empty;
        private string _besselFilterTypeSelected = string.Empty;
        private string _chebyshevFilterTypeSelected = string.Empty;

        private bool _secondFilterActive;
        private bool _firstFilterActive;
        private EFirstOrderFilterType _filter2FirstOrderType;
        private EFirstOrderFilterType _filter1FirstOrderType;
        private bool _lockFrequency;
        private bool _phase;
        private bool _frequencyEnabled;
        private double _gain;
        private double _rippleResolution;
        private double _qResolution;
        private double _gainResolution;
        private double _boostResolution;
        private double _frequencyResolution;
        private double _frequency2Resolution;
        private double _boostT;
        private double _boostTMin;
        private double _boostTMax;
        private double _boostTResolution;
        private double _boostB;
        private double _boostBMin;
        private double _boostBMax;
        private double _boostBResolution;
        private double _filter1GainResolution;
        private double _filter1Gain;
        private double _filter1GainMin;
        private double _filter1GainMax;
        private double _filter2GainResolution;
        private double _filter2Gain;
        private double _filter2GainMin;
        private double _filter2GainMax;
        private double _slope;
        private double _slopeMin;
        private double _slopeMax;
        private double _slopeResolution;
        private double _bandwidth;
        private double _bandwidthMin;
        private double _bandwidthMax;
        private double _bandwidthResolution;
        /// <summary>
        /// The only coefficient with a non-zero start value.
        /// </summary>
        private double _b0 = 1;
        private double _b1;
        private double _b2;
        private double _a1;
        private double _a2;
        private System.Windows.Visibility _frequencyVisibility;
        /// <summary>
        /// Starts Collapsed while _frequencyVisibility defaults to Visible, which matches the base
        /// state UpdateFrequencyVisibilityBasedOnFilterType applies.
        /// </summary>
        private System.Windows.Visibility _frequency2Visibility = System.Windows.Visibility.Collapsed;
        private double _boost;
        private double _boostMin;
        private double _boostMax;
        private double _frequency;
        private double _frequencyMin;
        private double _frequencyMax;
        private double _frequency2;
        private double _frequency2Min;
        private double _frequency2Max;
        private double _ripple;
        private double _rippleMin;
        private double _rippleMax;
        private double _q;
        private double _qMin;
        private double _qMax;
        private double _gainMin;
        private double _gainMax;
        private string _qLabelContent = string.Empty;
        private System.Windows.Visibility _qFactorVisibility;
        private System.Windows.Visibility _bandWidthVisibility;
        /// <summary>
        /// One lock object per list, each passed to EnableCollectionSynchronization in the
        /// constructor together with its list.
        /// </summary>
        private readonly object _filterTypesLock = new object();
        private readonly object _shelvingFilterSubTypesLock = new object();
        private readonly object _generalFilterSubTypesLock = new object();
        private readonly object _butterworthFilterSubTypesLock = new object();
        private readonly object _chebyshevFilterSubTypesLock = new object();
        private readonly object _butterFilterSubTypesLock = new object();
        private readonly object _besselFilterSubTypesLock = new object();
        /// <summary>
        /// The only slew-related field with a non-zero start value.
        /// </summary>
        private double _slewResolution = 1E-4;
        private double _slewMax;
        private double _slewMin;
        private double _slew;
        /// <summary>
        /// A cache filled by LoadFilterGeometries in the constructor and handed out by reference
        /// through the SetFilterImage methods and the lookup.
        /// </summary>
        private Geometry _highPassGeometry;
        private Geometry _lowPassGeometry;
        private Geometry _parametricGeometry;
        private Geometry _peakingGeometry;
        private Geometry _iirCoeffGeometry;
        private Geometry _notchGeometry;
        private Geometry _allPassGeometry;
        private Geometry _bessel2ndOrderGeometry;
        private Geometry _chebyshev2ndOrderLowPassGeometry;
        private Geometry _chebyshev4thOrderLowPassGeometry;
        private Geometry _toneGeometry;
        private Geometry _firstOrderGeometry;
        private Geometry _enableFilterGeometry;
        private Geometry _bypassFilterGeometry;
        private Geometry _notInvertGeometry;
        private Geometry _invertGeometry;
        private double _customSlew;
        private System.Windows.Visibility _swSlewVisibility;
        private System.Windows.Visibility _hwSlewVisibility = Visibility.Hidden;

        /// <summary>
        /// A field initializer, so it is assigned before the constructor body runs. The
        /// EnabledOrBypassed and Phase setters index it by icon key.
        /// </summary>
        public ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;
        /// <summary>
        /// Field initializers, including iconResource and the lock objects, run before this body.
        /// </summary>
        public GeneralEqSlewControlModel()
        {
            // Must run first, because every image method reads the geometry fields, and they are
            // null until this call.
            this.LoadFilterGeometries();
            // Registers a list with its lock so that WPF's binding system takes that lock when it
            // reads the collection from another thread.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(FilterTypes, this._filterTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, this._shelvingFilterSubTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, this._generalFilterSubTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ButterworthFilterSubTypes, this._butterworthFilterSubTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, this._chebyshevFilterSubTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, this._butterFilterSubTypesLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, this._besselFilterSubTypesLock);
        }

        /// <summary>
        /// Uses this model's geometry cache with the other stage's FilterTypeText. It returns null
        /// for group names and unrecognized text, just like the private lookup.
        /// </summary>
        public Geometry GetFilterImageUrlForControlModel(GeneralEqSlewControlModel stageItem)
        {
            return GetFilterImageUrlForControlTypeText(stageItem.FilterTypeText);
        }
        #endregion
    }
}
