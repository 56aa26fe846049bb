/*
 * Builds script text for one algorithm instance as a list of lines, then hands that list to
 * ArrayListToString and returns the result. The pin definitions drive the first part. The pin at
 * index 0 guards the whole script, each later target pin opens its own WHILE block, and non-target
 * pins add input signal paths into whichever block is open. RepCount drives most of the rest,
 * splitting per-index lines by even and odd index into opposite branches of a test on a fixed
 * edit-pin name. The last part walks the target-pin coefficient names two at a time and emits one
 * replacement block per pair, shaped by RepCount and its parity.
 */
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {

        /// <summary>
        /// Reads Uid, _pinDefinitions and RepCount and assigns no field. Lines go into myArrayList
        /// in emission order, so the order of the Add calls below is the order of the generated
        /// script.
        /// </summary>
        private string Sample300DSPAlgorithm()
        {
            ArrayList myArrayList = new ArrayList
            {
                $"# Start of Sample Algorithm: {Uid}",
            };
            // Three lists are built here. The first holds output buffer names, one per target pin
            // in pin order. The second holds the prefixed names of non-target pins. The third
            // holds only the guard pin name, which is read back at index 0 later.
            List<string> cellTargetNameArray = new List<string>();
            List<string> filterOrCoeffArray = new List<string>();
            List<string> cellTargetReps = new List<string>();
            // Assumes _pinDefinitions has at least one entry. Index 0 is the guard pin for the
            // whole script and is skipped by the loop below, which starts at 1. The IF opened here
            // is closed only by the final ENDIF before the return.
            string SinglePinName = Uid + _pinDefinitions[0].Name;
            myArrayList.Add($"IF (NOT(.EDIT_PIN STREQUAL \"{SinglePinName}\"))");
            cellTargetReps.Add(SinglePinName);
            // Example with pins [P0, T1, C2, T3], where T marks a target. T1 opens a WHILE with
            // suffix 0, and C2's input path lands inside it. T3 then emits ENDWHILE and opens a
            // second WHILE with suffix 1. A non-target pin that comes before the first target
            // lands directly under the opening IF, outside any WHILE.
            for (int pinCountj = 1; pinCountj < _pinDefinitions.Count; pinCountj++)
            {
                if (_pinDefinitions[pinCountj].IsTarget)
                {
                    string inputPin = Uid + _pinDefinitions[pinCountj].Name;
                    // Only a block already opened by an earlier target pin is closed here, so the
                    // first target never emits an ENDWHILE.
                    if (cellTargetNameArray.Count > 0)
                    {
                        myArrayList.Add($"ENDWHILE    # {Uid}");
                    }
                    myArrayList.Add("    WHILE (ALGO.FILTER.M_COUNTx32 < TOTAL_FILTERS)");
                    // cellTargetNameArray.Count is read before the Add below, so the suffix is the
                    // zero-based position of this pin among the target pins. It matches the buffer
                    // name added for the same pin.
                    myArrayList.Add($"    SET({Uid}_FILTER_TYPE_PARAM{cellTargetNameArray.Count}, ALGO.FILTER.M_COUNTx32*2)");
                    myArrayList.Add($"    SET({Uid}_SIGNAL_PARAM{cellTargetNameArray.Count}, ALGO.FILTER.M_COUNTx32*2+1)");
                    myArrayList.Add($"    SIGNAL_PATH_SET    EXT_PIN.OUTPUT.{inputPin}");
                    cellTargetNameArray.Add($"{Uid}_Output_Buffer{cellTargetNameArray.Count}");
                }
                else
                {
                    string targetPin = Uid + _pinDefinitions[pinCountj].Name;
                    // Kept in pin order. The pair loop near the end reads these by the same index
                    // as the coefficient names.
                    filterOrCoeffArray.Add(targetPin);
                    myArrayList.Add($"    SIGNAL_PATH_SET    EXT_PIN.INPUT.{targetPin};");
                }
            }
            // Each WHILE is closed by one ENDWHILE; the last open one is closed here, after all pins.
            if (cellTargetNameArray.Count > 0)
            {
                myArrayList.Add($"ENDWHILE    # {Uid}");
            }
            List<string> strings = new List<string>();
            // Local copy used by the per-index sections below; several later sections read
            // RepCount again directly.
            int algRepCountRep = RepCount;
            // One coefficient name per target pin, Coeffs0, Coeffs1 and so on. Even positions emit
            // SIGNAL_PARAM and odd ones SIGNAL_PARAM_NEXT; the lines that follow are otherwise
            // identical.
            for (int l = 0; l < cellTargetNameArray.Count; l++)
            {
                string temp_t2 = $"Coeffs{l}";
                strings.Add(temp_t2);
                if (l % 2 == 0)
                {
                    myArrayList.Add("SIGNAL_PARAM");
                    // B0 does not vary with l. It is RepCount times 4 in uppercase hex, so
                    // RepCount 3 gives 0xC and RepCount 4 gives 0x10.
                    myArrayList.Add($"    SET_MEMORY    DATA    {temp_t2}.B0      = 0x{(1 * algRepCountRep * 4):X}");
                    myArrayList.Add($"    SET_MEMORY    DATA    B1      = {l}");
                }
                else
                {
                    myArrayList.Add("SIGNAL_PARAM_NEXT");
                    myArrayList.Add($"    SET_MEMORY    DATA    {temp_t2}.B0      = 0x{(1 * algRepCountRep * 4):X}");
                    myArrayList.Add($"    SET_MEMORY    DATA    B1      = {l}");
                }
            }
            // The pin name tested here is a fixed literal, not built from Uid. The next six
            // sections split per-index lines by parity. Even indices go under one side of this
            // test and odd indices under the opposite side, with the sides swapped for the mix
            // section.
            myArrayList.Add("IF (NOT(.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\"))");
            for (int cellTragetNumber = 0; cellTragetNumber < algRepCountRep; cellTragetNumber++)
            {
                if (cellTragetNumber % 2 == 0)
                {
                    myArrayList.Add($"# BIQUAD__f {cellTragetNumber}");
                    myArrayList.Add($"# BIQUAD_BYPASS_ALG  {cellTragetNumber}");
                    myArrayList.Add($"# BIQUAD_MIX_ALG  {cellTragetNumber}");
                    myArrayList.Add($"# AccumulatorBIQUAD_MODE_f {cellTragetNumber}");
                    myArrayList.Add($"# AccumulatorBIQUAD_MODE_2_PARAM {cellTragetNumber}");
                }
            }
            myArrayList.Add("ENDIF");
            // Odd indices exist only when RepCount is at least 2. For RepCount 1 the whole odd
            // branch, including its IF and ENDIF, is skipped rather than emitted empty.
            if (algRepCountRep > 1)
            {
                myArrayList.Add("IF (.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\")");
                for (int cellTargetFilter = 0; cellTargetFilter < algRepCountRep; cellTargetFilter++)
                {
                    if (cellTargetFilter % 2 != 0)
                    {
                        myArrayList.Add($"# BIQUAD__f {cellTargetFilter}");
                        myArrayList.Add($"# BIQUAD_BYPASS_ALG  {cellTargetFilter}");
                        myArrayList.Add($"# BIQUAD_MIX_ALG  {cellTargetFilter}");
                        myArrayList.Add($"# AccumulatorBIQUAD_MODE_f {cellTargetFilter}");
                        myArrayList.Add($"# AccumulatorBIQUAD_MODE_2_PARAM {cellTargetFilter}");
                    }
                }
                myArrayList.Add("ENDIF");
            }
            myArrayList.Add("IF (.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\")");
            for (int filtCount = 0; filtCount < algRepCountRep; filtCount++)
            {
                if (filtCount % 2 == 0)
                {
                    myArrayList.Add($"# BIQUAD_mix_ALG  {filtCount}");
                    myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_LEVEL {filtCount}");
                    myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_{filtCount}_TO");
                    myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_{filtCount}_FROM");
                    myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_LEVEL {filtCount}_{filtCount}");
                }
            }
            myArrayList.Add("ENDIF");
            if (algRepCountRep > 1)
            {
                myArrayList.Add("IF (NOT(.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\"))");
                for (int filtCount = 0; filtCount < algRepCountRep; filtCount++)
                {
                    if (filtCount % 2 != 0)
                    {
                        myArrayList.Add($"# BIQUAD_mix_ALG  {filtCount}");
                        myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_LEVEL {filtCount}");
                        myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_{filtCount}_TO");
                        myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_{filtCount}_FROM");
                        myArrayList.Add($"# BIQUAD_mix_MIXER_INPUT_LEVEL {filtCount}_{filtCount}");
                    }
                }
                myArrayList.Add("ENDIF");
            }
            myArrayList.Add("IF (NOT(.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\"))");
            for (int enableCount = 0; enableCount < algRepCountRep; enableCount++)
            {
                if (enableCount % 2 == 0)
                {
                    // Unlike the two sections above, labels here are one-based. RepCount 3 yields
                    // labels 1 and 3 on the even branch and 2 on the odd branch.
                    myArrayList.Add($"# BIQUAD_ENABLE_ALG  {enableCount + 1}");
                    myArrayList.Add($"# BIQUAD_ENABLE_MIX  {enableCount + 1}");
                    myArrayList.Add($"# BIQUAD_ENABLE_LEVEL  {enableCount + 1}");
                    myArrayList.Add($"# BIQUAD_ENABLE_MODE  {enableCount + 1}");
                    myArrayList.Add($"# BIQUAD_ENABLE_PARAM  {enableCount + 1}");
                }
            }
            myArrayList.Add("ENDIF");
            if (algRepCountRep > 1)
            {
                myArrayList.Add("IF (.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\")");
                for (int enableCount = 0; enableCount < algRepCountRep; enableCount++)
                {
                    if (enableCount % 2 != 0)
                    {
                        myArrayList.Add($"# BIQUAD_ENABLE_ALG  {enableCount + 1}");
                        myArrayList.Add($"# BIQUAD_ENABLE_MIX  {enableCount + 1}");
                        myArrayList.Add($"# BIQUAD_ENABLE_LEVEL  {enableCount + 1}");
                        myArrayList.Add($"# BIQUAD_ENABLE_MODE  {enableCount + 1}");
                        myArrayList.Add($"# BIQUAD_ENABLE_PARAM  {enableCount + 1}");
                    }
                }
                myArrayList.Add("ENDIF");
            }
            myArrayList.Add("IF (NOT(.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\"))");
            int cellTargetRep = 0;
            // The break makes this loop act as an if. It emits the line for index 0 only, and only
            // when RepCount is above zero.
            while (cellTargetRep < algRepCountRep)
            {
                myArrayList.Add($"    MOD_APPLY_BYPASS_ENABLE    B2Alg{cellTargetRep}_Bypass    BQ1FAlg{cellTargetRep};");
                break;
            }
            myArrayList.Add("ENDIF");
            myArrayList.Add("IF (.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\")");
            int cellTargetreps = 0;
            // Same single-pass pattern, so only the BQ0 names are produced, and only when RepCount
            // is positive.
            while (cellTargetreps < RepCount)
            {
                myArrayList.Add($"    MOD_BIQUAD_1_{cellTargetreps}_REPLACE    BQ{cellTargetreps}    BQ{cellTargetreps}");
                break;
            }
            myArrayList.Add("ENDIF");
            myArrayList.Add("IF (NOT(.EDIT_PIN STREQUAL \"B1Alg0_IN1_100\"))");
            int volumeRep = 0;
            while (volumeRep < RepCount)
            {
                myArrayList.Add($"    MOD_APPLY_VOL_VALUE    B3_INPUT_LEVEL_M0_I{volumeRep}_M{volumeRep}");
                break;
            }
            myArrayList.Add("ENDIF");
            myArrayList.Add("#Use the block. Run default constants first and then connect input and output");
            int inputRep = 0;
            while (inputRep < RepCount)
            {
                // inputRep is always 0 when this runs, so cellTargetReps[0], the guard pin name,
                // is the only entry read.
                myArrayList.Add($"    MOD_BIQUAD_1_0    BQ0      {cellTargetReps[inputRep]}      IN1");
                myArrayList.Add("    MOD_APPLY_VOL_VALUE    B3_INPUT_LEVEL_M0_I0_M0");
                break;
            }
            myArrayList.Add("#End of the block");
            // This block is fixed text, emitted regardless of the pins or RepCount.
            myArrayList.Add("#Use the block. Run default constants first and then connect input and output");
            myArrayList.Add("    MOD_BIQUAD_1_1    BQ1      IN1      IN0");
            myArrayList.Add("    MOD_APPLY_VOL_VALUE    B3_INPUT_LEVEL_M0_I1_M0");
            myArrayList.Add("    MOD_APPLY_BYPASS_DISABLE    B2Alg0_Bypass");
            myArrayList.Add("    MOD_APPLY_MIX_DEFAULT");
            myArrayList.Add("    MOD_APPLY_LEVEL_DEFAULT");
            myArrayList.Add("    MOD_APPLY_MODE_DEFAULT");
            myArrayList.Add("#End of default constants");
            // extra is true only for RepCount of 5 or more. It wraps the extra buffer block below
            // in its own enable and disable lines.
            bool extra = false;
            if (RepCount > 4)
            {
                extra = true;
            }
            int counter;
            long counting;
            // counter is half of RepCount rounded up and counting is half rounded down, so they
            // differ only for odd RepCount: 5 gives 3 and 2, while 4 gives 2 and 2. They feed the
            // enable lines of the first and second biquad groups.
            if (RepCount % 2 == 0)
            {
                counter = RepCount / 2;
                counting = RepCount / 2;
            }
            else
            {
                counter = (RepCount / 2) + 1;
                counting = RepCount / 2;
            }
            // This steps through the coefficient names in pairs and reads index + 1. With an odd
            // number of target pins the last, unpaired one is not written.
            // filterOrCoeffArray must also hold at least as many entries as there are target pins.
            for (int biquadCount = 0; biquadCount + 1 < strings.Count; biquadCount += 2)
            {
                // Each pair's block uses its own names, while every other line depends on RepCount
                // alone, so all pairs get the same shape. With fewer than two target pins no block
                // is emitted and the final ENDIF follows directly.
                myArrayList.Add($"MOD_BIQUAD2_REPLACE    {strings[biquadCount]};");
                myArrayList.Add($"MOD_SIGMA300_BIQUAD2_2_REPLACE    {strings[biquadCount + 1]};");
                myArrayList.Add("MOD_BIQUAD1FA2_REPLACE");
                myArrayList.Add("MOD_BIQUAD1_REPLACE");
                // RepCount above 1 adds the second channel. That means both BQ names here, the
                // part-two coefficient group, and the second group block ending in 1.
                if (RepCount > 1)
                {
                    myArrayList.Add("MOD_APPLY_BYPASS_ALG    BQ0    BQ1");
                    myArrayList.Add("MOD_APPLY_MIX_ALG    BQ0    BQ1");
                }
                else
                {
                    myArrayList.Add("MOD_APPLY_BYPASS_ALG    BQ0");
                }
                myArrayList.Add("MOD_APPLY_2CH_COEFF_PART1_GROUP_REPLACE");
                if (RepCount > 1)
                {
                    myArrayList.Add("MOD_APPLY_2CH_COEFF_PART2_GROUP_REPLACE");
                }
                myArrayList.Add("MOD_APPLY_2CH_COEFFS_GROUP_LIST_REPLACE");
                myArrayList.Add("MOD_APPLY_2CH_COEFFS_GROUP_LIST_END");
                myArrayList.Add("MOD_APPLY_BIQUAD_GROUP_START");
                myArrayList.Add("MOD_APPLY_BIQUAD_ENABLE_COEFF_REPLACE");
                myArrayList.Add($"MOD_APPLY_BIQUAD_ENABLE    {counter}");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B0");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B1");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B2");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    A1");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    A2");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B0");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B1");
                myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B2");
                myArrayList.Add("MOD_APPLY_BIQUAD_DISABLE");
                myArrayList.Add("MOD_APPLY_BIQUAD_GROUP_END    0");
                if (RepCount > 1)
                {
                    myArrayList.Add("MOD_APPLY_BIQUAD_GROUP_START");
                    myArrayList.Add($"MOD_APPLY_BIQUAD_ENABLE    {counting}");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B0_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B1_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    B2_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    A1");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    A2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B0_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B1_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_SET    B2_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_DISABLE");
                    myArrayList.Add("MOD_APPLY_BIQUAD_GROUP_END    1");
                }
                // cellTargetNameArray has the same length as strings, so the pair indices valid
                // there are valid here too.
                myArrayList.Add($"MOD_APPLY_BIQUAD_ENABLE_COEFF_REPLACE    {cellTargetNameArray[biquadCount]};");
                myArrayList.Add($"MOD_APPLY_BIQUAD_ENABLE_COEFF_REPLACE_2    {cellTargetNameArray[biquadCount + 1]};");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_0");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_1");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_2");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_3");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_4");
                myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_END");
                // For RepCount 3 or 4 the extra buffers are emitted bare. From 5 upward they are
                // bracketed by an enable line with (RepCount - 1) / 2, so 5 gives 2 and 7 gives 3.
                if (RepCount > 2)
                {
                    if (extra)
                    {
                        myArrayList.Add($"MOD_APPLY_BIQUAD_ENABLE    {(RepCount - 1) / 2}");
                    }
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_0");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_1");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_2");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_3");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_4");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_5");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_6");
                    myArrayList.Add("MOD_APPLY_OUTPUT_BUFFER_END");
                    if (extra)
                    {
                        myArrayList.Add("MOD_APPLY_BIQUAD_DISABLE");
                    }
                }
                // The parity of RepCount picks the tail. Even adds bypass settings and routes the
                // pair's non-target pins to EVEN_0 and EVEN_1. Odd routes them to ODD_0 and ODD_1
                // with no bypass lines.
                if (RepCount % 2 == 0)
                {
                    myArrayList.Add("MOD_APPLY_BIQUAD_ENABLE_REPLACE");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_1");
                    myArrayList.Add("MOD_APPLY_EXTRA_BUFFER_2");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    EVEN_0");
                    myArrayList.Add("MOD_APPLY_BIQUAD_COEFF_BYPASS_SET    EVEN_1");
                    myArrayList.Add($"    SIGNAL_PATH_SET    {filterOrCoeffArray[biquadCount]}    EVEN_0");
                    myArrayList.Add($"    SIGNAL_PATH_SET    {filterOrCoeffArray[biquadCount + 1]}    EVEN_1");
                }
                else
                {
                    myArrayList.Add("MOD_APPLY_BIQUAD_ENABLE_REPLACE_ODD");
                    myArrayList.Add($"    SIGNAL_PATH_SET    {filterOrCoeffArray[biquadCount]}    ODD_0");
                    myArrayList.Add($"    SIGNAL_PATH_SET    {filterOrCoeffArray[biquadCount + 1]}    ODD_1");
                }
            }
            // Closes the IF opened on the guard pin at the start; every IF in between has its own
            // ENDIF.
            myArrayList.Add("ENDIF");
            // The collected lines are handed to ArrayListToString, and its result is returned as
            // the script text.
            return ArrayListToString(myArrayList);
        }
    }
}
