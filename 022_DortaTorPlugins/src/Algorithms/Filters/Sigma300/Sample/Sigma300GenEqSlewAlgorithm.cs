/*
 * Emits DSP assembler source text for this algorithm from its pin definitions, Name, Uid and
 * RepCount. Each of the two private methods builds its output separately in a local ArrayList and
 * returns it through BaseAlgorithm.ArrayListToString. Both methods begin the same way: they scan
 * the pins in order, putting target pins in an output list and all other pins in an input list.
 * They then emit fixed declarations and one feedforward stage per output. Finally they emit tables
 * whose entries pair stages, outputs and inputs by index, so the pin order decides which input
 * lines up with which output.
 */
using System;

using System.Collections;
using System.Collections.Generic;

using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds the text in one pass. It emits the header and pin lines, then the fixed
        /// declarations, then the stage arrays, and then a coefficient table that walks the outputs
        /// two at a time.
        /// </summary>
        private string getWorklist()
        {
            #region beginning pseudo
            //This section contains message informations and the pinDefinitions for input and output pins.
            ArrayList AssemblerCode = new ArrayList()
            {
                string.Format("#ifndef __{0}_{1}_DSP__",Name,Uid)
            };
            // Outputs holds the generated output labels and Inputs holds Uid plus the pin name.
            // Both keep pin order, and later code indexes them by position.
            List<string> Outputs = new List<string>();
            List<string> Inputs = new List<string>();
            int rpCount = RepCount;

            // The count comes from PinDefinitions while the entries are read through
            // _pinDefinitions, so the loop relies on the two having the same length.
            for (int i = 0; i < PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string wrAddr = Uid + _pinDefinitions[i].Name;
                    AssemblerCode.Add("#include \"Util_Write_DSP_Memory.asm\"");
                    // Outputs.Count is read before this output is added, so it equals this
                    // output's index. For example, the second target pin becomes _Output_1. The
                    // length word is the distance from the start label to a matching _end label.
                    AssemblerCode.Add(string.Format(".var {0}_Output_{1}[]=", Uid, Outputs.Count));
                    AssemblerCode.Add(string.Format(".word _{0}_Output_{1}_end-_{0}_Output_{1}; \t//Length field",Uid, Outputs.Count));
                    AssemblerCode.Add("\t\t" + wrAddr + ", \t\t// Target Addr in memory for Output (Byte Addr)");
                    // This must come after the lines above; adding it earlier would shift every
                    // index by one.
                    Outputs.Add(string.Format("_{0}_Output_{1}",Uid, Outputs.Count));
                }
                else
                {
                    string rdAddr = Uid + _pinDefinitions[i].Name;
                    Inputs.Add(rdAddr);
                    AssemblerCode.Add(" .var __AudioIn" + rdAddr + ";\t\t\t\t// Input Word Addr");
                }
            }

            AssemblerCode.Add(string.Format(".var __{0}__Local_Left_L_Datasize;\t\t// Variable used to hold size of data block (dummy)", Uid));
            AssemblerCode.Add(" ");
            #endregion

            #region Worklist
            AssemblerCode.Add(".var gaindb;");
            AssemblerCode.Add(".var alpha;");
            AssemblerCode.Add(".var alphac;");
            AssemblerCode.Add(".var gainprevlothinear;");
            AssemblerCode.Add(".var gaintargetlothinearprepath;");
            AssemblerCode.Add("");
            AssemblerCode.Add(".var gaintargetlothinear;");
            AssemblerCode.Add(".var gainprevhithinear;");
            AssemblerCode.Add(".var gaintargethithinearprepath;");
            AssemblerCode.Add(".var gaintargethithinear;");
            AssemblerCode.Add(".var CoefDelayState_low[2];");
            AssemblerCode.Add(".var CoefDelayState_hi[2];");
            AssemblerCode.Add("");
            AssemblerCode.Add(".var CoefDelayState_rc[2];");
            AssemblerCode.Add("//");
            AssemblerCode.Add("// NB: acc32 register used in FCore => rc, low, hi");
            AssemblerCode.Add("// Operations: 5cycles:1 Write | 4 cores");
            // The array length is fixed from RepCount at the moment the text is generated.
            AssemblerCode.Add(string.Format(".var CoefDelayState[{0}];", RepCount));
            AssemblerCode.Add(".var tempG_prepath;");
            AssemblerCode.Add("#include \"Util_Volume_Control\"");
            AssemblerCode.Add(".var type_fc;// EQType fc");
            AssemblerCode.Add("// 1 = ; 0 = 2, 3, 4, 5");
            AssemblerCode.Add("// A = b0 = b1 * d + b2");
            AssemblerCode.Add("// C = b0 - b2 = b1 * d");
            AssemblerCode.Add("// a0 = a0-1.0 = a1 * (d-1) + a2 + 1");
            AssemblerCode.Add("// a1 = a1-2.0 = a1 * (d+1) + a2 - 1");
            AssemblerCode.Add("// a2 = a1 - a0 + 2.0 = a1 * 2 +a2 - a0");
            AssemblerCode.Add("// M = a0 - 1 = a1 * (d-1) + a2");
            AssemblerCode.Add(" ");
            AssemblerCode.Add("//");


            List<string> feedForwardStates = new List<string>();
            // Each output gets its own stage array, and even and odd indices alternate between the
            // two includes. Each array has 4 * RepCount words, so a RepCount of 3 gives 12.
            for (int i = 0; i < Outputs.Count; i++)
            {
                string fws = string.Format("ir_fdfwd_stage{0}", i);
                feedForwardStates.Add(fws);
                if (i % 2 == 0)
                {
                    AssemblerCode.Add("#include \"Util_Write_Reverb_Stereo_Feedback_Path.asm\"");
                    AssemblerCode.Add(string.Format(".var {0}[{1}] = 0;", fws, 4 * rpCount));
                    AssemblerCode.Add(string.Format(".var StereoFeedforward_State_{0}[]= ", i));
                }
                else
                {
                    AssemblerCode.Add("#include \"Util_Write_Reverb_Stereo_RInput_Feedback_Path.asm\"");
                    AssemblerCode.Add(string.Format(".var {0}[{1}] = 0;", fws, 4 * rpCount));
                    AssemblerCode.Add(string.Format(".var StereoFeedforward_State_{0}[]= ", i));
                }
            }
            // The first entry uses stage 0 and Outputs[0], so at least one target pin is required.
            // With none, the List indexer throws ArgumentOutOfRangeException.
            int jIndex = 0;
            AssemblerCode.Add("_ReverbFs" + feedForwardStates[jIndex] + "_start,");
            AssemblerCode.Add("_Fs" + Outputs[0] + "_start,");
            AssemblerCode.Add(".word 0, \t\t\t// Mod_Init Entry Point");
            AssemblerCode.Add(".var Coef[]= ");
            // Each pass reads stages and outputs at jIndex+1 and jIndex+2, and inputs at jIndex
            // and jIndex+1. With 4 outputs there is one pass, at 0. With 5 outputs, passes run at
            // 0 and 2 and reach output 4 and input 3. With 1 output the bound is -1 and no pass
            // runs.
            for (; jIndex < Outputs.Count - 2 ; jIndex+=2)
            {
                AssemblerCode.Add("_ReverbFs" + feedForwardStates[jIndex + 1] + "_start,");
                AssemblerCode.Add("_Fs" + Outputs[jIndex + 1] + "_start,");
                AssemblerCode.Add(".word 0, \t\t\t// Mod_Init Entry Point");
                AssemblerCode.Add("// Input 1 Word Address (Input << 1 : Byte Address)");
                AssemblerCode.Add("// CoefficientDelay State Pointer");
                // The number of non-target pins must reach the highest input index read here and
                // in the trailing entry, or the indexer throws.
                AssemblerCode.Add("_" + Inputs[jIndex] + "_ = 0,\t\t\t// Output 1 Word Address");
                AssemblerCode.Add("_ReverbFs" + feedForwardStates[jIndex + 2] + "_start,");
                AssemblerCode.Add("_Fs" + Outputs[jIndex + 2] + "_start,");
                AssemblerCode.Add(".word 0, \t\t\t// Mod_Init Entry Point");
                AssemblerCode.Add("// Input 2 Word Address (Input << 1 : Byte Address)");
                AssemblerCode.Add("_" + Inputs[jIndex + 1] + "_ = 0,\t\t\t\t// Output 2 Word Address");
            }
            AssemblerCode.Add(".word 0, \t\t\t// Mod_Init Entry Point");
            AssemblerCode.Add("// Output 1 Word Address (Output << 1 : Byte Address)");
            AssemblerCode.Add("// Output 2 Word Address (Output << 1 : Byte Address)");
            // After the loop, jIndex is the first even position at or past Outputs.Count - 2. This
            // trailing entry uses the input at that position.
            AssemblerCode.Add("_" + Inputs[jIndex] + "_ = 0,\t\t\t// Output 1 Word Address");
            AssemblerCode.Add("");
            #endregion
            // The result holds the lines in exactly the order they were added.
            return BaseAlgorithm.ArrayListToString(AssemblerCode);
        }

        /// <summary>
        /// Follows the same header, pin scan and stage steps as getWorklist. It differs in using
        /// one-element CoefDelayState arrays and slew annotations. Its table is built in groups of
        /// four stages with paired left and right entries, followed by a tail for counts that are
        /// not a multiple of four.
        /// </summary>
        private string getAssemblerCode()
        {
            #region beginning pseudo
            //This section contains message informations and the pinDefinitions for input and output pins.
            ArrayList AssemblerCode = new ArrayList()
            {
                string.Format("#ifndef __{0}_{1}_DSP__",Name,Uid)
            };
            List<string> Outputs = new List<string>();
            List<string> Inputs = new List<string>();

            for (int i = 0; i < PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string wrAddr = Uid + _pinDefinitions[i].Name;
                    AssemblerCode.Add("#include \"Util_Write_DSP_Memory.asm\"");
                    // The label numbering matches getWorklist: the index is taken before the
                    // output is added, so labels run from 0 in target-pin order.
                    AssemblerCode.Add(string.Format(".var {0}_Output_{1}[]=", Uid, Outputs.Count));
                    AssemblerCode.Add(string.Format(".word _{0}_Output_{1}_end-_{0}_Output_{1}; \t//Length field", Uid, Outputs.Count));
                    AssemblerCode.Add("\t\t" + wrAddr + ", \t\t// Target Addr in memory for Output (Byte Addr)");
                    Outputs.Add(string.Format("_{0}_Output_{1}",Uid, Outputs.Count));
                }
                else
                {
                    string rdAddr = Uid + _pinDefinitions[i].Name;
                    Inputs.Add(rdAddr);
                    AssemblerCode.Add(" .var __AudioIn" + rdAddr + ";\t\t\t\t// Input Word Addr");
                }
            }
            AssemblerCode.Add(string.Format(".var __{0}__Local_Left_L_Datasize;\t\t// Variable used to hold size of data block (dummy)", Uid));
            AssemblerCode.Add(" ");
            #endregion

            #region Worklist
            AssemblerCode.Add(".var gaindb;");
            AssemblerCode.Add(".var alpha;");
            AssemblerCode.Add(".var alphac;");
            AssemblerCode.Add(".var gainprevlothinear;");
            AssemblerCode.Add(".var gaintargetlothinearprepath;");
            AssemblerCode.Add("");
            AssemblerCode.Add(".var gaintargetlothinear;");
            AssemblerCode.Add(".var gainprevhithinear;\t\t// slew");
            AssemblerCode.Add(".var gaintargethithinearprepath;\t\t// slew");
            AssemblerCode.Add(".var gaintargethithinear;\t\t// slew");
            // These arrays have one element here, against two in getWorklist.
            AssemblerCode.Add(".var CoefDelayState_low[1];");
            AssemblerCode.Add(".var CoefDelayState_hi[1];");
            AssemblerCode.Add("");
            AssemblerCode.Add(".var CoefDelayState_rc[1];");
            AssemblerCode.Add("//");
            AssemblerCode.Add("// NB: acc32 register used in FCore => rc, low, hi | slew");
            AssemblerCode.Add("// Operations: 5cycles:1 Write | 4 cores | slew");
            AssemblerCode.Add(string.Format(".var CoefDelayState[{0}];", RepCount));
            AssemblerCode.Add(".var tempG_prepath;        ");
            AssemblerCode.Add("#include \"Util_Volume_Control\"");
            AssemblerCode.Add(".var type_fc;// EQType fc");
            AssemblerCode.Add("// 1 = ; 0 = 2, 3, 4, 5");
            AssemblerCode.Add("// A = b0 = b1 * d + b2");
            AssemblerCode.Add("// C = b0 - b2 = b1 * d");
            AssemblerCode.Add("// a0 = a0-1.0 = a1 * (d-1) + a2 + 1");
            AssemblerCode.Add("// a1 = a1-2.0 = a1 * (d+1) + a2 - 1");
            AssemblerCode.Add("// a2 = a1 - a0 + 2.0 = a1 * 2 +a2 - a0");
            AssemblerCode.Add("// M = a0 - 1 = a1 * (d-1) + a2");
            AssemblerCode.Add(" ");
            AssemblerCode.Add("//");

            // Only the stage array sizes below use this value.
            int rpCount = RepCount;    

            List<string> stageData = new List<string>();
            // One stage per output, so stageData.Count always equals Outputs.Count.
            for (int j = 0; j < Outputs.Count; j++)
            {   
                string stage = string.Format("ir_fdfwd_stage{0}", j);
                stageData.Add(stage);
                if (j % 2 == 0)
                {
                    AssemblerCode.Add("#include \"Util_Write_Reverb_Stereo_Feedback_Path.asm\"");
                    AssemblerCode.Add(string.Format(".var {0}[{1}] = 0;", stage, 4 * rpCount));
                    AssemblerCode.Add(string.Format(".var StereoFeedforward_State_{0}[]= ", j));
                }
                else
                {
                    AssemblerCode.Add("#include \"Util_Write_Reverb_Stereo_RInput_Feedback_Path.asm\"");
                    AssemblerCode.Add(string.Format(".var {0}[{1}] = 0;", stage, 4 * rpCount));
                    AssemblerCode.Add(string.Format(".var StereoFeedforward_State_{0}[]= ", j));
                }
            }

            // Reading Outputs[1] requires at least two target pins. Outputs 0 and 1 are emitted
            // here, so the loop starts its own output pair at jIndex+2.
            AssemblerCode.Add("_LeftFs" + Outputs[0] + "_start,");
            AssemblerCode.Add("_RightFs" + Outputs[1] + "_start,");
            AssemblerCode.Add(".word 0, // Mod_Init Entry Point");
            AssemblerCode.Add("// Left/Right CoefficientDelay State Pointers");

            // Each pass covers four stages (0-3, 4-7, ...) and runs only while at least four
            // stages remain from jIndex. For example, with 4 stages one pass runs at 0, and with 6
            // stages one pass runs at 0 and stops before 4.
            for (int jIndex = 0; jIndex < stageData.Count - 3; jIndex += 4)
            {
                // Each pass reads inputs jIndex through jIndex+3, so the input count must be at
                // least jIndex+4 for every pass that runs.
                AssemblerCode.Add("_ReverbFs" + stageData[jIndex] + "_start,");
                AssemblerCode.Add("_ReverbFs" + stageData[jIndex + 1] + "_start,");
                AssemblerCode.Add("_ReverbAFs" + stageData[jIndex + 2] + "_start,");
                AssemblerCode.Add("_ReverbAFs" + stageData[jIndex + 3] + "_start,");
                // These are outputs 2 and 3 of the group. Outputs 4 and 5 come from the
                // conditional block further down, so output pairs run one step ahead of the stage
                // groups.
                AssemblerCode.Add("_LeftFs" + Outputs[jIndex + 2] + "_start,");
                AssemblerCode.Add("_RightFs" + Outputs[jIndex + 3] + "_start,");
                AssemblerCode.Add("// CoefficientDelay State Pointer");
                AssemblerCode.Add(".word 0, // Mod_Init Entry Point");
                AssemblerCode.Add("// Left Input 1 Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Right Input 2 Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Output Word Address (Output << 1 : Byte Address)");
                AssemblerCode.Add("_" + Inputs[jIndex] + "_ = 0,\t\t\t// Output 1 Word Address");
                AssemblerCode.Add("_" + Inputs[jIndex + 1] + "_ = 0,\t\t\t\t// Output 2 Word Address");
                // The next group's output pair is emitted only when a full pair of outputs starts at
                // jIndex+4. For example, with 6 stages this emits outputs 4 and 5, and with 4
                // stages it emits nothing.
                if (jIndex + 5 < stageData.Count)
                {
                    AssemblerCode.Add("_LeftFs" + Outputs[jIndex + 4] + "_start,");
                    AssemblerCode.Add("_RightFs" + Outputs[jIndex + 5] + "_start,");
                }
                AssemblerCode.Add(".word 0, \t\t\t// Mod_Init Entry Point");
                AssemblerCode.Add("// Left Input 3 Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Right Input 4 Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Output Word Address (Output << 1 : Byte Address)");
                AssemblerCode.Add("_" + Inputs[jIndex + 2] + "_ = 0,\t\t\t// Output 3 Word Address");
                AssemblerCode.Add("_" + Inputs[jIndex + 3] + "_ = 0,\t\t\t\t// Output 4 Word Address");
            }

            // The tail always takes the last two stages and the last two input positions. With 6
            // stages it emits stages 4 and 5. With 5 stages the loop already covered 0–3, and the
            // tail emits stages 3 and 4, so stage 3 appears twice. With 2 stages no loop pass runs
            // and the tail emits stages 0 and 1. With 4 or 8 stages nothing is added.
            if (stageData.Count % 4 != 0)
            {
                AssemblerCode.Add("_ReverbFs" + stageData[stageData.Count - 2] + "_start,");
                AssemblerCode.Add("_ReverbFs" + stageData[stageData.Count - 1] + "_start,");
                AssemblerCode.Add("// CoefficientDelay State Pointer");
                AssemblerCode.Add(".word 0, // Mod_Init Entry Point");
                AssemblerCode.Add("// Left Input Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Right Input Word Address (2 * &ir_fdfwd_stage) Byte Address");
                AssemblerCode.Add("// Output Word Address (Output << 1 : Byte Address)");
                AssemblerCode.Add("_" + Inputs[stageData.Count - 2] + "_ = 0,\t\t\t// Output 1 Word Address");
                AssemblerCode.Add("_" + Inputs[stageData.Count - 1] + "_ = 0,\t\t\t\t// Output 2 Word Address");
            }
            AssemblerCode.Add("");
            #endregion
            // The returned text has the lines in the order they were added, ending with the empty
            // line.
            return BaseAlgorithm.ArrayListToString(AssemblerCode);
        }
    }
}
