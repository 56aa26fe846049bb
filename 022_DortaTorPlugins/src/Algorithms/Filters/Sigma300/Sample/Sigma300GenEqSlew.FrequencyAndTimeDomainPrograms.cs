/*
 * Builds two variants of a generated DSP program for this module as lists of text lines. One reads
 * a single slew value and a target pointer from the first two pin definitions. The other walks
 * every pin, declaring slew variables for target pins and pointers for the rest. Both read
 * RepCount and Uid and append fragments in a fixed order: header, declarations, per-repetition
 * delay setup, memory blocks, labels, then the processing loop. They return the result of
 * BaseAlgorithm.ArrayListToString. RepCount thresholds at 1, 2 and 4, and its parity, choose which
 * loop counts and tail sequences appear. Neither method writes object state, so they can be called
 * in any order.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300RecursiveAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Produces the frequency-domain listing. It reads _pinDefinitions[0] as the slew value and
        /// _pinDefinitions[1] as the target pointer, so at least two pin definitions must exist or
        /// the indexing throws.
        /// </summary>
        private string FrequencyDomainProgram()
        {
            // The flag is set by size, not parity: it becomes true only when repCount exceeds 4,
            // so 5 and 6 both set it and 4 does not. Parity is tested separately with repCount % 2
            // further down.
            bool isRepCountEven = false;
            // The local copy feeds the threshold and parity tests; the emission loops below read
            // this.RepCount directly.
            int repCount = this.RepCount;
            if (repCount > 4)
            {
                isRepCountEven = true;
            }

            ArrayList programList = new ArrayList();

            // The header line names the module and its Uid; the time-domain listing opens with the
            // same header.
            programList.Add(string.Format("/* SigmaStudio {0} version: {1} */\n", Name, Uid));

            // Identifiers are formed by concatenating Uid with the pin name, so two pins with the
            // same name would produce the same identifier.
            string slewIO = this.Uid + _pinDefinitions[0].Name;
            programList.Add("\n");
            // Slew target and step variables carry the fixed suffix _1 here, whereas the
            // time-domain listing numbers them from _0 by target count.
            programList.Add("double SLEWTARGET_" + this.Uid + "_1;\n");
            programList.Add("double SLEWSTEP_" + this.Uid + "_1;\n");
            programList.Add("double "+slewIO+";\n");

            string targetIO = this.Uid + _pinDefinitions[1].Name;
            programList.Add("xfloat* " + targetIO + ";\n");

            // The single format item {0} appears twice, so Uid fills both slots of the
            // pointer-array name.
            programList.Add(string.Format("long Modules_{0}_Module_{0}_ptr[1];\n\n", Uid));

            programList.Add("all_passthrough_stack:\n");
            // The stack size is four words per repetition, so RepCount 5 gives long_1 = 20.
            programList.Add(string.Format("\tlong_1 = {0};\n", 4 * repCount));

            programList.Add("\tlong_2 = 0;\n\n");

            programList.Add("\t.align 2;\n");

            // Emits setup for each delay buffer from index 0 to RepCount-1. With RepCount 0, no
            // delay lines, memory blocks or labels appear.
            for (int i = 0; i < this.RepCount; i++)
            {
                programList.Add(string.Format("\t!biquad{0}_all_pass_delay w3, a1;\n", i));
                // The %02d inside these generated comments is not a string.Format item, so it
                // stays as literal text; only {0} is replaced by the index.
                programList.Add(string.Format("\tdm(w3, m1) = dm(i0, m0); /* RAM_Buffer L.delay_%02d */\n", i));

                programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_float_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (float) */\n", i));
                programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_fix_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (fix) */\n", i));

                programList.Add(string.Format("\tdm({0}_RAM_Buffer_L_delay_float_ptr(float), m0) = 0.0;\n", i));
            }

            programList.Add("\n");
            programList.Add("//! $alg.align 4;\n\n");

            for (int i = 0; i < this.RepCount; i++)
            {
                // {0:d2} pads the index to two digits, so index 3 appears as delay_03.
                programList.Add(string.Format("\t//=============================BLOCK: RAM_Buffer_L.delay_{0:d2} (Memory)\n", i));
                programList.Add(string.Format("\tda = dm({0}_RAM_Buffer_L_delay_float_ptr(float), m2);\n", i));
                programList.Add(string.Format("\tdm(-2, i0) = da;  /* RAM_Buffer_L.delay_{0:d2} (float) */\n", i));
                programList.Add(string.Format("\trts = dm({0}_RAM_Buffer_L_delay_fix_ptr(fix), m2);\n", i));
                programList.Add(string.Format("\tDM(-1, i0) = rts; /* RAM_Buffer_L.delay_{0:d2} (fix) */\n\n", i));
            }

            programList.Add("\n");
            programList.Add("\t.align 2;\n");

            // One label is emitted per repetition after all memory blocks, matching the
            // !biquad{i}_all_pass_delay references emitted above.
            for (int i = 0; i < this.RepCount; i++)
            {
                programList.Add(string.Format("biquad{0}_all_pass_delay:\n", i));
            }

            programList.Add("\n");
            programList.Add("\t//=============================BLOCK: Biquad_1.all_pass (Biquad2ExR2)\n");
            // The ^ reference names SLEWTARGET_<Uid>_1, which is declared at the top of this
            // listing, so the declaration and this reference must keep the same suffix.
            programList.Add("\tb13 = ^SLEWTARGET_" + Uid + "_1;\n");
            programList.Add("\tm0 = 0;\n");
            programList.Add("\tdm(-2, i6) = rts;\n\n");
            programList.Add("\tljump << Addr_Buffer;\n\n");
            // The loop count equals RepCount, giving one pass per all-pass section.
            programList.Add(string.Format("\tlcntr = {0};\n", this.RepCount));

            programList.Add("\tdo biquad_all_pass until ce;\n");
            programList.Add("\t\tdm(i6, m6) = i0, rts = dm(i0, m5);\n");
            programList.Add("\t\tds0 = dm(-2, i6);\n");
            programList.Add("\t\tdm(-2, i6) = rts;\n");

            programList.Add("\tbiquad_all_pass:\n");

            programList.Add("\t\t\tdm(-2, i6) = rts;\n");
            programList.Add("\t\t\tdm(m6, i6) = ds0;\n");
            programList.Add("\t\t\tr0 = dm(-2, i6);\n");
            programList.Add("\t\t\tr1 = dm(m1, i6);\n");
            programList.Add("\t\t\tm0 = r0;\n");
            programList.Add("\t\t\tm1 = r1;\n");
            programList.Add("\tm0 = 0;\n");
            programList.Add("\t\t\tdm(i6, m7) = r0, rts = dm(i0, m6);\n");
            programList.Add("\t\t\tb0 = dm(-2, i6);\n");

            programList.Add("\t\t\tdm(i6, m7) = r1, rts = dm(i0, m6);\n");
            programList.Add("\t\t\ttregEN=1, b1 = dm(-2, i6);\n");

            // For RepCount 3 or 4, the four restore lines are added without a loop count. For 5
            // and above, an lcntr of (RepCount-1)/2 comes first (5 or 6 give 2), and an extra m1 =
            // r1 follows.
            if (repCount > 2)
            {
                if (isRepCountEven)
                {
                    programList.Add(string.Format("\tlcntr = {0};\n", (repCount - 1) / 2));
                }
                programList.Add("\trts = dm(i6, m7);\n");
                programList.Add("\trts = dm(i6, m7);\n");
                programList.Add("\tl13 = dm(i6, m6);\n");
                programList.Add("\ti13 = dm(i6, m5);\n");
                if (isRepCountEven)
                {
                    programList.Add("\t\t\tm1 = r1;\n");
                }
            }

            // This tail depends on parity alone. Even counts set m6 and read the target through
            // its (ADDR) form; odd counts read the target directly.
            if (repCount % 2 == 0)
            {
                programList.Add("\trts = dm(i6, m7);\n");
                programList.Add("\tm6 = 16;\n");
                programList.Add("\tr1 = pm(I5, M5);\n");
                programList.Add("\tdm(i14, m6) = dm(" + targetIO + "(ADDR));\n");
            }
            else
            {
                programList.Add("\trts = dm(i6, m7);\n");
                programList.Add("\tdm(i14, m6) = dm(" + targetIO + ");\n");
            }

            programList.Add("\n");

            // Lines are passed to ArrayListToString in the order they were added.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(programList);
        }

        /// <summary>
        /// Produces the time-domain listing from every pin definition. Target pins get slew
        /// variables and all other pins become slew pointers; the pair loop at the end indexes both
        /// lists with the same index.
        /// </summary>
        private string TimeDomainProgram()
        {
            ArrayList programList = new ArrayList();

            programList.Add(string.Format("/* SigmaStudio {0} version: {1} */\n", Name, Uid));

            // targetIOs collects SLEWTARGET symbol names, while ioTargets collects Uid-plus-name
            // identifiers of non-target pins.
            List<string> targetIOs = new List<string>();
            List<string> ioTargets = new List<string>();
            for (int i = 0; i < this.PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string targetIO = this.Uid + _pinDefinitions[i].Name;
                    programList.Add("\n");
                    // Suffixes come from targetIOs.Count before the add. Target pins are therefore
                    // numbered 0, 1, 2 in the order they occur, regardless of any non-target pins
                    // between them.
                    programList.Add(string.Format("xfloat SLEWTARGET_{0}_{1};\n", this.Uid, targetIOs.Count));
                    programList.Add(string.Format("xfloat SLEWSTEP_{0}_{1};\n", this.Uid, targetIOs.Count));
                    programList.Add("double " + targetIO + ";\n");
                    targetIOs.Add(string.Format("SLEWTARGET_{0}_{1}", Uid, targetIOs.Count));
                }
                else
                {
                    string slewIOs = this.Uid + _pinDefinitions[i].Name;
                    ioTargets.Add(slewIOs);
                    programList.Add(string.Format("xfloat*        {0}; // Slew Pointer.\n", slewIOs));
                }
            }

            programList.Add(string.Format("long Modules_{0}_Module_{0}_ptr[1];\n", Uid));

            // One slew array is declared per target pin, each RepCount*4 long; RepCount 5 gives
            // 20.
            List<string> slewArrays = new List<string>();
            int repCount = this.RepCount;
            for (int i = 0; i < targetIOs.Count; i++)
            {
                string slewArray = string.Format("SLEWARR_{0}", i);
                slewArrays.Add(slewArray);
                // Even indices open a new aligned group after a blank line. Odd indices are marked
                // ADJACENT_ARRAY so they follow the preceding even array, forming the pairs (0,1),
                // (2,3) and so on.
                if (i % 2 == 0)
                {
                    programList.Add("\n");
                    programList.Add(string.Format("AUTO_ARRAY_ALIGNED({0}, {1}, 4);\n", slewArray, repCount * 4));
                    programList.Add(string.Format("IGNORE_ARRAY_DEFINITION({0});\n", i));
                }
                else
                {
                    programList.Add("ADJACENT_ARRAY(float);\n");
                    programList.Add(string.Format("AUTO_ARRAY_ALIGNED({0}, {1}, 4);\n", slewArray, repCount * 4));
                    programList.Add(string.Format("IGNORE_ARRAY_DEFINITION({0});\n", i));
                }                 
            }

            // Delay-line setup is split by parity: even indices here, odd ones below under their
            // own align directive. With RepCount 1 only index 0 exists, so the odd pass is
            // skipped.
            programList.Add("AUTO_ARRAY_ALIGNED(all_passthrough_stack[], 4, 4);\n\n");
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    programList.Add(string.Format("\t!biquad{0}_all_pass_delay w3, a1;\n", i));
                    programList.Add(string.Format("\tdm(w3, m1) = dm(i0, m0); /* RAM_Buffer L.delay_%02d */\n", i));
                    programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_float_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (float) */\n", i));
                    programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_fix_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (fix) */\n", i));
                    programList.Add(string.Format("\tdm({0}_RAM_Buffer_L_delay_float_ptr(float), m0) = 0.0;\n", i));
                }
            }
            programList.Add("\n");
            if (repCount > 1)
            {
                programList.Add("//! $alg.align 4;\n\n");
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        programList.Add(string.Format("\t!biquad{0}_all_pass_delay w3, a1;\n", i));
                        programList.Add(string.Format("\tdm(w3, m1) = dm(i0, m0); /* RAM_Buffer L.delay_%02d */\n", i));
                        programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_float_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (float) */\n", i));
                        programList.Add(string.Format("\t{0}_RAM_Buffer_L_delay_fix_ptr = dm(w3, m0); /* Address for RAM_Buffer L.delay_%02d (fix) */\n", i));
                        programList.Add(string.Format("\tdm({0}_RAM_Buffer_L_delay_float_ptr(float), m0) = 0.0;\n", i));
                    }
                }
                programList.Add("\n");
            }

            // Memory blocks follow the same even-then-odd order as the setup, so RepCount 4 emits
            // 00, 02, 01, 03.
            programList.Add("//! $alg.align 4;\n\n");
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    programList.Add(string.Format("\t//=============================BLOCK: RAM_Buffer_L.delay_{0:d2} (Memory)\n", i));
                    programList.Add(string.Format("\tda = dm({0}_RAM_Buffer_L_delay_float_ptr(float), m2);\n", i));
                    programList.Add(string.Format("\tdm(-2, i0) = da;  /* RAM_Buffer_L.delay_{0:d2} (float) */\n", i));
                    programList.Add(string.Format("\trts = dm({0}_RAM_Buffer_L_delay_fix_ptr(fix), m2);\n", i));
                    programList.Add(string.Format("\tDM(-1, i0) = rts; /* RAM_Buffer_L.delay_{0:d2} (fix) */\n\n", i));
                }
            }
            programList.Add("\n");
            if (repCount > 1)
            {
                programList.Add("AUTO_ARRAY_ALIGNED(all_passthrough_stack[], 4, 4);\n\n");
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        programList.Add(string.Format("\t//=============================BLOCK: RAM_Buffer_L.delay_{0:d2} (Memory)\n", i));
                        programList.Add(string.Format("\tda = dm({0}_RAM_Buffer_L_delay_float_ptr(float), m2);\n", i));
                        programList.Add(string.Format("\tdm(-2, i0) = da;  /* RAM_Buffer_L.delay_{0:d2} (float) */\n", i));
                        programList.Add(string.Format("\trts = dm({0}_RAM_Buffer_L_delay_fix_ptr(fix), m2);\n", i));
                        programList.Add(string.Format("\tDM(-1, i0) = rts; /* RAM_Buffer_L.delay_{0:d2} (fix) */\n\n", i));
                    }
                }
                programList.Add("\n");
            }

            // Labels are emitted for all indices in ascending order, unlike the parity-split order
            // above.
            programList.Add("AUTO_ARRAY_ALIGNED(all_passthrough_stack[], 4, 4);\n\n");
            for (int i = 0; i < repCount; i++)
            {
                programList.Add(string.Format("biquad{0}_all_pass_delay:\n", i));
            }
            programList.Add("\n");

            // As in the frequency-domain listing, this flag means RepCount above 4, not evenness.
            bool isRepCountEven = false;
            long oneChainFiltersNumber;
            long secondChainFiltersNumber;
            if (repCount > 4)
            {
                isRepCountEven = true;
            }
            // Splits RepCount between two chains, with the odd surplus going to the first: 5 gives
            // 3 and 2, 6 gives 3 and 3, and 1 gives 1 and 0.
            if (repCount % 2 == 0)
            {
                oneChainFiltersNumber = repCount / 2;
                secondChainFiltersNumber = repCount / 2;
            }
            else
            {
                oneChainFiltersNumber = repCount / 2 + 1;
                secondChainFiltersNumber = repCount / 2;
            }
            // Walks slew arrays in pairs. With an odd count the last array is declared but gets no
            // processing block, and with fewer than two arrays nothing is emitted here.
            // ioTargets[i + 1] is also read, so non-target pins must exist at those positions or
            // indexing throws.
            for (int i = 0; i + 1 < slewArrays.Count; i += 2)
            {
                programList.Add("\t\tb1 = ^" + slewArrays[i] + ";\n");
                programList.Add("\t\tl1 = @" + slewArrays[i + 1] + ";\n");
                programList.Add("\tm0 = 0;\n");
                // Single-repetition modules get the low shift and no jump to slew_finished; larger
                // ones get the high shift and the conditional jump.
                if (repCount > 1)
                {
                    programList.Add("\t\tsr = lshift r3 by 24 (hi);\n");
                }
                else
                {
                    programList.Add("\t\tsr = lshift r3 by 8 (lo);\n");
                }
                programList.Add("\t\tb0 = ^" + targetIOs[i] + ";\n");
                programList.Add("\t\tl0 = @" + targetIOs[i + 1] + ";\n");
                programList.Add("\t\tconst r3 = 0;\n");
                if (repCount > 1)
                {
                    programList.Add("\t\tif eq jump slew_finished;\n");
                }
                programList.Add("\t\tswcr = 1;\n");
                programList.Add("\t\trts = dm(i13, m5);\n");
                // Sets the first chain's loop count; for example, RepCount 5 gives 3.
                programList.Add(string.Format("\tlcntr = {0};\n", oneChainFiltersNumber));
                programList.Add("\tdo slew_filter until lce;\n");
                programList.Add("\t\tdm(i6, m6) = i0, rts = dm(i0, m5);\n");
                programList.Add("\t\tr0 = dm(i6, m7);\n");
                programList.Add("\t\tr1 = dm(m1, i1);\n");
                programList.Add("\tslew_filter:\n");
                programList.Add("\t\t\tdm(-2, i6) = rts;\n");
                programList.Add("\t\t\tdm(m6, i6) = ds0;\n");
                programList.Add("\t\t\tr0 = dm(-2, i6);\n");
                programList.Add("\t\t\tr1 = dm(m1, i6);\n");
                programList.Add("\t\t\tm0 = r0;\n");
                programList.Add("\t\t\tm1 = r1;\n");
                programList.Add("\tm0 = 0;\n");
                // The second loop appears only when RepCount exceeds 1, which is exactly when
                // secondChainFiltersNumber is at least 1. For RepCount 1 that count would be 0,
                // and the loop is omitted.
                if (repCount > 1)
                {
                    programList.Add(string.Format("\tlcntr = {0};\n", secondChainFiltersNumber));
                    programList.Add("\tdo more_filter_2_filters until lce;\n");
                    programList.Add("\t\tdm(i6, m6) = i0, rts = dm(i0, m5);\n");
                    programList.Add("\t\tr1 = r1 - r0;\n");
                    programList.Add("\t\tnone = pass r1;\n");
                    programList.Add("\tmore_filter_2_filters:\n");
                    programList.Add("\t\t\tdm(-2, i6) = rts;\n");
                    programList.Add("\t\t\tdm(m6, i6) = ds0;\n");
                    programList.Add("\t\tif lt r3 = pass 1;\n");
                    programList.Add("\t\tif gt r3 = pass 2;\n");
                    programList.Add("\t\tif gt r1 = pass r0;\n");
                    programList.Add("\t\t\tm1 = r1;\n");
                    programList.Add("\t\tsr = lshift r3 by 24 (hi);\n");
                }
                programList.Add("\t\tm3 = 0;\n");
                programList.Add("\t\tpm(I1,M3) = r0;\n");
                programList.Add("\t\tpm(I1,M3) = r1;\n");
                programList.Add("\t\tr0 = pm(i1, m1);\n");
                programList.Add("\t\tr0 = r0 + r8;\n");
                programList.Add("\t\tpm(i3, m2) = r0;\n");
                // Uses the same thresholds as the frequency-domain listing. RepCount 3 or 4 adds
                // the restore lines without lcntr; 5 and above add an lcntr of (RepCount-1)/2 and
                // a trailing m1 = r1.
                if (repCount > 2)
                {
                    if (isRepCountEven)
                    {
                        programList.Add(string.Format("\tlcntr = {0};\n", (repCount - 1) / 2));
                    }
                    programList.Add("\t\t\trts = dm(i6, m7);\n");
                    programList.Add("\t\t\tl13 = dm(i6, m6);\n");
                    programList.Add("\t\t\ti13 = dm(i6, m5);\n");
                    programList.Add("\t\t\tmrb = srt(mrb, mrb1), rts = dm(i6, m7);\n");
                    programList.Add("\t\t\tl6 = dm(i6, m6);\n");
                    programList.Add("\t\t\tl7 = dm(i6, m5);\n");
                    programList.Add("\t\tdm(i14, m6) = dm(-2, I7);\n");
                    programList.Add("\t\tpm(i3, m2) = r0;\n");
                    if (isRepCountEven)
                    {
                        programList.Add("\t\t\tm1 = r1;\n");
                    }
                }
                // Even RepCount reads the pair's second pointer with m6 after reloading registers;
                // odd RepCount uses m5 for the first pointer and m7 for the second.
                if (repCount % 2 == 0)
                {
                    programList.Add("\t\t\tm5 = b1;\n");
                    programList.Add("\t\t\tl13 = dm(i6, m6);\n");
                    programList.Add("\t\t\ti13 = dm(i6, m5);\n");
                    programList.Add("\t\t\tl5 = @dm(i6, m5);\n");
                    programList.Add("\t\t\tm7 = l13;\n");
                    programList.Add("\t\tm5 = dm(" + ioTargets[i] + ");\n");
                    programList.Add("\t\tm5 = dm(" + ioTargets[i + 1] + ", m6);\n");
                }
                else
                {
                    programList.Add("\t\t\tm5 = b3;\n");
                    programList.Add("\t\tm5 = dm(" + ioTargets[i] + ", m5);\n");
                    programList.Add("\t\tm5 = dm(" + ioTargets[i + 1] + ", m7);\n");
                }
            }
            programList.Add("\n");

            // Lines are returned through ArrayListToString in insertion order, as in the
            // frequency-domain listing.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(programList);
        }
    }
}
