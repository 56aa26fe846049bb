/*
 * Builds the metadata text for this equalizer instance from its pin definitions and repetition
 * count (RepCount). It first declares one function line per pin, then gives each target pin an
 * interleaved memory entry. Next come the stereo processing blocks, split by even and odd
 * repetition index, followed by the safeload write blocks, a chain listing and fixed left/right
 * text-input memory tables. Last are data lines binding target, interleaved and sink pins in
 * pairs, with a closing group of three when the target count is odd. Lines are appended to one
 * ArrayList in output order, so reordering Add calls changes the produced metadata.
 */
using System.Collections;
using System.Collections.Generic;

using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// A text input-based equalizer algorithm with slew
    /// </summary>
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Metadata Generation

        /// <summary>
        /// Metadata for the algorithm
        /// </summary>
        private string AlgorithmMetadata
        {
            get
            {
                // The instance line always comes first and carries the instance name and Uid;
                // every later line follows it in the order it is added.
                var metadata = new ArrayList
                {
                    $"INSTANCE_NAME, {Name}, {Uid}, M, Y"
                };

                // Create string lists
                var targetPins = new List<string>();
                // Target and sink names are collected separately so that later sections can
                // address them by position; index k in each list is the k-th pin of that kind in
                // definition order.
                var sinkPins = new List<string>();

                // Loop through pin definitions and separate target and sink pins
                for (var i = 0; i < PinDefinitions.Count; i++)
                {
                    // Each pin falls into exactly one list, and each gets the same FUNC line
                    // whatever its kind, so the FUNC lines follow the order of the pin
                    // definitions.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The name is Uid concatenated directly with the pin name, with no
                        // separator, and it is prefixed with PIN_ wherever it is written.
                        var targetPin = Uid + _pinDefinitions[i].Name;

                        // Add to target string collections
                        targetPins.Add(targetPin);

                        // Create func name string
                        metadata.Add($"FUNC, PIN_{targetPin}, y");
                    }
                    else // (!_pinDefinitions[i].IsTarget)
                    {
                        var sinkPin = Uid + _pinDefinitions[i].Name;

                        // Add to sink string collection
                        sinkPins.Add(sinkPin);

                        metadata.Add($"FUNC, PIN_{sinkPin}, y");
                    }
                }

                // This marker sits between the per-pin FUNC lines and the interleaved memory
                // section, with a fixed function index of 1.
                metadata.Add($".SigmaStudioFunc name=\"{Uid}Modify\", func_idx=1");

                // Interleave L/R target pins
                var targetPinsInt = new List<string>();

                // Interleaved names are numbered by target position only, such as pin_target_int0
                // and pin_target_int1, so targetPinsInt[k] pairs with targetPins[k] in the data
                // section below.
                for (var i = 0; i < targetPins.Count; i++)
                {
                    // Each interleaved entry gets a memory size of 2 + 2 * RepCount; for example,
                    // RepCount 3 gives 8.
                    var targetPinInt = $"pin_target_int{i}";

                    targetPinsInt.Add(targetPinInt);

                    // Target pin mem and write
                    if (i % 2 == 0)
                    {
                        // Even target positions, the left of each pair, are typed as 28-bit 8_8
                        // data, while odd positions get the 23-bit control type.
                        metadata.Add("TYPE, TYPE_DATA, 28, 8_8, 0, noslew");

                        metadata.Add($"MEM_ADDR, {targetPinInt}, {2 + 2 * RepCount}");
                        metadata.Add($"FUNC_PARAM, {i}");
                    }
                    else // (i % 2 != 0)
                    {
                        metadata.Add($"TYPE, TYPE_CONTROL, 23, 0, 1, noslew");

                        metadata.Add($"MEM_ADDR, {targetPinInt}, {2 + 2 * RepCount}");
                        metadata.Add($"FUNC_PARAM, {i}");
                    }
                }

                // Even repetition indices are written inside this block and odd indices inside the
                // DELAY block below, so for RepCount 4 this block holds FUNC_STEREO0 and
                // FUNC_STEREO2.
                metadata.Add("FUNC, FUNC_CHAIN, y");

                // Write stereo processing func
                for (var j = 0; j < RepCount; j++)
                {
                    // Each stereo block reads its modify memory slot, slews it and multiplies it
                    // against the text input using the coefficient table placeholder.
                    if (j % 2 == 0)
                    {
                        metadata.Add($"FUNC, FUNC_STEREO{j}, y");
                        metadata.Add($"PCNT_INC, 0, 7, -1");
                        metadata.Add($"MODIFY, {j}, %PARAM_MOD_MEM_STEREO{j}");
                        metadata.Add($"SLEW, %PARAM_MOD_MEM_STEREO{j}, SLEW%, 2, 1, 0, 0");
                        metadata.Add($"MP, SLEW%, TEXTIN, %PARAM_MOD_MEM_STEREO{j}, SOVRWR, 2, @COEF_TABLE@");
                    }
                }

                metadata.Add("END_FUNC");

                // With RepCount 1 there is no odd index, so the odd block would be empty and is
                // left out entirely.
                if (RepCount > 1)
                {
                    // Write odd stereo processing funcs if more than 1 rep
                    metadata.Add("FUNC, DELAY, y");

                    for (var j = 0; j < RepCount; j++)
                    {
                        if (j % 2 != 0)
                        {
                            metadata.Add($"FUNC, FUNC_STEREO{j}, y");
                            metadata.Add($"PCNT_INC, 0, 7, -1");
                            metadata.Add($"MODIFY, {j}, %PARAM_MOD_MEM_STEREO{j}");
                            metadata.Add($"SLEW, %PARAM_MOD_MEM_STEREO{j}, SLEW%, 2, 1, 0, 0");
                            metadata.Add($"MP, SLEW%, TEXTIN, %PARAM_MOD_MEM_STEREO{j}, SOVRWR, 2, @COEF_TABLE@");
                        }
                    }

                    metadata.Add("END_FUNC");
                }

                // Write delay func
                metadata.Add("FUNC, DELAY, y");

                // The safeload section repeats the even/odd split: even indices under DELAY and
                // odd ones under FUNC_CHAIN. This is the reverse of the processing section above.
                for (var j = 0; j < RepCount; j++)
                {
                    if (j % 2 == 0)
                    {
                        metadata.Add($"FUNC_STEREO{j}");
                        metadata.Add($"PCNT_INC, 0, 7, -1");
                        metadata.Add($"ALG0_SAFELOAD_ADDR_W, ALG0_MOD_ADDR{j}, ALG0_MOD_ADDR{j}, 1");
                        metadata.Add($"ALG0_SAFELOAD_ADDR_W, ALG0_TGT_ADDR{j}, ALG0_TGT_ADDR{j}, 1");
                        metadata.Add("ALG0_SAFELOAD_DATA_2_8_8_W, TEXTIN_L, TEXTIN_R, 1, 1, 1");
                    }
                }

                metadata.Add("END_FUNC");

                metadata.Add("FUNC, FUNC_CHAIN, y");

                // For RepCount 1 this block is still written, but it is empty apart from its
                // header and END_FUNC.
                for (var j = 0; j < RepCount; j++)
                {
                    if (j % 2 != 0)
                    {
                        metadata.Add($"FUNC_STEREO{j}");
                        metadata.Add($"PCNT_INC, 0, 7, -1");
                        metadata.Add($"ALG0_SAFELOAD_ADDR_W, ALG0_MOD_ADDR{j}, ALG0_MOD_ADDR{j}, 1");
                        metadata.Add($"ALG0_SAFELOAD_ADDR_W, ALG0_TGT_ADDR{j}, ALG0_TGT_ADDR{j}, 1");
                        metadata.Add("ALG0_SAFELOAD_DATA_2_8_8_W, TEXTIN_L, TEXTIN_R, 1, 1, 1");
                    }
                }

                metadata.Add("END_FUNC");

                // Write FUNC_CHAIN
                metadata.Add("FUNC, FUNC_CHAIN, y");

                // Lists every repetition in order, FUNC_CHAIN0 up to FUNC_CHAIN(RepCount-1),
                // whatever its parity.
                for (var j = 0; j < RepCount; j++)
                {
                    metadata.Add($"FUNC_CHAIN{j}");
                }

                metadata.Add("END_FUNC");

                // l/r texin pin mem addr and data
                metadata.Add("TYPE, TYPE_CONTROL, 23, 0, 1, noslew");
                // Both text-input addresses are fixed at 0 and each has its own data entry; the
                // left and right tables follow.
                metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, noslew");
                metadata.Add("MEM_ADDR, TEXTIN_L, 0");
                metadata.Add("MEM_ADDR, TEXTIN_R, 0");
                metadata.Add("DATA, DATA_TEXTIN_L, y");
                metadata.Add("DATA, DATA_TEXTIN_R, y");

                // The left side gets the larger half of the repetitions when RepCount is odd, so
                // RepCount 3 gives 2 and RepCount 4 gives 2.
                var lrMem1 = 0;

                if (RepCount % 2 == 0)
                {
                    lrMem1 = RepCount / 2;
                }
                else
                {
                    lrMem1 = RepCount / 2 + 1;
                }

                // L speaker mem
                metadata.Add($"DATA, {lrMem1}");
                metadata.Add("DATA, TEXTIN_L_EVEN");
                metadata.Add("DATA, 2, 8.24");
                metadata.Add("DATA, TEXTIN_L_0");
                metadata.Add("DATA, OP, 1.0");
                metadata.Add("DATA, TEXTIN_L_ODD");
                metadata.Add("DATA, OP, 0.0");
                metadata.Add("DATA, OP, 1.0, 0.0");
                metadata.Add("DATA, TEXTIN_L_1");
                metadata.Add("DATA, OP, 1.0, 1.0");
                metadata.Add("DATA, OP, 0.0, 0.0");
                metadata.Add("MEM_ADDR, DATA_END, 0");

                metadata.Add("TYPE, TYPE_CONTROL, 23, 0, 1, noslew");

                // The right side always gets the integer half, so RepCount 3 gives 1 and RepCount
                // 4 gives 2; together with lrMem1 the two sides add up to RepCount.
                var lrMem2 = 0;

                if (RepCount % 2 == 0)
                {
                    lrMem2 = RepCount / 2;
                }
                else
                {
                    lrMem2 = RepCount / 2;
                }

                // R speaker mem
                metadata.Add($"DATA, {lrMem2}");
                metadata.Add("DATA, TEXTIN_R_EVEN");
                metadata.Add("DATA, 2, 8.24");
                metadata.Add("DATA, TEXTIN_R_0");
                metadata.Add("DATA, OP, 1.0, R");
                metadata.Add("DATA, TEXTIN_R_ODD");
                metadata.Add("DATA, OP, 0.0");
                metadata.Add("DATA, OP, 1.0, 0.0");
                metadata.Add("DATA, TEXTIN_R_1");
                metadata.Add("DATA, OP, 1.0, 1.0, R");
                metadata.Add("DATA, OP, 0.0, 0.0, R");
                metadata.Add("MEM_ADDR, DATA_END, 0");

                metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, noslew");
                // Integer division drops the odd repetition, so RepCount 3 writes 1 and RepCount 1
                // writes 0.
                metadata.Add($"DATA, NUM_STEREO, {RepCount / 2}");

                // Filter data and pin connections string
                var isOdd = false;
                // Pins are bound in L/R pairs; an odd target count of at least 3 keeps its last
                // three pins back for an L/R/C group.
                var count = targetPins.Count;
                // For example, 5 targets give count 2, with the pair (0,1) followed by the trio
                // (2,3,4), and 3 targets give count 0 with only the trio. A single target is not
                // held back, and the pair loop writes nothing for it.
                if (count % 2 != 0 && count >= 3)
                {
                    count -= 3;
                    isOdd = true;
                }

                // Write data for even # of banks
                for (var j = 0; j + 1 < count; j = j + 2)
                {
                    // Each pair starts its own type lines, and slewed data is chosen only when
                    // there is a single repetition.
                    metadata.Add("TYPE, TYPE_CONTROL, 23, 0, 1, noslew");

                    if (RepCount > 1)
                    {
                        metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, noslew");
                    }
                    else
                    {
                        metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, slew");
                    }

                    metadata.Add($"DATA, INT_L, {targetPinsInt[j]}, y");
                    metadata.Add($"DATA, INT_R, {targetPinsInt[j + 1]}, y");
                    // The left target line sits before the repetition-parity marker and the right
                    // one after it, so the marker separates the two.
                    metadata.Add($"DATA, TARGET_L, PIN_{targetPins[j]}, n");

                    // Add even num reps
                    if (RepCount % 2 == 0)
                    {
                        // In the sink lines the third field is the channel slot (0 left, 1 right)
                        // and the fourth is 0 for even repetition counts or 1 for odd.
                        metadata.Add("DATA, EVEN_REPS");
                        metadata.Add($"DATA, TARGET_R, PIN_{targetPins[j + 1]}, n");

                        metadata.Add($"DATA, SINK, PIN_{sinkPins[j]}, 0, 0");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[j + 1]}, 1, 0");
                    }
                    else // Add odd num reps
                    {
                        metadata.Add("DATA, ODD_REPS");
                        metadata.Add($"DATA, TARGET_R, PIN_{targetPins[j + 1]}, n");

                        metadata.Add($"DATA, SINK, PIN_{sinkPins[j]}, 0, 1");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[j + 1]}, 1, 1");
                    }
                }

                // Write data for if odd # of banks
                if (isOdd == true)
                {
                    metadata.Add("TYPE, TYPE_CONTROL, 23, 0, 1, noslew");

                    if (RepCount > 1)
                    {
                        metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, noslew");
                    }
                    else
                    {
                        metadata.Add("TYPE, TYPE_DATA, 28, 8_24, 0, slew");
                    }

                    // Indices count, count+1 and count+2 are the three target positions that were
                    // held back; for example, with 5 targets they are 2, 3 and 4.
                    metadata.Add($"DATA, INT_L, {targetPinsInt[count]}, y");
                    metadata.Add($"DATA, INT_R, {targetPinsInt[count + 1]}, y");
                    metadata.Add($"DATA, INT_C, {targetPinsInt[count + 2]}, y");
                    metadata.Add($"DATA, TARGET_L, PIN_{targetPins[count]}, n");

                    // Add even num reps
                    if (RepCount % 2 == 0)
                    {
                        metadata.Add($"DATA, TARGET_R, PIN_{targetPins[count + 1]}, n");
                        metadata.Add("DATA, EVEN_REPS_3");
                        metadata.Add($"DATA, TARGET_C, PIN_{targetPins[count + 2]}, n");

                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count]}, 0, 0");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count + 1]}, 1, 0");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count + 2]}, 2, 0");
                    }
                    else // Add odd num reps
                    {
                        metadata.Add($"DATA, TARGET_R, PIN_{targetPins[count + 1]}, n");
                        metadata.Add("DATA, ODD_REPS_3");
                        metadata.Add($"DATA, TARGET_C, PIN_{targetPins[count + 2]}, n");

                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count]}, 0, 1");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count + 1]}, 1, 1");
                        metadata.Add($"DATA, SINK, PIN_{sinkPins[count + 2]}, 2, 1");
                    }
                }

                // Closes the data section opened by the last FUNC_CHAIN header.
                metadata.Add("END_FUNC");

                // The whole list, in the order built above, is passed to the shared helper that
                // turns it into the returned string.
                return BaseAlgorithm.ArrayListToString(metadata);
            }
        }

        #endregion
    }
}
