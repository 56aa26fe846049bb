/*
 * Builds the text of a module definition line by line and returns it as one string. The pin
 * definitions are split into two name lists. Target pins get register address properties and a
 * blend state array each. Other pins become coefficient properties. RepCount sets the size of each
 * state array, how many state copy lines are emitted and the constants written into the processing
 * section. The processing section reads both name lists back by position, in pairs and at most one
 * triple.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, DortaTor.Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the finished text through BaseAlgorithm.ArrayListToString. Sections are emitted
        /// in a fixed order: declarations, state copy blocks, register copy blocks, then the
        /// processing section.
        /// </summary>
        private string GenerateModuleCode()
        {
            // Holds one emitted line per entry. Entries are strings only, and the order of the Add
            // calls is the order of the output.
            ArrayList Out = new ArrayList();

            // Uid is concatenated into the format text itself rather than passed as an argument.
            Out.Add(string.Format(".Module " + Uid));
            List<string> reg_var_names = new List<string>();
            List<string> coeffList = new List<string>();

            // Each pin is handled by whether it is a target, and its name is prefixed with Uid.
            // Target pins produce register names; the rest produce coefficient names.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = this.Uid + _pinDefinitions[i].Name;
                    // switchControl is declared once, before the first target pin's address
                    // properties, because reg_var_names is still empty only at that point.
                    if (reg_var_names.Count == 0)
                        Out.Add(".ModuleProperty int switchControl;");
                    // The index suffix is the count of target pins seen so far. With target pins
                    // at positions 1 and 4, they become ReadRegAddress0 and ReadRegAddress1.
                    Out.Add(string.Format(".ModuleProperty int {0}_ReadRegAddress{1};", Uid, reg_var_names.Count));
                    Out.Add(string.Format(".ModuleProperty int {0}_WriteRegAddress{1};", Uid, reg_var_names.Count));
                    Out.Add(".ModuleProperty int " + name + "GainRegAddress;");
                    reg_var_names.Add(string.Format("{0}_ReadRegAddress{1}", Uid, reg_var_names.Count));
                }
                else
                {
                    // The i-th coefficient name is later matched with the i-th target pin by list
                    // position, not by pin definition.
                    string name = this.Uid + _pinDefinitions[i].Name;
                    coeffList.Add(name);
                    Out.Add(".ModuleProperty int " + name + ";");
                }
            }

            // reps controls every repetition-dependent loop and constant below.
            int reps = RepCount;

            Out.Add(string.Format(".ModuleProperty int {0}_biquadBlendCounter;", Uid));

            List<string> state_var_names = new List<string>();
            // Declares one state array per target pin, named blendState plus its index. Even
            // indices use pole y1 and odd indices use pole y2.
            for (int i = 0; i < reg_var_names.Count; i++)
            {
                string str = string.Format("blendState{0}", i);
                state_var_names.Add(str);
                if (i % 2 == 0)
                {
                    Out.Add("pole y1;");
                    // Each state array holds four entries per repetition. With reps = 3 this emits
                    // y[12].
                    Out.Add(string.Format(".ModulePropertyData 0 {0} y[{1}];", str, (4 * reps)));
                    Out.Add(string.Format(".ModulePropertySize y {0};", i));
                }
                else
                {
                    Out.Add("pole y2;");
                    Out.Add(string.Format(".ModulePropertyData 0 {0} y[{1}];", str, (4 * reps)));
                    Out.Add(string.Format(".ModulePropertySize y {0};", i));
                }
            }

            // In this block and the three that follow, even repetitions are split from odd ones.
            // Even repetitions go into extension blocks and odd ones into module code blocks, and
            // the next pair swaps that placement. Each line copies the five state words state0 to
            // state4 for one repetition.
            Out.Add(".ModulePropertyExtensions;");
            for (int i = 0; i < reps; i++)
            {
                if (i % 2 == 0)
                {
                    Out.Add(string.Format("  int state0_{0}_tmp0 = state0_{0};", i));
                    Out.Add(string.Format("  int state1_{0}_tmp0 = state1_{0};", i));
                    Out.Add(string.Format("  int state2_{0}_tmp0 = state2_{0};", i));
                    Out.Add(string.Format("  int state3_{0}_tmp0 = state3_{0};", i));
                    Out.Add(string.Format("  int state4_{0}_tmp0 = state4_{0};", i));
                }
            }
            Out.Add(".EndModuleCode;");
            // Odd repetitions exist only when reps is at least 2, so this block is left out
            // otherwise.
            if (reps > 1)
            {
                Out.Add(".ModuleCode");
                for (int i = 0; i < reps; i++)
                {
                    if (i % 2 != 0)
                    {
                        Out.Add(string.Format("  int state0_{0}_tmp0 = state0_{0};", i));
                        Out.Add(string.Format("  int state1_{0}_tmp0 = state1_{0};", i));
                        Out.Add(string.Format("  int state2_{0}_tmp0 = state2_{0};", i));
                        Out.Add(string.Format("  int state3_{0}_tmp0 = state3_{0};", i));
                        Out.Add(string.Format("  int state4_{0}_tmp0 = state4_{0};", i));
                    }
                }
                Out.Add(".EndModuleCode;");
            }

            // This reverses the copies above: the even repetitions' state words are assigned back
            // from their tmp0 values.
            Out.Add(".ModuleCode");
            for (int i = 0; i < reps; i++)
            {
                if (i % 2 == 0)
                {
                    Out.Add(string.Format("  int state0_{0} = state0_{0}_tmp0;", i));
                    Out.Add(string.Format("  int state1_{0} = state1_{0}_tmp0;", i));
                    Out.Add(string.Format("  int state2_{0} = state2_{0}_tmp0;", i));
                    Out.Add(string.Format("  int state3_{0} = state3_{0}_tmp0;", i));
                    Out.Add(string.Format("  int state4_{0} = state4_{0}_tmp0;", i));
                }
            }
            Out.Add(".EndModuleCode;");
            if (reps > 1)
            {
                Out.Add(".ModulePropertyExtensions;");
                for (int i = 0; i < reps; i++)
                {
                    if (i % 2 != 0)
                    {
                        Out.Add(string.Format("  int state0_{0} = state0_{0}_tmp0;", i));
                        Out.Add(string.Format("  int state1_{0} = state1_{0}_tmp0;", i));
                        Out.Add(string.Format("  int state2_{0} = state2_{0}_tmp0;", i));
                        Out.Add(string.Format("  int state3_{0} = state3_{0}_tmp0;", i));
                        Out.Add(string.Format("  int state4_{0} = state4_{0}_tmp0;", i));
                    }
                }
                Out.Add(".EndModuleCode;");
            }

            // This pair has no reps > 1 guard and uses index i + 1. With reps = 3 it emits indices
            // 1 and 3 here, and index 2 in the following module code block. With reps = 1, that
            // next block is emitted empty.
            Out.Add(".ModulePropertyExtensions;");
            for (int i = 0; i < reps; i++)
            {
                if (i % 2 == 0)
                {
                    Out.Add(string.Format("  int state0_{0} = state0_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state1_{0} = state1_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state2_{0} = state2_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state3_{0} = state3_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state4_{0} = state4_{0}_tmp0;", (i + 1)));
                }
            }
            Out.Add(".EndModuleCode;");

            Out.Add(".ModuleCode");
            for (int i = 0; i < reps; i++)
            {
                if (i % 2 != 0)
                {
                    Out.Add(string.Format("  int state0_{0} = state0_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state1_{0} = state1_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state2_{0} = state2_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state3_{0} = state3_{0}_tmp0;", (i + 1)));
                    Out.Add(string.Format("  int state4_{0} = state4_{0}_tmp0;", (i + 1)));
                }
            }
            Out.Add(".EndModuleCode;");
            // Each of the three blocks copies Reg0 from Reg0_tmp0, and only when at least one
            // repetition exists.
            Out.Add(".ModulePropertyExtensions;");
            if (reps > 0)
                Out.Add(string.Format("  int Reg{0} = Reg{0}_tmp0;", 0));
            Out.Add(".EndModuleCode;");
            Out.Add(".ModuleCode");
            if (reps > 0)
                Out.Add(string.Format("  int Reg{0} = Reg{0}_tmp0;", 0));
            Out.Add(".EndModuleCode;");
            Out.Add(".ModulePropertyExtensions;");
            if (reps > 0)
                Out.Add(string.Format("  int Reg{0} = Reg{0}_tmp0;", 0));
            Out.Add(".EndModuleCode;");
            Out.Add(".ModuleProcessing");
            Out.Add("  // Get Switching Control bits to control state loading/saving");
            Out.Add("  int32_t switchControl = getData0Module(this, switchControl);");
            Out.Add("");
            Out.Add("  // State Data Memory Loading");
            Out.Add("  int temp_read_reg = 0;");
            Out.Add("  int state_read_add = 0;");
            Out.Add("  int biquadBlendCounter = getData0Module(this, biquadBlendCounter);");
            Out.Add("");
            // check_a is reps / 2 rounded up and check_b is reps / 2 rounded down. They scale
            // biquadBlendCounter in the two Filt_Gain lines.
            long check_a;
            long check_b;
            // For example, reps = 5 gives check_a = 3 and check_b = 2, while reps = 4 gives 2 for
            // both.
            if (reps % 2 == 0)
            {
                check_a = reps / 2;
                check_b = reps / 2;
            }
            else
            {
                check_a = reps / 2 + 1;
                check_b = reps / 2;
            }
            Out.Add("  int Filt_Gain = 0;");
            // Gain_Adj, Alt_Coeff_Load and y_Coeff_Load are declared only for reps > 1. That
            // matches the only places they are used: the y_Coeff_Load line and the second
            // switchControl block.
            if (reps > 1)
                Out.Add("  int Gain_Adj = 0;");
            Out.Add("  int Coeff_Sets = 0;");
            Out.Add("  int Coeff_Load = 0;");
            if (reps > 1)
            {
                Out.Add("  int Alt_Coeff_Load = 0;");
                Out.Add("  int y_Coeff_Load = 0;");
            }
            Out.Add("  int x_Coeff_Load = 0;");
            Out.Add("  int Coeff_Write = 0;");
            // The first switchControl block derives Filt_Gain from check_a. It shifts right by
            // DATA_BITS to get Coeff_Sets, and sets state_read_add to 4 when Coeff_Write is set.
            Out.Add("  if(switchControl == 1)");
            Out.Add("  {");
            Out.Add(string.Format("    Filt_Gain = {0}*biquadBlendCounter >> DATA_BITS;", check_a));
            Out.Add("    Coeff_Sets = Filt_Gain >> DATA_BITS;");
            Out.Add("");
            Out.Add("");
            if (reps > 1)
                Out.Add("    y_Coeff_Load = Coeff_Load || Alt_Coeff_Load;");
            Out.Add("");
            Out.Add("");
            Out.Add("    if(Coeff_Write)");
            Out.Add("      state_read_add = 4;");
            Out.Add("  }");
            Out.Add("");
            // The second block uses check_b and clears every load and write flag before the pair
            // loop runs.
            if (reps > 1)
            {
                Out.Add("  if(switchControl == 1)");
                Out.Add("  {");
                Out.Add(string.Format("    Filt_Gain = {0}*biquadBlendCounter >> DATA_BITS;", check_b));
                Out.Add("    Coeff_Sets = 0;");
                Out.Add("    Coeff_Load = 0;");
                Out.Add("    Alt_Coeff_Load = 0;");
                Out.Add("    y_Coeff_Load = 0;");
                Out.Add("    x_Coeff_Load = 0;");
                Out.Add("    Coeff_Write = 0;");
                Out.Add("");
                Out.Add("");
                Out.Add("  }");
                Out.Add("");
            }

            // Target pins are grouped in twos. When their count is odd, the last three are grouped
            // as one triple. For example, five target pins give pairs (0, 1) and a triple (2, 3,
            // 4).
            bool hasTriple = false;
            int pairedCount = reg_var_names.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasTriple = true;
            }
            // A single counter bound is emitted before all groups: reps / 2 - 1 when reps is even
            // and reps / 2 when odd. So reps = 4 gives 1 and reps = 5 gives 2.
            if (reps % 2 == 0)
                Out.Add(string.Format("  if(biquadBlendCounter + 1 < {0})", (reps / 2 - 1)));
            else
                Out.Add(string.Format("  if(biquadBlendCounter + 1 < {0})", (reps / 2)));
            // Each pair emits its two state names, its two read register names, and the
            // coefficient names at the same two positions.
            for (int i = 0; i < pairedCount; i += 2)
            {
                Out.Add("");
                // Opens a brace when reps > 1. For a single repetition, it resets state_read_add
                // to 0 instead.
                if (reps > 1)
                    Out.Add("  {");
                else
                    Out.Add("     state_read_add = 0;");
                // State names index the same position as the target pin that created them. So
                // blendState i always goes with reg_var_names i.
                Out.Add("" + state_var_names[i] + ";");
                Out.Add("" + state_var_names[i + 1] + ";");
                Out.Add("" + reg_var_names[i] + ";");
                if (reps % 2 == 0)
                {
                    Out.Add("");
                    Out.Add("" + reg_var_names[i + 1] + ";");
                    // Coefficient lines are written without a trailing semicolon, unlike the state
                    // and register lines.
                    Out.Add("" + coeffList[i] + "");
                    Out.Add("" + coeffList[i + 1] + "");
                }
                else
                {
                    Out.Add("");
                    Out.Add("" + reg_var_names[i + 1] + ";");
                    Out.Add("" + coeffList[i] + "");
                    Out.Add("" + coeffList[i + 1] + "");
                }
            }
            // The triple uses the same layout as a pair but with three positions starting at
            // pairedCount. That is the index left after the pairs loop stops.
            if (hasTriple)
            {
                Out.Add("");
                if (reps > 1)
                    Out.Add("  {");
                else
                    Out.Add("     state_read_add = 0;");
                Out.Add("" + state_var_names[pairedCount] + ";");
                Out.Add("" + state_var_names[pairedCount + 1] + ";");
                Out.Add("" + state_var_names[pairedCount + 2] + ";");
                Out.Add("" + reg_var_names[pairedCount] + ";");
                Out.Add("" + reg_var_names[pairedCount + 1] + ";");
                if (reps % 2 == 0)
                {
                    Out.Add("");
                    Out.Add("" + reg_var_names[pairedCount + 2] + ";");
                    Out.Add("" + coeffList[pairedCount] + "");
                    Out.Add("" + coeffList[pairedCount + 1] + "");
                    Out.Add("" + coeffList[pairedCount + 2] + "");
                }
                else
                {
                    Out.Add("");
                    Out.Add("" + reg_var_names[pairedCount + 2] + ";");
                    Out.Add("" + coeffList[pairedCount] + "");
                    Out.Add("" + coeffList[pairedCount + 1] + "");
                    Out.Add("" + coeffList[pairedCount + 2] + "");
                }
            }

            // Closes the processing section opened by .ModuleProcessing.
            Out.Add(".EndModuleCode;");
            return BaseAlgorithm.ArrayListToString(Out);
        }
    }
}
