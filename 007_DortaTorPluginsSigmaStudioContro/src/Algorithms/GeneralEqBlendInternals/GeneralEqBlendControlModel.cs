/*
 * Holds the bindable state of one equalizer stage editor in a WPF control: the chosen filter
 * family and sub-type, an integer filter code, the parameter values with their min, max and step
 * limits, and the icons, labels and visibilities shown for them. Two mappings keep the text
 * choices and the integer code in step. GetFilterImageUrlForFilterType turns a code into family
 * text, sub-type text and a button icon. SetFilterTypeFromFilterTypeText and the sub-type setters
 * turn text back into a code. Every change goes out through PropertyChanged, and sub-type changes
 * also raise SubFilterTypeChanged. Icon geometries are read once from a shared resource dictionary
 * in the constructor, so that dictionary must be in place before any image method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals
{
    /// <summary>
    /// Each instance is one stage. Methods that take a stageToUpdate write into that argument, but
    /// they use this instance's cached geometries and raise this instance's event, so a caller can
    /// update one stage through another stage's model.
    /// </summary>
    public class GeneralEqBlendControlModel : INotifyPropertyChanged
    {
		/// <summary>
		/// Raised after a sub-type or filter code has been resolved. Every raise in this class
		/// passes null as the sender, so handlers must take the text and the model from the
		/// FilterTypeEventArgs.
		/// </summary>
		public event EventHandler SubFilterTypeChanged;

		private String _stageNamePrefix;
		private String _controlToGroup;

		/// <summary>
		/// Plain stored text. Setting it raises no PropertyChanged, so a binding shows a new value
		/// only when it reads the property again.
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
		/// Like StageNamePrefix, a plain stored value with no change notification.
		/// </summary>
		public string ControltoGroup
		{
			get
			{
				return _controlToGroup;
			}

			set
			{
				_controlToGroup = value;
			}
		}

		#region INotifyPropertyChanged Members  

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the given name, and does nothing when there are no
		/// subscribers. The name must match a public property exactly, because WPF bindings match
		/// by that string; a misspelt name updates nothing and throws nothing.
		/// </summary>
		public void _notifyPropertyChange(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Builds a fresh list on every read from the names of EGeneralSecondOrderFilterTypes, in
		/// the order Enum.GetNames returns them, and drops the Butterworth name. List.Remove takes
		/// out only the first occurrence and does nothing if the name is absent. Because each read
		/// gives a new list, edits made to one returned list never appear in the next.
		/// </summary>
		public static List<String> FilterTypes
		{
			get
			{
				List<String> filterTypes = System.Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();
				filterTypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
				return filterTypes;
			}
		}

		/// <summary>
		/// Each read creates a new list of the enum's member names; a caller holding an earlier
		/// list keeps that older instance.
		/// </summary>
		public static List<String> ShelvingFilterSubTypes => System.Enum.GetNames(typeof(EShelvingFilterType)).ToList();

		public static List<String> GeneralFilterSubTypes => System.Enum.GetNames(typeof(EGeneralFilterType)).ToList();

		public List<String> BesselFilterSubTypes => new List<string>() { EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselLowPass.ToString() };

		public List<String> ButterFilterSubTypes => new List<string>() { EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthLowPass.ToString() };

		public static List<String> ChebyshevFilterSubTypes => System.Enum.GetNames(typeof(EChebyshevFilterType)).ToList();

		private Geometry _filterButtonImage;

		/// <summary>
		/// The icon shown on the stage's filter button. SetFilterTypeFromFilterTypeText and the
		/// SetFilterImageFor methods write it. A null value is stored and announced like any other.
		/// </summary>
		public Geometry FilterButtonImage
        {
            get
            {
                return _filterButtonImage;
            }
            set
            {
                _filterButtonImage = value;
                _notifyPropertyChange("FilterButtonImage");
            }
        }

		/// <summary>
		/// Rebuilt on each read. The keys are the positions 0 to n-1 of the EFilterTypes names in
		/// Enum.GetNames order, which follows the underlying values. A key therefore equals a
		/// member's numeric value only when the values run from zero without gaps. For names [X, Y,
		/// Z] the result is {0: X, 1: Y, 2: Z}.
		/// </summary>
		public Dictionary<int, string> AllFilterTypesKVP
		{
			get
			{
				Dictionary<int, string> dictionaryKVP = new Dictionary<int, string>();
				List<string> getAllFilterTypes = System.Enum.GetNames(typeof(EFilterTypes)).ToList();

				for (int kvpLoopIndex = 0; kvpLoopIndex < getAllFilterTypes.Count; kvpLoopIndex++)
				{
					// Positions are unique, so Add never meets a duplicate key here.
					dictionaryKVP.Add(kvpLoopIndex, getAllFilterTypes.ElementAt(kvpLoopIndex));
				}
				return dictionaryKVP;
			}
		}

		/// <summary>
		/// Numbers the entries of FilterTypes by position. Because Butterworth has been removed,
		/// every name after it gets a key one lower than its position in the full enum; for names
		/// [A, Butterworth, C] the result is {0: A, 1: C}. FilterTypes is read twice per pass and
		/// rebuilds its list each time, so the loop's work grows with the square of the name count.
		/// </summary>
		public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> dictionaryKVP = new Dictionary<int, string>();

                for(int kvpLoopIndex = 0; kvpLoopIndex < FilterTypes.Count; kvpLoopIndex++)
                {
                    dictionaryKVP.Add(kvpLoopIndex, FilterTypes.ElementAt(kvpLoopIndex));
                }
                return dictionaryKVP;
            }
        }

		private int _filterType;

        /// <summary>
        /// The integer code that the rest of the class maps to and from text. As
        /// GetFilterImageUrlForFilterType reads it: 0 Peaking, 1 Parametric, 2 and 3 shelving, 4 to
        /// 7 General, 8 and 9 Bessel, 10 and 11 Butterworth, 12 ToneControl, 13 IIRCoefficient, 14
        /// FirstOrder, 15 AllPass, 16 Notch, 17 and 18 Chebyshev. The setter has no equality guard,
        /// so it notifies on every assignment.
        /// </summary>
        public int FilterType
        {
            get
            {
                return this._filterType;
            }
            set                
            {                 
                this._filterType = value;
                _notifyPropertyChange("FilterType");
                // The tooltip is the code cast to EFilterTypes and turned into text. It shows that
                // enum's member name for the number, and a number with no named member comes out
                // as its decimal digits. This runs after the FilterType notification, so
                // FilterType listeners still see the old tooltip.
                FilterTypeToolTip = Convert.ToString((EFilterTypes)_filterType);
            }
        }

		private String _filterTypeToolTip;
		public String FilterTypeToolTip
		{
			get
			{
				return _filterTypeToolTip;
			}
			set
			{
				// Strings compare by value here, so assigning the same text again raises no
				// notification.
				if (value != _filterTypeToolTip)
				{
					_filterTypeToolTip = value;
					_notifyPropertyChange("FilterTypeToolTip");
				}
			}
		}

		private string _filterTypeText = string.Empty;

        /// <summary>
        /// The family or filter name chosen for the stage. Setting it does not change FilterType by
        /// itself; SetFilterTypeFromFilterTypeText does that.
        /// </summary>
        public string FilterTypeText
        {
            get
            {
                return this._filterTypeText;
            }
            set
            {
                this._filterTypeText = value;
                _notifyPropertyChange("FilterTypeText");
                // Every assignment recomputes which frequency controls are shown, even when the
                // text is unchanged.
                SetFrequencyDependentControlsVisiblity();                
            }
        }

        /// <summary>
        /// Turns FilterTypeText into FilterType. A text that has its own button icon is a single
        /// filter: the icon is applied, the code comes from
        /// SetFilterTypeFromFilterTypeTextForPeakingFilter, and the method returns. Any other text
        /// is treated as a family name, and the code then comes from the matching
        /// FilterTypeSelected sub-type. A text that matches neither an icon nor a family name
        /// changes nothing and raises no event.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText()
        {
            var getFilterImage = this.GetFilterImageForFilterTypeText(FilterTypeText);

            if(getFilterImage != null)
            {
                this.FilterButtonImage = getFilterImage;
                // Runs after the icon is assigned, so SubFilterTypeChanged listeners already see
                // the new FilterButtonImage.
                SetFilterTypeFromFilterTypeTextForPeakingFilter();
                return;
            }
            // These family checks are separate ifs, but FilterTypeText keeps one value throughout
            // and the names are distinct, so at most one branch runs.
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                SetFilterTypeFromFilterTypeTextForShelvingFilter();
            }
            if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                SetFilterTypeFromFilterTypeTextForGeneralFilter();
            }
            if(FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
				SetFilterTypeFromFilterTypeTextForButterworthFilter();
            }
            if(FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                SetFilterTypeFromFilterTypeTextForBesselFilter();
            }
            if(FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                SetFilterTypeFromFilterTypeTextForChebyshevFilter();
            }
        }

		private string _shelvingFilterTypeSelected = string.Empty;

		/// <summary>
		/// Choosing a shelving sub-type recomputes FilterType straight away (LowShelf gives 2,
		/// HighShelf gives 3) and raises SubFilterTypeChanged. This happens whether or not
		/// FilterTypeText names the Shelving family.
		/// </summary>
		public string ShelvingFilterTypeSelected
		{
			get
			{
				return this._shelvingFilterTypeSelected;
			}
			set
			{
				// The field is stored before the mapper runs because the mapper reads the new
				// sub-type from this property.
				this._shelvingFilterTypeSelected = value;
				_notifyPropertyChange("ShelvingFilterTypeSelected");
				SetFilterTypeFromFilterTypeTextForShelvingFilter();
			}
		}

		private string _generalFilterTypeSelected = string.Empty;

		/// <summary>
		/// Besides remapping FilterType through the General mapper, this setter switches the Q area
		/// between a bandwidth editor and a Q editor. A null value is stored and notified first,
		/// and then throws NullReferenceException at the string Equals call below.
		/// </summary>
		public string GeneralFilterTypeSelected
		{
			get
			{
				return this._generalFilterTypeSelected;
			}
			set
			{
				this._generalFilterTypeSelected = value;
				_notifyPropertyChange("GeneralFilterTypeSelected");
				SetFilterTypeFromFilterTypeTextForGeneralFilter();

				// The comparison ignores case under the invariant culture, so "parametric" in
				// lower case also selects the bandwidth layout.
				if (_generalFilterTypeSelected.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
					_generalFilterTypeSelected.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
				{
					// Collapsed removes the Q editor from layout, unlike the Hidden used for the
					// second frequency, so the bandwidth editor can take its place.
					QLabelContent = "Bandwidth";
					QFactorVisibility = Visibility.Collapsed;
					BandWidthVisibility = Visibility.Visible;
				}
				else
				{
					QLabelContent = "B =";
					QFactorVisibility = Visibility.Visible;
					BandWidthVisibility = Visibility.Collapsed;
				}
			}
		}

		private string _butterworthFilterTypeSelected = string.Empty;

		/// <summary>
		/// As with the other sub-type setters, storing a value derives FilterType from it again and
		/// raises SubFilterTypeChanged with the new sub-type text.
		/// </summary>
		public string ButterworthFilterTypeSelected
		{
			get
			{
				return this._butterworthFilterTypeSelected;
			}
			set
			{
				this._butterworthFilterTypeSelected = value;
				_notifyPropertyChange("ButterworthFilterTypeSelected");
				SetFilterTypeFromFilterTypeTextForButterworthFilter();
			}
		}

		private string _besselFilterTypeSelected = string.Empty;

		public string BesselFilterTypeSelected
		{
			get
			{
				return this._besselFilterTypeSelected;
			}
			set
			{
				this._besselFilterTypeSelected = value;
				_notifyPropertyChange("BesselFilterTypeSelected");
				SetFilterTypeFromFilterTypeTextForBesselFilter();
			}
		}

		private string _chebyshevFilterTypeSelected = string.Empty;

		public string ChebyshevFilterTypeSelected
		{
			get
			{
				return this._chebyshevFilterTypeSelected;
			}
			set
			{
				this._chebyshevFilterTypeSelected = value;
				_notifyPropertyChange("ChebyshevFilterTypeSelected");
				SetFilterTypeFromFilterTypeTextForChebyshevFilter();
			}
		}

		private string _enabledOrBypassedText = string.Empty;

        /// <summary>
        /// Display text that the EnabledOrBypassed setter keeps in step. It stays empty until that
        /// setter first runs.
        /// </summary>
        public string EnabledOrBypassedText
        {
            get
            {
                return this._enabledOrBypassedText;
            }
            set
            {
                this._enabledOrBypassedText = value;
                _notifyPropertyChange("EnabledOrBypassedText");
            }
        }

        private string _phaseText = string.Empty;

        public string PhaseText
        {
            get
            {
                return this._phaseText;
            }
            set
            {
                this._phaseText = value;
                _notifyPropertyChange("PhaseText");
            }
        }

        /// <summary>
        /// The field starts true, but a field initializer skips the setter, so
        /// EnabledOrBypassedText and FilterEnabledImage keep their defaults until the property is
        /// first assigned.
        /// </summary>
        private bool _enabledOrBypassed = true;

        public bool EnabledOrBypassed
        {
            get
            {
                return this._enabledOrBypassed;
            }
            set
            {
                this._enabledOrBypassed = value;
                _notifyPropertyChange("EnabledOrBypassed");
                // True shows "Enabled"; false shows "Bypass".
                EnabledOrBypassedText = EnabledOrBypassed ? "Enabled" : "Bypass";

                if (EnabledOrBypassed)
                {
                    // The icon is the Data of a Path entry in iconResource. If the key is missing
                    // or the entry is not a Path, the as-cast yields null and reading Data throws
                    // NullReferenceException.
                    this.FilterEnabledImage = (iconResource[$"FilterEnabled"] as System.Windows.Shapes.Path).Data;
                }
                else
                {
                    this.FilterEnabledImage = (iconResource[$"FilterDisabled"] as System.Windows.Shapes.Path).Data;
                }
            }
        }

        /// <summary>
        /// The default false is set without running the setter, so PhaseText, FilterBypassedImage
        /// and PhaseFill stay unset until Phase is first assigned.
        /// </summary>
        private bool _phase = false;

        public bool Phase
        {
            get
            {
                return this._phase;
            }
            set
            {
                this._phase = value;
                _notifyPropertyChange("Phase");
                // An up arrow marks Phase true and a down arrow marks false.
                PhaseText = Phase ? "Phase \u2191" : "Phase \u2193";

                if(Phase)
                {
                    this.FilterBypassedImage = (iconResource[$"Filter_Phase"] as System.Windows.Shapes.Path).Data;
                    // The colour string is parsed by BrushConverter and cast to SolidColorBrush.
                    // The two strings distinguish the on and off states of the phase icon, which
                    // the same branch swaps.
                    this.PhaseFill = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString("#C0015B");
                }
                else
                {
                    this.FilterBypassedImage = (iconResource[$"Filter_NoPhase"] as System.Windows.Shapes.Path).Data;
                    this.PhaseFill = (System.Windows.Media.SolidColorBrush)new BrushConverter().ConvertFromString("#651232");
                }                
            }
        }

		private Brush _phaseFill;

		public Brush PhaseFill
		{
			get
			{
				return this._phaseFill;
			}
			set
			{
				// Brushes compare by reference here, so a brush that looks the same but is a
				// different object still counts as a change.
				if (value != _phaseFill)
				{
					_phaseFill = value;
					_notifyPropertyChange("PhaseFill");
				}
			}
		}

		private System.Windows.Media.Geometry _filterEnabledImage;

        public System.Windows.Media.Geometry FilterEnabledImage
        {
            get
            {
                return this._filterEnabledImage;
            }
            set
            {
                this._filterEnabledImage = value;
                _notifyPropertyChange("FilterEnabledImage");
            }
        }

        private System.Windows.Media.Geometry _filterBypassedImage;

        /// <summary>
        /// The Phase setter writes this icon, choosing the phase or no-phase geometry from
        /// iconResource.
        /// </summary>
        public System.Windows.Media.Geometry FilterBypassedImage
        {
            get
            {
                return this._filterBypassedImage;
            }
            set
            {
                this._filterBypassedImage = value;
                _notifyPropertyChange("FilterBypassedImage");
            }
        }

        private EFirstOrderFilterType _filter1FirstOrderType;

        /// <summary>
        /// Notifies on every assignment, even when the value is the same.
        /// </summary>
        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get
            {
                return this._filter1FirstOrderType;
            }
            set
            {
                this._filter1FirstOrderType = value;
                _notifyPropertyChange("Filter1FirstOrderType");
            }
        }

		private bool _firstFilterActive = false;

        /// <summary>
        /// The equality check means only real changes notify; SecondFilterActive follows the same
        /// rule.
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

		private bool _secondFilterActive = false;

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

		private EFirstOrderFilterType _filter2FirstOrderType;

        public EFirstOrderFilterType Filter2FirstOrderType
        {
            get
            {
                return this._filter2FirstOrderType;
            }
            set
            {
                this._filter2FirstOrderType = value;
                _notifyPropertyChange("Filter2FirstOrderType");
            }
        }

		private double _filter1Gain = 10;

        /// <summary>
        /// The value and its _Max, _Min and _Resolution siblings are stored independently. Nothing
        /// in this class clamps the value into the range or checks that Min is below Max. Because
        /// NaN never equals itself, assigning NaN always counts as a change and notifies.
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

		private double _filter1gain_Max = 100;

        public double Filter1Gain_Max
        {
            get
            {
                return _filter1gain_Max;
            }
            set
            {
                if (_filter1gain_Max != value)
                {
                    _filter1gain_Max = value;
                    _notifyPropertyChange("Filter1Gain_Max");
                }
            }
        }

		private double _filter1Gain_Min = -100;

        public double Filter1Gain_Min
        {
            get
            {
                return _filter1Gain_Min;
            }
            set
            {
                if (_filter1Gain_Min != value)
                {
                    _filter1Gain_Min = value;
                    _notifyPropertyChange("Filter1Gain_Min");
                }
            }
        }

		private double _filter1Gain_Resolution;

        /// <summary>
        /// The step setters have no equality guard and notify on every assignment. The step starts
        /// at 0 unless a caller sets it.
        /// </summary>
        public double Filter1Gain_Resolution
        {
            get
            {
                return this._filter1Gain_Resolution;
            }
            set
            {
                this._filter1Gain_Resolution = value;
                _notifyPropertyChange("Filter1Gain_Resolution");
            }
        }

		private double _filter2Gain = 10;

        /// <summary>
        /// Follows the same pattern as Filter1Gain: a default of 10 within -100 to 100, with no
        /// clamping.
        /// </summary>
        public double Filter2Gain
        {
            get
            {
                return this._filter2Gain;
            }
            set
            {
                if (_filter2Gain != value)
                {
                    this._filter2Gain = value;
                    _notifyPropertyChange("Filter2Gain");
                }
            }
        }

		private double _filter2Gain_Max = 100;

        public double Filter2Gain_Max
        {
            get
            {
                return this._filter2Gain_Max;
            }
            set
            {
                if (_filter2Gain_Max != value)
                {
                    this._filter2Gain_Max = value;
                    _notifyPropertyChange("Filter2Gain_Max");
                }
            }
        }

		private double _filter2Gain_Min = -100;

        public double Filter2Gain_Min
        {
            get
            {
                return this._filter2Gain_Min;
            }
            set
            {
                if (_filter2Gain_Min != value)
                {
                    this._filter2Gain_Min = value;
                    _notifyPropertyChange("Filter2Gain_Min");
                }
            }
        }

		private double _filter2Gain_Resolution;

        public double Filter2Gain_Resolution
        {
            get
            {
                return this._filter2Gain_Resolution;
            }
            set
            {
                this._filter2Gain_Resolution = value;
                _notifyPropertyChange("Filter2Gain_Resolution");
            }
        }

		private double _A1;

        /// <summary>
        /// A1, A2, B0, B1 and B2 are plain stored numbers whose setters notify only on change; this
        /// class does no arithmetic on them.
        /// </summary>
        public double A1
        {
            get
            {
                return this._A1;
            }
            set
            {
                if (_A1 != value)
                {
                    this._A1 = value;
                    _notifyPropertyChange("A1");
                }
            }
        }

		private double _A2;

        public double A2
        {
            get
            {
                return this._A2;
            }
            set
            {
                if (_A2 != value)
                {
                    this._A2 = value;
                    _notifyPropertyChange("A2");
                }
            }
        }

		/// <summary>
		/// B0 starts at 1, while the other coefficients start at 0.
		/// </summary>
		private double _B0 = 1;

        public double B0
        {
            get
            {
                return this._B0;
            }
            set
            {
                if (_B0 != value)
                {
                    this._B0 = value;
                    _notifyPropertyChange("B0");
                }
            }
        }

		private double _B1;

        public double B1
        {
            get
            {
                return this._B1;
            }
            set
            {
                if (_B1 != value)
                {
                    this._B1 = value;
                    _notifyPropertyChange("B1");
                }
            }
        }

		private double _B2;

        public double B2
        {
            get
            {
                return this._B2;
            }
            set
            {
                if (_B2 != value)
                {
                    this._B2 = value;
                    _notifyPropertyChange("B2");
                }
            }
        }

		private Visibility _frequencyVisibility = Visibility.Visible;

        /// <summary>
        /// SetFrequencyDependentControlsVisiblity writes this each time FilterTypeText is assigned,
        /// so a value set here directly lasts only until the next text assignment.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get
            {
                return this._frequencyVisibility;
            }
            set
            {
                this._frequencyVisibility = value;
                _notifyPropertyChange("FrequencyVisibility");
            }
        }

		private Visibility _frequency2Visibility = Visibility.Hidden;

        /// <summary>
        /// Starts Hidden, the same state SetFrequencyDependentControlsVisiblity gives most
        /// families. Hidden keeps the control's layout space, unlike Collapsed.
        /// </summary>
        public Visibility Frequency2Visibility
        {
            get
            {
                return this._frequency2Visibility;
            }
            set
            {
                this._frequency2Visibility = value;
                _notifyPropertyChange("Frequency2Visibility");
            }
        }

		private double _frequency = 10;

        /// <summary>
        /// Defaults to 10 with a range of 0 to 9000. As with the gains, the range is not enforced
        /// here.
        /// </summary>
        public double Frequency
        {
            get
            {
                return this._frequency;
            }
            set
            {
                if (_frequency != value)
                {
                    this._frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }

		private double _frequency_Min;

        public double Frequency_Min
        {
            get
            {
                return this._frequency_Min;
            }
            set
            {
                if (_frequency_Min != value)
                {
                    this._frequency_Min = value;
                    _notifyPropertyChange("Frequency_Min");
                }
            }
        }

		private double _frequency_Max= 9000;

        public double Frequency_Max
        {
            get
            {
                return this._frequency_Max;
            }
            set
            {
                if (_frequency_Max != value)
                {
                    this._frequency_Max = value;
                    _notifyPropertyChange("Frequency_Max");
                }
            }
        }

		private double _frequency2 = 10;

        /// <summary>
        /// The second frequency mirrors the first: default 10, range 0 to 9000. It is shown only
        /// for the FirstOrder and ToneControl families.
        /// </summary>
        public double Frequency2
        {
            get
            {
                return this._frequency2;
            }
            set
            {
                if (_frequency2 != value)
                {
                    this._frequency2 = value;
                    _notifyPropertyChange("Frequency2");
                }
            }
        }

		private double _frequency2_Min;

        public double Frequency2_Min
        {
            get
            {
                return this._frequency2_Min;
            }
            set
            {
                if (_frequency2_Min != value)
                {
                    this._frequency2_Min = value;
                    _notifyPropertyChange("Frequency2_Min");
                }
            }
        }

		private double _frequency2_Max= 9000;

        public double Frequency2_Max
        {
            get
            {
                return this._frequency2_Max;
            }
            set
            {
                if (_frequency2_Max != value)
                {
                    this._frequency2_Max = value;
                    _notifyPropertyChange("Frequency2_Max");
                }
            }
        }

		private double _frequency_Resolution;

        /// <summary>
        /// Both frequency steps start at 0 and notify on every assignment.
        /// </summary>
        public double Frequency_Resolution
        {
            get
            {
                return this._frequency_Resolution;
            }
            set
            {
                this._frequency_Resolution = value;
                _notifyPropertyChange("Frequency_Resolution");
            }
        }

		private double _frequency2_Resolution;

        public double Frequency2_Resolution
        {
            get
            {
                return this._frequency2_Resolution;
            }
            set
            {
                this._frequency2_Resolution = value;
                _notifyPropertyChange("Frequency2_Resolution");
            }
        }

		private double _boostT_Max = 100;

        /// <summary>
        /// BoostT defaults to a range of -100 to 100 in steps of 0.5, starting at 0.
        /// </summary>
        public double BoostT_Max
        {
            get
            {
                return this._boostT_Max;
            }
            set
            {
                if (_boostT_Max != value)
                {
                    this._boostT_Max = value;
                    _notifyPropertyChange("BoostT_Max");
                }
            }
        }

		private double _boostT_Min = -100;

        public double BoostT_Min
        {
            get
            {
                return this._boostT_Min;
            }
            set
            {
                if (_boostT_Min != value)
                {
                    this._boostT_Min = value;
                    _notifyPropertyChange("BoostT_Min");
                }
            }
        }

		private double _boostT_Resolution = 0.5;

        public double BoostT_Resolution
        {
            get
            {
                return this._boostT_Resolution;
            }
            set
            {
                if (_boostT_Resolution != value)
                {
                    this._boostT_Resolution = value;
                    _notifyPropertyChange("BoostT_Resolution");
                }
            }
        }

		private double _boostT = 0;

        public double BoostT
        {
            get
            {
                return this._boostT;
            }
            set
            {
                if (_boostT != value)
                {
                    this._boostT = value;
                    _notifyPropertyChange("BoostT");
                }
            }
        }

		private double _boostB_Max = 5;

        /// <summary>
        /// BoostB has a narrower default range of -5 to 5, with the same 0.5 step and a start of 0.
        /// </summary>
        public double BoostB_Max
        {
            get
            {
                return this._boostB_Max;
            }
            set
            {
                if (_boostB_Max != value)
                {
                    this._boostB_Max = value;
                    _notifyPropertyChange("BoostB_Max");
                }
            }
        }

		private double _boostB_Min = -5;

        public double BoostB_Min
        {
            get
            {
                return this._boostB_Min;
            }
            set
            {
                if (_boostB_Min != value)
                {
                    this._boostB_Min = value;
                    _notifyPropertyChange("BoostB_Min");
                }
            }
        }

		private double _boostB_Resolution = 0.5;

        public double BoostB_Resolution
        {
            get
            {
                return this._boostB_Resolution;
            }
            set
            {
                if (_boostB_Resolution != value)
                {
                    this._boostB_Resolution = value;
                    _notifyPropertyChange("BoostB_Resolution");
                }
            }
        }

		private double _boostB = 0;

        public double BoostB
        {
            get
            {
                return this._boostB;
            }
            set
            {
                if (_boostB != value)
                {
                    this._boostB = value;
                    _notifyPropertyChange("BoostB");
                }
            }
        }

		private double _boost;

        /// <summary>
        /// Defaults to 0 within -5 to 5. Unlike BoostT and BoostB, its step starts at 0.
        /// </summary>
        public double Boost
        {
            get
            {
                return this._boost;
            }
            set
            {
                if (_boost != value)
                {
                    this._boost = value;
                    _notifyPropertyChange("Boost");
                }
            }
        }

		private double _boost_Min = -5;

        public double Boost_Min
        {
            get
            {
                return this._boost_Min;
            }
            set
            {
                if (_boost_Min != value)
                {
                    this._boost_Min = value;
                    _notifyPropertyChange("Boost_Min");
                }
            }
        }

		private double _boost_Max = 5;

        public double Boost_Max
        {
            get
            {
                return this._boost_Max;
            }
            set
            {
                if (_boost_Max != value)
                {
                    this._boost_Max = value;
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }

		private double _boost_Resolution;

        public double Boost_Resolution
        {
            get
            {
                return this._boost_Resolution;
            }
            set
            {
                this._boost_Resolution = value;
                _notifyPropertyChange("Boost_Resolution");
            }
        }

		private double _gain;

        /// <summary>
        /// Gain_Min has no initializer, so the default range is 0 to 100, with Gain starting at 0.
        /// </summary>
        public double Gain
        {
            get
            {
                return this._gain;
            }
            set
            {
                if (_gain != value)
                {
                    this._gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }

		private double _gain_Max = 100;

        public double Gain_Max
        {
            get
            {
                return this._gain_Max;
            }
            set
            {
                if (_gain_Max != value)
                {
                    this._gain_Max = value;
                    _notifyPropertyChange("Gain_Max");
                }
            }
        }

		private double _gain_Min;

        public double Gain_Min
        {
            get
            {
                return this._gain_Min;
            }
            set
            {
                if (_gain_Min != value)
                {
                    this._gain_Min = value;
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }

		private double _gain_Resolution;

        public double Gain_Resolution
        {
            get
            {
                return this._gain_Resolution;
            }
            set
            {
                this._gain_Resolution = value;
                _notifyPropertyChange("Gain_Resolution");
            }
        }

		private double _q;

        /// <summary>
        /// Q and its range of 0 to 100 start at 0. Through QFactorVisibility, the
        /// GeneralFilterTypeSelected setter decides whether the Q editor is shown or collapsed.
        /// </summary>
        public double Q
        {
            get
            {
                return this._q;
            }
            set
            {
                if (_q != value)
                {
                    this._q = value;
                    _notifyPropertyChange("Q");
                }
            }
        }

		private double _q_Min;

        public double Q_Min
        {
            get
            {
                return this._q_Min;
            }
            set
            {
                if (_q_Min != value)
                {
                    this._q_Min = value;
                    _notifyPropertyChange("Q_Min");
                }
            }
        }

		private double _q_Max = 100;

        public double Q_Max
        {
            get
            {
                return this._q_Max;
            }
            set
            {
                if (_q_Max != value)
                {
                    this._q_Max = value;
                    _notifyPropertyChange("Q_Max");
                }
            }
        }

		private double _q_Resolution;

        public double Q_Resolution
        {
            get
            {
                return this._q_Resolution;
            }
            set
            {
                this._q_Resolution = value;
                _notifyPropertyChange("Q_Resolution");
            }
        }

		private double _ripple;

        /// <summary>
        /// Ripple starts at 0 within a default range of 0 to 9000.
        /// </summary>
        public double Ripple
        {
            get
            {
                return this._ripple;
            }
            set
            {
                if (_ripple != value)
                {
                    this._ripple = value;
                    _notifyPropertyChange("Ripple");
                }
            }
        }

		private double _ripple_Min;

        public double Ripple_Min
        {
            get
            {
                return this._ripple_Min;
            }
            set
            {
                if (_ripple_Min != value)
                {
                    this._ripple_Min = value;
                    _notifyPropertyChange("Ripple_Min");
                }
            }
        }

		private double _ripple_Max = 9000;

        public double Ripple_Max
        {
            get
            {
                return this._ripple_Max;
            }
            set
            {
                if (_ripple_Max != value)
                {
                    this._ripple_Max = value;
                    _notifyPropertyChange("Ripple_Max");
                }
            }
        }

		private double _ripple_Resolution;

        public double Ripple_Resolution
        {
            get
            {
                return this._ripple_Resolution;
            }
            set
            {
                this._ripple_Resolution = value;
                _notifyPropertyChange("Ripple_Resolution");
            }
        }

		private double _slope;

        /// <summary>
        /// Slope starts at 0 within a default range of -100 to 100.
        /// </summary>
        public double Slope
        {
            get
            {
                return this._slope;
            }
            set
            {
                if (_slope != value)
                {
                    this._slope = value;
                    _notifyPropertyChange("Slope");
                }
            }
        }

		private double _slope_Min = -100;

        public double Slope_Min
        {
            get
            {
                return this._slope_Min;
            }
            set
            {
                if (_slope_Min != value)
                {
                    this._slope_Min = value;
                    _notifyPropertyChange("Slope_Min");
                }
            }
        }

		private double _slope_Max = 100;

        public double Slope_Max
        {
            get
            {
                return this._slope_Max;
            }
            set
            {
                if (_slope_Max != value)
                {
                    this._slope_Max = value;
                    _notifyPropertyChange("Slope_Max");
                }
            }
        }

		private double _slope_Resolution;

        public double Slope_Resolution
        {
            get
            {
                return this._slope_Resolution;
            }
            set
            {
                this._slope_Resolution = value;
                _notifyPropertyChange("Slope_Resolution");
            }
        }

		private double _bandWidth = 10;

        /// <summary>
        /// Shown in place of Q when the General sub-type is Parametric. The default is 10 within a
        /// range of 0 to 9000.
        /// </summary>
        public double Bandwidth
        {
            get
            {
                return this._bandWidth;
            }
            set
            {
                if (_bandWidth != value)
                {
                    this._bandWidth = value;
                    _notifyPropertyChange("Bandwidth");
                }
            }
        }

		private double _bandWidth_Min;

        public double Bandwidth_Min
        {
            get
            {
                return this._bandWidth_Min;
            }
            set
            {
                if (_bandWidth_Min != value)
                {
                    this._bandWidth_Min = value;
                    _notifyPropertyChange("Bandwidth_Min");
                }
            }
        }

		private double _bandWidth_Max = 9000;

        public double Bandwidth_Max
        {
            get
            {
                return this._bandWidth_Max;
            }
            set
            {
                if (_bandWidth_Max != value)
                {
                    this._bandWidth_Max = value;
                    _notifyPropertyChange("Bandwidth_Max");
                }
            }
        }

		private double _bandWidth_Resolution;

        public double Bandwidth_Resolution
        {
            get
            {
                return this._bandWidth_Resolution;
            }
            set
            {
                this._bandWidth_Resolution = value;
                _notifyPropertyChange("Bandwidth_Resolution");
            }
        }

		private Visibility _bandWidthVisibility;

        /// <summary>
        /// The field has no initializer, so it starts as Visibility.Visible, the enum's zero value.
        /// Both the bandwidth and Q editors therefore start visible until a General sub-type is
        /// chosen.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get
            {
                return this._bandWidthVisibility;
            }
            set
            {
                this._bandWidthVisibility = value;
                _notifyPropertyChange("BandWidthVisibility");
            }
        }

		private Visibility _qFactorVisibility = Visibility.Visible;

        public Visibility QFactorVisibility
        {
            get
            {
                return this._qFactorVisibility;
            }
            set
            {
                this._qFactorVisibility = value;
                _notifyPropertyChange("QFactorVisibility");
            }
        }

		private string _qLabelContent = string.Empty;

        /// <summary>
        /// Starts empty; only the GeneralFilterTypeSelected setter fills it.
        /// </summary>
        public string QLabelContent
        {
            get
            {
                return this._qLabelContent;
            }
            set
            {
                this._qLabelContent = value;
                _notifyPropertyChange("QLabelContent");
            }
        }

		/// <summary>
		/// The order matters: iconResource must be assigned before Initialize, which parses every
		/// button geometry from it. The lock objects are declared below the constructor, but as
		/// field initializers they are created before this body runs, so they are non-null here.
		/// </summary>
		public GeneralEqBlendControlModel()
        {
            // Resource for Icons
            this.iconResource = DictionaryExtensions.ResCommonDictionary;
            Initialize();

			// Each list property builds a new list when read, so each call registers the instance
			// it has just obtained with its own lock.
			BindingOperations.EnableCollectionSynchronization(FilterTypes, _filterTypesLock);
			BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, _shelvingFilterSubTypesLock);
			BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, _generalFilterSubTypesLock);
			BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, _chebyshevFilterSubTypesLock);
			BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, _butterFilterSubTypesLock);
			BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, _besselFilterSubTypesLock);
		}

        /// <summary>
        /// One private lock per option list, used only in the registration calls in the
        /// constructor.
        /// </summary>
        private readonly object _filterTypesLock = new object();

		private readonly object _shelvingFilterSubTypesLock = new object();

        private readonly object _generalFilterSubTypesLock = new object();

		private readonly object _chebyshevFilterSubTypesLock = new object();

		private readonly object _butterFilterSubTypesLock = new object();

		private readonly object _besselFilterSubTypesLock = new object();

		/// <summary>
		/// Public and writable. The image methods use geometries cached at construction, but the
		/// EnabledOrBypassed and Phase setters look icons up here on every call, so replacing the
		/// dictionary changes only those icons.
		/// </summary>
		public ResourceDictionary iconResource;

		/// <summary>
		/// Looks up the icon for another stage's FilterTypeText using this instance's cached
		/// geometries. Returns null when the text has no icon of its own.
		/// </summary>
		public System.Windows.Media.Geometry GetFilterImageUrlForControlModel(GeneralEqBlendControlModel stageItem)
        {
            return this.GetFilterImageForFilterTypeText(stageItem.FilterTypeText);
        }

        /// <summary>
        /// Drives a stage from its numeric FilterType. Each code sets the family FilterTypeText and
        /// the button icon and, for families, the sub-type text, then raises SubFilterTypeChanged.
        /// The event arguments are built from this instance's properties, not from stageToUpdate's.
        /// A code outside 0 to 18 matches no branch, so nothing changes and no event fires. The
        /// return value is null on every path; the results arrive through stageToUpdate's
        /// properties.
        /// </summary>
        public System.Drawing.Image GetFilterImageUrlForFilterType(GeneralEqBlendControlModel stageToUpdate)
        {
            // The tests are separate ifs, not else-ifs. Assigning FilterTypeText or a sub-type
            // property runs that property's setter, and a sub-type setter may reassign
            // stageToUpdate.FilterType through its mapper. Each later test reads FilterType as it
            // stands after those setters have run.
            if (stageToUpdate.FilterType == 0)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                this.SetFilterImageForPeakingFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 1)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                this.SetFilterImageForParametricFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 2 || stageToUpdate.FilterType == 3)
            {
                // FilterTypeText is set first, so its setter refreshes the frequency controls
                // before the icon and sub-type change.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                // The shelving icon is chosen from the code as it is before the sub-type setter
                // runs: 2 gives the low-shelf icon and 3 the high-shelf icon.
                this.SetFilterImageForShelvingFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == 2)
                {
                    // Assigning the sub-type runs the shelving mapper. That mapper sets FilterType
                    // from the same name, so code 2 stays 2 and code 3 stays 3, and it raises
                    // SubFilterTypeChanged once; the event below then fires a second time.
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();
                }
                if (stageToUpdate.FilterType == 3)
                {
                    stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ShelvingFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 4 || stageToUpdate.FilterType == 5 || stageToUpdate.FilterType == 6 || stageToUpdate.FilterType == 7)
            {
                // Codes 4 to 7 share the General family. SetFilterImageForGeneralFilterType picks
                // the icon for each code.
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                this.SetFilterImageForGeneralFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == 4)
                {
                    // Assigning GeneralFilterTypeSelected also relabels the Q area: a Parametric
                    // sub-type brings in the bandwidth editor, and any other text brings in the Q
                    // editor.
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                if (stageToUpdate.FilterType == 5)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                if (stageToUpdate.FilterType == 6)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
                }
                if (stageToUpdate.FilterType == 7)
                {
                    stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.IIRCoefficient.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.GeneralFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 9)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
                // Bessel codes reuse the Butterworth icon method, which picks the low-pass icon
                // for 8 and the high-pass icon for 9.
                this.SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == 8)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                if (stageToUpdate.FilterType == 9)
                {
                    stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.BesselFilterTypeSelected, this));
            }
            if (stageToUpdate.FilterType == 10 || stageToUpdate.FilterType == 11)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
                // The same method gives the low-pass icon for 10 and the high-pass icon for 11.
                this.SetFilterImageForButterworthFilter(stageToUpdate);
                if (stageToUpdate.FilterType == 10)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                if (stageToUpdate.FilterType == 11)
                {
                    stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ButterworthFilterTypeSelected, this));
            }
            // Codes 12 to 16 are single filters with no sub-type, so only the family text and icon
            // change before the event.
            if (stageToUpdate.FilterType == 12)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                this.SetFilterImageForToneControlFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 13)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                this.SetFilterImageForIIRCoeffFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 14)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                this.SetFilterImageForFirstOrderFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
            if (stageToUpdate.FilterType == 15)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                this.SetFilterImageForAllPassFilter(stageToUpdate);
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
            }
			if (stageToUpdate.FilterType == 16)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
				this.SetFilterImageForNotchFilter(stageToUpdate);
				SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
			}
			if (stageToUpdate.FilterType == 17 || stageToUpdate.FilterType == 18)
            {
                stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                // The Chebyshev icons reuse the Butterworth low-pass and high-pass geometries.
                this.SetFilterImageForChebychevFilterType(stageToUpdate);
                if (stageToUpdate.FilterType == 17)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
                }
                if (stageToUpdate.FilterType == 18)
                {
                    stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
                }
                SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ChebyshevFilterTypeSelected, this));
            }
            return null;
        }

        /// <summary>
        /// This and the other single-icon setters assign this instance's cached geometry to the
        /// target stage. The target holds a reference to the same Geometry object, not a copy.
        /// </summary>
        public void SetFilterImageForPeakingFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._peakingFilterButtonImage;
        }

        public void SetFilterImageForParametricFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._parametricFilterButtonImage;
        }

        /// <summary>
        /// Only codes 8 to 11 change the icon. Any other code leaves the target's FilterButtonImage
        /// as it was.
        /// </summary>
        public void SetFilterImageForButterworthFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 10)  
            {
                stageToUpdate.FilterButtonImage = this._lowPass_ButterButterworthFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 9)  
            {
                stageToUpdate.FilterButtonImage = this._highPass_ButterButterworthFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 11)  
            {
                stageToUpdate.FilterButtonImage = this._highPass_ButterButterworthFilterButtonImage;
            }
        }

        public void SetFilterImageForToneControlFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._toneControlFilterButtonImage;
        }

        public void SetFilterImageForNotchFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._notchFilterButtonImage;
        }

        public void SetFilterImageForAllPassFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._allPassFilterButtonImage;
        }

        public void SetFilterImageForFirstOrderFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._firstOrderFilterButtonImage;
        }

        public void SetFilterImageForIIRCoeffFilter(GeneralEqBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = this._iirCoeffFilterButtonImage;
        }

        /// <summary>
        /// Codes other than 2 and 3 leave the icon unchanged.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(GeneralEqBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 3)
            {
                stageToUpdate.FilterButtonImage = this._highShelvingFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 2)
            {
                stageToUpdate.FilterButtonImage = this._lowShelvingFilterButtonImage;
            }
        }

        public void SetFilterImageForChebychevFilterType(GeneralEqBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 17)  //CHEBY1 LP
            {
                stageToUpdate.FilterButtonImage = this._lowPass_ButterButterworthFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 18)  //CHEBY2 HP
            {
                stageToUpdate.FilterButtonImage = this._highPass_ButterButterworthFilterButtonImage;
            }
        }

        /// <summary>
        /// Code 7 gets the FIR coefficient icon, which is distinct from the IIR icon used for code
        /// 13. Codes outside 4 to 7 leave the icon unchanged.
        /// </summary>
        public void SetFilterImageForGeneralFilterType(GeneralEqBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 4)
            {
                stageToUpdate.FilterButtonImage = this._lowPass_ButterButterworthFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 5)
            {
                stageToUpdate.FilterButtonImage = this._highPass_ButterButterworthFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 6)
            {
                stageToUpdate.FilterButtonImage = this._parametricFilterButtonImage;
            }
            if (stageToUpdate.FilterType == 7)
            {
                stageToUpdate.FilterButtonImage = this._firCoeffFilterButtonImage;
            }
        }

        /// <summary>
        /// Geometries parsed once by Initialize and shared by every stage whose icon is set through
        /// this instance.
        /// </summary>
        private Geometry _lowShelvingFilterButtonImage;

        private Geometry _highShelvingFilterButtonImage;

        private Geometry _parametricFilterButtonImage;

        /// <summary>
        /// Peaking and parametric are parsed from the same resource key, which gives equal shapes
        /// held in two separate Geometry objects.
        /// </summary>
        private Geometry _peakingFilterButtonImage;

        private Geometry _iirCoeffFilterButtonImage;

        private Geometry _notchFilterButtonImage;

        private Geometry _allPassFilterButtonImage;

        private Geometry _firCoeffFilterButtonImage;

        private Geometry _firstOrderFilterButtonImage;

        private Geometry _lowPass_ButterButterworthFilterButtonImage;

        private Geometry _highPass_ButterButterworthFilterButtonImage;

        private Geometry _toneControlFilterButtonImage;

        private Geometry _controlPolygonImage;

        private Geometry _filterResponsePolygonImage;

        /// <summary>
        /// Reads each path-markup string from iconResource with an as-cast and parses it with
        /// Geometry.Parse. A malformed markup string makes Geometry.Parse throw, which fails the
        /// constructor. Every later image method depends on these fields having been filled here.
        /// </summary>
        private void Initialize()
        {
            this._lowShelvingFilterButtonImage = Geometry.Parse(iconResource[$"LowShelfFilterImage_Geometry"] as string);
            this._highShelvingFilterButtonImage = Geometry.Parse(iconResource[$"HighShelfFilterImage_Geometry"] as string);
            this._parametricFilterButtonImage = Geometry.Parse(iconResource[$"ParaFilterImage_Geometry"] as string);
            this._peakingFilterButtonImage = Geometry.Parse(iconResource[$"ParaFilterImage_Geometry"] as string);
            this._notchFilterButtonImage = Geometry.Parse(iconResource[$"NotchFilterImage_Geometry"] as string);
            this._allPassFilterButtonImage = Geometry.Parse(iconResource[$"AllpassFilterImage_Geometry"] as string);
            this._firCoeffFilterButtonImage = Geometry.Parse(iconResource[$"FIRCoefficientFilterImage_Geometry"] as string);
            this._firstOrderFilterButtonImage = Geometry.Parse(iconResource[$"FirstOrderFilterImage_Geometry"] as string);
            this._lowPass_ButterButterworthFilterButtonImage = Geometry.Parse(iconResource[$"LowPass_ButterButterworthFilterImage_Geometry"] as string);
            this._highPass_ButterButterworthFilterButtonImage = Geometry.Parse(iconResource[$"HighPass_ButterButterworthFilterImage_Geometry"] as string);
            this._toneControlFilterButtonImage = Geometry.Parse(iconResource[$"ToneControlFilterImage_Geometry"] as string);
            this._iirCoeffFilterButtonImage = Geometry.Parse(iconResource[$"IIRCoefficientFilterImage_Geometry"] as string);
            this._controlPolygonImage = Geometry.Parse(iconResource[$"ControlPointPolygonIcon_Geometry"] as string);
            this._filterResponsePolygonImage = Geometry.Parse(iconResource[$"FilterResponsePolyline_Geometry"] as string);
        }

        /// <summary>
        /// Maps a filter name to its cached button geometry. It tests EFilterTypes names, plus
        /// FirstOrder from EGeneralSecondOrderFilterTypes, from top to bottom, and the first
        /// matching test returns. The comparison is ordinal and case-sensitive, so "notch" does not
        /// match "Notch". Family names such as Shelving, General, Butterworth, Bessel and Chebyshev
        /// match none of these tests and return null; SetFilterTypeFromFilterTypeText relies on
        /// this to tell a family from a single filter.
        /// </summary>
        public System.Windows.Media.Geometry GetFilterImageForFilterTypeText(String FilterTypeText)
        {
            if(FilterTypeText == EFilterTypes.HighShelf.ToString())
            {
                return this._highShelvingFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return this._lowShelvingFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.Parametric.ToString() || FilterTypeText == EFilterTypes.Parametric.ToString() )
            {
                return this._parametricFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                return this._peakingFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return this._iirCoeffFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.Notch.ToString())
            {
                return this._notchFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                return this._allPassFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return this._firCoeffFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
                FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
                FilterTypeText == EFilterTypes.BesselLowPass.ToString() ||
                FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                return this._lowPass_ButterButterworthFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
                FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
                FilterTypeText == EFilterTypes.BesselLowPass.ToString() ||
                FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                return this._highPass_ButterButterworthFilterButtonImage;
            }
            if(FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                return this._toneControlFilterButtonImage;
            }
            if(FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                return this._firstOrderFilterButtonImage;
            }
            // Null covers any unmatched text, including null and the empty string.
            return null;
        }

        /// <summary>
        /// Starts from the default layout, with the first frequency shown and the second hidden,
        /// then adjusts by family. FirstOrder and ToneControl show both frequencies, and
        /// IIRCoefficient hides both. For example, the text "IIRCoefficient" ends with both
        /// controls Hidden, while "Shelving" keeps the defaults.
        /// </summary>
        private void SetFrequencyDependentControlsVisiblity()
        {
            // Resetting first means that moving away from IIRCoefficient, FirstOrder or
            // ToneControl restores the defaults instead of keeping the earlier family's layout.
            this.FrequencyVisibility = Visibility.Visible;
            this.Frequency2Visibility = Visibility.Hidden;

            if(this.FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString() || this.FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
            {
                this.Frequency2Visibility = Visibility.Visible;
            }
            if(this.FilterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
            {
                this.FrequencyVisibility = Visibility.Hidden;
                this.Frequency2Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Converts a single-filter name into its code with an else-if chain: IIRCoefficient gives
        /// 13, ToneControl 12, FirstOrder 14, Parametric 0, AllPass 15 and Notch 16. A name with no
        /// branch leaves FilterType untouched, but SubFilterTypeChanged is still raised with the
        /// current text.
        /// </summary>
        private void SetFilterTypeFromFilterTypeTextForPeakingFilter()
        {
            if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                FilterType = 13;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                FilterType = 12;
            }
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
            {
                FilterType = 14;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                FilterType = 0;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                FilterType = 1;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                FilterType = 15;
            }
			else if (FilterTypeText == EFilterTypes.Notch.ToString())
			{
				FilterType = 16;
			}
			SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.FilterTypeText, this));
        }

        /// <summary>
        /// LowShelf gives 2 and HighShelf gives 3. Any other text, including the empty default,
        /// leaves FilterType alone. The event fires in every case and carries the sub-type text.
        /// </summary>
        private void SetFilterTypeFromFilterTypeTextForShelvingFilter()
        {
            if (this.ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
            {
                FilterType = 2;
            }
            if (this.ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
            {
                FilterType = 3;
            }
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ShelvingFilterTypeSelected, this));
        }

        private void SetFilterTypeFromFilterTypeTextForGeneralFilter()
        {
            if (this.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = 6;
            }
            if (this.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = 7;
            }
            if (this.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = 5;
            }
            if (this.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
            {
                FilterType = 4;
            }
            // The event fires whether or not a branch matched and carries
            // GeneralFilterTypeSelected. The General setter then goes on to update the Q area.
            SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.GeneralFilterTypeSelected, this));
        }

        private void SetFilterTypeFromFilterTypeTextForButterworthFilter()
        {
            if (this.ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                this.FilterType = 11;
            }
            if (this.ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
            {
                this.FilterType = 10;
            }
            // As in the other sub-type mappers, this is raised even when no branch matched, so
            // listeners see every sub-type assignment, with the model passed in the event
            // arguments.
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ButterworthFilterTypeSelected, this));
        }

        private void SetFilterTypeFromFilterTypeTextForBesselFilter()
        {
            if (this.BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                this.FilterType = 9;
            }
            if (this.BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
            {
                this.FilterType = 8;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.BesselFilterTypeSelected, this));
        }

        private void SetFilterTypeFromFilterTypeTextForChebyshevFilter()
        {
            if (this.ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                this.FilterType = 18;
            }
            if (this.ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
            {
                this.FilterType = 17;
            }
            this.SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(this.ChebyshevFilterTypeSelected, this));
        }
	}
}
