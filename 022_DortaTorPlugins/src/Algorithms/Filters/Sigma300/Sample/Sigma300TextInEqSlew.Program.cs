/*
 * Builds the assembly-style source text for one instance of this algorithm and returns it as a
 * single string. It walks the pin definitions to declare a buffer and data map for each target pin
 * and an output map for each source pin. It then emits module constants for each repetition index,
 * followed by two mixer chains over the w1..w4 parameters that split RepCount into an upper and a
 * lower half. Finally it emits the per-target processing, two targets at a time with an optional
 * trailing group of three. Every line is gathered in order into one ArrayList and joined only at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        string TheCode()
        {
            ArrayList textData = new ArrayList();

            // The verbatim @ strings keep \n as a backslash followed by n, not as a line break.
            // Name fills {0} and Uid fills {1}, so each instance's count label is tied to its Uid.
            textData.Add(string.Format(
            @"Algorithm Instance: {0} Type's Name: {1}\n" +
            @"target_count_{1}: .param pcount = 2;",
            this.Name, Uid));

            List<string> TargetNames = new List<string>();
            List<string> SourceNames = new List<string>();

            // Pins are split into targets and sources in pin order. A target's index is how many
            // targets came before it, so pins (target, source, target) give target_U_0 and
            // target_U_1.
            for (int i = 0; i < PinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Uid and the pin name are joined with no separator.
                    string name = Uid + _pinDefinitions[i].Name;
                    textData.Add("Input ");
                    // TargetNames.Count is read before this target is added below, so this line,
                    // the activatedata line and the later TargetNames entry all use the same
                    // index.
                    textData.Add(string.Format(
                    @".var target_{0}_{1}[pcount];",
                    Uid, TargetNames.Count));
                    textData.Add(string.Format(
                    @"asm_add_{0}: .activatedata name(""t{1}_fb_{0}"") target(target_{0}_{1}) pcount(pcount);",
                    Uid, TargetNames.Count));
                    textData.Add(
                        "input_" + name +
                        @": .datamap { mapType = ""hardware"" };");
                    // This is the only place TargetNames grows, so it must stay after the two
                    // lines above, which rely on the old count.
                    TargetNames.Add(string.Format(
                    @"target_{0}_{1}",
                    Uid, TargetNames.Count));
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;
                    SourceNames.Add(name);
                    textData.Add("Output " + name +
                    @": .datamap { mapType = ""hardware"" };");
                }
            }

            // Later lines choose mixer names, labels and halves from this value's parity and size.
            int rCount = RepCount;

            textData.Add(string.Format(
            @"target_length_{0}: .param p_target_count = pcount * nchannels;", Uid));

            // There is one label per target, in the same order as TargetNames. The program section
            // later indexes it in step with TargetNames and SourceNames.
            List<string> programLabels = new List<string>();

            for (int i = 0; i < TargetNames.Count; ++i)
            {
                string s = string.Format(
                @"tar_index_{0}",
                i);
                programLabels.Add(s);

                if (i % 2 == 0)
                {
                    textData.Add(
                    @".beginmodule Algorithms");

                    textData.Add(string.Format(
                    @".module_inst {0}: .modulecircbuf16;",
                    s, 4 * rCount));

                    textData.Add(string.Format(
                    @".const p_hold_{0} = @{0}.p_hold;",
                    i));
                }
                else
                {
                    textData.Add(
                    @".beginmodule Algorithms");

                    textData.Add(string.Format(
                    @".module_inst {0}: .modulecircbuf16;",
                    s, 4 * rCount));

                    textData.Add(string.Format(
                    @".const p_hold_{0} = @{0}.p_hold;",
                    i));
                }
            }

            textData.Add(@".beginmodule Algorithms");

            // Even repetition indices get their pointer and count constants in this module. Odd
            // indices get theirs in a second module below.
            for (int i = 0; i < rCount; i++)
            {
                if ((i % 2) == 0) //evens
                {
                    textData.Add(string.Format(
                    @".const p_delay_count_{0} = @tar_index_{0}.p_count;",
                    i));

                    textData.Add(string.Format(
                    @".const p_curinsamp_{0} = @tar_index_{0}.p_curinsamp;",
                    i));

                    textData.Add(string.Format(
                    @".const p_curoutsamp_{0} = @tar_index_{0}.p_curoutsamp;",
                    i));

                    textData.Add(string.Format(
                    @".const p_currptr_{0} = @tar_index_{0}.p_currptr;",
                    i));

                    textData.Add(string.Format(
                    @".const p_curwptr_{0} = @tar_index_{0}.p_curwptr;",
                    i));
                }
            }

            textData.Add(@".endmodule;");

            // With rCount of 1 or less there are no odd indices, so the second module is left out
            // rather than emitted empty.
            if (rCount > 1)
            {
                textData.Add(@".beginmodule Algorithms");
                for (int i = 0; i < rCount; i++)
                {
                    if ((i % 2) != 0) //odds
                    {
                        textData.Add(string.Format(
                        @".const p_delay_count_{0} = @tar_index_{0}.p_count;",
                        i));

                        textData.Add(string.Format(
                        @".const p_curinsamp_{0} = @tar_index_{0}.p_curinsamp;",
                        i));

                        textData.Add(string.Format(
                        @".const p_curoutsamp_{0} = @tar_index_{0}.p_curoutsamp;",
                        i));

                        textData.Add(string.Format(
                        @".const p_currptr_{0} = @tar_index_{0}.p_currptr;",
                        i));

                        textData.Add(string.Format(
                        @".const p_curwptr_{0} = @tar_index_{0}.p_curwptr;",
                        i));
                    }
                }
                textData.Add(@".endmodule;");
            }

            // This is the same even/odd split as above, applied to the delay, feedback, gain and
            // control constants.
            textData.Add(@".beginmodule Algorithms");
            for (int i = 0; i < rCount; i++)
            {
                if ((i % 2) == 0) //evens
                {
                    textData.Add(string.Format(
                    @".const p_delayin_{0} = @tar_index_{0}.p_delayin;",
                    i));

                    textData.Add(string.Format(
                    @".const p_delayout_{0} = @tar_index_{0}.p_delayout;",
                    i));

                    textData.Add(string.Format(
                    @".const p_feedback_{0} = @tar_index_{0}.p_feedback;",
                    i));

                    textData.Add(string.Format(
                    @".const p_gain_{0} = @tar_index_{0}.p_gain;",
                    i));

                    textData.Add(string.Format(
                    @".const p_ctrl_reg_{0} = @tar_index_{0}.p_ctrl_reg;",
                    i));
                }
            }
            textData.Add(@".endmodule;");

            // The odd-index module is emitted only when at least one odd index exists.
            if (rCount > 1)
            {
                textData.Add(@".beginmodule Algorithms");
                for (int i = 0; i < rCount; i++)
                {
                    if ((i % 2) != 0) //odds
                    {
                        textData.Add(string.Format(
                        @".const p_delayin_{0} = @tar_index_{0}.p_delayin;",
                        i));

                        textData.Add(string.Format(
                        @".const p_delayout_{0} = @tar_index_{0}.p_delayout;",
                        i));

                        textData.Add(string.Format(
                        @".const p_feedback_{0} = @tar_index_{0}.p_feedback;",
                        i));

                        textData.Add(string.Format(
                        @".const p_gain_{0} = @tar_index_{0}.p_gain;",
                        i));

                        textData.Add(string.Format(
                        @".const p_ctrl_reg_{0} = @tar_index_{0}.p_ctrl_reg;",
                        i));
                    }
                }
                textData.Add(@".endmodule;");
            }

            #region Program

            textData.Add(
            @".beginmodule Algorithms");

            // This emits one loop_idx constant per repetition, each equal to its own index. A
            // RepCount of 3 gives loop_idx_0 = 0, loop_idx_1 = 1 and loop_idx_2 = 2.
            for (int i = 0; i < RepCount; ++i)
            {
                textData.Add(string.Format(
                    @".const loop_idx_{0} = {0};",
                    i));
            }
            
            textData.Add(
            @".endmodule;");

            #endregion

            long upperHalf;
            long lowerHalf;

            // The repetitions are split into two halves, and the upper half takes the extra one
            // when the count is odd. rCount 4 gives 2 and 2, rCount 5 gives 3 and 2, and rCount 1
            // gives 1 and 0.
            if (rCount % 2 == 0)
            {
                upperHalf = rCount / 2;
                lowerHalf = rCount / 2;
            }
            else
            {
                upperHalf = rCount / 2 + 1;
                lowerHalf = rCount / 2;
            }

            textData.Add(@"param read = w1;");
            // The second parameter w2 is only declared when there is a lower half to run, which
            // needs rCount greater than 1.
            if (rCount > 1)
            {
                textData.Add(@"param read = w2;");
            }

            textData.Add(@"c_par1 = w1;");
            if (rCount > 1)
            {
                textData.Add(@"c_par2 = w2;");
            }

            // First chain: it reads w1, runs the upper half, writes w3, then reads w3 through the
            // second mixer and writes back to w1.
            textData.Add(@"set");
            textData.Add(@". = ");
            textData.Add(string.Format(
            @"param_0_{0},\n" +
            @"set",
            upperHalf));

            textData.Add(@"param write = w3;");
            textData.Add(@"param_0_0");
            textData.Add(@"name(""mixer1"")");
            textData.Add(@"alg0_SRSIGMA_INSTANCE0_MOD_TNR1_1935i02424858CALG9");

            textData.Add(@"param read = w3;");
            textData.Add(@"set");
            textData.Add(@". = ");
            textData.Add(@"name(""mixer2"")");
            textData.Add(@"alg0_NOTCH5_INSTANCE0_MOD_TNR1_1935i02424858CALG9");
            textData.Add(@"param write = w1;");
            textData.Add(@"\n");

            textData.Add(@"param read = w1;");

            // The second chain runs only with a non-empty lower half. It uses w2 through w4 and
            // back to w2, in the same way as the first chain.
            if (rCount > 1)
            {
                textData.Add(string.Format(
                @"param_0_{0},\n" +
                @"set",
                lowerHalf));

                textData.Add(@"param write = w4;");
                textData.Add(@"param_0_0");
                textData.Add(@"name(""mixer3"")");
                textData.Add(@"alg0_ASRC1_INSTANCE0_MOD_TNR1_1935i02424858CALG9");

                textData.Add(@"param read = w4;");
                textData.Add(@"set");
                textData.Add(@". = ");
                textData.Add(@"name(""mixer4"")");
                textData.Add(@"alg0_ASRC5_INSTANCE0_MOD_TNR1_1935i02424858CALG9");
                textData.Add(@"param write = w2;");
                textData.Add(@"\n");

                textData.Add(@"param read = w2;");
            }

            // This is set only when the trailing group of three targets below must be emitted.
            bool buildTwoBuffers = false;
            // Targets are processed two at a time. With an odd target count of three or more, the
            // last three are taken out of the paired loop and handled together in a trailing block. For example,
            // 5 targets gives the pair (0,1) followed by the triple (2,3,4).
            int reducedLoop = TargetNames.Count;

            if (reducedLoop % 2 != 0 && reducedLoop >= 3)
            {
                reducedLoop -= 3;
                buildTwoBuffers = true;
            }

            // This label uses the last index of the upper half when the count is even. rCount 4
            // gives param_0_1, rCount 5 gives param_0_2, and rCount 0 gives param_0_-1.
            if (rCount % 2 == 0)
            {
                textData.Add(string.Format(
                @"param_0_{0}:",
                rCount / 2 - 1));
            }
            else
            {
                textData.Add(string.Format(
                @"param_0_{0}:",
                rCount / 2));
            }

            // Steps by two and reads i + 1, so an unpaired last target (a single one) is skipped.
            for (int i = 0; i + 1 < reducedLoop; i += 2)
            {
                // With more than one repetition the second parameter w2 is read. Otherwise the
                // data is read directly from dm_io_0.
                textData.Add(
                @"param read = w1;");

                if (rCount > 1)
                {
                    textData.Add(
                    @"param read = w2;");
                }
                else
                {
                    textData.Add(
                    @"dm_read_data = dm_io_0;");
                }

                // Both targets of the pair are referenced by their tar_index labels.
                textData.Add(@". = " + programLabels[i] + @".fb;");

                textData.Add(@". = " + programLabels[i + 1] + @".fb;");

                // SourceNames is indexed by target position below, so there must be at least as
                // many source pins as target pins. Otherwise the list indexing throws
                // ArgumentOutOfRangeException.
                textData.Add(@"name(""alg23"")" +
                @" c_delayk = loopCount" +
                @" c_dal = " + TargetNames[i] + @".fb;");

                // The repetition parity decides which mixer pair the outputs go to. An even count
                // uses mixer1 and mixer2 and reads w2, and an odd count uses mixer3 and mixer4 and
                // reads w1.
                if (rCount % 2 == 0)
                {
                    textData.Add(@"param read = w2;\nc_par1 =");

                    textData.Add(@"c_par2 = " + TargetNames[i + 1] + @".fb;");

                    textData.Add(@". = 0x000000; param write = " + SourceNames[i] + @"; name(""mixer1"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[i + 1] + @"; name(""mixer2"")");
                }
                else
                {
                    textData.Add(@"param read = w1;\nc_par1 =");

                    textData.Add(@"c_par2 = " + TargetNames[i + 1] + @".fb;");

                    textData.Add(@". = 0x000000; param write = " + SourceNames[i] + @"; name(""mixer3"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[i + 1] + @"; name(""mixer4"")");
                }
            }

            // The condition that sets this flag guarantees at least three targets, so reducedLoop
            // through reducedLoop + 2 are valid indices into programLabels and TargetNames. For 5
            // targets these are indices 2, 3 and 4.
            if (buildTwoBuffers)
            {
                textData.Add(@"param read = w1;");

                if (rCount > 1)
                {
                    textData.Add(@"param read = w2;");
                }
                else
                {
                    textData.Add(@"dm_read_data = dm_io_0;");
                }

                textData.Add(@". = " + programLabels[reducedLoop] + @".fb;");
                textData.Add(@". = " + programLabels[reducedLoop + 1] + @".fb;");
                textData.Add(@". = " + programLabels[reducedLoop + 2] + @".fb;");

                // In the group of three, the first target goes to c_par2, the second drives c_dal
                // and the third goes to c_par3.
                textData.Add(@"c_par2 = " + TargetNames[reducedLoop] + @".fb;");
                textData.Add(@"name(""alg23"") c_delayk = loopCount" +
                @" c_dal = " + TargetNames[reducedLoop + 1] + @".fb;");

                // The repetition parity picks the mixers, as in the pair loop, and the third
                // output gets mixer5 for an even count or mixer6 for an odd count.
                if (rCount % 2 == 0)
                {
                    textData.Add(@"param read = w2;\nc_par1 =");

                    textData.Add(@"c_par3 = " + TargetNames[reducedLoop + 2] + @".fb;");

                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop] + @"; name(""mixer1"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop + 1] + @"; name(""mixer2"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop + 2] + @"; name(""mixer5"")");
                }
                else
                {
                    textData.Add(@"param read = w1;\nc_par1 =");

                    textData.Add(@"c_par3 = " + TargetNames[reducedLoop + 2] + @".fb;");

                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop] + @"; name(""mixer3"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop + 1] + @"; name(""mixer4"")");
                    textData.Add(@". = 0x000000; param write = " + SourceNames[reducedLoop + 2] + @"; name(""mixer6"")");
                }
            }

            // This appends the closing module marker after the program lines.
            textData.Add(@".endmodule;");

            // The collected lines are handed, in the order they were added, to the base class
            // helper that forms the returned string.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(textData);
        }
    }
}
