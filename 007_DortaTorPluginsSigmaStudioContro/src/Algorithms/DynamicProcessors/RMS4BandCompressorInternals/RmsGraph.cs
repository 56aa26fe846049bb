/*
 * Shows a four-band crossover's frequency responses and an editable compressor transfer curve in
 * one WPF window, and keeps both in step with the view model. A crossover property change reaches
 * UpdateFilter, which sets compFiltered and _graphType and then calls the string
 * GetFrequencyResponse. That result is charted, and its complex values are copied into the
 * _compArray slot named by _graphType. The mid-band edge slots are multiplied into band responses,
 * and all four bands are summed into the combined curve. Compressor edits from the context menu,
 * the edit dialog, drags and the band combo box change the control points and then call
 * ComputeInterloatedCurve, which rebuilds RefCompressors.Table through MathCurves.SoftCurve; the
 * handlers attached in the constructor are detached again in Dispose, which runs when the window
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public partial class RmsGraph : Window, IDisposable
    {
        /// <summary>
        /// Member values double as indexes into _compArray: low 0, mid1low 1, mid1high 2, mid2low
        /// 3, mid2high 4, mid1 5, mid2 6, high 7 and combined 8, which is why that array has nine
        /// slots. Edge filters and whole-band products share one numbering, so mid1 (5) holds the
        /// product of slots 1 and 2. This order differs from the six GraphPoints indexes used by
        /// _lPointer.
        /// </summary>
        private enum EPointType
        {
            /// <summary>
            /// A _graphType of none makes GetFrequencyResponse skip the copy into _compArray, since
            /// -1 is not a valid slot.
            /// </summary>
            none = -1,
            low,
            mid1low,
            mid1high,
            mid2low,
            mid2high,
            mid1,
            mid2,
            high,
            combined
        }

        /// <summary>
        /// Set as DataContext in the constructor; every handler reads crossover settings,
        /// compressors and level detectors from it.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        private bool _disposed;
        /// <summary>
        /// Passed with _nSamples to every FrequencyArray, so the grids built in InitGraphs and in
        /// ComputeFilterResponse match point for point.
        /// </summary>
        private double _scale = 1.0;
        /// <summary>
        /// Length of each frequency grid; CompFilterMid1, CompFilterMid2 and CombinedFilter loop
        /// over this many points, so every _compArray slot must hold at least this many values.
        /// </summary>
        private int _nSamples = 200;//number of samples used to plot frequency values
        /// <summary>
        /// Selects the complementary filter code in the string GetFrequencyResponse (1, 3 or 5
        /// instead of 0, 2 or 4); it keeps its value between calls, so UpdateFilter sets it before
        /// each computation.
        /// </summary>
        private bool compFiltered;
        /// <summary>
        /// Slot of _compArray that the next numeric GetFrequencyResponse call fills; like
        /// compFiltered it is shared state that UpdateFilter must set before each computation.
        /// </summary>
        private EPointType _graphType = EPointType.none;
        /// <summary>
        /// Complex responses kept between updates so one band can be recombined without recomputing
        /// the others; the slots are created in InitGraphs before the first UpdateFilter call.
        /// </summary>
        private ComplexArray[] _compArray = new ComplexArray[9];

        #region Form Parameters

        /// <summary>
        /// Compressor combo index recorded on focus; SelectionChanged acts only when the new index
        /// differs, and LostFocus resets it to -1 so the next change is applied whatever its index.
        /// </summary>
        private int _zz_selectedIndex;
        /// <summary>
        /// Same guard for the level-detector combo box.
        /// </summary>
        private int _zz_selectedLdIndex;
        
        /// <summary>
        /// Index into CrossOverFilts.GraphPoints of the crossover point being dragged (0 for low up
        /// to 5 for high), or -1 when no drag is active.
        /// </summary>
        Int32 _lPointer = -1;
        /// <summary>
        /// Set when a crossover point is clicked and cleared on left button up; mouse moves change
        /// frequencies only while it is true.
        /// </summary>
        private bool _pressed;
        /// <summary>
        /// Drag flag for the compressor curve, paired with _indxSoftDrag; both are cleared on left
        /// button up.
        /// </summary>
        private bool _pressedCompSoftDrag;
        /// <summary>
        /// Chart coordinates of the last right-click; the Add, Delete and Edit menu actions read it
        /// after the menu is used.
        /// </summary>
        private ObservablePoint zChartGetPoint;
        /// <summary>
        /// Index of the control point being dragged on the compressor chart, -1 when none.
        /// </summary>
        private int _indxSoftDrag = -1;
        /// <summary>
        /// Limits for a compressor drag: the pointer's Y must lie in [_y, _fy] and its X in [_x,
        /// _fx], which is -135 to 21 on both axes here.
        /// </summary>
        private int _y = -135;
        private int _fy = 21;
        private int _x = -135;
        private int _fx = 21;
        /// <summary>
        /// Index of the control point open in the edit dialog; _EditCord_PropertyChanged writes to
        /// this index and _EditCord_Closed resets it to -1.
        /// </summary>
        private int zSelectedIndex = -1;
        /// <summary>
        /// Edit dialog, created anew each time Edit Point is chosen.
        /// </summary>
        private editCord _EditCord;
        #endregion

        /// <summary>
        /// Wires the window to the view model: bindings, charts and initial responses come first,
        /// then the change subscriptions so later edits refresh the charts.
        /// </summary>
        public RmsGraph(MinimizedViewModel viewModel)
        {
            // DataContext is set before InitializeComponent so bindings created while the XAML
            // loads already see the view model.
            DataContext = viewModel;
            ViewModel = viewModel;
            InitializeComponent();
            // InitGraphs must follow InitializeComponent because it assigns values to named chart
            // series such as freqGraphLow, which exist only after the XAML loads.
            InitGraphs();
           

            //this is needed to hook into the refresh that happens when a refresh of the view is needed
            ViewModel.CrossOverFilts.PropertyChanged += CrossOverFilts_PropertyChanged;
            // Each of the four band compressors and the current reference compressor notify
            // Compressors_PropertyChanged, which reacts only to CoordinatesChartValues.
            ViewModel.Compressors[0].PropertyChanged += Compressors_PropertyChanged;
            ViewModel.Compressors[1].PropertyChanged += Compressors_PropertyChanged;
            ViewModel.Compressors[2].PropertyChanged += Compressors_PropertyChanged;
            ViewModel.Compressors[3].PropertyChanged += Compressors_PropertyChanged;
            ViewModel.RefCompressors.PropertyChanged += Compressors_PropertyChanged;
            // Closing the window, through CloseWindow or any other way, runs Dispose and so
            // detaches these handlers from the view model.
            this.Closed += (sender, args) => Dispose();
        }
       
        #region Close Window
        /// <summary>
        /// Turns off indicators on the reference detector and on every detector in LevelDetectors
        /// before closing, so none stays enabled once the window is gone.
        /// </summary>
        public void CloseWindow()
        {
            ViewModel.ReflevelDetector.LevelIndicatorsEnabled = false;
            foreach (LevelDetector level in ViewModel.LevelDetectors)
            {
                level.LevelIndicatorsEnabled = false;
            }
            Close();
        }
        #endregion

        /// <summary>
        /// Maps each crossover property name to the band whose response depends on it and
        /// recomputes only that band; names not listed are ignored.
        /// </summary>
        private void CrossOverFilts_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string prop = e.PropertyName;
            switch (prop)
            {
                case "LowFrequency":
                case "LowGain":
                case "LowFilterType":
                case "LowNumFilters":
                    UpdateFilter(EPointType.low);
                    break;
                // Every mid1 property, whether for its low or its high edge, recomputes the whole
                // band, because the band response is the product of both edge filters.
                case "Mid1LowFrequency":
                case "Mid1Gain":
                case "Mid1LowFilterType":
                case "Mid1LowNumFilters":
                case "Mid1HighFrequency":
                case "Mid1HighFilterType":
                case "Mid1HighNumFilters":
                    UpdateFilter(EPointType.mid1);
                    break;
                case "Mid2LowFrequency":
                case "Mid2Gain":
                case "Mid2LowFilterType":
                case "Mid2LowNumFilters":
                case "Mid2HighFrequency":
                case "Mid2HighFilterType":
                case "Mid2HighNumFilters":
                    UpdateFilter(EPointType.mid2);
                    break;
                case "HighFrequency":
                case "HighGain":
                case "HighFilterType":
                case "HighNumFilters":
                    UpdateFilter(EPointType.high);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only a change to the control-point collection rebuilds the interpolated curve; other
        /// compressor properties pass through.
        /// </summary>
        private void Compressors_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string prop = e.PropertyName;
            switch (prop)
            {
                case "CoordinatesChartValues":
                    ComputeInterloatedCurve();
                    break;
                default:
                    break;
            }
        }
        #region Init Graphs
        /// <summary>
        /// Builds the crossover point series, the chart mapping and formatters, the initial
        /// compressor curve and the complex-response slots, then computes all four bands. The six
        /// GraphPoints are listed as low, mid1 low edge, mid1 high edge, mid2 low edge, mid2 high
        /// edge and high; Line_DataClick and ChartCrossover_MouseMove rely on this order through
        /// _lPointer.
        /// </summary>
        public void InitGraphs()
        {
            //create RMS 4Band transitional point graph
            ChartValues<RMS4Point> points = new ChartValues<RMS4Point>()
            {
                new RMS4Point(ViewModel.CrossOverFilts.LowFrequency, ViewModel.CrossOverFilts.LowGain),
                new RMS4Point(ViewModel.CrossOverFilts.Mid1LowFrequency, ViewModel.CrossOverFilts.Mid1Gain),
                new RMS4Point(ViewModel.CrossOverFilts.Mid1HighFrequency, ViewModel.CrossOverFilts.Mid1Gain),
                new RMS4Point(ViewModel.CrossOverFilts.Mid2LowFrequency, ViewModel.CrossOverFilts.Mid2Gain),
                new RMS4Point(ViewModel.CrossOverFilts.Mid2HighFrequency, ViewModel.CrossOverFilts.Mid2Gain),
                new RMS4Point(ViewModel.CrossOverFilts.HighFrequency, ViewModel.CrossOverFilts.HighGain)
            };
            //attach cross over graph to coordinates
            ViewModel.CrossOverFilts.GraphPoints = points;
            //we need to configure how our custom object (RMSPoint) 
            ViewModel.CrossOverFilts.Base = 10;
            // Registers a LiveCharts mapper for RMS4Point that plots X as the log base Base of the
            // frequency, so 1000 Hz lands at 3 with Base 10; FormatterX reverses it, so 3 is shown
            // as 1000. Base is set just above because both lambdas read it each time they run.
            Charting.For<RMS4Point>(Mappers.Xy<RMS4Point>()
                .X((value) => Math.Log(value.X, ViewModel.CrossOverFilts.Base))   //logarithm of the frequency as the X value of the chart
                .Y((value) => value.Y));    //and the gain as the Y value

            //sets the formatter to our own scale (x axis logaritmic)
            ViewModel.CrossOverFilts.FormatterX = value => Math.Pow(ViewModel.CrossOverFilts.Base, value).ToString();

            //set a plain formatter to show values normally, this is pretty much how you create the WPF equivalent to { }
            ViewModel.CrossOverFilts.FormatterY = value => value.ToString();

            //RMS curve
            ComputeInterloatedCurve();

            //instance of soft curve for tables
            foreach (var item in ViewModel.Compressors)
            {
                // Runs after ComputeInterloatedCurve, so every band's Table is set to the
                // collection just built for RefCompressors; later calls assign a new collection to
                // RefCompressors.Table only.
                item.Table = ViewModel.RefCompressors.Table;
            }
            
            //init filters
            //init level detector
            ViewModel.ReflevelDetector.LevelIndicatorsEnabled = false;

            //compute filter frequency response function
            var frqarray = new FrequencyArray(44100, _nSamples, EFrequencyArrayType.Linear, _scale, Math.Floor((44100 - (double)1) / 2));
            // All nine slots share one grid of _nSamples points at 44100 Hz up to floor(44099 / 2)
            // = 22049 Hz, the same grid ComputeFilterResponse builds, so slots can be multiplied
            // and added index by index. They must exist before the UpdateFilter calls below, which
            // write into them.
            for (int i = 0; i < _compArray.Length; i++)
            {
                _compArray[i] = new ComplexArray(frqarray, 0.0, i.ToString());
            }
            // Each of these calls ends in CombinedFilter, which reads all four band slots, so the
            // combined curve covers every band only after the last of the four calls.
            UpdateFilter(EPointType.mid1);
            UpdateFilter(EPointType.mid2);
            UpdateFilter(EPointType.high);
            UpdateFilter(EPointType.low);
        }
        #endregion InitGraphs
        #region Create Filter
        /// <summary>
        /// Sets compFiltered and _graphType, computes the edge filter or filters for one band and
        /// refreshes the charts that depend on them. Any exception from the computation or the
        /// charting is caught and dropped here.
        /// </summary>
        private void UpdateFilter(EPointType point)
        {
            try
            {
                switch (point)
                {
                    case EPointType.low:
                        {
                            // Low band: compFiltered false picks the low-pass code of the named
                            // family, and the result is stored in slot 0.
                            compFiltered = false;
                            _graphType = EPointType.low;
                            // The returned series is charted directly as the low band, and
                            // CombinedFilter then sums all bands again.
                            freqGraphLow.Values = GetFrequencyResponse(44100, ViewModel.CrossOverFilts.LowFilterType, ViewModel.CrossOverFilts.LowFrequency, 0.71, 0, ViewModel.CrossOverFilts.LowGain);
                            CombinedFilter();
                        }
                        break;
                        
                    case EPointType.mid1:
                        {
                            // The mid1 lower edge uses the complementary high-pass code and is
                            // stored in slot 1; the series this call returns is not charted, only
                            // the stored slot is used.
                            compFiltered = true;
                            _graphType = EPointType.mid1low;
                            GetFrequencyResponse(44100, ViewModel.CrossOverFilts.Mid1LowFilterType, ViewModel.CrossOverFilts.Mid1LowFrequency, 0.71, 0, ViewModel.CrossOverFilts.Mid1Gain);
                            // The upper edge uses the low-pass code and is stored in slot 2;
                            // CompFilterMid1 then multiplies slots 1 and 2 into slot 5 and charts
                            // that product.
                            compFiltered = false;
                            _graphType = EPointType.mid1high;
                            GetFrequencyResponse(44100, ViewModel.CrossOverFilts.Mid1HighFilterType, ViewModel.CrossOverFilts.Mid1HighFrequency, 0.71, 0, ViewModel.CrossOverFilts.Mid1Gain);
                            CompFilterMid1();
                        }
                        break;
                   
                    case EPointType.mid2:
                        {
                            // Mid2 follows the same pattern with slots 3 and 4, which
                            // CompFilterMid2 combines into slot 6.
                            compFiltered = true;
                            _graphType = EPointType.mid2low;
                            GetFrequencyResponse(44100, ViewModel.CrossOverFilts.Mid2LowFilterType, ViewModel.CrossOverFilts.Mid2LowFrequency, 0.71, 0, ViewModel.CrossOverFilts.Mid2Gain);
                            compFiltered = false;
                            _graphType = EPointType.mid2high;
                            GetFrequencyResponse(44100, ViewModel.CrossOverFilts.Mid2HighFilterType, ViewModel.CrossOverFilts.Mid2HighFrequency, 0.71, 0, ViewModel.CrossOverFilts.Mid2Gain);
                            CompFilterMid2();
                        }
                        break;
                    
                    case EPointType.high:
                        {
                            // The high band uses the complementary code, so a CROSSOVER_4 name
                            // becomes code 1 (high pass), stored in slot 7.
                            compFiltered = true;
                            _graphType = EPointType.high;
                            freqGraphHigh.Values = GetFrequencyResponse(44100, ViewModel.CrossOverFilts.HighFilterType, ViewModel.CrossOverFilts.HighFrequency, 0.71, 0, ViewModel.CrossOverFilts.HighGain);
                            CombinedFilter();
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Evaluates a filter made of second-order sections over a linear grid and returns the
        /// product of their complex responses. filterType is the code chosen by the string overload
        /// (0 to 5) and numFilters is the order. Combinations not listed, such as order 0 from an
        /// unknown name, apply no section and return dResp as constructed.
        /// </summary>
        private ComplexArray ComputeFilterResponse(double fs, int filterType, int numFilters, double nyqFilterFrequency, double firstOrderFilterFrequency, double qParam, double Gain)
        {
            // Sized by the order, which covers every index used below; the highest is index 3,
            // used only when numFilters is 8.
            FilterCoefficients[] filters = new FilterCoefficients[numFilters];

            // Built from fs, so the 44100 Hz callers get the same grid as the _compArray slots;
            // the upper bound is floor((fs - 1) / 2).
            var frqarray = new FrequencyArray(fs, _nSamples, EFrequencyArrayType.Linear, _scale, Math.Floor((fs - 1) / 2));

            // resDenArray and resNumArray are passed to every Polinomial call as working arrays;
            // nResp evaluates each section and dResp accumulates their product.
            ComplexArray resDenArray = new ComplexArray(frqarray, -1.0, this.Name);
            ComplexArray resNumArray = new ComplexArray(frqarray, -2.0, this.Name);
            ComplexArray nResp = new ComplexArray(frqarray, this.Name);
            ComplexArray dResp = new ComplexArray(frqarray, 0.0, this.Name);

            // Passed as the gain to every design call and stays 0 throughout.
            double firstOrderFilterGain = 0;
            switch (filterType)
            {
                // Codes 0 and 1 build each crossover order by applying one design twice: order 2
                // is two first-order sections, 4 is two second-order Butterworth sections, 6 is
                // two passes of a third-order design (a biquad plus a first-order section each),
                // and 8 is two passes of a fourth-order design split into its two sections.
                case 1:  //High Pass Filter
                    {
                        if (numFilters == 2) //2nd order Butterworth (single biquad)
                        {
                            // Two identical first-order high-pass sections, whose product gives a
                            // second-order slope.
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Highpass, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                        else if (numFilters == 4) //4th order Butterworth (single biquad)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthHighPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                        else if (numFilters == 6) //6th order Butterworth (3x biquads)
                        {
                            // Each pass multiplies in section 0 of the third-order design and then
                            // a first-order section, so two passes give four factors in all.
                            for (int i = 0; i < 2; i++)
                            {
                                filters[0] = FilterMath.ButterWorthHighPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 3, 0);
                                dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                                filters[0] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Highpass, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            }
                        }
                        else if (numFilters == 8) //8th order Butterworth (2x biquads)
                        {
                            // Sections 0 and 1 of the fourth-order design are applied here, and
                            // the same two again in the next loop.
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthHighPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                            // i - 2 maps indexes 2 and 3 back to sections 0 and 1 while storing
                            // them in separate filters entries.
                            for (int i = 2; i < 4; i++)
                            {
                                filters[i] = FilterMath.ButterWorthHighPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i - 2);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
                // Low-pass counterpart of code 1, with the same order-to-section pattern.
                case 0:  //Low Pass Filter
                    {
                        if (numFilters == 2) //2nd order Butterworth (single biquad)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Lowpass, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                        else if (numFilters == 4) //4th order Butterworth (single biquad)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthLowPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                        else if (numFilters == 6) //6th order Butterworth (3x biquads)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[0] = FilterMath.ButterWorthLowPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 3, 0);
                                dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                                filters[0] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Lowpass, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            }
                        }
                        else if (numFilters == 8) //8th order Butterworth (2x biquads)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthLowPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                            for (int i = 2; i < 4; i++)
                            {
                                filters[i] = FilterMath.ButterWorthLowPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i - 2);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
                // Codes 2 and 3 apply one Butterworth design of the requested order: order 2 is
                // one biquad, order 3 a biquad plus a first-order section, and order 4 both
                // sections of the fourth-order design.
                case 2:  //Butterworth Low Pass Filter
                    {
                        if (numFilters == 2) //2nd order Butterworth (single biquad)
                        {
                            filters[0] = FilterMath.ButterWorthLowPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 3) //3rd order Butterworth Low Pass
                        {
                            // Section 0 of the third-order design followed by one first-order
                            // section gives order 3 in two factors.
                            filters[0] = FilterMath.ButterWorthLowPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 3, 0);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            firstOrderFilterGain = 0;
                            filters[0] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Lowpass, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 4) //4th order Butterworth Low Pass
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthLowPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
                // High-pass mirror of code 2, using the matching high-pass designs.
                case 3:  //Butterworth High Pass Filter
                    {
                        if (numFilters == 2) //2nd Butterworth (Single Biquad)
                        {
                            filters[0] = FilterMath.ButterWorthHighPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 3) //3rd order Butterworth High Pass
                        {
                            filters[0] = FilterMath.ButterWorthHighPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 3, 0);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            firstOrderFilterGain = 0;
                            filters[0] = FilterMath.ButterFirstOrderFilter(nyqFilterFrequency, EFirstOrderFilterType.Highpass, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 4) //4th Butterworth High Pass
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.ButterWorthHighPassHigherOrder(nyqFilterFrequency, firstOrderFilterGain, fs, 4, i);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
                // Codes 4 and 5 use BesselLowPass or BesselHighPass; order 3 adds one section from
                // ButterFirstOrderFilters after the Bessel biquad.
                case 4:  //Bessel Low Pass Filter
                    {
                        if (numFilters == 2) //2nd order Bessel (single biquad)
                        {
                            filters[0] = FilterMath.BesselLowPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 3) //3rd order Bessel
                        {
                            filters[0] = FilterMath.BesselLowPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            firstOrderFilterGain = 0;
                            filters[0] = FilterMath.ButterFirstOrderFilters(nyqFilterFrequency, EFirstOrderFilterType.Lowpass, nyqFilterFrequency, EFirstOrderFilterType.Highpass, firstOrderFilterGain, firstOrderFilterGain, true, false, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 4) //4th order Bessel Filter (Two Biquads)
                        {
                            // Order 4 applies the same second-order Bessel section twice.
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.BesselLowPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
                case 5:  // Bessel High Pass Filter
                    {
                        if (numFilters == 2) //2nd order Bessel (single biquad)
                        {
                            filters[0] = FilterMath.BesselHighPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 3) //3rd order Bessel
                        {
                            filters[0] = FilterMath.BesselHighPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                            firstOrderFilterGain = 0;
                            filters[0] = FilterMath.ButterFirstOrderFilters(nyqFilterFrequency, EFirstOrderFilterType.Highpass, nyqFilterFrequency, EFirstOrderFilterType.Highpass, firstOrderFilterGain, firstOrderFilterGain, true, false, fs);
                            dResp *= nResp.Polinomial(filters[0].A1, filters[0].A2, filters[0].B0, filters[0].B1, filters[0].B2, resDenArray, resNumArray);
                        }
                        else if (numFilters == 4) //4th order Bessel (two biquads)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                filters[i] = FilterMath.BesselHighPass(nyqFilterFrequency, firstOrderFilterGain, fs);
                                dResp *= nResp.Polinomial(filters[i].A1, filters[i].A2, filters[i].B0, filters[i].B1, filters[i].B2, resDenArray, resNumArray);
                                firstOrderFilterGain = 0;
                            }
                        }
                    }
                    break;
            }

            // Example: a CROSSOVER_6 name with code 0 returns the product of four section
            // responses, two third-order biquads and two first-order sections.
            return dResp;
        }
        #endregion
        #region Create Frequency Response
        /// <summary>
        /// Computes the response, copies its complex values into the _compArray slot named by
        /// _graphType unless that is none, and returns a chart series of frequency against
        /// magnitude built from wArray and AbsArray.
        /// </summary>
        private ChartValues<RMS4Point> GetFrequencyResponse(double fs, int filterType, int numFilters, double nyqFilterFrequency, double firstOrderFilterFrequency, double qParam, double Gain)
        {
            ComplexArray result = ComputeFilterResponse(fs, filterType, numFilters, nyqFilterFrequency, firstOrderFilterFrequency, qParam, Gain);
            if (_graphType != EPointType.none)
            {
                // Example: with _graphType set to mid2high the values land in slot 4, where
                // CompFilterMid2 reads them.
                uint idx = (uint)_graphType;               
                for (int i = 0; i < result.Array.Length; i++)
                {
                    // Values are copied element by element into the existing slot rather than
                    // replacing it, so the slot keeps its own wArray; this needs the result to be
                    // no longer than the slot, which holds while both use the 44100 Hz grid.
                    _compArray[idx].Array[i] = result.Array[i];
                }     
            }
            //polulate the series
            ChartValues<RMS4Point> resultArray = new ChartValues<RMS4Point>();
            for (int i = 0; i < result.wArray.Length; i++)
            {
                // X is the grid frequency, which the RMS4Point mapper plots on a log axis.
                resultArray.Add(new RMS4Point(result.wArray[i], result.AbsArray[i]));
            }
            return resultArray;
        }
        /// <summary>
        /// Turns a filter type name into the family code and order for the numeric overload. The
        /// family gives the low-pass code (0 for crossover, 2 for Butterworth, 4 for Bessel) or,
        /// when compFiltered is true, the next code up for its high-pass partner. Example:
        /// BUTTERWORTH_3 with compFiltered true gives code 3 and order 3.
        /// </summary>
        private ChartValues<RMS4Point> GetFrequencyResponse(double fs, string filterTypeName, double nyqFilterFrequency, double firstOrderFilterFrequency, double qParam, double Gain)
        {
            // Both start at 0, so an unrecognised name reaches ComputeFilterResponse as code 0
            // with order 0, and no section is applied.
            int filterType = 0;
            int numFilters = 0;
            // The separator text is removed first so that names carrying it still match the
            // comparisons below.
            string name = filterTypeName.Replace("FILTER_NAME_SEPARATOR", "");
            //filter family: the second filter of a band uses the complementary type
            if (name == "CROSSOVER_2" || name == "CROSSOVER_4" || name == "CROSSOVER_6" || name == "CROSSOVER_8")
            {
                filterType = 0;
                if (compFiltered)
                {
                    filterType = 1;
                }
            }
            if (name == "BUTTERWORTH_2" || name == "BUTTERWORTH_3" || name == "BUTTERWORTH_4")
            {
                filterType = 2;
                if (compFiltered)
                {
                    filterType = 3;
                }
            }
            if (name == "BESSEL_2" || name == "BESSEL_3" || name == "BESSEL_4")
            {
                filterType = 4;
                if (compFiltered)
                {
                    filterType = 5;
                }
            }
            //filter order
            if (name == "CROSSOVER_2" || name == "BUTTERWORTH_2" || name == "BESSEL_2")
            {
                // Orders are 2, 3 or 4 for the Butterworth and Bessel names, and 2, 4, 6 or 8 for
                // the CROSSOVER names.
                numFilters = 2;
            }
            if (name == "BUTTERWORTH_3" || name == "BESSEL_3")
            {
                numFilters = 3;
            }
            if (name == "CROSSOVER_4" || name == "BUTTERWORTH_4" || name == "BESSEL_4")
            {
                numFilters = 4;
            }
            if (name == "CROSSOVER_6")
            {
                numFilters = 6;
            }
            if (name == "CROSSOVER_8")
            {
                numFilters = 8;
            }
            return GetFrequencyResponse(fs, filterType, numFilters, nyqFilterFrequency, firstOrderFilterFrequency, qParam, Gain);
        }
        /// <summary>
        /// Mid1 band response: multiplies the complex lower-edge (slot 1) and upper-edge (slot 2)
        /// responses at each frequency into slot 5, charts its magnitude, then refreshes the
        /// combined curve. Multiplying complex values cascades the high-pass lower edge with the
        /// low-pass upper edge.
        /// </summary>
        private void CompFilterMid1()
        {
            ChartValues<RMS4Point> resultArray = new ChartValues<RMS4Point>();
            for (int i = 0; i < _nSamples; i++)
            {
                // Index i lines up across slots because all of them share the grid built in
                // InitGraphs.
                _compArray[5].Array[i] = _compArray[(int)EPointType.mid1low].Array[i] * _compArray[(int)EPointType.mid1high].Array[i];
                resultArray.Add(new RMS4Point(_compArray[5].wArray[i], _compArray[5].AbsArray[i]));
            }
            freqGraphMid1.Values= resultArray;
            CombinedFilter();
        }
        /// <summary>
        /// Same as CompFilterMid1 for mid2: slots 3 and 4 into slot 6.
        /// </summary>
        private void CompFilterMid2()
        {
            ChartValues<RMS4Point> resultArray = new ChartValues<RMS4Point>();
            for (int i = 0; i < _nSamples; i++)
            {
                _compArray[6].Array[i] = _compArray[(int)EPointType.mid2low].Array[i] * _compArray[(int)EPointType.mid2high].Array[i];
                resultArray.Add(new RMS4Point(_compArray[6].wArray[i], _compArray[6].AbsArray[i]));
            }
            freqGraphMid2.Values = resultArray;
            CombinedFilter();
        }
        /// <summary>
        /// Adds the complex responses of low (slot 0), mid1 (5), mid2 (6) and high (7) at each
        /// frequency into slot 8 and charts the magnitude. Because the sum is complex, phase
        /// counts: 0.5+0.5i and 0.5-0.5i add to 1, whereas their magnitudes alone would add to
        /// about 1.41.
        /// </summary>
        private void CombinedFilter()
        {
            ChartValues<RMS4Point> resultArray = new ChartValues<RMS4Point>();
            for (int i = 0; i < _nSamples; i++)
            {
                _compArray[(int)EPointType.combined].Array[i] = _compArray[(int)EPointType.mid1].Array[i] + _compArray[(int)EPointType.mid2].Array[i] + _compArray[0].Array[i] + _compArray[(int)EPointType.high].Array[i];
                resultArray.Add(new RMS4Point(_compArray[(int)EPointType.combined].wArray[i], _compArray[(int)EPointType.combined].AbsArray[i]));
            }
            freqGraphComb.Values = resultArray;
        }
        #endregion Create Frequency Response

        #region data click events

        /// <summary>
        /// Starts a crossover drag when the clicked chart point matches a GraphPoints entry: the
        /// plotted X is turned back into hertz with Base to the power X and truncated, then
        /// compared within 5 Hz, while Y must match exactly. Example: X = 2.999 gives 997 Hz, which
        /// matches a point at 1000 Hz.
        /// </summary>
        void Line_DataClick(object sender, ChartPoint chartPoint)
        {
            RMS4Point cord = new RMS4Point((int)Math.Pow(ViewModel.CrossOverFilts.Base, chartPoint.X), chartPoint.Y);
            for (int i = 0; i < ViewModel.CrossOverFilts.GraphPoints.Count; i++)
            {
                // The 5 Hz tolerance absorbs the integer truncation of the converted frequency.
                if (Math.Abs(cord.X - ViewModel.CrossOverFilts.GraphPoints[i].X) < 5)
                {
                    if (cord.Y == ViewModel.CrossOverFilts.GraphPoints[i].Y)
                    {
                        _pressed = true;
                        _lPointer = i;
                        return;
                    }
                }
            }
        }
        #endregion DataClick
        #region Mouse Move Event
        /// <summary>
        /// While a crossover point is held, converts the pointer to chart values, turns the log X
        /// back into hertz and writes it to the frequency property chosen by _lPointer. Base 10
        /// here matches the Base set in InitGraphs. Example: chart X = 2.5 gives 10 to the 2.5,
        /// about 316.2, stored as 316 Hz.
        /// </summary>
        private void ChartCrossover_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (_pressed)
                {
                    CartesianChart chart = (CartesianChart)sender;
                    var p = e.GetPosition(chart);
                    // ConvertToChartValues returns chart-space X, which is the log of the
                    // frequency because of the mapper.
                    var c = chart.ConvertToChartValues(p);
                    c.X = (int)Math.Pow(10, c.X);
                    // Frequencies of 10 Hz or less, or of 96000 Hz or more, are ignored, so the
                    // point stops changing at those limits.
                    if (c.X < 96000 && c.X > 10)
                    {
                        // The case numbers follow the GraphPoints order from InitGraphs;
                        // CrossOverFilts_PropertyChanged recomputes the band for these property
                        // names whenever the view model raises them.
                        switch (_lPointer)
                        {
                            case 0:
                                ViewModel.CrossOverFilts.LowFrequency = (int)c.X;
                                break;
                            case 1:
                                ViewModel.CrossOverFilts.Mid1LowFrequency = (int)c.X;
                                break;
                            case 2:
                                ViewModel.CrossOverFilts.Mid1HighFrequency = (int)c.X;
                                break;
                            case 3:
                                ViewModel.CrossOverFilts.Mid2LowFrequency = (int)c.X;
                                break;
                            case 4:
                                ViewModel.CrossOverFilts.Mid2HighFrequency = (int)c.X;
                                break;
                            case 5:
                                ViewModel.CrossOverFilts.HighFrequency = (int)c.X;
                                break;
                        }
                    }
                }
            }
        }
        #endregion Mouse Move Event
        #region MouseButtonUpEvent
        /// <summary>
        /// Ends both the crossover drag and the compressor drag, since either chart may have
        /// started one.
        /// </summary>
        private void Grid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _pressed = false;
            _lPointer = -1;

            _pressedCompSoftDrag = false;
            _indxSoftDrag = -1;
        }
        #endregion
        #region Compute Curve
        /// <summary>
        /// Rebuilds RefCompressors.Table from its control points: copies them into new
        /// ObservablePoints, passes them to MathCurves.SoftCurve with the knee and NumPoints, and
        /// turns the output into a new ChartValues collection.
        /// </summary>
        private void ComputeInterloatedCurve()
        {
            int len = ViewModel.RefCompressors.CoordinatesChartValues.Count;
            ObservablePoint[] pointsIn = new ObservablePoint[len];
            for (int i = 0; i < len; i++)
            {
                pointsIn[i] = new ObservablePoint(ViewModel.RefCompressors.CoordinatesChartValues[i].X, ViewModel.RefCompressors.CoordinatesChartValues[i].Y);
            }

            var pointsOut = MathCurves.SoftCurve(pointsIn, ViewModel.RefCompressors.Knee, 0, ViewModel.RefCompressors.NumPoints);
            // If SoftCurve returns NaN for the first Y, the first input Y is used instead, so the
            // curve starts at a real value.
            if (Double.IsNaN(pointsOut[0].Y))
                pointsOut[0].Y = pointsIn[0].Y;


            ChartValues<ObservablePoint> splineCurve = new ChartValues<ObservablePoint>();
            for (int i = 0; i < pointsOut.Length; i++)
            {
                splineCurve.Add(new ObservablePoint(pointsOut[i].X, pointsOut[i].Y));
            }
            // Compressors_PropertyChanged is detached around the Table assignment so a
            // notification raised by that setter cannot run this method again from inside itself.
            ViewModel.RefCompressors.PropertyChanged -= Compressors_PropertyChanged;
            ViewModel.RefCompressors.Table = splineCurve;
            ViewModel.RefCompressors.PropertyChanged += Compressors_PropertyChanged;
        }
        #endregion
        #region Right Click Get Dot Position
        /// <summary>
        /// Records the right-click position in chart coordinates and opens a fresh context menu
        /// each time; the chosen action later reads zChartGetPoint.
        /// </summary>
        private void ChartRMS_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            CartesianChart chart1 = (CartesianChart)sender;
            Point current = e.GetPosition(chart1);
            var c = chart1.ConvertToChartValues(current);
            zChartGetPoint = new ObservablePoint(c.X, c.Y);
            ContextMenu contextMenu = new ContextMenu();

            MenuItem add2 = new MenuItem { Header = "Add Point" };
            MenuItem countOptionsItem = new MenuItem { Header = "Number of Compression Points", IsCheckable = false };
            // The count items are checked from NumPoints through the mapping 9 to 27, 19 to 53 and
            // 37 to 105, the same mapping CountOptionsItem_Click uses when storing.
            MenuItem threeOptionsItem = new MenuItem { Header = "9", IsCheckable = true, IsChecked = ViewModel.RefCompressors.NumPoints == 27 ? true : false };
            countOptionsItem.Items.Add(threeOptionsItem);
            MenuItem fourOptionsItem = new MenuItem { Header = "19", IsCheckable = true, IsChecked = ViewModel.RefCompressors.NumPoints == 53 ? true : false };
            countOptionsItem.Items.Add(fourOptionsItem);
            MenuItem fiveOptionsItem = new MenuItem { Header = "37", IsCheckable = true, IsChecked = ViewModel.RefCompressors.NumPoints == 105 ? true : false };
            countOptionsItem.Items.Add(fiveOptionsItem);
            MenuItem resetCompCurve = new MenuItem { Header = "Reset to 1:1" };
            MenuItem delete = new MenuItem { Header = "Delete Point" };
            MenuItem editPointMenuItem = new MenuItem { Header = "Edit Point..." };
            contextMenu.Items.Add(add2);
            contextMenu.Items.Add(delete);
            contextMenu.Items.Add(resetCompCurve);
            contextMenu.Items.Add(editPointMenuItem);
            contextMenu.Items.Add(countOptionsItem);

            ResourceDictionary dict = new ResourceDictionary();
            dict.Source = new Uri("../Skin.xaml", UriKind.RelativeOrAbsolute);
            Style contextStyle = dict["AdiContextMenu"] as Style;
            Style contextMenuItemStyle = dict["ADiContextMenuItem"] as Style;

            countOptionsItem.Style = contextMenuItemStyle;
            add2.Style = contextMenuItemStyle;
            delete.Style = contextMenuItemStyle;
            contextMenu.Style = contextStyle;

            contextMenu.IsOpen = true;             
            add2.Click += Add2_Click;
            delete.Click += Delete;
            resetCompCurve.Click += Reset_Click;
            editPointMenuItem.Click += EditPoint_Click;
            // Clicks on the child count items bubble up as routed events to this handler, which
            // tells them apart by e.OriginalSource.
            countOptionsItem.Click += CountOptionsItem_Click;
        }
        #endregion Right Click Get Dot Position
        #region Edit Point
        /// <summary>
        /// Opens the edit dialog for the first control point within 10 units in X of the
        /// right-click, after showing that point as a single highlighted series. The first and last
        /// points get fixed companion points, inner points get their two neighbours. ShowDialog
        /// blocks until the dialog closes, and edits arrive in the meantime through
        /// _EditCord_PropertyChanged.
        /// </summary>
        private void EditPoint_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < ViewModel.RefCompressors.CoordinatesChartValues.Count; i++)
            {
                // The match uses X only and stops at the first point within 10 units; if none is
                // close enough, no dialog opens.
                if (Math.Abs(zChartGetPoint.X - ViewModel.RefCompressors.CoordinatesChartValues[i].X) < 10)
                {
                    zSelectedIndex = i;
                    editPtSeries.Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint( ViewModel.RefCompressors.CoordinatesChartValues[i].X, ViewModel.RefCompressors.CoordinatesChartValues[i].Y)
                    };
                    editPtSeries.Visibility = Visibility.Visible;
                    chartRMS.Update();
                    if (zSelectedIndex == 0)
                    {
                        _EditCord = new editCord(new ObservablePoint(-134, -135), new ObservablePoint(-136, -93));
                    }
                    else if (zSelectedIndex == ViewModel.RefCompressors.CoordinatesChartValues.Count - 1)
                    {
                        // i - 1 exists here because a last index equal to 0 is already taken by
                        // the first branch.
                        _EditCord = new editCord(new ObservablePoint(19, ViewModel.RefCompressors.CoordinatesChartValues[i - 1].Y), new ObservablePoint(21, 21));
                    }
                    else
                    {
                        _EditCord = new editCord(ViewModel.RefCompressors.CoordinatesChartValues[i - 1], ViewModel.RefCompressors.CoordinatesChartValues[i + 1]);
                    }
                    _EditCord.Xval = ViewModel.RefCompressors.CoordinatesChartValues[i].X;
                    _EditCord.Yval = ViewModel.RefCompressors.CoordinatesChartValues[i].Y;
                    // XEnabled is turned off for the first and last points only.
                    if (zSelectedIndex == 0 || zSelectedIndex == ViewModel.RefCompressors.CoordinatesChartValues.Count - 1)
                    {
                        _EditCord.XEnabled = false;
                    }
                    // Fixed screen position for the dialog; Topmost keeps it above this window
                    // while it is open.
                    _EditCord.Left = 650;
                    _EditCord.Top = 100;
                    // A new dialog is created per request, so these subscriptions belong to that
                    // instance only.
                    _EditCord.PropertyChanged += _EditCord_PropertyChanged;
                    _EditCord.Closed += _EditCord_Closed; ;
                    _EditCord.Topmost = true;

                    _EditCord.ShowDialog();
                    return;
                }
            }
        }
        /// <summary>
        /// Hides the highlight and clears the selected index once the dialog has closed.
        /// </summary>
        private void _EditCord_Closed(object sender, EventArgs e)
        {
            editPtSeries.Visibility = Visibility.Collapsed;
            chartRMS.Update();
            zSelectedIndex = -1;
        }
        /// <summary>
        /// The dialog reports edits as names of the form axis_value: x_-40 sets the selected
        /// point's X to -40 and y_-12.5 sets its Y to -12.5, with the highlight moved to match.
        /// double.Parse uses the current culture. Any name, matched or not, then recomputes the
        /// curve.
        /// </summary>
        private void _EditCord_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string[] propList = e.PropertyName.Split('_');
            if (propList[0] == "x")
            {
                ViewModel.RefCompressors.CoordinatesChartValues[zSelectedIndex].X = double.Parse(propList[1]);
                editPtSeries.Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint(double.Parse(propList[1]), ViewModel.RefCompressors.CoordinatesChartValues[zSelectedIndex].Y)
                    };
            }
            if (propList[0] == "y")
            {
                ViewModel.RefCompressors.CoordinatesChartValues[zSelectedIndex].Y = double.Parse(propList[1]);
                editPtSeries.Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint(ViewModel.RefCompressors.CoordinatesChartValues[zSelectedIndex].X, double.Parse(propList[1]))
                    };
            }
            ComputeInterloatedCurve();
        }
        #endregion Edit Point
        #region Reset 1:1 Curve
        /// <summary>
        /// Sets every control point's Y to its X, so the curve becomes 1:1; for example (-60, -40)
        /// becomes (-60, -60). The curve is then rebuilt.
        /// </summary>
        private void Reset_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in ViewModel.RefCompressors.CoordinatesChartValues)
            {
                item.Y = item.X;
            }
            ComputeInterloatedCurve();
        }
        #endregion Reset 1:1 Curve
        #region Change Curve Count
        /// <summary>
        /// Maps the clicked header to a point count (9 to 27, 19 to 53, any other number to 105)
        /// and recomputes only when the count changes. A header that is not a number, such as the
        /// parent item's own text, throws in int.Parse and is caught, so nothing happens.
        /// </summary>
        private void CountOptionsItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int index = int.Parse((e.OriginalSource as MenuItem).Header.ToString());
                int numPoints = index == 9 ? 27 : index == 19 ? 53 : 105;
                // Both the comparison and the write use the compressor in Compressors indexed by
                // RefCompressors.BandNumber.
                if (ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].NumPoints != numPoints)
                {
                    // Stored with the same mapping the menu checks: "9" is 27, "19" is 53 and
                    // "37" is 105.
                    ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].NumPoints = numPoints;
                    ComputeInterloatedCurve();
                }
            }
            catch { }
        }
        #endregion Change Curve Count
        #region Delete Point on Chart
        /// <summary>
        /// Coordinates are truncated to integers before matching, so -40.8 becomes -40.
        /// </summary>
        private void Delete(object sender, RoutedEventArgs e)
        {
            Remove((int)zChartGetPoint.X, (int)zChartGetPoint.Y);
        }
        #endregion Delete Point
        #region Add Point
        /// <summary>
        /// Only the X position matters to Add, which replaces the Y it is given.
        /// </summary>
        private void Add2_Click(object sender, RoutedEventArgs e)
        {
            Add((int)zChartGetPoint.X, (int)zChartGetPoint.Y);
        }
        #endregion Add point
        #region Add Point to Chart
        /// <summary>
        /// Inserts a control point before the first point, from index 1 on, whose X exceeds x, with
        /// Y midway between that point and the one before it. Example: neighbours (-60, -60) and
        /// (-20, -30) with x = -40 give (-40, -45). If x is not below any such X, nothing is added
        /// and the curve is left as it was.
        /// </summary>
        private void Add(double x, double y)
        {
            for (int i = 1; i < ViewModel.RefCompressors.CoordinatesChartValues.Count; i++)
            {
                // Scanning from index 1 keeps the new point after the first control point.
                if (x < ViewModel.RefCompressors.CoordinatesChartValues[i].X)
                {
                    y = ViewModel.RefCompressors.CoordinatesChartValues[i - 1].Y + (ViewModel.RefCompressors.CoordinatesChartValues[i].Y - ViewModel.RefCompressors.CoordinatesChartValues[i - 1].Y) / 2;
                    ViewModel.RefCompressors.CoordinatesChartValues.Insert(i, new ObservablePoint(x, y));
                    ComputeInterloatedCurve();
                    return;
                }
            }
        }
        #endregion Add Point
        #region Remove Point
        /// <summary>
        /// Removes the first inner point within 20 units of the click on both axes. The first and
        /// last points are never candidates, and nothing is removed unless more than three points
        /// exist, so at least three always remain.
        /// </summary>
        private void Remove(double x, double y)
        {
            if (ViewModel.RefCompressors.CoordinatesChartValues.Count > 3)
            {
                for (int i = 1; i < ViewModel.RefCompressors.CoordinatesChartValues.Count - 1; i++)
                {
                    if (Math.Abs(x - ViewModel.RefCompressors.CoordinatesChartValues[i].X) < 20 && Math.Abs(y - ViewModel.RefCompressors.CoordinatesChartValues[i].Y) < 20)
                    {
                        ViewModel.RefCompressors.CoordinatesChartValues.RemoveAt(i);
                        ComputeInterloatedCurve();
                        return;
                    }
                }
            }
        }
        #endregion Remove Point
        #region Mouse Change Soft Curver
        /// <summary>
        /// Drags the selected control point of the current band within the X and Y limits while
        /// keeping its neighbours in order. X moves only for inner points: moving right pushes
        /// later inner points with smaller X up to the new X, moving left pulls earlier ones.
        /// Raising Y lifts this and every later point below it, capped at -93 for point 0 and at X
        /// + 23 for the others; lowering Y drops this and every earlier point above it. The curve
        /// is then rebuilt.
        /// </summary>
        private void ChartRMS_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (_pressedCompSoftDrag)
                {
                    //update graph
                    CartesianChart chart = (CartesianChart)sender;
                    Point current = e.GetPosition(chart);
                    Point c = chart.ConvertToChartValues(current);
                    // Coordinates are truncated toward zero before every comparison, so -40.7
                    // counts as -40; pointer positions outside -135 to 21 on either axis are
                    // ignored.
                    if ((int)(c.Y) <= _fy && (int)(c.Y) >= _y && (int)(c.X) >= _x && (int)(c.X) <= _fx)
                    {
                        if ((int)(c.X) > ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag].X && _indxSoftDrag != 0 && _indxSoftDrag != ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count - 1)
                        {
                            ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag];
                            cord.X = (int)c.X;
                            ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag] = cord;
                            // The loop stops before the last index and the check excludes both
                            // ends again, so endpoints keep their X.
                            for (int i = _indxSoftDrag; i < (ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count - 1); i++)
                            {
                                if ((int)(c.X) > ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].X && i != 0 && i != ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count - 1)
                                {
                                    cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                    cord.X = (int)c.X;
                                    ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                }
                            }
                        }
                        if ((int)(c.X) < ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag].X && _indxSoftDrag != 0 && _indxSoftDrag != ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count - 1)
                        {
                            ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag];
                            cord.X = (int)c.X;
                            ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag] = cord;
                            // Scanning starts at index 1, so point 0 keeps its X.
                            for (int i = 1; i < _indxSoftDrag; i++)
                            {
                                if ((int)(c.X) < ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].X && i != 0 && i != ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count - 1)
                                {
                                    cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                    cord.X = (int)c.X;
                                    ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                }
                            }
                        }
                        if ((int)(c.Y) > ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag].Y)
                        {
                            // This loop runs to the last point, so endpoints do take part in Y
                            // changes.
                            for (int i = _indxSoftDrag; i < (ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count); i++)
                            {
                                if ((int)(c.Y) > ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].Y)
                                {
                                    // Example: dragging to Y = -10 on a point with X = -40 stores
                                    // -17, the X + 23 cap; on point 0 any Y above -93 stores -93.
                                    if ((i == 0) && (int)(c.Y) > -93)
                                    {
                                        ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                        cord.Y = -93;
                                        ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                    }
                                    else if ((int)(c.Y) > (ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].X + 23))
                                    {
                                        ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                        cord.Y = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].X + 23;
                                        ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                    }
                                    else
                                    {
                                        ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                        cord.Y = (int)(c.Y);
                                        ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                    }

                                }
                            }
                        }
                        // Lowering sets the dragged point directly and then every earlier point
                        // still above the new Y, so no earlier point stays above it.
                        if ((int)(c.Y) < ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag].Y)
                        {
                            ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[_indxSoftDrag].Y = ((int)(c.Y));
                            for (int i = 0; i < _indxSoftDrag; i++)
                            {
                                if ((int)(c.Y) < ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].Y)
                                {
                                    ObservablePoint cord = ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i];
                                    cord.Y = ((int)(c.Y));
                                    ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i] = cord;
                                }
                            }
                        }
                        ComputeInterloatedCurve();
                    }
                }
            }
        }

        /// <summary>
        /// Starts a compressor drag when the clicked chart point equals a control point of the
        /// current band in both X and Y.
        /// </summary>
        private void ChartRMS_DataClick(object sender, ChartPoint chartPoint)
        {
            ObservablePoint cord = new ObservablePoint(chartPoint.X, chartPoint.Y);
            for (int i = 0; i < ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues.Count; i++)
            {
                // Exact equality is used, so only a click on a plotted control point starts a
                // drag.
                if (cord.Y == ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].Y && cord.X == ViewModel.Compressors[ViewModel.RefCompressors.BandNumber].CoordinatesChartValues[i].X)
                {

                    _pressedCompSoftDrag = true;
                    _indxSoftDrag = i;
                    return;
                }
            }
            
        }

        /// <summary>
        /// Ends the compressor drag when the button is released over this chart.
        /// </summary>
        private void ChartRMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _pressedCompSoftDrag = false;
            _indxSoftDrag = -1;
        }
        #endregion Mouse change soft curver

        #region close
        /// <summary>
        /// Goes through CloseWindow so level indicators are switched off before closing.
        /// </summary>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            CloseWindow();
        }
        #endregion

        #region Move Window

        /// <summary>
        /// DragMove moves the window with the mouse; it needs the left button held, which is the
        /// case inside this handler.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }
        #endregion

        #region Combo Box Request
        /// <summary>
        /// Switches the edited compressor to the chosen band and recomputes its curve. The
        /// _zz_selectedIndex guard skips a selection equal to the one recorded on focus; after
        /// LostFocus sets it to -1, any non-negative index passes.
        /// </summary>
        private void cmboMixerName_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var cmbo = sender as System.Windows.Controls.ComboBox;
            int index = cmbo.SelectedIndex;
            if (index != _zz_selectedIndex)
            {
                // The band's compressor becomes RefCompressors, which the context menu, the edit
                // dialog and ComputeInterloatedCurve all read.
                ViewModel.RefCompressors = ViewModel.Compressors[index];
                ViewModel.BandNumber = index;
                _zz_selectedIndex = index;          
                ComputeInterloatedCurve();
            }
        }
        private void cmboMixerName_GotFocus(object sender, RoutedEventArgs e)
        {
            // Records the index at focus time so SelectionChanged can tell a real change from a
            // repeat.
            _zz_selectedIndex = (sender as System.Windows.Controls.ComboBox).SelectedIndex;
        }

        private void cmboMixerName_LostFocus(object sender, RoutedEventArgs e)
        {
            _zz_selectedIndex = -1;
        }

        #endregion Combo Box Request
        #region Level Detector Channel
        /// <summary>
        /// Switches the level detector whose indicators are shown, turning off the previous one
        /// first; index -1, an empty selection, is ignored.
        /// </summary>
        private void cmbChannelSelect_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            //get current selection
            var cmbo = sender as ComboBox;
            int index = cmbo.SelectedIndex;

            if (index != _zz_selectedLdIndex && index != -1)
            {
                ViewModel.ReflevelDetector.LevelIndicatorsEnabled = false;
                ViewModel.ReflevelDetector = ViewModel.LevelDetectors[index];
                ViewModel.LevelDetectorChannelNumberSel = index;
                //toggle to new level detector
                _zz_selectedLdIndex = index;
            }
        }
        private void cmbChannelSelect_GotFocus(object sender, RoutedEventArgs e)
        {
            // Same focus-time record as for the compressor combo box.
            _zz_selectedLdIndex = (sender as ComboBox).SelectedIndex;
        }

        private void cmbChannelSelect_LostFocus(object sender, RoutedEventArgs e)
        {
            _zz_selectedLdIndex = -1;
        }
        #endregion

        /// <summary>
        /// Minimises the window without closing it, so the subscriptions stay in place.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        #region Dispose
        /// <summary>
        /// Detaches the handlers added in the constructor; _disposed makes any second call, such as
        /// one from Closed after an explicit Dispose, do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    ViewModel.CrossOverFilts.PropertyChanged -= CrossOverFilts_PropertyChanged;
                    ViewModel.Compressors[0].PropertyChanged -= Compressors_PropertyChanged;
                    ViewModel.Compressors[1].PropertyChanged -= Compressors_PropertyChanged;
                    ViewModel.Compressors[2].PropertyChanged -= Compressors_PropertyChanged;
                    ViewModel.Compressors[3].PropertyChanged -= Compressors_PropertyChanged;
                    // RefCompressors is detached as it stands at dispose time.
                    ViewModel.RefCompressors.PropertyChanged -= Compressors_PropertyChanged;
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Called by the Closed handler set in the constructor; GC.SuppressFinalize tells the
        /// runtime not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
