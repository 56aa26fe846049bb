/*
 * Builds the text block for the Sigma 145 noise-shaping stage. It appends resource strings to an
 * ArrayList in a fixed sequence and joins them with BaseAlgorithm.ArrayListToString. The instance
 * Uid and the names of the first two pin definitions are spliced into register lines. RepCount
 * decides how many times each per-repetition block is written, the delay length, and which of
 * several tail variants closes the block.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Noise Shaping Coefficient Generation

        /// <summary>
        /// Reads _pinDefinitions[0] and _pinDefinitions[1], so it throws if fewer than two pin
        /// definitions exist. Entries are appended in the order they should appear, so moving an
        /// Add call moves that line in the generated text.
        /// </summary>
        private string GetNoiseShapingCodeFor145()
        {
            var alg = new ArrayList();

            alg.Add(Strings.System_Tsksigma145 + Uid);
            // Combines Uid with the first pin's name. It is used only for the DSW_Mix2 register
            // line of the first group below.
            var enableName = Uid + _pinDefinitions[0].Name;

            alg.Add(Strings.SingleRateSigmaStudio145_Base);

            alg.Add(Strings.System_noisedither_active_register + Uid + Strings.System_DitherAmp);
            alg.Add(Strings.System_noisedither_active_register + Uid + Strings.System_BD_VOL1);
            alg.Add(Strings.System_noisedither_active_register + enableName + Strings.System_DSW_Mix2);

            // Combines Uid with the second pin's name. It is reused in the second register group
            // and again in both final lines of the multi-repetition tail.
            var earcPinName = Uid + _pinDefinitions[1].Name;
            alg.Add(Strings.SingleRateSigmaStudio145_Base);
            alg.Add(Strings.System_noisedither_active_register + Uid + Strings.Sys_ModData);
            alg.Add(Strings.System_noisedither_active_register + Uid + Strings.System_BD_VOL2);
            alg.Add(Strings.System_noisedither_active_register + earcPinName + Strings.System_DSW_Mix2);

            // Uid is substituted for format placeholder {0} in the resource string.
            alg.Add(string.Format(Strings.System_Value1, Uid));

            alg.Add(Strings.System_SEG0_SoftOn_ON_LSBitDetector);
            // Each repetition adds five detector lines formatted with the zero-based index.
            // RepCount 3 gives indexes 0, 1 and 2, or 15 lines. If RepCount is zero or negative,
            // these loops add nothing and only the section headers and spacers remain.
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_DLU_LSBitDetector_LSBit_Mux_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_LSBitDetector_LSBit_Slope_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_LSBitDetector_LSBit_Attack_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_LSBitDetector_LSBit_Release_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_LSBitDetector_LSBit_Limiter_Ctrl_Detector, rep));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            alg.Add(Strings.System_SEG2_SoftOn_ON_ModClip);
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_DLU_ModClip_SEG2_Mux_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_ModClip_SEG2_Slope_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_ModClip_SEG2_Attack_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_ModClip_SEG2_Release_Ctrl_Detector, rep));
                alg.Add(string.Format(Strings.System_DRC2_ModClip_SEG2_Limiter_Ctrl_Detector, rep));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            alg.Add(Strings.System_SEG2_SoftOn_ON_ModClip);
            // Unlike the other loops, this one formats with rep + 1, so the numbering runs from 1
            // to RepCount. RepCount 3 gives 1, 2 and 3.
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_MULEND_On_MaxAmp1Bit, (rep + 1)));
                alg.Add(string.Format(Strings.System_MULADD_On_MaxAmp1Bit, (rep + 1)));
                alg.Add(string.Format(Strings.System_MULRND_On_MaxAmp1Bit, (rep + 1)));
                alg.Add(string.Format(Strings.Sys_NsSig_Raw, (rep + 1)));
                alg.Add(string.Format(Strings.System_MULOUT_On_MaxAmp1Bit, (rep + 1)));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            alg.Add(Strings.System_SEG2_SoftOn_ON_ModClip);
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_DIG_Sum, rep));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            alg.Add(Strings.System_SEG0_SoftOn_ON_LSBitDetector);
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_DRC8_Clip_Saturate, rep));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            alg.Add(Strings.System_SEG2_SoftOn_ON_ModClip);
            for (int rep = 0; rep < RepCount; rep++)
            {
                alg.Add(string.Format(Strings.System_NsSig_Output, rep));
            }
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);

            // With more than one repetition, the delay length is 2 * (RepCount - 1) + 1. For
            // example, RepCount 3 gives 2 * 2 + 1 = 5, and RepCount 2 gives 3. A RepCount of one
            // or less takes the else branch, which adds a single status line built from Uid.
            if (RepCount > 1)
            {
                alg.Add(string.Format(Strings.System_delay4_sigmadelta, 2 * (RepCount - 1) + 1));
                alg.Add(Strings.System_285274249_Series);
            }
            else
            {
                alg.Add(Strings.System_Status_aux1_l3 + Uid + Strings.Sys_ModData);
            }

            alg.Add(Strings.SingleRateSigmaStudio145_End);
            alg.Add(Strings.SingleRateSigmaStudio145_Line01);
            alg.Add(Strings.SingleRateSigmaStudio145_Line02);
            // The same RepCount-formatted repeat line is written here and again further down. Both
            // must change if RepCount's meaning changes.
            alg.Add(string.Format(Strings.SingleRateSigmaStudio145_Repeat, RepCount));
            alg.Add(Strings.SingleRateSigmaStudio145_Line03);
            alg.Add(Strings.SingleRateSigmaStudio145_Line04);
            alg.Add(Strings.SingleRateSigmaStudio145_Line05);
            alg.Add(Strings.SingleRateSigmaStudio145_Line06);
            alg.Add(Strings.SingleRateSigmaStudio145_Line07);
            alg.Add(Strings.SingleRateSigmaStudio145_Line08);
            alg.Add(Strings.SingleRateSigmaStudio145_Break);
            alg.Add(Strings.SingleRateSigmaStudio145_Line09);
            alg.Add(Strings.SingleRateSigmaStudio145_Line10);
            alg.Add(Strings.SingleRateSigmaStudio145_Line11);
            alg.Add(Strings.SingleRateSigmaStudio145_Line12);
            alg.Add(Strings.SingleRateSigmaStudio145_Line13);
            alg.Add(string.Format(Strings.SingleRateSigmaStudio145_Repeat, RepCount));
            alg.Add(Strings.SingleRateSigmaStudio145_Line14);
            alg.Add(Strings.SingleRateSigmaStudio145_Line15);
            alg.Add(Strings.SingleRateSigmaStudio145_Line16);
            alg.Add(Strings.SingleRateSigmaStudio145_Line17);
            alg.Add(Strings.SingleRateSigmaStudio145_Line18);
            alg.Add(Strings.SingleRateSigmaStudio145_Line19);
            alg.Add(Strings.SingleRateSigmaStudio145_Line20);
            alg.Add(Strings.SingleRateSigmaStudio145_Line21);
            alg.Add(Strings.SingleRateSigmaStudio145_Line22);
            alg.Add(Strings.SingleRateSigmaStudio145_Break);
            alg.Add(Strings.SingleRateSigmaStudio145_Line23);
            // Uid is inserted between two fixed fragments to form a single line.
            alg.Add(Strings.SingleRateSigmaStudio145_Line24 + Uid + Strings.SingleRateSigmaStudio145_Line25);
            alg.Add(Strings.SingleRateSigmaStudio145_Line26);
            alg.Add(Strings.SingleRateSigmaStudio145_Line27);
            alg.Add(Strings.SingleRateSigmaStudio145_Line28);

            // Selects the tail. RepCount 1 adds only Line29 and Line30. Any other value takes the
            // else branch. There, RepCount 2 and 3 skip the block for more than three repetitions
            // and go straight to the odd/even choice.
            if (RepCount == 1)
            {
                alg.Add(Strings.SingleRateSigmaStudio145_Line29);
                alg.Add(Strings.SingleRateSigmaStudio145_Line30);
            }
            else
            {
                if (RepCount > 3)
                {
                    // Above five repetitions, Line31 through Line34 are wrapped in a repeat whose
                    // count uses integer division. RepCount 7 gives 7 / 2 - 1 = 2, and RepCount 6
                    // gives 6 / 2 - 1 = 2. RepCount 4 and 5 write the four lines once with no
                    // repeat line.
                    bool useRepeat = RepCount > 5;
                    if (useRepeat)
                    {
                        alg.Add(string.Format(Strings.SingleRateSigmaStudio145_Repeat, RepCount / 2 - 1));
                    }
                    alg.Add(Strings.SingleRateSigmaStudio145_Line31);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line32);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line33);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line34);
                    // Line35 is added only when the repeat line above was added, so the two are
                    // always paired.
                    if (useRepeat)
                    {
                        alg.Add(Strings.SingleRateSigmaStudio145_Line35);
                    }
                }

                // Odd counts such as 3, 5 or 7 take the seven-line branch. Even counts such as 2,
                // 4 or 6 take the five-line branch. Both branches end with a line that wraps
                // earcPinName, but each uses a different closing fragment.
                if (RepCount % 2 != 0)
                {
                    alg.Add(Strings.SingleRateSigmaStudio145_Line36);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line32);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line37 + Uid + Strings.SingleRateSigmaStudio145_Line38);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line39);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line40);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line29);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line41 + earcPinName + Strings.SingleRateSigmaStudio145_Line42);
                }
                else
                {
                    alg.Add(Strings.SingleRateSigmaStudio145_Line43 + Uid + Strings.SingleRateSigmaStudio145_Line38);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line44);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line45);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line46);
                    alg.Add(Strings.SingleRateSigmaStudio145_Line41 + earcPinName + Strings.SingleRateSigmaStudio145_Line47);
                }
            }

            // A trailing spacer closes the block before the list is joined into the returned
            // string.
            alg.Add(Strings.SingleRateSigmaStudio145_Spacer);
            return BaseAlgorithm.ArrayListToString(alg);
        }
        #endregion
    }
}
