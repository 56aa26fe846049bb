using DortaTor.TypeDefinitions.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendExtInternals
{
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using System.Windows.Resources;
	using System.Windows.Shapes;
	using System.Xaml;
	using DortaTor.Plugins.SigmaStudioControls.Resources;
	using GuiPlugins.Charts;

	/// <summary>
	/// View model for one equalizer stage. FilterType holds an integer index from 0 to 18, and
	/// FilterTypeText holds a group or leaf name. The private *Event methods and
	/// GetFilterImageUrlForFilterType convert between the two. Most setters raise PropertyChanged
	/// under a string that differs from the property's own name, so bindings and listeners must use
	/// the exact string raised.
	/// </summary>
	public class GeneralEqSingleBlendExtControlModel : INotifyPropertyChanged
	{

		#region UI Definitions

		private string _qLabelContent = string.Empty;

		private string _stageNamePrefix;

		private string _controlToGroup;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the given name. The name is passed through unchecked, so any
		/// string works, including names that match no property.
		/// </summary>
		public void _notifyPropertyChange(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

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


		public event EventHandler SubFilterTypeChanged;

		/// <summary>
		/// Raises the sub filter type changed event with the passed in filter type text
		/// </summary>
		/// <param name="filterTypeText">Contains the filter type text to report</param>
		private void OnChildFilterTypeChange(string filterTypeText)
		{
			// The sender is always null. Handlers get this stage from FilterTypeEventArgs instead,
			// together with the reported text.
			SubFilterTypeChanged?.Invoke(null, new FilterTypeEventArgs(filterTypeText, this));
		}
		#endregion

		#region UI Mappings

		#region UI Lists and Enums

		/// <summary>
		/// Lock to synchronize access to the filterTypes collection
		/// </summary>
		private readonly object filterTypeLocker = new object();

		/// <summary>
		/// Lock to synchronize access to the ShelvingFilterSubTypes collection
		/// </summary>
		private readonly object shelvingFilterSubTypesLocker = new object();

		/// <summary>
		/// Lock to synchronize access to the GeneralFilterSubTypes collection
		/// </summary>
		private readonly object generalFilterSubTypesLocker = new object();

		/// <summary>
		/// Lock to synchronize access to the ChebyshevFilterSubTypes collection
		/// </summary>
		private readonly object chebyshevFilterSubTypesLocker = new object();

		/// <summary>
		/// Lock to synchronize access to the ButterFilterSubTypes collection
		/// </summary>
		private readonly object butterworthFilterSubTypesLocker = new object();

		/// <summary>
		/// Lock to synchronize access to the BesselFilterSubTypes collection
		/// </summary>
		private readonly object besselFilterSubTypesLocker = new object();

		/// <summary>
		/// List of all the general filter types 
		/// </summary>
		public static List<string> FilterTypes
		{
			get
			{
				// Each read builds a new list with Butterworth removed. Positions in this list
				// therefore do not line up with EGeneralSecondOrderFilterTypes values once past
				// the removed entry.
				var filterTypesList = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList();
				filterTypesList.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
				return filterTypesList;
			}
		}

		/// <summary>
		/// List of all the shelving filter types 
		/// </summary>
		public static List<string> ShelvingFilterSubTypes
		{
			get { return Enum.GetNames(typeof(EShelvingFilterType)).ToList(); }
		}

		/// <summary>
		/// List of all the general filter types 
		/// </summary>
		public static List<string> GeneralFilterSubTypes
		{
			get { return Enum.GetNames(typeof(EGeneralFilterType)).ToList(); }
		}

		/// <summary>
		/// List of all BesselFilter Types
		/// </summary>
		public List<string> BesselFilterSubTypes
		{
			// Builds a new two-item list on every read. Both items are EButterworthFilterType
			// members, and BesselFilterTypeSelectedEvent compares against these same members.
			get { return new List<string>() { EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselLowPass.ToString() }; }
		}

		/// <summary>
		/// List of all ButteworthFiter Types
		/// </summary>
		public List<string> ButterFilterSubTypes
		{
			// Builds a new two-item list on every read. Butter_8 maps to FilterType 10 and
			// Butter_12 to 11 in ButterworthFilterTypeSelectedEvent.
			get { return new List<string>() { EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthLowPass.ToString() }; }
		}

		/// <summary>
		/// List of all the Chebyshev filter types 
		/// </summary>
		public static List<string> ChebyshevFilterSubTypes
		{
			get { return Enum.GetNames(typeof(EChebyshevFilterType)).ToList(); }
		}

		/// <summary>
		/// Maps the Filter Type Pictures to the FIlter Type Enum Value
		/// </summary>
		private Geometry _highShelvingImage, _lowShelvingImage, _parametricImage, _peakingImage, _iirCoeffImage, _notchImage, _allPassImage, _fixedFilterImage, _lowPassImage, _highPassImage, _toneControlImage, _firstOrderImage;

		#endregion

		#region UI Controls Compontents
		/// <summary>
		/// Resources dictionary to contain all the page resources.
		/// </summary>
		public ResourceDictionary iconResource;
		private Brush _phaseFill;

		#endregion

		#endregion

		#region UI Model Properties

		/// <summary>
		/// Contains all the filter types with their index
		/// </summary>
		public Dictionary<int, string> AllFilterTypesKVP
		{
			get
			{
				var allFilterTypesKvp = new Dictionary<int, string>();
				// Keys are declaration positions 0..n-1 in EFilterTypes, not the enum's underlying
				// values. The two only agree while the enum is numbered sequentially from zero.
				var allFilterTypes = Enum.GetNames(typeof(EFilterTypes)).ToList();
				for (int i = 0; i < allFilterTypes.Count; i++)
				{
					allFilterTypesKvp.Add(i, allFilterTypes.ElementAt(i));
				}
				return allFilterTypesKvp;
			}
		}

		/// <summary>
		/// Contains the general second order filter types with their index
		/// </summary>
		public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
		{
			get
			{
				var filterTypesKvp = new Dictionary<int, string>();
				// FilterTypes is rebuilt on every access, twice per iteration, including the Count
				// check. Keys are positions after Butterworth has been removed.
				for (int i = 0; i < FilterTypes.Count; i++)
				{
					filterTypesKvp.Add(i, FilterTypes.ElementAt(i));
				}
				return filterTypesKvp;
			}
		}

		/// <summary>
		/// Holds the index of the filter type
		/// </summary>
		private int _filterType;

		/// <summary>
		/// Contains the index of the filter type
		/// </summary>
		public int FilterType
		{
			get { return _filterType; }
			set
			{
				// The field is stored and notified before the tooltip is derived, so a listener on
				// FilterType still sees the old tooltip during the notification. There is no
				// equality guard, so the same value notifies again.
				_filterType = value;
				_notifyPropertyChange(nameof(FilterType));
				// The index is cast straight to EFilterTypes. An index with no named member
				// converts to its digits rather than a name.
				FilterTypeToolTip = Convert.ToString((EFilterTypes)_filterType);
			}
		}

		/// <summary>
		/// Holds the tool tip of the filter type
		/// </summary>
		private string _filterTypeToolTip;

		public string FilterTypeToolTip
		{
			get { return _filterTypeToolTip; }
			set
			{
				if (value != _filterTypeToolTip)
				{
					_filterTypeToolTip = value;
					_notifyPropertyChange(nameof(FilterTypeToolTip));
				}
			}
		}

		/// <summary>
		/// Holds the name of the filter type
		/// </summary>
		private string _filterTypeText = string.Empty;

		/// <summary>
		/// The filter type text.
		/// </summary>
		public string FilterTypeText
		{
			get { return this._filterTypeText; }
			set
			{
				this._filterTypeText = value;
				this._notifyPropertyChange(nameof(FilterTypeText));

				// This runs after the notification, so the Frequency and Frequency2 visibilities
				// always follow the text last assigned, whoever assigned it.
				this.PerformVisibilityChecks();
			}
		}

		/// <summary>
		/// Sets the FilterType and image according to the text
		/// </summary>
		public void SetFilterTypeFromFilterTypeText()
		{
			// A non-null image means the text names a leaf type that can become an index. A null
			// image means the text is a group name, and the current sub-selection of that group
			// decides the index.
			var imageRes = GetFilterImageForFilterTypeText(this.FilterTypeText);
			if (imageRes != null)
			{
				// The image is set before UpdateFilterTypeFromFilterTypeText runs, so the button
				// updates even when that method finds no matching index.
				this.FilterButtonImage = imageRes;
				UpdateFilterTypeFromFilterTypeText();
			}
			else if (this.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
			{
				// The group branches reuse whatever sub-type is currently selected. If it is still
				// empty, FilterType stays unchanged and only the event is raised.
				SelectedShelvingEvent();
			}
			else if (this.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
			{
				GeneralFilterTypeSelectedEvent();
			}
			else if (this.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
			{
				// LinkwitzRiley is handled through the Butterworth sub-selection.
				ButterworthFilterTypeSelectedEvent();
			}
			else if (this.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
			{
				BesselFilterTypeSelectedEvent();
			}
			else if (this.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
			{
				ChebyshevFilterTypeSelectedEvent();
			}
		}

		/// <summary>
		/// Holds the name of the shelving filter type
		/// </summary>
		private string _shelvingFilterTypeSelected = string.Empty;

		/// <summary>
		/// Contains the selected shelving filter type
		/// </summary>
		public string ShelvingFilterTypeSelected
		{
			get { return _shelvingFilterTypeSelected; }
			set
			{
				_shelvingFilterTypeSelected = value;
				_notifyPropertyChange(nameof(ShelvingFilterTypeSelected));
				// The field is set first so that SelectedShelvingEvent reads the new value. That
				// method raises SubFilterTypeChanged on every set, even when the value repeats.
				SelectedShelvingEvent();
			}
		}

		/// <summary>
		/// Holds the name of the General filter type
		/// </summary>
		private string _generalFilterTypeSelected = string.Empty;

		/// <summary>
		/// Contains the selected general filter type
		/// </summary>
		public string GeneralFilterTypeSelected
		{
			get { return _generalFilterTypeSelected; }
			set
			{
				_generalFilterTypeSelected = value;
				_notifyPropertyChange(nameof(GeneralFilterTypeSelected));
				// Sets FilterType and raises SubFilterTypeChanged before the label and
				// visibilities below change. Handlers therefore still see the previous Q/Bandwidth
				// layout.
				GeneralFilterTypeSelectedEvent();

				// The comparison is case-insensitive against these strings, one of which
				// contains a space. Any other value, including empty, takes the else branch.
				if (_generalFilterTypeSelected.Equals("Phone Alpha", StringComparison.InvariantCultureIgnoreCase)
					|| _generalFilterTypeSelected.Equals("Phone_Alpha", StringComparison.InvariantCultureIgnoreCase)
					|| _generalFilterTypeSelected.Equals("Allpass", StringComparison.InvariantCultureIgnoreCase))
				{
					// The two controls are swapped so that only one is shown at a time. The label
					// text changes together with them.
					this.QLabelContent = "Bandwidth";
					this.QFactorVisibility = Visibility.Collapsed;
					this.BandWidthVisibility = Visibility.Visible;
				}
				else
				{
					this.QLabelContent = "BW";
					this.QFactorVisibility = Visibility.Visible;
					this.BandWidthVisibility = Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// Holds the name of the Butterworth filter type
		/// </summary>
		private string _butterworthFilterTypeSelected = string.Empty;

		/// <summary>
		/// Contains the Butterworth filter type 
		/// </summary>
		public string ButterworthFilterTypeSelected
		{
			get { return _butterworthFilterTypeSelected; }
			set
			{
				_butterworthFilterTypeSelected = value;
				_notifyPropertyChange(nameof(ButterworthFilterTypeSelected));
				// Maps Butter_8/Butter_12 to FilterType 10/11. Any other value leaves FilterType
				// unchanged.
				ButterworthFilterTypeSelectedEvent();
			}
		}

		/// <summary>
		/// Holds the name of the Bessel filter type
		/// </summary>
		private string _besselFilterTypeSelected = string.Empty;

		/// <summary>
		/// Contains the Bessel filter type
		/// </summary>
		public string BesselFilterTypeSelected
		{
			get { return _besselFilterTypeSelected; }
			set
			{
				_besselFilterTypeSelected = value;
				_notifyPropertyChange(nameof(BesselFilterTypeSelected));
				// Maps Bessel_1/Bessel_2 to FilterType 8/9. Any other value leaves FilterType
				// unchanged.
				BesselFilterTypeSelectedEvent();
			}
		}

		/// <summary>
		/// Holds the name of the Chebyshev filter type
		/// </summary>
		private string _chebyshevFilterTypeSelected = string.Empty;

		/// <summary>
		/// Contains the Chebyshev filter type
		/// </summary>
		public string ChebyshevFilterTypeSelected
		{
			get { return _chebyshevFilterTypeSelected; }
			set
			{
				_chebyshevFilterTypeSelected = value;
				_notifyPropertyChange(nameof(ChebyshevFilterTypeSelected));
				// Maps Chebyshev_Lowpass/Chebyshev_IIHP to FilterType 17/18. Any other value
				// leaves FilterType unchanged.
				ChebyshevFilterTypeSelectedEvent();
			}
		}

		/// <summary>
		/// Holds the text for the Enabled or Bypassed button for this Module
		/// </summary>
		private string _enabledOrBypassText = string.Empty;

		/// <summary>
		/// Contains the phase text that shows if the current filter is normal or phase inverted
		/// </summary>
		private string _phaseText = string.Empty;

		/// <summary>
		/// Contains the text that shows if the current filter is enabled or bypassed
		/// </summary>
		public string EnabledOrBypassedText
		{
			get
			{
				return _enabledOrBypassText;
			}
			set
			{
				_enabledOrBypassText = value;
				_notifyPropertyChange(nameof(EnabledOrBypassedText));
			}
		}

		/// <summary>
		/// Contains the phase text that shows if the current filter is normal or phase inverted
		/// </summary>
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
		/// Holds the value of the module's "Enabled" flag.  Keep the flag and the enabled/bypassed text updated 
		/// when one is set.
		/// </summary>
		private bool _enabledOrBypassed = true;

		/// <summary>
		/// Contains a flag that indicates if the current filter is enabled or this module should be bypassed
		/// </summary>
		public bool EnabledOrBypassed
		{
			get
			{
				return this._enabledOrBypassed;
			}
			set
			{
				this._enabledOrBypassed = value;
				// The flag is notified first, then the text and icon follow it. Both branches
				// always reassign, even when the value repeats.
				this._notifyPropertyChange($"{nameof(this.EnabledOrBypassed)}");
				if (this._enabledOrBypassed)
				{
					// iconResource must hold Path entries under these keys. A missing key or a
					// non-Path entry makes the cast null, and reading .Data then throws.
					EnabledOrBypassedText = LanguageResource.Enabled;
					// The resource is looked up on every set rather than cached, so iconResource
					// has to be assigned before this property is first written.
					FilterEnabledImage = (iconResource["FilterEnabledImage"] as Path).Data;
				}
				else
				{
					EnabledOrBypassedText = LanguageResource.Bypassed;
					FilterEnabledImage = (iconResource["FilterBypassedImage"] as Path).Data;
				}
			}
		}

		/// <summary>
		/// Holds the value of the module's "Phase" flag.  Keep the flag and the phase text updated 
		/// when one is set.
		/// </summary>
		private bool _phase = false;

		/// <summary>
		/// Contains a flag that indicates if the current filter is phase inverted
		/// </summary>
		public bool Phase
		{
			get
			{
				return this._phase;
			}
			set
			{
				this._phase = value;
				// As with EnabledOrBypassed, the flag is notified before the dependent text, image
				// and colour.
				this._notifyPropertyChange($"{nameof(this.Phase)}");
				if (this._phase)
				{
					PhaseText = LanguageResource.Inverted;
					// The phase button's icon is stored in FilterBypassedImage. FilterEnabledImage
					// belongs to the enable/bypass button.
					FilterBypassedImage = (iconResource["FilterInvertedImage"] as Path).Data;
					// A new brush is created on each set. Because PhaseFill compares by reference,
					// this always counts as a change and notifies.
					this.PhaseFill = (SolidColorBrush)new BrushConverter().ConvertFromString("#1F9ED9");
				}
				else
				{
					PhaseText = LanguageResource.Normal;
					FilterBypassedImage = (iconResource["FilterNormalImage"] as Path).Data;
					this.PhaseFill = (SolidColorBrush)new BrushConverter().ConvertFromString("#646668");
				}
			}
		}

		/// <summary>
		/// Contains the brush colour for the Phase Button.
		/// </summary>
		public Brush PhaseFill
		{
			get
			{
				return this._phaseFill;
			}
			set
			{
				// This compares references, not colours, so two brushes with the same colour still
				// count as different.
				if (value != this._phaseFill)
				{
					this._phaseFill = value;
					this._notifyPropertyChange($"{nameof(PhaseFill)}");
				}
			}
		}

		/// <summary>
		/// Contains the geometry of the Enabled image
		/// </summary>
		private Geometry _filterEnabledImage;

		/// <summary>
		/// Contains the geometry of the enabled button's image
		/// </summary>
		public Geometry FilterEnabledImage
		{
			get { return _filterEnabledImage; }
			set
			{
				_filterEnabledImage = value;
				_notifyPropertyChange(nameof(FilterEnabledImage));
			}
		}

		/// <summary>
		/// Contains the geometry of the phase image
		/// </summary>
		private Geometry _filterBypassedImage;

		/// <summary>
		/// Contains the geometry of the phase button's image
		/// </summary>
		public Geometry FilterBypassedImage
		{
			get { return _filterBypassedImage; }
			set
			{
				_filterBypassedImage = value;
				_notifyPropertyChange(nameof(FilterBypassedImage));
			}
		}

		/// <summary>
		/// Sets the type for the First order filter
		/// </summary>
		private EFirstOrderFilterType _filter1FirstOrderType;

		/// <summary>
		/// Contains the first order filter type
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
				this._notifyPropertyChange(nameof(Filter1FirstOrderType));
			}
		}

		private bool _firstFilterActive = false;
		public bool FirstFilterActive
		{
			get
			{
				return _firstFilterActive;
			}
			set
			{
				if (value != _firstFilterActive)
				{
					_firstFilterActive = value;
					// The notification uses the name "First_Filter_Active", not the property name.
					_notifyPropertyChange("First_Filter_Active");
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
				if (value != _secondFilterActive)
				{
					_secondFilterActive = value;
					// The notification uses the name "Second_Filter_Active", not the property
					// name.
					_notifyPropertyChange("Second_Filter_Active");
				}
			}
		}

		private EFirstOrderFilterType _filter2FirstOrderType;

		public EFirstOrderFilterType Filter2FirstOrderType
		{
			get { return _filter2FirstOrderType; }
			set { _filter2FirstOrderType = value;
				_notifyPropertyChange(nameof(Filter2FirstOrderType));
			}
		}


		/// <summary>
		/// Contains the Gain value for the first filter
		/// </summary>
		private double _filter1Gain = 10;

		/// <summary>
		/// Contains the Gain value for the first filter
		/// </summary>
		public double Filter1Gain
		{
			get { return _filter1Gain; }
			set
			{
				// Exact double comparison: only a bit-identical value is skipped. Setting the same
				// value raises nothing. The starting range is -100..100 with a value of 10.
				if (_filter1Gain != value)
				{
					_filter1Gain = value;
					// Notifies as "Filter1_Gain". The _Max, _Min and _Resolution siblings follow
					// the same underscore naming.
					_notifyPropertyChange("Filter1_Gain");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the first filter Gain
		/// </summary>
		private double _filter1Gain_Max = 100;

		/// <summary>
		/// Holds the maximum value for the first filter Gain
		/// </summary>
		public double Filter1Gain_Max
		{
			get { return _filter1Gain_Max; }
			set
			{
				if (_filter1Gain_Max != value)
				{
					_filter1Gain_Max = value;
					_notifyPropertyChange("Filter1_Gain_Max");
				}
			}
		}

		/// <summary>
		/// Holds the minimum value for the first filter Gain
		/// </summary>
		private double _filter1Gain_Min = -100;

		/// <summary>
		/// Holds the minimum value for the first filter Gain
		/// </summary>
		public double Filter1Gain_Min
		{
			get { return _filter1Gain_Min; }
			set
			{
				if (_filter1Gain_Min != value)
				{
					_filter1Gain_Min = value;
					_notifyPropertyChange("Filter1_Gain_Min");
				}
			}
		}

		/// <summary>
		/// Holds the resolution of the first filter Gain
		/// </summary>
		private double _filter1Gain_Resolution;

		/// <summary>
		/// Holds the resolution of the first filter Gain
		/// </summary>
		public double Filter1Gain_Resolution
		{
			get { return _filter1Gain_Resolution; }
			set
			{
				// Resolution setters have no equality guard and notify on every set.
				_filter1Gain_Resolution = value;
				_notifyPropertyChange("Filter1_Gain_Resolution");
			}
		}

		/// <summary>
		/// Contains the Gain value for the second filter
		/// </summary>
		private double _filter2Gain = 10;

		/// <summary>
		/// Contains the Gain value for the second filter
		/// </summary>
		public double Filter2Gain
		{
			get { return _filter2Gain; }
			set
			{
				if (_filter2Gain != value)
				{
					_filter2Gain = value;
					// Notifies as "Filter2_Gain". The starting range is -100..100 with a value of
					// 10, the same as filter 1.
					_notifyPropertyChange("Filter2_Gain");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the Filter 2 Gain
		/// </summary>
		private double _filter2Gain_Max = 100;

		/// <summary>
		/// Holds the maximum value for the Filter 2 Gain
		/// </summary>
		public double Filter2Gain_Max
		{
			get { return _filter2Gain_Max; }
			set
			{
				if (_filter2Gain_Max != value)
				{
					_filter2Gain_Max = value;
					_notifyPropertyChange("Filter2_Gain_Max");
				}
			}
		}

		/// <summary>
		/// Holds the minimum value for the Filter 2 Gain
		/// </summary>
		private double _filter2Gain_Min = -100;

		/// <summary>
		/// Holds the minimum value for the Filter 2 Gain
		/// </summary>
		public double Filter2Gain_Min
		{
			get { return _filter2Gain_Min; }
			set
			{
				if (_filter2Gain_Min != value)
				{
					_filter2Gain_Min = value;
					_notifyPropertyChange("Filter2_Gain_Min");
				}
			}
		}

		/// <summary>
		/// Holds the resolution of the Filter 2 Gain
		/// </summary>
		private double _filter2Gain_Resolution;

		/// <summary>
		/// Holds the resolution of the Filter 2 Gain
		/// </summary>
		public double Filter2Gain_Resolution
		{
			get { return _filter2Gain_Resolution; }
			set
			{
				_filter2Gain_Resolution = value;
				_notifyPropertyChange("Filter2_Gain_Resolution");
			}
		}

		/// <summary>
		/// Contains the A1 value for the IIR Filter
		/// </summary>
		private double _a1;

		/// <summary>
		/// Contains the A1 value for the IIR Filter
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

		/// <summary>
		/// Contains the A2 value for the IIR Filter
		/// </summary>
		private double _a2;

		/// <summary>
		/// Contains the A2 value for the IIR Filter
		/// </summary>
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

		/// <summary>
		/// Contains the B0 value for the IIR Filter
		/// </summary>
		private double _b0 = 1;

		/// <summary>
		/// Contains the B0 value for the IIR Filter
		/// </summary>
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

		/// <summary>
		/// Contains the B1 value for the IIR Filter
		/// </summary>
		private double _b1;

		/// <summary>
		/// Contains the B1 value for the IIR Filter
		/// </summary>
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

		/// <summary>
		/// Contains the B2 value for the IIR Filter
		/// </summary>
		private double _b2;

		/// <summary>
		/// Contains the B2 value for the IIR Filter
		/// </summary>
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
		/// Holds the visibility for the frequency control
		/// </summary>
		private Visibility _frequencyVisibility;

		/// <summary>
		/// Holds the visibility for the frequency control
		/// </summary>
		public Visibility FrequencyVisibility
		{
			get { return _frequencyVisibility; }
			set
			{
				_frequencyVisibility = value;
				// Notifies as "Frequency_Visibility". PerformVisibilityChecks rewrites this value
				// whenever FilterTypeText is set.
				_notifyPropertyChange("Frequency_Visibility");
			}
		}

		/// <summary>
		/// Holds the visibility for the Frequency2 control
		/// </summary>
		private Visibility _frequency2Visibility = Visibility.Hidden;

		/// <summary>
		/// Holds the visibility for the Frequency2 control
		/// </summary>
		public Visibility Frequency2Visibility
		{
			get { return _frequency2Visibility; }
			set
			{
				_frequency2Visibility = value;
				_notifyPropertyChange("Frequency2_Visibility");
			}
		}

		/// <summary>
		/// Holds the value to lock the frequency
		/// </summary>
		private bool _lockFrequency;



		public bool LockFrequency
		{
			get { return _lockFrequency; }
			set
			{
				_lockFrequency = value;
				_notifyPropertyChange(nameof(LockFrequency));
				// The lock and enable state are kept as inverses. Writing FrequencyEnabled
				// directly breaks that pairing until LockFrequency is set again.
				FrequencyEnabled = !LockFrequency;
			}
		}

		/// <summary>
		/// Holds the value that enables the frequency control
		/// </summary>
		private bool _frequencyEnabled = false;

		/// <summary>
		/// Holds the value that enables the frequency control
		/// </summary>
		public bool FrequencyEnabled
		{
			get { return _frequencyEnabled; }
			set
			{
				_frequencyEnabled = value;
				_notifyPropertyChange(nameof(FrequencyEnabled));
			}
		}

		/// <summary>
		/// Holds the value of the frequency for the filters
		/// </summary>
		private double _frequency = 10;

		/// <summary>
		/// Holds the value of the frequency for the filters
		/// </summary>
		public double Frequency
		{
			get { return _frequency; }
			set
			{
				if (_frequency != value)
				{
					_frequency = value;
					// No clamping to Frequency_Min/Frequency_Max is done here. The starting range
					// is 0..9000 with a value of 10.
					_notifyPropertyChange("Frequency");
				}
			}
		}

		/// <summary>
		/// Holds the minimum value for the Frequency
		/// </summary>
		private double _frequency_Min;

		/// <summary>
		/// Holds the minimum value for the Frequency
		/// </summary>
		public double Frequency_Min
		{
			get { return _frequency_Min; }
			set
			{
				if (_frequency_Min != value)
				{
					_frequency_Min = value;
					_notifyPropertyChange("Frequency_Min");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the Frequency
		/// </summary>
		private double _frequency_Max = 9000;

		/// <summary>
		/// Holds the maximum value for the Frequency
		/// </summary>
		public double Frequency_Max
		{
			get { return _frequency_Max; }
			set
			{
				if (_frequency_Max != value)
				{
					_frequency_Max = value;
					_notifyPropertyChange("Frequency_Max");
				}
			}
		}

		/// <summary>
		/// Holds the value of the second frequency for the filters
		/// </summary>
		private double _frequency2 = 10;

		/// <summary>
		/// Holds the value of the second frequency for the filters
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

		/// <summary>
		/// Holds the minimum value for the Frequency 2
		/// </summary>
		private double _frequency2_Min;

		/// <summary>
		/// Holds the minimum value for the Frequency 2
		/// </summary>
		public double Frequency2_Min
		{
			get { return _frequency2_Min; }
			set
			{
				if (_frequency2_Min != value)
				{
					_frequency2_Min = value;
					_notifyPropertyChange("Frequency2_Min");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the Frequency2
		/// </summary>
		private double _frequency2_Max = 9000;

		/// <summary>
		/// Holds the maximum value for the Frequency2
		/// </summary>
		public double Frequency2_Max
		{
			get { return _frequency2_Max; }
			set
			{
				if (_frequency2_Max != value)
				{
					_frequency2_Max = value;
					_notifyPropertyChange("Frequency2_Max");
				}
			}
		}

		/// <summary>
		/// Holds the resolution of the Frequency for the filters
		/// </summary>
		private double _frequency_Resolution;

		/// <summary>
		/// Holds the resolution of the Frequency for the filters
		/// </summary>
		public double Frequency_Resolution
		{
			get { return _frequency_Resolution; }
			set
			{
				_frequency_Resolution = value;
				_notifyPropertyChange("Frequency_Resolution");
			}
		}

		/// <summary>
		/// Holds the resolution of the Frequency 2 for the filters
		/// </summary>
		private double _frequency2_Resolution;

		/// <summary>
		/// Holds the resolution of the Frequency 2 for the filters
		/// </summary>
		public double Frequency2_Resolution
		{
			get { return _frequency2_Resolution; }
			set
			{
				_frequency2_Resolution = value;
				_notifyPropertyChange("Frequency2_Resolution");
			}
		}

		/// <summary>
		/// Holds the value for the Boost for the TrebleBassControlFilter
		/// </summary>
		private double _boostT;

		/// <summary>
		/// Holds the value for the Boost for the TrebleBassControlFilter
		/// </summary>
		public double BoostT
		{
			get { return _boostT; }
			set
			{
				if (_boostT != value)
				{
					_boostT = value;
					// Starting range -100..100 in steps of 0.5.
					_notifyPropertyChange("BoostT");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		private double _boostT_Max = 100;

		/// <summary>
		/// Holds the maximum value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		public double BoostT_Max
		{
			get { return _boostT_Max; }
			set
			{
				if (_boostT_Max != value)
				{
					_boostT_Max = value;
					_notifyPropertyChange("BoostT_Max");
				}
			}
		}

		/// <summary>
		/// Holds the minimum value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		private double _boostT_Min = -100;

		/// <summary>
		/// Holds the minimum value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		public double BoostT_Min
		{
			get { return _boostT_Min; }
			set
			{
				if (_boostT_Min != value)
				{
					_boostT_Min = value;
					_notifyPropertyChange("BoostT_Min");
				}
			}
		}

		/// <summary>
		/// Holds the resolution value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		private double _boostT_Resolution = 0.5;

		/// <summary>
		/// Holds the resolution value for the BoostT for the TrebleBassControlFilter
		/// </summary>
		public double BoostT_Resolution
		{
			get { return _boostT_Resolution; }
			set
			{
				if (_boostT_Resolution != value)
				{
					_boostT_Resolution = value;
					_notifyPropertyChange("BoostT_Resolution");
				}
			}
		}

		/// <summary>
		/// Holds the value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		private double _boostB;

		/// <summary>
		/// Holds the value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		public double BoostB
		{
			get { return _boostB; }
			set
			{
				if (_boostB != value)
				{
					_boostB = value;
					// The notification name "boostB" starts in lower case, unlike the property
					// name.
					_notifyPropertyChange("boostB");
				}
			}
		}

		/// <summary>
		/// Holds the maximum value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		private double _boostB_Max = 5;

		/// <summary>
		/// Holds the maximum value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		public double BoostB_Max
		{
			get { return _boostB_Max; }
			set
			{
				if (_boostB_Max != value)
				{
					_boostB_Max = value;
					_notifyPropertyChange("BoostB_Max");
				}
			}
		}

		/// <summary>
		/// Holds the minimum value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		private double _boostB_Min = -5;

		/// <summary>
		/// Holds the minimum value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		public double BoostB_Min
		{
			get { return _boostB_Min; }
			set
			{
				if (_boostB_Min != value)
				{
					_boostB_Min = value;
					_notifyPropertyChange("BoostB_Min");
				}
			}
		}

		/// <summary>
		/// Holds the resolution value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		private double _boostB_Resolution = 0.5;

		/// <summary>
		/// Holds the resolution value for the BoostB for the TrebleBassControlFilter
		/// </summary>
		public double BoostB_Resolution
		{
			get { return _boostB_Resolution; }
			set
			{
				if (_boostB_Resolution != value)
				{
					_boostB_Resolution = value;
					_notifyPropertyChange("BoostB_Resolution");
				}
			}
		}

		/// <summary>
		/// Contains the Boost value
		/// </summary>
		private double _boost;

		/// <summary>
		/// Contains the min boost value for the shelving filter 
		/// </summary>
		private double _boost_Min = -5;

		/// <summary>
		/// Contains the max boost value for the shelving filter 
		/// </summary>
		private double _boost_Max = 5;

		/// <summary>
		/// Contains the boost resolution
		/// </summary>
		private double _boost_Resolution;

		/// <summary>
		/// Contains the Boost value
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

		/// <summary>
		/// Contains the boost min value
		/// </summary>
		public double Boost_Min
		{
			get { return _boost_Min; }
			set
			{
				if (_boost_Min != value)
				{
					_boost_Min = value;
					_notifyPropertyChange("Boost_Min");
				}
			}
		}

		/// <summary>
		/// Contains the boost max value
		/// </summary>
		public double Boost_Max
		{
			get { return _boost_Max; }
			set
			{
				if (_boost_Max != value)
				{
					// Unlike the other range setters, this one stores the value without raising
					// PropertyChanged. Listeners are only updated when some other notification
					// makes them re-read it.
					_boost_Max = value;
				}
			}
		}

		/// <summary>
		/// Contains the boost resolution value
		/// </summary>
		public double Boost_Resolution
		{
			get { return _boost_Resolution; }
			set
			{
				_boost_Resolution = value;
				_notifyPropertyChange("Boost_Resolution");
			}
		}
		/// <summary>
		/// Contains the gain value
		/// </summary>
		private double _gain = 0d;

		/// <summary>
		/// Contains the gain value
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

		/// <summary>
		/// Contains gain max value
		/// </summary>
		private double _gain_Max = 100;

		/// <summary>
		/// Contains gain max value
		/// </summary>
		public double Gain_Max
		{
			get { return _gain_Max; }
			set
			{
				if (_gain_Max != value)
				{
					_gain_Max = value;
					_notifyPropertyChange("Gain_Max");
				}
			}
		}

		/// <summary>
		/// Contains gain minimum value
		/// </summary>
		private double _gain_Min;

		/// <summary>
		/// Contains gain minimum value
		/// </summary>
		public double Gain_Min
		{
			get { return _gain_Min; }
			set
			{
				if (_gain_Min != value)
				{
					_gain_Min = value;
					_notifyPropertyChange("Gain_Min");
				}
			}
		}

		/// <summary>
		/// Contains gain resolution value
		/// </summary>
		private double _gain_Resolution;

		/// <summary>
		/// Contains gain resolution value
		/// </summary>
		public double Gain_Resolution
		{
			get { return _gain_Resolution; }
			set
			{
				_gain_Resolution = value;
				_notifyPropertyChange("Gain_Resolution");
			}
		}

		/// <summary>
		/// Contains the Q value
		/// </summary>
		private double _q;

		/// <summary>
		/// Contains the minimum Q value
		/// </summary>
		private double _q_Min;

		/// <summary>
		/// Contains the max Q value
		/// </summary>
		private double _q_Max = 100;

		/// <summary>
		/// Contains the Q resolution
		/// </summary>
		private double _q_Resolution;

		/// <summary>
		/// Contains the Q value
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

		/// <summary>
		/// Contains the minimum Q value
		/// </summary>
		public double Q_Min
		{
			get { return _q_Min; }
			set
			{
				if (_q_Min != value)
				{
					_q_Min = value;
					_notifyPropertyChange("Q_Min");
				}
			}
		}

		/// <summary>
		/// Contains the max Q value
		/// </summary>
		public double Q_Max
		{
			get { return _q_Max; }
			set
			{
				if (_q_Max != value)
				{
					_q_Max = value;
					_notifyPropertyChange("Q_Max");
				}
			}
		}

		/// <summary>
		/// Contains the Q resolution
		/// </summary>
		public double Q_Resolution
		{
			get { return _q_Resolution; }
			set
			{
				_q_Resolution = value;
				_notifyPropertyChange("Q_Resolution");
			}
		}

		/// <summary>
		/// Contains the Ripple value
		/// </summary>
		private double _ripple;

		/// <summary>
		/// Contains the minimum Ripple value
		/// </summary>
		private double _ripple_Min;

		/// <summary>
		/// Contains the max Ripple value
		/// </summary>
		private double _ripple_Max = 9000;

		/// <summary>
		/// Contains the Ripple resolution
		/// </summary>
		private double _ripple_Resolution;

		/// <summary>
		/// Contains the Ripple value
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

		/// <summary>
		/// Contains the minimum Ripple value
		/// </summary>
		public double Ripple_Min
		{
			get { return _ripple_Min; }
			set
			{
				if (_ripple_Min != value)
				{
					_ripple_Min = value;
					_notifyPropertyChange("Ripple_Min");
				}
			}
		}

		/// <summary>
		/// Contains the max Ripple value
		/// </summary>
		public double Ripple_Max
		{
			get { return _ripple_Max; }
			set
			{
				if (_ripple_Max != value)
				{
					_ripple_Max = value;
					_notifyPropertyChange("Ripple_Max");
				}
			}
		}

		/// <summary>
		/// Contains the Ripple resolution
		/// </summary>
		public double Ripple_Resolution
		{
			get { return _ripple_Resolution; }
			set
			{
				_ripple_Resolution = value;
				_notifyPropertyChange("Ripple_Resolution");
			}
		}

		/// <summary>
		/// Contains the Slope value
		/// </summary>
		private double _slope;

		/// <summary>
		/// Contains the minimum Slope value
		/// </summary>
		private double _slope_Min = -100;

		/// <summary>
		/// Contains the max Slope value
		/// </summary>
		private double _slope_Max = 100;

		/// <summary>
		/// Contains the Slope resolution
		/// </summary>
		private double _slope_Resolution;

		/// <summary>
		/// Contains the Slope value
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

		/// <summary>
		/// Contains the minimum Slope value
		/// </summary>
		public double Slope_Min
		{
			get { return _slope_Min; }
			set
			{
				if (_slope_Min != value)
				{
					_slope_Min = value;
					_notifyPropertyChange("Slope_Min");
				}
			}
		}

		/// <summary>
		/// Contains the max Slope value
		/// </summary>
		public double Slope_Max
		{
			get { return _slope_Max; }
			set
			{
				if (_slope_Max != value)
				{
					_slope_Max = value;
					_notifyPropertyChange("Slope_Max");
				}
			}
		}

		/// <summary>
		/// Contains the Slope resolution
		/// </summary>
		public double Slope_Resolution
		{
			get { return _slope_Resolution; }
			set
			{
				_slope_Resolution = value;
				_notifyPropertyChange("Slope_Resolution");
			}
		}
		/// <summary>
		/// Contains the Bandwidth value
		/// </summary>
		private double _Bandwidth = 10;

		/// <summary>
		/// Contains the minimum Bandwidth value
		/// </summary>
		private double _Bandwidth_Min;

		/// <summary>
		/// Contains the max Bandwidth value
		/// </summary>
		private double _Bandwidth_Max = 9000;

		/// <summary>
		/// Contains the Bandwidth resolution
		/// </summary>
		private double _Bandwidth_Resolution;

		/// <summary>
		/// Contains the Bandwidth value
		/// </summary>
		public double Bandwidth
		{
			get { return _Bandwidth; }
			set
			{
				if (_Bandwidth != value)
				{
					_Bandwidth = value;
					_notifyPropertyChange("Bandwidth");
				}
			}
		}
		/// <summary>
		/// Contains the minimum Bandwidth value
		/// </summary>
		public double Bandwidth_Min
		{
			get { return _Bandwidth_Min; }
			set
			{
				if (_Bandwidth_Min != value)
				{
					_Bandwidth_Min = value;
					_notifyPropertyChange("Bandwidth_Min");
				}
			}
		}
		/// <summary>
		/// Contains the max Bandwidth value
		/// </summary>
		public double Bandwidth_Max
		{
			get { return _Bandwidth_Max; }
			set
			{
				if (_Bandwidth_Max != value)
				{
					_Bandwidth_Max = value;
					_notifyPropertyChange("Bandwidth_Max");
				}
			}
		}

		/// <summary>
		/// Contains the Bandwidth resolution
		/// </summary>
		public double Bandwidth_Resolution
		{
			get { return _Bandwidth_Resolution; }
			set
			{
				_Bandwidth_Resolution = value;
				_notifyPropertyChange("Bandwidth_Resolution");
			}
		}
		/// <summary>
		/// Contains the visibility of the Bandwidth control
		/// </summary>
		private Visibility _bandWidthVisibility;

		/// <summary>
		/// Contains the visibility of the Bandwidth control
		/// </summary>
		public Visibility BandWidthVisibility
		{
			get
			{
				return _bandWidthVisibility;
			}
			set
			{
				_bandWidthVisibility = value;
				// Notifies as "Bandwidth_Visibility". GeneralFilterTypeSelected always sets this
				// as the opposite of QFactorVisibility.
				_notifyPropertyChange("Bandwidth_Visibility");
			}
		}
		/// <summary>
		/// Contains the visibility of the Q Factor control
		/// </summary>
		private Visibility _qFactorVisibility;

		/// <summary>
		/// Contains the visibility of the QFactor control
		/// </summary>
		public Visibility QFactorVisibility
		{
			get
			{
				return _qFactorVisibility;
			}
			set
			{
				_qFactorVisibility = value;
				// Notifies as "QFactor_Visibility".
				_notifyPropertyChange("QFactor_Visibility");
			}
		}

		/// <summary>
		/// Contains the string for the Q control's label
		/// </summary>
		public String QLabelContent
		{
			get
			{
				return _qLabelContent;
			}
			set
			{
				_qLabelContent = value;
				_notifyPropertyChange("QLabelContent");
			}
		}


		#endregion

		#region UI Controls Mapping
		/// <summary>
		/// Contructor that prepares class objects
		/// </summary>
		public GeneralEqSingleBlendExtControlModel()
		{
			// The icon dictionary is assigned first because the EnabledOrBypassed and Phase
			// setters read it. Those setters throw if they are written before this line runs.
			iconResource = DictionaryExtensions.ResCommonDictionary;
			LoadFilterImages();

			// FilterTypes and the other static lists return a fresh list on each read. The list
			// registered here is therefore not the instance any later reader gets.
			BindingOperations.EnableCollectionSynchronization(FilterTypes, filterTypeLocker);
			BindingOperations.EnableCollectionSynchronization(ShelvingFilterSubTypes, shelvingFilterSubTypesLocker);
			BindingOperations.EnableCollectionSynchronization(GeneralFilterSubTypes, generalFilterSubTypesLocker);
			BindingOperations.EnableCollectionSynchronization(ChebyshevFilterSubTypes, chebyshevFilterSubTypesLocker);
			// ButterFilterSubTypes and BesselFilterSubTypes are instance properties, but they also
			// build a new list per read.
			BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, butterworthFilterSubTypesLocker);
			BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, besselFilterSubTypesLocker);
		}

		/// <summary>
		/// Loads all the images necessary for the user interface 
		/// and maps them to the filter type values
		/// </summary>
		private void LoadFilterImages()
		{
			// The path strings are parsed once per instance. The getters below hand out these same
			// Geometry objects, so all stages using one type share a reference.
			_highShelvingImage = Geometry.Parse(@"F1M54.555,26.921C50.791,26.921 48.031,1 32.416,1 16.799,1 13.129,26.921 9.365,26.921 9.245,26.921 0.709,27.083 0,37 3.186,37 61.633,37 64,37 63.396,28.539 54.88,26.921 54.555,26.921z M31.619,31.505L31.619,31.505C26.146,31.505,21.71,27.426,21.71,22.395L21.71,22.395C21.71,17.363,26.146,13.283,31.619,13.283L31.619,13.283C37.089,13.283,41.525,17.362,41.525,22.395L41.525,22.395C41.525,27.426,37.089,31.505,31.619,31.505z");
			_lowShelvingImage = Geometry.Parse("M33.031,15.441L62.641,15.441L62.641,8.582L33.031,8.582z M0,8.582L0,15.441 30.432,15.441 30.432,8.582z M30.338,21.688L34.115,21.688 34.115,8.582 30.338,8.582z");
			_parametricImage = Geometry.Parse(@"m63.473,8.522l-62.345,0.013l62.345,26.657l0,-26.67z");
			// Peaking and Parametric parse the same path data, so the two types show identical
			// icons.
			_peakingImage = Geometry.Parse(@"m63.473,8.522l-62.345,0.013l62.345,26.657l0,-26.67z");
			_iirCoeffImage = Geometry.Parse(@"F1M4.8,5.5C3.2,5.5,2,6.3,2,7.2V38c0,0.9,1.2,1.7,2.7,1.7h24.9c1.5,0,2.7-0.7,2.7-1.7V7.2c0-0.9-1.2-1.7-2.7-1.7H4.8z M46.1,6c0,0.6-1.1,1.2-2.5,1.2H20.7C19.3,7.2,18.2,6.6,18.2,6v-1.7C18.2,3.7,19.3,3,20.7,3h22.9c1.4,0,2.5,0.7,2.5,1.2V6z");
			
			_notchImage = Geometry.Parse(@"m17.25,0.75c5.798,0,10.5,4.702,10.5,10.5c0,3.424,-0.176,6.998,3.75,7.5c-4.21,0.538,-3.75,5.246,-3.75,8.25l0,3.75c0,2.071,-1.679,3.75,-3.75,3.75c-4.193,0,-3.75,-5.318,-3.75,-8.25c0,-3.548,-4.424,-3.75,-3.75,-3.75s3.750,-0.548,3.75,-3.75c0,-3.748,0.847,-10.5,-3.75,-10.5z");
			_allPassImage = Geometry.Parse(@"m17.25,19.25c-1.898,0,-3.75,0.34,-3.75,4.5s1.852,4.5,3.75,4.5s3.75,-0.34,3.75,-4.5s-1.852,-4.5,-3.75,-4.5zm0,-15c-1.898,0,-3.75,2.171,-3.75,6s1.852,6,3.75,6s3.75,-2.171,3.75,-6s-1.852,-6,-3.75,-6z");
			
			_fixedFilterImage = Geometry.Parse(@"m20,7.5c1.729,0,3.33,0.668,4.564,1.758l-1.688,1.826C22.254,10.178,21.205,9.75,20,9.75c-1.761,0,-3.255,0.953,-3.934,2.246l7.824,0c0.152,0.615,0.221,1.271,0.152,1.998l-7.352,0c0.07,0.328,0.164,0.633,0.256,0.924l-2.166,1.129c-0.34,-0.68,-0.535,-1.437,-0.535,-2.252c0,-2.759,2.241,-5,5,-5zm6.25,7.5c0,0.712,-0.124,1.394,-0.34,2.03l1.971,1.015c0.37,-1.005,0.619,-2.069,0.619,-3.195c0,-0.664,-0.081,-1.307,-0.222,-1.935l-1.884,0.959c0.032,0.307,0.097,0.599,0.097,0.926l0.02,0zm-11.131,5.817l-1.986,-1.025c-0.373,1.005,-0.619,2.069,-0.619,3.183c0,0.664,0.081,1.307,0.222,1.935l1.85,-0.959c-0.063,-0.301,-0.089,-0.611,-0.089,-0.926c0,-0.712,0.117,-1.394,0.332,-2.008zm12.943,3.762c-1.234,1.09,-2.834,1.75,-4.564,1.75l-4.576,0c-1.735,0,-3.278,-0.84,-4.284,-2.137l1.884,-0.957c0.646,0.82,1.64,1.344,2.754,1.344l4.658,0c0.936,0,1.774,-0.379,2.345,-0.977l1.783,1.077zm-5.88,-13.242c0.936,0,1.774,0.382,2.345,0.977l1.783,-1.077c-1.229,-1.089,-2.834,-1.750,-4.564,-1.75l-4.514,0c-1.761,0,-3.342,0.885,-4.335,2.253l1.986,1.025c0.652,-0.82,1.673,-1.378,2.785,-1.378l4.514,0z");
			
			_lowPassImage = Geometry.Parse(@"m18.608,2.608l0,8.75l8.767,0c-0.938,-4.802,-4.133,-8.079,-8.767,-8.75zm-2.188,0c-4.631,0.726,-7.621,3.934,-8.75,8.75l8.75,0l0,-8.75z");
			_highPassImage = Geometry.Parse(@"m18.608,26.858c4.568,-0.568,7.42,-4.024,8.767,-8.75l-8.767,0l0,8.75zm-2.188,0l0,-8.75l-8.75,0c0.724,4.543,4.115,8.027,8.75,8.75z");
			_toneControlImage = Geometry.Parse(@"m34.25,25.25c-14.076,6.612,-21.135,-18.75,-34.25,-18.75l34.25,0l0,18.75z");
			_firstOrderImage = Geometry.Parse("m27.928455,35.5c-4.184219,0,-7.575406,-3.391038,-7.575406,-7.574961c0,-4.118264,3.391188,-7.575211,7.575406,-7.575211c4.184219,0,7.575406,3.456947,7.575406,7.575211c0,4.183923,-3.391188,7.574961,-7.575406,7.574961z");
		}

		/// <summary>
		/// Gets the image for the filter Type picture
		/// </summary>
		/// <param name="FilterTypeText">Contains the filter type in string form</param>
		/// <returns>Returns the geometry to use for the picture of the filter</returns>
		public Geometry GetFilterImageForFilterTypeText(string FilterTypeText)
		{
			if (FilterTypeText == EFilterTypes.HighShelf.ToString())
			{
				return this._highShelvingImage;
			}
			if (FilterTypeText == EFilterTypes.LowShelf.ToString())
			{
				return this._lowShelvingImage;
			}
			// Phone_Beta shares the Parametric icon, in line with
			// SetFilterImageForGeneralFilterType for index 6.
			if (FilterTypeText == EFilterTypes.Parametric.ToString() || FilterTypeText == EFilterTypes.Parametric.ToString())
			{
				return this._parametricImage;
			}
			if (FilterTypeText == EFilterTypes.Peaking.ToString())
			{
				return this._peakingImage;
			}
			if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
			{
				return this._iirCoeffImage;
			}
			if (FilterTypeText == EFilterTypes.Notch.ToString())
			{
				return this._notchImage;
			}
			if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
			{
				return this._allPassImage;
			}
			if (FilterTypeText == EFilterTypes.Parametric.ToString())
			{
				return this._fixedFilterImage;
			}
			// All the low-pass style types, including Allpass, share one icon. The high-pass group
			// below does the same.
			if (FilterTypeText == EFilterTypes.AllPass.ToString() || FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() || FilterTypeText == EFilterTypes.BesselLowPass.ToString() || FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
			{
				return this._lowPassImage;
			}
			if (FilterTypeText == EFilterTypes.Parametric.ToString() || FilterTypeText == EFilterTypes.ButterworthHighPass.ToString() || FilterTypeText == EFilterTypes.BesselLowPass.ToString() || FilterTypeText == EFilterTypes.ChebyshevHighPass.ToString())
			{
				return this._highPassImage;
			}
			if (FilterTypeText == EFilterTypes.ToneControl.ToString())
			{
				return this._toneControlImage;
			}
			// This check uses EGeneralSecondOrderFilterTypes, while the others use EFilterTypes.
			// It matches only while both enums share the name.
			if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
			{
				return this._firstOrderImage;
			}



			// Null signals a group name (Shelving, General, LinkwitzRiley, Bessel, Chebyshev) or
			// an unknown text. SetFilterTypeFromFilterTypeText relies on that null to choose its
			// group branch.
			return null;
		}


		/// <summary>
		/// Contains the Filter Type Button's image
		/// </summary>
		private Geometry _filterButtonImage;

		/// <summary>
		/// Contains the Filter Type Button's image
		/// </summary>
		public Geometry FilterButtonImage
		{
			get { return _filterButtonImage; }
			set
			{
				_filterButtonImage = value;
				// Notifies as "Filter_Image", not the property name.
				_notifyPropertyChange("Filter_Image");
			}
		}

		/// <summary>
		/// Gets the Filter image for the passed in filter type
		/// </summary>
		/// <param name="stageItem">Contains the Control model in this method</param>
		/// <returns></returns>
		public Geometry GetFilterImageUrlForControlModel(GeneralEqSingleBlendExtControlModel stageItem)
		{
			return GetFilterImageForFilterTypeText(stageItem.FilterTypeText);
		}

		/// <summary>
		/// Sets the filter type text, sub type and image based on the type of filter available
		/// </summary>
		/// <param name="stageToUpdate">Contains the stage to update</param>
		/// <returns>Always returns null</returns>
		public System.Drawing.Image GetFilterImageUrlForFilterType(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			// Maps the stage's index to its group text, icon and sub-selection. The checks are
			// independent ifs, but since the index is fixed they behave like a switch. An index
			// outside 0..18 changes nothing. FilterTypeText is set before the icon, so the
			// visibility checks have already run.
			if (stageToUpdate.FilterType == 0)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
				SetFilterImageForPeakingFilter(stageToUpdate);
				// The reported text is read from this instance, not from stageToUpdate, so it
				// matches the stage only when both are the same object.
				OnChildFilterTypeChange(FilterTypeText);
			}

			if (stageToUpdate.FilterType == 1)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
				SetFilterImageForParametricFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}

			if ((stageToUpdate.FilterType == 2) || (stageToUpdate.FilterType == 3))
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
				SetFilterImageForShelvingFilterType(stageToUpdate);
				// Setting the sub-selection runs its own *Event method, which reassigns FilterType
				// and raises SubFilterTypeChanged. One call here can therefore raise the event
				// twice.
				if (stageToUpdate.FilterType == 2)
					stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();
				if (stageToUpdate.FilterType == 3)
					stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();
				OnChildFilterTypeChange(ShelvingFilterTypeSelected);
			}

			if ((stageToUpdate.FilterType == 4) || (stageToUpdate.FilterType == 5) || (stageToUpdate.FilterType == 6) || (stageToUpdate.FilterType == 7))
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
				SetFilterImageForGeneralFilterType(stageToUpdate);
				if (stageToUpdate.FilterType == 4)
					stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.AllPass.ToString();
				if (stageToUpdate.FilterType == 5)
					stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
				if (stageToUpdate.FilterType == 6)
					stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
				if (stageToUpdate.FilterType == 7)
					stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();
				OnChildFilterTypeChange(GeneralFilterTypeSelected);
			}

			if ((stageToUpdate.FilterType == 8) || (stageToUpdate.FilterType == 9))
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
				// Bessel indices 8/9 reuse the Butterworth icon method, which covers 8 and 9 as
				// well as 10 and 11.
				SetFilterImageForButterworthFilter(stageToUpdate);
				if (stageToUpdate.FilterType == 8)
					stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
				if (stageToUpdate.FilterType == 9)
					stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();
				OnChildFilterTypeChange(BesselFilterTypeSelected);
			}

			if ((stageToUpdate.FilterType == 10) || (stageToUpdate.FilterType == 11))
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
				SetFilterImageForButterworthFilter(stageToUpdate);
				if (stageToUpdate.FilterType == 10)
					stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();
				if (stageToUpdate.FilterType == 11)
					stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthHighPass.ToString();
				OnChildFilterTypeChange(ButterworthFilterTypeSelected);
			}

			if (stageToUpdate.FilterType == 12)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
				SetFilterImageForToneControlFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}


			if (stageToUpdate.FilterType == 13)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
				SetFilterImageForIIRCoeffFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}
			if (stageToUpdate.FilterType == 14)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
				SetFilterImageForFirstOrderFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}
			if (stageToUpdate.FilterType == 15)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
				SetFilterImageForAllPassFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}

			if (stageToUpdate.FilterType == 16)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
				SetFilterImageForNotchFilter(stageToUpdate);
				OnChildFilterTypeChange(FilterTypeText);
			}

			if (stageToUpdate.FilterType == 17 || stageToUpdate.FilterType == 18)
			{
				stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
				SetFilterImageForChebychevFilterType(stageToUpdate);
				if (stageToUpdate.FilterType == 17)
					stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();
				if (stageToUpdate.FilterType == 18)
					stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevHighPass.ToString();
				OnChildFilterTypeChange(ChebyshevFilterTypeSelected);
			}

			// The return type is never used for a value, so callers always receive null.
			return null;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForPeakingFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._peakingImage;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForParametricFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._parametricImage;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForButterworthFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			// 8 (BesselL) and 10 (ButterworthLP) get the low-pass icon, while 9 and 11 get the
			// high-pass one. Other indices leave the icon unchanged.
			if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 10)
			{
				stageToUpdate.FilterButtonImage = this._lowPassImage;
			}
			if (stageToUpdate.FilterType == 9)
			{
				stageToUpdate.FilterButtonImage = this._highPassImage;
			}
			if (stageToUpdate.FilterType == 11)
			{
				stageToUpdate.FilterButtonImage = this._highPassImage;
			}
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForToneControlFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._toneControlImage;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForNotchFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._notchImage;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForAllPassFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._allPassImage;
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForFirstOrderFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._firstOrderImage;
		}



		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForIIRCoeffFilter(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			stageToUpdate.FilterButtonImage = this._iirCoeffImage;
		}



		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForShelvingFilterType(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			// Index 3 maps to high shelving and 2 to low shelving. Any other index leaves the icon
			// unchanged.
			if (stageToUpdate.FilterType == 3)
			{
				stageToUpdate.FilterButtonImage = this._highShelvingImage;
			}

			if (stageToUpdate.FilterType == 2)
			{
				stageToUpdate.FilterButtonImage = this._lowShelvingImage;
			}
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForChebychevFilterType(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			if (stageToUpdate.FilterType == 17)
			{
				stageToUpdate.FilterButtonImage = this._lowPassImage;
			}
			if (stageToUpdate.FilterType == 18)
			{
				stageToUpdate.FilterButtonImage = this._highPassImage;
			}
		}

		/// <summary>
		/// Sets the Filter Type Image from the passed in value and sets the sub type image determines which one to set
		/// </summary>
		/// <param name="stageToUpdate">Contains the filter type of the filter</param>
		public void SetFilterImageForGeneralFilterType(GeneralEqSingleBlendExtControlModel stageToUpdate)
		{
			// Indices 4..7 map in order to Allpass, Phone_Alpha, Phone_Beta and Fixed_Filter, the
			// same order used in GetFilterImageUrlForFilterType.
			if (stageToUpdate.FilterType == 4)
			{
				stageToUpdate.FilterButtonImage = this._lowPassImage;
			}
			if (stageToUpdate.FilterType == 5)
			{
				stageToUpdate.FilterButtonImage = this._highPassImage;
			}
			if (stageToUpdate.FilterType == 6)
			{
				stageToUpdate.FilterButtonImage = this._parametricImage;
			}
			if (stageToUpdate.FilterType == 7)
			{
				stageToUpdate.FilterButtonImage = this._fixedFilterImage;
			}
		}



		/// <summary>
		/// Resets both frequency visibilities before applying the per-type overrides, so a previous
		/// type's settings never carry over. An empty or unknown text leaves Frequency shown and
		/// Frequency2 hidden.
		/// </summary>
		private void PerformVisibilityChecks()
		{
			FrequencyVisibility = Visibility.Visible;
			Frequency2Visibility = Visibility.Hidden;

			if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString() || FilterTypeText == EGeneralSecondOrderFilterTypes.ToneControl.ToString())
			{
				Frequency2Visibility = Visibility.Visible;

			}

			// This check runs last, so for IIRCoeff it wins over the earlier branch and hides both
			// frequency controls.
			if (FilterTypeText == EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString())
			{
				FrequencyVisibility = Visibility.Hidden;
				Frequency2Visibility = Visibility.Hidden;
			}
		}

		private void UpdateFilterTypeFromFilterTypeText()
		{
			// Covers only the leaf types whose index can be read from the text alone. Group names
			// and the other leaves leave FilterType unchanged, but the event below is still
			// raised.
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
			else if (FilterTypeText == EFilterTypes.Peaking.ToString())
			{
				FilterType = 0;
			}
			else if (FilterTypeText == EFilterTypes.Parametric.ToString())
			{
				FilterType = 1;
			}
			else if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
			{
				FilterType = 15;
			}
			else if (FilterTypeText == EFilterTypes.Notch.ToString())
			{
				FilterType = 16;
			}
			OnChildFilterTypeChange(FilterTypeText);
		}

		private void SelectedShelvingEvent()
		{
			// Compares against EShelvingFilterType names. GetFilterImageUrlForFilterType assigns
			// EFilterTypes names, so the index only changes here when the two enums share member
			// names.
			if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
			{
				FilterType = 2;
			}

			if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
			{
				FilterType = 3;
			}
			// Raised on every call, whether or not FilterType changed and even when the selection
			// is empty.
			OnChildFilterTypeChange(ShelvingFilterTypeSelected);
		}

		private void GeneralFilterTypeSelectedEvent()
		{
			// The branches are independent ifs, but a single string can match at most one name, so
			// the order does not matter.
			if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
			{
				FilterType = 6;
			}

			if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
			{
				FilterType = 7;
			}

			if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
			{
				FilterType = 5;
			}

			if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
			{
				FilterType = 4;
			}
			// Raised even when no name matched. Handlers should not assume FilterType changed.
			OnChildFilterTypeChange(GeneralFilterTypeSelected);
		}

		/// <summary>
		/// Sets the FilterType from the selected Butterworth filter type
		/// </summary>
		private void ButterworthFilterTypeSelectedEvent()
		{
			// The value is compared against EButterworthFilterType names (Butter_8/Butter_12), not
			// the EFilterTypes names ButterworthLP/ButterworthHP.
			if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
			{
				FilterType = 11;
			}

			if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
			{
				FilterType = 10;
			}
			OnChildFilterTypeChange(ButterworthFilterTypeSelected);
		}

		/// <summary>
		/// Sets the FilterType from the selected Bessel filter type
		/// </summary>
		private void BesselFilterTypeSelectedEvent()
		{
			// Bessel selections are also compared against EButterworthFilterType members: Bessel_1
			// maps to 8 and Bessel_2 to 9.
			if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
			{
				FilterType = 9;
			}

			if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
			{
				FilterType = 8;
			}
			OnChildFilterTypeChange(BesselFilterTypeSelected);
		}

		/// <summary>
		/// Sets the FilterType from the selected Chebyshev filter type
		/// </summary>
		private void ChebyshevFilterTypeSelectedEvent()
		{
			// Chebyshev_Lowpass maps to 17 and Chebyshev_IIHP to 18, matching the indices in
			// SetFilterImageForChebychevFilterType.
			if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevHighPass.ToString())
			{
				FilterType = 18;
			}

			if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
			{
				FilterType = 17;
			}
			OnChildFilterTypeChange(ChebyshevFilterTypeSelected);
		}
		#endregion
	}
}
