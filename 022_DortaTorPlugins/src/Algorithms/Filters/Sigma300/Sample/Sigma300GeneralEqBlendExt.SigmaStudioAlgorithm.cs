/*
 * Generates this algorithm's text definition as an ordered list of command lines and joins them
 * with BaseAlgorithm.ArrayListToString. The pin definitions are split into the first RepCount rep
 * inputs and the remaining target outputs and source inputs, and those name lists drive the later
 * sections. RepCount alone sizes the meter, blend, constant and coefficient-array sections, each
 * emitted as an init/create block, often with even reps before odd ones. Target outputs are then
 * grouped two per MOD_BIQUAD block, and a three-output block takes the last three when the target
 * count is odd.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Every line is appended in order, so the position of each Add call is its position in the
        /// output. Moving a call between an INIT and its ALGORITHM_CREATE or END changes which
        /// block it belongs to.
        /// </summary>
        private string getSigmaStudioAlgorithm()
        {
            // An untyped ArrayList is used because BaseAlgorithm.ArrayListToString takes the whole
            // list at the end.
            var result = new ArrayList();
            result.Add("INIT " + Uid);

            // Targets and sources are kept apart, but each list keeps the relative order of the
            // pin definitions. The biquad section pairs targetPinNames[k] with sourcePinNames[k]
            // and pinList[k] by index.
            var targetPinNames = new List<string>();
            var sourcePinNames = new List<string>();

            var repPinNames = new List<string>();
            // i is declared outside the loop so its final value, which equals RepCount when
            // RepCount is positive, becomes the start index of the next loop. This skips the rep
            // pins. If RepCount is zero or negative, i stays 0 and every definition is sorted into
            // target or source.
            int i = 0;
            // The first RepCount pin definitions are treated as rep pins whatever their IsTarget
            // value. This relies on RepCount not exceeding _pinDefinitions.Count.
            for (i = 0; i < RepCount; ++i)
            {
                // Pin names are prefixed with Uid, so two instances with the same pin names still
                // emit distinct names.
                var pinName = Uid + _pinDefinitions[i].Name;
                result.Add("AUDIO_IN " + "\"" + pinName + "\"" + ", BUF------MAIN");
                repPinNames.Add(pinName);
            }

            // ins and outs
            for (int pin = i; pin < _pinDefinitions.Count; ++pin)
            {
                // IsTarget alone decides the direction. A target gets an AUDIO_OUT line and a
                // non-target gets an AUDIO_IN line, both without the buffer suffix that rep pins
                // carry.
                if (_pinDefinitions[pin].IsTarget)
                {
                    string pinName = Uid + _pinDefinitions[pin].Name;
                    targetPinNames.Add(pinName);
                    result.Add("AUDIO_OUT " + "\"" + pinName + "\"");
                }
                else
                {
                    string pinName = Uid + _pinDefinitions[pin].Name;
                    sourcePinNames.Add(pinName);
                    result.Add("AUDIO_IN " + "\"" + pinName + "\"");
                }
            }

            result.Add(string.Format("INIT {0}, 1, AlgoNotInPath", Uid));

            // Z pins
            var pinList = new List<string>();
            // One Z pin is created for each target, named Z0, Z1 and so on in target order.
            // pinList therefore has exactly targetPinNames.Count entries, and the biquad section
            // indexes both lists with the same index.
            for (int pin = 0; pin < targetPinNames.Count; ++pin)
            {
                string pinName = string.Format("Z{0}", pin);
                pinList.Add(pinName);
                // The even and odd branches differ only in the Z_EVEN or Z_ODD marker line. The
                // buffer count is 2 + 2 * RepCount, so RepCount 3 gives "8BUFs".
                if (pin % 2 == 0)
                {
                    result.Add("Z_EVEN");
                    result.Add(string.Format("AUDIO_OUT \"{0}\", {1}BUFs-BUF------MAIN", pinName, 2 + 2 * RepCount));
                    result.Add(string.Format("Z_LINK Z{0}, MP", pin));
                }
                else
                {
                    result.Add("Z_ODD");
                    result.Add(string.Format("AUDIO_OUT \"{0}\", {1}BUFs-BUF------MAIN", pinName, 2 + 2 * RepCount));
                    result.Add(string.Format("Z_LINK Z{0}, MP", pin));
                }
            }
            result.Add("NON_AUDIO_INIT, MP");

            // METERs
            for (int rep = 0; rep < RepCount; ++rep)
            {
                // Meter blocks are split by rep parity. Even reps go into this block and odd reps
                // into the next one. For example, RepCount 3 puts reps 0 and 2 here and rep 1 in
                // the following block.
                if (rep % 2 == 0)
                {
                    result.Add(string.Format("ALG0_METER {0}, 1, NumChans, BUF------MAIN, BUF------REP{0},Mtr_lnk{0}", rep));
                    result.Add(string.Format("NON_AUDIO_CONCAT_LINK BUF------REP{0}, COMPLEX, IN{0}-4, MP", rep));
                    result.Add(string.Format("NON_AUDIO_OUT BUF------COMPLEX{0},0.000000,MP", rep));
                    result.Add(string.Format("NON_AUDIO_LINK BUF------COMPLEX{0}, MP", rep));
                    result.Add(string.Format("NON_AUDIO_NULL BUF------REP{0}, MP", rep));
                }
            }
            result.Add("ALGORITHM_CREATE, MP");
            // For RepCount 1 there are no odd reps, so this guard leaves out a block that would
            // hold no meter lines. For RepCount 0 it is skipped as well.
            if (RepCount > 1)
            {
                result.Add("NON_AUDIO_INIT,Complex Extract, MP");
                for (int rep = 0; rep < RepCount; ++rep)
                {
                    if (rep % 2 != 0)
                    {
                        result.Add(string.Format("ALG0_METER {0}, 1, NumChans, BUF------MAIN, BUF------REP{0},Mtr_lnk{0}", rep));
                        result.Add(string.Format("NON_AUDIO_CONCAT_LINK BUF------REP{0}, COMPLEX, IN{0}-4, MP", rep));
                        result.Add(string.Format("NON_AUDIO_OUT BUF------COMPLEX{0},0.000000,MP", rep));
                        result.Add(string.Format("NON_AUDIO_LINK BUF------COMPLEX{0}, MP", rep));
                        result.Add(string.Format("NON_AUDIO_NULL BUF------REP{0}, MP", rep));
                    }
                }
                result.Add("ALGORITHM_CREATE, MP");
            }

            result.Add("NON_AUDIO_INIT,Complex Extract, MP");
            // In this second meter pass, the stage number is 2 and the XBUF buffers and MTR_ARY
            // arrays are used in place of the COMPLEX links. The same even-then-odd split applies.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                if (rep % 2 == 0)
                {
                    result.Add(string.Format("ALG0_METER {0}, 2, NumChans, XBUF-----REP{0}, BUF------NULL1{0}, Mtr_lnk{0}", rep));
                    result.Add(string.Format("NON_AUDIO_EXTRACT_LINK_ARRAY XBUF-----REP{0}, IN{0}-4, XBUF------MTR_ARY{0}, MP", rep));
                    result.Add(string.Format("NON_AUDIO_ARRAY2ARRAY XBUF------MTR_ARY{0}, 0, DM:MTR__MET_ALG0_{0}, 4, MP", rep));
                    result.Add(string.Format("NON_AUDIO_LINK XBUF------MTR_ARY{0}, MP", rep));
                    result.Add(string.Format("NON_AUDIO_NULL BUF------NULL1{0}, MP", rep));
                }
            }
            result.Add("ALGORITHM_CREATE, MP");
            result.Add("NON_AUDIO_INIT, MP");
            for (int rep = 0; rep < RepCount; ++rep)
            {
                if (rep % 2 != 0)
                {
                    result.Add(string.Format("ALG0_METER {0}, 2, NumChans, XBUF-----REP{0}, BUF------NULL1{0}, Mtr_lnk{0}", rep));
                    result.Add(string.Format("NON_AUDIO_EXTRACT_LINK_ARRAY XBUF-----REP{0}, IN{0}-4, XBUF------MTR_ARY{0}, MP", rep));
                    result.Add(string.Format("NON_AUDIO_ARRAY2ARRAY XBUF------MTR_ARY{0}, 0, DM:MTR__MET_ALG0_{0}, 4, MP", rep));
                    result.Add(string.Format("NON_AUDIO_LINK XBUF------MTR_ARY{0}, MP", rep));
                    result.Add(string.Format("NON_AUDIO_NULL BUF------NULL1{0}, MP", rep));
                }
            }
            result.Add("ALGORITHM_CREATE, MP");

            result.Add("NON_AUDIO_INIT, MP");
            // In this third meter pass, the meter index is rep + 1, so rep 0 emits index 1 and rep
            // 1 emits index 2. These indices overlap those of the first pass, which uses rep
            // directly.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                if (rep % 2 == 0)
                {
                    result.Add(string.Format("ALG0_METER {0}, 3, NumChans, BUF------MAIN, BUF------REP{0},Mtr_lnk{0}", rep + 1));
                    result.Add(string.Format("NON_AUDIO_CONCAT_LINK BUF------REP{0}, COMPLEX, IN{0}-4, MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_OUT BUF------COMPLEX{0},0.000000,MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_LINK BUF------COMPLEX{0}, MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_NULL BUF------REP{0}, MP", rep + 1));
                }
            }
            result.Add("ALGORITHM_CREATE, MP");
            // Unlike the first pass, this odd-rep block has no RepCount guard. With RepCount 1 it
            // is still opened and closed, but holds no meter lines.
            result.Add("NON_AUDIO_INIT,Complex Extract, MP");
            for (int rep = 0; rep < RepCount; ++rep)
            {
                if (rep % 2 != 0)
                {
                    result.Add(string.Format("ALG0_METER {0}, 3, NumChans, BUF------MAIN, BUF------REP{0},Mtr_lnk{0}", rep + 1));
                    result.Add(string.Format("NON_AUDIO_CONCAT_LINK BUF------REP{0}, COMPLEX, IN{0}-4, MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_OUT BUF------COMPLEX{0},0.000000,MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_LINK BUF------COMPLEX{0}, MP", rep + 1));
                    result.Add(string.Format("NON_AUDIO_NULL BUF------REP{0}, MP", rep + 1));
                }
            }
            result.Add("ALGORITHM_CREATE, MP");

            result.Add("NON_AUDIO_INIT, MP");
            // One crossover blend is emitted for every rep regardless of parity, writing into
            // BUF------RV{rep}.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                result.Add(string.Format("MOD_CROSSOVER_BLEND CB_{0}, 3, NumChans, BUF------MAIN, BUF------RV{0},CBRV{0}", rep));
            }
            result.Add("ALGORITHM_CREATE, MP");

            // setup biquads
            result.Add("NON_AUDIO_INIT,Complex Extract, MP");
            // The per-rep add-constant lines read each BUF------RV{rep} written by the blend block
            // above and produce ADC_C{rep}.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                result.Add(string.Format("NON_AUDIO_ADD_CONST BUF------RV{0},-600.000000 * -0.423000,ADC_C{0}", rep));
            }
            result.Add("ALGORITHM_CREATE, MP");
            result.Add("NON_AUDIO_INIT, MP");
            // This block must follow the add block because each multiply reads the ADC_C{rep} name
            // produced there and yields MC_B{rep}.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                result.Add(string.Format("NON_AUDIO_MULT_CONST ADC_C{0},-0.166660,MC_B{0}", rep));
            }
            result.Add("ALGORITHM_CREATE, MP");

            result.Add("NON_AUDIO_INIT,REP_PINS, MP");
            // The rep pins are declared again, now with a trailing ", 0", in the same order as
            // repPinNames was filled in the first loop.
            for (int rep = 0; rep < RepCount; ++rep)
            {
                result.Add("AUDIO_IN " + "\"" + repPinNames[rep] + "\", 0");
                result.Add("NON_AUDIO_LINK REP, MP");
            }
            result.Add("NON_AUDIO_END, MP");
            result.Add("NON_AUDIO_INIT,REP_PINS, MP");
            result.Add("NON_AUDIO_INIT,INIT_ARRAY_PRIVATE,0");
            // The private coefficient array is sized to the full RepCount. The public arrays below
            // are sized with the halves b and c.
            result.Add(string.Format("NON_AUDIO_CREATE_ARRAY BQ_ARY, {0}", RepCount));
            // These _NEG constants form a chain. ADC_C_NEG feeds MC_B_NEG and MC_C_NEG, and
            // MC_C_NEG feeds ADC_C1_NEG and ADC_C0_NEG. The chain is emitted in dependency order.
            result.Add("NON_AUDIO_ADD_CONST -600.000000 * -0.423000,ADC_C_NEG");
            result.Add("NON_AUDIO_MULT_CONST ADC_C_NEG,-0.166660,MC_B_NEG");
            result.Add("NON_AUDIO_MULT_CONST ADC_C_NEG,-0.176510,MC_C_NEG");
            result.Add("NON_AUDIO_ADD_CONST   MC_C_NEG,0.500000 * -0.176510,ADC_C1_NEG");
            result.Add("NON_AUDIO_ADD_CONST   MC_C_NEG,0.500000 * 3.000000,ADC_C0_NEG");
            result.Add("NON_AUDIO_LINK BQ_ARY, MP");
            result.Add("END");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C, ADC_C0, BQ_ARY");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C1, ADC_C1, BQ_ARY");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_B,   MC_B,   BQ_ARY");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_C,   MC_C,   BQ_ARY");
            // Slots 0 to 4 of BQ_ARY are extracted into named coefficients. Slot 2 is bound to the
            // zero entry, not to a named coefficient.
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 0, BQ_B0");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 1, BQ_B1");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 2, <Zero> (0)");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 3, BQ_A1");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 4, BQ_A2");

            long b, c;
            // b is RepCount rounded up to half and c is RepCount rounded down to half, so b + c
            // always equals RepCount. RepCount 5 gives b = 3 and c = 2, while RepCount 4 gives b =
            // 2 and c = 2. Integer division happens on the int before widening to long.
            if ((RepCount % 2) == 0)
            {
                b = RepCount / 2;
                c = RepCount / 2;
            }
            else
            {
                b = RepCount / 2 + 1;
                c = RepCount / 2;
            }

            // This public array is sized b and links the _NEG coefficients into BQ_ARY1, the array
            // that the per-pair MOD_BIQUAD lines below refer to.
            result.Add("NON_AUDIO_INIT,INIT_ARRAY_PUBLIC,0");
            result.Add(string.Format("NON_AUDIO_CREATE_ARRAY BQ_ARY, {0}", b));
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C_NEG, ADC_C0_NEG, BQ_ARY1");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C1_NEG, ADC_C1_NEG, BQ_ARY1");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_B_NEG,   MC_B_NEG,   BQ_ARY1");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_C_NEG,   MC_C_NEG,   BQ_ARY1");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 0, BQ_B");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 1, BQ_A");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY1, 2, BQ_C0");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY1, 3, BQ_C1");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY1, 4, BQ_CP");
            result.Add("END");
            result.Add("MOD_BIQUAD");
            // This second public array is sized c and links the non-negated coefficients into
            // BQ_ARY2.
            result.Add("NON_AUDIO_INIT,INIT_ARRAY_PUBLIC,0");
            result.Add(string.Format("NON_AUDIO_CREATE_ARRAY BQ_ARY, {0}", c));
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C, ADC_C0, BQ_ARY2");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	ADC_C1, ADC_C1, BQ_ARY2");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_B,   MC_B,   BQ_ARY2");
            result.Add("NON_AUDIO_EXTRACT_LINK_ARRAY	MC_C,   MC_C,   BQ_ARY2");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 0, BQ_B");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY, 1, BQ_A");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY2, 2, BQ_CP1");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY2, 3, BQ_CP2");
            result.Add("NON_AUDIO_EXTRACT	BQ_ARY2, 4, BQ_CPP1");
            result.Add("END");
            result.Add("NumBChans, NumCChans");
            // The extract index is RepCount / 2 with integer division, so RepCount 5 gives index 2
            // and RepCount 4 gives index 2.
            result.Add(string.Format("NON_AUDIO_EXTRACT	BQ_ARY2, {0}, BQ_BP1", RepCount / 2));

            // Create and set up DIRECT biquad boss algos to share execution
            bool hasOddNumberOfChannels = false;
            // Targets are grouped two per MOD_BIQUAD block. When the count is odd, three are held
            // back for one three-output block. For example, 7 targets give algoCount 4, pairs
            // (0,1) and (2,3), and a triple of 4, 5 and 6. The triple path indexes algoCount
            // through algoCount + 2, so an odd count relies on at least three targets.
            int algoCount = targetPinNames.Count;
            if (algoCount % 2 != 0)
            {
                algoCount -= 3;
                hasOddNumberOfChannels = true;
            }

            // Each pair reads sourcePinNames at the same indices as targetPinNames, so there must
            // be at least as many sources as targets.
            for (int i2 = 0; i2 < algoCount; i2 += 2)
            {
                result.Add("MOD_BIQUAD");
                // The NumCChans parameter is listed only when there is more than one rep. For
                // RepCount 1 the block carries NumBChans alone.
                if (RepCount > 1)
                    result.Add("NumBChans, NumCChans");
                else
                    result.Add("NumBChans");

                result.Add("B \"" + pinList[i2] + "\"");
                result.Add("C \"" + pinList[i2 + 1] + "\"");
                result.Add("MOD_BIQUAD	" + "\"" + targetPinNames[i2] + "\", 0");

                // An even RepCount selects the longer parameter list that includes the C
                // coefficients, and writes 0 as the fourth field of the source lines. An odd
                // RepCount drops the C coefficients and writes 1 there. The last field is the
                // index within the pair, 0 or 1.
                if (RepCount % 2 == 0)
                {
                    result.Add("BP1,BP2,CP1,CP2,CPP1,BQ_B0,BQ_B1,BQ_A1,BQ_A2,BQ_C0,BQ_C1,1,NumBChans,1,1,NumCChans,50,<Bypass> (0.000000)");
                    result.Add("MOD_BIQUAD_B	" + "\"" + targetPinNames[i2 + 1] + "\", 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[i2] + "\", 0, 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[i2 + 1] + "\", 0, 1");
                }
                else
                {
                    result.Add("BP1,BP2,BQ_B0,BQ_B1,BQ_A1,BQ_A2,1,NumBChans,1,1,50,<Bypass> (0.000000)");
                    result.Add("MOD_BIQUAD_B	" + "\"" + targetPinNames[i2 + 1] + "\", 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[i2] + "\", 1, 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[i2 + 1] + "\", 1, 1");
                }
            }

            // This block adds a third output, P, bound to pinList[algoCount + 2], and a third
            // source line with last field 2. The RepCount parity rule is the same as in the pair
            // blocks.
            if (hasOddNumberOfChannels)
            {
                result.Add("MOD_BIQUAD");
                if (RepCount > 1)
                    result.Add("NumBChans, NumCChans");
                else
                    result.Add("NumBChans");

                result.Add("B \"" + pinList[algoCount] + "\"");
                result.Add("C \"" + pinList[algoCount + 1] + "\"");
                result.Add("P \"" + pinList[algoCount + 2] + "\"");
                result.Add("MOD_BIQUAD	" + "\"" + targetPinNames[algoCount] + "\", 0");

                if (RepCount % 2 == 0)
                {
                    result.Add("MOD_BIQUAD_B	" + "\"" + targetPinNames[algoCount + 1] + "\", 0");
                    result.Add("BP1,BP2,BP3,CP1,CP2,CPP1,BQ_B0,BQ_B1,BQ_A1,BQ_A2,BQ_C0,BQ_C1,1,NumBChans,1,1,NumCChans,50,<Bypass> (0.000000)");
                    result.Add("MOD_BIQUAD_C	" + "\"" + targetPinNames[algoCount + 2] + "\", 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount] + "\", 0, 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount + 1] + "\", 0, 1");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount + 2] + "\", 0, 2");
                }
                else
                {
                    result.Add("MOD_BIQUAD_B	" + "\"" + targetPinNames[algoCount + 1] + "\", 0");
                    result.Add("BP1,BP2,BP3,BQ_B0,BQ_B1,BQ_A1,BQ_A2,1,NumBChans,1,1,50,<Bypass> (0.000000)");
                    result.Add("MOD_BIQUAD_C	" + "\"" + targetPinNames[algoCount + 2] + "\", 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount] + "\", 1, 0");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount + 1] + "\", 1, 1");
                    result.Add("BQ_ARY1-BQ_ARY1, 1, " + "\"" + sourcePinNames[algoCount + 2] + "\", 1, 2");
                }
            }
            // A single ALGORITHM_CREATE closes all MOD_BIQUAD blocks emitted above, both the pairs
            // and the optional triple.
            result.Add("ALGORITHM_CREATE, MP");

            // The accumulated lines are converted to the returned string in the order they were
            // added.
            return BaseAlgorithm.ArrayListToString(result);
        }
    }
}
