/*
 * Models one stage of a high-order shelving filter as a bindable object whose setters raise a
 * change event naming the property. Each value (gains, two frequency fields, centre frequency,
 * bandwidth, octave spacing, order) has stored max, min and step values beside it. FilterFC,
 * FilterBW and OctaveSpacing are linked. Changing FilterFC or FilterBW recomputes OctaveSpacing,
 * and changing OctaveSpacing recomputes FilterBW from FilterFC. The public flags IsHzModified and
 * IsOctaveModified stop these conversions from triggering each other, and a caller can set both to
 * write values with no conversion at all.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator
{
    public class HOrdFilter : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        #region Filter Properties (with change notifications)
        private double gainmax;
        private double gainmax_max;
        private double gainmax_min;
        private double gainmin;
        private double gainmin_max;
        private double gainmin_min;
        private double filterfield1;
        private double filterfield1_max;
        private double filterfield1_min;
        private double filterfield1_resolution;
        private double filterfield2;
        private double filterfield2_max;
        private double filterfield2_min;
        private double filterfield2_resolution;
        private double filterfc;
        private double filterfc_max;
        private double filterfc_min;
        private double filterfc_resolution;
        private double filterbw;
        private double filterbw_max;
        private double filterbw_min;
        private double filterbw_resolution;
        private double octavespacing;
        private double octavespacing_max;
        private double octavespacing_min;
        private double octavespacing_resolution;
        private double order;
        private double order_max;
        private double order_min;
        private double order_resolution;
        private Boolean bypassfilter;
        private Boolean filterbpfmode;
        private Geometry filterbtnimg;
        private FilterType filtertype;
        private FilterPrecisionType filterprecisiontype;
        #endregion

        public ResourceDictionary iconResource;

        /// <summary>
        /// Fixed at construction; the view model passes the stage's position in FilterStages at
        /// that moment.
        /// </summary>
        private readonly int _index;

        public HOrdFilter(int index)
        {
            // Every _Min not assigned here (FilterField1, FilterField2, FilterFC, FilterBW,
            // OctaveSpacing) stays 0. The defaults agree numerically: 223.6 ≈ √(100·500), 400 =
            // 500 − 100, and ConvertBWtoOctave on 223.6 and 400 yields log2(5) ≈ 2.322.
            gainmax = 12;
            gainmax_max = 16;
            gainmax_min = -16;
            gainmin = -12;
            gainmin_max = 16;
            gainmin_min = -16;
            filterfield1 = 100;
            filterfield1_max = 96000;
            filterfield1_resolution = 1;
            filterfield2 = 500;
            filterfield2_max = 96000;
            filterfield2_resolution = 0.1;
            filterfc = 223.6;
            filterfc_max = 96000;
            filterfc_resolution = 1;
            filterbw = 400;
            filterbw_max = 96000;
            filterbw_resolution = 0.1;
            octavespacing = 2.322;
            octavespacing_max = 12;
            octavespacing_resolution = 0.001;
            order = 2;
            order_max = 12;
            order_min = 2;
            order_resolution = 2;
            // A new stage starts bypassed, as a low shelf in double precision.
            bypassfilter = true;
            filtertype = FilterType.LowShelf;
            filterprecisiontype = FilterPrecisionType.DoublePrecision;
            iconResource = DictionaryExtensions.ResCommonDictionary;
            // The button shape is parsed from fixed path markup through the FilterButtonImage
            // setter, which also raises its change event.
            FilterButtonImage = Geometry.Parse("M400,453.764186 C400,460.391455 406.512695,466 414.220062,466 L949.77994,466 C957.487305,466 964,453.764186 439.300781,119.235809 C439.300781,112.608536 432.787109,107 425.08075,107 L410.920929,107 C403.212555,107 396.700867,112.608536 396.700867,119.235809 C396.700867,125.863084 396.700867,453.764186 396.700867,453.764186 C396.700867,460.391455 403.212555,466 410.920929,466 C413.017414,466 899.6203,466 899.6203,466");
            _index = index;
        }

        public int Index { get { return _index; } }

        /// <summary>
        /// A value at or below GainMin is pulled to GainMin + 1, keeping GainMax above GainMin;
        /// with GainMin −12, a request of −20 stores −11. The equality test runs on the requested
        /// value, before this adjustment.
        /// </summary>
        public double GainMax { get { return gainmax; } set { if (gainmax != value) { { if (value <= gainmin) value = gainmin+1; } gainmax = value; NotifyPropertyChanged("GainMax"); } } }
        /// <summary>
        /// The _Max, _Min and _Resolution values throughout are only stored and announced; no value
        /// setter in this class compares against them.
        /// </summary>
        public double GainMax_Max { get { return gainmax_max; } set { if (gainmax_max != value) { gainmax_max = value; NotifyPropertyChanged("GainMax_Max"); } } }
        public double GainMax_Min { get { return gainmax_min; } set { if (gainmax_min != value) { gainmax_min = value; NotifyPropertyChanged("GainMax_Min"); } } }

        /// <summary>
        /// Mirror rule: a value at or above GainMax becomes GainMax − 1, so with GainMax 12 a
        /// request of 15 stores 11.
        /// </summary>
        public double GainMin { get { return gainmin; } set { if (gainmin != value) { { if (value >= gainmax) value = gainmax - 1; } gainmin = value; NotifyPropertyChanged("GainMin"); } } }
        public double GainMin_Max { get { return gainmin_max; } set { if (gainmin_max != value) { gainmin_max = value; NotifyPropertyChanged("GainMin_Max"); } } }
        public double GainMin_Min { get { return gainmin_min; } set { if (gainmin_min != value) { gainmin_min = value; NotifyPropertyChanged("GainMin_Min"); } } }

        public FilterPrecisionType PrecisionType { get { return filterprecisiontype; } set { if (filterprecisiontype != value) { filterprecisiontype = value; NotifyPropertyChanged("PrecisionType"); } } }
        public bool IsBypassed { get { return bypassfilter; } set { if (bypassfilter != value) { bypassfilter = value; NotifyPropertyChanged("IsBypassed"); } } }
        public bool FilterBPFMode { get { return filterbpfmode; } set { if (filterbpfmode != value) { filterbpfmode = value; NotifyPropertyChanged("FilterBPFMode"); } } }

        public double FilterField1 { get { return filterfield1; } set { if (filterfield1 != value) { filterfield1 = value; NotifyPropertyChanged("FilterField1"); } } }
        public double FilterField1_Max { get { return filterfield1_max; } set { if (filterfield1_max != value) { filterfield1_max = value; NotifyPropertyChanged("FilterField1_Max"); } } }
        public double FilterField1_Min { get { return filterfield1_min; } set { if (filterfield1_min != value) { filterfield1_min = value; NotifyPropertyChanged("FilterField1_Min"); } } }
        /// <summary>
        /// Resolution setters, like FilterType below, raise the event even when the value is the
        /// same.
        /// </summary>
        public double FilterField1_Resolution { get { return filterfield1_resolution; } set { filterfield1_resolution = value; NotifyPropertyChanged("FilterField1_Resolution"); } }

        public double FilterField2 { get { return filterfield2; } set { if (filterfield2 != value) { filterfield2 = value; NotifyPropertyChanged("FilterField2"); } } }
        public double FilterField2_Max { get { return filterfield2_max; } set { if (filterfield2_max != value) { filterfield2_max = value; NotifyPropertyChanged("FilterField2_Max"); } } }
        public double FilterField2_Min { get { return filterfield2_min; } set { if (filterfield2_min != value) { filterfield2_min = value; NotifyPropertyChanged("FilterField2_Min"); } } }
        public double FilterField2_Resolution { get { return filterfield2_resolution; } set { filterfield2_resolution = value; NotifyPropertyChanged("FilterField2_Resolution"); } }

        /// <summary>
        /// Unless an octave-driven update is running, a new centre keeps FilterBW and recomputes
        /// OctaveSpacing. IsHzModified is held true meanwhile, so the OctaveSpacing setter does not
        /// convert back into FilterBW.
        /// </summary>
        public double FilterFC { get { return filterfc; } set { if (filterfc != value) { filterfc = value; NotifyPropertyChanged("FilterFC"); if(!IsOctaveModified) { IsHzModified = true; ConvertBWtoOctave(); IsHzModified = false; } } } }
        public double FilterFC_Max { get { return filterfc_max; } set { if (filterfc_max != value) { filterfc_max = value; NotifyPropertyChanged("FilterFC_Max"); } } }
        public double FilterFC_Min { get { return filterfc_min; } set { if (filterfc_min != value) { filterfc_min = value; NotifyPropertyChanged("FilterFC_Min"); } } }
        public double FilterFC_Resolution { get { return filterfc_resolution; } set { filterfc_resolution = value; NotifyPropertyChanged("FilterFC_Resolution"); } }

        /// <summary>
        /// Same guard as FilterFC: when ConvertOctavetoBW writes here, IsOctaveModified is already
        /// true, so no conversion back to octaves runs.
        /// </summary>
        public double FilterBW { get { return filterbw; } set { if (filterbw != value) { filterbw = value; NotifyPropertyChanged("FilterBW"); if (!IsOctaveModified) { IsHzModified = true; ConvertBWtoOctave(); IsHzModified = false; } } } }
        public double FilterBW_Max { get { return filterbw_max; } set { if (filterbw_max != value) { filterbw_max = value; NotifyPropertyChanged("FilterBW_Max"); } } }
        public double FilterBW_Min { get { return filterbw_min; } set { if (filterbw_min != value) { filterbw_min = value; NotifyPropertyChanged("FilterBW_Min"); } } }
        public double FilterBW_Resolution { get { return filterbw_resolution; } set { filterbw_resolution = value; NotifyPropertyChanged("FilterBW_Resolution"); } }

        /// <summary>
        /// Keeps FilterFC and recomputes FilterBW, unless a Hz-driven update has set IsHzModified.
        /// Without the two flags each conversion could keep calling the other's setter.
        /// </summary>
        public double OctaveSpacing { get { return octavespacing; } set { if (octavespacing != value) { octavespacing = value; NotifyPropertyChanged("OctaveSpacing"); if (!IsHzModified) { IsOctaveModified = true; ConvertOctavetoBW(); IsOctaveModified = false; } } } }
        public double OctaveSpacing_Max { get { return octavespacing_max; } set { if (octavespacing_max != value) { octavespacing_max = value; NotifyPropertyChanged("OctaveSpacing_Max"); } } }
        public double OctaveSpacing_Min { get { return octavespacing_min; } set { if (octavespacing_min != value) { octavespacing_min = value; NotifyPropertyChanged("OctaveSpacing_Min"); } } }
        public double OctaveSpacing_Resolution { get { return octavespacing_resolution; } set { octavespacing_resolution = value; NotifyPropertyChanged("OctaveSpacing_Resolution"); } }

        public double Order { get { return order; } set { if (order != value) { order = value; NotifyPropertyChanged("Order"); } } }
        public double Order_Max { get { return order_max; } set { if (order_max != value) { order_max = value; NotifyPropertyChanged("Order_Max"); } } }
        public double Order_Min { get { return order_min; } set { if (order_min != value) { order_min = value; NotifyPropertyChanged("Order_Min"); } } }
        public double Order_Resolution { get { return order_resolution; } set { order_resolution = value; NotifyPropertyChanged("Order_Resolution"); } }

        public FilterType FilterType { get { return filtertype; } set { filtertype = value; NotifyPropertyChanged("FilterType"); } }

        /// <summary>
        /// Inverts BW = FC·(2^(N/2) − 2^(−N/2)) for N using Q = FilterFC / FilterBW: x = 2Q², z =
        /// √(((x+1)/Q²)²/4 − 1), N = log2(z + (x+1)/x). With the defaults, Q ≈ 0.559, x = 0.625, z
        /// = 2.4 and N = log2(5) ≈ 2.322. Only the ratio matters, and its sign drops out because Q
        /// is squared. A FilterBW of 0 makes Q infinite and N NaN.
        /// </summary>
        public void ConvertBWtoOctave()
        {
            var ratio = FilterFC / FilterBW;
            var x = 2 * Math.Pow(ratio, 2);
            var z = Math.Sqrt(Math.Pow((x + 1) / Math.Pow(ratio, 2), 2) / 4 - 1);
            OctaveSpacing = (Math.Log10(z + (x + 1) / x)) / (Math.Log10(2));
        }

        /// <summary>
        /// With FC 223.6 and N 2.322 the factor is about 2.236 − 0.447 ≈ 1.789, giving 400. The
        /// write goes through the FilterBW setter, which runs ConvertBWtoOctave again unless
        /// IsOctaveModified is set.
        /// </summary>
        public void ConvertOctavetoBW()
        {
            var ratio = Math.Pow(2, OctaveSpacing / 2) - Math.Pow(2, -OctaveSpacing / 2);
            FilterBW = FilterFC * ratio;
        }

        public Geometry FilterButtonImage
        {
            get
            {
                return filterbtnimg;
            }
            set
            {
                filterbtnimg = value;
                NotifyPropertyChanged("FilterButtonImage");
            }
        }

        /// <summary>
        /// Guard flags for the FC, BW and octave conversions; a caller that sets both writes values
        /// with no conversion running.
        /// </summary>
        public bool IsHzModified;
        public bool IsOctaveModified;

        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }
}
