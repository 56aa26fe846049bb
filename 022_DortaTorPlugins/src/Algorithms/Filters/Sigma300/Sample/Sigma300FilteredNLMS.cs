/*
 * Generates Sigma300 program text for a filtered NLMS stage and reports its recursion cost to the
 * host. The explicit Code getter walks _pinDefinitions, sorting Uid-prefixed pin names into inputs
 * (IsTarget) and outputs. It then appends header, memory-block and data lines, followed by a table
 * section closed by an .endtable entry carrying r, which is derived from the "Filter Length"
 * plugin property. GetMaxNumberofRecursiveCalls reads the same property, so that property must
 * exist and be numeric before either member is used.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300FilteredNLMSText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed class Sigma300FilteredNLMS : FilteredNLMS, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Looks up the property named exactly "Filter Length" and converts its Value. Single
        /// throws if there is no such property or more than one, and Convert.ToInt32 throws on
        /// non-numeric text. The lookup runs on every read, so each use in Code reflects the
        /// current property value.
        /// </summary>
        private int FilterLength
        {
            get
            {
                return Convert.ToInt32(Enumerable.Single<PluginProperty>(this.PluginProperties, t => t.Name == "Filter Length").Value);
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name
        {
            get
            {
                return "Sigma300FilteredNLMS";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // inputs and outputs collect Uid-prefixed pin names in _pinDefinitions order.
                // Later lines index inputs[0] through inputs[3] and outputs[0], so at least four
                // target pins and one non-target pin are required, or an
                // ArgumentOutOfRangeException results.
                List<string> inputs = new List<string>();
                List<string> outputs = new List<string>();
                List<string> referenceInput = new List<string>();

                var _oArrayListPlugin = new ArrayList();
                // The header line comes first, followed by one register line per pin in definition
                // order, whether the pin is an input or an output.
                _oArrayListPlugin.Add(_sAdiInPinType + Uid);
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Pins with IsTarget true become inputs and all others outputs. Both branches
                    // emit the same register line; only the list that receives the name differs.
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        string sPinName = Uid + _pinDefinitions[i].Name;
                        _oArrayListPlugin.Add(_sRegister + sPinName + ",1.0");
                        inputs.Add(sPinName);
                    }
                    else
                    {
                        string sPinName = Uid + _pinDefinitions[i].Name;
                        outputs.Add(sPinName);
                        _oArrayListPlugin.Add(_sRegister + sPinName + ",1.0");
                    }
                }

                _oArrayListPlugin.Add(string.Format("{0}{1},1", _sADAU145XMemoryBlock ,Uid));


                _oArrayListPlugin.Add(_sADAU145XMemoryBlock);
                _oArrayListPlugin.Add(".cycle_count_write");
                _oArrayListPlugin.Add("1");

                _oArrayListPlugin.Add(_sADAU145XMemoryBlock);
                _oArrayListPlugin.Add(".slew_mode_write");
                _oArrayListPlugin.Add("0");

                // Both entries embed FilterLength as text. For example, a length of 64 gives
                // "scaling_max,64,NLMS_scaling_max_sr1_mr1".
                _oArrayListPlugin.Add("scaling_max," + FilterLength.ToString() + ",NLMS_scaling_max_sr1_mr1");
                _oArrayListPlugin.Add("leakage," + FilterLength.ToString() + ",NLMS_scaling_max_sr1_mr1");

                // r is the base-2 logarithm of FilterLength, truncated toward zero by the int
                // cast. For example, 64 gives 6, 100 gives 6 (log2 100 is about 6.64), and 1 gives
                // 0. r is reused in the filter entry name, in the ch50 line inside the table, and
                // in the .endtable entry.
                int r = (int)Math.Log(FilterLength, 2);
                
                _oArrayListPlugin.Add(".BLOCK dummy" + FilterLength.ToString() + " = data;");

                // Tokens such as @OutputDataLength are written verbatim; nothing in this class
                // substitutes a value for them.
                _oArrayListPlugin.Add(".BLOCK lf_state ceil(@OutputDataLength/4) = 1 data;");
                // This filter_state entry uses the third input (inputs[2]). The matching entry
                // further down uses inputs[0] in the same pattern.
                _oArrayListPlugin.Add("filter_state," + inputs[2] + ",lf_state,0, dummy,1, dummy,1");
                _oArrayListPlugin.Add(".data");


                _oArrayListPlugin.Add(".BLOCK filter digits(@OutputDataLength-1)/4 = 0 ramsloopback;");
                _oArrayListPlugin.Add(".MODIFY " + _sRegister + ",loop=;");
                _oArrayListPlugin.Add(".MODIFY " + _sADAU145XMemoryBlock + ",loop=;");


                // FilterLength is appended to the block name; a length of 64 gives ".BLOCK
                // FilterLengthmr0_64,1.0".
                _oArrayListPlugin.Add(".BLOCK FilterLengthmr0_" + FilterLength.ToString() + ",1.0");
                _oArrayListPlugin.Add(".BLOCK FilterLengthsr1_  = 1.0;");

                _oArrayListPlugin.Add("dec_helper,NLMS_32bit_fr_g1_g2_g3_g5_g6_g7;");
                // The entry name carries r, for example "filter6,1" when FilterLength is 64.
                _oArrayListPlugin.Add("filter" + r.ToString() + ",1");
                _oArrayListPlugin.Add(".data");

                _oArrayListPlugin.Add("filter_state," + inputs[0] + ",lf_state,0, dummy,1, dummy,1");
                _oArrayListPlugin.Add(".data");
                _oArrayListPlugin.Add("dec_helper_err,SpeedAdjust_filter_err_err;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch25 = dm(filter_err_err+0)-dm(,0);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch26 = gh(i0,filter_err_err+4);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch27 = sr* ch25;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch57 = ch57 or ch57;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch58 = ch26 or ch26;");
                _oArrayListPlugin.Add("split <8,32>ch57;");

                _oArrayListPlugin.Add(_sADAU145XMemoryBlock + ",mr0");
                _oArrayListPlugin.Add(".data");

                _oArrayListPlugin.Add(_sADAU145XMemoryBlock + ",mr1");
                _oArrayListPlugin.Add(".data");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch39 = dm(" + _sADAU145XMemoryBlock + ",mr1+0);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch40 = " + _sADAU145XMemoryBlock + ",mr0+0;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch41 = dm(" + _sADAU145XMemoryBlock + ",mr1+1);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch42 = " + _sADAU145XMemoryBlock + ",mr0+1;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch8 = ch8 or ch8;");
                // outputs[0], the first non-target pin, is spliced into this line, so the output
                // pin order in _pinDefinitions determines which name is used here.
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch9 = ch9 or " + outputs[0] + ";");

                // Every line added between here and the .endtable entry forms the body of the
                // FilterEntryLoop table section.
                _oArrayListPlugin.Add(".begintable FilterEntryLoop;");

                // inputs[1] and inputs[3] are spliced into the table body here, so the order of
                // target pins in _pinDefinitions decides which pin lands in which line.
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch53 = ch53 and " + inputs[1] + ";");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch55 = ch55 and " + inputs[3] + ";");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch54 = ch54 and ch58;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch53 =dm(ch53 + ch42+0)|ch40, mr1 = pm(ch54+ch39+0); \t\t\t# Read Signal and Filter");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch55=dm(ch55 + ch42+2)|ch40;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch54 = ch54 _MINUS_ ch39;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch48 = FIX smac0 by -7;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch51 = ch58 _MINUS_ ch40;");

                // r is written in as a literal; for FilterLength 64 this line ends in "_MINUS_
                // 6;".
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch50 = ch57 _MINUS_ " + r.ToString() + ";");


                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch47 = FIX ch54 by -24;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch48 = ch48 and ch8;");


                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch46 = mr0 _MINUS_ ch48, smac1 = ch50*dm(mr1);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch27 = sr* ch25;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch49 = mr1 _MINUS_ ch48, dm(gh(ch57,ch54+4)) = mr0;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch45 = ch41 _MINUS_ ch48;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch44 = FIX smac1 by -(23-(3*));");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch52 = ch52 _MINUS_ ch44;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch42 = ch51;\t\t\t\t\t\t\t\t# store for next sample (signed)");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch41 = ch45;\t\t\t\t\t\t\t\t# store for next sample (signed)");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch39 = ch46;\t\t\t\t\t\t\t\t# store for next sample (signed)");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " dm(ch55-2) = ch49; \t\t\t\t\t\t\t\t# = pm(I7 - r, M7) ");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch44 =ch52;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " dm(ch53+0) = modify(ch44, ch48),"
                    + " ch40 = ch42 ,"
                    + "sr = ashift sr1 by 7 (lo);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch57 = ch8 and ch57;");


                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " smac0 =ch50;");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " dm( ch55+4) = dm(ch57+0);");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " sr = ashift sr0 by 8 (hi), smac0 = ch27 * smac0;");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " sr = sr or ashift smac0 (hi);");
                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " sr = ashift sr0 by  (lo);");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch41 = dm(" + _sADAU145XMemoryBlock + ",mr1+1);");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch2 = ch6 ");


                // The table is closed with r. For FilterLength 64 this emits ".endtable 6;".
                _oArrayListPlugin.Add(".endtable " + r.ToString() + ";");

                _oArrayListPlugin.Add(_sADAU145XDataTypePlugin + " ch57 = ch57 or ch57;");
                _oArrayListPlugin.Add("SpeedAdjust_enable_dc.slew_cycle_count_write");

                // Joins every accumulated entry in insertion order through
                // BaseAlgorithm.ArrayListToString, the same helper Sigma300DCBlocking uses.
                return BaseAlgorithm.ArrayListToString(_oArrayListPlugin);
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns null rather than an empty list, so anything reading Subroutines has to handle
        /// null.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Ignores ixSubroutine and derives the count from FilterLength by integer division. For
        /// example, 64 gives (64-1)/4 = 15, 4 gives 0, and 0 also gives 0 because C# division
        /// truncates toward zero.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return (FilterLength - 1) / 4;
        }

        /// <summary>
        /// Ignores ixSubroutine and reports zero overhead instructions, whatever the filter length.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0L;
        }

        /// <summary>
        /// Ignores ixSubroutine and reports zero recursive instructions, so the recursion cost
        /// comes only from the call count returned by GetMaxNumberofRecursiveCalls.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0L;
        }

        /// <summary>
        /// Ignores ixSubroutine and always reports exactly one subroutine call.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1L;
        }
    }
}
