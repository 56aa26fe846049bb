/*
 * The partial class emits DSP source text for one Sigma300GenEqSlew instance through two private
 * generators that share a preamble and differ in how they schedule target pins afterwards. Each
 * walks _pinDefinitions once, splitting pins into target X-location names (list) and non-target
 * references (list2). It then writes a fixed block of mask and SigmaStage instructions and stuffs
 * one register line per target (list3). Next it emits either pair-wise steps bounded by RepCount2
 * or groups of four with a trailing pair. Both read Uid, RepCount and _pinDefinitions, collect
 * text in an ArrayList, and hand it to ArrayListToString for the returned string.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds the paired variant: after the shared preamble it walks targets two at a time,
        /// with i stepping by 2 while below RepCount2 - 1. It reads list3[0] and list[0]
        /// unconditionally, so a pin set with no targets makes the indexing throw
        /// ArgumentOutOfRangeException before any text is returned.
        /// </summary>
        private string GeneratePairedCode()
        {

            // The output starts with a header line naming this instance by Uid, and every later
            // line is appended in emission order, so the order of Add calls is the order of the
            // generated program.
            ArrayList arrayList = new ArrayList
            {
                string.Format("///-----------------START ALGORITHM "
                                 + this.Uid, new object[0])
            };
            // list collects one X-location name per target pin in pin order, and its Count doubles
            // as the running target index inside the pin loop.
            List<string> list = new List<string>();
            // list2 collects Uid plus name for each non-target pin in pin order; later steps index
            // it with target-loop positions, independently of how many targets there are.
            List<string> list2 = new List<string>();
            // RepCount is read once here for the d-value in the register stuffing lines, while the
            // slewscale line reads RepCount directly.
            int repCount = RepCount;
            // Targets and non-targets are numbered separately: with pins [target, plain, target],
            // the targets become X0 and X1 and the plain pin becomes list2[0].
            for (int pin = 0; pin < _pinDefinitions.Count; pin++)
            {
                if (_pinDefinitions[pin].IsTarget)
                {
                    string text = Uid + _pinDefinitions[pin].Name;
                    arrayList.Add("\tstart:");
                    // list.Count is taken before the name is added at the end of this branch, so
                    // the binc line, the copy line and the stored name all carry the same index:
                    // the first target gets 0, the second 1.
                    arrayList.Add(string.Format("\t\t/* Increments AlgoXLocation{0} to the next Location in Memory */\n\t\tbinc AlgoXLocation{0} {1};\n\n", this.Uid, list.Count));
                    arrayList.Add(string.Format("\t\t/* Copies Sigma300GenEqSlew{0}_X{1} into algoSigmaStageInput */\n\t\t@algoSigmaStageInput = dm Sigma300GenEqSlew{0}_X{1};\n        \n", this.Uid, list.Count));
                    arrayList.Add("\t\t/* Copies " + text + " into its X location */\n");
                    // Adding after the emitted lines keeps the stored name equal to the one just
                    // written; moving this Add above them would shift every emitted index by one.
                    list.Add(string.Format("Sigma300GenEqSlew{0}_X{1}", this.Uid, list.Count));
                }
                else
                {
                    string text2 = Uid + _pinDefinitions[pin].Name;
                    // Non-target pins get no label or memory copy; their qualified name is only
                    // emitted as a bare reference line and kept for the later Saving settings
                    // lines.
                    list2.Add(text2);
                    arrayList.Add("\t/* use pin reference directly */\t" + text2 + ";\n");
                }
            }
            // From here to the nop the text is fixed apart from Uid and RepCount, and
            // GenerateGroupedCode emits the same block in the same order.
            arrayList.Add(string.Format("\t\tstart btm.Sigma300GenEqSlew{0}.mode;\n", Uid));
            arrayList.Add("\t\tddrCircMask = M31;\n");
            arrayList.Add("\t\tddrCircMask = M11;\n");
            arrayList.Add("\t\tddrCircMask = M29;\n");
            arrayList.Add("\t\tddrCircMask = M5;\n");
            arrayList.Add("\t\tddrCircMask = M28;\n");
            arrayList.Add("\t\tddrCircMask = M10;\n");
            arrayList.Add("\n");
            arrayList.Add("\t\tddrCircMask = M30;\n");
            arrayList.Add("\t\tddrCircMask = M16;\n");
            arrayList.Add("\t\tddrCircMask = M38;\n");
            arrayList.Add("\t\tddrCircMask = M3;\n");
            arrayList.Add("\t\tddrCircMask = M8;\n");
            arrayList.Add("\t\tddrCircMask = M39;\n");
            arrayList.Add("\n");
            arrayList.Add("\t\tddrCircMask = M16;\n");
            arrayList.Add("\t\tddrCircMask = M37;\n");
            arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\tM1638X0900 = @algoSigmaStage eq 1; \n");
            arrayList.Add("\t\t/* Writes SigmaStage Taget values */ M1638X0901 0x010000 @algoSigmaStage  0x012607 /* Block address is Controls SigmaStage0 on DAC0 */;\n");
            // With RepCount 3 this line ends in "^slewscale3;".
            arrayList.Add(string.Format("\t\t/* Writes the existing slewscale value to be used in the future */\tM1638X0902  = ^slewscale{0};\n", RepCount));
            arrayList.Add("\t\t/* Loads SigmaStage TARGET with value from the alternating location in memory */\tM1638X0903 [algoSigmaStageInput0] [algoSigmaStageInput1] dspDataNull dspDataNull dspDataNull;\n");
            arrayList.Add("\t\t/* Adds SigmaStageCalcDelta to SigmaStage */\tM1638X0904 0x410008 @algoSigmaStage dspDataNull dspDataNull dspDataNull;\n");
            arrayList.Add("\t\t/* Stores sigma stage into SigmaStage0 register */\tSigmaStage0 = ADAU1452_ACCUM0_0_HI;\n");
            arrayList.Add("\t\t/* set audio reg from SigmaStage0 register */\t@algoSigmaStage = SigmaStage0;\n");
            arrayList.Add("\t\t/* DM stores sigma stage into same spot in memory it loaded the random number from */\t@algoSigmaStageOutput = dm (@algoSigmaStageInput0);\n");
            arrayList.Add("\t\t/* DM stores sigma stage add delta into next spot in memory */\t@algoSigmaStageOutput1 = dm (@algoSigmaStageInput1);\n");
            arrayList.Add("\t\t/* Stores sigma stage into SigmaStage0 register */\tSigmaStage0 = ADAU1452_ACCUM0_0_HI;\n");
            arrayList.Add("\t\t/* Loads SigmaStage input from SigmaStage0 register */\t@algoSigmaStageInput = SigmaStage0;\n");
            arrayList.Add("\t\tnop;\n");
            arrayList.Add("\t\tddrCircMask = M37;\n");
            // list3 gets one register name per target, numbered from 0 without Uid, so its Count
            // always equals list.Count.
            List<string> list3 = new List<string>();
            for (int j = 0; j < list.Count; j++)
            {
                string text3 = string.Format("Sigma300GenEqSlew_Registers{0}", j);
                list3.Add(text3);
                // The even and odd branches append identical text, so every target gets the same
                // two lines: with RepCount 3 and j 1 they are "dm (Sigma300GenEqSlew_Registers1) =
                // d12;" and "dm (Sigma300GenEqSlew_X1) = ^gainParam1;".
                if (j % 2 == 0)
                {
                    arrayList.Add("\t\t/* stuff memory with register value */\t");
                    arrayList.Add(string.Format("dm ({0}) = d{1};\n", text3, 4 * repCount));
                    arrayList.Add(string.Format("\t\tdm (Sigma300GenEqSlew_X{0}) = ^gainParam{0};\n\n", j));
                }
                else
                {
                    arrayList.Add("\t\t/* stuff memory with register value */\t");
                    arrayList.Add(string.Format("dm ({0}) = d{1};\n", text3, 4 * repCount));
                    arrayList.Add(string.Format("\t\tdm (Sigma300GenEqSlew_X{0}) = ^gainParam{0};\n\n", j));
                }
            }
            // i is declared outside the loop because its exit value selects the non-target
            // reference written after the ready label.
            int i = 0;
            // The first register and X names are emitted before the loop, so each pass starts from
            // index i + 1.
            arrayList.Add("\t\t/* Loads TARGET value with variable content and SigmaStage TARGET address */\t" + list3[i] + ";\n");
            arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\t" + list[0] + ";\n");
            arrayList.Add("\t\t/* Waits */\twait;\n");
            arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t@algoSigmaStage = SigmaStage0;\n");
            // Each pass reads list3 and list up to i + 2 and list2 up to i + 1. With RepCount2 4,
            // passes run at i 0 and 2, needing at least five targets and three non-targets, and i
            // leaves the loop at 4. With RepCount2 1 or less no pass runs and i stays 0.
            for (; i < RepCount2 - 1; i += 2)
            {
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t\t" + list3[i + 1] + ";\n");
                arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0700 = " + list[i + 1] + ";\n");
                arrayList.Add("\t\t/*Initiate hardware SigmaStage calculation*/\tM1638X0901 0x010000 @algoSigmaStage  0x012600 /* Block address is Controls PeqStage0 on DAC0 */;\n");
                arrayList.Add("\t\t/* Monitor calculation complete feedback */\tM1638X0902 011110 dspMonitor dspCompareEqNeq;\n");
                arrayList.Add("\t\t/* Read SigmaStage after modifications */\tstall check_freed_data_1_tap;\n");
                // Pass i saves through list2[i] here and list2[i + 1] at its end, so passes at i 0
                // and 2 use non-target entries 0, 1 and then 2, 3.
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[i] + "algoSigmaStageOutput = dm (algoSigmaStageInput);\n\n");
                arrayList.Add("\t\t/* Loads TARGET value with variable content and SigmaStage TARGET address */\t" + list3[i + 2] + ";\n");
                arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\t" + list[i + 2] + ";\n");
                arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0901 [algoSigmaStageOutput0] [algoSigmaStageOutput1] dspDataNull dspDataNull dspDataNull;\n");
                arrayList.Add("\t\t/*Initiate hardware SigmaStage calculation*/\tM1638X0903 0x001007 dspDataNull dspDataNull dspDataNull dspDataNull;\n");
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[i + 1] + "algoSigmaStageOutput1 = dm (algoSigmaStageInput1);\n");
            }
            arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0902 = @algoSigmaStage management;\n");
            arrayList.Add("\t\t/*End algo block if conditions are met*/\tjump (ready);\n");
            arrayList.Add("\tready:\n");
            // list2 is read again with the exit value of i, so RepCount2 4 reads list2[4] here and
            // RepCount2 1 reads list2[0].
            arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[i] + "algoSigmaStageOutput = dm (algoSigmaStageInput);\n\n");
            arrayList.Add("\n");
            // ArrayListToString turns the collected entries into the single string handed back to
            // the caller.
            return ArrayListToString(arrayList);
        }

        /// <summary>
        /// Builds the grouped variant: the same preamble and register stuffing, then targets
        /// handled four per pass with a two-target tail. It reads list[0] and list[1] before the
        /// loop, so fewer than two targets makes the indexing throw ArgumentOutOfRangeException.
        /// </summary>
        private string GenerateGroupedCode()
        {

            ArrayList arrayList = new ArrayList
            {
                string.Format("///-----------------START ALGORITHM "
                                 + this.Uid, new object[0])
            };
            List<string> list = new List<string>();
            List<string> list2 = new List<string>();
            int repCount = RepCount;
            // This pin walk and the fixed block after it produce the same text as in
            // GeneratePairedCode; keeping both variants' preambles alike needs the same change in
            // each copy.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string text = Uid + _pinDefinitions[i].Name;
                    arrayList.Add("\tstart:");
                    arrayList.Add(string.Format("\t\t/* Increments AlgoXLocation{0} to the next Location in Memory */\n\t\tbinc AlgoXLocation{0} {1};\n\n", this.Uid, list.Count));
                    arrayList.Add(string.Format("\t\t/* Copies Sigma300GenEqSlew{0}_X{1} into algoSigmaStageInput */\n\t\t@algoSigmaStageInput = dm Sigma300GenEqSlew{0}_X{1};\n        \n", this.Uid, list.Count));
                    arrayList.Add("\t\t/* Copies " + text + " into its X location */\n");
                    list.Add(string.Format("Sigma300GenEqSlew{0}_X{1}", this.Uid, list.Count));
                }
                else
                {
                    string text2 = Uid + _pinDefinitions[i].Name;
                    list2.Add(text2);
                    arrayList.Add("\t/* use pin reference directly */\t" + text2 + ";\n");
                }
            }
            arrayList.Add(string.Format("\t\tstart btm.Sigma300GenEqSlew{0}.mode;\n", Uid));
            arrayList.Add("\t\tddrCircMask = M31;\n");
            arrayList.Add("\t\tddrCircMask = M11;\n");
            arrayList.Add("\t\tddrCircMask = M29;\n");
            arrayList.Add("\t\tddrCircMask = M5;\n");
            arrayList.Add("\t\tddrCircMask = M28;\n");
            arrayList.Add("\t\tddrCircMask = M10;\n");
            arrayList.Add("\n");
            arrayList.Add("\t\tddrCircMask = M30;\n");
            arrayList.Add("\t\tddrCircMask = M16;\n");
            arrayList.Add("\t\tddrCircMask = M38;\n");
            arrayList.Add("\t\tddrCircMask = M3;\n");
            arrayList.Add("\t\tddrCircMask = M8;\n");
            arrayList.Add("\t\tddrCircMask = M39;\n");
            arrayList.Add("\n");
            arrayList.Add("\t\tddrCircMask = M16;\n");
            arrayList.Add("\t\tddrCircMask = M37;\n");
            arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\tM1638X0900 = @algoSigmaStage eq 1; \n");
            arrayList.Add("\t\t/* Writes SigmaStage Taget values */ M1638X0901 0x010000 @algoSigmaStage  0x012607 /* Block address is Controls SigmaStage0 on DAC0 */;\n");
            arrayList.Add(string.Format("\t\t/* Writes the existing slewscale value to be used in the future */\tM1638X0902  = ^slewscale{0};\n", RepCount));
            arrayList.Add("\t\t/* Loads SigmaStage TARGET with value from the alternating location in memory */\tM1638X0903 [algoSigmaStageInput0] [algoSigmaStageInput1] dspDataNull dspDataNull dspDataNull;\n");
            arrayList.Add("\t\t/* Adds SigmaStageCalcDelta to SigmaStage */\tM1638X0904 0x410008 @algoSigmaStage dspDataNull dspDataNull dspDataNull;\n");
            arrayList.Add("\t\t/* Stores sigma stage into SigmaStage0 register */\tSigmaStage0 = ADAU1452_ACCUM0_0_HI;\n");
            arrayList.Add("\t\t/* set audio reg from SigmaStage0 register */\t@algoSigmaStage = SigmaStage0;\n");
            arrayList.Add("\t\t/* DM stores sigma stage into same spot in memory it loaded the random number from */\t@algoSigmaStageOutput = dm (@algoSigmaStageInput0);\n");
            arrayList.Add("\t\t/* DM stores sigma stage add delta into next spot in memory */\t@algoSigmaStageOutput1 = dm (@algoSigmaStageInput1);\n");
            arrayList.Add("\t\t/* Stores sigma stage into SigmaStage0 register */\tSigmaStage0 = ADAU1452_ACCUM0_0_HI;\n");
            arrayList.Add("\t\t/* Loads SigmaStage input from SigmaStage0 register */\t@algoSigmaStageInput = SigmaStage0;\n");
            arrayList.Add("\t\tnop;\n");
            arrayList.Add("\t\tddrCircMask = M37;\n");
            List<string> list3 = new List<string>();
            for (int j = 0; j < list.Count; j++)
            {
                string text3 = string.Format("Sigma300GenEqSlew_Registers{0}", j);
                list3.Add(text3);
                if (j % 2 == 0)
                {
                    arrayList.Add("\t\t/* stuff memory with register value */\t");
                    // With RepCount 3 every target's stuffing line ends in "= d12;", the same
                    // value for all indexes.
                    arrayList.Add(string.Format("dm ({0}) = d{1};\n", text3, 4 * repCount));
                    arrayList.Add(string.Format("\t\tdm (Sigma300GenEqSlew_X{0}) = ^gainParam{0};\n\n", j));
                }
                else
                {
                    arrayList.Add("\t\t/* stuff memory with register value */\t");
                    arrayList.Add(string.Format("dm ({0}) = d{1};\n", text3, 4 * repCount));
                    arrayList.Add(string.Format("\t\tdm (Sigma300GenEqSlew_X{0}) = ^gainParam{0};\n\n", j));
                }
            }
            // The first two X names are emitted up front, so each pass emits only list[k + 2] and
            // list[k + 3] and relies on these lines, or the previous pass's preload, for list[k]
            // and list[k + 1].
            arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[0] + ";\n");
            arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[1] + ";\n");
            arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\twait;\n");
            // Each pass and the tail later emit a pop line against this push.
            arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0904 = @algoSigmaStage push;\n");
            // k takes 0, 4, 8 and so on while k + 3 < Count, and each pass reads list3 and list2
            // up to k + 3. With 6 targets only k = 0 runs. With 8 targets k = 0 and 4 run,
            // reaching index 7.
            for (int k = 0; k + 3 < list3.Count; k += 4)
            {
                // A pass emits all four register names of its group, list3[k] through list3[k +
                // 3], before its first calculation step.
                arrayList.Add("\t\t/* Loads TARGET value with variable content and SigmaStage TARGET address */\t" + list3[k] + ";\n");
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t\t" + list3[k + 1] + ";\n");
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t" + list3[k + 2] + ";\n");
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t" + list3[k + 3] + ";\n");
                arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[k + 2] + ";\n");
                arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[k + 3] + ";\n");
                arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0904 = @algoSigmaStage pop;\n");
                arrayList.Add("\t\t/*Initiate hardware SigmaStage calculation*/\tM1638X0905 0x010000 @algoSigmaStage  0x012600 /* Block address is Controls SigmaStage0 on DAC0 */;\n");
                arrayList.Add("\t\t/* Monitor calculation complete feedback */\tM1638X0906 011010 dspMonitor dspCompareEqNeq;\n");
                arrayList.Add("\t\t/* Read SigmaStage after modifications */\tstall check_freed_data_1_tap;\n");
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\tM1638X0902 011110 = @algoSigmaStage pushpop;\n");
                // Non-target references are indexed by target position, so each pass reads
                // list2[k] to list2[k + 3]; with 8 targets the k = 4 pass needs at least eight
                // non-targets.
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[k] + "algoSigmaStageOutput = dm (algoSigmaStageInput);\n\n");
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[k + 1] + "algoSigmaStageOutput1 = dm (algoSigmaStageInput1);\n");
                // This preloads the next group's first pair. The guard checks k + 5, since the
                // second line reads list[k + 5].
                if (k + 5 < list3.Count)
                {
                    arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[k + 4] + ";\n");
                    arrayList.Add("\t\t/* Loads TARGET value with variable content and controls SigmaStage TARGET */\t" + list[k + 5] + ";\n");
                }
                arrayList.Add("\t\t/* First conditional comparison (input = delta*target)*/\tM1638X0903 [algoSigmaStageOutput0] [algoSigmaStageOutput1] dspDataNull dspDataNull dspDataNull;\n");
                arrayList.Add("\t\t/* Initiate hardware SigmaStage calculation*/\tM1638X0904 0x001007 dspDataNull dspDataNull dspDataNull dspDataNull;\n");
                arrayList.Add("\t\t/* Monitor calculation complete feedback */\tM1638X0905 011110 011110 dspMonitor dspCompareEqNeq;\n");
                arrayList.Add("\t\t/* Read SigmaStageSlewLargeAttackLargeReleaseSubnback after modifications */\tstall check_freed_data_1_tap;\n");
                // The last two group members, k + 2 and k + 3, are saved here after the second
                // calculation, while k and k + 1 were saved after the first.
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[k + 2] + "algoSigmaStageInput0 = dm (algoSigmaStageOutput);\n");
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[k + 3] + "algoSigmaStageInput1 = dm (algoSigmaStageOutput1);\n\n");
            }
            // The tail runs whenever the target count is not a multiple of four and always uses
            // the last two entries: with 6 targets 6 % 4 is 2, so indexes 4 and 5 are used, whose
            // X names the k = 0 pass already preloaded. It emits no X-name lines of its own.
            if (list3.Count % 4 != 0)
            {
                arrayList.Add("\t\t/* Loads TARGET value with variable content and SigmaStage TARGET address */\t" + list3[list3.Count - 2] + ";\n");
                arrayList.Add("\t\t/* Loads Controls SigmaStage Taget Address */\t\t" + list3[list3.Count - 1] + ";\n");
                arrayList.Add("\t\t/* Writes Controls SigmaStage Target values */\tM1638X0904 = @algoSigmaStage pop;\n");
                arrayList.Add("\t\t/*Initiate hardware SigmaStage calculation*/\tM1638X0905 0x010000 @algoSigmaStage  0x012600 /* Block address is Controls SigmaStage0 on DAC0 */;\n");
                arrayList.Add("\t\t/* Monitor calculation complete feedback */\tM1638X0906 011010 dspMonitor dspCompareEqNeq;\n");
                arrayList.Add("\t\t/* Read SigmaStage after modifications */\tstall check_freed_data_1_tap;\n");
                arrayList.Add("\t\t/* Read Slew HW Lower Subtraction variable */\t@algoSigmaStage = dm algoSigmaStageOutput;\n");
                // With 6 targets these read list2[4] and list2[5], so six non-targets are needed
                // as well.
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[list3.Count - 2] + "algoSigmaStageOutput = dm (algoSigmaStageInput);\n\n");
                arrayList.Add("\t\t/* Saving settings to Slew HW */\t^" + list2[list3.Count - 1] + "algoSigmaStageOutput1 = dm (algoSigmaStageInput1);\n");
            }
            arrayList.Add("\n");
            // As in the paired variant, the collected entries become the returned string, ending
            // with the blank line just added.
            return ArrayListToString(arrayList);
        }
    }
}
