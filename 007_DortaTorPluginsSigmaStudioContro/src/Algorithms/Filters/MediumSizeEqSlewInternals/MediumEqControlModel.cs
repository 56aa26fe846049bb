namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.MediumSizeEqSlewInternals
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// This class represents the View model of Medium EQ.
    /// </summary>
    public class MediumEqControlModel : BaseViewModel
    {
        #region Private Members
        #region Backing Field
        /// <summary>
        /// Stores the enabled/bypassed string.
        /// </summary>
        private string _enabledOrBypassedText;

        /// <summary>
        /// Stores the filter type to be viewed in UI(Peaking or Shelving).
        /// </summary>
        private string _peakingShelvingFilterType;

        /// <summary>
        /// Stores the filter type selected in FilterTypePopup
        /// </summary>
        private string _filterTypeText;

        /// <summary>
        /// Stores the phase string.
        /// </summary>
        private string _phaseText;

        /// <summary>
        /// Stores the boost value.
        /// </summary>
        private double _boost;

        /// <summary>
        /// Stores the minimum boost value.
        /// </summary>
        private double _boostMin;

        /// <summary>
        /// Stores the maximum boost value.
        /// </summary>
        private double _boostMax;

        /// <summary>
        /// Stores the frequency.
        /// </summary>
        private double _frequency;

        /// <summary>
        /// Stores the min frequency value.
        /// </summary>
        private double _frequencymin;

        /// <summary>
        /// Stores the max frequency value.
        /// </summary>
        private double _frequencymax;

        /// <summary>
        /// Stores the gain.
        /// </summary>
        private double _gain;

        /// <summary>
        /// Stores the max gain value.
        /// </summary>
        private double _gainmax;

        /// <summary>
        /// Stores the min gain value.
        /// </summary>
        private double _gainmin;

        /// <summary>
        /// Stores the Q factor.
        /// </summary>
        private double _q;

        /// <summary>
        /// Stores the min Q factor value.
        /// </summary>
        private double _qmin;

        /// <summary>
        /// Stores the max Q factor value.
        /// </summary>
        private double _qmax;

        /// <summary>
        /// Stores the Slope.
        /// </summary>
        private double _slope;

        /// <summary>
        /// Stores the min Slope value.
        /// </summary>
        private double _slopemin;

        /// <summary>
        /// Stores the max Slope value.
        /// </summary>
        private double _slopemax;

        /// <summary>
        /// Stores the filter enabled string.
        /// </summary>
        private bool _filterEnabledOrBypassed;

        /// <summary>
        /// Stores the flag for locking/unlocking frequency.
        /// </summary>
        private bool _lockFrequency;

        /// <summary>
        /// Stores the filter type.
        /// </summary>
        private int _filterType;

        /// <summary>
        /// Stores the phase.
        /// </summary>
        private bool _phase;

        /// <summary>
        /// Stores the flag for enabling frequency.
        /// </summary>
        private bool _frequencyEnabled;

        /// <summary>
        /// Stores the minimum slope resolution.
        /// </summary>
        private double _slopeResolution;

        /// <summary>
        /// Stores the minimum Q resolution.
        /// </summary>
        private double _qResolution;

        /// <summary>
        /// Stores the minimum gain resolution.
        /// </summary>
        private double _gainResolution;

        /// <summary>
        /// Stores the minimum boost resolution.
        /// </summary>
        private double _boostResolution;

        /// <summary>
        /// Stores the minimum frequency resolution.
        /// </summary>
        private double _frequencyResolution;

        private double _slew;

        private double _slewminimum = 0.0;

        private double _slewmaximum = 0.0;

        /// <summary>
        /// The slew range starts at 0 to 0, so it must be set before slew is usable.
        /// </summary>
        private double _slewresolution = 0.0001;

        private string _filterButtonToolTip;

        /// <summary>
        /// This text matches what UpdateSlewType sets for software slew.
        /// </summary>
        private string _slewModeString = "SWSlew";

        private Geometry _filterButtonImage;

        private Geometry _filterEnabledImage;

        private Geometry _filterBypassedImage;

        private Visibility _swSlewVisibility = Visibility.Visible;

        private Visibility _hwSlewVisibility = Visibility.Visible;

        private double _uiSlewAsUserGivenInput;

        private Brush _phaseFill = Brushes.Green;

        private Geometry _globalNormalImageRectangle;

        private Geometry _globalNormalImageEllipse;

        private Geometry _globalBypassedImageRectangle;

        private Geometry _globalBypassedImageEllipse;

        private Geometry _immediateEllipse;

        private Geometry _randomRampEllipse;

        private Geometry _randomRampRectangle;

        private readonly object lockProfiles = new object();

        private readonly object lockCollection = new object();

        private string _stageNamePrefix;
        #endregion

        #region Public/Internal Members
        /// <summary>
        /// Gets or sets slew value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Slew
        {
            // Slew, CustomSlew and the slew range are stored as given. No clamping to Slew_Min,
            // Slew_Max or Slew_Resolution is done here.
            get
            {
                return this._slew;
            }

            set
            {
                // The exact double comparison suppresses notifications only for identical values.
                if (this._slew != value)
                {
                    this._slew = value;
                    this._notifyPropertyChange(nameof(this.Slew));
                }
            }
        }

        /// <summary>
        /// Gets or sets the image for filter in InstanceView.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get
            {
                return this._filterButtonImage;
            }

            set
            {
                // No equality check is done, so every assignment raises a notification.
                this._filterButtonImage = value;
                this._notifyPropertyChange(nameof(this.FilterButtonImage));
            }
        }

        public double Slew_Min
        {
            get
            {
                return this._slewminimum;
            }

            set
            {
                if (this._slewminimum != value)
                {
                    this._slewminimum = value;
                    this._notifyPropertyChange(nameof(this.Slew_Min));
                }
            }
        }

        public double Slew_Max
        {
            get
            {
                return this._slewmaximum;
            }

            set
            {
                if (this._slewmaximum != value)
                {
                    this._slewmaximum = value;
                    this._notifyPropertyChange(nameof(this.Slew_Max));
                }
            }
        }

        public double Slew_Resolution
        {
            get
            {
                return this._slewresolution;
            }

            set
            {
                if (this._slewresolution != value)
                {
                    this._slewresolution = value;
                    this._notifyPropertyChange(nameof(this.Slew_Resolution));
                }
            }
        }

        /// <summary>
        /// Gets or sets the image for filter in InstanceView when filter is Enabled.
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get
            {
                return this._filterEnabledImage;
            }

            set
            {
                this._filterEnabledImage = value;
                this._notifyPropertyChange(nameof(this.FilterEnabledImage));
            }
        }

        /// <summary>
        /// Gets or sets the image for filter in InstanceView when filter is Bypassed.
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get
            {
                return this._filterBypassedImage;
            }

            set
            {
                this._filterBypassedImage = value;
                this._notifyPropertyChange(nameof(this.FilterBypassedImage));
            }
        }
        
        /// <summary>
        /// Represents the event which will raised when Peaking or Shelving Filter type is changed
        /// </summary>
        public event EventHandler ShelvingFilterTypeChanged;

        /// <summary>
        /// Gets the list of Peaking Filter shelving types.
        /// </summary>
        public static List<string> PeakingShelvingFilterTypes => new List<string>() { EQPeakingShelvingConstants.PEAKING, EQPeakingShelvingConstants.SHELVING };

        /// <summary>
        /// Gets the list of Filter types.
        /// </summary>
        public static List<string> FilterTypes => new List<string>() { EQPeakingShelvingConstants.FREE_FORM, EQPeakingShelvingConstants.WIDE_CUT_OR_BOOST };

        /// <summary>
        /// Gets or sets a value indicating whether frequency is locked.
        /// </summary>
        /// <value>Boolean value indicating whether frequency is locked.</value>
        public bool LockFrequency
        {
            get
            {
                return this._lockFrequency;
            }

            set
            {
                // There is no equality check, so the FrequencyEnabled update runs on every
                // assignment.
                this._lockFrequency = value;
                this._notifyPropertyChange(nameof(this.LockFrequency));

                // LockFrequency.CheckedChanged should be fired before updating the FrequencyEnabled parameter...
                this.FrequencyEnabled = !this.LockFrequency;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether frequency is enabled.
        /// </summary>
        public bool FrequencyEnabled
        {
            get
            {
                return this._frequencyEnabled;
            }

            set
            {
                // The value is normally driven by LockFrequency. Setting it directly can leave the
                // two out of step until LockFrequency is next assigned.
                this._frequencyEnabled = value;
                this._notifyPropertyChange(nameof(this.FrequencyEnabled));
            }
        }

        /// <summary>
        /// Gets or sets a combo box stage name.
        /// </summary>
        public string StageNamePrefix
        {
            get
            {
                return this._stageNamePrefix;
            }

            set
            {
                // No notification is raised, so a binding will not see later changes to this
                // value.
                this._stageNamePrefix = value;
            }
        }

        /// <summary>
        /// Gets the list of Filter types.
        /// Key = 0 is for List view.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP
        {
            get
            {
                // A new dictionary is built on every read. Key 0 is Peaking and keys 1 onward
                // follow FilterTypes in order, which gives 0 = Peaking, 1 = Free Form, 2 = Wide
                // Cut Or Boost.
                Dictionary<int, string> filterTypesKVP = new Dictionary<int, string>();

                // For PriraRel...
                filterTypesKVP.Add(0, EQPeakingShelvingConstants.PEAKING);

                // For SigmaStudio...
                for (int index = 0; index < MediumEqControlModel.FilterTypes.Count; index++)
                {
                    // Keys are offset by 1 so that key 0 stays reserved for Peaking.
                    filterTypesKVP.Add(index + 1, MediumEqControlModel.FilterTypes.ElementAt(index));
                }

                return filterTypesKVP;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether component is enabled or bypassed.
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
                this._notifyPropertyChange(nameof(this.EnabledOrBypassedText));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the filter type.
        /// </summary>
        public string FilterTypeText
        {
            get
            {
                return this._filterTypeText;
            }

            set
            {
                if (this._filterTypeText != value)
                {
                    this._filterTypeText = value;
                    this._notifyPropertyChange(nameof(this.FilterTypeText));
                    // The image is only recomputed when the text actually changes. Text outside
                    // the two FilterTypes entries falls back to the default image.
                    this.FilterButtonImage = this.GetFilterImage(this.FilterTypeText);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the slew mode.
        /// </summary>
        public string SlewModeString
        {
            get
            {
                return this._slewModeString;
            }

            set
            {
                if (this._slewModeString != value)
                {
                    this._slewModeString = value;
                    this._notifyPropertyChange(nameof(this.SlewModeString));
                }
            }
        }

        public void UpdateSlewType(string slewType)
        {
            // Only the exact text "Hardware" selects hardware slew. Any other value, including
            // null, selects software slew.
            if (slewType == "Hardware")
            {
                // StageNamePrefix must be set before a "Hardware" call, or StartsWith throws on
                // null. The comparison uses the current culture.
                if (this.StageNamePrefix.StartsWith("bq1", StringComparison.CurrentCulture))
                {
                    this.HWSlewVisibility = Visibility.Visible;
                    this.SWSlewVisibility = Visibility.Hidden;
                    this.SlewModeString = "BQ-1 Channel";
                }
                else
                {
                    // With hardware slew on a stage not prefixed "bq1", both slew panels are
                    // hidden and the mode text is empty.
                    this.HWSlewVisibility = Visibility.Hidden;
                    this.SWSlewVisibility = Visibility.Hidden;
                    this.SlewModeString = string.Empty;
                }
            }
            else
            {
                this.HWSlewVisibility = Visibility.Hidden;
                this.SWSlewVisibility = Visibility.Visible;
                this.SlewModeString = "SWSlew";
            }
        }

        public Visibility SWSlewVisibility
        {
            get
            {
                return this._swSlewVisibility;
            }

            set
            {
                if (this._swSlewVisibility != value)
                {
                    this._swSlewVisibility = value;
                    this._notifyPropertyChange(nameof(this.SWSlewVisibility));
                }
            }
        }

        public Visibility HWSlewVisibility
        {
            get
            {
                return this._hwSlewVisibility;
            }

            set
            {
                if (this._hwSlewVisibility != value)
                {
                    this._hwSlewVisibility = value;
                    this._notifyPropertyChange(nameof(this.HWSlewVisibility));
                }
            }
        }

        public double CustomSlew
        {
            get
            {
                return this._uiSlewAsUserGivenInput;
            }

            set
            {
                if (this._uiSlewAsUserGivenInput != value)
                {
                    this._uiSlewAsUserGivenInput = value;
                    this._notifyPropertyChange(nameof(this.CustomSlew));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the image for Peaking/Shelving filter
        /// </summary>
        public string PeakingShelvingFilterType
        {
            get
            {
                return this._peakingShelvingFilterType;
            }

            set
            {
                // Both branches apply the same correction and raise the event. Only the
                // PeakingShelvingFilterType notification depends on whether the value changed.
                if (this._peakingShelvingFilterType != value)
                {
                    this._peakingShelvingFilterType = value;
                    this._notifyPropertyChange(nameof(this.PeakingShelvingFilterType));

                    // Added this coz, for 1+1Biquad case filterType is zero to maintain same Frequency Response,
                    // so whenever FilterType=0 is set we are forcefully changing it to 1.
                    if (this._peakingShelvingFilterType == EQPeakingShelvingConstants.SHELVING && this.FilterType == 0)
                    {
                        // Setting FilterType here raises its own notifications and rewrites
                        // FilterTypeText and the tooltip before ShelvingFilterTypeChanged fires,
                        // so handlers see the corrected type.
                        this.FilterType = 1;
                    }

                    // The event passes null as its EventArgs, so handlers must not read from it.
                    this.ShelvingFilterTypeChanged?.Invoke(this, null);
                }
                else
                {
                    // Added this coz, for 1+1Biquad case filterType is zero to maintain same Frequency Response,
                    // so whenever FilterType=0 is set we are forcefully changing it to 1.
                    if (this._peakingShelvingFilterType == EQPeakingShelvingConstants.SHELVING && this.FilterType == 0)
                    {
                        // This branch runs when the same value is assigned again, so re-assigning
                        // Shelving still forces FilterType off 0 and raises
                        // ShelvingFilterTypeChanged. SetPeakingShelvingFilterTypeOnUndoRedo relies
                        // on that re-assignment.
                        this.FilterType = 1;
                    }

                    // The event is raised even though the value did not change, so handlers must
                    // tolerate repeated calls.
                    this.ShelvingFilterTypeChanged?.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the tooltip of button in FilterTypePopup
        /// </summary>
        public string FilterButtonToolTip
        {
            get
            {
                return this._filterButtonToolTip;
            }

            set
            {
                this._filterButtonToolTip = value;
                this._notifyPropertyChange(nameof(this.FilterButtonToolTip));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether filter is in Normal or Inverting phase.
        /// </summary>
        public string PhaseText
        {
            get
            {
                return this._phaseText;
            }

            set
            {
                this._phaseText = value;
                this._notifyPropertyChange(nameof(this.PhaseText));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether filter is enabled.
        /// </summary>
        /// <value>Bool Value representing filter status.</value>
        public bool EnabledOrBypassed
        {
            get
            {
                return this._filterEnabledOrBypassed;
            }

            set
            {
                this._filterEnabledOrBypassed = value;
                this._notifyPropertyChange(nameof(this.EnabledOrBypassed));
                // The text and image are derived from the new value on every assignment, including
                // a repeated one, so they always match the flag.
                this.EnabledOrBypassedText = this.EnabledOrBypassed ? Strings.Filter : Strings.FilterBypassed;
                // The enabled image takes its rectangle or ellipse from the normal geometry set,
                // so CreateGeometryImages must run before this setter is first used.
                this.FilterEnabledImage = this._filterEnabledOrBypassed ? this._globalNormalImageRectangle : this._globalNormalImageEllipse;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether filter is in Normal or Inverting phase.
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
                this._notifyPropertyChange(nameof(this.Phase));
                // PhaseText, the bypassed image and PhaseFill are all derived from the new value
                // here, so a repeated assignment still refreshes them.
                this.PhaseText = this.Phase ? Strings.Invert : Strings.Normal;
                // The bypassed image follows Phase, not EnabledOrBypassed.
                this.FilterBypassedImage = this._phase ? this._globalBypassedImageRectangle : this._globalBypassedImageEllipse;
                // A new brush is converted on every call. PhaseFill compares by reference, so this
                // always counts as a change and raises a notification even when the colour is the
                // same.
                this.PhaseFill = this._phase ? (SolidColorBrush)new BrushConverter().ConvertFromString("#FF4566F8") : (SolidColorBrush)new BrushConverter().ConvertFromString("#FF47A119");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the brush for phaseButton
        /// </summary>
        public Brush PhaseFill
        {
            get
            {
                return this._phaseFill;
            }

            set
            {
                // The reference comparison means equal colours held in distinct brush objects
                // still notify.
                if (value != this._phaseFill)
                {
                    this._phaseFill = value;
                    this._notifyPropertyChange(nameof(this.PhaseFill));
                }
            }
        }

        /// <summary>
        /// Gets or sets Filter Type.
        /// </summary>
        /// <value>Sets Peaking = 0, Free Form = 1, Wide Cut Or Boost = 2.</value>
        public int FilterType
        {
            get
            {
                return this._filterType;
            }

            set
            {
                // The notification is raised only on change, but the tooltip and text below are
                // refreshed on every assignment.
                if (this._filterType != value)
                {
                    this._filterType = value;
                    this._notifyPropertyChange(nameof(this.FilterType));
                }

                // FilterTypesKVP is rebuilt on every read and has keys 0, 1, 2, so
                // ElementAt(FilterType) only resolves for 0 to 2. Any other value throws here.
                // This runs even when the value is unchanged, so setting the same FilterType again
                // still refreshes the tooltip and button image.
                this.FilterButtonToolTip = this.FilterTypesKVP.ElementAt(this._filterType).Value;                
                // Setting FilterTypeText also sets FilterButtonImage through GetFilterImage, so
                // the tooltip must be set first to keep both in step with the same entry.
                this.FilterTypeText = this.FilterTypesKVP.ElementAt(this._filterType).Value;
            }
        }

        /// <summary>
        /// Gets or sets boost value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Boost
        {
            get
            {
                return this._boost;
            }

            set
            {
                // Boost is not clamped to Boost_Min or Boost_Max here.
                if (this._boost != value)
                {
                    this._boost = value;
                    this._notifyPropertyChange(nameof(this.Boost));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum boost (in dB) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Boost_Min
        {
            get
            {
                return this._boostMin;
            }

            set
            {
                if (this._boostMin != value)
                {
                    this._boostMin = value;
                    this._notifyPropertyChange(nameof(this.Boost_Min));
                }
            }
        }

        /// <summary>
        /// Gets or sets maximum boost (in dB) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Boost_Max
        {
            get
            {
                return this._boostMax;
            }

            set
            {
                if (this._boostMax != value)
                {
                    this._boostMax = value;
                    this._notifyPropertyChange(nameof(this.Boost_Max));
                }
            }
        }

        /// <summary>
        /// Gets or sets frequency (in Hertz) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Frequency
        {
            get
            {
                return this._frequency;
            }

            set
            {
                // The value is not checked against Frequency_Min or Frequency_Max. Keeping it in
                // range is up to the caller.
                if (this._frequency != value)
                {
                    this._frequency = value;
                    this._notifyPropertyChange(nameof(this.Frequency));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum frequency (in Hertz) value.
        /// </summary>
        /// <value>Double value ranging from 0 to n, n is some frequency value.</value>
        public double Frequency_Min
        {
            get
            {
                return this._frequencymin;
            }

            set
            {
                if (this._frequencymin != value)
                {
                    this._frequencymin = value;
                    this._notifyPropertyChange(nameof(this.Frequency_Min));
                }
            }
        }

        /// <summary>
        /// Gets or sets maximum frequency (in Hertz) value.
        /// </summary>
        /// <value>Double value ranging from 0 to n, n is some frequency value.</value>
        public double Frequency_Max
        {
            get
            {
                return this._frequencymax;
            }

            set
            {
                if (this._frequencymax != value)
                {
                    this._frequencymax = value;
                    this._notifyPropertyChange(nameof(this.Frequency_Max));
                }
            }
        }

        /// <summary>
        /// Gets or sets gain (in dB) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Gain
        {
            get
            {
                return this._gain;
            }

            set
            {
                // Gain is not clamped to Gain_Min or Gain_Max here.
                if (this._gain != value)
                {
                    this._gain = value;
                    this._notifyPropertyChange(nameof(this.Gain));
                }
            }
        }

        /// <summary>
        /// Gets or sets max gain (in dB) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Gain_Max
        {
            get
            {
                return this._gainmax;
            }

            set
            {
                if (this._gainmax != value)
                {
                    this._gainmax = value;
                    this._notifyPropertyChange(nameof(this.Gain_Max));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum gain (in dB) value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Gain_Min
        {
            get
            {
                return this._gainmin;
            }

            set
            {
                if (this._gainmin != value)
                {
                    this._gainmin = value;
                    this._notifyPropertyChange(nameof(this.Gain_Min));
                }
            }
        }

        /// <summary>
        /// Gets or sets qFactor value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Q
        {
            get
            {
                return this._q;
            }

            set
            {
                // Q is not clamped to Q_Min or Q_Max here.
                if (this._q != value)
                {
                    this._q = value;
                    this._notifyPropertyChange(nameof(this.Q));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum q factor value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Q_Min
        {
            get
            {
                return this._qmin;
            }

            set
            {
                if (this._qmin != value)
                {
                    this._qmin = value;
                    this._notifyPropertyChange(nameof(this.Q_Min));
                }
            }
        }

        /// <summary>
        /// Gets or sets max q factor value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Q_Max
        {
            get
            {
                return this._qmax;
            }

            set
            {
                if (this._qmax != value)
                {
                    this._qmax = value;
                    this._notifyPropertyChange(nameof(this.Q_Max));
                }
            }
        }

        /// <summary>
        /// Gets or sets slope value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Slope
        {
            get
            {
                return this._slope;
            }

            set
            {
                // Slope is not clamped to Slope_Min or Slope_Max here.
                if (this._slope != value)
                {
                    this._slope = value;
                    this._notifyPropertyChange(nameof(this.Slope));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum slope value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Slope_Min
        {
            get
            {
                return this._slopemin;
            }

            set
            {
                if (this._slopemin != value)
                {
                    this._slopemin = value;
                    this._notifyPropertyChange(nameof(this.Slope_Min));
                }
            }
        }

        /// <summary>
        /// Gets or sets maximum slope value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Slope_Max
        {
            get
            {
                return this._slopemax;
            }

            set
            {
                if (this._slopemax != value)
                {
                    this._slopemax = value;
                    this._notifyPropertyChange(nameof(this.Slope_Max));
                }
            }
        }

        /// <summary>
        /// Gets or sets minimum slope resolution value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Slope_Resolution
        {
            get
            {
                return this._slopeResolution;
            }

            set
            {
                // The resolution setters notify on every assignment, unlike the value and range
                // setters, which notify only on change.
                this._slopeResolution = value;
                this._notifyPropertyChange(nameof(this.Slope_Resolution));
            }
        }

        /// <summary>
        /// Gets or sets minimum Q factor resolution value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Q_Resolution
        {
            get
            {
                return this._qResolution;
            }

            set
            {
                this._qResolution = value;
                this._notifyPropertyChange(nameof(this.Q_Resolution));
            }
        }

        /// <summary>
        /// Gets or sets minimum Gain resolution value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Gain_Resolution
        {
            get
            {
                return this._gainResolution;
            }

            set
            {
                this._gainResolution = value;
                this._notifyPropertyChange(nameof(this.Gain_Resolution));
            }
        }

        /// <summary>
        /// Gets or sets minimum Boost resolution value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Boost_Resolution
        {
            get
            {
                return this._boostResolution;
            }

            set
            {
                this._boostResolution = value;
                this._notifyPropertyChange(nameof(this.Boost_Resolution));
            }
        }

        /// <summary>
        /// Gets or sets minimum Frequency resolution value.
        /// </summary>
        /// <value>Double value ranging from 0 to 1.</value>
        public double Frequency_Resolution
        {
            get
            {
                return this._frequencyResolution;
            }

            set
            {
                this._frequencyResolution = value;
                this._notifyPropertyChange(nameof(this.Frequency_Resolution));
            }
        }
        #endregion
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="MediumEqControlModel"/> class.
        /// </summary>
        public MediumEqControlModel()
        {
            this._enabledOrBypassedText = string.Empty;
            this._peakingShelvingFilterType = string.Empty;
            this._filterTypeText = string.Empty;
            this._phaseText = string.Empty;
            this._filterButtonToolTip = string.Empty;
            // The field initialiser makes it Visible, but the constructor hides it, so a new model
            // starts in software slew layout, matching the default "SWSlew" mode text.
            this._hwSlewVisibility = Visibility.Hidden;
            // FilterTypes and PeakingShelvingFilterTypes return a new list on every read. The
            // lists registered here are therefore not the instances that bindings later receive.
            BindingOperations.EnableCollectionSynchronization(MediumEqControlModel.FilterTypes, this.lockProfiles);
            BindingOperations.EnableCollectionSynchronization(MediumEqControlModel.PeakingShelvingFilterTypes, this.lockCollection);

            // The geometries are created last, because the enabled, bypassed and filter-button
            // setters read these fields.
            this.CreateGeometryImages();
        }
        #endregion

        /// <summary>
        /// Called to set actual peaking shelving type on undo and redo.
        /// </summary>
        public void SetPeakingShelvingFilterTypeOnUndoRedo()
        {
            // Setting the PeakingShelvingFilterType on change only as on change of PeakingShelvingFilterType we are enforcing the FilterType to shelving if user chooses shelving type,
            // coz we could able to draw shelving filter only if we enable PeakingShelvingFilterType's filterType...
            if (Minimized.Instance.FilterTypePopupBtnClicked == false)
            {
                // FilterType 1 and 2 are the two FilterTypes entries, keys 1 and 2 in
                // FilterTypesKVP, so both map to Shelving (index 1). Key 0 maps to Peaking (index
                // 0).
                if (FilterType == 1 || FilterType == 2)
                {
                    // Assigning through the property, rather than the field, runs the FilterType
                    // correction and raises ShelvingFilterTypeChanged even when the value is
                    // unchanged.
                    this.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(1);
                }
                else
                {
                    this.PeakingShelvingFilterType = MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt(0);
                }
            }
        }

        /// <summary>
        /// Called to get image from Filter type
        /// </summary>
        /// <param name="stageItem">MediumEqControlModel whose image needs to be updated.</param>
        /// <returns>Returns corresponding Geometry image</returns>
        public Geometry GetFilterImageUrlForControlModel(MediumEqControlModel stageItem)
        {
            // This uses the given item's FilterTypeText but this instance's geometry fields.
            return this.GetFilterImage(stageItem.FilterTypeText);
        }

        /// <summary>
        /// Called to get image from Peaking Filter type
        /// </summary>
        /// <param name="stageItem">MediumEqControlModel whose image needs to be updated.</param>
        /// <returns>Returns corresponding Geometry image</returns>
        public Geometry GetFilterImageUrlForPeakingFilter(MediumEqControlModel stageItem)
        {
            // Peaking and Shelving are not FilterTypes entries, so this always returns the default
            // image.
            return this.GetFilterImage(stageItem.PeakingShelvingFilterType);
        }

        /// <summary>
        /// Called to get updated image based on filter type chosen
        /// </summary>
        /// <param name="filterType">filterType whose corresponding image needs to be get</param>
        /// <returns>Returns corresponding Geometry image</returns>
        private Geometry GetFilterImage(string filterType)
        {
            // Matching is exact string equality on the constants. Null or unknown text falls to
            // the default case rather than throwing.
            switch (filterType)
            {
                case EQPeakingShelvingConstants.FREE_FORM:
                    {
                        return this._immediateEllipse;
                    }

                case EQPeakingShelvingConstants.WIDE_CUT_OR_BOOST:
                    {
                        return this._randomRampEllipse;
                    }

                default:
                    {
                        return this._randomRampRectangle;
                    }
            }
        }

        /// <summary>
        /// Called to create wave geometry which will be displayed as image in UI
        /// </summary>
        private void CreateGeometryImages()
        {
            // The path strings use WPF path markup syntax. Geometry.Parse throws if any string is
            // malformed, which would fail the constructor.
            this._globalBypassedImageRectangle = Geometry.Parse("M125.07408,0.69314722 L107.40408,0.69314722 L107.40408,0.69314722 L83.737078,21.026144 L57.404084,0.69314722 L41.404083,0.69314722 L11.404083,24.026144 L11.404083,51.026147 L39.707081,73.359489 L37.071414,106.02647 L43.071414,110.69314 L71.404083,88.359491 L100.29041,110.22635 L108.29041,104.3596 L106.40408,75.693152 L132.73708,53.359813 z");
            this._globalBypassedImageEllipse = Geometry.Parse("M48.704082,0.69314722 C63.965743,0.69314722 84.12542,8.3239216 96.061746,18.926144 C102.02991,24.226754 106.67952,30.029761 109.83074,35.839137 C112.98194,41.648511 114.55872,47.476025 114.55872,52.859482 C114.55872,58.374451 112.99216,64.263862 109.91241,70.009803 C106.83268,75.755744 102.13397,81.599113 96.022063,87.079804 C83.789161,97.041178 61.960484,107.02647 48.138748,107.02647 L43.071414,102.88819 C43.071414,80.88819 48.110796,63.613563 52.334247,35.284814 L48.628413,29.202481 L33.071414,42.026147 L11.404083,26.026143 L11.404083,7.3594803 L23.289488,0.69314722 L48.704082,0.69314722 z");
            this._globalNormalImageRectangle = Geometry.Parse("M125.07379,0.69314806 L107.40379,0.69314806 L107.40379,0.69314806 L83.737793,21.026148 L57.403801,0.69314806 L41.403801,0.69314806 L11.403801,24.026148 L11.403801,51.026151 L39.706799,73.359493 L37.070133,106.02648 L43.070133,110.69314 L71.403801,88.359496 L109.08153,118.53237 L114.22072,113.02648 L106.40169,75.693162 L132.73468,53.359817 z");
            this._globalNormalImageEllipse = Geometry.Parse("M48.70379,0.69314806 C63.969047,0.69314806 84.124517,8.3239229 96.060853,18.926148 C102.02902,24.226756 106.67863,30.029764 109.82984,35.839141 C112.98105,41.648516 114.55783,47.476028 114.55783,52.859486 C114.55783,58.37445 112.99127,64.263863 109.91153,70.0098 C105.79226,77.822531 96.023773,87.079806 83.226066,95.927432 L83.691506,95.560533 C83.236448,95.918325 82.989776,96.247288 83.255311,95.841129 L83.789469,96.665015 L90.477825,91.653147 L90.194393,102.26648 L99.070133,119.36266 L114.22863,118.53237 C114.22863,107.58119 109.04703,90.859829 105.81963,63.808957 L108.63812,62.007141 L106.23324,70.093666 L107.23212,73.040602 L111.97583,61.123477 L107.96115,57.420267 L109.95745,60.992635 L108.77012,62.293146 L102.89,53.264813 L52.11963,0.69314806 z");
            // These three images are empty paths at the origin, so the filter type images draw
            // nothing visible.
            this._immediateEllipse = Geometry.Parse("M0,0");
            this._randomRampEllipse = Geometry.Parse("M0,0");
            this._randomRampRectangle = Geometry.Parse("M0,0");
        }
    }
}
