/*
 * Builds the external safeload header for a Sigma300GeneralEqSingleBlendExt instance as one block
 * of text, in a fixed-count form and a flex form. Both methods append lines to an ArrayList in a
 * set order and join them with BaseAlgorithm.ArrayListToString. The order runs from a clock line
 * tagged with Uid, through one entry per pin and the struct, info, hash, checksum and
 * clear-control sections, to the safeload function body. They read Uid, _pinDefinitions and
 * RepCount, and the fixed form also reads RepCount2; the shown code assigns none of these fields.
 * The two forms differ only in the _FLEX constants for the clock line and function prologue, and
 * in how the closing blocks are counted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Fixed-count variant. The order of Add calls is the order of the returned lines, and most
        /// sections end with ARRAY_TERMINATOR.
        /// </summary>
        private string CreateExtHeader()
        {
            ArrayList filterSl = new ArrayList();

            //parameters
            const int slewIndex = 0;
            // Pin 0 is handled apart from the rest and the per-pin loop starts at this index, so
            // _pinDefinitions must hold at least one entry for the read of index 0.
            const int numRepsInFilterIndex = 1;

            // The first line tags the header with the instance Uid, and every pin name below is
            // likewise prefixed with Uid.
            filterSl.Add(SAFELOAD_EXTERNAL_SCLK + Uid);

            // Separate counters for target and non-target pins: each list's Count before its Add
            // is the zero-based number written for the next pin of that kind. For example, pins
            // [p0, A target, B not, C target] give A 0, B 0 and C 1.
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();

            // Holds only the pin-0 name, which the checksum section reads back as filters[0].
            List<string> filters = new List<string>();

            //Pins
            string slewInput = Uid + _pinDefinitions[slewIndex].Name;

            // Pin 0 gets the EXTERNAL start/end wrappers instead of the BEGIN and PIN wrappers
            // used for the other pins.
            filterSl.Add(SAFELOAD_EXTERNAL_START + slewInput + SAFELOAD_EXTERNAL_END);
            filters.Add(slewInput);

            // Every pin after index 0 becomes one four-line entry, and IsTarget picks the input or
            // the output format constants.
            for (int i = numRepsInFilterIndex; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string input = Uid + _pinDefinitions[i].Name;
                    filterSl.Add(SAFELOAD_EXTERNAL_BEGIN);
                    filterSl.Add(String.Format(INPUT_FORMAT, Uid, inputs.Count));
                    filterSl.Add(String.Format(NAME_FORMAT, Uid, inputs.Count));
                    filterSl.Add(SAFELOAD_PIN_START + input + SAFELOAD_PIN_END);
                    inputs.Add(input);
                }
                else
                {
                    string output = Uid + _pinDefinitions[i].Name;
                    filterSl.Add(SAFELOAD_EXTERNAL_BEGIN);
                    filterSl.Add(String.Format(OUTPUT_FORMAT, Uid, outputs.Count));
                    filterSl.Add(String.Format(OUTPUT_NAME_FORMAT, Uid, outputs.Count));
                    filterSl.Add(SAFELOAD_PIN_START + output + SAFELOAD_PIN_END);
                    outputs.Add(output);
                }
            }

            //filters
            filterSl.Add(String.Format(STRUCT_DEFN_BEGIN, Uid));
            filterSl.Add(STRUCT_FILTER);

            // Adds one five-line struct record per repetition, numbered 0 to RepCount-1; a
            // RepCount of zero leaves only the section header and terminator.
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(STRUCT_FILTER_NAME, num));
                filterSl.Add(String.Format(STRUCT_FILTER_TYPE, num));
                filterSl.Add(String.Format(STRUCT_FILTER_ADDRESS, num));
                filterSl.Add(String.Format(STRUCT_FILTER_NUM_WORDS, num));
                filterSl.Add(String.Format(STRUCT_FILTER_NUM_TO_SAVE, num));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            // The INFO section mirrors the struct section, with one five-line group per
            // repetition.
            filterSl.Add(SAFELOAD_INFO);

            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(INFO_NAME, num));
                filterSl.Add(String.Format(INFO_TYPE, num));
                filterSl.Add(String.Format(INFO_ADDRESS, num));
                filterSl.Add(String.Format(INFO_NUM_WORDS, num));
                filterSl.Add(String.Format(INFO_NUM_TO_SAVE, num));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            for (int num = 0; num < RepCount; num++)
            {
                // The format argument is the constant 1 rather than num, so each of the RepCount
                // passes appends the same five lines.
                filterSl.Add(String.Format(HASH_ADDR, 1));
                filterSl.Add(String.Format(HASH_ADDR2, 1));
                filterSl.Add(String.Format(HASH_ADDR3, 1));
                filterSl.Add(String.Format(HASH_ADDR4, 1));
                filterSl.Add(String.Format(HASH_ADDR5, 1));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            // The break ends this and the following single-entry loops after the first pass: one
            // line for num 0 when RepCount is positive, none when it is zero.
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_6_25_DATA_ADDR, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            // This section opens with STRUCT_FILTER, where its neighbours open with SAFELOAD_INFO.
            filterSl.Add(STRUCT_FILTER);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_HASH, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_COUNT_COUNT, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            // MEM_CHECKSUM appears before the address line and again after the CRC line.
            filterSl.Add(MEM_CHECKSUM);

            // Because of the break, only filters[0] is read; that entry always exists, since the
            // pin-0 name was added above.
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(MEM_CHECKSUM_ADDR + filters[num] + MEM_CHECKSUM_ADDR_END);
                filterSl.Add(MEM_CHECKSUM_LENGTH);
                break;
            }

            filterSl.Add(MEM_CHECKSUM_CRC);
            filterSl.Add(MEM_CHECKSUM);
            // The clear-control and safeload address lines are fixed constants with no
            // per-instance values.
            filterSl.Add(ALG_CLEAR_CONTROL);
            filterSl.Add(ALG_CLEAR_CONTROL_REG);
            filterSl.Add(ALG_CLEAR_CONTROL_DATA);
            filterSl.Add(ALG_CLEAR_CONTROL_MASK);
            filterSl.Add(ALG_CLEAR_CONTROL_BITS);
            filterSl.Add(ALG_CLEAR_CONTROL_BYTES);
            filterSl.Add(ALG_CLEAR_CONTROL_VAL);
            filterSl.Add(SAFELOAD_PARAM_ADDR);
            filterSl.Add(SAFELOAD_PARAM_NUM_WORDS);
            filterSl.Add(SAFELOAD_TRIGGER_ADDR);
            filterSl.Add(SAFELOAD_INFO_ADDR);
            filterSl.Add(SAFELOAD_NUM_WORDS);

            filterSl.Add(SAFELOAD_START_FUNCTION);
            // The only line of the function body formatted with RepCount.
            filterSl.Add(String.Format(SAFELOAD_SIZE, RepCount));
            filterSl.Add(SAFELOAD_INITIALIES);
            filterSl.Add(SAFELOAD_COUNTERS);
            filterSl.Add(SAFELOAD_INDEX);
            filterSl.Add(SAFELOAD_SEGMENT);
            filterSl.Add(SAFELOAD_INIT_CHECKSUM);
            filterSl.Add(SAFELOAD_L_LOOP);
            filterSl.Add(SAFELOAD_GET_INDEX);
            filterSl.Add(SAFELOAD_SET_UP);
            filterSl.Add(SAFELOAD_IF);
            filterSl.Add(SAFELOAD_CHECK_INDEX);

            // Declared outside the loop because its final value picks the indices of the tail
            // block below.
            int loop;
            // Walks pairs of indices (loop, loop+1) in steps of two while loop is below RepCount2
            // - 4. For RepCount2 = 10, passes run at 0, 2 and 4 and loop ends at 6. If RepCount2
            // is 4 or less, no pass runs and loop stays 0.
            for (loop = 0; loop < RepCount2 - 4; loop += 2)
            {
                filterSl.Add(String.Format(SAFELOAD_END_IF, Uid, loop));
                filterSl.Add(String.Format(SAFELOAD_END_IF2, Uid, loop + 1));
                filterSl.Add(String.Format(SAFELOAD_END_IF3, Uid, loop));
                filterSl.Add(SAFELOAD_END_IF4);
                filterSl.Add(SAFELOAD_END_IF5);
                filterSl.Add(SAFELOAD_END_IF6);
                filterSl.Add(String.Format(SAFELOAD_SEGMENT2, Uid, loop + 1));
                filterSl.Add(SAFELOAD_END_IF7);
                filterSl.Add(SAFELOAD_END_IF8);
                filterSl.Add(SAFELOAD_END_IF9);
            }

            // The tail block covers the triple (loop, loop+1, loop+2). It adds SAFELOAD_END_IF10
            // and closes with END_IF11 to END_IF15 instead of END_IF7 to END_IF9; for RepCount2 =
            // 10 it names indices 6, 7 and 8.
            filterSl.Add(String.Format(SAFELOAD_END_IF, Uid, loop));
            filterSl.Add(String.Format(SAFELOAD_END_IF2, Uid, loop + 1));
            filterSl.Add(String.Format(SAFELOAD_END_IF10, Uid, loop + 2));
            filterSl.Add(String.Format(SAFELOAD_END_IF3, Uid, loop));
            filterSl.Add(SAFELOAD_END_IF4);
            filterSl.Add(SAFELOAD_END_IF5);
            filterSl.Add(SAFELOAD_END_IF6);
            filterSl.Add(String.Format(SAFELOAD_SEGMENT2, Uid, loop + 1));
            // This second END_IF3 line uses loop + 2, the third index of the tail, whereas the
            // pair blocks pass only loop.
            filterSl.Add(String.Format(SAFELOAD_END_IF3, Uid, loop + 2));
            filterSl.Add(SAFELOAD_END_IF11);
            filterSl.Add(SAFELOAD_END_IF12);
            filterSl.Add(SAFELOAD_END_IF13);
            filterSl.Add(SAFELOAD_END_IF14);
            filterSl.Add(SAFELOAD_END_IF15);
            filterSl.Add(ARRAY_TERMINATOR);

            // BaseAlgorithm.ArrayListToString joins the collected lines into the returned header
            // text.
            return BaseAlgorithm.ArrayListToString(filterSl);
        }

        /// <summary>
        /// Flex variant with the same sections as CreateExtHeader. Its clock line and function
        /// prologue use the _FLEX constants, and its closing blocks are counted from the target
        /// pins instead of RepCount2.
        /// </summary>
        private string CreateFlexExtHeader()
        {
            ArrayList filterSl = new ArrayList();

            //parameters
            const int slewIndex = 0;
            const int numRepsInFilterIndex = 1;

            filterSl.Add(SAFELOAD_EXTERNAL_SCLK_FLEX + Uid);

            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();

            List<string> filters = new List<string>();

            //Pins
            string slewInput = Uid + _pinDefinitions[slewIndex].Name;

            filterSl.Add(SAFELOAD_EXTERNAL_START + slewInput + SAFELOAD_EXTERNAL_END);
            filters.Add(slewInput);

            // Same pin walk as CreateExtHeader; the inputs.Count reached here drives the closing
            // loop below.
            for (int i = numRepsInFilterIndex; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string input = Uid + _pinDefinitions[i].Name;
                    filterSl.Add(SAFELOAD_EXTERNAL_BEGIN);
                    filterSl.Add(String.Format(INPUT_FORMAT, Uid, inputs.Count));
                    filterSl.Add(String.Format(NAME_FORMAT, Uid, inputs.Count));
                    filterSl.Add(SAFELOAD_PIN_START + input + SAFELOAD_PIN_END);
                    inputs.Add(input);
                }
                else
                {
                    string output = Uid + _pinDefinitions[i].Name;
                    filterSl.Add(SAFELOAD_EXTERNAL_BEGIN);
                    filterSl.Add(String.Format(OUTPUT_FORMAT, Uid, outputs.Count));
                    filterSl.Add(String.Format(OUTPUT_NAME_FORMAT, Uid, outputs.Count));
                    filterSl.Add(SAFELOAD_PIN_START + output + SAFELOAD_PIN_END);
                    outputs.Add(output);
                }
            }

            //filters
            filterSl.Add(String.Format(STRUCT_DEFN_BEGIN, Uid));
            filterSl.Add(STRUCT_FILTER);

            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(STRUCT_FILTER_NAME, num));
                filterSl.Add(String.Format(STRUCT_FILTER_TYPE, num));
                filterSl.Add(String.Format(STRUCT_FILTER_ADDRESS, num));
                filterSl.Add(String.Format(STRUCT_FILTER_NUM_WORDS, num));
                filterSl.Add(String.Format(STRUCT_FILTER_NUM_TO_SAVE, num));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);

            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(INFO_NAME, num));
                filterSl.Add(String.Format(INFO_TYPE, num));
                filterSl.Add(String.Format(INFO_ADDRESS, num));
                filterSl.Add(String.Format(INFO_NUM_WORDS, num));
                filterSl.Add(String.Format(INFO_NUM_TO_SAVE, num));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(HASH_ADDR, 1));
                filterSl.Add(String.Format(HASH_ADDR2, 1));
                filterSl.Add(String.Format(HASH_ADDR3, 1));
                filterSl.Add(String.Format(HASH_ADDR4, 1));
                filterSl.Add(String.Format(HASH_ADDR5, 1));
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_6_25_DATA_ADDR, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(STRUCT_FILTER);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_HASH, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(SAFELOAD_INFO);
            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(String.Format(FILTER_COUNT_COUNT, num));
                break;
            }

            filterSl.Add(ARRAY_TERMINATOR);
            filterSl.Add(MEM_CHECKSUM);

            for (int num = 0; num < RepCount; num++)
            {
                filterSl.Add(MEM_CHECKSUM_ADDR + filters[num] + MEM_CHECKSUM_ADDR_END);
                filterSl.Add(MEM_CHECKSUM_LENGTH);
                break;
            }

            filterSl.Add(MEM_CHECKSUM_CRC);
            filterSl.Add(MEM_CHECKSUM);
            filterSl.Add(ALG_CLEAR_CONTROL);
            filterSl.Add(ALG_CLEAR_CONTROL_REG);
            filterSl.Add(ALG_CLEAR_CONTROL_DATA);
            filterSl.Add(ALG_CLEAR_CONTROL_MASK);
            filterSl.Add(ALG_CLEAR_CONTROL_BITS);
            filterSl.Add(ALG_CLEAR_CONTROL_BYTES);
            filterSl.Add(ALG_CLEAR_CONTROL_VAL);
            filterSl.Add(SAFELOAD_PARAM_ADDR);
            filterSl.Add(SAFELOAD_PARAM_NUM_WORDS);
            filterSl.Add(SAFELOAD_TRIGGER_ADDR);
            filterSl.Add(SAFELOAD_INFO_ADDR);
            filterSl.Add(SAFELOAD_NUM_WORDS);

            // The next four lines use the _FLEX constants or RepCount; from SAFELOAD_SEGMENT
            // onward the function body matches the fixed form.
            filterSl.Add(SAFELOAD_START_FUNCTION_FLEX);
            filterSl.Add(String.Format(SAFELOAD_SIZE, RepCount));
            filterSl.Add(SAFELOAD_INITIALIES_FLEX);
            filterSl.Add(SAFELOAD_COUNTERS_FLEX);
            filterSl.Add(SAFELOAD_INDEX_FLEX);
            filterSl.Add(SAFELOAD_SEGMENT);
            filterSl.Add(SAFELOAD_INIT_CHECKSUM);
            filterSl.Add(SAFELOAD_L_LOOP);
            filterSl.Add(SAFELOAD_GET_INDEX);
            filterSl.Add(SAFELOAD_SET_UP);
            filterSl.Add(SAFELOAD_IF);
            filterSl.Add(SAFELOAD_CHECK_INDEX);

            // Adds one pair block per two target pins, counted by the inputs list filled in the
            // pin loop. With 4 inputs, passes run at 0 and 2 and name indices 0 through 3. Unlike
            // the fixed form, no three-index tail block follows.
            for (int loop = 0; loop < inputs.Count; loop += 2)
            {
                filterSl.Add(String.Format(SAFELOAD_END_IF, Uid, loop));
                filterSl.Add(String.Format(SAFELOAD_END_IF2, Uid, loop + 1));
                filterSl.Add(String.Format(SAFELOAD_END_IF3, Uid, loop));
                filterSl.Add(SAFELOAD_END_IF4);
                filterSl.Add(SAFELOAD_END_IF5);
                filterSl.Add(SAFELOAD_END_IF6);
                filterSl.Add(String.Format(SAFELOAD_SEGMENT2, Uid, loop + 1));
                filterSl.Add(SAFELOAD_END_IF7);
                filterSl.Add(SAFELOAD_END_IF8);
                filterSl.Add(SAFELOAD_END_IF9);
            }

            // The terminator follows directly after the last pair block.
            filterSl.Add(ARRAY_TERMINATOR);

            return BaseAlgorithm.ArrayListToString(filterSl);
        }
    }
}
