/*
 * A WPF view model for one filter stage: it holds a numeric filter type code, the selected family
 * and sub-type names, parameter values with their ranges and step sizes, and the geometries and
 * texts the view shows. Most setters store the value and raise PropertyChanged, some only when the
 * value differs, and several chain into others, so one assignment can update a tooltip, an image,
 * visibilities and the type code together. Type selection runs both ways:
 * GetFilterImageUrlForFilterType turns a FilterType number into family text, sub-type name and
 * button image, while the sub-type setters and SetFilterTypeFromFilterTypeText turn names back
 * into the number. These paths raise SubFilterTypeChanged with a null sender and a
 * FilterTypeEventArgs that carries the name and the stage. Icon geometries are parsed per instance
 * in the constructor, and the enabled and phase icons come from a shared resource dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Modules;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals
{
    /// <summary>
    /// Holds the bindable state of one filter stage. Several methods take another instance as the
    /// stage to change, so one model can set another model's FilterType, text and image using its
    /// own parsed geometries.
    /// </summary>
    public class RMSBlendControlModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// These two visibility fields start at the default Visibility.Visible unless the
        /// constructor overrides them; the same holds for QFactorVisibility and
        /// BandWidthVisibility, which are both Visible until GeneralFilterTypeSelected is first
        /// assigned.
        /// </summary>
        private Visibility _FrequencyVisibility;
        private Visibility _Frequency2Visibility;
        /// <summary>
        /// The constructor sets these selection and display strings to empty strings, so they start
        /// empty rather than null; the GeneralFilterTypeSelected setter calls Equals on its value.
        /// </summary>
        private string _enabledOrBypassedText;
        private string _shelvingFilterTypeSelected;
        private string _GeneralFilterTypeSelected;
        private string _ButterworthFilterTypeSelected;
        private string _BesselFilterTypeSelected;
        private string _ChebyshevFilterTypeSelected;
        private string _FilterTypeText;
        private string _PhaseText;
        /// <summary>
        /// Coefficient backing fields: the constructor sets only B0, to 1.0, and leaves A1, A2, B1
        /// and B2 at zero.
        /// </summary>
        private double _B0;
        private double _A1;
        private double _A2;
        private double _B1;
        private double _B2;
        /// <summary>
        /// Each parameter has a value, a minimum, a maximum and a step size. The setters never
        /// clamp a value to its range; they only store it and notify.
        /// </summary>
        private double _Gain;
        private double _Gain_Min;
        private double _Gain_Max;
        private double _Gain_Resolution;
        private double _Q;
        private double _Q_Max;
        private double _Q_Min;
        private double _Q_Resolution;
        private double _Ripple;
        private double _Ripple_Max;
        private double _Ripple_Min;
        private double _Ripple_Resolution;
        private double _Frequency;
        private double _Frequency_Max;
        private double _Frequency_Min;
        private double _Frequency_Resolution;
        private double _Frequency2;
        private double _Frequency2_Max;
        private double _Frequency2_Min;
        private double _Frequency2_Resolution;
        private double _Boost_Min;
        private double _Boost_Max;
        private double _Boost;
        private double _Boost_Resolution;
        private double _BoostB;
        private double _BoostB_Max;
        private double _BoostB_Min;
        private double _BoostB_Resolution;
        private double _BoostT;
        private double _BoostT_Max;
        private double _BoostT_Min;
        private double _BoostT_Resolution;
        private double _Slope_Min;
        private double _Slope_Max;
        private double _Slope;
        private double _Slope_Resolution;
        private double _Bandwidth_Min;
        private double _Bandwidth_Max;
        private double _Bandwidth;
        private double _Bandwidth_Resolution;
        /// <summary>
        /// The LockFrequency setter sets FrequencyEnabled to its inverse; if FrequencyEnabled is
        /// assigned directly, the two stay out of step until LockFrequency is set again.
        /// </summary>
        private bool _LockFrequency;
        private bool _FrequencyEnabled;
        /// <summary>
        /// Numeric type code. The mapping methods use 0 to 18: 0 Peaking, 1 Parametric, 2 and 3
        /// Shelving, 4 to 7 General, 8 and 9 Bessel, 10 and 11 Butterworth, 12 ToneControl, 13
        /// IIRCoefficient, 14 FirstOrder, 15 AllPass, 16 Notch, 17 and 18 Chebyshev.
        /// </summary>
        private int _FilterType;
        /// <summary>
        /// The constructor sets this to true without running its setter, so the enabled text stays
        /// empty and the enabled image stays null until EnabledOrBypassed is assigned.
        /// </summary>
        private bool _EnabledOrBypassed;
        private bool _Phase;
        private Geometry _FilterButtonImage;
        /// <summary>
        /// Flags for the two first-order sub-filters; their setters notify only when the value
        /// really changes.
        /// </summary>
        private bool _firstFilterActive;
        private bool _secondFilterActive;
        private EFirstOrderFilterType _Filter1FirstOrderType;
        private EFirstOrderFilterType _Filter2FirstOrderType;
        private double _Filter1Gain;
        private double _Filter1Gain_Min;
        private double _Filter1Gain_Max;
        private double _Filter1Gain_Resolution;
        private double _Filter2Gain;
        private double _Filter2Gain_Min;
        private double _Filter2Gain_Max;
        private double _Filter2Gain_Resolution;
        /// <summary>
        /// Icons for the enabled and phase buttons. The EnabledOrBypassed and Phase setters take
        /// them from iconResource, and they stay null until those setters first run.
        /// </summary>
        private Geometry _filterEnabledImage;
        private Geometry _filterBypassedImage;
        /// <summary>
        /// The Q/bandwidth label and the two visibilities that go with it; the
        /// GeneralFilterTypeSelected setter switches all three together.
        /// </summary>
        private string _QLabelContent;
        private string _FilterTypeToolTip;
        private Visibility _BandWidthVisibility;
        private Visibility _QFactorVisibility;


        /// <summary>
        /// One lock object per option list. The constructor passes each to
        /// BindingOperations.EnableCollectionSynchronization, so WPF bindings take that lock when
        /// they access the matching list from another thread.
        /// </summary>
        private readonly object _stagesLock = new object();
        private readonly object _shelvingFilterSubtypesLock = new object();
        private readonly object _generalFilterSubtypesLock = new object();
        private readonly object _ChebyshevFilterSubtypesLock = new object();
        private readonly object _ButterworthFilterSubtypesLock = new object();
        private readonly object _BesselFilterSubtypesLock = new object();

        /// <summary>
        /// Fill for the phase button. It starts as Brushes.Green, and each Phase assignment
        /// replaces it with a newly parsed brush.
        /// </summary>
        private Brush _PhaseFill;
        /// <summary>
        /// Raised after a type or sub-type change with a null sender, so handlers must read the
        /// stage from FilterTypeEventArgs.StageItem and not from sender.
        /// </summary>
        public event EventHandler SubFilterTypeChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Raises PropertyChanged for the given name. The handler is copied into a local first, so
        /// a subscriber removed between the null check and the call cannot cause a
        /// NullReferenceException; with no subscribers nothing happens. The name is not checked
        /// against real properties, so a misspelled name updates no binding.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// These are plain auto-properties: they raise no PropertyChanged, so bindings do not see
        /// later changes to them.
        /// </summary>
        public string StageNamePrefix { get; set; }

        public string ControltoGroup { get; set; }
        #region Listing of filters

        /// <summary>
        /// Names of every EGeneralSecondOrderFilterTypes member except ButterworthOrBessel, in the
        /// order Enum.GetValues returns them, which is by underlying value. Each get builds a new
        /// list, so a caller that changes the result does not affect other callers.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {

              List<string> order = ((EGeneralSecondOrderFilterTypes[])Enum.GetValues(typeof(EGeneralSecondOrderFilterTypes))).Select(c => c.ToString()).ToList();
              // List.Remove drops only the first matching entry and does nothing if the name is
              // absent.
              order.Remove(EGeneralSecondOrderFilterTypes.ButterworthOrBessel.ToString());
                
                return order;

            }
        }

        /// <summary>
        /// Names of all EShelvingFilterType members. The shelving sub-type handler compares against
        /// these same names through ToString.
        /// </summary>
        public static List<string> ShelvingFilterSubTypes
        {
            get
            {

                List<string> order = ((EShelvingFilterType[])Enum.GetValues(typeof (EShelvingFilterType)))
                                         .Select(c => c.ToString())
                                         .ToList();

                return order;
            }
        }

        /// <summary>
        /// Names of all EGeneralFilterType members, built again on each get.
        /// </summary>
        public static List<string> GeneralFilterSubTypes
        {
            get
            {

                List<string> order = ((EGeneralFilterType[])Enum.GetValues(typeof (EGeneralFilterType))).Select(c => c.ToString()).ToList();

                return order;
            }
        }

        /// <summary>
        /// Unlike the static lists around it, this is an instance property, and each get builds a
        /// new two-entry list.
        /// </summary>
        public List<string> BesselFilterSubTypes
        {
            get
            {
                return  new List<string>{EButterworthFilterType.BesselLowPass.ToString(), EButterworthFilterType.BesselLowPass.ToString()};
            }
        }

        /// <summary>
        /// Same shape as BesselFilterSubTypes, built from EButterworthFilterType on each get.
        /// </summary>
        public List<string> ButterFilterSubTypes
        {
            get
            {

                return new List<string>{EButterworthFilterType.ButterworthLowPass.ToString(), EButterworthFilterType.ButterworthLowPass.ToString()};
            }
        }
        /// <summary>
        /// Names of all EChebyshevFilterType members, in enum value order, built again on each get.
        /// </summary>
        public static List<string> ChebyshevFilterSubTypes
        {
            get
            {

                List<string> order =
                    ((EChebyshevFilterType[])Enum.GetValues(typeof (EChebyshevFilterType)))
                        .Select(c => c.ToString())
                        .ToList();

               return  order;
            }
        }

        /// <summary>
        /// Icon shown on the filter-type button. The setter notifies on every assignment, even when
        /// the same geometry is assigned again.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get { return _FilterButtonImage; }
            set
            {

                _FilterButtonImage = value;
                _notifyPropertyChange("FilterButtonImage");
            }
        }

        /// <summary>
        /// Maps position to name for every EFilterTypes member. The keys are positions in the
        /// Enum.GetNames array, not the members' underlying values, so a key equals a FilterType
        /// code only where the enum numbers its members 0, 1, 2 in order. The Select(ToString) step
        /// leaves the strings unchanged.
        /// </summary>
        public Dictionary<int, string> AllFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> order = new Dictionary<int, string>();
                List<string> listFilterTypes = (Enum.GetNames(typeof(EFilterTypes))).Select(c => c.ToString()).ToList();

                for (int i = 0; i < listFilterTypes.Count; i++)
                {
                    order.Add(i, listFilterTypes.ElementAt(i));
                }
                return order;
            }

        }

        /// <summary>
        /// Maps position to name over FilterTypes. ButterworthOrBessel is removed from that list,
        /// so members after it get a key one lower than their enum position; for example, if it
        /// were the member at position 3, the member at position 4 would get key 3. Each read of
        /// FilterTypes inside the loop builds a new list.
        /// </summary>
        public Dictionary<int, string> GeneralSecondOrderFilterTypesKVP
        {
            get
            {
                Dictionary<int, string> order = new Dictionary<int, string>();

                for (int i = 0; i < RMSBlendControlModel.FilterTypes.Count; i++)
                {
                    order.Add(i, RMSBlendControlModel.FilterTypes.ElementAt(i));
                }


                return order;
            }

        }

        /// <summary>
        /// Setting the code notifies and then updates FilterTypeToolTip from the matching
        /// EFilterTypes name. The cast accepts any int, and a code with no EFilterTypes member
        /// turns into its digits, so 99 gives the tooltip "99". Unlike most numeric setters in this
        /// class, this one notifies even when the value is unchanged.
        /// </summary>
        public int FilterType
        {
            get { return _FilterType; }
            set
            {
                _FilterType = value;
                _notifyPropertyChange("FilterType");
                // This runs after the FilterType notification, so FilterType listeners that read
                // the tooltip still see the old text.
                FilterTypeToolTip = Convert.ToString((EFilterTypes)_FilterType);
            }
        }

        /// <summary>
        /// Notifies only when the text actually changes, so assigning the same FilterType code
        /// again does not raise a second tooltip notification.
        /// </summary>
        public string FilterTypeToolTip
        {
            get { return _FilterTypeToolTip; }
            set {
                if (value != _FilterTypeToolTip)
                {
                    _FilterTypeToolTip = value;
                    _notifyPropertyChange("FilterTypeToolTip");
                }
               
            }
        }

        /// <summary>
        /// Setting the family text updates the frequency visibilities but does not change
        /// FilterType or the icon; call SetFilterTypeFromFilterTypeText afterwards to derive both
        /// from it.
        /// </summary>
        public string FilterTypeText
        {
            get { return _FilterTypeText; }
            set
            {
                _FilterTypeText = value;
                _notifyPropertyChange("FilterTypeText");
                // This runs after the notification, so FilterTypeText listeners see the new text
                // before FrequencyVisibility and Frequency2Visibility change.
                UpdateVisibilityForFilter();
            }
        }

        /// <summary>
        /// Derives the icon and FilterType from FilterTypeText. Texts with their own icon, such as
        /// "Peaking" or "Notch", take the first branch; family names without one go to the family
        /// handlers, which map the stored sub-type name to a code. If the text matches nothing, no
        /// state changes and no event is raised.
        /// </summary>
        public void SetFilterTypeFromFilterTypeText()
        {
            Geometry imageSource = GetFilterImageForFilterTypeText(FilterTypeText);
            // The image lookup runs first, so any text it recognises, including sub-type names
            // such as LowShelf, never reaches the family branches below. OnFilterTypeTextChanged
            // then leaves FilterType unchanged for names it does not list, but it still raises the
            // event.
            if (imageSource != null)
            {
                FilterButtonImage = imageSource;
                OnFilterTypeTextChanged();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                OnShelvingFilterTypeSelectedChanged();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                OnGeneralFilterTypeSelectedChanged();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                OnButterworthFilterTypeSelectedChanged();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                OnBesselFilterTypeSelectedChanged();
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                OnChebyshevFilterTypeSelectedChanged();
            }
        }

        /// <summary>
        /// Setting the shelving sub-type name derives FilterType again (LowShelf gives 2, HighShelf
        /// gives 3) and raises SubFilterTypeChanged, whatever the current family text is.
        /// </summary>
        public string ShelvingFilterTypeSelected
        {
            get { return _shelvingFilterTypeSelected; }
            set
            {
                _shelvingFilterTypeSelected = value;
                _notifyPropertyChange("ShelvingFilterTypeSelected");
                OnShelvingFilterTypeSelectedChanged();
            }
        }
        /// <summary>
        /// Derives FilterType from the name again, then switches the Q/bandwidth controls. The
        /// value must not be null, because Equals is called on it. Only the display strings
        /// "Peaking Filter" and "Parametric Filter", in any letter case, select bandwidth; names
        /// taken from the enum cannot contain a space, so "GeneralLowPass" selects Q.
        /// </summary>
        public string GeneralFilterTypeSelected
        {
            get { return _GeneralFilterTypeSelected; }
            set
            {
                _GeneralFilterTypeSelected = value;
                _notifyPropertyChange("GeneralFilterTypeSelected");
                // This runs before the label switch, so SubFilterTypeChanged handlers still see
                // the previous QLabelContent and visibilities.
                OnGeneralFilterTypeSelectedChanged();
                if (_GeneralFilterTypeSelected.Equals("Peaking Filter", StringComparison.InvariantCultureIgnoreCase) ||
                    _GeneralFilterTypeSelected.Equals("Parametric Filter", StringComparison.InvariantCultureIgnoreCase))
                {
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
        /// The Butterworth, Bessel and Chebyshev sub-type setters all follow the same order: store
        /// the value, notify, map the name to a code, and raise SubFilterTypeChanged.
        /// </summary>
        public string ButterworthFilterTypeSelected
        {
            get { return _ButterworthFilterTypeSelected; }
            set
            {
                _ButterworthFilterTypeSelected = value;
                _notifyPropertyChange("ButterworthFilterTypeSelected");
                OnButterworthFilterTypeSelectedChanged();
            }
        }

        public string BesselFilterTypeSelected
        {
            get { return _BesselFilterTypeSelected; }
            set
            {
                _BesselFilterTypeSelected = value;
                _notifyPropertyChange("BesselFilterTypeSelected");
                OnBesselFilterTypeSelectedChanged();
            }
        }

        public string ChebyshevFilterTypeSelected
        {
            get { return _ChebyshevFilterTypeSelected; }
            set
            {
                _ChebyshevFilterTypeSelected = value;
                _notifyPropertyChange("ChebyshevFilterTypeSelected");
                OnChebyshevFilterTypeSelectedChanged();
            }
        }

        /// <summary>
        /// The EnabledOrBypassed setter keeps this text in step, so a value assigned here directly
        /// is overwritten at the next EnabledOrBypassed change.
        /// </summary>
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
            get { return _PhaseText; }
            set 
            { 
                _PhaseText = value;
                _notifyPropertyChange("PhaseText");
            }
        }

        /// <summary>
        /// true shows "Bypassed" with the Power_Icon geometry; false shows "Enabled" with the
        /// BypassedIcon geometry. Both keys must exist in iconResource as Path elements: for a
        /// missing key or another element type, the as-cast yields null and reading Data throws a
        /// NullReferenceException.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return _EnabledOrBypassed; }
            set
            {
                _EnabledOrBypassed = value;
                _notifyPropertyChange("EnabledOrBypassed");
                EnabledOrBypassedText = EnabledOrBypassed ? "Bypassed" : "Enabled";

                FilterEnabledImage = (EnabledOrBypassed == true) ? (iconResource["Power_Icon"] as System.Windows.Shapes.Path).Data : (iconResource["BypassedIcon"] as System.Windows.Shapes.Path).Data;
            }
        }

        /// <summary>
        /// true gives "Inverted", the InvertedIcon geometry and the brush parsed from #C3C3C3;
        /// false gives "Normal", NormalIcon and #787878. Each assignment also writes a line to the
        /// console, and the same iconResource rules as for EnabledOrBypassed apply.
        /// </summary>
        public bool Phase
        {
            get { return _Phase; }
            set
            {
                _Phase = value;
                _notifyPropertyChange("Phase");
                Console.WriteLine("Added PhaseInverted : " + _Phase.ToString());
                PhaseText = Phase ? "Inverted" : "Normal";
                
                FilterBypassedImage = (Phase == true) ? (iconResource["InvertedIcon"] as System.Windows.Shapes.Path).Data : (iconResource["NormalIcon"] as System.Windows.Shapes.Path).Data;

                // Each call parses a new brush, and PhaseFill compares by reference, so PhaseFill
                // is notified on every Phase assignment even when the phase state is unchanged.
                PhaseFill = Phase ? new BrushConverter().ConvertFromString("#C3C3C3") as SolidColorBrush : new BrushConverter().ConvertFromString("#787878") as SolidColorBrush;
            }
        }

      

        /// <summary>
        /// Skips the notification only when the very same brush instance is assigned again.
        /// </summary>
        public Brush PhaseFill
        {
            get { return _PhaseFill; }

            set
            {
                if (value == _PhaseFill) return;
                _PhaseFill = value;
                _notifyPropertyChange("PhaseFill");
            }
        }

        public Geometry FilterEnabledImage
        {
            get { return _filterEnabledImage; }
            set
            {
                _filterEnabledImage = value;
                _notifyPropertyChange("FilterEnabledImage");
            }
        }

        public Geometry FilterBypassedImage
        {
            get { return _filterBypassedImage; }
            set
            {
                _filterBypassedImage = value;
                _notifyPropertyChange("FilterBypassedImage");
            }
        }

        public EFirstOrderFilterType Filter1FirstOrderType
        {
            get { return _Filter1FirstOrderType; }
            set
            {
                _Filter1FirstOrderType = value;
                _notifyPropertyChange("Filter1FirstOrderType");
            }
        }

        /// <summary>
        /// Notifies only on a real change, so setting the current state again raises nothing.
        /// </summary>
        public bool FirstFilterActive
        {
            get  {  return _firstFilterActive; }
            set  {
                if (_firstFilterActive != value)
                {
                    _firstFilterActive = value;
                    _notifyPropertyChange("FirstFilterActive");
                }
            }
        }

        public bool SecondFilterActive
        {
            get { return _secondFilterActive; }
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
            get { return _Filter2FirstOrderType; }
            set
            {
                _Filter2FirstOrderType = value;
                _notifyPropertyChange("Filter2FirstOrderType");
            }
        }

        /// <summary>
        /// The constructor sets the Filter1 and Filter2 gains to 10 with a range of -100 to 100. As
        /// with the other range properties, nothing keeps a gain inside its Min and Max.
        /// </summary>
        public double Filter1Gain
        {
            get { return _Filter1Gain; }

            set
            {
                if (_Filter1Gain != value)
                {
                    _Filter1Gain = value;
                    _notifyPropertyChange("Filter1Gain");
                }
            }
        }

        public double Filter1Gain_Max
        {
            get { return _Filter1Gain_Max; }
            set
            {
                if (_Filter1Gain_Max != value)
                {
                    _Filter1Gain_Max = value;
                    _notifyPropertyChange("Filter1Gain_Max");
                }
            }
        }
        public double Filter1Gain_Min
        {
            get { return _Filter1Gain_Min; }
            set
            {
                if (_Filter1Gain_Min != value)
                {
                    _Filter1Gain_Min = value;
                    _notifyPropertyChange("Filter1Gain_Min");
                }
            }
        }
        /// <summary>
        /// Resolution setters such as this one have no equality check and notify on every
        /// assignment.
        /// </summary>
        public double Filter1Gain_Resolution
        {
            get { return _Filter1Gain_Resolution; }
            set
            {
                _Filter1Gain_Resolution = value;
                _notifyPropertyChange("Filter1Gain_Resolution");
            }
        }

        public double Filter2Gain
        {
            get { return _Filter2Gain; }

            set
            {
                if (_Filter2Gain != value)
                {
                    _Filter2Gain = value;
                    _notifyPropertyChange("Filter2Gain");
                }
            }
        }

        public double Filter2Gain_Max
        {
            get { return _Filter2Gain_Max; }
            set
            {
                if (_Filter2Gain_Max != value)
                {
                    _Filter2Gain_Max = value;
                    _notifyPropertyChange("Filter2Gain_Max");
                }
            }
        }
        public double Filter2Gain_Min
        {
            get { return _Filter2Gain_Min; }
            set
            {
                if (_Filter2Gain_Min != value)
                {
                    _Filter2Gain_Min = value;
                    _notifyPropertyChange("Filter2Gain_Min");
                }
            }
        }
        public double Filter2Gain_Resolution
        {
            get { return _Filter2Gain_Resolution; }
            set
            {
                _Filter2Gain_Resolution = value;
                _notifyPropertyChange("Filter2Gain_Resolution");
            }
        }

        /// <summary>
        /// Coefficient setters notify only when the value differs. NaN never equals itself, so
        /// assigning NaN notifies every time.
        /// </summary>
        public double A1
        {
            get { return _A1; }
            set
            {
                if (_A1 != value)
                {
                    _A1 = value;
                    _notifyPropertyChange("A1");
                }
            }
        }

        public double A2
        {
            get { return _A2; }

            set
            {
                if (_A2 != value)
                {
                    _A2 = value;
                    _notifyPropertyChange("A2");
                }
            }
        }

        /// <summary>
        /// B0 starts at 1.0 from the constructor, while the other four coefficients start at 0.
        /// </summary>
        public double B0
        {
            get { return _B0; }

            set
            {
                if (_B0 != value)
                {
                    _B0 = value;
                    _notifyPropertyChange("B0");
                }
            }
        }

        public double B1
        {
            get { return _B1; }

            set
            {
                if (_B1 != value)
                {
                    _B1 = value;
                    _notifyPropertyChange("B1");
                }
            }
        }

        public double B2
        {
            get { return _B2; }

            set
            {
                if (_B2 != value)
                {
                    _B2 = value;
                    _notifyPropertyChange("B2");
                }
            }
        }

        /// <summary>
        /// UpdateVisibilityForFilter writes this on every FilterTypeText assignment, so a value set
        /// here directly lasts only until the next text change.
        /// </summary>
        public Visibility FrequencyVisibility
        {
            get { return _FrequencyVisibility; }
            set
            {
                _FrequencyVisibility = value;
                _notifyPropertyChange("FrequencyVisibility");
            }
        }

        public Visibility Frequency2Visibility
        {
            get { return _Frequency2Visibility; }
            set
            {
                _Frequency2Visibility = value;
                _notifyPropertyChange("Frequency2Visibility");
            }
        }

        /// <summary>
        /// The setter also sets FrequencyEnabled to the opposite value, so locking sets
        /// FrequencyEnabled to false in the same step.
        /// </summary>
        public bool LockFrequency
        {
            get { return _LockFrequency; }
            set
            {
                _LockFrequency = value;
                _notifyPropertyChange("LockFrequency");                  
                FrequencyEnabled = !LockFrequency;
            }
        }

        public bool FrequencyEnabled
        {
            get { return _FrequencyEnabled; }
            set
            {
                _FrequencyEnabled = value;
                _notifyPropertyChange("FrequencyEnabled");
            }
        }

        /// <summary>
        /// The constructor sets this to 10 with a range of 0 to 9000 (Frequency_Min keeps its
        /// default of 0). Values outside the range are stored as given.
        /// </summary>
        public double Frequency
        {
            get { return _Frequency; }
            set
            {
                if (_Frequency != value)
                {
                    _Frequency = value;
                    _notifyPropertyChange("Frequency");
                    
                }
                
            }
        }

        public double Frequency_Min
        {
            get { return _Frequency_Min; }
            set
            {
                if (_Frequency_Min != value)
                {
                    _Frequency_Min = value;
                    _notifyPropertyChange("Frequency_Min");
                    
                }
            }
        }

        public double Frequency_Max
        {
            get { return _Frequency_Max; }
            set
            {
                if (_Frequency_Max != value)
                {
                    _Frequency_Max = value;
                    _notifyPropertyChange("Frequency_Max");
                }
            }
        }

        /// <summary>
        /// UpdateVisibilityForFilter shows this second frequency only for the FirstOrder and
        /// ToneControl texts. It has the same defaults as Frequency.
        /// </summary>
        public double Frequency2
        {
            get { return _Frequency2; }
            set
            {
                if (_Frequency2 != value)
                {
                    _Frequency2 = value;
                    _notifyPropertyChange("Frequency2");
                }
            }
        }

        public double Frequency2_Min
        {
            get { return _Frequency2_Min; }
            set
            {
                if (_Frequency2_Min != value)
                {
                    _Frequency2_Min = value;
                    _notifyPropertyChange("Frequency2_Min");
                }
            }
        }

        public double Frequency2_Max
        {
            get { return _Frequency2_Max; }
            set
            {
                if (_Frequency2_Max != value)
                {
                    _Frequency2_Max = value;
                    _notifyPropertyChange("Frequency2_Max");
                }
            }
        }

        /// <summary>
        /// Frequency_Resolution and Frequency2_Resolution start at 0, because the constructor does
        /// not set them.
        /// </summary>
        public double Frequency_Resolution
        {
            get { return _Frequency_Resolution; }
            set
            {
                _Frequency_Resolution = value;
                _notifyPropertyChange("Frequency_Resolution");
                
            }
        }

        public double Frequency2_Resolution
        {
            get { return _Frequency2_Resolution; }
            set
            {
                _Frequency2_Resolution = value;
                _notifyPropertyChange("Frequency2_Resolution");
                
            }
        }

        /// <summary>
        /// Unlike the other Resolution properties, the BoostT and BoostB resolutions notify only on
        /// change. The constructor sets both to 0.5, with ranges of -100 to 100 for BoostT and -5
        /// to 5 for BoostB.
        /// </summary>
        public double BoostT_Max
        {
            get { return _BoostT_Max; }
            set
            {
                if (_BoostT_Max != value)
                {
                    _BoostT_Max = value;
                    _notifyPropertyChange("BoostT_Max");
                }
            }
        }

        public double BoostT_Min
        {
            get { return _BoostT_Min; }
            set
            {
                if (_BoostT_Min != value)
                {
                    _BoostT_Min = value;
                    _notifyPropertyChange("BoostT_Min");
                }
            }
        }

        public double BoostT_Resolution
        {
            get { return _BoostT_Resolution; }
            set
            {
                if (_BoostT_Resolution != value)
                {
                    _BoostT_Resolution = value;
                    _notifyPropertyChange("BoostT_Resolution");
                }
            }
        }

        public double BoostT
        {
            get { return _BoostT; }
            set
            {
                if (_BoostT != value)
                {
                    _BoostT = value;
                    _notifyPropertyChange("BoostT");
                }
            }
        }

        public double BoostB_Max
        {
            get { return _BoostB_Max; }
            set
            {
                if (_BoostB_Max != value)
                {
                    _BoostB_Max = value;
                    _notifyPropertyChange("BoostB_Max");
                }
            }
        }

        public double BoostB_Min
        {
            get { return _BoostB_Min; }
            set
            {
                if (_BoostB_Min != value)
                {
                    _BoostB_Min = value;
                    _notifyPropertyChange("BoostB_Min");
                }
            }
        }

        public double BoostB_Resolution
        {
            get { return _BoostB_Resolution; }
            set
            {
                if (_BoostB_Resolution != value)
                {
                    _BoostB_Resolution = value;
                    _notifyPropertyChange("BoostB_Resolution");
                }
            }
        }

        public double BoostB
        {
            get { return _BoostB; }
            set
            {
                if (_BoostB != value)
                {
                    _BoostB = value;
                    _notifyPropertyChange("BoostB");
                }
            }
        }

        /// <summary>
        /// Boost starts at 0 with a range of -5 to 5 from the constructor.
        /// </summary>
        public double Boost
        {
            get { return _Boost; }
            set {
                if (_Boost != value)
                {
                    _Boost = value;
                    _notifyPropertyChange("Boost");
                }
            }
        }

        public double Boost_Min 
        { 
            get { return _Boost_Min; }
            set
            {
                if (_Boost_Min != value)
                {
                    _Boost_Min = value;
                    _notifyPropertyChange("Boost_Min");
                }
            }
        }

        public double Boost_Max 
        { 
            get { return _Boost_Max; }
            set
            {
                if (_Boost_Max != value)
                {
                    _Boost_Max = value;
                    _notifyPropertyChange("Boost_Max");
                }
            }
        }
        
        public double Boost_Resolution
        {
            get { return _Boost_Resolution; }
            set
            {
                _Boost_Resolution = value;
                _notifyPropertyChange("Boost_Resolution");
            }
        }

        /// <summary>
        /// Gain starts at 0 with a range of 0 to 100, since the constructor sets only Gain_Max.
        /// </summary>
        public double Gain
        {
            get { return _Gain; }

            set
            {
                if (_Gain != value)
                {
                    _Gain = value;
                    _notifyPropertyChange("Gain");
                }
            }
        }
      
        public double Gain_Max
        {
            get { return _Gain_Max; }

            set
            {
                if (_Gain_Max != value)
                {
                    _Gain_Max = value;
                    _notifyPropertyChange("Gain_Max");
                }
            }
        }

        public double Gain_Min
        {
            get { return _Gain_Min; }

            set
            {
                if (_Gain_Min != value)
                {
                    _Gain_Min = value;
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }

        public double Gain_Resolution
        {
            get { return _Gain_Resolution; }
            set
            {
                _Gain_Resolution = value;
                _notifyPropertyChange("Gain_Resolution");
            }
        }

        /// <summary>
        /// Q starts at 0 with a range of 0 to 100, since the constructor sets only Q_Max.
        /// </summary>
        public double Q 
        {
            get { return _Q; }
            set
            {
                if (_Q != value)
                {
                    _Q = value;
                    _notifyPropertyChange("Q");
                }
            }
        }

        public double Q_Min 
        {
            get { return _Q_Min; }
            set
            {
                if (_Q_Min != value)
                {
                    _Q_Min = value;
                    _notifyPropertyChange("Q_Min");
                }
            }
        }

        public double Q_Max 
        { 
            get { return _Q_Max; }
            set
            {
                if (_Q_Max != value)
                {
                    _Q_Max = value;
                    _notifyPropertyChange("Q_Max");
                }
            }
        }

        public double Q_Resolution
        {
            get { return _Q_Resolution; }
            set
            {
                _Q_Resolution = value;
                _notifyPropertyChange("Q_Resolution");
            }
        }

        /// <summary>
        /// Ripple starts at 0 with a range of 0 to 9000, since the constructor sets only
        /// Ripple_Max.
        /// </summary>
        public double Ripple
        {
            get { return _Ripple; }
            set
            {
                if (_Ripple != value)
                {
                    _Ripple = value;
                    _notifyPropertyChange("Ripple");
                }
            }
        }

        public double Ripple_Min
        {
            get { return _Ripple_Min; }
            set
            {
                if (_Ripple_Min != value)
                {
                    _Ripple_Min = value;
                    _notifyPropertyChange("Ripple_Min");
                }
            }
        }

        public double Ripple_Max
        {
            get { return _Ripple_Max; }
            set
            {
                if (_Ripple_Max != value)
                {
                    _Ripple_Max = value;
                    _notifyPropertyChange("Ripple_Max");
                }
            }
        }

        public double Ripple_Resolution
        {
            get { return _Ripple_Resolution; }
            set
            {
                _Ripple_Resolution = value;
                _notifyPropertyChange("Ripple_Resolution");
            }
        }

        /// <summary>
        /// Slope starts at 0 with a range of -100 to 100 from the constructor.
        /// </summary>
        public double Slope
        {
            get { return _Slope; }
            set
            {
                if (_Slope != value)
                {
                    _Slope = value;
                    _notifyPropertyChange("Slope");
                }
            }
        }

        public double Slope_Min
        {
            get { return _Slope_Min; }
            set
            {
                if (_Slope_Min != value)
                {
                    _Slope_Min = value;
                    _notifyPropertyChange("Slope_Min");
                }
            }
        }

        public double Slope_Max
        {
            get { return _Slope_Max; }
            set
            {
                if (_Slope_Max != value)
                {
                    _Slope_Max = value;
                    _notifyPropertyChange("Slope_Max");
                }
            }
        }

        public double Slope_Resolution
        {
            get { return _Slope_Resolution; }
            set
            {
                _Slope_Resolution = value;
                _notifyPropertyChange("Slope_Resolution");
            }
        }

        /// <summary>
        /// Bandwidth starts at 10 with a range of 0 to 9000 from the constructor.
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
        /// The GeneralFilterTypeSelected setter sets this to Visible only for the peaking and
        /// parametric display names and to Collapsed otherwise, always the opposite of
        /// QFactorVisibility.
        /// </summary>
        public Visibility BandWidthVisibility 
        {
            get { return _BandWidthVisibility; }
            set
            {
                _BandWidthVisibility = value;
                _notifyPropertyChange("BandWidthVisibility");
            }
        }


        public Visibility QFactorVisibility
        {
            get { return _QFactorVisibility; }
            set
            {
                _QFactorVisibility = value;
                _notifyPropertyChange("QFactorVisibility");
            }
        }

        /// <summary>
        /// Holds "Bandwidth" or "Q" once GeneralFilterTypeSelected has been assigned, and is empty
        /// before that.
        /// </summary>
        public string QLabelContent
        {
            get { return _QLabelContent; }
            set
            {
                _QLabelContent = value;
                _notifyPropertyChange("QLabelContent");
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Writes its defaults directly into the backing fields, so no setter side effects run:
        /// there are no notifications, no tooltip, and no enabled or phase images until those
        /// properties are assigned.
        /// </summary>
        public RMSBlendControlModel()
        {
            _Frequency2Visibility = Visibility.Hidden;
            _enabledOrBypassedText = String.Empty;
            _shelvingFilterTypeSelected = String.Empty;
            _GeneralFilterTypeSelected = string.Empty;
            _ButterworthFilterTypeSelected = string.Empty;
            _BesselFilterTypeSelected = string.Empty;
            _ChebyshevFilterTypeSelected = string.Empty;
            _FilterTypeText = string.Empty;
            _PhaseText = String.Empty;
            _B0 = 1.0;
            _Boost_Min = -5;
            _Boost_Max = 5;
            _Frequency = 10;
            _Frequency_Max = 9000;
            _Frequency2 = 10;
            _Frequency2_Max = 9000;
            _Ripple_Max = 9000;
            _Q_Max = 100;
            _Gain_Max = 100;
            // Because this is written to the field directly, EnabledOrBypassedText stays empty and
            // FilterEnabledImage stays null until the property is assigned.
            _EnabledOrBypassed = true;
            _BoostT_Min = -100;
            _BoostT_Max = 100;
            _BoostT_Resolution = 0.5;
            _BoostB_Min = -5;
            _BoostB_Max = 5;
            _BoostB_Resolution = 0.5;
            _Filter1Gain = 10;
            _Filter1Gain_Min = -100;
            _Filter1Gain_Max = 100;
            _Filter2Gain = 10;
            _Filter2Gain_Min = -100;
            _Filter2Gain_Max = 100;
            _Slope_Min = -100;
            _Slope_Max = 100;
            _Bandwidth = 10;
            _Bandwidth_Max = 9000;
            _QLabelContent = String.Empty;
            // Brushes.Green is only the starting fill; the first Phase assignment replaces it with
            // a parsed brush.
            _PhaseFill = Brushes.Green;
            // This must be set before EnabledOrBypassed or Phase is assigned, because their
            // setters look up icons in this dictionary.
            iconResource = DictionaryExtensions.ResCommonDictionary;
            
            // Relies on the path string fields, whose initializers C# runs before the constructor
            // body even though the class declares them further down. A path that Geometry.Parse
            // cannot read makes construction throw.
            InitializeFilterGeometries();

            // Registers each option list with its own lock object, so WPF bindings lock around
            // access to that list.
            BindingOperations.EnableCollectionSynchronization(RMSBlendControlModel.FilterTypes, _stagesLock);
            BindingOperations.EnableCollectionSynchronization(RMSBlendControlModel.ShelvingFilterSubTypes, _shelvingFilterSubtypesLock);
            BindingOperations.EnableCollectionSynchronization(RMSBlendControlModel.GeneralFilterSubTypes, _generalFilterSubtypesLock);
            BindingOperations.EnableCollectionSynchronization(RMSBlendControlModel.ChebyshevFilterSubTypes, _ChebyshevFilterSubtypesLock);
            BindingOperations.EnableCollectionSynchronization(ButterFilterSubTypes, _ButterworthFilterSubtypesLock);
            BindingOperations.EnableCollectionSynchronization(BesselFilterSubTypes, _BesselFilterSubtypesLock);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Looks up the icon for another stage's FilterTypeText using this instance's parsed
        /// geometries. A null stageItem throws, and a text with no icon gives null.
        /// </summary>
        public Geometry GetFilterImageUrlForControlModel(RMSBlendControlModel stageItem)
        {
            return GetFilterImageForFilterTypeText(stageItem.FilterTypeText);
        }


        /// <summary>
        /// Sets up a stage from its numeric FilterType. It writes the family text, which also
        /// updates the frequency visibilities, sets the button image, stores the sub-type name
        /// where the family has one, and raises SubFilterTypeChanged. Every path returns null; the
        /// work is done through side effects on stageToUpdate. A code outside 0 to 18 matches no
        /// branch and changes nothing.
        /// </summary>
        public System.Drawing.Image GetFilterImageUrlForFilterType(RMSBlendControlModel stageToUpdate)
        {
            {
                // Example: code 0 sets FilterTypeText to "Peaking", so UpdateVisibilityForFilter
                // shows Frequency and hides Frequency2; then the peaking geometry becomes the
                // button image.
                if (stageToUpdate.FilterType == 0)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Peaking.ToString();
                    SetFilterImageForPeakingFilter(stageToUpdate);

                    // The event arguments are built from this instance's properties, while the
                    // updates go to stageToUpdate; the two agree when both are the same object.
                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                // The checks are separate ifs that each read stageToUpdate.FilterType again, so a
                // setter that changes FilterType inside one branch can make a later check match as
                // well.
                if (stageToUpdate.FilterType == 1)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Parametric.ToString();
                    SetFilterImageForParametricFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                // Codes 2 and 3 share the Shelving family, and SetFilterImageForShelvingFilterType
                // then picks the low or high icon from the code.
                if (stageToUpdate.FilterType == 2 || stageToUpdate.FilterType == 3)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Shelving.ToString();
                    SetFilterImageForShelvingFilterType(stageToUpdate);

                    // Assigning the sub-type name runs its setter, which derives FilterType again
                    // and raises SubFilterTypeChanged before this branch raises it once more. For
                    // example, code 2 stores "LowShelf", the setter sets FilterType to 2 again,
                    // and subscribers receive two events.
                    if (stageToUpdate.FilterType == 2)
                        stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.LowShelf.ToString();

                    if (stageToUpdate.FilterType == 3)
                        stageToUpdate.ShelvingFilterTypeSelected = EFilterTypes.HighShelf.ToString();

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));

                }

                // Codes 4 to 7 share the General family, and SetFilterImageForGeneralFilterType
                // picks a separate icon for each code.
                if (stageToUpdate.FilterType == 4 || stageToUpdate.FilterType == 5 || stageToUpdate.FilterType == 6 || stageToUpdate.FilterType == 7)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.General.ToString();
                    SetFilterImageForGeneralFilterType(stageToUpdate);

                    if (stageToUpdate.FilterType == 4)
                        stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralLowPass.ToString();
                    if (stageToUpdate.FilterType == 5)
                        stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralBandPass.ToString();
                    if (stageToUpdate.FilterType == 6)
                        stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.GeneralHighPass.ToString();
                    if (stageToUpdate.FilterType == 7)
                        stageToUpdate.GeneralFilterTypeSelected = EFilterTypes.Parametric.ToString();

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));
    
                }

                // The Bessel codes use the Butterworth image method, which handles 8 and 9 as well
                // as 10 and 11.
                if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 9)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Bessel.ToString();
                    SetFilterImageForButterworthFilter(stageToUpdate);

                    if (stageToUpdate.FilterType == 8)
                         stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();

                    if (stageToUpdate.FilterType == 9)
                        stageToUpdate.BesselFilterTypeSelected = EFilterTypes.BesselLowPass.ToString();

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));

                }

                // Codes 10 and 11 select the Butterworth family and use the same image method as
                // the Bessel branch.
                if (stageToUpdate.FilterType == 10 || stageToUpdate.FilterType == 11)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Butterworth.ToString();
                    SetFilterImageForButterworthFilter(stageToUpdate);

                    if (stageToUpdate.FilterType == 10)
                        stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();

                    if (stageToUpdate.FilterType == 11)
                        stageToUpdate.ButterworthFilterTypeSelected = EFilterTypes.ButterworthLowPass.ToString();

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));

                }

                // Codes 12 to 16 each map to a single type with no sub-type, so each branch sets
                // only the family text, the icon and one event.
                if (stageToUpdate.FilterType == 12)
                {
                    // Through the FilterTypeText setter, the ToneControl text also sets
                    // Frequency2Visibility to Visible.
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.ToneControl.ToString();
                    SetFilterImageForToneControlFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));

                }

                if (stageToUpdate.FilterType == 13)
                {
                    // Through the FilterTypeText setter, the IIRCoefficient text hides both
                    // frequency controls.
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.IIRCoefficient.ToString();
                    SetFilterImageForIIRCoeffFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                if (stageToUpdate.FilterType == 14)
                {
                    // Through the FilterTypeText setter, the FirstOrder text shows Frequency2 next
                    // to Frequency.
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.FirstOrder.ToString();
                    SetFilterImageForFirstOrderFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                if (stageToUpdate.FilterType == 15)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.AllPass.ToString();
                    SetFilterImageForAllPassFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                if (stageToUpdate.FilterType == 16)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Notch.ToString();
                    SetFilterImageForNotchFilter(stageToUpdate);

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
                }

                // Codes 17 and 18 select the Chebyshev family, and
                // SetFilterImageForChebychevFilterType gives 17 and 18 different icons.
                if (stageToUpdate.FilterType == 17 || stageToUpdate.FilterType == 18)
                {
                    stageToUpdate.FilterTypeText = EGeneralSecondOrderFilterTypes.Chebyshev.ToString();
                    SetFilterImageForChebychevFilterType(stageToUpdate);

                    if (stageToUpdate.FilterType == 17)
                        stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();

                    if (stageToUpdate.FilterType == 18)
                        stageToUpdate.ChebyshevFilterTypeSelected = EFilterTypes.ChebyshevLowPass.ToString();

                    if (SubFilterTypeChanged != null)
                        SubFilterTypeChanged(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));

                }
            }
            return null;
        }

        /// <summary>
        /// Each image setter writes into the given stage using this instance's geometries. Every
        /// instance parses the same path strings, so any instance can serve.
        /// </summary>
        public void SetFilterImageForPeakingFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterPeaking;
        }

        public void SetFilterImageForParametricFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterParametric;
        }

        /// <summary>
        /// Codes 8 and 10 get the ChebyShevPath geometry, and 9 and 11 get the ChebyShev2Path
        /// geometry; any other code leaves FilterButtonImage as it was.
        /// </summary>
        public void SetFilterImageForButterworthFilter(RMSBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 8 || stageToUpdate.FilterType == 10)
            {
                stageToUpdate.FilterButtonImage = _filterButterworthBessel1;
            }

            if (stageToUpdate.FilterType == 9)
            {
                stageToUpdate.FilterButtonImage = _filterButterworthBessel2;
            }

            if (stageToUpdate.FilterType == 11)
            {
                stageToUpdate.FilterButtonImage = _filterButterworthBessel2;
            }
 
            
        }

        public void SetFilterImageForToneControlFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterToneControl;
        }

        public void SetFilterImageForNotchFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterNotch;
        }

        public void SetFilterImageForAllPassFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterAllPass;
        }

        public void SetFilterImageForFirstOrderFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterFirstOrder;
        }

        public void SetFilterImageForIIRCoeffFilter(RMSBlendControlModel stageToUpdate)
        {
            stageToUpdate.FilterButtonImage = _filterIIRFilter;
        }

        /// <summary>
        /// Code 3 gives the high-shelf icon and code 2 the low-shelf icon; other codes leave the
        /// image unchanged.
        /// </summary>
        public void SetFilterImageForShelvingFilterType(RMSBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 3)
                stageToUpdate.FilterButtonImage = _filterHighShelving;

            if (stageToUpdate.FilterType == 2)
                stageToUpdate.FilterButtonImage = _filterLowShelving;
        }

        /// <summary>
        /// Code 17 gives the ChebyShevPath geometry and code 18 the ChebyShev2Path geometry; other
        /// codes leave the image unchanged.
        /// </summary>
        public void SetFilterImageForChebychevFilterType(RMSBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 17)
                      stageToUpdate.FilterButtonImage = _filterButterworthBessel1;
            if (stageToUpdate.FilterType == 18)
                stageToUpdate.FilterButtonImage = _filterButterworthBessel2;

        }

        /// <summary>
        /// Maps 4 to the ChebyShevPath geometry, 5 to ChebyShev2Path, 6 to the parametric icon and
        /// 7 to the bypass icon; other codes leave the image unchanged.
        /// </summary>
        public void SetFilterImageForGeneralFilterType(RMSBlendControlModel stageToUpdate)
        {
            if (stageToUpdate.FilterType == 4)
                stageToUpdate.FilterButtonImage = _filterButterworthBessel1;

            if (stageToUpdate.FilterType == 5)
                stageToUpdate.FilterButtonImage = _filterButterworthBessel2;

            if (stageToUpdate.FilterType == 6)
                stageToUpdate.FilterButtonImage = _filterParametric;
                    
            if (stageToUpdate.FilterType == 7)
                stageToUpdate.FilterButtonImage = _filterBypass;
        }

        /// <summary>
        /// Parsed icon geometries, one set per instance. InitializeFilterGeometries fills them, and
        /// all are null before it runs.
        /// </summary>
        Geometry _filterPeaking;
        Geometry _filterParametric;
        Geometry _filterNotch;
        Geometry _filterAllPass;
        Geometry _filterButterworthBessel1;
        Geometry _filterButterworthBessel2;
        Geometry _filterFirstOrder;
        Geometry _filterIIRFilter;
        Geometry _filterLowShelving;
        Geometry _filterHighShelving;
        Geometry _filterBypass;
        Geometry _filterToneControl;
        Geometry _filterLowPass;
        Geometry _filterHighPass;
        Geometry _filterPeakingShape;
        Geometry _filterButterworth;
        /// <summary>
        /// WPF path markup strings that Geometry.Parse turns into the geometries above.
        /// </summary>
        private string IIRPath =
			"M6.58,17.071H2.772V3.312H6.58v3.6h-0.8v-2.8H3.572V8.279H7.069v1.428H3.572v3.8H6.58V17.071zM8.99,3.312h3.808v13.76H8.99v-3.6h0.8v2.8h2.207V8.279H9.788V6.851h3.509v10.22H9.788v-3.8H8.99V3.312z";
        private string ToneControlPath =
			"M7.045,3.187h3.809v13.76H7.045v-3.6h0.8v2.8h2.208V8.154H7.843V6.726h3.508v10.22H7.843v-3.8h-0.8V3.187zM3.223,3.187v1.47H5.43v10.75H3.829V5.306H2.421V3.996C2.875,3.896,3.246,3.628,3.223,3.187z M16.611,17.407V6.657h-1.388V5.197c0.543,0,0.906-0.188,1.091-0.56h1.268v12.77H16.611z";
        private string AllPath =
			"M10.342 6.8c.215.125.431.223.648.305A3 3 0 0 1 11 8a.5.5 0 0 1-1 0c0-.222-.044-.397-.105-.528-.06-.127-.145-.217-.25-.285a1.636 1.636 0 0 0-.522-.215 5.946 5.946 0 0 0-.371-.033c.206.215.375.45.509.704.116.232.208.477.277.731.023.088.042.175.06.263.179.234.33.459.459.678.02.034.038.067.055.099.178-.219.318-.427.421-.627.02-.04.039-.078.056-.116.07-.161.07-.27.07-.316a1 1 0 0 1 2 0c0 .283-.059.54-.159.774-.212.516-.623 1.136-1.286 1.852-.46.496-.934.92-1.421 1.279.086.098.13.213.13.35 0 .317-.1.472-.222.713-.083.164-.195.385-.301.673-.212.577-.387 1.518-.387 2.343 0 .479.037.809.106 1.027.036.114.084.207.147.28.056.066.15.118.269.118.247 0 .42-.103.548-.23.137-.137.26-.34.371-.55.158-.3.318-.656.472-.971.04-.081.079-.162.119-.242.29-.579.73-1.113 1.317-1.535a5.91 5.91 0 0 1 1.29-.7c.469-.182.965-.314 1.458-.371.089-.37.226-.745.409-1.09a2.349 2.349 0 0 1 .969-.966c.169-.086.354-.135.535-.15v-.017c0-.197.041-.387.115-.562.073-.175.178-.335.315-.472.218-.217.569-.48 1.017-.68.425-.191.969-.335 1.568-.335h.017v-1c0-.473-.103-.838-.297-1.087-.207-.263-.501-.425-.817-.523a5.245 5.245 0 0 0-.888-.179c-.057-.008-.115-.015-.17-.021a5.927 5.927 0 0 0-.31-.026L17 6.562c-.028-.002-.06-.004-.101-.006-.092-.005-.2-.008-.309-.009-.223-.002-.434.005-.61.03-.145.02-.24.046-.291.064-.06.952-.25 1.776-.607 2.418-.143.258-.311.5-.504.716-.06.397-.07.786-.022 1.092.062.392.254.579.44.659.279.121.74.17 1.2.185h.098a5.128 5.128 0 0 0 .19-.003c.112-.004.206-.011.271-.018a1.36 1.36 0 0 0 .057-.008v2.008l-.079.025a1.373 1.373 0 0 1-.144.041 12.415 12.415 0 0 1-.457.1c-.331.069-.809.156-1.256.155-.328 0-.658-.037-.943-.16a2.01 2.01 0 0 1-.906-.755c-.049.054-.098.108-.148.162-.434.453-.789.877-.803 1.537.047-.114.097-.224.149-.326.222-.436.405-.702.473-.734.09-.043.182-.063.27-.08.098-.019.215-.035.33-.052.197-.03.371-.057.39-.094a.11.11 0 0 1 .013-.029c.008-.088.02-.179.036-.272.038-.225.099-.471.18-.702.225-.64.565-1.008 1.029-1.485.363-.374.776-.792 1.019-1.387C22.363 4.99 19.286 2 15.5 2c-3.78 0-6.854 2.985-6.854 6.661 0 .167.006.332.019.496.751.255 1.505.264 2.268.07.11-.027.24-.067.381-.111.533-.164 1.185-.365 1.918.103z";
        private string BypassPath =
			"M16 4v4.025a5.93 5.93 0 0 1-.95-1.305 3.95 3.95 0 0 0-.68.665c-.818.818-.806 1.821-.813 2.397s-.013 1.597-.031 1.736c-.018.139.053.599.585.997.526.395.97.311 1.15.234l.211.806c-.473.256-.938.326-1.411.347h-.238a4.232 4.232 0 0 1-.546-.067c-.254-.04-1.686-.278-1.583-2.261.009-.171.018-.359.028-.557a5.13 5.13 0 0 1-.688.598c-.195.148-1.406.885-2.451-.336a3.71 3.71 0 0 1-.38-.557C9.977 11.526 9.436 12 9 12H2V9h7.084a4.152 4.152 0 0 1-.134-.515c-.117-.614-.071-1.215-.037-1.659.018-.223.033-.426.033-.575 0-.71.026-1.648.386-2.803.762-2.446 2.204-3.524 3.092-4.09l.573 1.715c-.399.376-1.053 1.172-1.044 2.681.008 1.196.043 1.85.33 1.705.487-.243.708-.682.827-.917a6.3 6.3 0 0 0 .088-.177c.169-.337.408-.762.741-1.131a.498.498 0 0 0 .041-.051c.063-.073.156-.168.278-.281.324-.3 1.113-.81 2.071-.594zM8.049 10.051a.495.495 0 0 0-.045-.077C7.815 9.686 6.342 9 5 9c-.844 0-1.865.632-1.94.678-.227.144-.975.744-.506 2.479.336 1.244 2.221 1.873 3.666 1.505.725-.186 1.013-.436 1.604-.918.316-.258.599-.559.851-.887.093-.12.183-.26.268-.403.456.655 1.359 1.358 2.474 3.091 1.653 2.571 2.487 3.037 2.65 3.094l-.752 1.763c-1.233-.524-2.5-1.777-3.432-3.146-.37-.543-.685-1.027-.96-1.467C8.885 12.015 8.44 10.62 8.049 10.051z";
        private string LowShelfPath = "M0.00480288 3.3125H3.8128V9.0625H14.008V3.3125H17.816V17.0716H14.008V10.7929H3.8128V17.0717H0.00480288V3.3125Z";
        private string HighShelfPath = "M17.816 9.82569H3.8128V17.0716H0.00480288V3.3125H3.8128V8.39556H17.816V3.3125H21.6244V17.0716H17.816V9.82569Z";
        private string LowpassPath = "M8.31 3.186h3.808v13.76H8.31v-3.6h0.8v2.8h2.208V8.062h-2.208V6.634h3.508v10.22h-3.508v-3.8h-0.8V3.186zM7.51 9.51c-1.26 2.062-2.165 2.64-3.386 2.64v1.41c1.503 0 2.807-1.025 3.674-2.451 0.57 0.882 1.554 2.451 2.815 2.451H9.73c-1.132 0-1.944-1.502-2.221-2.08z";
        private string HighPassPath = "M8.31 3.186h3.808v13.76H8.31v-3.6h0.8v2.8h2.208V8.062h-2.208V6.634h3.508v10.22h-3.508v-3.8h-0.8V3.186zM2.124 12.15v-1.41c1.221 0 2.126-0.65 3.386-2.712 0.277 0.579 1.089 2.081 2.221 2.081h0.374c-0.867 1.426-2.171 2.45-3.674 2.45C3.931 12.559 2.948 12.212 2.124 12.15z";
        private string ParameticPath = "M9.472 11h1.086v-1H9.472v1zm-4.7-4.86h-.007c0 1.516-.6 2.752-1.369 3.686-.658.799-1.434 1.381-2.115 1.738A4.934 4.934 0 0 1 1.31 12c-.766-.23-1.3-.617-1.3-.617.727-.564 1.655-1.508 2.198-2.96h-.757v-.35C1.61 6.339 3.666 4 6.212 4a3.623 3.623 0 0 1 2.069.641 5.063 5.063 0 0 1 1.631-.232c2.241-.01 4.505.994 6.552 4.053.312.468.809 1.032.809 1.032-.743.566-1.657 1.506-2.145 2.926h.84v.35c0 1.51-2.02 3.85-4.569 3.85-.776 0-1.554-.333-2.238-.632a5.093 5.093 0 0 1-1.619.289c-2.235 0-4.411-1.014-6.418-4.027-.308-.469-.671-1.13-.671-1.13.232-.21.616-.674 1.024-1.334h.013zM6.35 5.15c-1.96 0-3.57 1.775-3.57 3.85 0 .464.44.313.736.011.393-.4.571-1.152.724-1.689.099-.34 1.088-.263 1.088-.263.47 0 .687.179.687.179.294.259.35 1.399.35 1.399h.572l-.936.417C4.99 9.981 4.535 10.85 4.535 10.85c.302.466.581.828.869 1.161.405.465 1.278.838.877.838 1.896 0 3.563-1.81 3.563-3.85 0-.379-.624-.311-.624-.311-.298-.026-.711-.302-.924-.985-.118-.382-.169-.885-.106-1.145.092-.374.883-.738.883-.738.312-.232.575-.354.783-.343a6374.71 6374.71 0 0 0 1.378.056c.368.015 2.32.25 1.372.935l-.185.086h.114l.126.001a6.203 6.203 0 0 0 .423-.018c.768-.037 1.429-.205 1.667-1.349.483.574.594 1.132.594 1.132-.291.447-.71.82-1.244 1.119-.646.362-1.464.589-2.445.604l.684.411c.719.444 1.254 1.047 1.792 1.568.456.449.96.634 1.41.633-.19 1.424-1.202 2.833-2.907 2.841-1.84.008-4.124-.923-5.565-3.158.294-.502.681-.903 1.147-1.232.951-.671 2.088-.896 3.229-.861-.558-.53-.979-1.109-1.37-1.704-.9-1.374-1.912-2.038-2.838-2.029.068-.251.089-.4.136-1.004A12.2 12.2 0 0 1 6.35 5.15zm6.122 4.85H11.68v1h.793v-1zm.437 0h.638c0-.385.096-.668.281-.867.301-.324.798-.161.886-.133h.001v-.752l-.013-.005c-.443-.134-.785-.229-1.139.15-.298.319-.454.789-.454 1.409zm5.459 0c0 .325-.071.619-.22.88-.165.291-.452.512-.884.673l.253.667v.001l.004-.002.037-.014a4.088 4.088 0 0 0 .587-.305 2.69 2.69 0 0 0 .823-.803c.236-.364.356-.779.356-1.235h-.556zM3.15 6.01c-.279.56-.515.964-.805 1.328C2.086 7.832 1.294 8.384.84 8.384v.514c.987 0 1.678-.65 2.202-1.303.378-.47.696-1.019.995-1.635a42.427 42.427 0 0 1-.887-.95zm15.898 9.33c-.143.024-.291.039-.444.039-.279 0-.533-.046-.763-.137-.216-.086-.798-.435-.95-.564l-1.657-1.426a32.5 32.5 0 0 0-1.772-1.447c-.17-.126-.349-.251-.53-.371-.939.51-1.92.71-2.94.723l.118.129c.426.45.908.852 1.455 1.214.85.561 1.816.891 2.851.968a33.09 33.09 0 0 0 1.022.063c.25.002.502.004.747.004 2.017-.007 2.874-.894 2.996-1.615-.195-.084-.43-.247-.681-.49-.36-.347-.609-.623-.913-1zM8.994 7.191l-.779-.026h-.009c-.838-.022-1.405.098-1.743.36-.079.061-.183.188-.265.329a1.48 1.48 0 0 0-.139.378c.818-.015 1.635.484 2.503 1.733.18-.338.376-.66.588-.966-.281-.7-.538-1.065-.738-1.204a.603.603 0 0 0-.206-.097c-.045-.01-.084-.015-.1-.033" ;
        private string FirstOrderFilterPath = "M10.0205 17.0721C7.7437 17.0721 5.89094 14.4253 5.89094 11C5.89094 7.57473 7.7437 4.92791 10.0205 4.92791V6.75547C8.74188 6.75547 7.66234 8.65067 7.66234 11C7.66234 13.3455 8.68297 15.2448 10.0205 15.2448V17.0721Z";
        private string NotchPath = "M5.99863 3.3116H9.80703V9.0616H14V3.31161H17.8084V17.0706H14V10.7919H9.80703V17.0706H5.99863V3.3116Z";
        private string PeakingPath = "M6.75707 5.66273L13.3934 5.66273C14.0422 5.66274 14.6555 5.96039 15.0587 6.46996L16.7073 8.55482V3.3116H20.5152V17.0716H16.7073V11.7894A3.15288 3.15288 0 0 0 13.3934 11.4446H6.75707C5.59281 11.4446 4.64841 10.4834 4.64841 9.29672C4.64841 8.10974 5.59278 7.14841 6.75707 7.14841V5.66273Z";
        private string ChebyShevPath = "M7.526 3.312h3.808v13.76H7.526v-3.6h0.8v2.8h2.207V8.288h-2.207V6.86h3.508v10.22H8.326v-3.8h-0.8V3.312z";
        private string ChebyShev2Path = "M8.31 3.312h3.807v13.76H8.31v-3.6h0.8v2.8h2.207V8.288h-2.207V6.86h3.508v10.22h-3.508v-3.8h-0.8V3.312z";
        private string ButterPath = "M14.005 11h-1.087v1h1.087v-1zm.437 0h.638c0-.385.096-.668.281-.867.301-.324.798-.161.886-.133v-.752a1.085 1.085 0 0 0-.013-.005c-.443-.134-.785-.229-1.139.15-.299.32-.454.79-.454 1.408zm7.768 0c0 .325-.071.619-.219.88-.166.292-.452.512-.884.673l.252.668v.001l.004-.002c.013-.004.026-.01.038-.014a4.357 4.357 0 0 0 .586-.306c.313-.183.585-.443.823-.802.236-.361.356-.777.356-1.235h-.556zM13 10.61v-.887c-.583.48-1.301.806-2.099.845v.942c.018.009.036.017.054.011 1.124-.075 1.964-.548 2.045-.911zM0 17.072v-1.469h8.841A15.285 15.285 0 0 0 9.702 11c.572.477 1.301.863 2.124.95.078.288.119.596.119.921 0 .17-.012.333-.028.492-.027.256-.089.499-.164.732.207.106.431.174.68.204.043.004.086.006.131.008.012.001.025.002.037.003 0 0 .001.002.001.003 0 .001.001.003.002.005a.078.078 0 0 1 .005.014c.009.063.021.125.031.187l.014.088l.004.026a3.071 3.071 0 0 1 .031.218c.025.183.041.37.041.565v.496h-.54a.742.742 0 0 0-.045-.081 9.624 9.624 0 0 0 .062.081h-.733v-.005l-.009.005c-1.144 0-2.016-.417-2.674-.858-.451.552-1.075.87-1.781.87-1.028 0-1.88-.692-1.948-1.54a9.635 9.635 0 0 0-.101-.732H0zM14.005 9h-1.06l-.309.728-.022.026-.014-.004c-.041.053-.086.105-.131.156l-.151.16h2.687V9zM3.005 3.062h3.808v13.76h-3.808v-3.6h.801v2.8H8.02V7.938H5.813V6.51h3.508v10.22H5.813v-3.8h-.801v-3.8H0V9.031h3.005v-3.6l-.003-.002.003-.002v-3.6z";
        #endregion

        /// <summary>
        /// Parses each path string once per instance. _filterPeaking and _filterParametric are
        /// parsed from the same string and so draw the same shape, while PeakingPath is parsed into
        /// _filterPeakingShape.
        /// </summary>
        private void InitializeFilterGeometries()
        {
            _filterHighShelving = Geometry.Parse(HighShelfPath);
            _filterLowShelving = Geometry.Parse(LowShelfPath);
            _filterParametric = Geometry.Parse(ParameticPath);
            _filterPeaking = Geometry.Parse(ParameticPath);
            _filterIIRFilter = Geometry.Parse(IIRPath);
            _filterNotch = Geometry.Parse(NotchPath);
            _filterAllPass = Geometry.Parse(AllPath);
            _filterBypass = Geometry.Parse(BypassPath);
            _filterButterworthBessel1 = Geometry.Parse(ChebyShevPath);
            _filterButterworthBessel2 = Geometry.Parse(ChebyShev2Path);
            _filterToneControl = Geometry.Parse(ToneControlPath);
            _filterFirstOrder = Geometry.Parse(FirstOrderFilterPath);
            _filterLowPass = Geometry.Parse(LowpassPath);
            _filterHighPass = Geometry.Parse(HighPassPath);
            _filterPeakingShape = Geometry.Parse(PeakingPath);
            _filterButterworth = Geometry.Parse(ButterPath);
        }
        /// <summary>
        /// Maps a type or sub-type name to its icon using ordinal, case-sensitive comparisons, and
        /// the first matching branch wins, so Parametric and GeneralHighPass both give the
        /// parametric icon. Null or unlisted text, including family names such as "Shelving" or
        /// "General", returns null.
        /// </summary>
        public Geometry GetFilterImageForFilterTypeText(string FilterTypeText)
        {

            if (FilterTypeText == EFilterTypes.HighShelf.ToString())
            {
                return _filterHighShelving;
            }
            else if (FilterTypeText == EFilterTypes.LowShelf.ToString())
            {
                return _filterLowShelving;

            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString() ||
                         FilterTypeText == EFilterTypes.GeneralHighPass.ToString())
            {
                return _filterParametric;
            }
            else if (FilterTypeText == EFilterTypes.Peaking.ToString())
            {
                return _filterPeaking;
            }
            else if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
            {
                return _filterIIRFilter;
            }
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
            {
                return _filterNotch;
            }
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
            {
                return _filterAllPass;
            }
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
            {
                return _filterBypass;
            }
            else if (FilterTypeText == EFilterTypes.GeneralLowPass.ToString() || FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
               FilterTypeText == EFilterTypes.BesselLowPass.ToString() || FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                return _filterButterworthBessel1;
            }
            else if (FilterTypeText == EFilterTypes.GeneralBandPass.ToString() || FilterTypeText == EFilterTypes.ButterworthLowPass.ToString() ||
               FilterTypeText == EFilterTypes.BesselLowPass.ToString() || FilterTypeText == EFilterTypes.ChebyshevLowPass.ToString())
            {
                return _filterButterworthBessel2;
            }
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
            {
                return _filterToneControl;
            }
            else if (FilterTypeText == EGeneralSecondOrderFilterTypes.FirstOrder.ToString())
            {
                // FirstOrder is checked against EGeneralSecondOrderFilterTypes instead of
                // EFilterTypes. Enum ToString yields the member name, so the text "FirstOrder"
                // matches either way.
                return _filterFirstOrder;
            }
            return null;
        }


        /// <summary>
        /// Works out both frequency visibilities from FilterTypeText again. By default Frequency is
        /// Visible and Frequency2 Hidden; FirstOrder and ToneControl also show Frequency2, and
        /// IIRCoefficient hides both. For example, "Notch" keeps Visible and Hidden.
        /// </summary>
        void UpdateVisibilityForFilter()
        {
            // These setters have no equality check, so each run notifies both properties even when
            // nothing changes, and for FirstOrder Frequency2Visibility is notified twice.
            FrequencyVisibility = Visibility.Visible;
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
        /// Maps single-type names to their fixed codes: IIRCoefficient 13, ToneControl 12,
        /// FirstOrder 14, Peaking 0, Parametric 1, AllPass 15, Notch 16. Other names leave
        /// FilterType as it was, but the event is still raised whenever a handler is attached.
        /// </summary>
        void OnFilterTypeTextChanged()
        {
            if (FilterTypeText == EFilterTypes.IIRCoefficient.ToString())
                FilterType = 13;
            else if (FilterTypeText == EFilterTypes.ToneControl.ToString())
                FilterType = 12;
            else if (FilterTypeText == EFilterTypes.FirstOrder.ToString())
                FilterType = 14;
            else if (FilterTypeText == EFilterTypes.Peaking.ToString())
                FilterType = 0;
            else if (FilterTypeText == EFilterTypes.Parametric.ToString())
                FilterType = 1;
            else if (FilterTypeText == EFilterTypes.AllPass.ToString())
                FilterType = 15;
            else if (FilterTypeText == EFilterTypes.Notch.ToString())
                FilterType = 16;

            // The sender is null here, as in every raise of this event in this class.
            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(FilterTypeText, this));
        }

        /// <summary>
        /// LowShelf gives code 2 and HighShelf code 3. Any other name, including the empty default,
        /// keeps the current code. The event carries the sub-type name, not the family text.
        /// </summary>
        void OnShelvingFilterTypeSelectedChanged()
        {

            if (ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString())
                FilterType = 2;
            if (ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString())
                FilterType = 3;

            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(ShelvingFilterTypeSelected, this));

        }

        /// <summary>
        /// Assigns codes from the range 4 to 7 for the EGeneralFilterType names and raises the
        /// event with the sub-type name. A name outside EGeneralFilterType keeps the current code.
        /// </summary>
        void OnGeneralFilterTypeSelectedChanged()
        {
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
                FilterType = 6;
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralHighPass.ToString())
                FilterType = 7;
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralBandPass.ToString())
                FilterType = 5;
            if (GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString())
                FilterType = 4;

            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(GeneralFilterTypeSelected, this));

        }

        /// <summary>
        /// Sets FilterType when the name matches the Butterworth low-pass member, then raises the
        /// event with the sub-type name; other names keep the current code.
        /// </summary>
        void OnButterworthFilterTypeSelectedChanged()
        {
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
                FilterType = 11;
            if (ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString())
                FilterType = 10;

            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(ButterworthFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets FilterType when the name matches the Bessel low-pass member, then raises the event
        /// with the sub-type name; other names keep the current code.
        /// </summary>
        void OnBesselFilterTypeSelectedChanged()
        {
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
                FilterType = 9;
            if (BesselFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString())
                FilterType = 8;

            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(BesselFilterTypeSelected, this));
        }

        /// <summary>
        /// Sets FilterType when the name matches the Chebyshev low-pass member, then raises the
        /// event with the sub-type name; other names keep the current code.
        /// </summary>
        void OnChebyshevFilterTypeSelectedChanged()
        {
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
                FilterType = 18;
            if (ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString())
                FilterType = 17;

            if (SubFilterTypeChanged != null)
                SubFilterTypeChanged(null, new FilterTypeEventArgs(ChebyshevFilterTypeSelected, this));
        }

        /// <summary>
        /// The EnabledOrBypassed and Phase setters read their icons from this dictionary. The
        /// constructor sets it from DictionaryExtensions.ResCommonDictionary, and replacing it
        /// changes which icons later assignments use.
        /// </summary>
        public System.Windows.ResourceDictionary iconResource;

    }


    /// <summary>
    /// Payload for SubFilterTypeChanged: the name that triggered the event, which is a family text
    /// or a sub-type name depending on which method raised it, and the stage it concerns.
    /// </summary>
    public class FilterTypeEventArgs : EventArgs
    {

        #region Properties
        /// <summary>
        /// The private setters mean code outside the class cannot change either value after
        /// construction.
        /// </summary>
        public string FilterType { get; private set; }

        public RMSBlendControlModel StageItem { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the name and the stage as given; neither is checked for null.
        /// </summary>
        public FilterTypeEventArgs(string currentFilterType, RMSBlendControlModel stageItem)
        {
            FilterType = currentFilterType;
            StageItem = stageItem;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Returns the same string as the FilterType property.
        /// </summary>
        public string GetState()
        {
            return FilterType;
        }
        #endregion Methods
    }

}
