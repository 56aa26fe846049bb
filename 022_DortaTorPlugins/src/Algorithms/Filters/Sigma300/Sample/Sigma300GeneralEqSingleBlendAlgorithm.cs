/*
 * Builds a multi-line text block for the Sigma300GeneralEqSingleBlend partial class and returns it
 * as one string. The lines come from this object's Uid, the names of its first two pin definitions
 * and its RepCount. Each line is appended in order to a single ArrayList. RepCount sets how many
 * lines the loops emit, some of the numbers inside the lines, and which conditional sections are
 * included. The finished list is passed to BaseAlgorithm.ArrayListToString, and that call's result
 * is returned.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System;
using System.Collections;
using System.Diagnostics.Contracts;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Reads only instance state (Uid, _pinDefinitions, RepCount) and changes none of it, so
        /// repeated calls on an unchanged object build the same text. Line order in the list is the
        /// order of the output, so reordering any Add changes the result.
        /// </summary>
        private string ADAU1452()
        {
            // Non-generic ArrayList, since the shared BaseAlgorithm.ArrayListToString helper takes
            // this type.
            ArrayList sigmaStudioTagNames = new ArrayList();
            sigmaStudioTagNames.Add("CrossFader_" + this.Uid);

            // _pinDefinitions needs at least two entries, because index 1 is read a few lines
            // below. The pin name is appended straight after Uid with no separator.
            string fadeBypassUid = this.Uid + _pinDefinitions[0].Name;
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("MOD_" + this.Uid + "_COUNTER_ALG2_STEP is 0 then");
            sigmaStudioTagNames.Add("MOD_" + this.Uid + "_ALG2 <- 0;");
            sigmaStudioTagNames.Add("MOD_" + fadeBypassUid + "_COUNTER_COUNT1 <- 1;");
            string bypassUid = this.Uid + _pinDefinitions[1].Name;
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("MOD_" + this.Uid + "_ALG2 <- 0;");
            sigmaStudioTagNames.Add("MOD_" + this.Uid + "_ALG3 <- 1;");
            sigmaStudioTagNames.Add("MOD_" + bypassUid + "_COUNTER_COUNT1 <- 1;");
            sigmaStudioTagNames.Add(String.Format("if MOD_{0}_COUNTER_ALG2_STEP is 3 then", this.Uid));
            sigmaStudioTagNames.Add("switch MOD_ALG3_STEP is 0 then");
            // Emits five lines per repetition, with i running from 0 to RepCount - 1. Format
            // strings that use {0} twice repeat the same index, so i = 2 gives "MOD_2_XFADE_LVL_2
            // <- 0;". If RepCount is zero or less, nothing is added here.
            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_LVL_{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("XFade_With_Gain_GAIN_COUNT{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_WARP_LVL_{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("DSL_001_XFADE_GAIN_COUNT{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_DSL_LVL_{0} <- 1;", i));
            }

            sigmaStudioTagNames.Add("}");
            sigmaStudioTagNames.Add("");
            // Same five tags as the loop above, but with the assigned values 1, 0, 0, 0 and 2 in
            // place of 0, 0, 0, 0 and 1.
            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_LVL_{0} <- 1;", i));
                sigmaStudioTagNames.Add(String.Format("XFade_With_Gain_GAIN_COUNT{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_WARP_LVL_{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("DSL_001_XFADE_GAIN_COUNT{0} <- 0;", i));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_DSL_LVL_{0} <- 2;", i));
            }
            sigmaStudioTagNames.Add("}");
            sigmaStudioTagNames.Add("");

            // This loop numbers its tags from i + 1, so RepCount = 3 yields suffixes 1, 2 and 3,
            // while the earlier loops start at 0.
            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("XFade_With_Gain_GAIN_REG{0} <- 3;", (i + 1)));
                sigmaStudioTagNames.Add(String.Format("DSL_001_XFADE_GAIN_REG{0} <- 3;", (i + 1)));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_WARP_VALUE_{0} <- 4;", (i + 1)));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_VALUE_{0} <- 4;", (i + 1)));
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_DSL_VALUE_{0} <- 6;", (i + 1)));
            }

            sigmaStudioTagNames.Add("}");
            sigmaStudioTagNames.Add("");

            // The break ends the loop after its first pass, so at most one line, for index 0, is
            // added, and only when RepCount is at least 1. The two loops that follow work the same
            // way.
            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_COUNT{0} -> MOD_{0}_XFADE_COUNT{0};", i));
                break;
            }

            sigmaStudioTagNames.Add("}");
            sigmaStudioTagNames.Add("switch MOD_ALG3_STEP is 0 then");

            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("MOD_{0}_XFADE_WARP_COUNT{0} -> MOD_{0}_XFADE_WARP_COUNT{0};", i));
                break;
            }

            sigmaStudioTagNames.Add("}");
            sigmaStudioTagNames.Add("");

            for (int i = 0; i < this.RepCount; i++)
            {
                sigmaStudioTagNames.Add(String.Format("XFade_With_Gain_GAIN_COUNT{0} -> XFade_With_Gain_GAIN_COUNT{0};", i));
                break;
            }

            sigmaStudioTagNames.Add("}");

            // For RepCount = 4 the threshold is 2 * (4 - 1) + 1 = 7. RepCount of 1 or less takes
            // the else branch instead.
            if (this.RepCount > 1)
            {
                sigmaStudioTagNames.Add(String.Format("if MOD_COUNTER_ALG3_STEP >= {0} then", 2 * (this.RepCount - 1) + 1));
                sigmaStudioTagNames.Add("MOD_ALG2 <- 3;");
            }
            else
            {
                sigmaStudioTagNames.Add("if MOD_" + this.Uid + "_ALG2 <- 0;");
            }

            sigmaStudioTagNames.Add("MOD_XFADE_VALUE_0 -> MOD_XFADE_VALUE_0;");
            sigmaStudioTagNames.Add("MOD_XFADE_VALUE_1 -> MOD_XFADE_VALUE_1;");
            sigmaStudioTagNames.Add("XFade_With_Gain_OUTDEC_SLEW -> XFade_With_Gain_OUTDEC_SLEW;");
            sigmaStudioTagNames.Add("XFade_With_Gain_VALUE_REG3 -> XFade_With_Gain_VALUE_REG3;");
            sigmaStudioTagNames.Add("MOD_XFADE_WARP_ARRAY -> MOD_XFADE_WARP_ARRAY;");
            sigmaStudioTagNames.Add("XFADE_FIR_REG0_IDX0 -> XFADE_FIR_REG0_IDX0;");
            sigmaStudioTagNames.Add("XFADE_FIR_REG1_IDX0 -> XFADE_FIR_REG1_IDX0;");
            sigmaStudioTagNames.Add("XFADE_FIR_REG2_IDX0 -> XFADE_FIR_REG2_IDX0;");
            sigmaStudioTagNames.Add("XFADE_FIR_REG3_IDX0 -> XFADE_FIR_REG3_IDX0;");
            sigmaStudioTagNames.Add("SINGLE_AUDIO_PROCESSING_REG0 -> SINGLE_AUDIO_PROCESSING_REG0;");
            sigmaStudioTagNames.Add("SINGLE_AUDIO_PROCESSING_REG1 -> SINGLE_AUDIO_PROCESSING_REG1;");
            sigmaStudioTagNames.Add("SINGLE_AUDIO_PROCESSING_REG2 -> SINGLE_AUDIO_PROCESSING_REG2;");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("MOD_ALG2 -> MOD_ALG2;");
            sigmaStudioTagNames.Add("");
            // Unlike the threshold above, this one uses RepCount directly.
            sigmaStudioTagNames.Add(String.Format("if MOD_COUNTER_ALG3_STEP >= {0} then", this.RepCount));
            sigmaStudioTagNames.Add("DSL_XFADE_VALUE_REG0 -> DSL_XFADE_VALUE_REG0;");
            sigmaStudioTagNames.Add("DSL_XFADE_VALUE_REG1 -> DSL_XFADE_VALUE_REG1;");
            sigmaStudioTagNames.Add("DSL_XFADE_VALUE_REG2 -> DSL_XFADE_VALUE_REG2;");
            sigmaStudioTagNames.Add("DSL_XFADE_VALUE_REG3 -> DSL_XFADE_VALUE_REG3;");
            sigmaStudioTagNames.Add("DSL_XFADE_VALUE_REG4 -> DSL_XFADE_VALUE_REG4;");
            sigmaStudioTagNames.Add("DSL_XFADE_SLEW_REG0 -> DSL_XFADE_SLEW_REG0;");
            sigmaStudioTagNames.Add("DSL_XFADE_SLEW_REG1 -> DSL_XFADE_SLEW_REG1;");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("MOD_" + this.Uid + "_COUNTER_ALG2_STEP <- 2;");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("");
            sigmaStudioTagNames.Add("");

            // RepCount of exactly 1 closes the block and appends "else". Every other value,
            // including 0, takes the second branch.
            if (this.RepCount == 1)
            {
                sigmaStudioTagNames.Add("}");
                sigmaStudioTagNames.Add("else");
            }
            else
            {
                // The four lines below are added only when RepCount is above 3. They are wrapped
                // in a conditional line and a closing brace only when RepCount is above 5, so
                // RepCount of 4 or 5 adds them unwrapped.
                if (this.RepCount > 3)
                {
                    bool flag = false;
                    if (this.RepCount > 5)
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        // Integer division sets the threshold, so RepCount = 6 and RepCount = 7
                        // both give 6 / 2 - 1 = 2 and 7 / 2 - 1 = 2.
                        sigmaStudioTagNames.Add(string.Format("if MOD_COUNTER_ALG3_STEP >= {0} then", this.RepCount / 2 - 1));
                    }
                    sigmaStudioTagNames.Add("MOD_XFADE_VALUE_2 -> MOD_XFADE_VALUE_2;");
                    sigmaStudioTagNames.Add("XFADE_FIR_REG1_IDX1 -> XFADE_FIR_REG1_IDX1;");
                    sigmaStudioTagNames.Add("XFADE_FIR_REG0_IDX1 -> XFADE_FIR_REG0_IDX1;");
                    sigmaStudioTagNames.Add("MOD_XFADE_VALUE_3 -> MOD_XFADE_VALUE_3;");
                    if (flag)
                    {
                        sigmaStudioTagNames.Add("}");
                    }
                }
                // Odd RepCount emits the value lines and then a "}" before the bypass gain tag.
                // Even RepCount emits the same tags in a different order, with no brace and an
                // explicit target on the gain line.
                if (this.RepCount % 2 != 0)
                {
                    sigmaStudioTagNames.Add("MOD_XFADE_VALUE_4 -> MOD_XFADE_VALUE_4;");
                    sigmaStudioTagNames.Add("XFADE_FIR_REG1_IDX1 -> XFADE_FIR_REG1_IDX1;");
                    // This line and its counterpart in the even branch carry no "->" target,
                    // unlike the lines around them.
                    sigmaStudioTagNames.Add("DSL_" + this.Uid + "_VALUE_REG5;");
                    sigmaStudioTagNames.Add("DSL_SLEW_VALUE -> DSL_SLEW_VALUE;");
                    sigmaStudioTagNames.Add("DSL_XFADE_GAIN1 -> DSL_XFADE_GAIN1;");
                    sigmaStudioTagNames.Add("}");
                    // Uses bypassUid, built from the second pin definition, and not fadeBypassUid.
                    sigmaStudioTagNames.Add("MOD_" + bypassUid + "_XFADE_GAIN_VALUE;");
                }
                else
                {
                    sigmaStudioTagNames.Add("DSL_" + this.Uid + "_VALUE_REG5;");
                    sigmaStudioTagNames.Add("MOD_XFADE_VALUE_4 -> MOD_XFADE_VALUE_4;");
                    sigmaStudioTagNames.Add("DSL_SLEW_VALUE -> DSL_SLEW_VALUE;");
                    sigmaStudioTagNames.Add("DSL_XFADE_GAIN1 -> DSL_XFADE_GAIN1;");
                    sigmaStudioTagNames.Add("MOD_" + bypassUid + "_XFADE_GAIN_VALUE -> MOD_XFADE_GAIN_VALUE;");
                }
            }

            // The final closing brace is added on every path, whatever RepCount is.
            sigmaStudioTagNames.Add("}");
            return BaseAlgorithm.ArrayListToString(sigmaStudioTagNames);
        }
    }
}
