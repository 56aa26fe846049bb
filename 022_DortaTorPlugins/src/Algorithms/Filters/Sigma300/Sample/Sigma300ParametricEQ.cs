/*
 * Builds a multi-filter, multi-channel parametric equalizer block for Sigma300 processing. It
 * reads its filter and channel counts from plugin properties, multiplies per-filter coefficient
 * parameters into each output pin's transfer function, and emits preprocessor-style code text
 * whose layout depends on those two counts. It also reports loop subroutines and their call and
 * instruction counts for recursive code generation. The property-change handlers create and remove
 * the five per-filter module parameters that CalculateTF later reads by exact name, so parameters
 * must exist before a transfer function is calculated. Shared state lives in _pluginProperties,
 * _moduleParameters, _pinDefinitions, _numFilters and _numChannels.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using Sigma300Core.Algorithms;
using DortaTor.TypeDefinitions.Parameters;
using System.Collections;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample{
    /// <summary>
    /// Implements both the plain and the recursive Sigma300 interfaces: code text comes from the
    /// explicit Code property, and the recursive figures come from Subroutines and the Get methods,
    /// which all look up a subroutine by its index in that list.
    /// </summary>
    public sealed class Sigma300ParametricEQ : ParametricEQ, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Properties

        /// <summary>
        /// Gets the ProcessingType value of the filter block instance
        /// </summary>
        /// <value>The type of the processing.</value>
        public override TypeDefinitions.Plugins.EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }

        /// <summary>
        /// Gets the ComputeReference value of the filter block instance
        /// </summary>
        /// <value>The ComputerReference.</value>
        public override string ComputeReference { get { return "Par_Eq_2241"; } }

        /// <summary>
        /// Gets the repetition count property defined for the Dual Parametric Equalizer motherblock
        /// </summary>
        public override int RepCount {
            get
            {
                // The lookup is an exact, case-sensitive match on "Number Of Filters", so a
                // property spelled with a lowercase "of" is not found and the count falls back to
                // 0; a Value of "3" gives 3.
                if (_pluginProperties.Any(t => t.Name == "Number Of Filters"))
                {
                    // FirstOrDefault cannot come back null here because Any has just matched the
                    // same name; a non-numeric Value makes Convert.ToInt32 throw a
                    // FormatException.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number Of Filters").Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    // Zero filters makes every loop over RepCount in this class run no times.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Gets the secondary repetition count property defined for the Dual Parametric Equalizer motherblock
        /// </summary>
        public override int RepCount2
        {
            get
            {
                // The channel count is matched as "Number of Channels" with a lowercase "of",
                // unlike the filter count above; the exact, case-sensitive comparison makes the
                // difference matter.
                if (_pluginProperties.Any(t => t.Name == "Number of Channels"))
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of Channels").Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    // A missing channel property yields 0, which Code treats as an even channel
                    // count when it picks a code layout.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Calculates the transfer function of the algorithm
        /// </summary>
        protected override void CalculateTF()
        {
            // The event is keyed by this block's Uid, and each output pin whose transfer function
            // is updated below is appended to it before it is raised once at the end.
            TransferFunctionEventArgs e = new TransferFunctionEventArgs(this.Uid);

            //Define tf to be filled, and the tfinput that will be used to calculate under z
            TypeDefinitions.Data.ComplexArray transFunc = null;
            // These three helper arrays are built only once, from the first target pin that has a
            // transfer function, and every later pin reuses them.
            TypeDefinitions.Data.ComplexArray dataTFz = null;
            // Built with -2 where dataTFz uses -1; both are passed to Polinomial together for
            // every filter.
            TypeDefinitions.Data.ComplexArray dataTFzpow2 = null;
            // Built from transFunc alone, and its Polinomial method is what produces each filter's
            // factor in the loop below.
            TypeDefinitions.Data.ComplexArray two = null;

            //Set other params that are used in the calculation
            double denom = 0;

            // These hold one filter's coefficients at a time and are overwritten on every pass of
            // the filter loop.
            double inum1 = 0;
            double inum2 = 0;
            double chunk = 0;

            // Receives the omega2 value with its sign flipped, as does chunk.
            double freq2 = 0;

            //Start calculating the transfer func
            for (int i = 0; i < _pinDefinitions.Count(); i++)
            {
                // Only target (input) pins start a calculation, and the result is written to the
                // pin directly after, so each input pin must be followed immediately by its output
                // pin in _pinDefinitions.
                if (_pinDefinitions[i].IsTarget)
                {
                    //copy data from source to end
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // The running product starts from this input pin's own transfer function.
                        transFunc = _pinDefinitions[i].TransferFunction; ;
                    }

                    // A target pin without a transfer function is skipped, and its output pin
                    // keeps whatever it held before.
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // The helpers are null only on the first usable pin, so this branch builds
                        // them from that pin's transfer function just once.
                        if (dataTFz == null || dataTFzpow2 == null || two == null)
                        {
                            dataTFz = new TypeDefinitions.Data.ComplexArray(transFunc, -1d);
                            dataTFzpow2 = new TypeDefinitions.Data.ComplexArray(transFunc, -2d);
                            two = new TypeDefinitions.Data.ComplexArray(transFunc);
                        }

                        // RepCount is re-read on every pass, so the loop runs as many times as the
                        // "Number Of Filters" property currently says.
                        for (int y = 0; y < this.RepCount; y++)
                        {
                            // When no module parameter for filter y exists, the method returns at
                            // once: no later output pin is updated and the transfer function event
                            // is not raised.
                            if (!_moduleParameters.Any(t => t.Name.Contains("Filter " + y.ToString())))
                            {
                                return;
                            }

                            // Single throws unless exactly one parameter carries the name, which
                            // is why the property handlers create each name only when it is
                            // absent.
                            denom = (_moduleParameters.Single(t => t.Name == "Filter " + y.ToString() + " ._data_.Denominator (a2)") as NumericParameter).Value;
                            // Same exact-name lookup as above, here for the b2 parameter of filter
                            // y.
                            inum2 = (_moduleParameters.Single(t => t.Name == "Filter " + y.ToString() + " ._data_.Inumerator (b2)") as NumericParameter).Value;
                            // Same exact-name lookup, here for the b1 parameter of filter y.
                            inum1 = (_moduleParameters.Single(t => t.Name == "Filter " + y.ToString() + " ._data_.Inumerator (b1)") as NumericParameter).Value;
                            // a1 is negated before use, so a stored value of 0.5 is passed to
                            // Polinomial as -0.5.
                            chunk = -1 * (_moduleParameters.Single(t => t.Name == "Filter " + y.ToString() + " ._data_.Chunk (a1)") as NumericParameter).Value;
                            // omega2 is negated the same way as a1.
                            freq2 = -1 * (_moduleParameters.Single(t => t.Name == "Filter " + y.ToString() + " ._data_.Frequency2 (omega2)") as NumericParameter).Value;

                            // The filters are cascaded by multiplication: with three filters the
                            // output is the input transfer function times the three Polinomial
                            // results for filters 0, 1 and 2, in that order.
                            transFunc *= two.Polinomial(freq2, chunk, inum1, inum2, denom, dataTFz, dataTFzpow2);
                        }

                        // Writes the cascaded result onto the output pin that follows this input
                        // pin.
                        _pinDefinitions[i + 1].TransferFunction = transFunc;

                        // Only output pins that were actually updated are reported in the event.
                        e.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }

            // Raised once after every pin, even when no pin had a transfer function and e.Pins is
            // empty.
            this.NotifyTransferFunctionEvent(e);
        }

        /// <summary>
        /// Gets the qualified name of the filter block
        /// </summary>
        /// <value>The name.</value>
        public override String Name
        {
            get
            {
                return "Sigma300ParametricEQ";
            }
        }
        /// <summary>
        ///  Gets the Version Number
        /// </summary>
        public override Version VersionNumber
        {
            // A new Version instance is created on each read.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the code depending on the values of repcount
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // The layout is picked from the two counts in a fixed order, so the first matching
            // test wins: one channel, then two channels regardless of filter count, then the
            // single-filter cases, then the general case.
            get
            {
                // Both counts are read once here so all the tests below see the same values.
                int FilterCount = RepCount;
                int ChannelCount = RepCount2;

                // A single channel is handled apart from every other layout, for any filter count.
                if (ChannelCount == 1)
                {
                    return BiquadCodeEqualizerSingleChannel();
                }
                else if (ChannelCount == 2)
                {
                    // Every two-channel block takes this path, whatever its filter count.
                    return BiquadCodeEqualizerSingleFilter();
                }
                // Odd channel counts of 3 or more reach this test; with exactly one filter they
                // get the odd layout, with more filters they fall through to the general layout.
                if (ChannelCount % 2 != 0 && FilterCount == 1)
                {
                    return BiquadCodeEqualizerMultiFilterOdd();
                }
                // Integer division picks counts whose half is even: 4 channels gives 2 and 8 gives
                // 4, so both take the even layout, while 6 gives 3 and falls through; 0 channels
                // with one filter also lands here.
                if ((ChannelCount / 2) % 2 == 0 && FilterCount == 1)
                {
                    return BiquadCodeEqualizerMultiFilterEven();
                }

                // Every remaining case, including any count of 3 or more channels with more than
                // one filter, uses the general layout.
                return BiquadCodeEqualizerMultiFilter();
            }
        }

        /// <summary>
        /// Gets a bool on wheter to include debug symbols
        /// </summary>
        public bool DebugVisible { get { return true; } }

        /// <summary>
        /// Retrieves the code for an equalizer block with a single channel
        /// </summary>
        /// <returns>The code for the algorithm</returns>
        private string BiquadCodeEqualizerSingleChannel()
        {
            // Set only when there are more than four biquads, and then controls whether a loop
            // counter is defined around the loop macros.
            bool Ch1ChannleCount = false;
            // One biquad is emitted per filter, so the filter count drives everything below.
            int amountofBiquads = RepCount;
            if (amountofBiquads > 4)
            {
                Ch1ChannleCount = true;
            }

            //The initialization of the code that is needed.
            ArrayList codeArrayList = new ArrayList
            {
                string.Format("// " + base.Uid)
            };

            // Pin 0 is taken as the input and pin 1 as the output, so this layout needs the pin
            // list ordered that way.
            string inputName = base.Uid + _pinDefinitions[0].Name;
            codeArrayList.Add("#define GAIN_XH");
            codeArrayList.Add("#define " + base.Uid + "_GAIN_XH");
            codeArrayList.Add("#define " + base.Uid + "_IN_BUFFER_XH");
            codeArrayList.Add("#define " + inputName + " DATA_BUFFER_XH");
            string outputName = base.Uid + _pinDefinitions[1].Name;
            codeArrayList.Add("#undef OUT_" + outputName + "_XH");
            codeArrayList.Add(string.Format("#define GAIN_BUFFER_ADDR01 MEM_{0}pthal", base.Uid));
            codeArrayList.Add("#define M03 MEM_SLEWH_MASK_MAX");
            // The pointer is sized at four per biquad, so three filters produce "N12".
            codeArrayList.Add(string.Format("#define ADSP_BIQUAD_IX_INPTR_0 N{0}", 4 * amountofBiquads));
            codeArrayList.Add("#include \"adau1788_init.a43\"");
            codeArrayList.Add("#undef M03");

            // Each filter gets five coefficient defines, numbered 0 to 4, in filter order.
            for (int i = 0; i < amountofBiquads; i++)
            {
                codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_0", i));
                codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_1", i));
                codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_2", i));
                codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_3", i));
                codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_4", i));
            }

            codeArrayList.Add("");
            codeArrayList.Add("#define SIGMASTUDIOTYPE 0");
            codeArrayList.Add("#define MEM_" + base.Uid + "_GAIN_XH");
            codeArrayList.Add("#define CH4_POST_gain_flg 0");
            codeArrayList.Add("#define DEFAULTMAX 16777215");
            codeArrayList.Add("#define DEFAULTMIN -16777216");
            codeArrayList.Add("#include \"EqualizerGainCalculationLines.gpp\"");
            codeArrayList.Add("#include \"EqualizerGainCalculationMacros.gpp\"");

            // The loop macros are included only with three or more biquads; one or two biquads are
            // emitted without them.
            if (amountofBiquads > 2)
            {
                if (Ch1ChannleCount)
                {
                    // The counter is (n - 1) / 2 in integer division, so 5 biquads give 2, 6 give
                    // 2 and 7 give 3.
                    codeArrayList.Add(string.Format("#define EQ_CNT_1 {0}", (amountofBiquads - 1) / 2));
                }
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_01");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_01");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_01");
                codeArrayList.Add("#include \"EqualizerBiquadLoopMacros.gpp\"");
                if (Ch1ChannleCount)
                {
                    // The counter is undefined again right after the include so it does not carry
                    // into later code.
                    codeArrayList.Add("#undef EQ_CNT_1");
                }
            }

            // Biquad count parity decides the last-stage defines and the output buffer: even
            // counts map the output to OUT_EVEN, odd counts to OUT_0.
            if (amountofBiquads % 2 == 0)
            {
                codeArrayList.Add("#define LAST_biquad_YES");
                codeArrayList.Add("#undef LAST_biquad_NO");
                codeArrayList.Add("#define LAST_gain_YES");
                codeArrayList.Add("#define OUT_" + outputName + " OUT_EVEN");
            }
            else
            {
                codeArrayList.Add("#define LAST_biquad_NO");
                codeArrayList.Add("#define OUT_" + outputName + " OUT_0");
            }

            codeArrayList.Add("");

            // The collected lines are turned into one string by the base class helper.
            return BaseAlgorithm.ArrayListToString(codeArrayList);
        }

        /// <summary>
        /// Retrieves the code for an equalizer block with two channels
        /// </summary>
        /// <returns>The code for the algorithm</returns>
        private string BiquadCodeEqualizerSingleFilter()
        {
            // Two-channel layout: each target pin gets its own buffer defines, and the channels
            // are then processed as one pair.
            ArrayList codeArrayList = new ArrayList
            {
                //Instruction label
                string.Format("// " + base.Uid)
            };

            List <string> ChannelList = new List<string>();
            List<string> outChannelList = new List<string>();

            // Inputs are numbered by how many target pins have been seen so far, so their indices
            // stay 0, 1, ... whatever their position among the pins; outputs are collected in pin
            // order.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string beginningTF = base.Uid + _pinDefinitions[i].Name;
                    codeArrayList.Add("#define GAIN_XH");
                    codeArrayList.Add(string.Format("#define IN_{0}_{1}H DATA_BUFFER_XH", base.Uid, ChannelList.Count));
                    codeArrayList.Add(string.Format("#define OUT_{0}_{1}H DATA_BUFFER_XH", base.Uid, ChannelList.Count));
                    codeArrayList.Add("#define " + beginningTF + " DATA_BUFFER_XH");
                    // Stores the bare macro name, for example "IN_<Uid>_0H"; "_XH" is appended
                    // when the name is used later.
                    ChannelList.Add(string.Format("IN_{0}_{1}H", base.Uid, ChannelList.Count));
                }
                else
                {
                    string endingTF = base.Uid + _pinDefinitions[i].Name;
                    outChannelList.Add(endingTF);
                    // Each output pin's name is undefined here and defined again at the end of the
                    // pair loop.
                    codeArrayList.Add("#undef OUT_" + endingTF + "_XH");
                }
            }

            codeArrayList.Add(string.Format("#define GAIN_BUFFER_ADDR01 MEM_{0}pthal", base.Uid));
            // Holds one index-pointer name per input channel, in the same order as ChannelList, so
            // both lists can be read with one index.
            List <string> channelPointers = new List<string>();        

            int FilterCount = RepCount;
            //For each channel being presented
            for (int i = 0; i < ChannelList.Count; i++)
            {
                //Here we should specify the input buffers for the input pointers
                string idxPointer = string.Format("ADSP_BIQUAD_IX_INPTR_{0}", i);
                // Pointer names are numbered by channel index: channel 0 uses
                // ADSP_BIQUAD_IX_INPTR_0.
                channelPointers.Add(idxPointer);

                // Even-indexed channels define M03 and odd-indexed ones define M08, alternating
                // along the channel list.
                if (i % 2 == 0)
                {
                    codeArrayList.Add("#define M03 MEM_SLEWH_MASK_MAX");
                }
                else
                {
                    codeArrayList.Add("#define M08 MEM_ALARM_VEC");
                }
                // Each channel pointer is sized at four per filter, the same as in the
                // single-channel layout.
                codeArrayList.Add(string.Format("#define {0} N{1}", idxPointer, 4 * FilterCount));
                // The format string has no placeholder, so i does not appear and the same include
                // line is added once per channel.
                codeArrayList.Add(string.Format("#include \"equalizer_eap.h\"", i));
            }

            codeArrayList.Add("#undef M03");

            // Coefficients of even-indexed filters come first; with three filters this emits
            // filter 0 and 2 here and filter 1 after the "// Calculations" marker.
            for (int i = 0; i < FilterCount; i++)
            {
                if (i % 2 == 0)
                {
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_0", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_1", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_2", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_3", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_4", i));
                }
            }
            codeArrayList.Add("");

            // The odd-indexed coefficients and their marker appear only when there is more than
            // one filter, because with one filter there is no odd index.
            if (FilterCount > 1)
            {
                codeArrayList.Add("// Calculations");
                for (int i = 0; i < FilterCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_0", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_1", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_2", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_3", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_4", i));
                    }
                }
                codeArrayList.Add("");
            }

            bool useLoopCounter = false;
            // A loop counter is used only for more than four filters, matching the single-channel
            // layout's threshold.
            if (FilterCount > 4)
            {
                useLoopCounter = true;
            }

            // The loop steps by two and reads i + 1, so the channel count must be even; with the
            // two channels this layout is chosen for, it runs exactly once.
            for (int i = 0; i < channelPointers.Count; i += 2)
            {
                // The pair's two pointers become EQ_CALC_IX0 and EQ_CALC_IX1 with the "_XH"
                // suffix.
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[i] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[i + 1] + "_XH");
                codeArrayList.Add("#define CH4_POST_gain_flg 0");
                // With more than one filter, LAST_gain_NO is undefined for the pair.
                if (FilterCount > 1)
                {
                    codeArrayList.Add("#undef LAST_gain_NO");
                }
                codeArrayList.Add("#define IN_0 " + ChannelList[i] + "_XH");
                codeArrayList.Add("#define IN_1 " + ChannelList[i + 1] + "_XH");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_INSTR_01");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_INSTR_02");
                // More than one filter selects the four-register delay variant, a single filter
                // the two-register one.
                if (FilterCount > 1)
                {
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_4REG_DELAY_LIN_INSTR_01");
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_4REG_DELAY_LIN_INSTR_02");
                }
                else
                {
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_2REG_DELAY_LIN_INSTR_01");
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_2REG_DELAY_LIN_INSTR_02");
                }

                // Three or more filters switch in the no-data loop variants and step two
                // calculation indices by 4.
                if (FilterCount > 2)
                {
                    if (useLoopCounter)
                    {
                        // As in the single-channel layout, the counter is (FilterCount - 1) / 2,
                        // so 5 filters give 2.
                        codeArrayList.Add(string.Format("#define EQ_CNT_1 {0}", (FilterCount - 1) / 2));
                    }
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_NO_DATA_LIN_INSTR_01");
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_NO_DATA_LIN_INSTR_01");
                    codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_01");
                    codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_01");
                    codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_01");
                    codeArrayList.Add("#define EQ_CALC_IX4x=EQ_CALC_IX4x+4");
                    codeArrayList.Add("#define EQ_CALC_IX6x=EQ_CALC_IX6x+4");
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_4REG_DELAY_LIN_INSTR_02");
                    if (useLoopCounter)
                    {
                        codeArrayList.Add("#undef EQ_CNT_1");
                    }
                }

                // Filter count parity picks the counter source and the output buffers: even counts
                // use _CH4eq_cnt_1 with OUT_0 and OUT_1, odd counts use _CH6eq_cnt_1 with OUT_2
                // and OUT_3.
                if (FilterCount % 2 == 0)
                {
                    codeArrayList.Add("#define EQ_CNT_2 _CH4eq_cnt_1");
                    codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_NO_DATA_LIN_INSTR_01");
                    codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_01");
                    codeArrayList.Add("#define EQ_CNT_1 _CH4eq_cnt_1");
                    codeArrayList.Add("#undef EQ_CNT_2");
                    // Outputs are looked up by the input's channel index, so output pins must
                    // appear in the same order as their inputs.
                    codeArrayList.Add("#define DATA_OUT_" + outChannelList[i] + " OUT_0");
                    codeArrayList.Add("#define DATA_OUT_" + outChannelList[i + 1] + " OUT_1");
                }
                else
                {
                    codeArrayList.Add("#define EQ_CNT_2 _CH6eq_cnt_1");
                    codeArrayList.Add("#define DATA_OUT_" + outChannelList[i] + " OUT_2");
                    codeArrayList.Add("#define DATA_OUT_" + outChannelList[i + 1] + " OUT_3");
                }
            }

            codeArrayList.Add("");

            // The pair defines are joined into one string by the base class helper.
            return BaseAlgorithm.ArrayListToString(codeArrayList);
        }

        /// <summary>
        /// Code for the odd parametric equalizer function
        /// </summary>
        /// <returns>The code fot the algorithm</returns>
        private string BiquadCodeEqualizerMultiFilterOdd()
        {
            // Odd-channel, single-filter layout: after the pin defines it walks the channels so
            // that each step pairs one pointer with the next one.
            ArrayList codeArrayList = new ArrayList
            {
                //Instruction label
                string.Format("// New " + base.Uid)
            };

            //Create lists with the input and output pins of the biquad
            List<string> InputPinsList = new List<string>();
            List<string> OutputPinsList = new List<string>();
            // Filter count is used only to size the channel pointers in this layout.
            int FilterCount = RepCount;

            //Fill these pins up with the right information
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Same pin split as the two-channel layout: target pins become numbered input
                // buffers, other pins become output names.
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    codeArrayList.Add("#define GAIN_XH");
                    codeArrayList.Add(string.Format("#define IN_{0}_{1}H DATA_BUFFER_XH", base.Uid, InputPinsList.Count));
                    codeArrayList.Add(string.Format("#define OUT_{0}_{1}H DATA_BUFFER_XH", base.Uid, InputPinsList.Count));
                    codeArrayList.Add("#define " + name + " DATA_BUFFER_XH");
                    InputPinsList.Add(string.Format("IN_{0}_{1}H", base.Uid, InputPinsList.Count));
                }
                else
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    OutputPinsList.Add(name);
                    codeArrayList.Add("#undef OUT_" + name + "_XH");
                }
            }

            //Make the gainbuffers with:
            codeArrayList.Add(string.Format("#define GAIN_BUFFER_ADDR01 MEM_{0}pthal", base.Uid));
            // Fixed register, sample-rate and format defines follow; they do not depend on the
            // counts.
            codeArrayList.Add("#undef M03");
            codeArrayList.Add("#define ADI_REG_ADR13");
            codeArrayList.Add("#define ADAU1701_START_ADR ADI_REG_ADR13");
            codeArrayList.Add("#define ADI_REG_ADR00 ");
            codeArrayList.Add("#define SAMPLE_RATE 48000");
            codeArrayList.Add("#undef M08");
            codeArrayList.Add("");
            codeArrayList.Add("#define CH4_POST_gain_flg 0");

            // One pointer name per input, in input order.
            List<string> channelPointers = new List<string>();
            //For each channel being presented
            for (int i = 0; i < InputPinsList.Count; i++)
            {
                //Here we should specify the input buffers for the input pointers
                string idxPointer = string.Format("ADSP_BIQUAD_IX_INPTR_{0}", i);
                channelPointers.Add(idxPointer);

                if (i % 2 == 0)
                {
                    codeArrayList.Add("#define M03 MEM_SLEWH_MASK_MAX");
                }
                else
                {
                    codeArrayList.Add("#define M08 MEM_ALARM_VEC");
                }
                // Each pointer is sized at four per filter, so a single filter gives "N4".
                codeArrayList.Add(string.Format("#define {0} N{1}", idxPointer, 4 * FilterCount));
                codeArrayList.Add(string.Format("#include \"equalizer_eap.h\"", i));
            }

            // Channel 0 is set up once before the loop, and each loop pass then adds the next two
            // channels.
            int index = 0;
            codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[index] + "_XH");
            codeArrayList.Add("#define IN_0 " + InputPinsList[0] + "_XH");
            codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_02");
            codeArrayList.Add("#define _CH6eq_cnt_1 EQ_CNT_1");

            // The bound comes from RepCount2, not from the input list, so the channel property and
            // the number of target pins must agree; with 3 channels the loop runs once for index
            // 0, and with 5 it runs for 0 and 2.
            for (; index < RepCount2 - 1; index += 2)
            {
                // The first channel of the pass is paired with the one already loaded as IN_0.
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[index + 1] + "_XH");
                codeArrayList.Add("#define IN_1 " + InputPinsList[index + 1] + "_XH");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#define EQ_CALC_IX2=EQ_CALC_IX2+4");
                // The pass finishes the channel at index into OUT_0.
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[index] + " OUT_0");
                // The channel two positions on is loaded as the next IN_0, so it is carried into
                // the next pass or the final lines.
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[index + 2] + "_XH");
                codeArrayList.Add("#define IN_0 " + InputPinsList[index + 2] + "_XH");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH3_3CAP_LIN_INSTR_01");
                codeArrayList.Add("#undef EQ_BIQUAD_CALC_CH3_3CAP_LIN_INSTR_01");
                // The middle channel of the pass is written to OUT_1.
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[index + 1] + " OUT_1");
            }

            codeArrayList.Add("#define SIGMA_STUDIO_FORMAT_4_24");
            codeArrayList.Add("#define SIGMA_STUDIO_INTERNAL_FORMAT_4_24");
            codeArrayList.Add("#define LAST_biquad_NO");
            // After the loop, index equals RepCount2 - 1 for odd counts, so with 3 channels this
            // writes output 2 to OUT_0, the last channel left over from the pairing.
            codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[index] + " OUT_0");
            codeArrayList.Add("");

            return BaseAlgorithm.ArrayListToString(codeArrayList);
        }

        /// <summary>
        /// Code for the even parametric equalizer function
        /// </summary>
        /// <returns>The code fot the algorithm</returns>
        private string BiquadCodeEqualizerMultiFilterEven()
        {
            // Even layout for a single filter: after the pin defines, channels are handled four at
            // a time, and a remaining pair is handled afterwards.
            ArrayList codeArrayList = new ArrayList
            {
                //Instruction label
                string.Format("// New " + base.Uid)
            };
            //Create lists with the input and output pins of the biquad
            List<string> InputPinsList = new List<string>();
            List<string> OutputPinsList = new List<string>();
            // As in the other layouts, the filter count only sizes the channel pointers.
            int FilterCount = RepCount;

            //Fill these pins up with the right information
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    codeArrayList.Add("#define GAIN_XH");
                    codeArrayList.Add(string.Format("#define IN_{0}_{1}H DATA_BUFFER_XH", base.Uid, InputPinsList.Count));
                    codeArrayList.Add(string.Format("#define OUT_{0}_{1}H DATA_BUFFER_XH", base.Uid, InputPinsList.Count));
                    codeArrayList.Add("#define " + name + " DATA_BUFFER_XH");
                    InputPinsList.Add(string.Format("IN_{0}_{1}H", base.Uid, InputPinsList.Count));
                }
                else
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    OutputPinsList.Add(name);
                    codeArrayList.Add("#undef OUT_" + name + "_XH");
                }
            }

            //Make the gainbuffers with:
            codeArrayList.Add(string.Format("#define GAIN_BUFFER_ADDR01 MEM_{0}pthal", base.Uid));
            codeArrayList.Add("#undef M03");
            codeArrayList.Add("#define ADI_REG_ADR13");
            codeArrayList.Add("#define ADAU1701_START_ADR ADI_REG_ADR13");
            codeArrayList.Add("#define ADI_REG_ADR00 ");
            codeArrayList.Add("#define SAMPLE_RATE 48000");
            codeArrayList.Add("#undef M08");
            codeArrayList.Add("");
            codeArrayList.Add("#define CH4_POST_gain_flg 0");

            // One pointer name per input, kept in the same order as InputPinsList.
            List <string> channelPointers = new List<string>();
            //For each channel being presented
            for(int i = 0; i < InputPinsList.Count; i++) {
                //Here we should specify the input buffers for the input pointers
                string idxPointer = string.Format("ADSP_BIQUAD_IX_INPTR_{0}", i);
                channelPointers.Add(idxPointer);

                if (i % 2 == 0)
                {
                    codeArrayList.Add("#define M03 MEM_SLEWH_MASK_MAX");
                }
                else
                {
                    codeArrayList.Add("#define M08 MEM_ALARM_VEC");
                }
                codeArrayList.Add(string.Format("#define {0} N{1}", idxPointer, 4 * FilterCount));
                codeArrayList.Add(string.Format("#include \"equalizer_eap.h\"", i));
            }

            // IN_A and IN_B start as inputs 0 and 1, so this layout needs at least two input pins.
            codeArrayList.Add("#define IN_A " + InputPinsList[0] + "_XH");
            codeArrayList.Add("#define IN_B " + InputPinsList[1] + "_XH");
            codeArrayList.Add("#define SigmaStudioFormat 4.24");
            codeArrayList.Add("#define SIGMA_STUDIO_INTERNAL_FORMAT 4.24");

            //Four channels are handled per pass
            for (int i = 0; i < channelPointers.Count - 2; i += 4)
            {
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[i] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[i + 1] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX2 " + channelPointers[i + 2] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX3 " + channelPointers[i + 3] + "_XH");
                // IN_A and IN_B move to the third and fourth channel of the group.
                codeArrayList.Add("#define IN_A " + InputPinsList[i + 2] + "_XH");
                codeArrayList.Add("#define IN_B " + InputPinsList[i + 3] + "_XH");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_03");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_03");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_03");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH3_3CAP_LIN_INSTR_03");
                // The first two channels of the group are written to OUT_0 and OUT_1.
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[i] + " OUT_0");
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[i + 1] + " OUT_1");

                // The next group's first two inputs are preloaded only when another group starts
                // at i + 4; with 4 channels nothing is loaded, with 6 inputs 4 and 5 are.
                if (i + 4 < channelPointers.Count)
                {
                    codeArrayList.Add("#define IN_A " + InputPinsList[i + 4] + "_XH");
                    codeArrayList.Add("#define IN_B " + InputPinsList[i + 5] + "_XH");
                }

                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_04");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_04");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH2_3CAP_LIN_INSTR_04");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH3_3CAP_LIN_INSTR_04");
                // The last two channels of the group go to OUT_2 and OUT_3.
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[i + 2] + " OUT_2");
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[i + 3] + " OUT_3");
            }

            // A remainder after groups of four is handled as a final pair using the last two
            // pointers, so six channels finish with channels 4 and 5 here.
            if (channelPointers.Count % 4 != 0)
            {
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[channelPointers.Count - 2] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[channelPointers.Count - 1] + "_XH");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_03");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH1_3CAP_LIN_INSTR_02");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH4_3CAP_LIN_INSTR_05");
                codeArrayList.Add("#define EQ_BIQUAD_CALC_CH6_3CAP_LIN_INSTR_05");
                codeArrayList.Add("#undef EQ_CNT_2");
                // The tail pair writes its outputs to OUT_0 and OUT_1, the buffers a group's first
                // half uses.
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[channelPointers.Count - 2] + " OUT_0");
                codeArrayList.Add("#define DATA_OUT_" + OutputPinsList[channelPointers.Count - 1] + " OUT_1");
            }

            codeArrayList.Add("");

            return BaseAlgorithm.ArrayListToString(codeArrayList);
        }

        /// <summary>
        /// Code for the multi filter parametric equalizer function
        /// </summary>
        /// <returns>The code fot the algorithm</returns>
        private string BiquadCodeEqualizerMultiFilter()
        {
            // General layout: channels are processed in pairs, and an odd count ends with one
            // group of three; filter count parity picks the counters and output buffers.
            ArrayList codeArrayList = new ArrayList {
                string.Format("// " + base.Uid)
            };

            //Create lists with the input and output pins of the biquad
            List<string> InputPinsList = new List<string>();
            List<string> OutputPinsList = new List<string>();

            //Fill these pins up with the right information
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Same pin split as the other layouts, so input and output indices line up only
                // when the outputs follow the inputs' order.
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    codeArrayList.Add("#define GAIN_XH");
                    codeArrayList.Add(string.Format("#define IN_{0}_{1}H DATA_BUFFER_XH",base.Uid,InputPinsList.Count));
                    codeArrayList.Add(string.Format("#define OUT_{0}_{1}H DATA_BUFFER_XH", base.Uid, InputPinsList.Count));
                    codeArrayList.Add("#define " + name + " DATA_BUFFER_XH");
                    InputPinsList.Add(string.Format("IN_{0}_{1}H", base.Uid, InputPinsList.Count));
                }
                else
                {
                    string name = base.Uid + _pinDefinitions[i].Name;
                    OutputPinsList.Add(name);
                    codeArrayList.Add("#undef OUT_" + name + "_XH");
                }
            }

            // Read after the pin loop and used for pointer sizing, coefficient order and loop
            // counters.
            int FilterCount = RepCount;
            codeArrayList.Add(string.Format("#define GAIN_BUFFER_ADDR01 MEM_{0}pthal", base.Uid));

            List<string> channelPointers = new List<string>();
            //For each channel being presented
            for (int i = 0; i < InputPinsList.Count; i++)
            {
                //Here we should specify the input buffers for the input pointers
                string idxPointer = string.Format("ADSP_BIQUAD_IX_INPTR_{0}", i);
                channelPointers.Add(idxPointer);

                // Alternates M03 and M08 along the channel list as in the other layouts.
                if (i % 2 == 0)
                {
                    codeArrayList.Add("#define M03 MEM_SLEWH_MASK_MAX");
                }
                else
                {
                    codeArrayList.Add("#define M08 MEM_ALARM_VEC");
                }
                codeArrayList.Add(string.Format("#define {0} N{1}", idxPointer, 4 * FilterCount));
                codeArrayList.Add(string.Format("#include \"equalizer_eap.h\"", i));
            }

            codeArrayList.Add("#undef M03");

            // Coefficients of even-indexed filters come first, followed by odd-indexed ones under
            // "// Calculations" when there is more than one filter.
            for (int i = 0; i < FilterCount; i++)
            {
                if (i % 2 == 0)
                {
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_0", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_1", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_2", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_3", i));
                    codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_4", i));
                }
            }
            codeArrayList.Add("");

            if (FilterCount > 1)
            {
                codeArrayList.Add("// Calculations");
                for (int i = 0; i < FilterCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_0", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_1", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_2", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_3", i));
                        codeArrayList.Add(string.Format("#define FILTER_{0}_COEFF_4", i));
                    }
                }
                codeArrayList.Add("");
            }

            //An odd number of channels ends with a group of three channels
            bool hasTripleGroup = false;
            // Channels left after the group of three are handled in pairs: 5 channels give 2
            // paired channels plus a group of 0-based channels 2, 3 and 4, and 3 channels give no
            // pairs and one group of 0, 1 and 2.
            int pairedChannels = InputPinsList.Count;
            if (pairedChannels % 2 != 0)
            {
                pairedChannels -= 3;
                hasTripleGroup = true;
            }

            // The counter is FilterCount / 2 - 1 for even counts and FilterCount / 2 for odd ones,
            // so 6 filters give 2, 7 give 3, and 1 or 2 filters give 0.
            if (FilterCount % 2 == 0)
            {
                codeArrayList.Add(string.Format("#define _CH4eq_cnt_1 {0}", FilterCount / 2 - 1));
            }
            else
            {
                codeArrayList.Add(string.Format("#define _CH4eq_cnt_1 {0}", FilterCount / 2));
            }

            // Each pass handles channels i and i + 1, stopping before the group of three when
            // there is one.
            for (int i = 0; i < pairedChannels; i += 2)
            {
                codeArrayList.Add("#define CH4_POST_gain_flg 0");
                // More than one filter undefines LAST_gain_YES; a single filter defines
                // LAST_gain_NO instead.
                if (FilterCount > 1)
                {
                    codeArrayList.Add("#undef LAST_gain_YES");
                }
                else
                {
                    codeArrayList.Add("#define LAST_gain_NO");
                }
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[i] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[i + 1] + "_XH");
                codeArrayList.Add("#define IN_C " + InputPinsList[i] + "_XH");

                // Even filter counts step EQ_CALC_IX4 by 4 and write to OUT_0 and OUT_1; odd
                // counts step it by 2 and write to OUT_2 and OUT_3.
                if (FilterCount % 2 == 0)
                {
                    codeArrayList.Add("#define EQ_CALC_IX4=EQ_CALC_IX4+4");
                    codeArrayList.Add("#define IN_D " + InputPinsList[i + 1] + "_XH");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[i] + " OUT_0");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[i + 1] + " OUT_1");
                }
                else
                {
                    codeArrayList.Add("#define EQ_CALC_IX4=EQ_CALC_IX4+2");
                    codeArrayList.Add("#define IN_D " + InputPinsList[i + 1] + "_XH");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[i] + " OUT_2");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[i + 1] + " OUT_3");
                }
            }

            // The group of three reuses the pair setup but loads three pointers and three inputs,
            // starting at the first channel after the pairs.
            if (hasTripleGroup)
            {
                codeArrayList.Add("#define CH4_POST_gain_flg 0");
                if (FilterCount > 1)
                {
                    codeArrayList.Add("#undef LAST_gain_YES");
                }
                else
                {
                    codeArrayList.Add("#define LAST_gain_NO");
                }
                codeArrayList.Add("#define EQ_CALC_IX0 " + channelPointers[pairedChannels] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX1 " + channelPointers[pairedChannels + 1] + "_XH");
                codeArrayList.Add("#define EQ_CALC_IX2 " + channelPointers[pairedChannels + 2] + "_XH");
                codeArrayList.Add("#define IN_D " + InputPinsList[pairedChannels] + "_XH");
                codeArrayList.Add("#define IN_E " + InputPinsList[pairedChannels + 1] + "_XH");

                // With an even filter count the three outputs go to OUT_0, OUT_1 and OUT_4; with
                // an odd count to OUT_2, OUT_3 and OUT_5.
                if (FilterCount % 2 == 0)
                {
                    codeArrayList.Add("#define EQ_CALC_IX6=EQ_CALC_IX6+4");
                    codeArrayList.Add("#define IN_F " + InputPinsList[pairedChannels + 2] + "_XH");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels] + " OUT_0");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels + 1] + " OUT_1");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels + 2] + " OUT_4");
                }
                else
                {
                    codeArrayList.Add("#define EQ_CALC_IX6=EQ_CALC_IX6+2");
                    codeArrayList.Add("#define IN_F " + InputPinsList[pairedChannels + 2] + "_XH");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels] + " OUT_2");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels + 1] + " OUT_3");
                    codeArrayList.Add("#define OUT_" + OutputPinsList[pairedChannels + 2] + " OUT_5");
                }
            }

            codeArrayList.Add("");

            return BaseAlgorithm.ArrayListToString(codeArrayList);
        }

        /// <summary>
        /// Subroutines used by Dual Parametric Equalizer
        /// </summary>
        /// <value>The subroutines.</value>
        public List<Subroutine> Subroutines
        {
            // The list is rebuilt on every read, so each Get method below that reads Subroutines
            // several times builds it again each time.
            get
            {
                List<Subroutine> tempList = new List<Subroutine>();

                List<string> InputPinsList = new List<string>();
                List<string> OutputPinsList = new List<string>();
                List<string> registerlist = new List<string>();

                //Fill these pins up with the right information
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    // Only how many inputs there are matters below; the names gathered in both
                    // lists are not otherwise used.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string name = base.Uid + _pinDefinitions[i].Name;
                        InputPinsList.Add(name);
                    }
                    else
                    {
                        string name = base.Uid + _pinDefinitions[i].Name;
                        OutputPinsList.Add(name);
                    }
                }

                int FilterCount = RepCount;
                // A single filter needs no loop subroutine, so the list comes back empty.
                if (FilterCount == 1)
                {
                    return tempList;
                }
                // One or two inputs also get no subroutines, so two-channel blocks never report
                // any.
                if (InputPinsList.Count < 3)
                {
                    return tempList;
                }

                ArrayList arr = new ArrayList();
                Subroutine loopSubroutines = null;
                // Even input counts use one stereo subroutine, three inputs use one three-channel
                // subroutine, and other odd counts (5, 7, ...) use both, with the three-channel
                // one first; in each case filter count parity picks the Even or Odd variant.
                if (InputPinsList.Count % 2 == 0)
                {
                    //If there is an even number of filters
                    if (FilterCount % 2 == 0) //FilterCount = This is the variable that gives the amount of filters in the equalizer block.
                    {
                        S300DPStereoFilterEvenSubroutine sub = new S300DPStereoFilterEvenSubroutine();
                        // Each Subroutine is built from the helper's name, its code lines joined
                        // into one string, and its recursive and overhead instruction counts.
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                    }
                    //If there is an odd number of filters
                    else
                    {
                        S300DPStereoFilterOddSubroutine sub = new S300DPStereoFilterOddSubroutine();
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                    }
                    tempList.Add(loopSubroutines);
                }  
                else if (InputPinsList.Count == 3)
                {
                    //If there is an even number of filters
                    if (FilterCount % 2 == 0) //FilterCount = This is the variable that gives the amount of filters in the equalizer block.
                    {
                        S300DP3ChannelFilterEvenSubroutine sub = new S300DP3ChannelFilterEvenSubroutine();
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                    }
                    //If there is an odd number of filters
                    else
                    {
                        S300DP3ChannelFilterOddSubroutine sub = new S300DP3ChannelFilterOddSubroutine();
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                    }
                    tempList.Add(loopSubroutines);
                }
                else {
                    //If there is an even number of filters
                    if (FilterCount % 2 == 0) //FilterCount = This is the variable that gives the amount of filters in the equalizer block.
                    {
                        // For five or more odd inputs the three-channel subroutine goes in at
                        // index 0 and the stereo one at index 1, the order
                        // GetNumberOfSubroutineCalls relies on.
                        S300DP3ChannelFilterEvenSubroutine sub = new S300DP3ChannelFilterEvenSubroutine();
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                        tempList.Add(loopSubroutines);
                        S300DPStereoFilterEvenSubroutine s300 = new S300DPStereoFilterEvenSubroutine();
                        loopSubroutines = new Subroutine(s300.Name, ArrayListToString(s300.Code), s300.RecursiveInstructionCount, s300.OverheadInstructionCount);
                        tempList.Add(loopSubroutines);   
                    }
                    //If there is an odd number of filters
                    else
                    {
                        S300DP3ChannelFilterOddSubroutine sub = new S300DP3ChannelFilterOddSubroutine();
                        loopSubroutines = new Subroutine(sub.Name, ArrayListToString(sub.Code), sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                        tempList.Add(loopSubroutines);
                        S300DPStereoFilterOddSubroutine signlesub = new S300DPStereoFilterOddSubroutine();
                        loopSubroutines = new Subroutine(signlesub.Name, ArrayListToString(signlesub.Code), signlesub.RecursiveInstructionCount, signlesub.OverheadInstructionCount);
                        tempList.Add(loopSubroutines);
                    }
                }
                return tempList;
            }
        }

        /// <summary>
        /// Gets the max number of times subroutine can be called (based on resources available)
        /// </summary>
        /// <returns>The max number of recursive calls.</returns>
        /// <param name="ixSubroutine">Index of the subroutine of interest.</param>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            //Number of filters
            int FilterCount = RepCount;

            //Return zero if there is only one filter
            if (FilterCount == 1)
                return 0;

            //Return zero if the index is larger than the number of subroutines
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            //Recursive count
            Subroutine temp = Subroutines[ixSubroutine];
            // Stereo subroutines are matched by their Name, so the test depends on the names those
            // subroutine classes report; with 8 filters a stereo subroutine gets 8 / 2 - 2 = 2
            // calls and a three-channel one gets 8 / 2 - 1 = 3.
            if (temp.Name == "S300DPStereoFilterEvenSubroutine" || temp.Name == "S300DPStereoFilterOddSubroutine")
            {
                return (FilterCount / 2) - 2;
            }
            else
            {
                return (FilterCount / 2) - 1;
            }
        }

        /// <summary>
        /// Gets the number of Overhead Instructions for the algorithm in the recursive block
        /// </summary>
        /// <returns>The number of overhead instructions for the recursive code.</returns>
        /// <param name="ixSubroutine">Index of the subroutine of interest.</param>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // An index past the end of the subroutine list gives 0, as does any index when the
            // list is empty.
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            // Two instructions are added to the subroutine's own overhead count, so an overhead of
            // 5 is reported as 7.
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Returns the number of unique recursive recursive instructions
        /// </summary>
        /// <returns>The amount of recursive instructions.</returns>
        /// <param name="ixSubroutine">Index of the subroutine of interest.</param>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Out-of-range indices give 0, the same guard as the overhead getter.
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        /// <summary>
        /// Gets the number of times the subroutine is called before getting to the recursive block
        /// </summary>
        /// <returns>The number of subroutine calls.</returns>
        /// <param name="ixSubroutine">Index of the subroutine of interest.</param>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Calls are counted as one per four pins, so eight pins give 2 calls; the division
            // truncates, so ten pins also give 2.
            long subroutineCount = PinDefinitions.Count / 4;
            // Two subroutines exist only for odd input counts of five or more, where the first,
            // three-channel subroutine is called once and the stereo one takes the remaining
            // calls.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    subroutineCount = 1;
                }
                else
                {
                    // With ten pins the stereo subroutine gets 2 - 1 = 1 call, next to the one
                    // call for index 0.
                    subroutineCount--;
                }
            }
            return subroutineCount;
        }

        #endregion

        #region Method Calls

        #region Helper Methods
        /// <summary>
        /// Helper function for handle new properties
        /// </summary>
        /// <param name="args">The new properties that are to be added.</param>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Each new property is handled by the first branch whose name test matches, so a name
            // containing more than one of the marker strings takes the earliest branch, and names
            // matching none are ignored.
            foreach (PluginProperty property in args.NewProperties)
            {
                // The channel count is compared case-insensitively here, while RepCount2 looks it
                // up with an exact match.
                if (property.Name.Equals("Number of Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // Pins are rebuilt for the new channel count before the change is announced,
                    // so listeners see the new pin set.
                    PinChangedEventArgs newFrequencies = UpdatePins();
                    //Notify PinChange event
                    NotifyPinChange(newFrequencies);

                    // Adds the frequency vector parameter once; later channel changes do not add
                    // it again.
                    if (!_abstractedParameters.Any(x => x.Name == "Frequency Vector"))
                    {
                        // Needs a plugin property whose name contains "Frequency Vector" to exist
                        // already, because FirstOrDefault returns null otherwise; the value is
                        // read as an unsigned 32-bit number and passed with 1 and 100000.
                        AddNumericParam("Frequency Vector", true, 1, 100000, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("Frequency Vector")).Value, CultureInfo.CurrentCulture));
                    }

                    if (!_abstractedParameters.Any(x => x.Name == "Sampling Frequency"))
                    {
                        // Uses the base block size as the value, passed with 0 and 0 in place of
                        // the range arguments.
                        AddNumericParam("Sampling Frequency", true, 0, 0, base.BlockSize);
                    }
                }
                else if (property.Name.Contains("Number Of Filters"))
                {
                    // The filter count is matched with Contains here, so any property name
                    // containing "Number Of Filters" takes this branch.
                    _numFilters = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // The filter count is also exposed as an abstracted parameter limited to 1
                    // through 99.
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        MinValue = 1, //Set the MinValue in the range
                        MaxValue = 99
                    });

                    // Creates the five coefficient parameters for each filter index that lacks
                    // them, and these are exactly the names CalculateTF reads with Single; with 3
                    // filters, indices 0, 1 and 2 are covered.
                    for (int y = 0; y < _numFilters; y++)
                    {
                        // Checking for the name first keeps each name unique, which Single in
                        // CalculateTF requires.
                        if (!_moduleParameters.Any(t => t.Name == ("Filter " + y.ToString() + " ._data_.Denominator (a2)")))
                        {
                            // The parameters carry no value yet, use memory-write mode and are
                            // grouped under "Filter y".
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Filter " + y.ToString() + " ._data_.Denominator (a2)",
                                ModuleId = this.Uid,
                                Mode = EPackageMode.MemWrite,
                                Group = "Filter " + y.ToString(),
                            });
                        }
                        if (!_moduleParameters.Any(t => t.Name == ("Filter " + y.ToString() + " ._data_.Inumerator (b2)")))
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Filter " + y.ToString() + " ._data_.Inumerator (b2)",
                                ModuleId = this.Uid,
                                Mode = EPackageMode.MemWrite,
                                Group = "Filter " + y.ToString(),
                            });
                        }
                        if (!_moduleParameters.Any(t => t.Name == ("Filter " + y.ToString() + " ._data_.Inumerator (b1)")))
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Filter " + y.ToString() + " ._data_.Inumerator (b1)",
                                ModuleId = this.Uid,
                                Mode = EPackageMode.MemWrite,
                                Group = "Filter " + y.ToString(),
                            });
                        }
                        if (!_moduleParameters.Any(t => t.Name == ("Filter " + y.ToString() + " ._data_.Chunk (a1)")))
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Filter " + y.ToString() + " ._data_.Chunk (a1)",
                                ModuleId = this.Uid,
                                Mode = EPackageMode.MemWrite,
                                Group = "Filter " + y.ToString(),
                            });
                        }
                        if (!_moduleParameters.Any(t => t.Name == ("Filter " + y.ToString() + " ._data_.Frequency2 (omega2)")))
                        {
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "Filter " + y.ToString() + " ._data_.Frequency2 (omega2)",
                                ModuleId = this.Uid,
                                Mode = EPackageMode.MemWrite,
                                Group = "Filter " + y.ToString(),
                            });
                        }
                    }
                }
                else if (property.Name.Contains(filtertypestring))
                {
                    // Filter type, frequencies, boost, gains, Q factor, ripple and subtypes all
                    // become numeric parameters converted with the current culture.
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(freq1string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(freq2string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(booststring))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(gain1string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(gain2string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(qfactorstring))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(ripplestring))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(subtype1string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(subtype2string))
                {
                    this._abstractedParameters.Add(new NumericParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(active1string))
                {
                    // The active, bypass and view flags become boolean parameters; a value other
                    // than true or false text makes Convert.ToBoolean throw.
                    this._abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(active2string))
                {
                    this._abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(bypassstring))
                {
                    this._abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(viewstring))
                {
                    this._abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }
                else if (property.Name.Contains(iirCoeffString))
                {
                    // IIR coefficients are stored as a numeric array parameter.
                    this._abstractedParameters.Add(new NumericArrayParameter()
                    {
                        Name = property.Name,
                        Values = property.Value as ICollection<double>,
                        ModuleId = this.Uid
                    });
                }
            }
        }

        /// <summary>
        /// Helpers the handler then updated properties.
        /// </summary>
        /// <param name="args">The properties that needs to ne updated.</param>
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Captured before anything changes, so a filter-count update can be compared with the
            // count in effect when the call began.
            int oldNumFilters = this._numFilters;
            // The base class applies the updated values to the abstracted parameters before the
            // counts are examined.
            base.UpdateAbstractParameters(args.UpdatedProperties);

            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (property.Name.Equals("Number of Channels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numChannels = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    // A channel change rebuilds the pins and notifies right away, independent of
                    // any filter change in the same batch.
                    PinChangedEventArgs newFrequencies = UpdatePins();
                    //Notify PinChange event
                    NotifyPinChange(newFrequencies);
                }

                if (property.Name.Equals("Number Of Filters", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Reset from the field right before it changes, so a single filter-count
                    // update compares the new count with the one before it.
                    oldNumFilters = _numFilters;
                    _numFilters = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                }

            }

            // Growth and shrinkage are handled apart; an unchanged count skips both and only
            // re-stamps ModuleIds at the end.
            if (this._numFilters > oldNumFilters)
            {
                PluginPropertyChangedEventArgs eq = new PluginPropertyChangedEventArgs();

                // Only the added indices are filled in: going from 2 to 4 filters handles indices
                // 2 and 3.
                for (int i = oldNumFilters; i < this._numFilters; i++)
                {
                    // The base class adds the new filter's plugin properties to eq, which is then
                    // configured and announced below.
                    base.AddFilterProperties(eq, i);

                    // The same five coefficient parameters as in HelperHandleNewProperties are
                    // created here for each added index, again only when absent.
                    if (!this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Denominator (a2)")))
                    {
                        this._moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Filter " + i.ToString() + " ._data_.Denominator (a2)",
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Filter " + i.ToString(),
                        });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b2)")))
                    {
                        this._moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Filter " + i.ToString() + " ._data_.Inumerator (b2)",
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Filter " + i.ToString(),
                        });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b1)")))
                    {
                        this._moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Filter " + i.ToString() + " ._data_.Inumerator (b1)",
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Filter " + i.ToString(),
                        });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Chunk (a1)")))
                    {
                        this._moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Filter " + i.ToString() + " ._data_.Chunk (a1)",
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Filter " + i.ToString(),
                        });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Frequency2 (omega2)")))
                    {
                        this._moduleParameters.Add(new NumericParameter()
                        {
                            Name = "Filter " + i.ToString() + " ._data_.Frequency2 (omega2)",
                            ModuleId = this.Uid,
                            Mode = EPackageMode.MemWrite,
                            Group = "Filter " + i.ToString(),
                        });
                    }
                }

                //Notify changes in the properties
                this.Configure(this, eq);
                // Configure runs on the collected properties before listeners are told of them.
                this.NotifyPropertyChanged(eq);
            }
            else if (this._numFilters < oldNumFilters)
            {
                PluginPropertyChangedEventArgs deletedFilters = new PluginPropertyChangedEventArgs();
                // Needs a plugin property named exactly by filtertypestring; SingleOrDefault
                // returns null otherwise and reading Value throws.
                int numFilters = Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == filtertypestring).Value, CultureInfo.CurrentCulture);

                int i = this._numFilters;
                // Starts at the new filter count, the first index being removed.
                base.UpdatePropertiesOnRemoval(deletedFilters, numFilters, i);

                foreach (PluginProperty pp in this._pluginProperties)
                {
                    // Properties whose names contain "Filter" plus the first removed index are
                    // reported as updated; reducing 5 filters to 3 picks names containing "Filter
                    // 3".
                    if (pp.Name.Contains("Filter " + i.ToString(CultureInfo.CurrentCulture)))
                    {
                        deletedFilters.UpdatedProperties.Add(pp);
                    }
                }

                // Walks every removed index; going from 5 to 3 filters covers indices 3 and 4.
                for (i = this._numFilters; i < oldNumFilters; i++)
                {
                    // Per-filter plugin properties are queued for deletion only when some property
                    // for that index exists.
                    if (this._pluginProperties.Any(t => t.Name.Contains("Filter " + i.ToString(CultureInfo.CurrentCulture))))
                    {
                        // Each of the fifteen per-filter properties is looked up by its prefix
                        // plus the index; SingleOrDefault yields null for an absent name, and that
                        // null is added as it is.
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == freq1string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == freq2string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == booststring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == gain1string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == gain2string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == qfactorstring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == ripplestring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == filtertypestring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == subtype1string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == subtype2string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == active1string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == active2string + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == bypassstring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == viewstring + i.ToString(CultureInfo.CurrentCulture)));
                        deletedFilters.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == iirCoeffString + i.ToString(CultureInfo.CurrentCulture)));

                    }

                    // The five coefficient parameters of each removed index are taken out, so
                    // CalculateTF no longer finds them.
                    if (this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Denominator (a2)")))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == ("Filter " + i.ToString() + " ._data_.Denominator (a2)")));
                    }

                    if (this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b2)")))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b2)")));
                    }

                    if (this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b1)")))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == ("Filter " + i.ToString() + " ._data_.Inumerator (b1)")));
                    }
                    if (this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Chunk (a1)")))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == ("Filter " + i.ToString() + " ._data_.Chunk (a1)")));
                    }

                    if (this._moduleParameters.Any(t => t.Name == ("Filter " + i.ToString() + " ._data_.Frequency2 (omega2)")))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == ("Filter " + i.ToString() + " ._data_.Frequency2 (omega2)")));
                    }
                }

                // Configure and notification happen only when at least one deletion was queued.
                if (deletedFilters.DeletedProperties.Any())
                {
                    //Notify changes in the properties
                    this.Configure(this, deletedFilters);
                    this.NotifyPropertyChanged(deletedFilters);
                }
            }
            // Every module parameter is stamped with the current Uid on every path, including when
            // the filter count did not change.
            this._moduleParameters.ForEach(t => t.ModuleId = this.Uid);
        }

        #endregion

        #endregion
    }
}
