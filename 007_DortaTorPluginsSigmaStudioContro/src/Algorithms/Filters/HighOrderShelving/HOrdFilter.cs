/*
 * Models one stage of a high-order shelving filter as a set of bindable values: gain, a centre
 * frequency and a bandwidth in Hz, the same bandwidth as an octave spacing, order, bypass,
 * precision and an icon. Most values come with max, min and resolution values a view can bind to;
 * the setters store whatever they receive and do not clamp to them. Most setters skip unchanged
 * values and otherwise raise PropertyChanged. Setting FilterFC or FilterBW recomputes
 * OctaveSpacing, and setting OctaveSpacing recomputes FilterBW. The public IsHzModified and
 * IsOctaveModified flags stop each conversion from bouncing back, and a caller that writes both
 * sides itself raises both flags first and clears them afterwards.
 */
using System;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Windows;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
    public class HOrdFilter : INotifyPropertyChanged
    {
        #region PrivateData

        /// <summary>
        /// The constructor does not set this, so a new stage starts at 0 gain, inside the default
        /// span of -12 to +12.
        /// </summary>
        private double _gain;
        private double gainMax;
        private double gainMin;
        private double filterField1;
        private double filterField1Max;
        /// <summary>
        /// This and the other lower limits for FilterField2, FilterFC, FilterBW and OctaveSpacing
        /// are never set in the constructor, so they start at 0; only orderMin gets a value, 2.
        /// </summary>
        private double filterField1Min;
        private double filterField1Resolution;
        private double filterField2;
        private double filterField2Max;
        private double filterField2Min;
        private double filterField2Resolution;
        private double filterFC;
        private double filterFCmax;
        private double filterFCmin;
        private double filterFCres;
        private double filterBW;
        private double filterBWmax;
        private double filterBWmin;
        private double filterBWres;
        private double octaveSpacing;
        private double octaveSpacingMax;
        private double octaveSpacingMin;
        private double octaveSpacingResolution;
        private double order;
        private double orderMax;
        private double orderMin;
        private double orderResolution;
        private bool isBypassed;
        private bool isFilterBPFMode;
        private bool isPrecisionEnabled;
        private Geometry filterButtonImage;
        private FilterType filterType;
        private FilterPrecisionType precisionType;
        /// <summary>
        /// Position of the stage in the view model's list, fixed at construction and read through
        /// Index.
        /// </summary>
        private readonly int index;
        /// <summary>
        /// True while a change in Hz is being turned into an octave spacing, so the OctaveSpacing
        /// setter does not convert back into FilterBW.
        /// </summary>
        public bool IsHzModified;
        /// <summary>
        /// True while an octave spacing is being turned into a bandwidth, so the FilterFC and
        /// FilterBW setters do not recompute the spacing. Both flags are public so a caller writing
        /// several linked values can switch off every conversion at once.
        /// </summary>
        public bool IsOctaveModified;
        public ResourceDictionary iconResource = DictionaryExtensions.ResCommonDictionary;

        #endregion

        #region PROPERTYCHANGED_NOTIFY

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructor

        /// <summary>
        /// Defaults go straight into the fields, so no notification or Hz/octave conversion runs
        /// for them. They agree with one another: 223.6 Hz is the geometric mean of the 100 and 500
        /// defaults, 400 Hz is their difference, and 2.322 is log2(500 / 100) octaves.
        /// </summary>
        public HOrdFilter(int index, bool isprecisionEnabled)
        {
            gainMax = 12.0;
            gainMin = -12.0;
            filterField1 = 100.0;
            filterField1Max = 96000.0;
            filterField1Resolution = 1.0;
            filterField2 = 500.0;
            filterField2Max = 96000.0;
            filterField2Resolution = 0.10;
            filterFC = 223.60;
            filterFCmax = 96000.0;
            filterFCres = 1.0;
            filterBW = 400.0;
            filterBWmax = 96000.0;
            filterBWres = 0.10;
            octaveSpacing = 2.322;
            octaveSpacingMax = 12.0;
            octaveSpacingResolution = 0.0010;
            order = 2.0;
            orderMax = 12.0;
            orderMin = 2.0;
            orderResolution = 2.0;
            isPrecisionEnabled = true;
            // A new stage starts bypassed, as a low shelf with double precision.
            isBypassed = true;
            filterType = FilterType.LowShelf;
            precisionType = FilterPrecisionType.DoublePrecision;
            // The icon is parsed from WPF path markup and can be replaced through
            // FilterButtonImage.
            filterButtonImage = Geometry.Parse("M16,0L32,0L32,32L16,16z");
            this.index = index;
            // This goes through the property and overrides the true written above. No handler can
            // be attached yet inside the constructor, so the notification reaches nobody.
            IsPrecisionEnabled = isprecisionEnabled;
        }
        #endregion

        #region ControlProperties

        public double Gain
        {
            get => _gain;
            set
            {
                // This is an exact double comparison, and only a differing value notifies. NaN
                // never equals itself, so assigning NaN notifies every time.
                if (_gain != value)
                {
                    _gain = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.Gain));

                }
            }
        }

        public double GainMax
        {
            get => gainMax;
            set
            {
                if (gainMax != value)
                {
                    gainMax = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.GainMax));
                }
            }
        }

        public double GainMin
        {
            get => gainMin;
            set
            {
                if (gainMin != value)
                {
                    gainMin = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.GainMin));
                }

            }
        }

        public bool IsPrecisionEnabled
        {
            get => isPrecisionEnabled;
            set
            {
                // There is no equality check, so each assignment notifies even with the same
                // value. The view model sets this on every stage whenever its own flag is set.
                isPrecisionEnabled = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.IsPrecisionEnabled));

            }
        }

        public FilterPrecisionType PrecisionType
        {
            get => precisionType;
            set
            {
                if (precisionType != value)
                {
                    precisionType = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.PrecisionType));

                }
            }
        }

        public bool IsBypassed
        {
            get => isBypassed;
            set
            {
                if (isBypassed != value)
                {
                    isBypassed = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.IsBypassed));
                }
            }
        }

        public bool FilterBPFMode
        {
            get => isFilterBPFMode;
            set
            {
                if (isFilterBPFMode != value)
                {
                    isFilterBPFMode = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterBPFMode));
                }
            }
        }

        public double FilterField1
        {
            get => filterField1;
            set
            {
                if (filterField1 != value)
                {
                    filterField1 = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField1));
                }
            }
        }

        public double FilterField1_Max
        {
            get => filterField1Max;
            set
            {
                if (filterField1Max != value)
                {
                    filterField1Max = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField1_Max));
                }
            }
        }

        public double FilterField1_Min
        {
            get => filterField1Min;
            set
            {
                if (filterField1Min != value)
                {
                    filterField1Min = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField1_Min));
                }
            }
        }

        public double FilterField1_Resolution
        {
            get => filterField1Resolution;
            set
            {
                // The resolution setters skip the equality check and always notify.
                filterField1Resolution = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField1_Resolution));
            }
        }

        public double FilterField2
        {
            get => filterField2;
            set
            {
                if (filterField2 != value)
                {
                    filterField2 = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField2));
                }
            }
        }

        public double FilterField2_Max
        {
            get => filterField2Max;
            set
            {
                if (filterField2Max != value)
                {
                    filterField2Max = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField2_Max));
                }
            }
        }

        public double FilterField2_Min
        {
            get => filterField2Min;
            set
            {
                if (filterField2Min != value)
                {
                    filterField2Min = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField2_Min));
                }
            }
        }

        public double FilterField2_Resolution
        {
            get => filterField2Resolution;
            set
            {
                filterField2Resolution = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterField2_Resolution));
            }
        }

        public double FilterFC
        {
            get => filterFC;
            set
            {
                if (filterFC != value)
                {
                    filterFC = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterFC));

                    // Unless an octave change is already being applied, a new centre frequency
                    // keeps the bandwidth in Hz and recomputes OctaveSpacing from it. IsHzModified
                    // is held true meanwhile so that OctaveSpacing does not rewrite FilterBW.
                    if (!IsOctaveModified)
                    {
                        IsHzModified = true;
                        ConvertBWtoOctave();
                        IsHzModified = false;
                    }
                }
            }
        }

        public double FilterFC_Max
        {
            get => filterFCmax;
            set
            {
                if (filterFCmax != value)
                {
                    filterFCmax = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterFC_Max));
                }
            }
        }

        public double FilterFC_Min
        {
            get => filterFCmin;
            set
            {
                if (filterFCmin != value)
                {
                    filterFCmin = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterFC_Min));
                }
            }
        }

        public double FilterFC_Resolution
        {
            get => filterFCres;
            set
            {
                filterFCres = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterFC_Resolution));
            }
        }

        public double FilterBW
        {
            get => filterBW;
            set
            {
                if (filterBW != value)
                {
                    filterBW = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterBW));

                    // This works the same way as for FilterFC: the spacing follows the new
                    // bandwidth, and the flag keeps the conversion one-way.
                    if (!IsOctaveModified)
                    {
                        IsHzModified = true;
                        ConvertBWtoOctave();
                        IsHzModified = false;
                    }
                }
            }
        }

        public double FilterBW_Max
        {
            get => filterBWmax;
            set
            {
                if (filterBWmax != value)
                {
                    filterBWmax = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterBW_Max));
                }
            }
        }

        public double FilterBW_Min
        {
            get => filterBWmin;
            set
            {
                if (filterBWmin != value)
                {
                    filterBWmin = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.FilterBW_Min));
                }
            }
        }

        public double FilterBW_Resolution
        {
            get => filterBWres;
            set
            {
                filterBWres = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterBW_Resolution));
            }
        }

        public double OctaveSpacing
        {
            get => octaveSpacing;
            set
            {
                if (octaveSpacing != value)
                {
                    octaveSpacing = value;
                    // The notification goes out before the conversion, so a listener sees the new
                    // spacing while FilterBW still holds its old value.
                    OnNotifyPropertyChanged(nameof(HOrdFilter.OctaveSpacing));

                    // This is the reverse path: FilterFC stays and FilterBW is rewritten, with
                    // IsOctaveModified held so the FilterBW setter does not recompute the spacing.
                    if (!IsHzModified)
                    {
                        IsOctaveModified = true;
                        ConvertOctavetoBW();
                        IsOctaveModified = false;
                    }
                }
            }
        }

        public double OctaveSpacing_Max
        {
            get => octaveSpacingMax;
            set
            {
                if (octaveSpacingMax != value)
                {
                    octaveSpacingMax = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.OctaveSpacing_Max));
                }
            }
        }

        public double OctaveSpacing_Min
        {
            get => octaveSpacingMin;
            set
            {
                if (octaveSpacingMin != value)
                {
                    octaveSpacingMin = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.OctaveSpacing_Min));
                }
            }
        }

        public double OctaveSpacing_Resolution
        {
            get => octaveSpacingResolution;
            set
            {
                octaveSpacingResolution = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.OctaveSpacing_Resolution));
            }
        }

        public double Order
        {
            get => order;
            set
            {
                if (order != value)
                {
                    // Any value is stored, including odd orders or orders outside the 2 to 12
                    // range with step 2 that the limits describe.
                    order = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.Order));
                }
            }
        }

        public double Order_Max
        {
            get => orderMax;
            set
            {
                if (orderMax != value)
                {
                    orderMax = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.Order_Max));
                }
            }
        }

        public double Order_Min
        {
            get => orderMin;
            set
            {
                if (orderMin != value)
                {
                    orderMin = value;
                    OnNotifyPropertyChanged(nameof(HOrdFilter.Order_Min));
                }
            }
        }

        public double Order_Resolution
        {
            get => orderResolution;
            set
            {
                orderResolution = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.Order_Resolution));
            }
        }

        public FilterType FilterType
        {
            get => filterType;
            set
            {
                // This always notifies, even when the value is unchanged.
                filterType = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterType));
            }
        }

        public Geometry FilterButtonImage
        {
            get => filterButtonImage;
            set
            {
                filterButtonImage = value;
                OnNotifyPropertyChanged(nameof(HOrdFilter.FilterButtonImage));
            }
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// PropertyChange Notification
        /// </summary>
        /// <param name="sNotifyProperty"></param>
        private void OnNotifyPropertyChanged(string sNotifyProperty)
        {
            // The null-conditional reads the event once, so a handler removed between the check
            // and the call cannot cause a null reference.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(sNotifyProperty));
        }

        #endregion

        #region PublicProperties

        /// <summary>
        /// This matches the stage's slot in the view model's list, because stages are appended with
        /// the current count and removed only from the end.
        /// </summary>
        public int Index => index;
        #endregion

        #region PublicMethods

        /// <summary>
        /// Inverts ConvertOctavetoBW. With r = FilterFC / FilterBW, it solves y + 1/y = 2 + 1/r²
        /// for y = 2^n and writes n = log2(y) through OctaveSpacing. With the defaults of 223.6 and
        /// 400, r² = 0.3125, the root term is 2.4, the other term is 2.6, and log2(5.0) gives 2.322
        /// octaves. A FilterBW of 0 makes r infinite and the result NaN.
        /// </summary>
        public void ConvertBWtoOctave()
        {
            double BWoctave = 0.0;
            double RatUse = FilterFC / FilterBW;
            double RatBW = 2 * Math.Pow(RatUse, 2);


            BWoctave = Math.Log10(Math.Sqrt(Math.Pow((RatBW + 1) / Math.Pow(RatUse, 2), 2) / 4 - 1) + (RatBW + 1) / RatBW) / Math.Log10(2);
            // Called without the flags, this setter converts back into FilterBW, landing on about
            // the same value. When FilterFC or FilterBW triggered the call, IsHzModified stops
            // that round trip.
            OctaveSpacing = BWoctave;
        }

        /// <summary>
        /// Computes BW = FC × (2^(n/2) − 2^(−n/2)). For 2.322 octaves at 223.6 Hz this gives 223.6
        /// × (2.236 − 0.447) ≈ 400 Hz. A spacing of 0 gives a bandwidth of 0.
        /// </summary>
        public void ConvertOctavetoBW()
        {
            double OctaveVal = OctaveSpacing;

            double Botw = Math.Pow(2.0, OctaveVal / 2) - Math.Pow(2.0, -OctaveVal / 2);
            // While IsOctaveModified is set, as it is when called from the OctaveSpacing setter,
            // this assignment does not recompute the spacing.
            FilterBW = FilterFC * Botw;
        }

        #endregion
    }
}
