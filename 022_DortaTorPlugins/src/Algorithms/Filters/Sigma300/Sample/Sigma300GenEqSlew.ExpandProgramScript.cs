/*
 * Builds a script, one text line at a time, that declares one instance of the slew-based general
 * second-order block, then joins the lines into one string. Pins are split by their IsTarget flag
 * into input and output signal names, each prefixed with the instance Uid, and those two lists
 * drive the pin, absolute-value and gain sections. RepCount sets how many numbered slew-rate
 * constants and switches are written, with even indices before odd ones. RepCount's parity also
 * picks the wiring at the end. When there are at least two inputs, they are grouped two at a time,
 * with a closing group of three when their count is odd.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Method Overriding

        #region Expand

        /// <summary>
        /// The lines depend only on Name, Uid, the pin definitions and RepCount. Names such as
        /// operatorOutput, SlewRateSampleTrigger, breakOut and triggerSecondPart are declared more
        /// than once, so the order of the Add calls is part of the output and must be kept when
        /// editing.
        /// </summary>
        private string BuildExpandProgramScript()
        {
            // Holds the script lines in the order they must appear; it is handed to
            // ArrayListToString at the end.
            var result = new ArrayList();


            /* in order for a script to paste multiple instances into a schematic or paste onto a instance already on the schematic, the name and uid must be handled
             * as line items in the script */
            result.Add($".. name : {Name} uid : {Uid}");

            // Both lists keep pin order, so index i in each is the i-th input or output pin seen.
            // The gain section indexes them with the same numbers, so it expects at least as many
            // output pins as input pins.
            var signalInNames = new List<string>();
            var signalOutNames = new List<string>();

            #region table with an index search using lower setting for io
            // Every pin gets the same Value declaration whatever its direction; for example, Uid
            // "U7" and pin "In" give "Value U7In = <1, 0, 0>;".
            for (var i = 0; i < PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var temp = Uid + _pinDefinitions[i].Name;
                    signalInNames.Add(temp);
                    result.Add("Value " + temp + " = <1, 0, 0>;");
                }
                else
                {
                    var temp = Uid + _pinDefinitions[i].Name; ;
                    signalOutNames.Add(temp);
                    result.Add("Value " + temp + " = <1, 0, 0>;");
                }

            }

            // Written once per instance, after all pin declarations, and prefixed with the Uid
            // like the pin names.
            result.Add($"Absolute {Uid}absoluteDifference = <1, 0, 0>;");
            #endregion
            // One absoluteValue name is made per input pin, numbered from zero and without the Uid
            // prefix; these names are reused later to name the input gains. Parity alternates the
            // Delay cell, so three inputs write storageCell_1, storageCell_0, storageCell_1 in
            // that order.
            var boolResults = new List<string>();
            for (var i = 0; i < signalInNames.Count; i++)
            {
                var temp = $"absoluteValue{i:D}";
                boolResults.Add(temp);
                if (i % 2 == 0)
                {
                    result.Add("Delay storageCell_1;");
                    // The Absolute size grows with RepCount as 2 + 2 * RepCount, so RepCount 3
                    // gives <8, 0, 0>. Both branches write the same Absolute and Greater lines;
                    // only the Delay line before them differs.
                    result.Add(string.Format("Absolute {0} = <{1}, 0, 0>;", boolResults[i], 2 + 2 * RepCount));
                    result.Add($"Greater (absoluteDifference = absoluteValue{i:D}, storageCell_1 = storageCell_0) = <0, 0, 1>;");
                }
                else
                {
                    result.Add("Delay storageCell_0;");
                    result.Add(string.Format("Absolute {0} = <{1}, 0, 0>;", boolResults[i], 2 + 2 * RepCount));
                    result.Add($"Greater (absoluteDifference = absoluteValue{i:D}, storageCell_1 = storageCell_0) = <0, 0, 1>;");
                }
            }
            // This separator is written before the slew-rate constants and again after each Switch
            // group below.
            result.Add("Bool triggerSecondPart = <0, 0, 0>;");

            #region slew rate settings for all evens then all odds

            // Each even index gets five constants first; with RepCount 5 this writes indices 0, 2
            // and 4, and indices 1 and 3 follow in the next block.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    result.Add($"Constant trigger_{i:D} = 1;");
                    result.Add($"Constant slewRateMultiplier_{i:D} = 1.0;");
                    result.Add($"Constant triggermultiplier_{i:D} = 1.0;");
                    result.Add($"Constant secondTriggerMultiplier_{i:D} = 1.0;");
                    result.Add($"Constant slewRateSetting_{i:D} = 0.023743053833;");
                }
            }
            result.Add("Constant breakOut = 0;");

            // With RepCount 1 there are no odd indices, so the whole breakIn, odd constants and
            // breakOut block is left out rather than written empty.
            if (RepCount > 1)
            {
                result.Add("Constant breakIn = 0;");
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        result.Add($"Constant trigger_{i:D} = 1;");
                        result.Add($"Constant slewRateMultiplier_{i:D} = 1.0;");
                        result.Add($"Constant triggermultiplier_{i:D} = 1.0;");
                        result.Add($"Constant secondTriggerMultiplier_{i:D} = 1.0;");
                        result.Add($"Constant slewRateSetting_{i:D} = 0.023743053833;");
                    }
                }
                result.Add("Constant breakOut = 0;");
            }

            #endregion

            #region first half and second half attrs:
            // This section keeps the even-then-odd order of the constants, now as Switch lines
            // selected by sigLess. The five switches of one index refer only to each other by
            // name, for example slewRateMultiplier_i takes slewRateSetting_i and trigger_i takes
            // slewRateMultiplier_i.
            result.Add("Constant breakIn = 0;");
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    result.Add($"Switch slewRateMultiplier_{i:D} = < sigLess, breakOut, slewRateSetting_{i:D} >;");
                    result.Add($"Switch triggermultiplier_{i:D} = < sigLess, breakOut, trigger_{i:D} >;");
                    result.Add($"Switch secondTriggerMultiplier_{i:D} = < sigLess, breakOut, trigger_{i:D} >;");
                    result.Add($"Switch trigger_{i:D} = < sigLess, breakOut, slewRateMultiplier_{i:D} >;");
                    result.Add($"Switch slewRateSetting_{i:D} = < sigLess, breakOut, triggermultiplier_{i:D} >;");
                }
            }
            result.Add("Constant breakOut = 0;");
            result.Add("Bool triggerSecondPart = <0, 0, 0>;");
            // Unlike the constant section, the odd group is always written; with RepCount 1 it
            // contains only its surrounding separators.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    result.Add($"Switch slewRateMultiplier_{i:D} = < sigLess, breakOut, slewRateSetting_{i:D} >;");
                    result.Add($"Switch triggermultiplier_{i:D} = < sigLess, breakOut, trigger_{i:D} >;");
                    result.Add($"Switch secondTriggerMultiplier_{i:D} = < sigLess, breakOut, trigger_{i:D} >;");
                    result.Add($"Switch trigger_{i:D} = < sigLess, breakOut, slewRateMultiplier_{i:D} >;");
                    result.Add($"Switch slewRateSetting_{i:D} = < sigLess, breakOut, triggermultiplier_{i:D} >;");
                }
            }
            result.Add("Constant breakOut = 0;");
            result.Add("Bool triggerSecondPart = <0, 0, 0>;");
            #endregion
            #region Constant secondTriggerMultiplier
            // This section covers every index from 0 to RepCount - 1 in plain order, with no
            // parity split, so RepCount 3 writes indices 0, 1 and 2.
            for (int i = 0; i < RepCount; i++)
            {
                result.Add($"Constant secondTriggerMultiplier_{i:D} = 1.0;");
            }
            result.Add("Constant breakOut = 0;");
            #endregion
            // These generic, unnumbered declarations come before the two numbered half blocks that
            // follow.
            result.Add("Switch operatorOutput = < sigLess, boolResults, signalIn >;");
            result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn.MSB>;");
            result.Add("Bool operatorOutput = <0, 0, 0>;");
            result.Add("Bool slewRateOn = <1, 0, 1>;");
            result.Add("Bool slewRateOff = <1, 1, 0>;");
            result.Add("Bool slewRateHold = <0, 1, 0>;");

            #region slewRateSample [reps / 2][2] for first and second half
            // RepCount is split between two halves, with any odd extra going to the first:
            // RepCount 5 gives 3 and 2, RepCount 4 gives 2 and 2, and RepCount 1 gives 1 and 0.
            int firstHalfRate;
            int secondHalfRate;
            if (RepCount % 2 == 0)
            {
                firstHalfRate = RepCount / 2;
                secondHalfRate = RepCount / 2;
            }
            else
            {
                firstHalfRate = RepCount / 2 + 1;
                secondHalfRate = RepCount / 2;
            }
            #endregion

            #region destinations first half and second half
            // The first block takes firstHalfRate and is wired to signalIn_0, signalOut_0 and
            // boolResults_0, and its destination_0 takes storageCell_0 as its third input.
            result.Add(string.Format("SampleRate SlewRateSample = <{0}, 48000, 0>;", firstHalfRate));
            result.Add("Decimator bypassSampleRate = <signalIn_0.MSB, signalOut_0.MSB, 8.0>;");
            result.Add("Delay signal_0 = <18>;");
            result.Add("Switch trigger = <bypassSampleRate, 7, 0>;");
            result.Add("Gain sigLess = <trigger, 31.999999>;");
            result.Add("Delay bypassDelay_0 = <0, 0>;");
            result.Add("Delay signalIn_0Delay = <0, signalIn_0.MSB>;");
            result.Add("Delay signalOut_0Delay = <0, signalOut_0.MSB>;");
            result.Add("Switch operatorOutput = < sigLess, boolResults_0, signalIn_0 >;");
            result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn_0.MSB>;");
            result.Add("Switch destination_0 = < SlewRateSampleTrigger, operatorOutput, storageCell_0 >;");
            result.Add("Bool slewRateDone = <0, 0, 0>;");
            result.Add("Switch operatorOutput = < sigLess, boolResults, signalIn >;");
            // The second block takes secondHalfRate and uses index 1 for signalIn, signalOut,
            // bypassDelay and boolResults.
            result.Add(string.Format("SampleRate SlewRateSample = <{0}, 48000, 0>;", secondHalfRate));
            result.Add("Decimator bypassSampleRate = <signalIn_1.MSB, signalOut_1.MSB, 8.0>;");
            result.Add("Delay signal_0 = <18>;");
            result.Add("Switch trigger = <bypassSampleRate, 7, 1>;");
            result.Add("Gain sigLess = <trigger, 31.999998>;");
            result.Add("Delay bypassDelay_1 = <0, 0>;");
            result.Add("Delay signalIn_0Delay = <0, signalIn_0.MSB>;");
            result.Add("Delay signalOut_0Delay = <0, signalOut_0.MSB>;");
            result.Add("Switch operatorOutput = < sigLess, boolResults_1, signalIn_1 >;");
            result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn_1.MSB>;");
            result.Add("Switch destination_0 = < SlewRateSampleTrigger, operatorOutput, signalOut_0 >;");
            result.Add("Bool slewRateDone = <0, 0, 0>;");
            result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn.MSB>;");
            // Integer division sets this delay: RepCount 5 gives 2, and RepCount 1 gives 0.
            result.Add(string.Format("Delay bypassDelay = <{0}, 0>;", RepCount / 2));
            #endregion

            // The count comes from the input pins only; output names are read at the same indices.
            var triggerSecondPart = false;
            var InputGainCount = signalInNames.Count;
            // A single input fits neither a pair nor a triple, so it emits no gain block.
            if (InputGainCount % 2 != 0 && InputGainCount >= 3)
            {
                // An odd count of three or more keeps its last three inputs for a triple. For
                // example, 5 inputs leave InputGainCount at 2, giving the pair (0, 1) and then the
                // triple (2, 3, 4); 3 inputs leave 0, giving only the triple. Even counts stay
                // unchanged and are handled entirely as pairs.
                InputGainCount -= 3;
                triggerSecondPart = true;
            }
            // Each pass reads index i + 1, so a pass runs only while that index is in range; the
            // odd case of three or more was reduced above to an even count.
            for (int i = 0; i + 1 < InputGainCount; i += 2)
            {
                result.Add("Switch operatorOutput = < sigLess, boolResults, signalIn >;");
                // With a single rep, the trigger refers to SlewRateSample_0 instead of the
                // unnumbered SlewRateSample.
                if (RepCount > 1)
                {
                    result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn.MSB>;");
                }
                else
                {
                    result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample_0, signalIn.MSB>;");
                }
                // Gain names reuse the absoluteValue names built earlier, so the first pair writes
                // firstInputGain_absoluteValue0 and secondInputGain_absoluteValue1.
                result.Add("Multiply firstInputGain_" + boolResults[i] + " = <1, 0, 0>;");
                result.Add("Multiply secondInputGain_" + boolResults[i + 1] + " = <1, 0, 0>;");
                result.Add("Gain xBiquad_1_In1 = <" + signalInNames[i] + " , 1>;");
                // RepCount's parity picks the adder and the source of both output switches: an
                // even RepCount uses Add with storageCell_0 and storageCell_1, and an odd one uses
                // Add2 with destination_0 and destination_2.
                if (RepCount % 2 == 0)
                {
                    result.Add("Add addGainsIn = <firstInputGain , secondInputGain>;");
                    result.Add("Gain xBiquad_1_In2 = <" + signalInNames[i + 1] + " , 1>;");
                    result.Add("Switch " + signalOutNames[i] + " = < SlewRateSampleTrigger, operatorOutput, storageCell_0 >;");
                    result.Add("Switch " + signalOutNames[i + 1] + " = < SlewRateSampleTrigger, operatorOutput, storageCell_1 >;");
                }
                else
                {
                    result.Add("Add2 add1In1 = <addGainsIn , secondInputGain>;");
                    result.Add("Gain xBiquad_1_In2 = <" + signalInNames[i + 1] + " , 1>;");
                    result.Add("Switch " + signalOutNames[i] + " = < SlewRateSampleTrigger, operatorOutput, destination_0 >;");
                    result.Add("Switch " + signalOutNames[i + 1] + " = < SlewRateSampleTrigger, operatorOutput, destination_2 >;");
                }
            }
            // The triple starts at InputGainCount, which now points at the first of the last three
            // inputs. boolResults and signalInNames hold one entry per input, so InputGainCount +
            // 2 is the last input index.
            if (triggerSecondPart)
            {
                result.Add("Switch operatorOutput = < sigLess, boolResults, signalIn >;");
                if (RepCount > 1)
                {
                    result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample, signalIn.MSB>;");
                }
                else
                {
                    result.Add("SampleRateTrigger SlewRateSampleTrigger = <regularClock, SlewRateSample_0, signalIn.MSB>;");
                }
                result.Add("Multiply firstInputGain_" + boolResults[InputGainCount] + " = <1, 0, 0>;");
                result.Add("Multiply secondInputGain_" + boolResults[InputGainCount + 1] + " = <1, 0, 0>;");
                result.Add("Multiply thirdInputGain_" + boolResults[InputGainCount + 2] + " = <1, 0, 0>;");
                result.Add("Gain xBiquad_1_In1 = <" + signalInNames[InputGainCount] + " , 1>;");
                // The parity rule is the same as for pairs, but uses Add3: an even RepCount uses
                // both storage cells plus destination_4, and an odd one uses destination_0,
                // destination_2 and destination_3.
                if (RepCount % 2 == 0)
                {
                    result.Add("Gain xBiquad_1_In2 = <" + signalInNames[InputGainCount + 1] + " , 1>;");
                    result.Add("Add3 addGainsIn = <firstInputGain , secondInputGain , thirdInputGain>;");
                    result.Add("Gain xBiquad_1_In3 = <" + signalInNames[InputGainCount + 2] + " , 1>;");
                    result.Add("Switch " + signalOutNames[InputGainCount] + " = < SlewRateSampleTrigger, operatorOutput, storageCell_0 >;");
                    result.Add("Switch " + signalOutNames[InputGainCount + 1] + " = < SlewRateSampleTrigger, operatorOutput, storageCell_1 >;");
                    result.Add("Switch " + signalOutNames[InputGainCount + 2] + " = < SlewRateSampleTrigger, operatorOutput, destination_4 >;");
                }
                else
                {
                    result.Add("Gain xBiquad_1_In2 = <" + signalInNames[InputGainCount + 1] + " , 1>;");
                    result.Add("Add3 add1In1 = <addGainsIn , thirdInputGain>;");
                    result.Add("Gain xBiquad_1_In3 = <" + signalInNames[InputGainCount + 2] + " , 1>;");
                    result.Add("Switch " + signalOutNames[InputGainCount] + " = < SlewRateSampleTrigger, operatorOutput, destination_0 >;");
                    result.Add("Switch " + signalOutNames[InputGainCount + 1] + " = < SlewRateSampleTrigger, operatorOutput, destination_2 >;");
                    result.Add("Switch " + signalOutNames[InputGainCount + 2] + " = < SlewRateSampleTrigger, operatorOutput, destination_3 >;");
                }
            }
            // This closing separator is written even when no gain group was written, which happens
            // with zero or one input pin.
            result.Add("Constant breakOut = 0;");

            // The script lines keep the order in which they were added to the list.
            return ArrayListToString(result);
        }
        #endregion


        #endregion Method Overriding
    }
}
