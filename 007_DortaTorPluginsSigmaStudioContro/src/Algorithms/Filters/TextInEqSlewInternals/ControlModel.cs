/*
 * Keeps the editable state of one filter stage for WPF data binding, and each property raises
 * PropertyChanged through Notify so bound controls refresh. The numeric settings (boost,
 * frequency, gain, Q, bandwidth and slew) each have a value, a minimum, a maximum and a
 * resolution. They are stored independently, with no clamping between them. Setting FilterType
 * starts a chain: the name taken from FilterTypes becomes the tooltip and the text, the text
 * setter picks Q or S labelling, GetPathIconByFilterType picks the button geometry, and two string
 * tests decide which textboxes apply. EnabledOrBypassed and Phase derive their text, icon geometry
 * and fill from resources in iconResource in the same way, while UpdateSlewType switches between
 * hardware and software slew controls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.TextInEqSlewInternals
{
    using DortaTor.Plugins.SigmaStudioControls.Resources;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The setters fall into two groups. The numeric, slew and phase-fill setters compare with the
    /// stored value and notify only on a change. The visibility, text, image and resolution setters
    /// (except Slew_Resolution) notify on every assignment, even when the value is the same.
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Slew_Resol starts at 0.0001 from the constructor. Every other resolution field starts at
        /// 0 until a caller sets it.
        /// </summary>
        private double Slew_Resol;
        private double Slew_Maximum;
        private double Slew_Minimum;
        private double Slew_SEL;
        private double Bandwidth_Resol;
        private double Q_Resol;
        private double Gain_Resol;
        private double Boost_Resol;
        private double Frequency_Resol;
        /// <summary>
        /// These text backing fields start as empty strings from the constructor, so bound labels
        /// show nothing until the matching bool or FilterType setter runs.
        /// </summary>
        private string SEL_text;
        private string FT_text;
        private string FT_toolTip;
        private string P_text;
        private string QLabel;
        private double Boost_SEL;
        private double Boost_Minimum;
        private double Boost_Maximum;
        private double Frequency_SEL;
        private double Frequency_Minimum;
        private double Frequency_Maximum;
        private double Bandwidth_SEL;
        private double Bandwidth_Minimum;
        private double Bandwidth_Maximum;
        private double Q_SEL;
        private double Q_Minimum;
        private double Q_Maximum;
        private double Gain_SEL;
        private double Gain_Minimum;
        private double Gain_Maximum;
        /// <summary>
        /// BoostTextboxVis is a bool rather than a Visibility, so a binding that uses it for
        /// visibility needs a converter.
        /// </summary>
        private bool BoostTextboxVis;
        private bool QTextbox;
        private Geometry FilterTypeIcon;
        private Geometry FilterEnabledImg;
        private Geometry FilterBypassedImg;
        private Geometry FilterIcon_Normal;
        private Geometry FilterIcon_FunctionGenerator;
        private Geometry FilterIcon_FunctionGenerator_Noise;
        private Geometry FilterIcon_HighPass;
        /// <summary>
        /// Scratch value used only by FilterTypeChanged, which overwrites it from FT_SEL on every
        /// call and reads it nowhere else.
        /// </summary>
        private int indexHelper;
        /// <summary>
        /// Index into FilterTypes. It defaults to 0, but the derived text, tooltip and icon stay
        /// unset until FilterType is assigned.
        /// </summary>
        private int FT_SEL;
        /// <summary>
        /// The constructor sets SEL to true directly on the field, so no notification is raised and
        /// EnabledOrBypassedText stays empty until EnabledOrBypassed is assigned.
        /// </summary>
        private bool SEL;
        private bool P;
        /// <summary>
        /// qVis and bandWidthVis both start at Visibility.Visible, the enum's default value, until
        /// FilterTypeText is first set and collapses one of them.
        /// </summary>
        private Visibility qVis;
        private Visibility bandWidthVis;
        /// <summary>
        /// Lock object passed to BindingOperations.EnableCollectionSynchronization for FilterTypes.
        /// Because it is readonly, the registered lock cannot be swapped for another object.
        /// </summary>
        private readonly object _filterTypeLocker;
        private string slewMode;
        private double customSlew;
        /// <summary>
        /// The constructor never sets swSlewVis, so it starts as Visibility.Visible, which matches
        /// the initial "S/W" slewMode and the Hidden hwSlewVis.
        /// </summary>
        private Visibility swSlewVis;
        private Visibility hwSlewVis;
        /// <summary>
        /// Starts as the Green brush set in the constructor and is replaced only when Phase is
        /// assigned.
        /// </summary>
        private System.Windows.Media.Brush PhaseIconColor;
        /// <summary>
        /// EnabledOrBypassed and Phase pull Path resources from this dictionary by key. It is a
        /// public field and can be replaced, but any replacement must still hold "Enabled",
        /// "Disabled", "InvertedPhasePath" and "NormalPhasePath" as Path objects.
        /// </summary>
        public ResourceDictionary iconResource;
        private Geometry FilterIcon_HighShelf;
        private Geometry FilterIcon_LinkwitzRileyHighpass;
        private Geometry FilterIcon_LinkwitzRileyLowpass;
        private Geometry FilterIcon_LowPass;
        private Geometry FilterIcon_Parametric;
        private Geometry FilterIcon_PhaseInvert;
        private Geometry FilterIcon_LowShelf;
        private Geometry FilterIcon_Output;
        private Geometry FilterIcon_SubsonicHighpass;

        /// <summary>
        /// The position of each name is the index FilterType accepts. The setter is private, but
        /// the list can still be changed through the reference, and such changes flow into
        /// FilterTypesKVP and the cycle in FilterTypeChanged.
        /// </summary>
        public List<string> FilterTypes { get; private set; }
        /// <summary>
        /// Written by the FilterTypeText setter. It is Collapsed for the "Low Shelf" and "High
        /// Shelf" texts and Visible otherwise, and BandWidthVisibility always receives the opposite
        /// value.
        /// </summary>
        public Visibility QFactorVisibility
        {
            get => this.qVis;
            set
            {
                this.qVis = value;
                this.Notify("QFactorVisibility");
            }
        }
        /// <summary>
        /// Set by the FilterType setter from GetPathIconByFilterType, so it can become null when
        /// the current name has no icon case.
        /// </summary>
        public Geometry FilterButtonImage
        {
            get => this.FilterTypeIcon;
            set
            {
                this.FilterTypeIcon = value;
                this.Notify("FilterButtonImage");
            }
        }
        /// <summary>
        /// Visible only while FilterTypeText is one of the two shelf texts tested in its setter;
        /// Collapsed for every other text.
        /// </summary>
        public Visibility BandWidthVisibility
        {
            get => this.bandWidthVis;
            set
            {
                this.bandWidthVis = value;
                this.Notify("BandWidthVisibility");
            }
        }
        /// <summary>
        /// Holds "Q" or "S" as chosen by FilterTypeText, and stays empty until a filter type has
        /// been set.
        /// </summary>
        public string QLabelContent
        {
            get => this.QLabel;
            set
            {
                this.QLabel = value;
                this.Notify("QLabelContent");
            }
        }
        /// <summary>
        /// Receives the Data geometry of the "Enabled" or "Disabled" resource each time
        /// EnabledOrBypassed is set.
        /// </summary>
        public Geometry FilterEnabledImage
        {
            get => this.FilterEnabledImg;
            set
            {
                this.FilterEnabledImg = value;
                this.Notify("FilterEnabledImage");
            }
        }
        /// <summary>
        /// The Phase setter stores the normal or inverted phase geometry here. Despite the property
        /// name, this property carries the phase icon, not a bypass state.
        /// </summary>
        public Geometry FilterBypassedImage
        {
            get => this.FilterBypassedImg;
            set
            {
                this.FilterBypassedImg = value;
                this.Notify("FilterBypassedImage");
            }
        }
        /// <summary>
        /// Plain auto-property with no notification. UpdateSlewType reads it in the "Hardware"
        /// branch, so it must be non-null before that call, or StartsWith throws
        /// NullReferenceException.
        /// </summary>
        public string StageNamePrefix { get; set; }
        /// <summary>
        /// Unlike most text properties here, this one skips notification when the new string equals
        /// the current one, so repeating UpdateSlewType with the same type raises nothing for it.
        /// </summary>
        public string SlewModeString
        {
            get
            {
                return this.slewMode;
            }
            set
            {
                if (this.slewMode != value)
                {
                    this.slewMode = value;
                    this.Notify("SlewModeString");
                }
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive string "Hardware" takes the hardware path. Any other
        /// value, including null or "hardware", falls to the software branch.
        /// </summary>
        public void UpdateSlewType(string slewType)
        {
            if (slewType == "Hardware")
            {
                // Hardware slew is shown only for stages whose prefix starts with
                // EditStageRP.STAGE_PREFIX, compared using the current culture. For any other
                // stage in hardware mode, both slew controls are hidden and the mode text is
                // cleared.
                if (this.StageNamePrefix.StartsWith(EditStageRP.STAGE_PREFIX, StringComparison.CurrentCulture))
                {
                    this.HWSlewVisibility = Visibility.Visible;
                    this.SWSlewVisibility = Visibility.Hidden;
                    this.SlewModeString = "H/W";
                }
                else
                {
                    this.HWSlewVisibility = Visibility.Hidden;
                    this.SWSlewVisibility = Visibility.Hidden;
                    this.SlewModeString = string.Empty;
                }
            }
            else
            {
                // Software mode always shows the software control and "S/W", whatever
                // StageNamePrefix holds.
                this.HWSlewVisibility = Visibility.Hidden;
                this.SWSlewVisibility = Visibility.Visible;
                this.SlewModeString = "S/W";
            }
        }
        /// <summary>
        /// Both slew visibility setters compare before storing, so UpdateSlewType raises events
        /// only for the values that actually change.
        /// </summary>
        public Visibility SWSlewVisibility
        {
            get => this.swSlewVis;
            set
            {
                if (this.swSlewVis != value)
                {
                    this.swSlewVis = value;
                    this.Notify("SWSlewVisibility");
                }
            }
        }
        /// <summary>
        /// HWSlewVisibility can become Visible only through UpdateSlewType's hardware branch, or
        /// when a caller sets it directly.
        /// </summary>
        public Visibility HWSlewVisibility
        {
            get => this.hwSlewVis;
            set
            {
                if (this.hwSlewVis != value)
                {
                    this.hwSlewVis = value;
                    this.Notify("HWSlewVisibility");
                }
            }
        }
        /// <summary>
        /// CustomSlew has no link to Slew, Slew_Min or Slew_Max in this class; nothing copies it to
        /// them or clamps it.
        /// </summary>
        public double CustomSlew
        {
            get => this.customSlew;
            set
            {
                if (this.customSlew != value)
                {
                    this.customSlew = value;
                    this.Notify("CustomSlew");
                }
            }
        }
        /// <summary>
        /// Builds a new dictionary on every read, mapping each position 0..Count-1 to the name at
        /// that position. With the constructor's 12 names, the keys run from 0 to 11. Repeated
        /// names would still get distinct keys, because the keys are positions. Editing the
        /// returned dictionary does not change FilterTypes.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP
        {
            get
            {
                Dictionary<int, string> FilterTypesDict = new Dictionary<int, string>();
                for (int i = 0; i < this.FilterTypes.Count; i++)
                {
                    // ElementAt on a List uses its indexer, so each step here is the same as
                    // reading FilterTypes[i].
                    FilterTypesDict.Add(i, this.FilterTypes.ElementAt(i));
                }
                return FilterTypesDict;
            }
        }
        /// <summary>
        /// Set by the FilterType setter: false for the names listed in that setter's second test,
        /// true otherwise.
        /// </summary>
        public bool BoostTextboxVisibility
        {
            get => this.BoostTextboxVis;
            set
            {
                this.BoostTextboxVis = value;
                this.Notify("BoostTextboxVisibility");
            }
        }
        /// <summary>
        /// Set to false by FilterType only for the two LinkwitzRiley names. Disabling it does not
        /// reset the stored Q value.
        /// </summary>
        public bool QTextboxEnabled
        {
            get => this.QTextbox;
            set
            {
                this.QTextbox = value;
                this.Notify("QTextboxEnabled");
            }
        }
        /// <summary>
        /// Written by the EnabledOrBypassed setter as "Enabled" or "Bypassed". Setting this
        /// property directly does not change EnabledOrBypassed, so the two can disagree.
        /// </summary>
        public string EnabledOrBypassedText
        {
            get => this.SEL_text;
            set
            {
                this.SEL_text = value;
                this.Notify("EnabledOrBypassedText");
            }
        }
        /// <summary>
        /// Receives the same name as FilterTypeText whenever FilterType is set. Setting it directly
        /// changes nothing else.
        /// </summary>
        public string FilterTypeToolTip
        {
            get => this.FT_toolTip;
            set
            {
                this.FT_toolTip = value;
                this.Notify("FilterTypeToolTip");
            }
        }
        /// <summary>
        /// The text, not the index, decides the Q or S labelling. For example, "High Shelf" matches
        /// the ignore-case test, so QLabelContent becomes "S", QFactorVisibility Collapsed and
        /// BandWidthVisibility Visible. "Parametric" gets "Q", with Q visible and bandwidth
        /// collapsed.
        /// </summary>
        public string FilterTypeText
        {
            get
            {
                return this.FT_text;
            }
            set
            {
                this.FT_text = value;
                // This notification fires before the dependent label and visibility setters run,
                // so a listener on FilterTypeText still sees the old QLabelContent and
                // visibilities at that moment.
                this.Notify("FilterTypeText");
                // If the text is set to null, this Equals call throws NullReferenceException, and
                // by then the FilterTypeText notification has already been raised.
                if (this.FilterTypeText.Equals("Low Shelf", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("High Shelf", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.QLabelContent = "S";
                    this.QFactorVisibility = Visibility.Collapsed;
                    this.BandWidthVisibility = Visibility.Visible;
                }
                else
                {
                    this.QLabelContent = "Q";
                    this.QFactorVisibility = Visibility.Visible;
                    this.BandWidthVisibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Written by the Phase setter as "Invert" or "Normal". Setting it directly does not change
        /// Phase.
        /// </summary>
        public string PhaseText
        {
            get => this.P_text;
            set
            {
                this.P_text = value;
                this.Notify("PhaseText");
            }
        }
        /// <summary>
        /// Setting this flag also rewrites EnabledOrBypassedText and FilterEnabledImage, notifying
        /// each in that order after EnabledOrBypassed itself.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get => this.SEL;
            set
            {
                this.SEL = value;
                this.Notify("EnabledOrBypassed");
                this.EnabledOrBypassedText = this.EnabledOrBypassed ? "Enabled" : "Bypassed";
                // Looks up the "Enabled" or "Disabled" resource, casts it to Path and takes its
                // Data geometry. If the key is missing or the resource is not a Path, the as-cast
                // yields null and reading Data throws NullReferenceException, after SEL and the
                // text have already changed.
                this.FilterEnabledImage = this.SEL ? (Geometry)(this.iconResource["Enabled"] as System.Windows.Shapes.Path).Data : (Geometry)(this.iconResource["Disabled"] as System.Windows.Shapes.Path).Data;
            }
        }
        /// <summary>
        /// Setting Phase updates PhaseText, FilterBypassedImage and PhaseFill, in that order, after
        /// raising its own notification.
        /// </summary>
        public bool Phase
        {
            get => this.P;
            set
            {
                this.P = value;
                this.Notify("Phase");
                this.PhaseText = this.P ? "Invert" : "Normal";
                // Takes "InvertedPhasePath" or "NormalPhasePath" from iconResource. As in
                // EnabledOrBypassed, a missing key or a resource that is not a Path throws once
                // PhaseText has been updated.
                this.FilterBypassedImage = this.P ? (Geometry)(this.iconResource["InvertedPhasePath"] as System.Windows.Shapes.Path).Data : (Geometry)(this.iconResource["NormalPhasePath"] as System.Windows.Shapes.Path).Data;
                // Converts a hex colour string through a newly created BrushConverter on each
                // assignment of Phase, and casts the result to SolidColorBrush.
                this.PhaseFill = this.P ? (SolidColorBrush)new BrushConverter().ConvertFromString("#FF979797") : (SolidColorBrush)new BrushConverter().ConvertFromString("#FF474747");
            }
        }
        /// <summary>
        /// Brushes are compared by reference, so a different brush object with the same colour
        /// still counts as a change and raises PhaseFill.
        /// </summary>
        public System.Windows.Media.Brush PhaseFill
        {
            get
            {
                return this.PhaseIconColor;
            }
            set
            {
                if (value != this.PhaseIconColor)
                {
                    this.PhaseIconColor = value;
                    this.Notify("PhaseFill");
                }
            }
        }
        /// <summary>
        /// Parses path-markup strings into Geometry objects once, from the constructor.
        /// Geometry.Parse throws FormatException on markup it cannot read, and that would make
        /// constructing the model fail.
        /// </summary>
        private void AssignIconGeoms()
        {
            this.FilterIcon_Normal = Geometry.Parse("m497.90602,367.22302l-39.23,50.7c-8.84,10.08 -17.112,15.84 -26.712,15.84l-51.912,0c-28.44,0 -52.992,-20.64 -52.992,-50.832l0,-124.968l-59.256,0l0,58.032l-48.888,0l0,-58.032l-59.256,0l0,124.968c0,30.192 -24.552,50.832 -52.992,50.832l-51.912,0c-9.6,0 -18,-4.752 -26.712,-16.56l-39.23,-50.112c-6.84,-8.64 -6.84,-23.832 0,-32.472l39.23,-50.112c8.712,-11.808 18.312,-16.56 26.712,-16.56l51.912,0c28.44,0 52.992,20.64 52.992,50.832l0,124.968l59.256,0l0,-58.032l48.888,0l0,58.032l59.256,0l0,-124.968c0,-30.192 24.432,-50.832 52.992,-50.832l51.912,0c9.36,0 19.08,4.752 27.672,16.56l39.96,49.968c6.84,8.736 6.84,23.832 0,32.592l-0.12,0.12z");
            this.FilterIcon_FunctionGenerator = Geometry.Parse("m505.34869,365.76335c-14.979,19.164 -33.982,29.856 -53.532,29.856c-24.243,0 -47.472,-15.936 -63.935,-29.808c-14.604,-12.312 -27.567,-25.766 -30.727,-29.432l0,151.764c0,22.725 -18.7025,41.1315 -41.1415,41.1315l-54.666,0c-21.708,0 -39.333,-16.5185 -39.333,-37.1925l0,-78.5235l-45.834,0l0,78.5235c0,22.151 -18.624,37.1925 -41.139,37.1925l-54.651,0c-21.699,0 -39.324,-17.155 -39.324,-38.28l0,-144.048c-2.286,2.795 -14.996,17.2995 -30.736,30.5975c-16.292,13.761 -37.388,28.0965 -61.964,28.0965c-0.081,0 -0.171,-0.0255 -0.252,-0.0255l0,35.1485c8.676,-0.063 17.019,4.671 25.704,16.515l39.834,50.886c6.796,8.593 6.796,24.075 -0.045,32.705l-0.109,0.133l-39.68,50.661c-8.775,11.844 -17.203,16.596 -25.804,16.596l-51.719,0c-28.566,0 -52.776,-20.754 -52.776,-50.943l0,-65.997l-46.1335,0l0,-59.2885l46.133,0l0,-65.9735c0,-30.186 24.21,-50.94 52.776,-50.94l51.719,0c8.601,0 17.029,4.752 25.8,16.596l39.698,50.706c6.82,8.594 6.82,24.204 0.055,32.82l-0.053,0.067c9.171,-10.755 19.944,-19.299 31.28,-21.706c7.38,-1.5645 13.295,-3.339 18.342,-5.1075c17.559,-6.324 30.075,-18.465 35.271,-34.1775c3.6715,-11.541 3.6095,-24.2305 -0.1985,-36.612c-1.7485,-6.768 -4.0105,-13.3635 -6.458,-19.127c-1.9925,-4.626 0.215,-9.994 4.842,-11.9865c4.6265,-1.9925 9.9945,0.2155 11.987,4.842c2.9175,6.8845 5.4445,14.2565 7.484,22.236c4.8875,15.9585 5.49,32.3665 1.692,47.3185c29.666,-1.4705 57.843,-25.28 81.782,-69.414l-9.892,-8.2385l-49.648,-28.669c-16.103,-8.3535 -21.807,-24.9335 -31.02,-35.9335c-11.358,-15.2785 -17.52,-28.035 -25.038,-50.4l11.844,-1.1715c7.416,22.557 12.861,31.248 22.329,43.968c14.265,19.164 50.7,34.932 66.456,38.16c13.392,2.748 64.188,11.646 89.379,16.149l0,-115.1925l-89.379,-25.026l-66.466,-31.995c-5.69,-3.4365 -11.09,-7.029 -16.29,-10.767c-5.205,-3.738 -10.219,-7.614 -15.093,-11.6615c-9.744,-8.0865 -18.828,-16.614 -27.282,-25.5885l8.748,-7.9785c8.442,8.949 17.514,17.5485 27.25,25.6515c9.709,8.0685 19.999,15.7905 30.677,23.1765c5.327,3.6855 10.72,7.272 16.209,10.7055l66.321,31.9425l99.583,27.915l0,140.577c8.244,1.305 35.394,8.388 60.857,16.252c29.865,9.2205 47.5,30.9285 47.5,58.035l0,30.564c0,23.4585 8.135,39.663 16.328,54.279c8.519,15.1965 16.443,29.568 16.443,56.25l-0.019,0c0.009,0.1725 0.027,0.335 0.027,0.5085c0,30.189 -24.21,50.943 -52.776,50.943l-51.702,0c-8.604,0 -17.037,-4.752 -25.809,-16.596l-39.508,-50.16l0,-0.0005l0,0zm-415.93891,-45.753l39.834,50.886c6.693,8.523 6.885,23.814 0.375,32.644l33.111,0l0,-64.6415l55.335,0l0,64.6415l36.669,0l0,-64.6415l55.191,0l0,64.6415l36.523,0l0,-64.6415l55.338,0l0,64.6415l33.396,0c-0.693,-0.9585 -1.376,-1.962 -2.061,-2.9835l-39.835,-50.4c-6.696,-8.3565 -16.033,-12.7455 -24.693,-12.7455l-51.719,0c-26.559,0 -49.896,20.526 -49.896,47.736l0,134.8335c-0.16,0.0045 -0.308,0.0225 -0.468,0.0225l-13.105,0l0,-136.857c0,-27.21 -22.009,-47.736 -49.911,-47.736l-51.719,0c-9.208,0 -17.272,4.212 -24.698,12.7455l-39.23,50.7c-6.844,8.6310005 -6.844,23.7015 0,32.4615zm344.11991,-17.607c16.479,13.874 39.696,30.24 63.518,30.24c19.11,0 37.89,-10.836 52.746,-29.616l-39.979,-50.2245c-8.26,-11.871 -17.976,-17.685 -28.806,-17.685l-51.719,0c-26.575,0 -49.911,20.526 -49.911,47.736l0,151.2865c0,21.537 -15.789,38.6715 -37.3155,37.0665c20.043,-2.2725 33.312,-14.9055 39.008,-33.072z");
            this.FilterIcon_FunctionGenerator_Noise = Geometry.Parse("M505.214,365.813c-14.737,18.86-33.255,29.452-51.76,29.452c-17.34,0-34.508-9.138-49.565-21.903   c-14.413-12.23-27.331-25.672-30.212-29.247v151.093c0,21.51-16.958,38.593-38.37,38.593h-50.426c-20.138,0-36.01-16.583-36.01-35.743   v-77.088h-46.922v77.088c0,21.075-16.873,35.757-38.366,35.757H89.378c-20.132,0-36.005-17.411-36.005-37.521V268.115   c-2.854,3.476-15.826,18.084-30.281,30.183c-14.558,12.28-32.357,25.598-52.828,25.598c-14.695,0-33.051-8.265-51.345-27.807V412.33   c2.258,0.024,4.684,0.036,7.179,0.036c9.489,0,20.458,1.201,31.979,11.505l39.23,50.112c6.843,8.64,6.843,23.832,0,32.473   l-39.23,50.112c-3.201,4.335-10.29,16.563-24.183,16.563c-0.1,0-0.205-0.002-0.306-0.003h-51.616   c-37.482,0-64.472-32.933-64.472-62.861v-66.879H0.001v-59.288h45.242v-65.296c0-29.927,26.99-62.855,64.47-62.855h51.609   c11.517,0,22.486,5.32,31.983,16.566l39.234,50.109c6.84,8.64,6.84,23.832,0,32.472l-0.119,0.152   c11.131-13.292,24.277-23.093,38.445-26.159c7.616-1.621,13.905-3.472,19.157-5.311c17.717-6.381,29.717-18.66,33.729-33.269   c2.751-8.937,3.161-18.511,1.193-27.705c-1.4-6.14-3.714-11.99-6.527-17.356c-2.038-4.73,0.148-10.212,4.878-12.249   c4.73-2.037,10.213,0.148,12.25,4.877c3.28,7.309,5.659,14.876,7.14,22.481c2.25,10.141,2.353,20.661,0.296,30.481   c33.393,2.016,64.204,-21.27,91.104,-69.339l-9.752,-8.096c-16.555,-8.638 -21.59,-25.673 -31.448,-37.432   c-10.901,-13.806 -17.594,-29.282 -25.539,-52.191l10.616,-3.937c7.67,22.267 14.751,38.992 24.803,50.117   c16.314,18.573 51.021,33.951 67.023,37.519c15.218,3.325 67.889,13.709 91.384,17.656v-116.08l-91.384,-25.592l-67.623,-32.696   c-5.584,-3.798 -11.811,-7.498 -17.129,-11.022c-5.193,-3.301 -8.998,-6.62 -13.86,-10.502c-9.75,-8.086 -18.823,-16.614 -27.279,-25.588   l8.745,-7.98c8.415,8.922 17.481,17.466 27.21,25.443c4.85,3.879 9.541,7.143 14.741,10.438c5.206,3.72 10.593,7.254 16.266,10.769   l66.938,32.364l101.703,28.508v138.328c8.163,1.348 35.286,8.362 59.526,15.859c29.865,9.221 47.5,30.928 47.5,58.035v30.852   c0,23.077 8.478,39.286 16.681,54.241c8.431,15.18 16.49,30.504 16.49,56.478c0.287,0.867 0.506,1.836 0.506,2.85   C556.764,394.991,532.554,415.745,505.214,365.813z");
            this.FilterIcon_HighPass = Geometry.Parse("M500.31,273.808c-19.776,0 -37.151,12.048 -52.848,27.024c-15.119,14.256 -28.561,30.144 -31.057,33.024v151.824c0,22.512 -18.608,41.136 -41.135,41.136h-50.112c-21.264,0 -39.312,-16.704 -39.312,-38.448v-78.624h-46.944v78.624c0,21.216 -17.76,38.448 -39.312,38.448H89.378c-21.04,0 -39.183,-17.52 -39.183,-39.312V268.628c-2.108,2.464 -15.84,18.88 -31.057,32.88c-16.944,15.6 -35.951,30.144 -58.992,30.144c-19.776,0 -37.175,-12.048 -53.016,-27.024v255.024c3.552,0.36 7.344,0.528 11.208,0.528c20.376,0 43.464,3.936 64.44,21.312L99.458,442.54v83.904H0.001v-82.08l-29.376,-24.192c-17.04,-14.4 -26.64,-33.888 -26.64,-50.112v-84.192H0.001v-59.28h44.16v-84.192c0,-31.2 27.84,-62.064 58.992,-62.064h50.112c20.256,0 42.792,11.088 64.44,30.144l29.376,25.152v-74.064h99.408v73.296l48,39.84c6.84,8.64 6.84,23.832 0,32.472l-48,59.76v345.744h-99.408V324.2l-29.376,36.672c-20.904,23.136 -45.312,35.28 -65.424,35.28c-3.336,0 -6.464,-0.24 -9.336,-0.672v171.84h88.728v-76.512h99.408v75.744l29.376,24.768c2.384,2.952 4.672,5.856 6.84,8.616v-266.544c-15.84,14.976 -32.928,26.832 -52.416,26.832c-23.088,0 -46.368,-16.176 -64.776,-28.56c-14.88,-9.984 -33.264,-22.416 -51.36,-28.56c-10.08,-3.456 -20.088,-5.424 -29.808,-5.424c-23.856,0 -42.336,16.032 -53.16,35.28c9.744,-18.288 20.616,-35.712 30.144,-45.936c18.528,-21.024 40.464,-33.648 61.2,-35.52v-35.76c8.808,0.024 17.352,3.6 25.584,10.032c6.528,-9.552 13.008,-18.912 19.488,-28.512c-10.656,-6.672 -20.88,-10.848 -30.072,-10.848c-19.44,0 -36.672,15.84 -51.648,42.624c-9.408,16.872 -20.52,34.968 -34.632,50.736c-13.56,16.224 -29.832,28.344 -48.816,28.344c-12.504,0 -25.608,-6.12 -39.192,-15.936v255.312c1.56,-0.024 3.216,-0.024 4.944,-0.024v0.048c20.352,0 43.416,3.696 64.344,21.072l40.056,51.168v84.504H52.06c-0.271,0.005 -0.539,0.024 -0.811,0.024v0.024H33.538v-0.024h-17.16c-28.584,0 -57.456,-32.016 -57.456,-61.728v-66.504h46.944v-59.28H0.002v-59.28h44.16v-66.384c0,-29.712 28.824,-61.584 57.48,-61.584h51.12c20.28,0 42.768,11.28 64.44,30.504l40.056,52.08c6.84,8.424 6.84,24.024 0,32.328c-12.576,15.24 -20.112,27.792 -33.936,43.83c-13.56,15.696 -25.968,25.488 -41.16,25.488v171.84c1.644,-0.024 3.264,-0.024 4.944,-0.024c18.216,0 38.112,6.384 56.496,20.064v-111.984c1.92,16.512 7.824,37.824 17.4,51.68c12.216,17.64 21.096,35.808 30.288,62.472l32.928,34.704c1.92,1.824 3.84,3.624 5.76,5.424v11.256l11.424,23.712c1.056,2.16 1.92,4.392 2.64,6.6l27.36,13.104h51.24h60.144l16.32,-29.28c9.336,-16.608 20.496,-33.24 43.44,-33.24c3.144,0 6.384,0.288 9.888,0.912c16.848,3 43.824,2.832 69.168,-20.472l50.112,-30.336v-51.168l-49.728,-23.472l-49.728,-30.504c-5.88,-8.64 -24.816,-25.488 -31.056,-30.504l-35.28,-36.432c-9.648,-25.68 -18.912,-44.4 -29.808,-59.568c-9.264,-12.888 -12.864,-30.528 -11.424,-51.216c-8.208,5.832 -16.416,10.944 -24.6,14.256h-4.944c15.696,6.288 30.84,4.608 44.448,-8.784c12.816,-12.624 25.896,-18.096 38.856,-19.392v171.888c49.032,0.6 87.216,-31.176 114.72,-72.24c12.84,-19.2 23.16,-39.6 31.2,-58.32c8.04,-18.72 16.488,-29.088 20.736,-32.088c3.92,-2.76 8.424,-4.248 13.368,-4.248c6.696,0 14.04,2.928 22.224,8.784V272c-5.904,0 -12.216,1.896 -20.184,5.088c-15.84,6.36 -32.76,16.8 -47.976,28.32c-15.216,11.496 -33.576,25.344 -52.44,25.344c-11.568,0 -23.76,-5.496 -36.432,-18.168c-6.912,-6.912 -13.82,-14.4 -20.184,-22.152c4.56,-9.72 8.28,-19.488 11.088,-29.28c14.28,-4.848 30.384,-12 37.512,-16.776c37.344,-25.056 71.712,-60 95.136,-93.744v31.656c-12.288,24.96 -24.696,48.192 -37.848,64.272c-7.92,9.696 -13.224,20.928 -19.248,33.096c-2.352,4.752 -4.776,9.672 -7.38,14.616c3.648,7.2 7.416,14.04 11.232,20.472c25.896,16.296 47.712,22.968 65.976,22.968c16.056,0 29.112,-5.424 39.6,-14.904c-6.504,-12.84 -10.08,-26.592 -10.08,-41.208v-30.552c0,-30.888 -19.656,-57.288 -56.496,-69.384c-37.371,-12.303 -87,-26.16 -110.016,-30.192v-42.384c8.304,2.088 20.88,5.928 38.424,11.184c8.736,2.616 18.768,5.616 29.856,8.88c11.088,5.76 24,13.488 39.576,22.992l16.584,13.92c3.6,-6.84 7.224,-13.74 10.944,-20.664c-22.056,-18.192 -47.016,-30.672 -76.56,-35.664c-12.24,-2.064 -23.952,-5.736 -35.16,-10.848l19.008,-28.44c29.544,12.504 55.176,26.088 77.52,39.552c15.816,9.504 30.984,18.816 45.648,27.984c14.688,9.12 28.872,18.048 42.72,26.712l33.84,37.056c29.808,12.384 54.192,33.216 76.296,64.416l1.584,3.12c11.376,21.6 22.056,40.536 31.128,57.936c9.072,17.424 16.536,33.264 16.536,51.624v30.576C552.116,385.304 532.556,403.664 500.31,273.808z M410.162,214.396c3.504,6.696 7.344,13.824 11.544,21.36c18.696,-17.664 29.64,-39.216 29.64,-64.728V171.94c-3.408,-0.648 -7.224,-1.056 -11.52,-1.056c-14.928,0 -33.504,4.728 -54.6,18.36C400.225,203.156 406.049,208.676 410.162,214.396z M303.554,203.14c2.64,-12.912 6.72,-26.832 11.808,-41.328c-0.048,-7.08 -1.152,-13.992 -3.888,-20.472c-8.016,7.272 -16.248,16.512 -24.624,27.72C278.913,176.507 291.854,190.06 303.554,203.14z M183.698,350.54v171.84c22.512,-0.504 44.856,-19.824 50.112,-50.88v-79.056c9.6,-10.08 33.792,-35.52 46.944,-51.84c-30.144,-35.856 -58.44,-64.272 -79.248,-70.464c-5.76,-1.728 -11.424,-2.568 -16.824,-2.568c-23.832,0 -38.544,17.856 -38.544,49.968v59.28h34.128c21.072,0 36.432,22.944 36.432,44.928C207.674,330.484 191.034,345.124 183.698,350.54z M281.106,324.54c-11.832,-1.968 -24.36,-8.616 -37.656,-18.744c-0.792,15.648 1.728,32.088 6.696,41.328l0.168,0.312c2.76,5.088 6.048,9.24 9.792,12.24c30.48,24.408 59.688,35.616 75.288,35.616c8.496,0 14.976,-2.736 20.352,-8.616l64.44,-81.408c-16.824,-23.88 -32.328,-39.816 -46.8,-47.664c-16.104,-8.88 -29.616,-12.864 -43.056,-12.864c-21.312,0 -41.232,13.032 -58.896,42.048C278.009,307.988 274.618,327.236 281.106,324.54z M259.338,157.34c8.208,10.68 14.76,19.224 20.688,27.072c5.904,7.776 11.184,15.096 16.008,22.464c4.632,-21.6 11.616,-49.536 18.336,-75.12C269.541,154.52 263.109,155.78 259.338,157.34z M308.418,159.8c-1.92,5.712 -4.008,12.36 -6.216,20.088c10.488,-6.024 20.112,-12.192 28.488,-18.552C325.194,158.396 316.57,158.552 308.418,159.8z");
            this.FilterIcon_HighShelf = Geometry.Parse("M500.307,273.944c-17.539,0 -34.942,8.479 -52.848,17.785c-14.978,7.781 -29.995,15.892 -31.057,16.568v151.763c0,22.723 -18.601,41.171 -41.135,41.171h-50.112c-21.518,0 -39.312,-16.551 -39.312,-38.448V302.003c-2.258,1.164 -17.48,9.165 -31.057,16.228c-16.942,7.806 -35.664,16.354 -58.992,16.354c-20.087,0 -37.212,-8.473 -53.016,-17.793V454.79c3.552,0.418 7.345,0.633 11.208,0.633c10.368,0 20.784,-1.205 31.056,-4.338l39.48,-50.269c6.84,-8.64 6.84,-23.893 0,-32.533l-39.48,-50.269c-2.532,-3.738 -6.432,-7.507 -11.016,-10.935v95.362H0.001v-82.031c-6.339,-4.826 -14.676,-11.178 -26.64,-20.487c-17.04,-13.254 -26.64,-33.963 -26.64,-50.003v-84.737h46.944v-59.364h-46.944v-84.057c0,-31.172 27.84,-61.966 58.992,-61.966h50.112c20.424,0 43.031,11.007 64.44,30.114l29.376,26.228V30.002h99.408v76.741l29.376,25.577c20.952,18.583 44.041,30.104 64.44,30.104c3.704,0 7.26,-0.215 10.656,-0.574v94.147c6.553,4.853 14.557,10.61 25.176,17.915l40.32,51.085c6.84,8.64 6.84,23.893 0,32.533l-0.12,0.19c13.731,-17.815 24.494,-31.899 38.494,-35.018c12.48,-2.776 25.639,-9.45 37.008,-14.437c15.92,-6.987 33.092,-15.478 48.264,-23.376c14.977,-7.787 28.417,-15.894 31.056,-17.263V181.142h-88.56c-21.024,0 -36.432,-23.301 -36.432,-45.083c0,-21.301 16.128,-38.718 36.432,-38.718h88.56v-59.364h-88.56c-21.312,0 -36.432,-22.948 -36.432,-45.083c0,-22.554 15.122,-39.712 36.432,-39.712h88.56V32.017l-29.376,-25.579c-17.796,-15.506 -35.23,-30.048 -52.224,-41.267c-23.064,-15.234 -51.217,-26.17 -74.592,-26.17h-50.112c-27.849,0 -57.069,18.922 -87.42,45.59V62.91h-99.4V15.751l-25.368,-21.522c-16.187,-13.713 -32.318,-25.767 -49.007,-34.994c-24.72,-13.3 -49.225,-21.728 -73.993,-21.728h-50.112c-28.56,0 -57.48,32.976 -57.48,62.795V180.85H44.161v59.363H-0.001v59.281h44.16v87.024c0,29.712 28.824,61.712 57.48,61.712h17.16v-0.024h0.764c0,-0.008 0,-0.016 0,-0.019h3.091c0.271,0 0.54,-0.019 0.811,-0.024v-0.341h17.16c24.048,0 47.808,-9.981 70.392,-24.06v142.236h100.416v-67.608c5.148,0.864 10.488,1.316 15.936,1.316c24.104,0 47.675,-9.713 68.616,-26.795l29.376,-24.479v66.563h100.404V210.476c3.396,-3.781 6.721,-7.604 9.672,-10.862c24.815,-25.003 46.94,-35.929 68.76,-35.929c22.297,0 44.771,11.105 70.68,38.56l8.376,-7.97C556.333,146.775 534.644,136.124 510.655,133.273c-1.13,-24.325 -14.546,-42.649 -35.016,-54.662c-16.788,-9.854 -38.071,-16.031 -58.164,-16.031c-25.04,0 -48.971,12.258 -73.416,37.572c-12.275,12.727 -23.086,27.856 -31.392,39.384l-1.416,0.218l-3.108,-32.856c19.374,-25.411 35.706,-44.503 59.54,-59.222c19.01,-11.771 39.034,-18.859 58.815,-18.859c14.394,0 28.472,3.396 41.187,10.763c26.226,15.175 38.558,44.649 27.764,75.216c-4.829,13.695 -9.117,24.706 -9.108,40.094c22.489,-0.062 51.986,-8.251 76.901,-28.051c25.509,-20.263 41.453,-48.956 41.579,-77.373c0.044,-9.834 2.035,-19.921 5.894,-29.811c-74.065,-40.46 -125.912,-67.888 -182.276,-93.971V28.457C545.93,8.402 526.342,-0.055 505.928,0.001c-21.705,0.06 -45.928,9.47 -70.308,27.98c-13.077,9.916 -26.777,14.184 -39.636,14.184c-25.557,0 -47.088,-16.689 -53.472,-18.425c-8.628,-2.347 -17.26,-3.467 -25.704,-3.467c-27.016,0 -51.057,11.573 -67.332,30.198c-10.88,-3.421 -21.632,-5.185 -32.052,-5.185c-26.062,0 -49.014,11.808 -64.824,31.477c-10.824,-3.265 -21.576,-4.906 -32.076,-4.906c-24.492,0 -47.472,9.381 -65.664,26.688c-16.812,16.008 -27.504,37.557 -30.504,61.766h-26.184V-0.002c-28.752,0 -57.48,32.976 -57.48,62.795V180.85H44.161v59.363H-0.001v59.281h44.16V453.67c0,29.681 28.076,61.739 56.854,62.016c-0.562,8.34 -1.242,16.508 -2.126,24.288c-4.415,38.95 -11.45,75.024 -19.445,113.603L55.646,634.009c2.863,5.96 5.867,11.821 9.226,17.559v11.256l11.424,23.712c4.498,9.222 6.327,19.116 6.84,29.229l54.279,13.88c12.057,3.014 24.371,5.209 36.864,6.598v24.811c-8.305,0 -16.56,-0.793 -24.697,-1.49c-13.701,-1.127 -27.785,-2.396 -41.279,-5.803l47.664,187.273c3.04,12.158 7.151,23.902 12.196,35.206c-2.07,1.599 -4.154,3.176 -6.217,4.794l32.928,40.417c2.096,1.986 4.192,3.95 6.288,5.925v72.568h51.24h148.856h51.24v-35.379c3.668,-2.172 7.325,-4.346 10.967,-6.521c26.808,-15.77 51.664,-32.88 73.153,-50.789c13.262,-10.943 26.46,-22.476 39.592,-34.587v90.276h50.111h148.856H1031h49.008v-15.528l0,-44.265c0,-39.739 -13.908,-57.516 -37.8,-73.617c-11.738,-7.892 -24.724,-14.998 -37.727,-21.921c-5.598,-2.982 -11.218,-5.89 -16.835,-8.8c-1.128,-0.619 -2.288,-1.171 -3.376,-1.819v-49.934c27.78,13.854 55.162,27.53 66.513,33.371c6.84,8.64 6.84,23.759 0.008,32.396c-10.891,13.754 -21.25,26.994 -32.268,41.238c-0.938,2.096 -1.814,4.268 -2.149,6.804c-0.231,1.788 -0.173,3.591 -0.509,5.876c39.063,27.637 72.579,49.929 116.738,48.288c24.863,-0.929 38.879,-7.843 50.111,-22.079c4.869,-6.156 8.842,-13.239 12.315,-20.529c8.179,12.676 16.321,25.013 24.244,37.021c6.84,8.647 6.84,23.919 0,32.526c-1.813,1.741 -3.609,5.588 -5.306,9.03c14.386,27.044 29.915,53.64 43.955,80.854l12.833,24.879c1.055,2.158 1.92,4.392 2.64,6.601l27.36,13.104h51.24h60.144l16.32,-29.254c18.285,-32.746 41.916,-65.376 85.072,-65.376c3.144,0 6.384,0.264 9.888,0.888c9.266,1.627 18.204,2.199 26.793,2.199c5.611,0 11.101,-0.285 16.507,-0.703c2.694,19.176 19.307,26.033 37.104,25.297c21.575,-0.893 39.927,-9.259 52.584,-22.65l50.112,-30.337l-0.072,-51.185l-48.959,-24.151c-8.656,-6.359 -19.587,-13.508 -30.834,-19.799c-3.678,-2.055 -7.368,-4.103 -11.034,-6.184c-5.187,-5.979 -19.63,-22.338 -24.971,-28.271c2.646,-2.79 5.256,-5.546 7.748,-8.335c-2.26,-0.857 -4.391,-1.944 -6.577,-2.922c0.606,-0.691 1.222,-1.382 1.826,-2.074l-26.889,-4.057c-8.508,-12.79 -16.865,-24.161 -24.828,-33.878c-9.264,-11.309 -12.864,-26.371 -11.424,-45.145c-8.208,5.04 -16.416,9.469 -24.6,12.82h-4.944c13.593,5.44 26.651,4.289 40.776,-6.403c-0.768,-4.537 -1.343,-8.821 -1.863,-12.921c-8.382,2.813 -16.603,3.936 -24.608,3.552c-9.889,-0.473 -19.676,-3.72 -29.426,-8.936c9.24,-10.063 19.525,-20.032 30.209,-29.706c4.023,1.599 7.953,3.065 11.802,4.475c6.96,-5.329 13.862,-10.521 20.746,-15.656c-0.231,-0.847 -0.45,-1.682 -0.684,-2.527c-3.84,1.244 -7.82,2.303 -12.003,3.281c-20.855,-23.074 -42.647,-42.473 -67.511,-54.038c-2.219,-1.663 -4.409,-3.336 -6.804,-4.823c-13.199,-8.197 -25.717,-15.508 -38.157,-22.07l7.034,-15.344c13.969,2.288 27.208,3.959 39.84,4.336l29.325,17.062c29.657,14.36 54.325,33.312 76.412,62.932l2.64,3.001c3.069,5.825 6.2,11.626 9.209,17.644c4.645,9.29 8.477,17.738 11.725,25.84c2.27,5.667 7.65,9.1 13.444,9.437c0.891,10.455 2.155,20.905 3.883,31.149l19.547,17.783c26.91,24.477 47.527,57.516 80.469,65.219c-1.167,1.197 -2.077,2.476 -2.725,3.815c-2.198,1.895 -4.202,4.061 -5.643,6.899c-2.349,4.622 -1.339,10.008 1.509,13.766c1.631,11.447 4.538,21.771 11.61,30.864c-8.713,9.494 -14.392,16.643 -15.839,29.148c-5.528,0.358 -11.222,0.664 -17.245,0.664c-0.271,-0.004 -0.539,-0.024 -0.811,-0.024v-0.011c-17.566,0 -34.873,-8.148 -51.299,-15.863c-24.588,-11.55 -47.028,-31.354 -69.97,-48.641c-2.138,-1.59 -4.277,-3.181 -6.467,-4.711c-22.345,-15.634 -44.206,-34.279 -72.553,-30.166c-25.17,3.653 -32.543,21.9 -23.194,47.365c2.304,6.272 5.015,11.943 9.967,16.37c0.292,0.262 0.576,0.52 0.868,0.778c-14.09,26.948 -25.595,56.116 -41.588,81.52c-10.463,16.618 -25.232,30.783 -41.38,41.497c-15.734,10.436 -33.024,16.567 -48.063,17.266c-4.7,0.219 -13.253,1.087 -20.933,1.087c-23.184,0 -27.575,-7.994 -7.408,-30.597c-14.335,-6.802 -27.579,-9.351 -40.032,-9.351c-57.24,0 -86.576,67.188 -96.304,112.023c-3.373,15.559 -5.509,30.831 -7.299,45.964H593.279l0.021,-20.472l-0.007,0l0,-55.525c65.288,-13.184 99.36,-70.685 108.721,-132.177c3.387,-22.261 5.875,-44.328 5.92,-62.585c0.035,-12.386 0.144,-12.294 0.144,-24.863v-20.472H601.886v-9.191v-36.854v-0.6c-7.063,-11.585 -13.808,-20.187 -19.967,-25.804V181.064l4.08,-1.449c9.105,32.794 29.725,63.028 59.544,87.016c19.48,15.684 41.725,28.929 66.39,37.732c19.176,6.84 39.283,10.08 59.722,10.08c32.424,0 64.056,-10.049 94.058,-32.969c31.031,-23.689 54.677,-58.157 70.2,-93.584l-13.128,-70.009c-0.006,-0.022 -0.006,-0.045 -0.012,-0.067C520.737,263.976 509.509,273.944 500.307,273.944zM411.535,235.241c4.211,6.721 7.66,13.081 10.1,18.472c6.841,15.479 11.044,31.103 12.185,47.031c23.916,-11.104 53.156,-24.126 79.947,-36.042c-0.054,-6.67 -1.101,-13.281 -3.669,-19.565c-2.636,-6.432 -7.677,-12.917 -13.266,-19.402C468.915,237.569 444.904,235.761 411.535,235.241z M271.266,289.292v171.923c53.931,-1.205 89.472,-47.847 89.47,-93.145c5.77,-6.049 10.715,-11.307 14.411,-15.089c8.401,-8.557 18.005,-18.143 27.16,-27.816c-30.144,-28.237 -59.66,-42.396 -80.579,-42.396c-8.425,0 -13.283,1.57 -19.103,6.973c-4.243,3.962 -9.706,9.636 -15.745,16.617c6.722,-10.406 15.622,-20.173 26.153,-28.77C300.138,292.477 283.596,288.669 271.266,289.292zM417.043,311.132c-3.05,9.418 -5.533,19.416 -7.636,30.019c20.582,0.504 37.595,2.447 51.848,9.065c19.296,8.95 36.24,25.856 55.104,52.766c6.633,-8.823 13.268,-17.657 19.958,-26.679c-17.823,-23.281 -34.538,-38.789 -53.11,-47.418C462.39,314.181 441.105,310.616 417.043,311.132z M473.881,213.596l29.599,29.426c-1.464,-16.734 -2.855,-31.46 -4.01,-42.455C490.678,206.316 482.302,209.906 473.881,213.596z M506.122,200.68c1.72,11.774 3.493,26.097 5.326,42.496c29.867,-15.238 57.798,-30.034 89.794,-44.971c-0.657,-15.011 -5.789,-29.044 -18.139,-36.338c-9.853,-5.819 -21.277,-8.57 -32.803,-8.57c-11.896,0 -24.034,2.974 -34.739,8.399C532.324,179.301 518.391,190.141 506.122,200.68z M366.94,377.731c-31.118,16.478 -31.053,18.587 -9.912,27.22c7.409,3.029 10.051,9.989 10.051,17.766c0,7.537 -2.982,15.717 -6.959,20.389c-11.841,13.912 -35.33,19.341 -52.736,21.322c9.299,14.754 25.802,23.424 43.123,23.424c2.958,0 5.95,-0.202 8.817,-0.");
            this.FilterIcon_LinkwitzRileyHighpass = Geometry.Parse("");
            this.FilterIcon_LinkwitzRileyLowpass = Geometry.Parse("");
            this.FilterIcon_LowPass = Geometry.Parse("");
            this.FilterIcon_LowShelf = Geometry.Parse("");
            this.FilterIcon_Parametric = Geometry.Parse("");
            this.FilterIcon_PhaseInvert = Geometry.Parse("");
            this.FilterIcon_Output = Geometry.Parse("");
            this.FilterIcon_SubsonicHighpass = Geometry.Parse("");
        }
        /// <summary>
        /// There is no range check: the value must be between 0 and FilterTypes.Count - 1 (0 to 11
        /// with the constructor's list). Otherwise ElementAt throws ArgumentOutOfRangeException,
        /// after FT_SEL has been stored and the FilterType notification raised. Every assignment,
        /// even of the same index, reruns the whole chain.
        /// </summary>
        public int FilterType
        {
            get => this.FT_SEL;
            set
            {
                this.FT_SEL = value;
                this.Notify("FilterType");
                // Reads FilterTypesKVP twice, building two dictionaries. Both yield the same name,
                // which becomes the tooltip here and the text on the next line.
                this.FilterTypeToolTip = this.FilterTypesKVP.ElementAt(this.FT_SEL).Value;
                // Assigning FilterTypeText here also resets QLabelContent and the Q and bandwidth
                // visibilities, so those are settled before the icon and textbox rules below run.
                this.FilterTypeText = this.FilterTypesKVP.ElementAt(this.FT_SEL).Value;
                // The icon lookup uses exact, case-sensitive matching, unlike the ignore-case
                // tests around it. A name with no switch case gives a null FilterButtonImage.
                this.FilterButtonImage = this.GetPathIconByFilterType(this.FilterTypeText);
                // Only the two LinkwitzRiley names disable the Q textbox. For example, index 4
                // gives "LinkwitzRiley Lowpass", so QTextboxEnabled becomes false, and because
                // that name is not in the next test, BoostTextboxVisibility becomes true.
                if (this.FilterTypeText.Equals("LinkwitzRiley Lowpass", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("LinkwitzRiley Highpass", StringComparison.InvariantCultureIgnoreCase))
                    this.QTextboxEnabled = false;
                else
                    this.QTextboxEnabled = true;
                // With the constructor's list, indexes 3, 6, 7, 8, 9, 10 and 11 match this test
                // and set BoostTextboxVisibility to false, while indexes 0, 1, 2, 4 and 5 set it
                // to true. For example, index 6 "Parametric" gives false and index 1 "HighPass"
                // gives true.
                if (this.FilterTypeText.Equals("LowShelf", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Parametric", StringComparison.InvariantCultureIgnoreCase) || (this.FilterTypeText.Equals("Function Generator", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Function Generator Noise", StringComparison.InvariantCultureIgnoreCase)) || (this.FilterTypeText.Equals("High Shelf", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("HighShelf", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Output", StringComparison.InvariantCultureIgnoreCase)))
                    this.BoostTextboxVisibility = false;
                else
                    this.BoostTextboxVisibility = true;
            }
        }
        /// <summary>
        /// Notifies only on a change. The stored value is not clamped to Boost_Min or Boost_Max.
        /// </summary>
        public double Boost
        {
            get => this.Boost_SEL;
            set
            {
                if (this.Boost_SEL != value)
                {
                    this.Boost_SEL = value;
                    this.Notify("Boost");
                }
            }
        }
        /// <summary>
        /// The bounds are only stored and announced; nothing in this class enforces Boost_Min &lt;=
        /// Boost_Max or keeps Boost between them.
        /// </summary>
        public double Boost_Min
        {
            get => this.Boost_Minimum;
            set
            {
                if (this.Boost_Minimum != value)
                {
                    this.Boost_Minimum = value;
                    this.Notify("Boost_Min");
                }
            }
        }
        public double Boost_Max
        {
            get => this.Boost_Maximum;
            set
            {
                if (this.Boost_Maximum != value)
                {
                    this.Boost_Maximum = value;
                    this.Notify("Boost_Max");
                }
            }
        }
        /// <summary>
        /// Uses exact double comparison. NaN never equals itself, so assigning NaN raises a
        /// notification every time.
        /// </summary>
        public double Frequency
        {
            get => this.Frequency_SEL;
            set
            {
                if (this.Frequency_SEL != value)
                {
                    this.Frequency_SEL = value;
                    this.Notify("Frequency");
                }
            }
        }
        /// <summary>
        /// Like the other minimum properties, this is a stored bound that is announced to bindings
        /// but not checked against Frequency or Frequency_Max.
        /// </summary>
        public double Frequency_Min
        {
            get => this.Frequency_Minimum;
            set
            {
                if (this.Frequency_Minimum != value)
                {
                    this.Frequency_Minimum = value;
                    this.Notify("Frequency_Min");
                }
            }
        }
        /// <summary>
        /// Frequency_Max is independent of Frequency_Min here; setting it below the minimum is
        /// accepted and notified.
        /// </summary>
        public double Frequency_Max
        {
            get => this.Frequency_Maximum;
            set
            {
                if (this.Frequency_Maximum != value)
                {
                    this.Frequency_Maximum = value;
                    this.Notify("Frequency_Max");
                }
            }
        }
        /// <summary>
        /// Gain is a separate value from Boost. The filter type toggles only the boost textbox flag
        /// and never touches Gain.
        /// </summary>
        public double Gain
        {
            get => this.Gain_SEL;
            set
            {
                if (this.Gain_SEL != value)
                {
                    this.Gain_SEL = value;
                    this.Notify("Gain");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Gain or Gain_Min.
        /// </summary>
        public double Gain_Max
        {
            get => this.Gain_Maximum;
            set
            {
                if (this.Gain_Maximum != value)
                {
                    this.Gain_Maximum = value;
                    this.Notify("Gain_Max");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Gain or Gain_Max.
        /// </summary>
        public double Gain_Min
        {
            get => this.Gain_Minimum;
            set
            {
                if (this.Gain_Minimum != value)
                {
                    this.Gain_Minimum = value;
                    this.Notify("Gain_Min");
                }
            }
        }
        /// <summary>
        /// Q keeps its value when QTextboxEnabled turns false or when the Q field is collapsed;
        /// changing the filter type does not reset it.
        /// </summary>
        public double Q
        {
            get => this.Q_SEL;
            set
            {
                if (this.Q_SEL != value)
                {
                    this.Q_SEL = value;
                    this.Notify("Q");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Q or Q_Max.
        /// </summary>
        public double Q_Min
        {
            get => this.Q_Minimum;
            set
            {
                if (this.Q_Minimum != value)
                {
                    this.Q_Minimum = value;
                    this.Notify("Q_Min");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Q or Q_Min.
        /// </summary>
        public double Q_Max
        {
            get => this.Q_Maximum;
            set
            {
                if (this.Q_Maximum != value)
                {
                    this.Q_Maximum = value;
                    this.Notify("Q_Max");
                }
            }
        }
        /// <summary>
        /// Notifies on every assignment, unlike Q and its bounds, which compare first.
        /// </summary>
        public double Q_Resolution
        {
            get => this.Q_Resol;
            set
            {
                this.Q_Resol = value;
                this.Notify("Q_Resolution");
            }
        }
        /// <summary>
        /// Bandwidth and Q are kept in separate fields, and FilterTypeText only toggles which one
        /// is visible, so both keep their last values when the filter type changes.
        /// </summary>
        public double Bandwidth
        {
            get => this.Bandwidth_SEL;
            set
            {
                if (this.Bandwidth_SEL != value)
                {
                    this.Bandwidth_SEL = value;
                    this.Notify("Bandwidth");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Bandwidth or Bandwidth_Max.
        /// </summary>
        public double Bandwidth_Min
        {
            get => this.Bandwidth_Minimum;
            set
            {
                if (this.Bandwidth_Minimum != value)
                {
                    this.Bandwidth_Minimum = value;
                    this.Notify("Bandwidth_Min");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Bandwidth or Bandwidth_Min.
        /// </summary>
        public double Bandwidth_Max
        {
            get => this.Bandwidth_Maximum;
            set
            {
                if (this.Bandwidth_Maximum != value)
                {
                    this.Bandwidth_Maximum = value;
                    this.Notify("Bandwidth_Max");
                }
            }
        }
        /// <summary>
        /// Always notifies, even when the value is unchanged, like Q_Resolution.
        /// </summary>
        public double Bandwidth_Resolution
        {
            get => this.Bandwidth_Resol;
            set
            {
                this.Bandwidth_Resol = value;
                this.Notify("Bandwidth_Resolution");
            }
        }
        /// <summary>
        /// Starts at 0, because the constructor sets only the slew resolution. Like the other
        /// resolution setters apart from slew, it always notifies.
        /// </summary>
        public double Gain_Resolution
        {
            get => this.Gain_Resol;
            set
            {
                this.Gain_Resol = value;
                this.Notify("Gain_Resolution");
            }
        }
        /// <summary>
        /// Boost_Resolution is stored independently of Gain_Resolution, even though both settings
        /// are numeric gains.
        /// </summary>
        public double Boost_Resolution
        {
            get => this.Boost_Resol;
            set
            {
                this.Boost_Resol = value;
                this.Notify("Boost_Resolution");
            }
        }
        /// <summary>
        /// Always notifies, and no check ties it to the frequency range.
        /// </summary>
        public double Frequency_Resolution
        {
            get => this.Frequency_Resol;
            set
            {
                this.Frequency_Resol = value;
                this.Notify("Frequency_Resolution");
            }
        }
        /// <summary>
        /// The constructor writes backing fields directly, so no PropertyChanged is raised and none
        /// of the derived text, icon or visibility updates that the property setters perform take
        /// place.
        /// </summary>
        public ControlModel()
        {
            this.Slew_Resol = 0.0001;
            this.SEL_text = string.Empty;
            this.FT_text = string.Empty;
            this.FT_toolTip = string.Empty;
            this.P_text = string.Empty;
            this.QLabel = string.Empty;
            this.SEL = true;
            this._filterTypeLocker = new object();
            this.slewMode = "S/W";
            this.hwSlewVis = Visibility.Hidden;
            this.PhaseIconColor = System.Windows.Media.Brushes.Green;
            // iconResource is assigned here, and EnabledOrBypassed and Phase read it on every
            // later assignment.
            this.iconResource = DictionaryExtensions.ResCommonDictionary;
            // The order of this list defines the FilterType indexes, from 0 "LowPass" through 11
            // "Output". Reordering it changes what any stored index means.
            this.FilterTypes = new List<string>
            {
                "LowPass",
                "HighPass",
                "SubsonicHighpass",
                "LowShelf",
                "LinkwitzRiley Lowpass",
                "LinkwitzRiley Highpass",
                "Parametric",
                "Function Generator",
                "Function Generator Noise",
                "High Shelf",
                "HighShelf",
                "Output"
            };
            // The icon geometries are parsed before the constructor returns, so
            // GetPathIconByFilterType has its fields ready on the first FilterType assignment.
            this.AssignIconGeoms();
            // Registers FilterTypes with _filterTypeLocker, so WPF's binding engine takes that
            // lock whenever it reads the collection and bindings can reach it from another thread.
            // Code that changes the list from other threads must lock the same object.
            BindingOperations.EnableCollectionSynchronization(this.FilterTypes, this._filterTypeLocker);
        }
        /// <summary>
        /// Notifies only on a change, and Slew is not clamped to Slew_Min or Slew_Max.
        /// </summary>
        public double Slew
        {
            get => this.Slew_SEL;
            set
            {
                if (this.Slew_SEL != value)
                {
                    this.Slew_SEL = value;
                    this.Notify("Slew");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Slew or Slew_Max.
        /// </summary>
        public double Slew_Min
        {
            get => this.Slew_Minimum;
            set
            {
                if (this.Slew_Minimum != value)
                {
                    this.Slew_Minimum = value;
                    this.Notify("Slew_Min");
                }
            }
        }
        /// <summary>
        /// Stored and announced without checking Slew or Slew_Min.
        /// </summary>
        public double Slew_Max
        {
            get => this.Slew_Maximum;
            set
            {
                if (this.Slew_Maximum != value)
                {
                    this.Slew_Maximum = value;
                    this.Notify("Slew_Max");
                }
            }
        }
        /// <summary>
        /// Unlike the other resolution properties, this one notifies only on a change. Its initial
        /// value of 0.0001 comes from the constructor.
        /// </summary>
        public double Slew_Resolution
        {
            get => this.Slew_Resol;
            set
            {
                if (this.Slew_Resol != value)
                {
                    this.Slew_Resol = value;
                    this.Notify("Slew_Resolution");
                }
            }
        }
        /// <summary>
        /// Moves to the next filter type in FilterTypes and wraps after the last one. indexHelper
        /// starts from the current FilterType, so a value set directly beforehand is followed. With
        /// the 12 entries set in the constructor, index 11 wraps to 0 and every other index
        /// increases by one.
        /// </summary>
        public void FilterTypeChanged()
        {
            this.indexHelper = this.FT_SEL;
            // The last index is Count - 1, which is 11 with the constructor's list. Only an exact
            // match wraps, so an FT_SEL already beyond the end keeps increasing, and the
            // FilterType setter then throws.
            if (this.FilterTypesKVP.Count - 1 == this.indexHelper)
                this.indexHelper = 0;
            else
                this.indexHelper += 1;
            // The keys of FilterTypesKVP equal positions, so this assigns indexHelper itself and
            // runs the full FilterType setter chain.
            this.FilterType = this.FilterTypesKVP.ElementAt(this.indexHelper).Key;
        }
        /// <summary>
        /// Maps a display name to one of the stored icon geometry fields, with three pairs of names
        /// sharing a field. Matching is exact and case-sensitive.
        /// </summary>
        private Geometry GetPathIconByFilterType(string filterTypeText)
        {
            switch (filterTypeText)
            {
                case "LowPass":
                case "LinkwitzRiley Lowpass":
                    return this.FilterIcon_HighShelf;
                case "HighPass":
                case "LinkwitzRiley Highpass":
                    return this.FilterIcon_LinkwitzRileyHighpass;
                case "SubsonicHighpass":
                case "HighShelf":
                    return this.FilterIcon_LinkwitzRileyLowpass;
                case "LowShelf":
                    return this.FilterIcon_LowPass;
                case "Parametric":
                    return this.FilterIcon_Parametric;
                case "Function Generator":
                    return this.FilterIcon_PhaseInvert;
                case "Function Generator Noise":
                    return this.FilterIcon_SubsonicHighpass;
                case "Output":
                    return this.FilterIcon_LowShelf;
                case "High Shelf":
                    return this.FilterIcon_Output;
            }
            // Reached for any name without a case, including differently cased names.
            // FilterButtonImage then becomes null.
            return null;
        }
        /// <summary>
        /// Notify raises this event with the property name as a string, and the string must match
        /// the public property name exactly for bindings to refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void Notify(string propertyName)
        {
            // Copies the delegate to a local, so the null check and the call use the same
            // invocation list even if a handler is removed in between.
            PropertyChangedEventHandler changed = this.PropertyChanged;
            if (changed == null)
                return;
            changed((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
