/*
 * Holds the editable state of one equalizer filter stage for WPF data binding. That state covers
 * the filter type, the per-group sub-type choices, parameter values with their Min, Max and
 * Resolution limits, raw coefficients, the enable and phase flags, and the vector icons drawn for
 * each type. The backing-field setters raise PropertyChanged through _notifyPropertyChange so
 * bound controls refresh. The type is kept in three linked forms: the integer FilterType (an
 * EFilterTypes value), the text FilterTypeText, and a sub-selection string per group such as
 * ShelvingFilterTypeSelected. The On...Changed handlers derive FilterType from the texts, and
 * GetFilterImageUrlForFilterType goes the other way, from FilterType to texts and icon, while
 * SubFilterTypeChanged tells outside code that the type changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals
{
    /// <summary>
    /// Each instance stands for one stage. Several helper methods take a stageToUpdate argument and
    /// write texts or icons onto that model while reading geometries from the instance they are
    /// called on, so one model can update another.
    /// </summary>
    public class GeneralEqBlendExtControlModel : INotifyPropertyChanged
    {
        #region Fields
        public string StageNamePrefix { get; set; }
        public string ControltoGroup { get; set; }

        /// <summary>
        /// Raised with a null sender and a FilterTypeEventArgs built from a type or sub-type string
        /// plus this model. The six On...Changed handlers and GetFilterImageUrlForFilterType raise
        /// it after updating the type state.
        /// </summary>
        public event EventHandler SubFilterTypeChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Left at the enum default, Visibility.Visible, so the first frequency control shows until
        /// UpdateFrequencyVisibility runs; the second is set to Hidden in the constructor.
        /// </summary>
        private Visibility _frequency_Visibility;
        private Visibility _frequency2_Visibility;
        private string _enabledOrBypassedText;
        private string _phaseText;
        private string _shelvingFilterTypeSelected;
        private string _generalFilterTypeSelected;
        private string _butterworthFilterTypeSelected;
        private string _besselFilterTypeSelected;
        private string _chebyshevFilterTypeSelected;
        private string _filterTypeText;
        /// <summary>
        /// Coefficient values that the view edits directly; the constructor starts B0 at 1 and
        /// leaves B1, B2, A1 and A2 at 0.
        /// </summary>
        private double _b0;
        private double _b1;
        private double _b2;
        private double _a1;
        private double _a2;
        /// <summary>
        /// Each adjustable parameter has a value field plus Min, Max and Resolution fields that the
        /// view binds as limits. The setters store values as given and never clamp them to Min or
        /// Max, so any range check has to happen in the view or the caller.
        /// </summary>
        private double _boost;
        private double _boostMin;
        private double _boostMax;
        private double _boostResolution;
        private double _frequency;
        private double _frequencyMin;
        private double _frequencyMax;
        private double _frequencyResolution;
        private double _frequency2;
        private double _frequency2Min;
        private double _frequency2Max;
        private double _frequency2Resolution;
        private double _ripple;
        private double _rippleMin;
        private double _rippleMax;
        private double _rippleResolution;
        private double _q;
        private double _qMin;
        private double _qMax;
        private double _qResolution;
        private double _gain;
        private double _gainMin;
        private double _gainMax;
        private double _gainResolution;
        private double _boostT;
        private double _boostTMin;
        private double _boostTMax;
        private double _boostTResolution;
        private double _boostB;
        private double _boostBMin;
        private double _boostBMax;
        private double _boostBResolution;
        private double _filter1Gain;
        private double _filter1GainMin;
        private double _filter1GainMax;
        private double _filter1GainResolution;
        private double _filter2Gain;
        private double _filter2GainMin;
        private double _filter2GainMax;
        private double _filter2GainResolution;
        private double _slope;
        private double _slopeMin;
        private double _slopeMax;
        private double _slopeResolution;
        private double _bandwidth;
        private double _bandwidthMin;
        private double _bandwidthMax;
        private double _bandwidthResolution;
        private bool _secondFilterActive;
        private bool _firstFilterActive;
        private EFirstOrderFilterType _filter2FirstOrderType;
        private EFirstOrderFilterType _filter1FirstOrderType;
        private Geometry _filterButtonImage;
        private Geometry _filterEnabledImage;
        private Geometry _filterBypassedImage;
        /// <summary>
        /// Holds an EFilterTypes value as an int. It is compared against (int)EFilterTypes casts
        /// throughout and starts at 0, whichever member that is.
        /// </summary>
        private int _filterType;
        private bool _enabledOrBypassed;
        private bool _phase;
        /// <summary>
        /// The label text and the two visibilities below are switched together by
        /// GeneralFilterTypeSelected. Both visibilities start at Visible, the enum default, and the
        /// label starts empty until that setter runs.
        /// </summary>
        private string _qLabelContent;
        private Visibility _qFactorVisibility;
        private Visibility _bandWidthVisibility;
        /// <summary>
        /// One lock per sub-type list, each handed to
        /// BindingOperations.EnableCollectionSynchronization in the constructor. They are readonly,
        /// so the object registered there stays the same for the life of the model.
        /// </summary>
        private readonly object _filterTypesLock;
        private readonly object _shelvingFilterSubTypesLock;
        private readonly object _generalFilterSubTypesLock;
        private readonly object _chebyshevFilterSubTypesLock;
        private readonly object _butterFilterSubTypesLock;
        private readonly object _besselFilterSubTypesLock;
        /// <summary>
        /// Icon geometries parsed once in InitialiseVectorGraphics and only read afterwards. The
        /// image lookup and the SetFilterImageFor methods hand out these same instances, not new
        /// copies.
        /// </summary>
        private Geometry _shelvingHighImage;
        private Geometry _shelvingLowImage;
        private Geometry _parametricFilterImage;
        private Geometry _peakingFilterImage;
        private Geometry _generalIIRFilterImage;
        private Geometry _steepNotchFilterImage;
        private Geometry _allPassFilterImage;
        private Geometry _secondOrderLowPassImage;
        private Geometry _lowPassFilterImage;
        private Geometry _highPassFilterImage;
        private Geometry _toneControlFilterImage;
        private Geometry _firstOrderFilterImage;
        private Geometry _notchFilterImage;
        private Geometry _parametricBandImage;
        private Geometry _chebychevLPImage;
        private Geometry _chebychevHPImage;
        /// <summary>
        /// Compared by reference in the PhaseFill setter.
        /// </summary>
        private Brush _phaseFill;
        private string _filterTypeToolTip;
        /// <summary>
        /// Resource dictionary that EnabledOrBypassed and Phase read Path resources from by key; it
        /// must be assigned before either setter runs.
        /// </summary>
        public ResourceDictionary iconResource;

        #endregion

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached. WPF matches
        /// the string against bound property names, so it must equal the property name exactly for
        /// a binding to refresh.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Constructors
        /// <summary>
        /// Sets starting values and ranges, loads the icon resources and geometries, then registers
        /// each sub-type list for cross-thread binding. Fields not assigned here keep language
        /// defaults, so any Min or Resolution not listed is 0. For example, Frequency starts at 10
        /// with range 0 to 9000 and resolution 0.
        /// </summary>
        public GeneralEqBlendExtControlModel()
        {
            // Only the second frequency starts Hidden; UpdateFrequencyVisibility shows it later
            // for the FirstOrder and ToneControl texts.
            _frequency2_Visibility = Visibility.Hidden;
            _enabledOrBypassedText = string.Empty;
            _shelvingFilterTypeSelected = string.Empty;
            _generalFilterTypeSelected = string.Empty;
            _butterworthFilterTypeSelected = string.Empty;
            _besselFilterTypeSelected = string.Empty;
            _chebyshevFilterTypeSelected = string.Empty;
            _filterTypeText = string.Empty;
            _phaseText = string.Empty;
            _b0 = 1.0;
            _boostMin = -5.0;
            _boostMax = 5.0;
            _frequency = 10.0;
            _frequencyMax = 9000.0;
            _frequency2 = 10.0;
            _frequency2Max = 9000.0;
            _rippleMax = 9000.0;
            _qMax = 100.0;
            _gainMax = 100.0;
            // Assigned to the field rather than the property, so EnabledOrBypassedText stays empty
            // and FilterEnabledImage stays null until EnabledOrBypassed is set through its setter.
            // Phase works the same way: PhaseText stays empty and FilterBypassedImage and
            // PhaseFill stay null until the Phase setter runs.
            _enabledOrBypassed = true;
            // BoostT and BoostB are the only parameters given a non-zero default resolution here,
            // 0.5; BoostT spans -100 to 100 and BoostB spans -5 to 5.
            _boostTMin = -100.0;
            _boostTMax = 100.0;
            _boostTResolution = 0.5;
            _boostBMin = -5.0;
            _boostBMax = 5.0;
            _boostBResolution = 0.5;
            // Both filter gains start at 10 inside a range of -100 to 100, with resolution 0.
            _filter1Gain = 10.0;
            _filter1GainMin = -100.0;
            _filter1GainMax = 100.0;
            _filter2Gain = 10.0;
            _filter2GainMin = -100.0;
            _filter2GainMax = 100.0;
            _slopeMin = -100.0;
            _slopeMax = 100.0;
            _bandwidth = 10.0;
            _bandwidthMax = 9000.0;
            _qLabelContent = string.Empty;
            _filterTypesLock = new object();
            _shelvingFilterSubTypesLock = new object();
            _generalFilterSubTypesLock = new object();
            _chebyshevFilterSubTypesLock = new object();
            _butterFilterSubTypesLock = new object();
            _besselFilterSubTypesLock = new object();
            // Loaded before the icon geometries and before any setter that indexes it.
            iconResource = DictionaryExtensions.ResCommonDictionary;

            // Must run before anything asks for an icon, since GetFilterImageForFilterTypeText and
            // the SetFilterImageFor methods return or assign the fields it fills.
            InitialiseVectorGraphics();

            // Registers each sub-type list with its own lock, so the WPF binding engine takes that
            // lock before it touches the collection from a thread other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(FilterTypes, _filterTypesLock);
            BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, _shelvingFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, _generalFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, _chebyshevFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, _butterFilterSubTypesLock);
            BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, _besselFilterSubTypesLock);

        }
        #endregion

        /// <summary>
        /// Names of EGeneralSecondOrderFilterTypes with General taken out, built afresh on each
        /// read in the enum's value order. For example, names Peaking, General, Shelving would come
        /// back as Peaking, Shelving.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {
                List<string> list = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();

                // List.Remove drops the first matching name and returns false rather than throwing
                // when the name is absent, so the list is left whole if General is missing.
                list.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                return list;
            }
        }

        /// <summary>
        /// Every name of EShelvingFilterType in value order. OnShelvingFilterTypeChanged compares a
        /// selection against LowShelf and HighShelf, so only those two names change FilterType.
        /// </summary>
        public static List<string> ShelvingFilterSubTypes
        {
            get { return Enum.GetNames(typeof(EShelvingFilterType)).ToList(); }
        }
        /// <summary>
        /// Names of EGeneralFilterType offered for the general group; GeneralFilterTypeSelected
        /// receives one of them.
        /// </summary>
        public static List<string> GeneralFilterSubTypes
        {
            get { return Enum.GetNames(typeof(EGeneralFilterType)).ToList(); }
        }
        /// <summary>
        /// An instance property rather than a static one, built from the Bessel members of
        /// EButterworthFilterType, so it always lists exactly two names with low pass first.
        /// </summary>
        public List<string> BesselFilterSubTypes
        {
            get { return new List<string>() { EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselHighPass.ToString() }; }
        }
        /// <summary>
        /// Same two-entry shape as BesselFilterSubTypes, but with the Butterworth members.
        /// </summary>
        public List<string> ButterFilterSubTypes
        {
            get { return new List<string>() { EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthHighPass.ToString() }; }
        }
        /// <summary>
        /// Every name of EChebyshevFilterType; OnChebyshevFilterTypeChanged reacts only to
        /// ChebyshevHighPass and ChebyshevLowPass.
        /// </summary>
        public static List<string> ChebyshevFilterSubTypes
        {
            get { return Enum.GetNames(typeof(EChebyshevFilterType)).ToList(); }
        }


        /// <summary>
        /// Maps list position to EFilterTypes name and is rebuilt on each read. Keys are positions
        /// in Enum.GetNames, which sorts by value, so a key equals the member's numeric value only
        /// when the values run 0, 1, 2 and so on without gaps. FilterType is compared against those
        /// numeric values.
        /// </summary>
        public Dictionary<int, string> AllFilterTypesKVP
        {
            get
            {

                Dictionary<int, string> returnList = new Dictionary<int, string>();
                List<string> enumNames = Enum.GetNames(typeof(EFilterTypes)).ToList();
                for (int i = 0; i < enumNames.Count; i++)
                {
                    returnList.Add(i, enumNames.ElementAt(i));
                }
                return returnList;
            }
        }


        /// <summary>
        /// Icon shown on the type button. It raises PropertyChanged on every assignment, even when
        /// the same geometry is assigned again.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _filterButtonImage; }
            set
            {
                this._filterButtonImage = value;
                _notifyPropertyChange("FilterButtonImage");
            }
        }

        /// <summary>
        /// Keys are positions 0 to n-1 over FilterTypes. Because General was removed, each name
        /// after it gets a key one lower than its position in the enum; for example, Peaking,
        /// General, Shelving yields {0: Peaking, 1: Shelving}.
        /// </summary>
        public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> returnList = new Dictionary<int, string>();
                // Each loop step reads FilterTypes twice, and each read rebuilds the list from the
                // enum; the entries match across reads because the enum's names are fixed.
                for (int i = 0; i < FilterTypes.Count; i++)
                {
                    returnList.Add(i, FilterTypes.ElementAt(i));
                }
                return returnList;
            }
        }

        /// <summary>
        /// Integer form of an EFilterTypes value. The On...Changed handlers write it, and the
        /// SetFilterImageFor methods and GetFilterImageUrlForFilterType read it. The setter
        /// notifies on every write, then refreshes the tooltip.
        /// </summary>
        public int FilterType
        {
            get { return _filterType; }
            set
            {
                _filterType = value;
                _notifyPropertyChange("SetFilterType");
                // Casts the value to EFilterTypes and takes its name; an int with no matching
                // member converts to its digits, so 42 becomes "42".
                FilterTypeToolTip = Convert.ToString((EFilterTypes)_filterType);
            }
        }

        public string FilterTypeToolTip
        {
            get
            {
                return _filterTypeToolTip;
            }
            set
            {
                // Guarded, so assigning the same text again raises no notification; string !=
                // compares by value.
                if (value != _filterTypeToolTip)
                {
                    _filterTypeToolTip = value;
                    _notifyPropertyChange("FilterTypeToolTip");
                }
            }
        }

        /// <summary>
        /// A simple type name such as Peaking, or a group name such as Shelving. Setting it only
        /// notifies and recomputes frequency visibility. It does not change FilterType; that takes
        /// SetFilterTypeFromFilterTypeText or one of the sub-type setters.
        /// </summary>
        public string FilterTypeText
        {
            get { return _filterTypeText; }
            set
            {
                _filterTypeText = value;
                _notifyPropertyChange("FilterTypeText");
                UpdateFrequencyVisibility();


            }
        }
        /// <summary>
        /// Turns FilterTypeText into the integer FilterType. A text with its own icon counts as a
        /// simple type: the icon is shown and OnSimpleFilterTypeChanged maps the text directly.
        /// Otherwise the text names a group, and that group's handler derives FilterType from the
        /// group's current sub-selection; for example, text Shelving with
        /// ShelvingFilterTypeSelected LowShelf yields EFilterTypes.LowShelf.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText()
        {
            // A null result is what sends group names past the simple-type branch.
            Geometry theImage = GetFilterImageForFilterTypeText(FilterTypeText);

            if (theImage != null)
            {
                FilterButtonImage = theImage;
                OnSimpleFilterTypeChanged();
                return;
            }

            // Group branches leave FilterButtonImage unchanged, and each returns after its
            // handler, so at most one handler runs. A text matching nothing changes nothing and
            // raises no event.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                OnShelvingFilterTypeChanged();
                return;
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {

                OnGeneralFilterTypeChanged();
                return;
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                OnButterworthFilterTypeChanged();
                return;
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                OnBesselFilterTypeChanged();
                return;
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                OnChebyshevFilterTypeChanged();
            }



        }
        /// <summary>
        /// Stores the shelving choice, then maps it to FilterType and raises SubFilterTypeChanged
        /// even when the value has not changed.
        /// </summary>
        public string ShelvingFilterTypeSelected
        {
            get { return _shelvingFilterTypeSelected; }
            set
            {
                _shelvingFilterTypeSelected = value;
                _notifyPropertyChange("ShelvingFilterTypeSelected");
                OnShelvingFilterTypeChanged();
            }
        }

        /// <summary>
        /// Besides mapping the choice to FilterType, switches the Q row between a Q factor and a
        /// bandwidth presentation.
        /// </summary>
        public string GeneralFilterTypeSelected
        {
            get { return _generalFilterTypeSelected; }
            set
            {
                _generalFilterTypeSelected = value;
                _notifyPropertyChange("GeneralFilterTypeSelected");
                // The handler runs, and raises SubFilterTypeChanged, before the label and
                // visibilities below change, so subscribers still see the previous Q or bandwidth
                // presentation.
                OnGeneralFilterTypeChanged();
                // Compared ignoring case, whereas the handler's == checks are case-sensitive.
                // Equals is called on the stored value, so assigning null throws here after the
                // handler has already run.
                if (_generalFilterTypeSelected.Equals(EGeneralFilterType.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase)
                    || _generalFilterTypeSelected.Equals(EGeneralFilterType.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    // General high pass and low pass show the bandwidth control instead of Q;
                    // Collapsed gives up the layout space, unlike Hidden.
                    this.QLabelContent = "Bandwidth";
                    this.QFactorVisibility = Visibility.Collapsed;
                    this.BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    this.QLabelContent = "Q Factor";
                    this.QFactorVisibility = Visibility.Visible;
                    this.BandWidthVisibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Same pattern as ShelvingFilterTypeSelected: store, notify, then let the handler derive
        /// FilterType and raise SubFilterTypeChanged.
        /// </summary>
        public string ButterworthFilterTypeSelected
        {
            get { return _butterworthFilterTypeSelected; }
            set
            {
                _butterworthFilterTypeSelected = value;
                _notifyPropertyChange("ButterworthFilterTypeSelected");
                OnButterworthFilterTypeChanged();
            }
        }
        /// <summary>
        /// Expects one of the two names from BesselFilterSubTypes; any other string leaves
        /// FilterType as it was, but the event still fires.
        /// </summary>
        public string BesselFilterTypeSelected
        {
            get { return _besselFilterTypeSelected; }
            set
            {
                _besselFilterTypeSelected = value;
                _notifyPropertyChange("BesselFilterTypeSelected");
                OnBesselFilterTypeChanged();
            }
        }
        /// <summary>
        /// Expects ChebyshevLowPass or ChebyshevHighPass; any other string leaves FilterType as it
        /// was, but the event still fires.
        /// </summary>
        public string ChebyshevFilterTypeSelected
        {
            get { return _chebyshevFilterTypeSelected; }
            set
            {
                _chebyshevFilterTypeSelected = value;
                _notifyPropertyChange("ChebyshevFilterTypeSelected");
                OnChebyshevFilterTypeChanged();
            }
        }

        public string EnabledOrBypassedText
        {
            get { return _enabledOrBypassedText; }
            set
            {
                _enabledOrBypassedText = value;
                _notifyPropertyChange("EnabledOrBypassedText");
            }
        }

        public string PhaseText
        {
            get { return _phaseText; }
            set
            {
                _phaseText = value;
                _notifyPropertyChange("PhaseText");
            }
        }

        /// <summary>
        /// Writing this property also refreshes the status text and icon. True gives the text
        /// Enabled and the FilterOnImage path; false gives Bypassed and FilterOffImage36.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return _enabledOrBypassed; }
            set
            {
                _enabledOrBypassed = value;
                _notifyPropertyChange("EnabledOrBypassed");

                EnabledOrBypassedText = EnabledOrBypassed ? "Enabled" : "Bypassed";
                // Looks up a System.Windows.Shapes.Path resource and takes its Data geometry. If
                // the key is missing or the entry is not a Path, the as cast yields null and
                // reading Data throws NullReferenceException.
                FilterEnabledImage = _enabledOrBypassed ? (iconResource[@"FilterOnImage"] as System.Windows.Shapes.Path).Data : (iconResource[@"FilterOffImage36"] as System.Windows.Shapes.Path).Data;
            }
        }

        public Brush PhaseFill
        {
            get { return _phaseFill; }
            set
            {
                // Brush has no value equality, so this is a reference check; the Phase setter
                // converts a new brush on every write, so this check always passes for it and
                // notifies.
                if (value != this._phaseFill)
                {
                    this._phaseFill = value;
                    _notifyPropertyChange("PhaseFill");
                }
            }
        }

        /// <summary>
        /// The phase flag drives three outputs. True gives the text Inverted, the
        /// FilterInvertedImage icon and the first fill colour; false gives Normal,
        /// FilterNormalImage and the second colour. The icon goes into FilterBypassedImage, not
        /// FilterEnabledImage.
        /// </summary>
        public bool Phase
        {
            get { return _phase; }
            set
            {
                this._phase = value;
                _notifyPropertyChange("Phase");
                PhaseText = Phase ? "Inverted" : "Normal";
                FilterBypassedImage = Phase ? (iconResource[@"FilterInvertedImage"] as System.Windows.Shapes.Path).Data : (iconResource[@"FilterNormalImage"] as System.Windows.Shapes.Path).Data;
                // BrushConverter parses a hex colour string into a SolidColorBrush; a new
                // converter and a new brush are created on each write.
                PhaseFill = Phase ? (SolidColorBrush)new BrushConverter().ConvertFromString(@"#4D7392") : (SolidColorBrush)new BrushConverter().ConvertFromString(@"#333130");
            }
        }

        /// <summary>
        /// Set by the EnabledOrBypassed setter from the icon resources and null until then.
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get { return _filterEnabledImage; }
            set
            {
                this._filterEnabledImage = value;
                _notifyPropertyChange("FilterEnabledImage");
            }
        }

        /// <summary>
        /// Set by the Phase setter from the icon resources, despite its name, and null until then.
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get { return _filterBypassedImage; }
            set
            {
                this._filterBypassedImage = value;
                _notifyPropertyChange("FilterBypassedImage");
            }
        }

        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get { return _filter1FirstOrderType; }
            set
            {
                _filter1FirstOrderType = value;
                _notifyPropertyChange("Filter1FirstOrderType");
            }
        }
        /// <summary>
        /// Notifies only when the value actually changes; the gain, coefficient, frequency, value
        /// and range setters below use the same guard.
        /// </summary>
        public bool FirstFilterActive
        {
            get
            {
                return _firstFilterActive;
            }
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
            get
            {
                return _secondFilterActive;
            }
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
            get { return _filter2FirstOrderType; }
            set
            {
                _filter2FirstOrderType = value;
                _notifyPropertyChange("Filter2FirstOrderType");
            }
        }

        /// <summary>
        /// Starts at 10; like the other values, it is not clamped to Filter1Gain_Min and
        /// Filter1Gain_Max.
        /// </summary>
        public double Filter1Gain
        {
            get
            {
                return _filter1Gain;
            }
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
            get
            {
                return _filter1GainMax;
            }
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
            get
            {
                return _filter1GainMin;
            }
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
        /// Most resolution setters, this one included, have no equality guard and notify on every
        /// write; BoostT_Resolution and BoostB_Resolution are the guarded exceptions.
        /// </summary>
        public double Filter1Gain_Resolution
        {
            get
            {
                return _filter1GainResolution;
            }
            set
            {
                this._filter1GainResolution = value;
                _notifyPropertyChange("Filter1Gain_Resolution");
            }
        }

        public double Filter2Gain
        {
            get
            {
                return _filter2Gain;
            }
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
            get
            {
                return _filter2GainMax;
            }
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
            get
            {
                return _filter2GainMin;
            }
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
            get
            {
                return _filter2GainResolution;
            }
            set
            {
                this._filter2GainResolution = value;
                _notifyPropertyChange("Filter2Gain_Resolution");
            }
        }

        /// <summary>
        /// The coefficient properties only store and notify; nothing in this model recomputes them
        /// from Frequency, Q or Gain.
        /// </summary>
        public double A1
        {
            get { return _a1; }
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
            get { return _a2; }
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
            get { return _b0; }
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
            get { return _b1; }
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
            get { return _b2; }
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
        /// Rewritten by UpdateFrequencyVisibility whenever FilterTypeText is set, so a direct
        /// assignment lasts only until the next text change.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get { return _frequency_Visibility; }
            set
            {
                this._frequency_Visibility = value;
                _notifyPropertyChange("FrequencyVisibility");
            }
        }

        public Visibility Frequency2Visibility
        {
            get { return _frequency2_Visibility; }
            set
            {
                this._frequency2_Visibility = value;
                _notifyPropertyChange("Frequency2Visibility");
            }
        }

        /// <summary>
        /// Compared with !=, so assigning NaN always counts as a change and notifies.
        /// </summary>
        public double Frequency
        {
            get { return _frequency; }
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
            get { return _frequencyMin; }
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
            get { return _frequencyMax; }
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
        /// Second frequency; UpdateFrequencyVisibility shows its control only for the FirstOrder
        /// and ToneControl texts.
        /// </summary>
        public double Frequency2
        {
            get { return _frequency2; }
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
            get { return _frequency2Min; }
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
            get { return _frequency2Max; }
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
            get { return _frequencyResolution; }
            set
            {
                this._frequencyResolution = value;
                _notifyPropertyChange("Frequency_Resolution");
            }
        }
        public double Frequency2_Resolution
        {
            get { return _frequency2Resolution; }
            set
            {
                this._frequency2Resolution = value;
                _notifyPropertyChange("Frequency2_Resolution");
            }
        }
        public double BoostT_Max
        {
            get { return _boostTMax; }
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
            get { return _boostTMin; }
            set
            {
                if (_boostTMin != value)
                {
                    _boostTMin = value;
                    _notifyPropertyChange("BoostT_Min");
                }
            }
        }
        /// <summary>
        /// Guarded unlike most resolution setters; starts at 0.5 from the constructor.
        /// </summary>
        public double BoostT_Resolution
        {
            get { return _boostTResolution; }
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
            get { return _boostT; }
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
            get { return _boostBMax; }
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
            get { return _boostBMin; }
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
            get { return _boostBResolution; }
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
            get { return _boostB; }
            set
            {
                if (_boostB != value)
                {
                    _boostB = value;
                    _notifyPropertyChange("BoostB");
                }
            }
        }

        /// <summary>
        /// Defaults to 0 within -5 to 5, with resolution 0.
        /// </summary>
        public double Boost
        {
            get { return _boost; }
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
            get { return _boostMin; }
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
            get { return _boostMax; }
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
            get { return _boostResolution; }
            set
            {
                this._boostResolution = value;
                _notifyPropertyChange("Boost_Resolution");
            }
        }

        /// <summary>
        /// Defaults to 0 within 0 to 100.
        /// </summary>
        public double Gain
        {
            get { return _gain; }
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
            get { return _gainMax; }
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
            get { return _gainMin; }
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
            get { return _gainResolution; }
            set
            {
                this._gainResolution = value;
                _notifyPropertyChange("Gain_Resolution");
            }
        }

        /// <summary>
        /// Defaults to 0 within 0 to 100. When GeneralFilterTypeSelected picks a general high or
        /// low pass, the view shows Bandwidth in its place.
        /// </summary>
        public double Q
        {
            get { return _q; }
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
            get { return _qMin; }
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
            get { return _qMax; }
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
            get { return _qResolution; }
            set
            {
                this._qResolution = value;
                _notifyPropertyChange("Q_Resolution");
            }
        }

        /// <summary>
        /// Defaults to 0 within 0 to 9000.
        /// </summary>
        public double Ripple
        {
            get { return _ripple; }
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
            get { return _rippleMin; }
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
            get { return _rippleMax; }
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
            get { return _rippleResolution; }
            set
            {
                this._rippleResolution = value;
                _notifyPropertyChange("Ripple_Resolution");
            }
        }
        /// <summary>
        /// Defaults to 0 within -100 to 100.
        /// </summary>
        public double Slope
        {
            get { return _slope; }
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
            get { return _slopeMin; }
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
            get { return _slopeMax; }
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
            get { return _slopeResolution; }
            set
            {
                this._slopeResolution = value;
                _notifyPropertyChange("Slope_Resolution");
            }
        }             
        /// <summary>
        /// Starts at 10 within 0 to 9000, the same range as Frequency.
        /// </summary>
        public double Bandwidth
        {
            get { return _bandwidth; }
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
            get { return _bandwidthMin; }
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
            get { return _bandwidthMax; }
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
            get { return _bandwidthResolution; }
            set
            {
                this._bandwidthResolution = value;
                _notifyPropertyChange("Bandwidth_Resolution");
            }
        }

        /// <summary>
        /// Set only by GeneralFilterTypeSelected, where it is always the opposite of
        /// QFactorVisibility.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get { return _bandWidthVisibility; }
            set
            {
                this._bandWidthVisibility = value;
                _notifyPropertyChange("BandWidthVisibility");
            }
        }

        public Visibility QFactorVisibility
        {
            get { return _qFactorVisibility; }
            set
            {
                this._qFactorVisibility = value;
                _notifyPropertyChange("QFactorVisibility");
            }
        }

        /// <summary>
        /// Either "Bandwidth" or "Q Factor" once GeneralFilterTypeSelected has run, and empty
        /// before that.
        /// </summary>
        public string QLabelContent
        {
            get { return _qLabelContent; }
            set
            {
                _qLabelContent = value;
                _notifyPropertyChange("QLabelContent");
            }
        }

        /// <summary>
        /// Looks up the icon for another model's FilterTypeText using this instance's geometries.
        /// It returns null when the text has no icon, which includes empty text and group names
        /// such as Shelving.
        /// </summary>
        public Geometry GetFilterImageUrlForControlModel(GeneralEqBlendExtControlModel stageItem)
        {
            return GetFilterImageForFilterTypeText(stageItem.FilterTypeText);
        }

        /// <summary>
        /// Works the opposite way from SetFilterTypeFromFilterTypeText. It reads
        /// stageToUpdate.FilterType and writes the matching text, icon and, for grouped types,
        /// sub-selection onto stageToUpdate, then raises SubFilterTypeChanged. The branches are
        /// separate ifs, each testing the integer value.
        /// </summary>
        public System.Drawing.Image GetFilterImageUrlForFilterType(GeneralEqBlendExtControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.Peaking)
            {
                // Setting FilterTypeText first also refreshes that stage's frequency visibility
                // before the icon is assigned.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                SetFilterImageForPeakingFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.Parametric)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                SetFilterImageForParametricFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // Both shelf values share the Shelving text. For example, FilterType =
            // (int)EFilterTypes.HighShelf gives FilterTypeText Shelving, the high-shelf icon and
            // ShelvingFilterTypeSelected HighShelf.
            if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf || stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                SetFilterImageForShelvingFilterType(stageToUpdate);
                // The selection setter runs that stage's OnShelvingFilterTypeChanged, which maps
                // the name back to the same FilterType and raises that stage's
                // SubFilterTypeChanged before the raise below.
                if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder || stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder ||
                stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass || stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                SetFilterImageForGeneralFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.FirstOrder.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.FirstOrder.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
            }
            // Bessel values reuse SetFilterImageForButterworthFilter, which handles the low and
            // high pass values of both families.
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass || stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
                SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselHighPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
            }
            // The Butterworth selection setter maps the written name straight back to the
            // FilterType already held, so the value read by later branches stays the same.
            if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthLowPass || stageToUpdate.FilterType == (int)EFilterTypes.ButterworthHighPass)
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
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
            }
            // Simple types set only the text and icon; no sub-selection is written.
            if (stageToUpdate.FilterType == (int)EFilterTypes.ToneControl)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                SetFilterImageForToneControlFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // IIRCoefficient text also hides both frequency controls through the FilterTypeText
            // setter.
            if (stageToUpdate.FilterType == (int)EFilterTypes.IIRCoefficient)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                SetFilterImageForIIRCoeffFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                SetFilterImageForFirstOrderFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.AllPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                SetFilterImageForAllPassFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.Notch)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
                SetFilterImageForNotchFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
            }
            // Chebyshev low and high pass get the shared low-pass and high-pass icons that
            // Butterworth and Bessel also use.
            if (stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevLowPass || stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevHighPass)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                SetFilterImageForChebychevFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevLowPass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
                }
                if (stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevHighPass)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevHighPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
            }
            return null;
        }

        #region vector icons

        /// <summary>
        /// Parses each path-markup string once with Geometry.Parse into the cached icon fields. It
        /// runs from the constructor, and nothing else writes these fields.
        /// </summary>
        private void InitialiseVectorGraphics()
        {
            // In WPF path markup, a leading F1 selects the Nonzero fill rule; strings without it
            // use the default, EvenOdd.
            _shelvingHighImage = Geometry.Parse(@"F1 M 34.278000,18.910000 C 30.298000,18.520000 26.353000,21.409000 26.353000,25.449000 C 26.353000,32.958785 24.672000,30.552000 33.772710,38.776760 L 33.855020,38.504828 C 41.049712,14.762657 50.140196,36.394497 51.149000,46.452000 C 62.563000,44.684000 55.782000,30.562000 53.969000,21.538000 C 52.657288,14.999997 44.112000,17.393000 37.484000,23.312000 C 37.484000,15.166000 36.188000,18.717000 34.278000,18.910000 Z");
            _shelvingLowImage = Geometry.Parse(@"F1 M 25.000000,63.000000 C 25.000000,63.000000 30.000000,57.000000 39.000000,57.000000 C 48.000000,57.000000 55.000000,65.000000 55.000000,66.000000 C 55.000000,67.000000 57.000000,70.000000 62.000000,70.000000 L 17.000000,70.000000 C 22.000000,70.000000 26.000000,63.000000 26.000000,63.000000 L 25.000000,63.000000 M 29.000000,61.000000 C 30.654199,61.000000 32.000000,59.654202 32.000000,58.000000 C 32.000000,56.345798 30.654199,55.000000 29.000000,55.000000 C 27.345801,55.000000 26.000000,56.345798 26.000000,58.000000 C 26.000000,59.654202 27.345801,61.000000 29.000000,61.000000 M 29.000000,66.000000 C 30.654199,66.000000 32.000000,64.654198 32.000000,63.000000 C 32.000000,61.345802 30.654199,60.000000 29.000000,60.000000 C 27.345801,60.000000 26.000000,61.345802 26.000000,63.000000 C 26.000000,64.654198 27.345801,66.000000 29.000000,66.000000 M 35.000000,61.000000 C 36.654201,61.000000 38.000000,59.654202 38.000000,58.000000 C 38.000000,56.345798 36.654201,55.000000 35.000000,55.000000 C 33.345799,55.000000 32.000000,56.345798 32.000000,58.000000 C 32.000000,59.654202 33.345799,61.000000 35.000000,61.000000 M 35.000000,66.000000 C 36.654201,66.000000 38.000000,64.654198 38.000000,63.000000 C 38.000000,61.345802 36.654201,60.000000 35.000000,60.000000 C 33.345799,60.000000 32.000000,61.345802 32.000000,63.000000 C 32.000000,64.654198 33.345799,66.000000 35.000000,66.000000 M 41.000000,61.000000 C 42.654198,61.000000 44.000000,59.654202 44.000000,58.000000 C 44.000000,56.345798 42.654198,55.000000 41.000000,55.000000 C 39.345802,55.000000 38.000000,56.345798 38.000000,58.000000 C 38.000000,59.654202 39.345802,61.000000 41.000000,61.000000 M 41.000000,66.000000 C 42.654198,66.000000 44.000000,64.654198 44.000000,63.000000 C 44.000000,61.345802 42.654198,60.000000 41.000000,60.000000 C 39.345802,60.000000 38.000000,61.345802 38.000000,63.000000 C 38.000000,64.654198 39.345802,66.000000 41.000000,66.000000 M 23.000000,63.000000 C 23.000000,63.000000 19.000000,70.000000 9.000000,70.000000 C 8.000000,70.000000 7.000000,69.000000 7.000000,68.000000 C 7.000000,67.000000 6.000000,65.000000 10.000000,65.000000 C 14.000000,65.000000 16.000000,63.000000 16.000000,63.000000 M 17.000000,65.000000 C 17.579800,65.000000 18.122499,64.816803 18.581200,64.501999 C 19.045000,64.184196 19.407499,63.737701 19.616400,63.214703 C 19.825300,62.691704 19.880899,62.115400 19.771400,61.550000 C 19.662001,60.984596 19.391899,60.480400 19.000000,60.088200 C 18.608101,59.695202 18.105400,59.427700 17.550600,59.319901 C 16.995899,59.212101 16.421400,59.267101 15.897300,59.487099 C 15.373300,59.705101 14.923700,60.069302 14.604700,60.534901 C 14.286600,61.000400 14.114000,61.549198 14.114000,62.110802 C 14.114000,62.867802 14.416700,63.593498 14.948000,64.128899 C 15.483300,64.664200 16.209000,64.966400 16.964000,64.966400");
            _parametricFilterImage = Geometry.Parse(@"M40.3517,34.66271 C61.8211,35.21791,78.1276,26.80701,96.1567,4.81831");
            _peakingFilterImage = Geometry.Parse(@"M40.3517,34.66271 C61.8211,35.21791,78.1276,26.80701,96.1567,4.81831");
            _generalIIRFilterImage = Geometry.Parse(@"M4.01987,9.38671 C24.6682,10.39051,31.0635,34.95391,43.2844,35.27521 M52.5651,35.27521 C64.785,35.27521,72.7765,6.35931,97.6016,6.35931");
            _steepNotchFilterImage = Geometry.Parse(@"M6.85401,35.40091 C16.7336,35.55961,28.6894,35.58731,41.2794,35.34831 M67.5573,35.20801 C74.0332,35.01371,79.5269,34.79411,85.0533,34.59311 M60.2821,4.21411 C67.4818,4.25651,73.1452,4.10181,78.5404,3.93461");
            _allPassFilterImage = Geometry.Parse(@"M97.89779,35.468793 C78.67376,35.530933 60.64324,25.055058 42.023539,2.1212912 42.023539,2.1212912 42.023539,2.1212912 42.020538,2.1218912 42.020538,2.1218912 22.34935,34.452739 2.5040625,36.296779");
            _secondOrderLowPassImage = Geometry.Parse(@"F1 M 3.158010,36.637408C 0.076509,35.502967 -0.211460,40.545737 0.157428,43.050766C 1.406498,51.551102 5.078790,60.094482 12.730679,64.597977C 28.111727,73.658485 52.843712,61.888115 58.214779,45.361492C 68.492660,13.737518 39.706394,4.594409 30.871159,31.739504C 27.656988,41.623428 27.225523,58.227040 42.341087,54.950006C 57.456646,51.672977 61.281441,33.860405 56.209068,19.517975C 54.738613,15.364601 54.764766,15.170857 53.208588,11.508759C 50.749756,5.725767 47.071671,4.174005 45.045242,2.268572C 43.018818,0.363133 51.061722,-0.56702 52.616859,1.791897C 54.172001,4.150808 55.266769,4.924496 58.228828,10.222641C 65.157852,22.619269 68.145370,40.164604 60.223724,52.011436 C 52.301823,63.858276 32.028549,68.914150 21.836616,61.659191C 10.237608,53.400417 5.868043,33.823841 3.158010,36.637408 Z");
            _lowPassFilterImage = Geometry.Parse(@"M6.46667,34.79971 C15.7939,35.13971,26.9184,35.02071,43.6389,35.08971 M59.7409,0.1897 C70.2687,0.1897,76.5885,9.11511,85.4796,9.14941 M81.6895,34.79971 C90.2801,34.79971,97.8202,30.03491,97.8202,15.92261");
            _highPassFilterImage = Geometry.Parse(@"M4.34426,35.24621 C19.7389,35.07391,32.4704,35.01421,41.3902,35.33661 M51.1217,35.07391 C60.0415,35.07391,73.2747,0.00431,97.6431,0.00431");
            _toneControlFilterImage = Geometry.Parse(@"M3.95369,9.35291 C23.5187,9.35291,32.3094,35.59781,43.476,35.66811 M54.3746,35.66811 C65.4824,35.73761,72.7518,4.30171,96.3567,4.30171");
            _firstOrderFilterImage = Geometry.Parse(@"M0.50000,9.40001 C22.2000,9.40001,33.8000,33.90001,43.8000,35.80001 M54.3500,35.80001 C66.7000,33.40001,73.9518,1.45001,98.8120,3.65001");
            _notchFilterImage = Geometry.Parse(@"M4.2536203,35.20466 C16.133644,35.306227,31.908142,35.291393,44.066604,34.734927 L52.11644,34.550268 C57.108078,34.435099,61.087471,34.286464,65.060484,34.123257 L68.150035,33.987253 C75.523054,33.620723,89.761181,32.491632,90.574529,34.139248 L90.761097,34.635575 C91.191085,36.046361,91.267288,38.241025,90.700662,41.00964 C89.00185,49.305711,81.540706,54.565828,71.994621,56.591101 L71.16904,56.758977 C65.121039,57.922934,58.163283,56.258309,54.2332,51.85396 C53.08351,50.563654,48.652332,42.173662,44.522088,34.370696 C44.437479,34.2107,40.455632,34.178117,40.358051,34.271065 C31.7044,42.493445,22,59.623258,13,59.466177 C2.9914484,59.290332,-3,54.468277,-3,45.951038 C-3,26.056065,16.412046,-1.9407169,46.95381,-1.9407169 C74.726869,-1.9407169,90.283551,15.206168,90.283551,36.281664 L91.573186,57.088318");
            _parametricBandImage = Geometry.Parse(@"F1 M 38.151879,0.00000000 C 38.151879,0.00000000 40.485643,1.6006469 45.876264,2.0292338 C 71.230287,4.0456547 60.998180,8.0859252 60.998180,8.0859252 C 56.382011,5.4625611 47.787029,3.5527668 38.340879,10.730695 C 28.895077,17.908624 29.127706,32.975666 37.837205,34.253825 C 46.546704,35.531984 46.066215,26.975636 42.387753,25.213472 C 38.709295,23.451308 34.893536,26.291956 34.052170,28.867998 C 29.797852,41.886768 30.914347,56.148216 52.794472,56.865612 C 43.970097,53.051835 43.056839,45.057070 50.390112,40.978230 C 57.723003,36.899414 61.269684,41.278622 61.760685,43.705646 C 63.394924,51.779095 57.546741,59.158253 52.184841,59.504589 C 14.625066,61.928497 8.5132027,29.713873 23.120994,11.228529 C 37.728786,-7.2566853 62.671079,2.9428062 68.370369,6.2685370 C 76.289436,10.888647 71.112610,12.323482 71.112610,10.388167");
            _chebychevLPImage = Geometry.Parse(@"M43.333333,36.526937 C66.707258,36.526937,74.61716,1.8096429,95.775197,0.92040309");
            _chebychevHPImage = Geometry.Parse(@"M95.856199,0.094990921 L52.175184,0.094990921 C29.307993,0.094990921,23.125061,34.755185,0.22952463,35.77529");
        }

        #endregion

        /// <summary>
        /// Maps a type name to its cached icon through a chain of case-sensitive == comparisons
        /// against EFilterTypes names, and the first match wins. Null, empty or unknown text,
        /// including group names such as Shelving, returns null. SetFilterTypeFromFilterTypeText
        /// relies on that null to tell simple types from groups.
        /// </summary>
        public System.Windows.Media.Geometry GetFilterImageForFilterTypeText(string FilterTypeText)
        {
            if (FilterTypeText == EFilterTypes.HighShelf.ToString())
            {
                return _shelvingHighImage;
            }
            else if (FilterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _shelvingLowImage;

            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString() || FilterTypeText == EFilterTypes.GeneralHighPass.ToString())
            {
                return _parametricFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.Peaking.ToString())
            {
                return _peakingFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return _generalIIRFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
            {
                return _steepNotchFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                return _allPassFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.GeneralLowPass.ToString())
            {
                return _secondOrderLowPassImage;
            }
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString() ||
                     FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
                     FilterTypeText == EFilterTypes.BesselLowPass.ToString()||
                     FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                // The low-pass variants of the Butterworth, Bessel and Chebyshev families share
                // one icon, and the next branch does the same for the high-pass variants.
                return _lowPassFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString() ||
                     FilterTypeText == EFilterTypes.ButterworthHighPass.ToString() ||
                     FilterTypeText == EFilterTypes.BesselHighPass.ToString()||
                     FilterTypeText == EFilterTypes.ChebyshevHighPass.ToString())
            {
                return _highPassFilterImage;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                return _toneControlFilterImage;
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                return _firstOrderFilterImage;
            }
            return null;

        }

        /// <summary>
        /// The SetFilterImageFor methods assign one of this instance's cached geometries to
        /// stageToUpdate.FilterButtonImage, which raises PropertyChanged on that model.
        /// </summary>
        public void SetFilterImageForPeakingFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _peakingFilterImage;
        }

        public void SetFilterImageForParametricFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _parametricFilterImage;
        }

        /// <summary>
        /// Picks the low-pass or high-pass icon from the integer FilterType; a value outside the
        /// four Butterworth and Bessel cases leaves the icon unchanged.
        /// </summary>
        public void SetFilterImageForButterworthFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselLowPass || stageToUpdate.FilterType == (int)EFilterTypes.ButterworthLowPass)
            {
                stageToUpdate.FilterButtonImage = _lowPassFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.BesselHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.ButterworthHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassFilterImage;
            }
        }

        public void SetFilterImageForToneControlFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _toneControlFilterImage;
        }

        public void SetFilterImageForNotchFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _steepNotchFilterImage;
        }

        public void SetFilterImageForAllPassFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _allPassFilterImage;
        }

        public void SetFilterImageForFirstOrderFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _firstOrderFilterImage;
        }

        public void SetFilterImageForIIRCoeffFilter(GeneralEqBlendExtControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _generalIIRFilterImage;
        }

        /// <summary>
        /// Picks the high-shelf or low-shelf icon from FilterType; any other value leaves
        /// FilterButtonImage as it was.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(GeneralEqBlendExtControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.HighShelf)
            {
                stageToUpdate.FilterButtonImage = _shelvingHighImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.LowShelf)
            {
                stageToUpdate.FilterButtonImage = _shelvingLowImage;
            }
        }

        /// <summary>
        /// Low pass and high pass reuse the shared icons; any other value leaves FilterButtonImage
        /// as it was.
        /// </summary>
        public void SetFilterImageForChebychevFilterType(GeneralEqBlendExtControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevLowPass)
            {
                stageToUpdate.FilterButtonImage = _lowPassFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.ChebyshevHighPass)
            {
                stageToUpdate.FilterButtonImage = _highPassFilterImage;
            }

        }

        public void SetFilterImageForGeneralFilterType(GeneralEqBlendExtControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
            {
                stageToUpdate.FilterButtonImage = _lowPassFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.FirstOrder)
            {
                stageToUpdate.FilterButtonImage = _highPassFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralHighPass)
            {
                stageToUpdate.FilterButtonImage = _parametricFilterImage;
            }
            if (stageToUpdate.FilterType == (int)EFilterTypes.GeneralLowPass)
            {
                stageToUpdate.FilterButtonImage = _secondOrderLowPassImage;
            }
        }
        /// <summary>
        /// Derives the two frequency visibilities from FilterTypeText on every text change,
        /// starting from the default of first shown and second hidden. ToneControl shows both,
        /// IIRCoefficient hides both, and any other text, group names included, shows only the
        /// first.
        /// </summary>
        private void UpdateFrequencyVisibility()
        {
            this.FrequencyVisibility = Visibility.Visible;
            this.Frequency2Visibility = Visibility.Hidden;
            // Hidden keeps the control's space in layout, unlike Collapsed.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString() ||
                FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
            {
                this.Frequency2Visibility = Visibility.Visible;
            }
            // Checked last so it overrides both defaults set above.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
            {
                this.FrequencyVisibility = Visibility.Hidden;
                this.Frequency2Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Maps a simple type text to FilterType by name. Text that matches none of the seven names
        /// leaves FilterType unchanged, but the event below still fires.
        /// </summary>
        private void OnSimpleFilterTypeChanged()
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
            else if (FilterTypeText == EFilterTypes.Peaking.ToString())
            {
                FilterType = (int)EFilterTypes.Peaking;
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
            // Raised with a null sender, so receivers find the model through the event args.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(FilterTypeText, this));
        }

        /// <summary>
        /// The shelving selection starts as an empty string. Until a choice is made, neither check
        /// matches, FilterType keeps its value and the event carries an empty string.
        /// </summary>
        private void OnShelvingFilterTypeChanged()
        {
            if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
            {
                FilterType = (int)EFilterTypes.LowShelf;
            }
            if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
            {
                FilterType = (int)EFilterTypes.HighShelf;
            }
            // Raised whether or not a comparison matched, carrying the raw selection text.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));
        }

        private void OnGeneralFilterTypeChanged()
        {
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralHighPass;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.GeneralLowPass;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.FirstOrder;
            }
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.FirstOrder;
            }
            // Raised whether or not any comparison above matched, carrying the raw selection text,
            // which may be null.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
        }

        /// <summary>
        /// Maps the Butterworth selection to FilterType; names other than the two Butterworth
        /// members leave FilterType as it was.
        /// </summary>
        private void OnButterworthFilterTypeChanged()
        {
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.ButterworthHighPass;
            }
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.ButterworthLowPass;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
        }

        /// <summary>
        /// The Bessel names come from EButterworthFilterType, the same source as the
        /// BesselFilterSubTypes list the view offers, so the comparisons match those entries.
        /// </summary>
        private void OnBesselFilterTypeChanged()
        {
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.BesselHighPass;
            }
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.BesselLowPass;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
        }

        /// <summary>
        /// Maps the Chebyshev selection to FilterType by ordinal comparison; an empty or unknown
        /// selection changes nothing but still raises the event.
        /// </summary>
        private void OnChebyshevFilterTypeChanged()
        {
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevHighPass.ToString())
            {
                FilterType = (int)EFilterTypes.ChebyshevHighPass;
            }
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                FilterType = (int)EFilterTypes.ChebyshevLowPass;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
        }

    }
}
