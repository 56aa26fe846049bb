/*
 * Builds the text of a SIGMA300 DSP program for one instance of this algorithm and returns it as a
 * single string. The pin definitions are read first. Each target pin adds a delay macro pair, a DC
 * input and a generated output name. Every other pin adds a DC input whose name is kept for later.
 * A fixed block of declarations and delay code follows, with some lines repeated RepCount times.
 * One filter stage name is then made per target pin, and these names are used four at a time, plus
 * a trailing pair, alongside the output and input names with matching indexes.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Emits the program one line per list entry, in the same order the DSP text must appear.
        /// Later sections read the name lists by index, so the pin loop has to run before them.
        /// </summary>
        private string CreateSigmaStudioStructuredFile()
        {
            // Each Add becomes one output line. Entries that end in "\r\n" also leave a blank line
            // after them once the list is joined.
            System.Collections.ArrayList strResult = new System.Collections.ArrayList();

            // Uid is joined onto the header before string.Format sees it, so the call has no
            // placeholders to fill.
            strResult.Add(string.Format("SIGMA300 DSP Program " + Uid));
            List<string> outputNames = new List<string>();
            List<string> inputNames = new List<string>();
            // RepCount is captured once and used as the size field of every stage line, as 4 * rc.
            int rc = RepCount;
            List<string> structNames;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The pin name gets Uid as a prefix. For example, Uid "7" with pin "In" gives
                    // "7In".
                    string tp = Uid + _pinDefinitions[i].Name;

                    strResult.Add("!! TARGET IO PIN");
                    // The index is read before the output name is added below. The first target
                    // pin gets 0, the second gets 1, and so on.
                    strResult.Add(string.Format("#undef GENERAL_EQ_TGT_DELAY_{0}_{1}", Uid, outputNames.Count));
                    strResult.Add(string.Format("#define GENERAL_EQ_TGT_DELAY_{0}_{1}", Uid, outputNames.Count));
                    strResult.Add("  DCINPUT " + tp + " ;");
                    // With Uid "7", the first target pin produces "e_target7_0".
                    outputNames.Add(string.Format("e_target{0}_{1}", Uid, outputNames.Count));

                }
                else
                {
                    string tp = Uid + _pinDefinitions[i].Name;

                    // Non-target names are kept in pin order. The later "original" lines pick them
                    // by the same index as the stage names.
                    inputNames.Add(tp);

                    strResult.Add($"  DCInput {tp};");
                }
            }
            // The input_offset name declared here is used again by the tail block near the end.
            strResult.Add(string.Format("  DCOutput input_offset{0};", Uid));
            strResult.Add("BIQUAD0DEFAULT");
            strResult.Add("BIQUAD_DEC");
            strResult.Add("DCInput dc_unity 0x800000;\r\n");
            strResult.Add("!! code space");
            strResult.Add("beginCode;\r\n");
            strResult.Add("!! multi 1->1 multi target for denormals");
            strResult.Add("");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_8;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_9;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_10;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_11;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_0;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_1;");
            strResult.Add("");
            strResult.Add("BIQUAD0DEFAULT");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_2;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_3;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_4;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_5;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_6;");
            strResult.Add("");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_7;");
            strResult.Add("mov      GENERAL_EQ_TGT_DLY_zero_2and3dest_8;");
            // Writes one delay line per repetition, from 0 to RepCount - 1. A RepCount of zero
            // writes none.
            for (int i = 0; i < RepCount; i++)
            {
                strResult.Add(string.Format("DIVS_delay_{0}", i));
            }
            strResult.Add("");
            strResult.Add("BIQUAD0DEFAULT");
            for (int i = 0; i < RepCount; i++)
            {
                strResult.Add(string.Format("GENERAL_EQ_target_delay_{0}", i));
            }
            strResult.Add("");
            strResult.Add("!! multi 3->3 operate on input IO");
            strResult.Add("mov ALG0_STEP5, dc_unity;");
            strResult.Add("!! multi 4x7<->7 Main Filters ");
            strResult.Add("!! multi 2->2 dly for DIVS");
            // The suffix is RepCount itself, one past the last index written by the loops above.
            strResult.Add(string.Format("  -> targetdec_{0}", RepCount));
            strResult.Add("!! multi 2×3<->2  DIVS");
            strResult.Add("!! targetreg = DIV(targetdelay, cap)");
            strResult.Add("mov    GENERAL_EQ_TGT_DLY_zero_2and3dest_0;");
            strResult.Add("mov    GENERAL_EQ_TGT_DLY_zero_2and3dest_6;");
            strResult.Add("mov    GENERAL_EQ_TGT_DLY_zero_2and3dest_5;");
            strResult.Add("mov    GENERAL_EQ_TGT_DLY_zero_2and3dest_4;");
            strResult.Add("!!both");
            strResult.Add("!! multi    1×¹³²→1→¹³³→8   Target Delay Stage");
            strResult.Add("mov    GENERAL_EQ_TGT_DLY_zero_2and3dest_7;");
            strResult.Add("!! multi");
            strResult.Add("!! multi 2×9<->2  DEC");
            strResult.Add(string.Format("  -> targetdec_{0}", RepCount));
            strResult.Add("!! multi    1×¹³²→1→¹³³→8   Input Delay Stage");
            strResult.Add("          mov    GENERAL_EQ_in_delay_7 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_6 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_5 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_4 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_3 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_2 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_1 zero;");
            strResult.Add("          mov    GENERAL_EQ_in_delay_0 zero;");
            strResult.Add("!!both");
            strResult.Add("!! both");

            structNames = new List<string>();
            for (int i = 0; i < outputNames.Count; i++)
            {
                string structName = string.Format("AETEQ0_ALGO_BIQUAD7_STAGE{0}", i);
                structNames.Add(structName);
                // Even and odd stages differ only in their leading prefix line. The stage and
                // register lines are the same for both.
                if (i % 2 == 0)
                {
                    strResult.Add("1AETEQ0_WORD_nm1_01");
                    // Doubled braces come out as literal braces. For i = 0 and rc = 2, the line
                    // reads "{ AETEQ0_ALGO_BIQUAD7_STAGE0 }" then two tabs then "{ 8 }".
                    strResult.Add(string.Format("XSETALG0XORYI_BIQUAD7    {{ {0} }}		{{ {1} }}", structName, 4 * rc));
                    strResult.Add(string.Format("3AETEQ0_ALGO_BIQUAD7_REG_8_BIQUAD_REQ{0}", i));
                }
                else
                {
                    strResult.Add("2AETEQ0_DWORD_nm1_00");
                    strResult.Add(string.Format("XSETALG0XORYI_BIQUAD7    {{ {0} }}		{{ {1} }}", structName, 4 * rc));
                    strResult.Add(string.Format("3AETEQ0_ALGO_BIQUAD7_REG_8_BIQUAD_REQ{0}", i));
                }
            }
            // Output names 0 and 1 are written before the grouped loop, which is why that loop
            // starts its output indexes at i + 2. At least two target pins are needed here.
            strResult.Add("XDEC " + outputNames[0] + ";");
            strResult.Add("XSUB " + outputNames[1] + ";");
            strResult.Add("          original   percura;");
            strResult.Add("XSETALG0XORYI_DEC_ARR3  0x01");
            // Moves through the stage names four at a time while i < Count - 2. With 6 stages,
            // only i = 0 runs, and 4 and 5 are left for the tail block. With 8 stages, i = 0 and i
            // = 4 both run, and no tail is needed.
            for (int i = 0; i < structNames.Count - 2; i += 4)
            {
                strResult.Add("mov      GENERAL_EQ_in_delay_0 " + structNames[i] + ";");
                strResult.Add("mov      GENERAL_EQ_in_delay_1 " + structNames[i + 1] + ";");
                strResult.Add("mov      GENERAL_EQ_in_delay_2 " + structNames[i + 2] + ";");
                strResult.Add("mov      GENERAL_EQ_in_delay_3 " + structNames[i + 3] + ";");
                // The output index is offset by two because outputs 0 and 1 were already written
                // above the loop.
                strResult.Add("XDEC " + outputNames[i + 2] + ";");
                strResult.Add("XSUB " + outputNames[i + 3] + ";");
                strResult.Add("XDIV $ADDR_GAIN_STACK;");
                strResult.Add("DCINPUTGAIN $ADDR_GAIN_STACK_EXT;");
                strResult.Add("          XSETALG0XORYI_DELAY_mux5  $ADDR_CURBUFFER_INDEX[GENERAL_EQ_in_delay_0][GENERAL_EQ_in_delay_1][GENERAL_EQ_in_delay_2][GENERAL_EQ_in_delay_3]    DEcode");
                strResult.Add("          XSETALG0XORYI_DELAY_mux5  $ADDR_CURBUFFER_INDEX[GENERAL_EQ_in_delay_4][GENERAL_EQ_in_delay_5][GENERAL_EQ_in_delay_6][GENERAL_EQ_in_delay_7]    DEcode");
                strResult.Add("          XSETALG0XORYI_DELAY_mux2	{ in_delay_0 }	{ in_delay_1 }	{ in_delay_2 }	{ in_delay_3 } ;");
                // Input names use the stage indexes i through i + 3. The non-target pins must
                // therefore be at least as many as the stage indexes this loop reaches.
                strResult.Add("original " + inputNames[i] + "; ");
                strResult.Add("original " + inputNames[i + 1] + ";\r\n");
                // The next pair of outputs is written only while more stages remain. With 8
                // stages, i = 4 gives 8, which is not less than 8, so nothing is written.
                if ((i + 4) < structNames.Count)
                {
                    strResult.Add("XDEC " + outputNames[i + 4] + ";");
                    strResult.Add("XSUB " + outputNames[i + 5] + ";");
                }
                strResult.Add("          XSETALG0XORYI_DELAY_mux2	{ in_delay_4 }	{ in_delay_5 }	{ in_delay_6 }	{ in_delay_7 } ;");
                strResult.Add("          XSETALG0XORYI_DELAY_mux5  $ADDR_CURBUFFER_INDEX[GENERAL_EQ_in_delay_8][GENERAL_EQ_in_delay_9][GENERAL_EQ_in_delay_10][GENERAL_EQ_in_delay_11]    DEcode");
                strResult.Add("          XSETALG0XORYI_DELAY_mux5  $ADDR_CURBUFFER_INDEX[GENERAL_EQ_in_delay_12][GENERAL_EQ_in_delay_13][GENERAL_EQ_in_delay_14][GENERAL_EQ_in_delay_15]    DEcode");
                strResult.Add("          XSETALG0XORYI_DELAY_mux2	{ in_delay_8 }	{ in_delay_9 }	{ in_delay_10 }	{ in_delay_11 } ;");
                strResult.Add("original " + inputNames[i + 2] + " ; ");
                strResult.Add("original " + inputNames[i + 3] + " ;\r\n");
            }
            // Runs for any count that is not a multiple of four. It always takes the last two
            // stage names. With 6 stages, those are 4 and 5. With 5 stages, they are 3 and 4, so
            // stage 3 is used twice.
            if (structNames.Count % 4 != 0)
            {
                strResult.Add("mov      GENERAL_EQ_in_delay_0 " + structNames[structNames.Count - 2] + ";");
                strResult.Add("mov      GENERAL_EQ_in_delay_1 " + structNames[structNames.Count - 1] + ";");
                strResult.Add("XDIV $ADDR_GAIN_STACK;");
                strResult.Add("DCINPUTGAIN $ADDR_GAIN_STACK_EXT;");
                strResult.Add("          XSETALG0XORYI_DELAY_mux5  $ADDR_CURBUFFER_INDEX[GENERAL_EQ_in_delay_0][GENERAL_EQ_in_delay_1][GENERAL_EQ_in_delay_0][GENERAL_EQ_in_delay_1]    DEcode");
                strResult.Add("          XSETALG0XORYI_DELAY_mux2	{ in_delay_0 }	{ in_delay_1 }	{ in_delay_0 }	{ in_delay_1 } ;");
                // Reuses the input_offset output declared after the pin loop.
                strResult.Add(string.Format("mov ALG0_STEP5, input_offset{0};", Uid));
                strResult.Add("original " + inputNames[structNames.Count - 2] + "; ");
                strResult.Add("original " + inputNames[structNames.Count - 1] + ";\r\n");
            }
            strResult.Add("");

            // The collected lines are joined into one string by BaseAlgorithm.ArrayListToString.
            return BaseAlgorithm.ArrayListToString(strResult);
        }
    }

}
