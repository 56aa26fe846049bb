/*
 * Generates the text of a Sigma300 program for a recursive, software-slewed equalizer, and
 * describes the helper subroutines and instruction counts that go with it. The Code getter reads
 * the Precision plugin property and then picks one of ten private generators from RepCount and
 * RepCount2. Each generator scans _pinDefinitions and declares control-target pins as
 * zero-initialised registers. It then collects data-input and source pin names and appends program
 * lines to an ArrayList, which BaseAlgorithm.ArrayListToString joins. Subroutines builds a fresh
 * list on every read, and the four Get methods index into it by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using Sigma300Core.Algorithms;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Code is implemented explicitly for ISigma300Algorithm, so callers reach it only through that
    /// interface. The other public members are ordinary instance members. All output depends on
    /// Uid, RepCount, RepCount2, the pin definitions and the Precision property as they stand when
    /// a member is read; nothing is cached between calls, so changing the configuration changes the
    /// next result.
    /// </summary>
    public sealed class Sigma300TextinEqSWSlewExt : TextInEqSWSlewExt, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Both values are fixed: the processing type always reports Sigma300, and the display name
        /// stays the same whatever the precision or master counts.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;
        /// <summary>
        /// The name is a constant literal and does not reflect the precision, the number of masters
        /// or the channel count that the generated code handles.
        /// </summary>
        public override string Name => "Sigma 300 Textin Recursive EQ";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The same decision table is used for both precisions and only the set of generators
        /// differs. Any change to the routing rules has to be made in both branches to keep single
        /// and double precision choosing the same layout for the same counts.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Every branch below assigns code, so the getter never returns this initial value.
                var code = string.Empty;

                // The property value is lower-cased with the current culture before the
                // comparison, so "Double" or "DOUBLE" select the double-precision generators. Any
                // other text, including "double " with a trailing space, falls through to single
                // precision.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "double")
                {
                    // The checks run in order and the first match wins. A RepCount2 of 1 or 2
                    // overrides everything; after that, RepCount 1 splits on the parity of
                    // RepCount2. For example, RepCount 1 with RepCount2 3 gives BaseEqmultiDSP,
                    // and RepCount 1 with RepCount2 4 gives BaseEqmultiDSPEven.
                    if (this.RepCount2 == 1)
                    {
                        code = BaseEqSingleDSP();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        // Chosen for a RepCount2 of 2 whatever RepCount is; BaseEqmulti2DSP
                        // handles one master and several masters in a single body through its own
                        // repCount guards.
                        code = BaseEqmulti2DSP();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 != 0)
                    {
                        // The odd test is "% 2 != 0" rather than "== 1", so a negative odd
                        // RepCount2 such as -3, whose C# remainder is -1, also lands here.
                        code = BaseEqmultiDSP();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 == 0)
                    {
                        // A RepCount2 of 0 with RepCount 1 counts as even and also comes here, as
                        // does any even value of 4 or more.
                        code = BaseEqmultiDSPEven();
                    }
                    else
                    {
                        // Reached whenever RepCount is not 1 and RepCount2 is neither 1 nor 2. For
                        // example, RepCount 3 with RepCount2 6, or RepCount 2 with RepCount2 4,
                        // both end here.
                        code = BaseEqUniversalDSP();
                    }
                }
                else
                {
                    // Single-precision routing mirrors the double branch case for case, so the
                    // same pair of counts picks the matching generator in the other family.
                    if (this.RepCount2 == 1)
                    {
                        // Picked for a RepCount2 of 1 whatever RepCount is; BaseEqSingle varies
                        // its tail by RepCount itself.
                        code = BaseEqSingle();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        // BaseEqmulti2 splits again on RepCount internally, returning early for a
                        // single master.
                        code = BaseEqmulti2();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 != 0)
                    {
                        // Only RepCount 1 with an odd RepCount2 of 3 or more (or a negative odd
                        // value) arrives here.
                        code = BaseEqmulti();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 == 0)
                    {
                        // Only RepCount 1 with an even RepCount2 other than 2 arrives here, for
                        // example 4, 6 or 0.
                        code = BaseEqmultiEven();
                    }
                    else
                    {
                        // Any RepCount other than 1 combined with a RepCount2 outside 1 and 2 uses
                        // the universal single-precision layout.
                        code = BaseEqUniversal();
                    }
                }
                return code;
            }
        }

        /// <summary>
        /// Constant true regardless of precision or counts; the DEBUG and debug flags inside the
        /// generators are separate local values computed from RepCount.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Single throws InvalidOperationException when no plugin property is named "Precision", or
        /// when more than one is, matching case-insensitively under the current culture. So the
        /// property must exist exactly once before Code is read. The value is converted to text
        /// with the current culture before callers compare it.
        /// </summary>
        private string GetAlgmPrecisionType()
        {
            return Convert.ToString(base.PluginProperties.Single(x => x.Name.Equals("Precision", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

       #region Single precision code generation

        /// <summary>
        /// Emits the single-precision program when RepCount2 is 1. For each master index from 0 to
        /// RepCount-1 it emits a compute block; after the wait it emits a delay-1 block for each,
        /// then delay-2 blocks that load that master's state register, and finally a tail chosen by
        /// RepCount. It needs at least RepCount control-target pins, otherwise stateAddresses[ix]
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string BaseEqSingle()
        {
            // Uid is concatenated into the format string itself and no arguments are passed, so a
            // brace in Uid would make string.Format throw FormatException. Every generator begins
            // its output with this header line.
            ArrayList code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };

            // Filled in pin order, one entry per control-target pin, and later indexed by master
            // number, so the order of the control pins decides which register each master reads.
            List<string> stateAddresses = new List<string>();
            var inputAddress = string.Empty;
            var outputAddress = string.Empty;

            // This pass runs before the data-pin pass, so all zero-initialised declarations come
            // first in the output, ahead of any buffer declarations.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    // Register names are Uid followed directly by the pin name with no separator,
                    // so they are unique only as long as the Uid and pin-name combinations are.
                    string target_name = Uid + _pinDefinitions[i].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }

            // Each non-control target pin appends a four-line input buffer block and each source
            // pin a four-line output block. Control targets fail the first test here, and pins
            // that are neither target nor source are skipped.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Control)
                {
                    inputAddress = Uid + _pinDefinitions[this.RepCount].Name;
                    code.Add("@regiobuf");
                    code.Add("@regio " + Uid + "_os_data;");
                    code.Add("@regio " + Uid + "_oss_data;");
                    code.Add("@regio " + inputAddress + "_input_value;");
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    outputAddress = Uid + _pinDefinitions[this.RepCount + 1].Name;
                    code.Add("@regiobuf");
                    code.Add("@regio " + Uid + "_out_os_data;");
                    code.Add("@regio " + Uid + "_out_oss_data;");
                    code.Add("@regio " + outputAddress + "_input_value;");
                }
            }

            // The zero line comes before the slew starts, so the output register is cleared once
            // at the start of every run of this program, before any master block.
            code.Add(string.Format("zer {0}_os_data;", Uid));
            code.Add("lcf_execslew");
            // One compute block per master, with the master number as a suffix. RepCount 3 yields
            // blocks for _0, _1 and _2 in that order; a RepCount of 0 or less yields none.
            for (int j = 0; j < this.RepCount; j++)
            {
                code.Add(string.Format("// compute  y(n) of master {0}", j));
                code.Add(string.Format("lcf com_output_{0} force", j));
                code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", j));
                code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", j));
                code.Add(string.Format("lcs_sac m_state_in_{0}", j));
            }
            code.Add("");
            // All compute blocks are emitted before this wait and all delay-1 blocks after it, so
            // the delay-1 steps follow every compute step rather than being interleaved per
            // master.
            code.Add("lcf_wt // wait for end of slew time");
            for (int j = 0; j < this.RepCount; j++)
            {
                code.Add(string.Format("// Delay 1 of master {0}", j));
                code.Add(string.Format("lcf m_state_in_{0} force", j));
                code.Add(string.Format("lcs_rs m_state_in_{0}", j));
                code.Add(string.Format("lcf m_state_0_{0} force", j));
                code.Add(string.Format("lcs_st m_state_0_{0}", j));
            }
            code.Add("");

            // With several masters, an array of 2*(RepCount-1)+1 entries is declared in place of
            // the single load: RepCount 3 gives 5 entries and RepCount 2 gives 3.
            if (this.RepCount > 1)
            {
                code.Add(string.Format("@regio computed_y[{0}];", 2 * (this.RepCount - 1) + 1));
                code.Add("@regiobuf computed_y;");
            }
            else
            {
                code.Add("lcf " + Uid + "_out_os_data;");
            }

            // The delay-2 blocks below use unsuffixed register names; only the state register
            // loaded from stateAddresses differs between iterations.
            code.Add("NOP");
            code.Add("// Delay 2 of the masters");
            // Iterates RepCount times and reads stateAddresses[ix], which is where the control-pin
            // count precondition comes from.
            for (int ix = 0; ix < this.RepCount; ix++)
            {
                code.Add("lcf " + stateAddresses[ix] + ";");
                code.Add("mr2h;");
                code.Add("NOP");
                code.Add("lcs_rs m_state_in");
                code.Add("lcf m_state_0 force");
                code.Add("lcs_st m_state_0");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1");
                code.Add("lcf m_state_0 force");
                code.Add("lcs_ss m_state_0");
            }
            code.Add("NOP");

            code.Add("@regarrs " + Uid + "_state;reserve;");
            code.Add("// Saving the result");
            code.Add("// Move value to hardware, letting processor know when it is done");
            code.Add("// Passing the states to the next master");

            // Tail selection: RepCount 1 stores computed_y directly, 2 and 3 skip the transpose
            // block, 4 and 5 add it without the debug lines, and 6 or more add both. For example,
            // RepCount 4 gets the transpose block and the even copy, while RepCount 7 gets the
            // debug lines, the transpose block and the odd copy.
            if (this.RepCount == 1)
            {
                code.Add("lcf_im computed_y, force;");
                code.Add("lcs_sac os_data, nopar;");
            }
            else
            {
                if (this.RepCount > 3)
                {
                    // The debug flag only adds the two array lines around the transpose block and
                    // is independent of the DebugVisible property.
                    bool debug = false;
                    if (this.RepCount > 5)
                    {
                        debug = true;
                    }
                    if (debug)
                    {
                        // The length is RepCount/2 - 1 with integer division, so RepCount 6 and 7
                        // both give 2 and RepCount 9 gives 3.
                        code.Add(string.Format("@regarrxt state_in[{0}];", this.RepCount / 2 - 1));
                    }
                    code.Add("lcf_transpose data;");
                    code.Add("lcs_transpose xdata;");
                    code.Add("lcf_add xdata, start_of_quad;");
                    code.Add("lcs_sac dataArray;");
                    if (debug)
                    {
                        code.Add("@regarrs m_state_;reserve;");
                    }
                }
                // Odd and even master counts end with different copy sequences; both write to
                // outputAddress, the value last assigned during the source-pin scan.
                if (this.RepCount % 2 != 0)
                {
                    code.Add("// Copy the remaining output registers");
                    code.Add("lcs_transpose xdata;");
                    code.Add("lcf " + Uid + "_itmp2 force;");
                    code.Add("lcs_sac itmp2 force");
                    code.Add("lcs_st IN[itmp1];");
                    code.Add("lcf_im computed_y, force;");
                    code.Add("lcs_sac " + outputAddress + ", ch0;");
                }
                else
                {
                    code.Add("lcf_im " + Uid + "_itmp2 force;");
                    code.Add("lcs_sac itmp1 force");
                    code.Add("lcf itmp2 force;");
                    code.Add("lcf itmp1 force;");
                    code.Add("lcs_sac " + outputAddress + ", ch0, even;");
                }
            }
            code.Add("");

            // The joined text keeps the insertion order of the lines, so reordering Add calls
            // anywhere above changes the emitted program.
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits single-precision code for RepCount 1 with an odd RepCount2. One unsuffixed compute
        /// and delay-1 block serves the single master. The pair loop then emits a state hand-over
        /// for each even index and its odd successor, and a closing block covers the last three
        /// indices before computed_y is saved.
        /// </summary>
        private string BaseEqmulti()
        {
            var code = new ArrayList()
            {
                string.Format("// " + Uid, Array.Empty<object>())
            };

            // Slot numbers come from the lists' own counts, not from pin positions: the first data
            // input is cp0 even if it is the third pin, and inputs and outputs are numbered
            // independently.
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> stateAddresses = new List<string>();
            // Declared outside the pair loop because its value after the loop picks the indices of
            // the closing three-master block.
            int master;

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    code.Add("@regio " + target_name + "_input_value;");
                    inputs.Add(target_name);
                }
                else if (this._pinDefinitions[i].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_output_os_data;", Uid, outputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_output_oss_data;", Uid, outputs.Count));
                    code.Add("@regio " + source_name + "_input_value;");
                    outputs.Add(source_name);
                }
            }

            code.Add(string.Format("zer {0}_os_data;", Uid));
            // The slew is started once for the single master, and the wait line below separates
            // its compute step from its delay-1 step.
            code.Add("lcf_execslew");
            code.Add("// compute  y(n)");
            code.Add("lcf com_output force");
            code.Add("lcf_ssl m_coef_b0, computed_y");
            code.Add("lcs_sac m_comp_input_oss");
            code.Add("lcs_sac m_state_in");
            code.Add("");
            code.Add("lcf_wt // wait for end of slew time");
            code.Add("// Delay 1 of master");
            code.Add("lcf m_state_in force");
            code.Add("lcs_rs m_state_in");
            code.Add("lcf m_state_0 force");
            code.Add("lcs_st m_state_0");
            code.Add("");
            code.Add("NOP");
            code.Add("// Delay 2 of the masters");
            // The dispatcher only calls this generator with RepCount 1, but the loop is still
            // written in terms of RepCount and would need that many control pins.
            for (int p = 0; p < RepCount; p++)
            {
                code.Add("lcf " + stateAddresses[p] + ";");
                code.Add("mr2h;");
                code.Add("NOP");
                code.Add("lcs_rs m_state_in, ch");
                code.Add("lcf m_state_0 force, ch");
                code.Add("lcs_st m_state_0, ch");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1, ch");
                code.Add("lcf m_state_0 force, ch");
                code.Add("lcs_ss m_state_0, ch");
            }
            code.Add("NOP");

            master = 0;
            // The loop stops while at least three indices remain. For RepCount2 7 it runs for
            // master 0 and 2 and leaves master at 4, so the closing block covers 4, 5 and 6. For
            // RepCount2 3 the bound is -1, the loop never runs and the closing block covers 0, 1
            // and 2.
            for (; master < this.RepCount2 - 4; master += 2)
            {
                // Each pair block names state registers from Uid and the two indices master and
                // master+1, so no list lookup happens here and the index range depends only on
                // RepCount2.
                code.Add(string.Format("lcf {0}_m_state_in_{1} force", Uid, master));
                code.Add(string.Format("lcs_rs {0}_m_state_in_{1}", Uid, master + 1));
                code.Add(string.Format("lcf {0}_m_state_0_{1} force", Uid, master));
                code.Add("NOP");
                code.Add("lcs_st state");
                code.Add("NOP");
                code.Add(string.Format("lcs_st {0}_m_state_0_{1}", Uid, master + 1));
                code.Add("lcs_sac computed_y;");
                code.Add("lcf_im computed_y, force;");
                code.Add("lcs computed_y, nopar;");
            }
            // Closing block for indices master, master+1 and master+2. For any odd RepCount2 of 3
            // or more, every index from 0 to RepCount2-1 is thus covered exactly once between the
            // pair loop and this block.
            code.Add(string.Format("lcf {0}_m_state_in_{1} force", Uid, master));
            code.Add(string.Format("lcs_rs {0}_m_state_in_{1}", Uid, master + 1));
            code.Add(string.Format("lcs_rs {0}_m_state_in_{1}", Uid, master + 2));
            code.Add(string.Format("lcf {0}_m_state_0_{1} force", Uid, master));
            code.Add("NOP");
            code.Add("lcs_st state");
            code.Add("NOP");
            code.Add(string.Format("lcs_st {0}_m_state_0_{1}", Uid, master + 1));
            code.Add(string.Format("lcf {0}_m_state_0_{1} force", Uid, master + 2));
            code.Add("// End Passing the states");
            code.Add("// Saving the result");
            code.Add("lcf_im computed_y, force;");
            code.Add("lcs_sac os_data, nopar;");
            code.Add("NOP");
            code.Add("");

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits single-precision code for RepCount 1 with an even RepCount2. The delay-1 lines
        /// carry the even suffix. The pair loop is bounded by the number of data inputs rather than
        /// by RepCount2, so the number of pair blocks follows the pins.
        /// </summary>
        private string BaseEqmultiEven()
        {
            ArrayList code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> stateAddresses = new List<string>();

            // Same two-pass scan as the other generators: control targets first, then data inputs
            // and sources, with cp slot numbers taken from the running list counts.
            for (int index1 = 0; index1 < this._pinDefinitions.Count; ++index1)
            {
                if (this._pinDefinitions[index1].IsTarget && this._pinDefinitions[index1].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[index1].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }
            for (int index2 = 0; index2 < this._pinDefinitions.Count; ++index2)
            {
                if (this._pinDefinitions[index2].IsTarget && this._pinDefinitions[index2].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[index2].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    code.Add("@regio " + target_name + "_input_value;");
                    inputs.Add(target_name);
                }
                else if (this._pinDefinitions[index2].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[index2].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_output_os_data;", Uid, outputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_output_oss_data;", Uid, outputs.Count));
                    code.Add("@regio " + source_name + "_input_value;");
                    outputs.Add(source_name);
                }
            }
            code.Add(string.Format("zer {0}_os_data;", Uid));
            code.Add("lcf_execslew");
            code.Add("// compute  y(n)");
            code.Add("lcf com_output force");
            code.Add("lcf_ssl m_coef_b0, computed_y");
            code.Add("lcs_sac m_comp_input_oss");
            code.Add("lcs_sac m_state_in");
            code.Add("");
            code.Add("lcf_wt // wait for end of slew time");
            code.Add("// Delay 1 of master (even)");
            // Every delay-1 line carries the even operand here, while the compute lines above stay
            // plain.
            code.Add("lcf m_state_in force, even");
            code.Add("lcs_rs m_state_in, even");
            code.Add("lcf m_state_0 force, even");
            code.Add("lcs_st m_state_0, even");
            code.Add("");
            code.Add("NOP");
            code.Add("// Delay 2 of the masters (even)");
            // One delay-2 block per master, each loading the matching control register; with
            // RepCount 1 from the dispatcher this is a single block.
            for (int index2 = 0; index2 < this.RepCount; ++index2)
            {
                code.Add("lcf " + stateAddresses[index2] + ";");
                code.Add("mr2h;");
                code.Add("NOP");
                code.Add("lcs_rs m_state_in, ch");
                code.Add("lcf m_state_0 force, ch");
                code.Add("lcs_st m_state_0, ch");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1, ch");
                code.Add("lcf m_state_0 force, ch");
                code.Add("lcs_ss m_state_0, ch");
            }
            code.Add("NOP");
            // Stepping by two while index2 < inputs.Count - 1 gives one block per complete pair.
            // Four inputs give pairs 0-1 and 2-3, five inputs also give two blocks with input 4
            // left out, and zero or one input gives none.
            for (int index2 = 0; index2 < inputs.Count - 1; index2 += 2)
            {
                // Register names come from Uid and the pair indices, not from the inputs list, so
                // only the count of inputs matters here.
                code.Add(string.Format("lcf {0}_m_state_in_{1} force", Uid, index2));
                code.Add(string.Format("lcs_rs {0}_m_state_in_{1}", Uid, index2 + 1));
                code.Add(string.Format("lcf {0}_m_state_0_{1} force", Uid, index2));
                code.Add("NOP");
                code.Add("lcs_st state");
                code.Add("NOP");
                code.Add(string.Format("lcs_st {0}_m_state_0_{1}", Uid, index2 + 1));
                code.Add("lcs_sac computed_y;");
                code.Add("lcf_im computed_y, force;");
                code.Add("lcs computed_y, nopar;");
            }
            // The program ends with the last pair block and a blank line.
            code.Add("");
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits single-precision code when RepCount is not 1 and RepCount2 is neither 1 nor 2.
        /// Masters are split into even and odd indices, each half computed and delayed in its own
        /// slew phase. State registers are then passed in even and odd groups, and finally channels
        /// are written two at a time, with a closing group of three when the input count is odd.
        /// </summary>
        private string BaseEqUniversal()
        {
            ArrayList Code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> StateAddr_In = new List<string>();
            List<string> StateAddr_Out;
            long evenMasters, oddMasters;
            bool oddChannels;
            int channelCount;
            // Control targets become zero-initialised registers collected in StateAddr_In; their
            // order maps master n to StateAddr_In[n] in the even and odd delay-2 loops.
            for (int NPointer = 0; NPointer < _pinDefinitions.Count; ++NPointer)
            {
                if (_pinDefinitions[NPointer].IsTarget && _pinDefinitions[NPointer].DataType == EDataType.Control)
                {
                    string target_name = Uid + _pinDefinitions[NPointer].Name;
                    Code.Add("@regf " + target_name + " = 0;");
                    StateAddr_In.Add(target_name);
                }
            }
            // Data inputs and sources are declared as plain registers without an initial value.
            // Their lists must line up index by index, because the channel loops read inputs[k]
            // and outputs[k] together, so there must be at least as many sources as data inputs.
            for (int NPointer = 0; NPointer < _pinDefinitions.Count; ++NPointer)
            {
                if (_pinDefinitions[NPointer].IsTarget && _pinDefinitions[NPointer].DataType != EDataType.Control)
                {
                    string target_name = Uid + _pinDefinitions[NPointer].Name;
                    inputs.Add(target_name);
                    Code.Add("@regf " + target_name + ";");
                }
                else if (_pinDefinitions[NPointer].IsSource)
                {
                    string source_name = Uid + _pinDefinitions[NPointer].Name;
                    outputs.Add(source_name);
                    Code.Add("@regf " + source_name + ";");
                }
            }
            Code.Add(string.Format("zer {0}_os_data;", Uid));
            StateAddr_Out = new List<string>();
            // For each data input i, a state name m_state_in_i is recorded and a data array of 2 +
            // 2*RepCount entries is declared, for example 8 entries for RepCount 3. Even indices
            // are preceded by an "@regiobuf" line and odd ones by a comment line.
            for (int NPointer = 0; NPointer < inputs.Count; ++NPointer)
            {
                string str = string.Format("m_state_in_{0}", NPointer);
                StateAddr_Out.Add(str);
                if (NPointer % 2 == 0)
                {
                    Code.Add("@regiobuf");
                    Code.Add(string.Format("@regio {0}_dataArray[{1}];", str, 2 + 2 * this.RepCount));
                    Code.Add(string.Format("@regio comp_input_os_{0};", NPointer));
                }
                else
                {
                    Code.Add("// odd channel state");
                    Code.Add(string.Format("@regio {0}_dataArray[{1}];", str, 2 + 2 * this.RepCount));
                    Code.Add(string.Format("@regio comp_input_os_{0};", NPointer));
                }
            }
            // Four phases follow: compute even-numbered masters; after a wait, the odd ones; after
            // a wait, the delay-1 steps of the even masters; and after a second slew start, those
            // of the odd masters. For RepCount 3 the order is compute 0 and 2, compute 1, delay 0
            // and 2, delay 1.
            Code.Add("lcf_execslew");
            for (int index2 = 0; index2 < this.RepCount; ++index2)
            {
                if (index2 % 2 == 0)
                {
                    Code.Add(string.Format("// compute  y(n) of master {0}", index2));
                    Code.Add(string.Format("lcf com_output_{0} force", index2));
                    Code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", index2));
                    Code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", index2));
                    Code.Add(string.Format("lcs_sac m_state_in_{0}", index2));
                }
            }
            Code.Add("");
            // With one master there is no odd index, so the wait and the odd compute phase are
            // dropped. The odd delay-1 phase below is not guarded, so for RepCount 1 it still
            // emits its slew line with no blocks after it.
            if (this.RepCount > 1)
            {
                Code.Add("lcf_wt // wait for end of slew time");
                for (int index2 = 0; index2 < this.RepCount; ++index2)
                {
                    if (index2 % 2 != 0)
                    {
                        Code.Add(string.Format("// compute  y(n) of master {0}", index2));
                        Code.Add(string.Format("lcf com_output_{0} force", index2));
                        Code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", index2));
                        Code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", index2));
                        Code.Add(string.Format("lcs_sac m_state_in_{0}", index2));
                    }
                }
                Code.Add("");
            }
            // This wait always comes after the last compute phase, so no delay-1 step of an even
            // master is emitted before every compute block.
            Code.Add("lcf_wt // wait for end of slew time");
            for (int index2 = 0; index2 < this.RepCount; ++index2)
            {
                if (index2 % 2 == 0)
                {
                    Code.Add(string.Format("// Delay 1 of master {0}", index2));
                    Code.Add(string.Format("lcf m_state_in_{0} force", index2));
                    Code.Add(string.Format("lcs_rs m_state_in_{0}", index2));
                    Code.Add(string.Format("lcf m_state_0_{0} force", index2));
                    Code.Add(string.Format("lcs_st m_state_0_{0}", index2));
                }
            }
            Code.Add("");
            Code.Add("lcf_execslew");
            for (int index2 = 0; index2 < this.RepCount; ++index2)
            {
                if (index2 % 2 != 0)
                {
                    Code.Add(string.Format("// Delay 1 of master {0}", index2));
                    Code.Add(string.Format("lcf m_state_in_{0} force", index2));
                    Code.Add(string.Format("lcs_rs m_state_in_{0}", index2));
                    Code.Add(string.Format("lcf m_state_0_{0} force", index2));
                    Code.Add(string.Format("lcs_st m_state_0_{0}", index2));
                }
            }
            Code.Add("");
            Code.Add("nop;");
            // The unsuffixed move and the two state lines run once before the grouped state
            // passing, independent of the master count.
            Code.Add("mr2h; //move r2 to high accmu register");
            Code.Add("lcs_cs m_state_0");
            Code.Add("lcs_rs m_state_in");
            // evenMasters is RepCount halved and rounded up, and oddMasters is RepCount halved and
            // rounded down: 5 gives 3 and 2, 4 gives 2 and 2. The loops then read StateAddr_In[0],
            // [2], [4] and [1], [3], so the highest index used is RepCount-1.
            if (this.RepCount % 2 == 0)
            {
                evenMasters = this.RepCount / 2;
                oddMasters = this.RepCount / 2;
            }
            else
            {
                evenMasters = this.RepCount / 2 + 1;
                oddMasters = this.RepCount / 2;
            }
            for (int index2 = 0; index2 < evenMasters; ++index2)
            {
                Code.Add("lcf " + StateAddr_In[2 * index2] + ";");
                Code.Add("mr2h;");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_in, pair");
                Code.Add("lcf m_state_0 force, pair");
                Code.Add("lcs_st m_state_0, pair");
                Code.Add("lcf m_state_1 force");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_1");
                Code.Add("lcf m_state_0 force");
                Code.Add("lcs_ss m_state_0");
            }
            Code.Add("nop;");
            // The odd group reads the odd-numbered control registers and uses the odd operand on
            // every state line, including the second half that the even group leaves plain.
            for (int index2 = 0; index2 < oddMasters; ++index2)
            {
                Code.Add("lcf " + StateAddr_In[2 * index2 + 1] + ";");
                Code.Add("mr2h;");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_in, odd");
                Code.Add("lcf m_state_0 force, odd");
                Code.Add("lcs_st m_state_0, odd");
                Code.Add("lcf m_state_1 force");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_1, odd");
                Code.Add("lcf m_state_0 force, odd");
                Code.Add("lcs_ss m_state_0, odd");
            }
            Code.Add("mr2h; //move r2 to high accmu register");
            // The shift index is RepCount/2 by integer division, so RepCount 4 and 5 both give 2
            // and RepCount 3 gives 1.
            Code.Add(string.Format("@regio itmp1 = tba_shift_{0};", this.RepCount / 2));
            oddChannels = false;
            // An odd input count is split into pairs plus one closing group of three. Seven inputs
            // give channelCount 4, pairs 0-1 and 2-3, then 4, 5 and 6; three inputs give no pair
            // and the triple 0, 1, 2. An odd count below three would make the triple read past the
            // lists.
            channelCount = inputs.Count;
            if (channelCount % 2 != 0)
            {
                channelCount -= 3;
                oddChannels = true;
            }
            // Each pair uses the high move when there are several masters and the low move for a
            // single master. The parity of RepCount picks the even or odd store variants. An even
            // input count is handled entirely by this loop.
            for (int NPointer = 0; NPointer < channelCount; NPointer += 2)
            {
                Code.Add("nop;");
                if (this.RepCount > 1)
                    Code.Add("mr2h; //move r2 to high accmu register");
                else
                    Code.Add("mr2l; //move r2 to low accmu register");
                // Both state names of the pair are loaded before the inputs, the first plainly and
                // the second with the immediate form, matching the ch0 and ch1 stores at the end
                // of the block.
                Code.Add("lcf " + StateAddr_Out[NPointer] + ";");
                Code.Add("lcf_im " + StateAddr_Out[NPointer + 1] + ";");
                Code.Add("lcf_sgn " + inputs[NPointer] + " force;");
                if (this.RepCount % 2 == 0)
                {
                    Code.Add("lcs_ss state, even;");
                    Code.Add("lcf_sgn2 " + inputs[NPointer + 1] + " force;");
                    Code.Add("lcs_st " + outputs[NPointer] + ", ch0;");
                    Code.Add("lcs_st " + outputs[NPointer + 1] + ", ch1;");
                }
                else
                {
                    Code.Add("lcs_ss state, odd;");
                    Code.Add("lcf_sgn2 " + inputs[NPointer + 1] + " force;");
                    Code.Add("lcs_st " + outputs[NPointer] + ", ch0, odd;");
                    Code.Add("lcs_st " + outputs[NPointer + 1] + ", ch1, odd;");
                }
            }
            if (oddChannels)
            {
                Code.Add("nop;");
                if (this.RepCount > 1)
                    Code.Add("mr2h; //move r2 to high accmu register");
                else
                    Code.Add("mr2l; //move r2 to low accmu register");
                // The triple reads three consecutive entries of StateAddr_Out, inputs and outputs
                // starting at channelCount, with stores to ch0, ch1 and ch2.
                Code.Add("lcf " + StateAddr_Out[channelCount] + ";");
                Code.Add("lcf_im " + StateAddr_Out[channelCount + 1] + ";");
                Code.Add("lcs_sac ." + StateAddr_Out[channelCount + 2] + ";");
                Code.Add("lcf_sgn " + inputs[channelCount] + " force;");
                if (this.RepCount % 2 == 0)
                {
                    Code.Add("lcf_sgn2 " + inputs[channelCount + 1] + " force;");
                    Code.Add("lcs_ss state3, even;");
                    Code.Add("lcf_sgn3 " + inputs[channelCount + 2] + " force;");
                    Code.Add("lcs_st " + outputs[channelCount] + ", ch0;");
                    Code.Add("lcs_st " + outputs[channelCount + 1] + ", ch1;");
                    Code.Add("lcs_st " + outputs[channelCount + 2] + ", ch2;");
                }
                else
                {
                    Code.Add("lcf_sgn2 " + inputs[channelCount + 1] + " force;");
                    Code.Add("lcs_ss state3, odd;");
                    Code.Add("lcf_sgn3 " + inputs[channelCount + 2] + " force;");
                    Code.Add("lcs_st " + outputs[channelCount] + ", ch0, odd;");
                    Code.Add("lcs_st " + outputs[channelCount + 1] + ", ch1, odd;");
                    Code.Add("lcs_st " + outputs[channelCount + 2] + ", ch2, odd;");
                }
            }
            Code.Add("");
            return BaseAlgorithm.ArrayListToString(Code);
        }

        /// <summary>
        /// Emits single-precision code for RepCount2 2, in two separate layouts. RepCount 1 returns
        /// early with a per-master program using the stereo operand. Any other RepCount builds a
        /// split even/odd master program with a full state-passing sequence repeated for every
        /// input pair.
        /// </summary>
        private string BaseEqmulti2()
        {
            // Single-master branch; every loop over RepCount below runs exactly once and produces
            // only _0-suffixed blocks.
            if (this.RepCount == 1)
            {
                var code = new ArrayList()
                {
                    string.Format("// " + Uid, Array.Empty<object>())
                };

                List<string> inputs = new List<string>();
                List<string> outputs = new List<string>();
                List<string> stateAddresses = new List<string>();

                for (int i = 0; i < this._pinDefinitions.Count; ++i)
                {
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                    {
                        string target_name = Uid + this._pinDefinitions[i].Name;
                        code.Add("@regf " + target_name + " = 0;");
                        stateAddresses.Add(target_name);
                    }
                }

                for (int i = 0; i < this._pinDefinitions.Count; ++i)
                {
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                    {
                        string target_name = Uid + this._pinDefinitions[i].Name;
                        code.Add("@regiobuf");
                        code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                        code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                        code.Add("@regio " + target_name + "_input_value;");
                        inputs.Add(target_name);
                    }
                    else if (this._pinDefinitions[i].IsSource)
                    {
                        string source_name = Uid + this._pinDefinitions[i].Name;
                        code.Add("@regiobuf");
                        code.Add(string.Format("@regio {0}_cp{1}_comp_output_os_data;", Uid, outputs.Count));
                        code.Add(string.Format("@regio {0}_cp{1}_comp_output_oss_data;", Uid, outputs.Count));
                        code.Add("@regio " + source_name + "_input_value;");
                        outputs.Add(source_name);
                    }
                }

                // As in the other generators, the output register is cleared before the slew
                // starts and before any compute block.
                code.Add(string.Format("zer {0}_os_data;", Uid));
                code.Add("lcf_execslew");
                for (int q = 0; q < this.RepCount; q++)
                {
                    code.Add(string.Format("// compute  y(n) of master {0}", q));
                    code.Add(string.Format("lcf com_output_{0} force", q));
                    code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", q));
                    code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", q));
                    code.Add(string.Format("lcs_sac m_state_in_{0}", q));
                }
                code.Add("");
                code.Add("lcf_wt // wait for end of slew time");
                for (int q = 0; q < this.RepCount; q++)
                {
                    code.Add(string.Format("// Delay 1 of master {0}", q));
                    code.Add(string.Format("lcf m_state_in_{0} force", q));
                    code.Add(string.Format("lcs_rs m_state_in_{0}", q));
                    code.Add(string.Format("lcf m_state_0_{0} force", q));
                    code.Add(string.Format("lcs_st m_state_0_{0}", q));
                }
                code.Add("");
                code.Add("lcf_execslew");
                for (int q = 0; q < this.RepCount; q++)
                {
                    // The itmp registers are numbered from 1 here, so the single master gets
                    // itmp1, alongside the Uid-prefixed itmp0 and itmp2 declared next.
                    code.Add(string.Format("@regio itmp{0};", q + 1));
                }
                code.Add("");
                code.Add("@regio " + Uid + "_itmp0;");
                code.Add("@regio " + Uid + "_itmp2;");
                code.Add("NOP");
                code.Add("// Delay 2 of the masters");
                // Each delay-2 block loads the matching control register and marks its state lines
                // with the stereo operand; only the plain state line between them lacks it.
                for (int q = 0; q < this.RepCount; q++)
                {
                    code.Add("lcf " + stateAddresses[q] + ";");
                    code.Add("mr2h;");
                    code.Add("NOP");
                    code.Add("lcs_rs m_state_in, stereo");
                    code.Add("lcf m_state_0 force, stereo");
                    code.Add("lcs_st m_state_0, stereo");
                    code.Add("lcf m_state_1 force");
                    code.Add("NOP");
                    code.Add("lcs_rs m_state_1, stereo");
                    code.Add("lcf m_state_0 force, stereo");
                    code.Add("lcs_ss m_state_0, stereo");
                }
                code.Add("NOP");
                // Closing sequence of the single-master branch: the state array line, then
                // computed_y is combined and written back before the method returns without
                // reaching the multi-master code.
                code.Add("@regarrs " + Uid + "_state;");
                code.Add("lcf_sgn computed_y;");
                code.Add("lcs_sac computed_y, nopar;");
                code.Add("NOP");
                code.Add("lcf_im ." + Uid + "_os_data, force;");
                code.Add("lcs_sac computed_y;");
                code.Add("lcf_im computed_y, force;");
                code.Add("lcs computed_y, nopar;");
                code.Add("");
                return BaseAlgorithm.ArrayListToString(code);
            }

            // Multi-master layout: tempAddr1 gathers control-target pins in order and coef_b0 the
            // data-input pins. Both are used by index in the channel loop below, so their order
            // follows the pin order.
            var multiCode = new ArrayList()
            {
                string.Format("// " + Uid, Array.Empty<object>())
            };
            List<string> coef_b0 = new List<string>();
            List<string> output = new List<string>();
            List<string> tempAddr1 = new List<string>();
            List<string> input;
            bool DEBUG;
            long evenMasters, oddMasters;

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    multiCode.Add("@regf " + target_name + " = 0;");
                    tempAddr1.Add(target_name);
                }
            }

            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    coef_b0.Add(target_name);
                    multiCode.Add("@regf " + target_name + ";");
                }
                else if (this._pinDefinitions[i].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[i].Name;
                    output.Add(source_name);
                    multiCode.Add("@regf " + source_name + ";");
                }
            }
            multiCode.Add(string.Format("zer {0}_os_data;", Uid));
            input = new List<string>();
            // Same state naming and 2 + 2*RepCount array size as BaseEqUniversal; input[i] is the
            // state name for data input i.
            for (int i2 = 0; i2 < coef_b0.Count; i2++)
            {
                string state = string.Format("m_state_in_{0}", i2);
                input.Add(state);
                if (i2 % 2 == 0)
                {
                    multiCode.Add("@regiobuf");
                    multiCode.Add(string.Format("@regio {0}_dataArray[{1}];", state, 2 + 2 * this.RepCount));
                    multiCode.Add(string.Format("@regio comp_input_os_{0};", i2));
                }
                else
                {
                    multiCode.Add("// odd channel state");
                    multiCode.Add(string.Format("@regio {0}_dataArray[{1}];", state, 2 + 2 * this.RepCount));
                    multiCode.Add(string.Format("@regio comp_input_os_{0};", i2));
                }
            }
            // Compute phases run even masters first and, after a wait, odd masters. Unlike the DSP
            // variant, the odd phase is not guarded by a master-count test, because this branch is
            // only reached when RepCount is not 1.
            multiCode.Add("lcf_execslew");
            for (int q = 0; q < this.RepCount; q++)
            {
                if (q % 2 == 0)
                {
                    multiCode.Add(string.Format("// compute  y(n) of master {0}", q));
                    multiCode.Add(string.Format("lcf com_output_{0} force", q));
                    multiCode.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", q));
                    multiCode.Add(string.Format("lcs_sac m_comp_input_oss_{0}", q));
                    multiCode.Add(string.Format("lcs_sac m_state_in_{0}", q));
                }
            }
            multiCode.Add("");
            multiCode.Add("lcf_wt // wait for end of slew time");
            for (int q = 0; q < this.RepCount; q++)
            {
                if (q % 2 != 0)
                {
                    multiCode.Add(string.Format("// compute  y(n) of master {0}", q));
                    multiCode.Add(string.Format("lcf com_output_{0} force", q));
                    multiCode.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", q));
                    multiCode.Add(string.Format("lcs_sac m_comp_input_oss_{0}", q));
                    multiCode.Add(string.Format("lcs_sac m_state_in_{0}", q));
                }
            }
            multiCode.Add("");
            // DEBUG turns on for three or more masters and adds the array and state lines inside
            // every channel pair below.
            DEBUG = false;
            if (this.RepCount > 2)
            {
                DEBUG = true;
            }
            multiCode.Add("lcf_wt // wait for end of slew time");
            for (int q = 0; q < this.RepCount; q++)
            {
                if (q % 2 == 0)
                {
                    multiCode.Add(string.Format("// Delay 1 of master {0}", q));
                    multiCode.Add(string.Format("lcf m_state_in_{0} force", q));
                    multiCode.Add(string.Format("lcs_rs m_state_in_{0}", q));
                    multiCode.Add(string.Format("lcf m_state_0_{0} force", q));
                    multiCode.Add(string.Format("lcs_st m_state_0_{0}", q));
                }
            }
            multiCode.Add("");
            // The odd masters' delay-1 phase starts its own slew, so it runs after the even
            // masters' delay-1 phase rather than alongside it.
            multiCode.Add("lcf_execslew");
            for (int q = 0; q < this.RepCount; q++)
            {
                if (q % 2 != 0)
                {
                    multiCode.Add(string.Format("// Delay 1 of master {0}", q));
                    multiCode.Add(string.Format("lcf m_state_in_{0} force", q));
                    multiCode.Add(string.Format("lcs_rs m_state_in_{0}", q));
                    multiCode.Add(string.Format("lcf m_state_0_{0} force", q));
                    multiCode.Add(string.Format("lcs_st m_state_0_{0}", q));
                }
            }
            multiCode.Add("");
            multiCode.Add("lcf_execslew");
            // The itmp registers here run from itmp0 to itmp(RepCount-1); RepCount 3 gives itmp0,
            // itmp1 and itmp2.
            for (int q = 0; q < this.RepCount; q++)
            {
                multiCode.Add(string.Format("@regio itmp{0};", q));
            }
            multiCode.Add("");
            // One block per pair of data inputs, stepping by two and reading input[q + 1], so an
            // even number of data inputs is required. With four inputs the body runs for q 0 and
            // 2, and every pair repeats the full even and odd state-passing sequence.
            for (int q = 0; q < input.Count; q += 2)
            {
                multiCode.Add("lcf " + input[q] + ";");
                multiCode.Add("lcf_im " + input[q + 1] + ";");
                multiCode.Add("nop;");
                multiCode.Add("mr2h; //move r2 to high accmu register");
                multiCode.Add("lcf m_state_in force");
                multiCode.Add("lcs_rs m_state_in");
                // evenMasters and oddMasters are recomputed for every pair but depend only on
                // RepCount, so each pair gets the same number of state blocks, for example 3 and 2
                // for RepCount 5.
                if (this.RepCount % 2 == 0)
                {
                    evenMasters = this.RepCount / 2;
                    oddMasters = this.RepCount / 2;
                }
                else
                {
                    evenMasters = this.RepCount / 2 + 1;
                    oddMasters = this.RepCount / 2;
                }
                // Reads tempAddr1[0], [2], … and then [1], [3], …, so the control-pin list must
                // hold at least RepCount entries.
                for (int j = 0; j < evenMasters; j++)
                {
                    multiCode.Add("lcf " + tempAddr1[2 * j] + ";");
                    multiCode.Add("mr2h;");
                    multiCode.Add("NOP");
                    multiCode.Add("lcs_rs m_state_in, even");
                    multiCode.Add("lcf m_state_0 force, even");
                    multiCode.Add("lcs_st m_state_0, even");
                    multiCode.Add("lcf m_state_1 force");
                    multiCode.Add("NOP");
                    multiCode.Add("lcs_rs m_state_1");
                    multiCode.Add("lcf m_state_0 force");
                    multiCode.Add("lcs_ss m_state_0");
                }
                multiCode.Add("nop;");
                for (int j = 0; j < oddMasters; j++)
                {
                    multiCode.Add("lcf " + tempAddr1[2 * j + 1] + ";");
                    multiCode.Add("NOP");
                    multiCode.Add("lcs_rs m_state_in, odd");
                    multiCode.Add("lcf m_state_0 force, odd");
                    multiCode.Add("lcs_st m_state_0, odd");
                    multiCode.Add("lcf m_state_1 force");
                    multiCode.Add("NOP");
                    multiCode.Add("lcs_rs m_state_1, odd");
                    multiCode.Add("lcf m_state_0 force, odd");
                    multiCode.Add("lcs_ss m_state_0, odd");
                }
                multiCode.Add("mr2h; //move r2 to high accmu register");
                // The pair's two data-input names are loaded as operands here, matching the
                // output[q] and output[q + 1] stores at the end of the block.
                multiCode.Add("lcf_sgn " + coef_b0[q] + " force;");
                multiCode.Add("lcf_sgn2 " + coef_b0[q + 1] + " force;");
                multiCode.Add("lcs_sac computed_y, nopar;");
                multiCode.Add("lcf_im computed_y, force;");
                multiCode.Add("lcs_sac os_data, nopar;");
                if (DEBUG)
                {
                    // The length is RepCount/2: RepCount 3 gives 1 and RepCount 6 gives 3.
                    multiCode.Add(string.Format("@regarrxt state_in[{0}];", this.RepCount / 2));
                }
                multiCode.Add("lcf_im_abs dataArray, force, 2k*;");
                multiCode.Add("lcf_im_abs dataArray, force, not mr2h*;");
                multiCode.Add("lcs_sac dataArray2, nopar;");
                multiCode.Add("lcs_sac m_state_in, nopar;");
                multiCode.Add("lcf_sgn m_state_0, computed_y;");
                multiCode.Add("lcs_sac m_state_0;");
                if (DEBUG)
                {
                    multiCode.Add("@regarrs state;");
                }
                // Even RepCount stores the pair directly to output[q] and output[q + 1]; odd
                // RepCount first runs the itmp2 sequence and then uses the odd-suffixed stores.
                if (this.RepCount % 2 == 0)
                {
                    multiCode.Add("// Copy the remaining output registers");
                    multiCode.Add("lcs_sac " + output[q] + ", ch0;");
                    multiCode.Add("lcs_sac " + output[q + 1] + ", ch1;");
                }
                else
                {
                    multiCode.Add("lcf itmp2 force;");
                    multiCode.Add("lcs_sac itmp2 force");
                    multiCode.Add("// Copy the remaining output registers");
                    multiCode.Add("lcs_st IN[itmp1];");
                    multiCode.Add("lcs_sac " + output[q] + ", ch0, odd;");
                    multiCode.Add("lcs_sac " + output[q + 1] + ", ch1, odd;");
                }
            }
            multiCode.Add("");
            return BaseAlgorithm.ArrayListToString(multiCode);
        }

        #endregion

        #region Double precision DSP code generation
        /// <summary>
        /// Emits double-precision code for RepCount2 1. It sets a slew duration from RepCount,
        /// computes and delays each master in turn, clears the output register again and passes
        /// states through each control register. It then saves computed_y and finishes with
        /// optional array lines and a parity-dependent store to the last source pin.
        /// </summary>
        private string BaseEqSingleDSP()
        {
            // debug is on for five or more masters and only has an effect inside the repCount > 2
            // block.
            bool debug = false;
            int repCount = RepCount;
            if (repCount > 4)
            {
                debug = true;
            }

            ArrayList code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };
            // list1 holds the control pins. str1 and str2 are overwritten for each matching pin,
            // so after the scan they hold the last data input and the last source pin names; str2
            // is the only output written.
            List<string> list1 = new List<string>();
            string str1 = string.Empty;
            string str2 = string.Empty;

            for (int index1 = 0; index1 < this._pinDefinitions.Count; ++index1)
            {
                if (this._pinDefinitions[index1].IsTarget && this._pinDefinitions[index1].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[index1].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    list1.Add(target_name);
                }
            }
            for (int index1 = 0; index1 < this._pinDefinitions.Count; ++index1)
            {
                if (this._pinDefinitions[index1].IsTarget && this._pinDefinitions[index1].DataType != EDataType.Control)
                {
                    str1 = Uid + this._pinDefinitions[index1].Name;
                    code.Add("@regiobuf");
                    code.Add("@regio " + Uid + "_os_data;");
                    code.Add("@regio " + Uid + "_oss_data;");
                    code.Add("@regio " + str1 + "_input_value;");
                }
                else if (this._pinDefinitions[index1].IsSource)
                {
                    str2 = Uid + this._pinDefinitions[index1].Name;
                    code.Add("@regf " + str2 + ";");
                }
            }

            code.Add(string.Format("zer {0}_os_data;", Uid));
            code.Add("// Software slew the six masters");
            // The duration is 4 * RepCount, for example 12 for three masters. It is emitted before
            // the slew starts, so it applies to this run.
            code.Add(string.Format("lcf_setslewduration {0}; // setting the software slew duration as 4 times the number of biquads, in numbers of clock cycles", 4 * repCount));
            code.Add("// Initiate the software slew process");
            code.Add("lcf_execslew");
            for (int j = 0; j < RepCount; j++)
            {
                code.Add(string.Format("// compute  y(n) of master {0}", j));
                code.Add(string.Format("lcf com_output_{0} force", j));
                code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", j));
                code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", j));
                code.Add(string.Format("lcs_sac m_state_in_{0}", j));
            }
            code.Add("");
            code.Add("lcf_wt // wait for end of slew time");
            for (int p = 0; p < RepCount; p++)
            {
                code.Add(string.Format("// Delay 1 of master {0}", p));
                code.Add(string.Format("lcf m_state_in_{0} force", p));
                code.Add(string.Format("lcs_rs m_state_in_{0}", p));
                code.Add(string.Format("lcf m_state_0_{0} force", p));
                code.Add(string.Format("lcs_st m_state_0_{0}", p));
            }
            code.Add("");
            code.Add("// Passing the states");
            // A second zero line is emitted between the delay-1 phase and the state passing, so
            // the register is cleared both before the slew and before the states are passed.
            code.Add("zer " + Uid + "_os_data;");
            code.Add("nop;");
            code.Add("// Delay 2 of the masters");
            // Each delay-2 block loads one control register from list1 and uses the inverse and
            // immediate forms on the states, unlike the single-precision delay-2 blocks.
            for (int ix = 0; ix < this.RepCount; ix++)
            {
                code.Add("lcf " + list1[ix] + ";");
                code.Add("NOP");
                code.Add("mr2h;");
                code.Add("lcf_inv m_state_1 force");
                code.Add("lcf_im m_state_0 force");
                code.Add("lcs_sac m_state_0");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1");
                code.Add("lcf m_state_0 force");
                code.Add("lcs_ss m_state_0");
            }
            code.Add("nop;");
            code.Add("// End Passing the states");
            code.Add("// Saving the result");
            code.Add("lcf_im computed_y, force;");
            code.Add("lcs_sac os_data, nopar;");
            // Three or more masters add the array block; five or more also wrap it in debug lines
            // sized (repCount-1)/2, which gives 2 for both RepCount 5 and 6.
            if (repCount > 2)
            {
                if (debug)
                {
                    code.Add(string.Format("@regarrxt state_in[{0}];", (repCount - 1) / 2));
                }
                code.Add("lcf_im_abs dataArray, force, 2k*;");
                code.Add("lcf_im_abs dataArray, force, not mr2h*;");
                code.Add("lcs_sac dataArray2, nopar;");
                code.Add("lcs_sac m_state_in, nopar;");
                if (debug)
                {
                    code.Add("@regarrs state;");
                }
            }
            // Even master counts run the itmp1 lines and store to str2 with the even operand; odd
            // counts load itmp2 and use a plain ch0 store.
            if (repCount % 2 == 0)
            {
                code.Add("// Copy the remaining output registers");
                code.Add("lcf itmp1 force;");
                code.Add("lcs_sac itmp1 force");
                code.Add("lcs_st " + str2 + ", ch0, even;");
            }
            else
            {
                code.Add("lcf itmp2 force;");
                code.Add("lcs_st " + str2 + ", ch0;");
            }
            code.Add("");

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits double-precision code for RepCount2 2. Masters are split into even and odd phases
        /// as in the universal generator. Then, for each pair of data inputs, the two states are
        /// loaded, the state registers are passed in even and odd groups, intermediate values are
        /// moved, and the pair is stored to its two outputs.
        /// </summary>
        private string BaseEqmulti2DSP()
        {
            ArrayList code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> stateAddresses = new List<string>();
            List<string> stateIn;
            int repCount;
            bool debug;
            long evenMasters, oddMasters;

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    code.Add("@regio " + target_name + "_input_value;");
                    // inputs stores the cp slot name (Uid_cpN) rather than the pin name; these are
                    // the names later written with a leading dot.
                    inputs.Add(string.Format("{0}_cp{1}", Uid, inputs.Count));
                }
                else if (this._pinDefinitions[i].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[i].Name;
                    outputs.Add(source_name);
                    code.Add("@regf " + source_name + ";");
                }
            }
            code.Add(string.Format("zer {0}_os_data;", Uid));
            stateIn = new List<string>();
            repCount = this.RepCount;
            for (int i = 0; i < inputs.Count; i++)
            {
                string state = string.Format("m_state_in_{0}", i);
                stateIn.Add(state);
                if (i % 2 == 0)
                {
                    code.Add("// Software slew the six masters");
                    // The arrays here hold 4 * RepCount entries, against 2 + 2*RepCount in single
                    // precision, so RepCount 3 gives 12.
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
                else
                {
                    code.Add("// odd channel");
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
            }
            code.Add("lcf_execslew");
            for (int j = 0; j < repCount; j++)
            {
                if (j % 2 == 0)
                {
                    code.Add(string.Format("// compute  y(n) of master {0}", j));
                    code.Add(string.Format("lcf com_output_{0} force", j));
                    code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", j));
                    code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", j));
                    code.Add(string.Format("lcs_sac m_state_in_{0}", j));
                }
            }
            code.Add("");
            // Both odd phases are guarded, so a single master emits only the even compute and even
            // delay-1 phases with one wait between them.
            if (repCount > 1)
            {
                code.Add("lcf_wt // wait for end of slew time");
                for (int j = 0; j < repCount; j++)
                {
                    if (j % 2 != 0)
                    {
                        code.Add(string.Format("// compute  y(n) of master {0}", j));
                        code.Add(string.Format("lcf com_output_{0} force", j));
                        code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", j));
                        code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", j));
                        code.Add(string.Format("lcs_sac m_state_in_{0}", j));
                    }
                }
                code.Add("");
            }
            code.Add("lcf_wt // wait for end of slew time");
            for (int j = 0; j < repCount; j++)
            {
                if (j % 2 == 0)
                {
                    code.Add(string.Format("// Delay 1 of master {0}", j));
                    code.Add(string.Format("lcf m_state_in_{0} force", j));
                    code.Add(string.Format("lcs_rs m_state_in_{0}", j));
                    code.Add(string.Format("lcf m_state_0_{0} force", j));
                    code.Add(string.Format("lcs_st m_state_0_{0}", j));
                }
            }
            code.Add("");
            if (repCount > 1)
            {
                code.Add("lcf_execslew");
                for (int j = 0; j < repCount; j++)
                {
                    if (j % 2 != 0)
                    {
                        code.Add(string.Format("// Delay 1 of master {0}", j));
                        code.Add(string.Format("lcf m_state_in_{0} force", j));
                        code.Add(string.Format("lcs_rs m_state_in_{0}", j));
                        code.Add(string.Format("lcf m_state_0_{0} force", j));
                        code.Add(string.Format("lcs_st m_state_0_{0}", j));
                    }
                }
                code.Add("");
            }
            // debug only affects the repCount > 2 block inside each pair; with five or more
            // masters, every pair repeats the debug lines.
            debug = false;
            if (repCount > 4)
            {
                debug = true;
            }
            // Computed once before the channel loop, unlike BaseEqmulti2, because the counts
            // depend only on repCount: 5 gives 3 even and 2 odd.
            if (repCount % 2 == 0)
            {
                evenMasters = repCount / 2;
                oddMasters = repCount / 2;
            }
            else
            {
                evenMasters = repCount / 2 + 1;
                oddMasters = repCount / 2;
            }
            // One block per input pair; q + 1 is read from stateIn, inputs and outputs, so the
            // data-input count must be even and there must be at least as many sources.
            for (int q = 0; q < stateIn.Count; q += 2)
            {
                code.Add("lcf_im ." + stateIn[q] + ";");
                code.Add("lcf_im2 ." + stateIn[q + 1] + ";");
                code.Add("nop;");
                // The high move is used for several masters and the low move for a single master,
                // the same rule the universal generators apply per pair.
                if (repCount > 1)
                {
                    code.Add("mr2h; //move r2 to high accmu register");
                }
                else
                {
                    code.Add("mr2l; //move r2 to low accmu register");
                }
                code.Add("lcs_sac ." + inputs[q] + ";");
                code.Add("lcs_sac2 ." + inputs[q + 1] + ";");
                // The second state line is added only with several masters, matching the guarded
                // odd loop below.
                code.Add("lcs_cs m_state_0");
                if (repCount > 1)
                {
                    code.Add("lcs_cs m_state_1");
                }
                // The even loop reads stateAddresses[0], [2], … and the odd loop [1], [3], …. With
                // RepCount 1, only the first even block is emitted, and the odd loop and its
                // closing move are skipped.
                for (int j = 0; j < evenMasters; j++)
                {
                    code.Add("lcf " + stateAddresses[2 * j] + ";");
                    code.Add("mr2h;");
                    code.Add("NOP");
                    code.Add("lcs_rs m_state_in, pair");
                    code.Add("lcf m_state_0 force, pair");
                    code.Add("lcs_st m_state_0, pair");
                    code.Add("lcf m_state_1 force");
                    code.Add("NOP");
                    code.Add("lcs_rs m_state_1");
                    code.Add("lcf m_state_0 force");
                    code.Add("lcs_ss m_state_0");
                }
                code.Add("nop;");
                if (repCount > 1)
                {
                    for (int j = 0; j < oddMasters; j++)
                    {
                        code.Add("lcf " + stateAddresses[2 * j + 1] + ";");
                        code.Add("mr2h;");
                        code.Add("NOP");
                        code.Add("lcs_rs m_state_in, pair2");
                        code.Add("lcf m_state_0 force, pair2");
                        code.Add("lcs_st m_state_0, pair2");
                        code.Add("lcf m_state_1 force");
                        code.Add("NOP");
                        code.Add("lcs_rs m_state_1, odd");
                        code.Add("lcf m_state_0 force, odd");
                        code.Add("lcs_ss m_state_0, odd");
                    }
                    code.Add("mr2h; //move r2 to high accmu register");
                }
                // The index registers are advanced inside the emitted lines; the generator does
                // not track their values, so the order of these lines determines which slot each
                // value lands in.
                code.Add("// R[j] = R[j+1]");
                code.Add("lcf_im curr1, force;");
                code.Add("lcs_sac m_state_in, IN[ itmp1++ ];");
                code.Add("lcf_im curr2, force;");
                code.Add("lcs_sac m_state_0, IN[ itmp1++ ];");
                code.Add("lcs_sac m_state_1, RP[ itmp2++ ];");
                // Three or more masters add an extra set of state moves; five or more also add
                // debug lines sized (repCount-1)/2, for example 2 for RepCount 5.
                if (repCount > 2)
                {
                    if (debug)
                    {
                        code.Add(string.Format("@regarrxt state_in[{0}];", (repCount - 1) / 2));
                    }
                    code.Add("lcf m_state_0 force;");
                    code.Add("lcs_cs m_state_0 force;");
                    code.Add("lcf m_state_1 force;");
                    code.Add("lcs_sl m_state_1 force;");
                    code.Add("lcs_ss m_state_1 force;");
                    code.Add("lcs_sac m_state_1, RP[ itmp2++ ];");
                    code.Add("lcf_im curr3, force;");
                    code.Add("lcs_sac m_state_1, RP[ itmp2++ ];");
                    if (debug)
                    {
                        code.Add("@regarrs state;");
                    }
                }
                // Even counts run the extra delay-2 lines before storing with ch0 and ch1; odd
                // counts store straight away with the odd operand.
                if (repCount % 2 == 0)
                {
                    code.Add("// Delay 2 of master to compute d2 for the last master");
                    code.Add("lcs_cs m_state_0 force;");
                    code.Add("lcf m_state_1 force;");
                    code.Add("lcs_sac itmp1 force");
                    code.Add("// End Delay 2 of master to compute d2 for the last master");
                    code.Add("lcs_sac " + outputs[q] + ", ch0;");
                    code.Add("lcs_sac " + outputs[q + 1] + ", ch1;");
                }
                else
                {
                    code.Add("// Delay 2 of master to compute d2 for the last master + 1");
                    code.Add("lcs_sac " + outputs[q] + ", ch0, odd;");
                    code.Add("lcs_sac " + outputs[q + 1] + ", ch1, odd;");
                }
            }
            code.Add("");
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits double-precision code for RepCount 1 with an odd RepCount2. One master is computed
        /// and delayed, and the state registers are passed. The channels are then processed two at
        /// a time with the next state preloaded, leaving the last channel for a closing store.
        /// </summary>
        private string BaseEqmultiDSP()
        {
            var code = new ArrayList()
            {
                string.Format("// " + Uid, Array.Empty<object>())
            };
            int repCount = this.RepCount;
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> stateAddresses = new List<string>();
            List<string> stateIn;
            int channel;

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    code.Add("@regio " + target_name + "_input_value;");
                    inputs.Add(string.Format("{0}_cp{1}", Uid, inputs.Count));
                }
                else if (this._pinDefinitions[i].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[i].Name;
                    outputs.Add(source_name);
                    code.Add("@regf " + source_name + ";");
                }
            }

            code.Add(string.Format("zer {0}_os_data;", Uid));
            code.Add("lcf_execslew");
            code.Add("// compute  y(n)");
            code.Add("lcf com_output force");
            code.Add("lcf_ssl m_coef_b0, computed_y");
            code.Add("lcs_sac m_comp_input_oss");
            code.Add("lcs_sac m_state_in");
            code.Add("");
            code.Add("lcf_wt // wait for end of slew time");
            code.Add("// Delay 1 of master");
            code.Add("lcf m_state_in force");
            code.Add("lcs_rs m_state_in");
            code.Add("lcf m_state_0 force");
            code.Add("lcs_st m_state_0");
            code.Add("");
            code.Add("nop;");
            code.Add("// Delay 2 of the masters");
            // With RepCount 1 from the dispatcher, this emits a single delay-2 block reading the
            // first control register.
            for (int k = 0; k < this.RepCount; k++)
            {
                code.Add("lcf " + stateAddresses[k] + ";");
                code.Add("mr2h;");
                code.Add("NOP");
                code.Add("lcf_inv m_state_1 force");
                code.Add("lcf_im m_state_0 force");
                code.Add("lcs_sac m_state_0");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1");
                code.Add("lcf m_state_0 force");
                code.Add("lcs_ss m_state_0");
            }
            code.Add("nop;");
            // Built after the delay-2 blocks, so the array declarations appear in the output
            // between state passing and channel processing.
            stateIn = new List<string>();
            for (int i = 0; i < inputs.Count; i++)
            {
                string state = string.Format("m_state_in_{0}", i);
                stateIn.Add(state);
                if (i % 2 == 0)
                {
                    code.Add("// Software slew the six masters");
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
                else
                {
                    code.Add("// odd channel");
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
            }
            // The first state and input are loaded before the loop, so each iteration can finish
            // its pair and preload the next channel. For RepCount2 5 the loop runs with channel 0
            // (using 1 and 2) and channel 2 (using 3 and 4), then stops at 4, and the closing
            // store writes outputs[4].
            channel = 0;
            code.Add("lcf_im ." + stateIn[channel] + ";");
            code.Add("lcs_sac ." + inputs[0] + ";");
            code.Add("// R[j] = R[j+1]");
            code.Add("// Delay 1 of the masters");
            // The bound uses RepCount2, not the list sizes, so inputs, stateIn and outputs each
            // need at least RepCount2 entries.
            for (; channel < this.RepCount2 - 1; channel += 2)
            {
                code.Add("lcf_im2 ." + stateIn[channel + 1] + ";");
                code.Add("lcs_sac2 ." + inputs[channel + 1] + ";");
                code.Add("lcf_sgn computed_y;");
                code.Add("lcs_sac computed_y;");
                code.Add("lcf_im computed_y, force;");
                code.Add("lcs_sac " + outputs[channel] + ", ch0;");
                code.Add("lcf_im ." + stateIn[channel + 2] + ";");
                code.Add("lcs_sac ." + inputs[channel + 2] + ";");
                code.Add("lcf_sgn computed_y2;");
                code.Add("lcs_sac computed_y2;");
                code.Add("lcs_sac " + outputs[channel + 1] + ", ch1;");
            }
            // After the loop, channel equals RepCount2 - 1 for any odd RepCount2 of 3 or more, so
            // this writes the one output that the pairs leave uncovered.
            code.Add("// Last master");
            code.Add("// Saving the result");
            code.Add("lcf itmp2 force;");
            code.Add("lcs_sac " + outputs[channel] + ", ch0;");
            code.Add("");

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits double-precision code for RepCount 1 with an even RepCount2. After one master's
        /// compute, delay-1 and delay-2 steps, channels are processed four at a time with the next
        /// pair preloaded. A trailing pair is handled when the count is not a multiple of four.
        /// </summary>
        private string BaseEqmultiDSPEven()
        {
            var code = new ArrayList()
            {
                string.Format("// " + Uid, Array.Empty<object>())
            };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            int repCount = this.RepCount;
            List<string> stateAddresses = new List<string>();
            List<string> stateIn;

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regf " + target_name + " = 0;");
                    stateAddresses.Add(target_name);
                }
            }

            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                {
                    string target_name = Uid + this._pinDefinitions[i].Name;
                    code.Add("@regiobuf");
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    code.Add("@regio " + target_name + "_input_value;");
                    inputs.Add(string.Format("{0}_cp{1}", Uid, inputs.Count));
                }
                else if (this._pinDefinitions[i].IsSource)
                {
                    string source_name = Uid + this._pinDefinitions[i].Name;
                    outputs.Add(source_name);
                    code.Add("@regf " + source_name + ";");
                }
            }

            code.Add(string.Format("zer {0}_os_data;", Uid));
            code.Add("lcf_execslew");
            code.Add("// compute  y(n)");
            code.Add("lcf com_output force");
            code.Add("lcf_ssl m_coef_b0, computed_y");
            code.Add("lcs_sac m_comp_input_oss");
            code.Add("lcs_sac m_state_in");
            code.Add("");
            code.Add("lcf_wt // wait for end of slew time");
            code.Add("// Delay 1 of master (even)");
            code.Add("lcf m_state_in force, even");
            code.Add("lcs_rs m_state_in, even");
            code.Add("lcf m_state_0 force, even");
            code.Add("lcs_st m_state_0, even");
            code.Add("");
            code.Add("nop;");
            code.Add("// Delay 2 of the masters (even)");
            for (int j = 0; j < this.RepCount; j++)
            {
                // The control register is loaded with a leading dot, and the low move is used in
                // every delay-2 block here.
                code.Add("lcf ." + stateAddresses[j] + ";");
                code.Add("mr2l;");
                code.Add("NOP");
                code.Add("lcf_inv m_state_1 force");
                code.Add("lcf_im m_state_0 force");
                code.Add("lcs_sac m_state_0");
                code.Add("lcf m_state_1 force");
                code.Add("NOP");
                code.Add("lcs_rs m_state_1");
                code.Add("lcf m_state_0 force");
                code.Add("lcs_ss m_state_0");
            }
            code.Add("nop;");
            stateIn = new List<string>();
            for (int i = 0; i < inputs.Count; i++)
            {
                string state = string.Format("m_state_in_{0}", i);
                stateIn.Add(state);
                if (i % 2 == 0)
                {
                    code.Add("// Software slew the six masters");
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
                else
                {
                    code.Add("// odd channel");
                    code.Add(string.Format("@regio {0}_dataArray[{1}];", state, 4 * repCount));
                    code.Add(string.Format("@regio cp{0}_comp_input_os_data;", i));
                }
            }
            // The first pair of inputs is preloaded before the loop, so at least two data inputs
            // are required.
            code.Add("lcf ." + inputs[0] + ";");
            code.Add("lcf2 ." + inputs[1] + ";");
            code.Add("// Passing the states of the stereo pair");
            code.Add("NOP");
            // Steps of four while i2 < count - 2. Eight states give blocks 0-3 and 4-7, with the
            // first preloading inputs 4 and 5. Six states give one block 0-3 that preloads 4 and
            // 5, and the tail handles 4 and 5. Four states give one block with nothing preloaded.
            // The preload reads i2 + 5 whenever i2 + 4 is in range, so the count must be even.
            for (int i2 = 0; i2 < stateIn.Count - 2; i2 += 4)
            {
                code.Add("lcf_im ." + stateIn[i2] + ";");
                code.Add("lcf_im2 ." + stateIn[i2 + 1] + ";");
                code.Add("lcf_im3 ." + stateIn[i2 + 2] + ";");
                code.Add("lcf_im4 ." + stateIn[i2 + 3] + ";");
                code.Add("lcf ." + inputs[i2 + 2] + ";");
                code.Add("lcf2 ." + inputs[i2 + 3] + ";");
                code.Add("lcf_sgn computed_y;");
                code.Add("lcf_im curr2, force;");
                code.Add("lcs_sac computed_y;");
                code.Add("lcf_sgn computed_y2;");
                code.Add("lcs_sac computed_y2;");
                code.Add("lcs_sac " + outputs[i2] + ", ch0;");
                code.Add("lcs_sac " + outputs[i2 + 1] + ", ch1;");
                // The next pair is preloaded only when another group follows; for the last full
                // group of four the loads are skipped.
                if (i2 + 4 < stateIn.Count)
                {
                    code.Add("lcf ." + inputs[i2 + 4] + ";");
                    code.Add("lcf2 ." + inputs[i2 + 5] + ";");
                }
                code.Add("lcf_sgn computed_y3;");
                code.Add("lcs_sac computed_y3;");
                code.Add("lcf_sgn computed_y4;");
                code.Add("lcs_sac computed_y4;");
                code.Add("lcs_sac " + outputs[i2 + 2] + ", ch0, odd;");
                code.Add("lcs_sac " + outputs[i2 + 3] + ", ch1, odd;");
            }
            // Any even count that is not a multiple of four leaves exactly one pair, the last two
            // entries. Two inputs skip the loop and are handled entirely here.
            if (stateIn.Count % 4 != 0)
            {
                code.Add("lcf_im ." + stateIn[stateIn.Count - 2] + ";");
                code.Add("lcf_im2 ." + stateIn[stateIn.Count - 1] + ";");
                code.Add("lcf_sgn computed_y;");
                code.Add("lcf_im curr2, force;");
                code.Add("lcf_sgn computed_y2;");
                code.Add("lcs_sac computed_y2;");
                code.Add("// End Delay 2 of master to compute d2 for the last master");
                code.Add("lcs_sac " + outputs[stateIn.Count - 2] + ", ch0;");
                code.Add("lcs_sac " + outputs[stateIn.Count - 1] + ", ch1;");
            }
            code.Add("");

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Emits double-precision code when RepCount is not 1 and RepCount2 is neither 1 nor 2. It
        /// follows BaseEqUniversal's even/odd master phases and pair-plus-triple channel layout. It
        /// differs in using cp slot names, arrays of 4 * RepCount entries, quad store operands and
        /// a parity-dependent shift index.
        /// </summary>
        private string BaseEqUniversalDSP()
        {
            ArrayList Code = new ArrayList
            {
                string.Format("// " + this.Uid, Array.Empty<object>())
            };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> StateAddr_In = new List<string>();
            int repCount;
            List<string> StateAddr_Out;
            long evenMasters, oddMasters;
            bool oddChannels;
            int channelCount;

            for (int NPointer = 0; NPointer < _pinDefinitions.Count; ++NPointer)
            {
                if (_pinDefinitions[NPointer].IsTarget && _pinDefinitions[NPointer].DataType == EDataType.Control)
                {
                    string target_name = Uid + _pinDefinitions[NPointer].Name;
                    Code.Add("@regf " + target_name + " = 0;");
                    StateAddr_In.Add(target_name);
                }
            }

            for (int NPointer = 0; NPointer < _pinDefinitions.Count; ++NPointer)
            {
                if (_pinDefinitions[NPointer].IsTarget && _pinDefinitions[NPointer].DataType != EDataType.Control)
                {
                    string target_name = Uid + _pinDefinitions[NPointer].Name;
                    Code.Add("@regiobuf");
                    Code.Add(string.Format("@regio {0}_cp{1}_comp_input_os_data;", Uid, inputs.Count));
                    Code.Add(string.Format("@regio {0}_cp{1}_comp_input_oss_data;", Uid, inputs.Count));
                    Code.Add("@regio " + target_name + "_input_value;");
                    inputs.Add(string.Format("{0}_cp{1}", Uid, inputs.Count));
                }
                else if (_pinDefinitions[NPointer].IsSource)
                {
                    string source_name = Uid + _pinDefinitions[NPointer].Name;
                    outputs.Add(source_name);
                    Code.Add("@regf " + source_name + ";");
                }
            }

            // repCount is read once here, so all loops and array sizes below use the same value
            // even though each access to RepCount is a separate read.
            repCount = this.RepCount;
            Code.Add(string.Format("zer {0}_os_data;", Uid));
            StateAddr_Out = new List<string>();
            for (int NPointer = 0; NPointer < inputs.Count; ++NPointer)
            {
                string str = string.Format("m_state_in_{0}", NPointer);
                StateAddr_Out.Add(str);
                if (NPointer % 2 == 0)
                {
                    Code.Add("// Software slew the six masters");
                    Code.Add(string.Format("@regio {0}_dataArray[{1}];", str, 4 * repCount));
                    Code.Add(string.Format("@regio cp{0}_comp_input_os_data;", NPointer));
                }
                else
                {
                    Code.Add("// odd channel");
                    Code.Add(string.Format("@regio {0}_dataArray[{1}];", str, 4 * repCount));
                    Code.Add(string.Format("@regio cp{0}_comp_input_os_data;", NPointer));
                }
            }
            // The compute and delay-1 phases follow the same even/odd split as BaseEqmulti2DSP,
            // with both odd phases skipped for a single master.
            Code.Add("lcf_execslew");
            for (int index2 = 0; index2 < repCount; ++index2)
            {
                if (index2 % 2 == 0)
                {
                    Code.Add(string.Format("// compute  y(n) of master {0}", index2));
                    Code.Add(string.Format("lcf com_output_{0} force", index2));
                    Code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", index2));
                    Code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", index2));
                    Code.Add(string.Format("lcs_sac m_state_in_{0}", index2));
                }
            }
            Code.Add("");
            if (repCount > 1)
            {
                Code.Add("lcf_wt // wait for end of slew time");
                for (int index2 = 0; index2 < repCount; ++index2)
                {
                    if (index2 % 2 != 0)
                    {
                        Code.Add(string.Format("// compute  y(n) of master {0}", index2));
                        Code.Add(string.Format("lcf com_output_{0} force", index2));
                        Code.Add(string.Format("lcf_ssl m_coef_b0_{0}, computed_y", index2));
                        Code.Add(string.Format("lcs_sac m_comp_input_oss_{0}", index2));
                        Code.Add(string.Format("lcs_sac m_state_in_{0}", index2));
                    }
                }
                Code.Add("");
            }
            Code.Add("lcf_wt // wait for end of slew time");
            for (int index2 = 0; index2 < repCount; ++index2)
            {
                if (index2 % 2 == 0)
                {
                    Code.Add(string.Format("// Delay 1 of master {0}", index2));
                    Code.Add(string.Format("lcf m_state_in_{0} force", index2));
                    Code.Add(string.Format("lcs_rs m_state_in_{0}", index2));
                    Code.Add(string.Format("lcf m_state_0_{0} force", index2));
                    Code.Add(string.Format("lcs_st m_state_0_{0}", index2));
                }
            }
            Code.Add("");
            if (repCount > 1)
            {
                Code.Add("lcf_execslew");
                for (int index2 = 0; index2 < repCount; ++index2)
                {
                    if (index2 % 2 != 0)
                    {
                        Code.Add(string.Format("// Delay 1 of master {0}", index2));
                        Code.Add(string.Format("lcf m_state_in_{0} force", index2));
                        Code.Add(string.Format("lcs_rs m_state_in_{0}", index2));
                        Code.Add(string.Format("lcf m_state_0_{0} force", index2));
                        Code.Add(string.Format("lcs_st m_state_0_{0}", index2));
                    }
                }
                Code.Add("");
            }
            // For example, repCount 4 gives 2 and 2, and 3 gives 2 and 1, so the even and odd
            // loops together read StateAddr_In[0] to [repCount-1].
            if (repCount % 2 == 0)
            {
                evenMasters = repCount / 2;
                oddMasters = repCount / 2;
            }
            else
            {
                evenMasters = repCount / 2 + 1;
                oddMasters = repCount / 2;
            }
            Code.Add("nop;");
            // The high move and the second state line are emitted only with several masters; a
            // single master gets just the first state line before the grouped passing.
            if (repCount > 1)
            {
                Code.Add("mr2h; //move r2 to high accmu register");
            }
            Code.Add("lcs_cs m_state_0");
            if (repCount > 1)
            {
                Code.Add("lcs_cs m_state_1");
            }
            // Even masters use the quad operand and odd masters quad2, with the odd group also
            // marking its second half with the odd operand.
            for (int index2 = 0; index2 < evenMasters; ++index2)
            {
                Code.Add("lcf " + StateAddr_In[2 * index2] + ";");
                Code.Add("mr2h;");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_in, quad");
                Code.Add("lcf m_state_0 force, quad");
                Code.Add("lcs_st m_state_0, quad");
                Code.Add("lcf m_state_1 force");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_1");
                Code.Add("lcf m_state_0 force");
                Code.Add("lcs_ss m_state_0");
            }
            Code.Add("nop;");
            for (int index2 = 0; index2 < oddMasters; ++index2)
            {
                Code.Add("lcf " + StateAddr_In[2 * index2 + 1] + ";");
                Code.Add("mr2h;");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_in, quad2");
                Code.Add("lcf m_state_0 force, quad2");
                Code.Add("lcs_st m_state_0, quad2");
                Code.Add("lcf m_state_1 force");
                Code.Add("NOP");
                Code.Add("lcs_rs m_state_1, odd");
                Code.Add("lcf m_state_0 force, odd");
                Code.Add("lcs_ss m_state_0, odd");
            }
            Code.Add("mr2h; //move r2 to high accmu register");
            // The same split as BaseEqUniversal: seven inputs give pairs 0-1 and 2-3 and the
            // triple 4, 5, 6, and an odd count needs at least three inputs.
            oddChannels = false;
            channelCount = inputs.Count;
            if (channelCount % 2 != 0)
            {
                channelCount -= 3;
                oddChannels = true;
            }
            // Even counts use repCount/2 - 1 and odd counts repCount/2: 4 gives 1, 5 gives 2 and 2
            // gives 0, unlike the single-precision generator, which uses repCount/2 for both.
            if (repCount % 2 == 0)
                Code.Add(string.Format("@regio itmp1 = tba_shift_{0};", repCount / 2 - 1));
            else
                Code.Add(string.Format("@regio itmp1 = tba_shift_{0};", repCount / 2));
            for (int NPointer = 0; NPointer < channelCount; NPointer += 2)
            {
                Code.Add("nop;");
                if (repCount > 1)
                    Code.Add("mr2h; //move r2 to high accmu register");
                else
                    Code.Add("mr2l; //move r2 to low accmu register");
                Code.Add("lcf_im ." + StateAddr_Out[NPointer] + ";");
                Code.Add("lcf_im2 ." + StateAddr_Out[NPointer + 1] + ";");
                // Input loads here carry no force operand, and states are loaded with the
                // immediate forms and a leading dot, unlike the single-precision pair block.
                Code.Add("lcf_sgn " + inputs[NPointer] + ";");
                if (repCount % 2 == 0)
                {
                    Code.Add("lcs_ss state, even;");
                    Code.Add("lcf_sgn2 " + inputs[NPointer + 1] + ";");
                    Code.Add("lcs_st " + outputs[NPointer] + ", ch0;");
                    Code.Add("lcs_st " + outputs[NPointer + 1] + ", ch1;");
                }
                else
                {
                    Code.Add("lcs_ss state, odd;");
                    Code.Add("lcf_sgn2 " + inputs[NPointer + 1] + ";");
                    Code.Add("lcs_st " + outputs[NPointer] + ", ch0, odd;");
                    Code.Add("lcs_st " + outputs[NPointer + 1] + ", ch1, odd;");
                }
            }
            if (oddChannels)
            {
                Code.Add("nop;");
                if (repCount > 1)
                    Code.Add("mr2h; //move r2 to high accmu register");
                else
                    Code.Add("mr2l; //move r2 to low accmu register");
                // The triple loads three states with the im, im2 and im3 forms and the three
                // inputs with sgn2 to sgn4, then stores to ch0, ch1 and ch2.
                Code.Add("lcf_im ." + StateAddr_Out[channelCount] + ";");
                Code.Add("lcf_im2 ." + StateAddr_Out[channelCount + 1] + ";");
                Code.Add("lcf_im3 ." + StateAddr_Out[channelCount + 2] + ";");
                Code.Add("lcf_sgn2 " + inputs[channelCount] + ";");
                Code.Add("lcf_sgn3 " + inputs[channelCount + 1] + ";");
                if (repCount % 2 == 0)
                {
                    Code.Add("lcs_ss state3, even;");
                    Code.Add("lcf_sgn4 " + inputs[channelCount + 2] + ";");
                    Code.Add("lcs_st " + outputs[channelCount] + ", ch0;");
                    Code.Add("lcs_st " + outputs[channelCount + 1] + ", ch1;");
                    Code.Add("lcs_st " + outputs[channelCount + 2] + ", ch2;");
                }
                else
                {
                    Code.Add("lcs_ss state3, odd;");
                    Code.Add("lcf_sgn4 " + inputs[channelCount + 2] + ";");
                    Code.Add("lcs_st " + outputs[channelCount] + ", ch0, odd;");
                    Code.Add("lcs_st " + outputs[channelCount + 1] + ", ch1, odd;");
                    Code.Add("lcs_st " + outputs[channelCount + 2] + ", ch2, odd;");
                }
            }
            Code.Add("");

            return BaseAlgorithm.ArrayListToString(Code);
        }

        #endregion

        #region Subroutine code for both precision
        /// <summary>
        /// Builds a new list of Subroutine descriptors on each read, from the data-input count,
        /// RepCount and precision. It stays empty for one master or fewer than three data inputs.
        /// An even input count gives one stereo subroutine, exactly three gives one three-channel
        /// subroutine, and an odd count of five or more gives the three-channel one at index 0
        /// followed by the stereo one.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                var subroutines = new List<Subroutine>();

                List<string> inputs = new List<string>();

                List<string> outputs = new List<string>();
                string address;
                string address2;

                // Only data inputs and sources are collected and control targets are skipped, so
                // inputs.Count matches the count the generators use for their channel loops.
                for (int i = 0; i < base.PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Control)
                    {
                        address = base.Uid + _pinDefinitions[i].Name;
                        inputs.Add(address);
                    }
                    else if (_pinDefinitions[i].IsSource)
                    {
                        address2 = base.Uid + _pinDefinitions[i].Name;
                        outputs.Add(address2);
                    }
                }

                // Anything other than "double" after lower-casing selects the SP classes; the
                // double branch below picks the DP classes with the same structure.
                if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
                {
                    // Single-master configurations and those with fewer than three data inputs get
                    // an empty list; for example, two inputs with RepCount 4 return nothing.
                    if (this.RepCount == 1 || inputs.Count < 3)
                        return subroutines;

                    var subroutineName = new ArrayList();
                    Subroutine subroutine = null;

                    // With the under-three case gone, an even count here means four or more
                    // inputs, and only the stereo subroutine is used; four inputs with RepCount 3
                    // give the odd stereo variant.
                    if (inputs.Count % 2 == 0)
                    {
                        //Stereo filter
                        if (this.RepCount % 2 == 0)
                        {
                            S300SPStereoFilterEvenSubroutine s300Subroutine = new S300SPStereoFilterEvenSubroutine();
                            // Each descriptor copies the name, the joined code text and both
                            // instruction counts from a newly created subroutine object.
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SPStereoFilterOddSubroutine s300Subroutine = new S300SPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(subroutine);
                    }
                    // Handle odd number 
                    else if (inputs.Count == 3)
                    {
                        if (this.RepCount % 2 == 0)
                        {
                            S300SP3ChannelFilterEvenSubroutine s300Subroutine = new S300SP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SP3ChannelFilterOddSubroutine s300Subroutine = new S300SP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // Order matters: the Get methods look subroutines up by index, and
                        // GetNumberOfSubroutineCalls treats index 0 of a two-entry list as the
                        // single three-channel call.
                        if (this.RepCount % 2 == 0)
                        {
                            S300SP3ChannelFilterEvenSubroutine s300Subroutine1 = new S300SP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine1.Name, ArrayListToString(s300Subroutine1.Code), s300Subroutine1.RecursiveInstructionCount, s300Subroutine1.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300SPStereoFilterEvenSubroutine s300Subroutine2 = new S300SPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine2.Name, ArrayListToString(s300Subroutine2.Code), s300Subroutine2.RecursiveInstructionCount, s300Subroutine2.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            S300SP3ChannelFilterOddSubroutine s300Subroutine1 = new S300SP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine1.Name, ArrayListToString(s300Subroutine1.Code), s300Subroutine1.RecursiveInstructionCount, s300Subroutine1.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300SPStereoFilterOddSubroutine s300Subroutine2 = new S300SPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine2.Name, ArrayListToString(s300Subroutine2.Code), s300Subroutine2.RecursiveInstructionCount, s300Subroutine2.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                    }
                }
                else
                {
                    // Double precision applies the same rules: empty for one master or fewer than
                    // three inputs, stereo for even counts, three-channel for three, and both for
                    // larger odd counts.
                    int repcount = this.RepCount;

                    if (repcount == 1 || inputs.Count < 3)
                        return subroutines;

                    var subroutineName = new ArrayList();
                    Subroutine subroutine = null;

                    if (inputs.Count % 2 == 0)
                    {
                        //Stereo filter
                        if (repcount % 2 == 0)
                        {
                            S300DPStereoFilterEvenSubroutine s300Subroutine = new S300DPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DPStereoFilterOddSubroutine s300Subroutine = new S300DPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(subroutine);

                    }
                    // Handle odd number 
                    else if (inputs.Count == 3)
                    {
                        if (repcount % 2 == 0)
                        {
                            S300DP3ChannelFilterEvenSubroutine s300Subroutine = new S300DP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DP3ChannelFilterOddSubroutine s300Subroutine = new S300DP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine.Name, ArrayListToString(s300Subroutine.Code), s300Subroutine.RecursiveInstructionCount, s300Subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // As in single precision, the three-channel descriptor is added first, so
                        // it sits at index 0 and the stereo one at index 1.
                        if (repcount % 2 == 0)
                        {
                            S300DP3ChannelFilterEvenSubroutine s300Subroutine1 = new S300DP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine1.Name, ArrayListToString(s300Subroutine1.Code), s300Subroutine1.RecursiveInstructionCount, s300Subroutine1.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300DPStereoFilterEvenSubroutine s300Subroutine2 = new S300DPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(s300Subroutine2.Name, ArrayListToString(s300Subroutine2.Code), s300Subroutine2.RecursiveInstructionCount, s300Subroutine2.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                        }
                        else
                        {
                            S300DP3ChannelFilterOddSubroutine s300Subroutine1 = new S300DP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine1.Name, ArrayListToString(s300Subroutine1.Code), s300Subroutine1.RecursiveInstructionCount, s300Subroutine1.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300DPStereoFilterOddSubroutine s300Subroutine2 = new S300DPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300Subroutine2.Name, ArrayListToString(s300Subroutine2.Code), s300Subroutine2.RecursiveInstructionCount, s300Subroutine2.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                    }

                }
                return subroutines;
            }
        }

        /// <summary>
        /// Returns how many recursive calls a subroutine may make. In single precision the index is
        /// ignored, and the result is RepCount/2 - 1 with integer division before the conversion:
        /// RepCount 5 gives 1, RepCount 6 gives 2 and RepCount 1 gives 0.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
            {
                int temp_repcount = this.RepCount;
                if (temp_repcount == 1)
                    return 0;
                else
                    return (Convert.ToInt64(temp_repcount / 2) - 1);
            }
            else
            {
                int repcount = this.RepCount;
                if (repcount == 1)
                    return 0;

                // An out-of-range index gives 0 rather than throwing. Subroutines is rebuilt on
                // each access, so this method builds the list twice, once for the count and once
                // for the lookup.
                if (Subroutines.Count <= ixSubroutine)
                    return 0;

                Subroutine subroutine = Subroutines[ixSubroutine];
                // The name is compared with two fixed strings, so the result depends on the
                // subroutine classes reporting exactly these names. Matching even subroutines
                // allow one call fewer: RepCount 6 gives 1 instead of 2, and RepCount 4 gives 0.
                if (subroutine.Name == "S300DPStereoFilterEven" || subroutine.Name == "S300DP3ChannelFilterEven")
                    return (Convert.ToInt64(repcount / 2) - 2);
                else
                    return (Convert.ToInt64(repcount / 2) - 1);
            }
        }

        /// <summary>
        /// Adds two to the subroutine's overhead count, so 10 becomes 12; an index outside the list
        /// returns 0.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Passes the subroutine's recursive instruction count through unchanged, or 0 for an index
        /// outside the list.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Counts every pin whose data type is not control, sources included, and divides by
            // four with integer division: four data inputs and four sources give 2, while three of
            // each give 1.
            int pinCount = this.PinDefinitions.Count(t => t.DataType != EDataType.Control) / 4;

            // With two subroutines, the three-channel one at index 0 is called once, and any other
            // index gets one call fewer than the base figure. Five inputs and five sources give
            // 10/4 = 2, so index 1 gets 1. In the one- and zero-subroutine cases the index is not
            // consulted at all.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0) pinCount = 1;
                else pinCount--;
            }
            return pinCount;
        }
        #endregion
    }
}
