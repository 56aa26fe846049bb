/*
 * Builds, as text, the module code for the slew-enabled medium-size EQ in two layouts: a
 * single-input, single-output form and a daisy-chained form with several target and output pins.
 * Both methods follow the same path. They start with a header tagged by Uid and add constructor
 * lines that name pins as Uid plus pin name. Then come setup and link sections whose shape depends
 * on RepCount. The collected strings are joined through BaseAlgorithm.ArrayListToString. Each
 * RepCount test only decides which fixed fragment strings are emitted and which numbers are
 * formatted into them.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{

    #region SLEW MediumSize EQ
    /// <summary>
    /// MediumSize EQ with SlewMode Enabled.
    /// </summary>
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region MODULE CONSTRUCTION (ISigma300 Algorithm V2)

        /// <summary>
        /// When invoked, constructs the core algorithm for the medium size EQ SLEW module.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private string GetSlewModuleCode()
        {
            // Mid-channel lines are emitted only when RepCount exceeds 4. For 3 or 4 repetitions
            // the radix block below is written without them.
            bool hasMidChannel = false;
            int repCount = RepCount;

            if (repCount > 4)
            {
                hasMidChannel = true;
            }

            // Lines are collected in order and joined at the end, so the order of the Add calls is
            // the order of the emitted code.
            var code = new ArrayList
            {
                string.Format(AAD_BIQUAD_HEADER + Uid)
            };

            // The first pin definition is used as the input and the second as the output. Both
            // names are prefixed with Uid, which ties them to this module instance.
            string inputPin = Uid + _pinDefinitions[0].Name;

            code.Add(CALL_NEW_CLASS);
            code.Add(AAD_NEW_BIQUAD + Uid + CELLARRAY_BIQUAD_ARRAY);
            code.Add(AAD_NEW_BIQUAD + Uid + ASSIGN_NOCELLARRAY_BIQUAD);
            code.Add(AAD_NEW_BIQUAD + inputPin + ASSIGN_NOCELLARRAY_BIQUAD_2CH);

            string outputPin = Uid + _pinDefinitions[1].Name;

            code.Add(AAD_BIQUAD_OUTPUT + outputPin + CREATE_BIQUAD_NO_SEMICOLON);
            // Closes the constructor part; everything after this is setup and link code.
            code.Add(string.Format(MODULE_CONSTRUKTOR_END, Uid));
            code.Add(SET_BEGIN);
            // Four filter sections are reserved per repetition, e.g. a RepCount of 3 gives a count
            // of 12.
            code.Add(string.Format(SET_BIQUAD_FILTER_COUNT, 4 * repCount));

            code.Add(SET_ZERO);
            code.Add(SET_FILTER_INTERLEAVED_INDICES);

            // Each repetition adds five lines (delay plus the A1, A2, B1 and B2 gain indices),
            // first in interleaved order here and then in serial order below. Each array is closed
            // by SET_FILTER_ARRAY_END, and a RepCount of 0 leaves both arrays empty.
            for (int i = 0; i < RepCount; i++)
            {

                code.Add(string.Format(SET_FILTER_INTERLEAVED_DELAY_INDICES, i));
                code.Add(string.Format(SET_FILTER_INTERLEAVED_A1_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_INTERLEAVED_A2_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_INTERLEAVED_B1_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_INTERLEAVED_B2_GAIN_INDICES, i));
            }
            code.Add(SET_FILTER_ARRAY_END);

            code.Add(SET_FILTER_SERIAL_INDICES);
            for (int i = 0; i < RepCount; i++)
            {

                code.Add(string.Format(SET_FILTER_SERIAL_DELAY_INDICES, i));
                code.Add(string.Format(SET_FILTER_SERIAL_A1_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_SERIAL_A2_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_SERIAL_B1_GAIN_INDICES, i));
                code.Add(string.Format(SET_FILTER_SERIAL_B2_GAIN_INDICES, i));
            }
            code.Add(SET_FILTER_ARRAY_END);
            code.Add(SETUP_END);
            code.Add(SET_ASSIGN);

            // Uses the same Uid plus CELLARRAY_BIQUAD_ARRAY name as the constructor line, so both
            // refer to the same biquad array.
            code.Add(SET_NG_CHANNEL + Uid + CELLARRAY_BIQUAD_ARRAY);
            code.Add(SET_LINK_BEGIN);
            code.Add(SET_NG_PERCENT);
            code.Add(ENDLY_MODESET_TRIPLE);
            // The gang count is the repetition count itself.
            code.Add(string.Format(SET_GANG_COUNT, RepCount));
            code.Add(SET_REP_CELL);
            code.Add(ENDLY_MODESET_NEG_1);
            code.Add(ENDLY_MODESET_POS_1);
            code.Add(ENDLY_MODESET_ZERO);
            code.Add(SET_CASE1_CELL);
            code.Add(ENDLY_SET_COMMA_PA_TOP);
            code.Add(ENDLY_MODESET_POS_1);
            code.Add(ENDLY_ADDLINK_SEMICOLON);
            code.Add(ENDLY_MODESET_ZERO_END);
            code.Add(SET_LINK_BEGIN);
            code.Add(SET_CASE2_CELL);
            code.Add(SET_EQ_CHANNELS);
            code.Add(SET_OVERLAP_CELL);
            code.Add(SET_GREEN_CHANNEL);
            // The radix block appears only for more than two repetitions. Above four it is wrapped
            // by the mid-channel line and a closing ENDLY_MODESET_ZERO_END. The mid index is
            // (repCount - 1) / 2, so 5 and 6 both give 2.
            if (repCount > 2)
            {
                if (hasMidChannel) { code.Add(string.Format(SET_MID_CHANNEL, (repCount - 1) / 2)); }
                code.Add(SET_RADIX_DEFINITION);
                code.Add(SET_CHANNEL_EMPTY);
                code.Add(SET_WEIGHT_EMPTY);
                code.Add(SET_RADIX_END);
                if (hasMidChannel) { code.Add(ENDLY_MODESET_ZERO_END); }
            }
            // Parity decides how the output pin is assigned. Even counts add an empty mid array
            // plus a mid field and use the even output form with PA_0. Odd counts start a mid
            // array and use the odd form with PA_1.
            if (repCount % 2 == 0)
            {
                code.Add(MID_ARRAY_EMPTY);
                code.Add(ASSIGN_FIELD_MIDPA);
                code.Add(MID_ARRAY_FIELD);
                code.Add(SET_OUTPUT_FOR_EVEN + outputPin + ASSIGN_COMMA_PA_0);
            }
            else
            {
                code.Add(MID_ARRAY_START);
                code.Add(SET_OUTPUT_FOR_ODD + outputPin + ASSIGN_COMMA_PA_1);
            }
            code.Add(SET_END);
            return BaseAlgorithm.ArrayListToString(code);
        }

        #endregion

        /// <summary>
        /// When invoked, constructs the core algorithm for the medium size EQ SLEW module.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private string GetDaisyChainSlewModuleCode()
        {
            var code = new ArrayList
            {
                string.Format(AAD_BIQUAD_HEADER + Uid)
            };

            // daisyChains gets one entry per target pin, in pin order, and its current Count
            // serves as that pin's chain index. outputPins gets every non-target pin in the same
            // order.
            List<string> daisyChains = new List<string>();
            List<string> outputPins = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string targetPin = Uid + _pinDefinitions[i].Name;
                    code.Add(CALL_NEW_CLASS);
                    // The index formatted here is the count before this pin is added, so the first
                    // target pin gets 0, the second 1, and so on.
                    code.Add(string.Format(AAD_NEW_BIQUAD_ARRAY, Uid, daisyChains.Count));
                    code.Add(string.Format(AAD_NEW_BIQUAD_ARRAY_2CH, Uid, daisyChains.Count));
                    code.Add(AAD_NEW_BIQUAD + targetPin + ASSIGN_NOCELLARRAY_BIQUAD_2CH);
                    daisyChains.Add(string.Format(AAD_NEW_DAISY, Uid, daisyChains.Count));
                    continue;


                }
                // Pins not marked as target are treated as outputs and each gets an output biquad
                // line.
                string outputPin = Uid + _pinDefinitions[i].Name;
                outputPins.Add(outputPin);
                code.Add(AAD_BIQUAD_OUTPUT + outputPin + CREATE_BIQUAD_NO_SEMICOLON);

            }

            code.Add(string.Format(MODULE_CONSTRUKTOR_END, Uid));

            List<string> allpassConfigs = new List<string>();
            int repCount = RepCount;
            // Each chain gets an allpass config numbered by its position. Even positions open a
            // new set and odd positions continue it with ALLPASS_SET_NEXT, so chains 0 and 1 share
            // one set, 2 and 3 the next. Every config is formatted with 4 * repCount.
            for (int i = 0; i < daisyChains.Count; i++)
            {
                string config = string.Format(ALLPASS_CONFIG_NO_SEMICOLON, i);
                allpassConfigs.Add(config);
                if (i % 2 == 0)
                {
                    code.Add(SET_BEGIN);
                    code.Add(string.Format(ALLPASS_SET_GAIN_3, config, 4 * repCount));
                    code.Add(string.Format(ALLPASS_SET_PROGRAM, i));
                }
                else
                {
                    code.Add(ALLPASS_SET_NEXT);
                    code.Add(string.Format(ALLPASS_SET_GAIN_3, config, 4 * repCount));
                    code.Add(string.Format(ALLPASS_SET_PROGRAM, i));
                }
            }

            // Even repetitions go into this interleaved block and odd repetitions into the serial
            // block below. For a RepCount of 4, repetitions 0 and 2 are interleaved and 1 and 3
            // are serial.
            code.Add(SET_FILTER_INTERLEAVED_INDICES);
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {

                    code.Add(string.Format(SET_FILTER_IN_DAISY, i));
                    code.Add(string.Format(SET_INPUT_LINK, i));
                    code.Add(string.Format(SET_OUTPUT_LINK, i));
                    code.Add(string.Format(SET_BIQUAD_MODE, i));
                    code.Add(string.Format(SET_BIQUAD_IN_DAISY, i));
                }
            }
            code.Add(SET_END);

            // A single repetition has no odd index, so the serial block would be empty and is left
            // out entirely.
            if (repCount > 1)
            {
                code.Add(SET_FILTER_SERIAL_INDICES);
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {

                        code.Add(string.Format(SET_FILTER_IN_DAISY, i));
                        code.Add(string.Format(SET_INPUT_LINK, i));
                        code.Add(string.Format(SET_OUTPUT_LINK, i));
                        code.Add(string.Format(SET_BIQUAD_MODE, i));
                        code.Add(string.Format(SET_BIQUAD_IN_DAISY, i));
                    }
                }
                code.Add(SET_END);
            }

            // The daisy lines swap the placement: even repetitions go into a serial block and odd
            // ones into an interleaved block. The second block is again skipped when RepCount is
            // 1.
            code.Add(SET_FILTER_SERIAL_INDICES);
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {

                    code.Add(string.Format(SET_DAISY_INPUT, i));
                    code.Add(string.Format(SET_DAISY_OUTPUT, i));
                    code.Add(string.Format(SET_DAISY_INDEX, i));
                    code.Add(string.Format(SET_DAISY_MODE, i));
                    code.Add(string.Format(SET_DAISY_USED, i));
                }
            }
            code.Add(SET_END);

            if (repCount > 1)
            {
                code.Add(SET_FILTER_INTERLEAVED_INDICES);

                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {

                        code.Add(string.Format(SET_DAISY_INPUT, i));
                        code.Add(string.Format(SET_DAISY_OUTPUT, i));
                        code.Add(string.Format(SET_DAISY_INDEX, i));
                        code.Add(string.Format(SET_DAISY_MODE, i));
                        code.Add(string.Format(SET_DAISY_USED, i));
                    }
                }
                code.Add(SET_END);
            }
            code.Add(SETUP_END);
            // Like hasMidChannel in GetSlewModuleCode, signs turns on the extra wrapping only
            // above four repetitions.
            bool signs = false;
            if (repCount > 4)
            {
                signs = true;
            }

            // Repetitions are split into two halves, with any odd one going to the first half. For
            // example, 5 gives 3 and 2, 4 gives 2 and 2, and 1 gives 1 and 0.
            long firstHalf, secondHalf;
            if (repCount % 2 == 0)
            {
                firstHalf = repCount / 2;
                secondHalf = repCount / 2;
            }
            else
            {
                firstHalf = repCount / 2 + 1;
                secondHalf = repCount / 2;
            }
            // One link section is written per pair of chains, using entries i and i + 1 of
            // allpassConfigs, daisyChains and outputPins together. The method therefore expects an
            // even number of target pins and at least as many output pins, paired by their order
            // in the pin list.
            for (int i = 0; i < allpassConfigs.Count; i += 2)
            {
                code.Add(SET_INLINK + allpassConfigs[i] + CREATE_BIQUAD_NO_SEMICOLON);
                code.Add(SET_OUTLINK + allpassConfigs[i + 1] + CREATE_BIQUAD_NO_SEMICOLON);
                code.Add(SET_LINK_BEGIN);
                // With more than one repetition the links are ordered by SET_LINK_ORDER_EVEN and
                // read back with ENDLY_GET_EVEN_LINK_ORDER. A single repetition uses an empty link
                // instead.
                if (repCount > 1)
                {
                    code.Add(SET_LINK_ORDER_EVEN);
                } else
                {
                    code.Add(SET_LINK_EMPTY);
                }
                code.Add(SET_LINK_EXIST + daisyChains[i] + CREATE_BIQUAD_NO_SEMICOLON);
                code.Add(SET_LINK_EXIST_2 + daisyChains[i + 1] + CREATE_BIQUAD_NO_SEMICOLON);
                code.Add(ENDLY_ADDLINK_EXIST);
                if (repCount > 1)
                {
                    code.Add(ENDLY_GET_EVEN_LINK_ORDER);
                }
                code.Add(ENDLY_MODESET_TRIPLE);
                // The first-half count is formatted into the first link group.
                code.Add(string.Format(SET_N_TRUE, firstHalf));
                code.Add(ENDLY_SET_PA_0);
                code.Add(ENDLY_MODESET_NEG_1);
                code.Add(ENDLY_MODESET_POS_1);
                code.Add(ENDLY_MODESET_ZERO);
                code.Add(ENDLY_SET_COMMA_PA_POS);
                code.Add(ENDLY_SET_COMMA_PA_TOP);
                code.Add(ENDLY_MODESET_POS_1);
                code.Add(ENDLY_ADDLINK_SEMICOLON);
                code.Add(ENDLY_MODESET_ZERO_END);
                code.Add(SET_LINK_BEGIN);
                // The second link group, built from secondHalf, is written only for more than one
                // repetition; this matches secondHalf being 0 when RepCount is 1.
                if (repCount > 1)
                {
                    code.Add(string.Format(SET_N_TRUE, secondHalf));
                    code.Add(ENDLY_SET_PA_2);
                    code.Add(ENDLY_MODESET_NEG_2);
                    code.Add(ENDLY_MODESET_POS_2);
                    code.Add(ENDLY_SET_COMMA_PA_POS_2);
                    code.Add(ENDLY_SET_COMMA_PA_TOP_2);
                    code.Add(ENDLY_SET_COMMA_PA_NEG);
                    code.Add(ENDLY_MODESET_POS_2);
                    code.Add(ENDLY_ADDLINK_SEMICOLON_2);
                    code.Add(ENDLY_MODESET_ZERO_END);
                    code.Add(SET_LINK_ORDER_EVEN);
                }

                code.Add(PROCESSING_PROG_1_A);
                code.Add(PROCESSING_PROG_1_B);
                code.Add(PROCESSING_PROG_1_C);
                code.Add(PROCESSING_PROG_2_A);
                code.Add(PROCESSING_PROG_2_B);
                code.Add(PROCESSING_PROG_2_C);
                // Above two repetitions the third and fourth processing programs follow, ending
                // with PROCESSING_PROG_2_C again. Above four they are wrapped by SET_N_TRUE with
                // (repCount - 1) / 2 and a closing ENDLY_MODESET_ZERO_END, the same wrap used for
                // the mid channel in GetSlewModuleCode.
                if (repCount > 2)
                {
                    if (signs) { code.Add(string.Format(SET_N_TRUE, (repCount - 1) / 2)); }
                    code.Add(PROCESSING_PROG_3_A);
                    code.Add(PROCESSING_PROG_3_B);
                    code.Add(PROCESSING_PROG_3_C);
                    code.Add(PROCESSING_PROG_4_A);
                    code.Add(PROCESSING_PROG_4_B);
                    code.Add(PROCESSING_PROG_4_C);
                    code.Add(PROCESSING_PROG_4_D);
                    code.Add(PROCESSING_PROG_2_C);
                    if (signs) { code.Add(ENDLY_MODESET_ZERO_END); }
                }
                // Parity picks how the pair's two output pins are assigned. Even counts add extra
                // processing lines and use PA_1 and PA_2; odd counts use PA_3 and PA_4.
                if (repCount % 2 == 0)
                {
                    code.Add(SET_PROG_Y_CASE_1);
                    code.Add(PROCESSING_PROG_3_B);
                    code.Add(PROCESSING_PROG_3_C);
                    code.Add(PROCESSING_PROG_EVEN);
                    code.Add(SET_PROG_Y_CASE_2);
                    code.Add(SET_PROG_A_ELSE_1 + outputPins[i] + ASSIGN_COMMA_PA_1);
                    code.Add(SET_PROG_A_ELSE_1 + outputPins[i + 1] + ASSIGN_COMMA_PA_2);
                } else
                {
                    code.Add(SET_PROG_Y_CASE_3);
                    code.Add(SET_PROG_A_ELSE_2 + outputPins[i] + ASSIGN_COMMA_PA_3);
                    code.Add(SET_PROG_A_ELSE_2 + outputPins[i + 1] + ASSIGN_COMMA_PA_4);

                }
            }

            // A single SET_END after the loop closes the link sections of every pair.
            code.Add(SET_END);

            return BaseAlgorithm.ArrayListToString(code);
        }
    }
    #endregion
}
