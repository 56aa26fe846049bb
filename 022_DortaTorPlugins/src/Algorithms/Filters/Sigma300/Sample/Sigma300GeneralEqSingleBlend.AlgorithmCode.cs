/*
 * Builds the generated code text for one filter instance as an ordered list of lines, each taken
 * from EncryptedStrings.Get by number and often formatted with Uid, a pin alias, a coefficient
 * name or a repetition index. It first declares one pin per entry of _pinDefinitions and sorts
 * them into input and output alias lists. It then emits per-input coefficient declarations, blocks
 * of per-repetition lines split by index parity, and per-channel groups that wire inputs,
 * coefficients and outputs two or three at a time. RepCount and the number of target pins decide
 * which lines appear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Produces the code for this instance from Uid, _pinDefinitions and RepCount alone, so two
        /// calls with unchanged state give the same text; the order in which lines are added is the
        /// order they appear in the result.
        /// </summary>
        private string GenerateAlgorithmCode()
        {
            // Collects every emitted line in order; nothing is removed or reordered later, so
            // moving an Add call moves that line in the output.
            ArrayList output = new ArrayList();

            // The first line carries Uid directly after a fixed prefix, with no separator.
            output.Add($"{EncryptedStrings.Get(408620)}{Uid}");

            // Create input and output pins
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();


            // Pins are visited in _pinDefinitions order, so inputs[k] and outputs[k] keep the
            // relative order of target and non-target pins; the later pairing by index depends on
            // that order.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The alias is Uid and the pin name joined with no separator, so pins with
                    // equal names in one instance produce equal aliases.
                    string pinAlias = Uid + _pinDefinitions[i].Name;
                    inputs.Add(pinAlias);
                    output.Add($"{EncryptedStrings.Get(62590)}{pinAlias}{EncryptedStrings.Get(28056)}");
                }
                else
                {
                    // Same declaration text as the input branch; only the list the alias goes into
                    // differs.
                    string pinAlias = Uid + _pinDefinitions[i].Name;
                    outputs.Add(pinAlias);
                    output.Add($"{EncryptedStrings.Get(62590)}{pinAlias}{EncryptedStrings.Get(28056)}");
                }
            }

            // {0}_ is a placeholder for the correct uid that is assigned by the PAL. 
            output.Add(String.Format(EncryptedStrings.Get(22276), Uid));

            // Add Filter

            var filterCoefficients = new List<string>();

            // One coefficient name per input pin, formatted with its index, so
            // filterCoefficients[k] belongs to inputs[k]; even and odd indices get different
            // leading lines.
            for (int i = 0; i < inputs.Count; ++i)
            {
                string filterCoeff = String.Format(EncryptedStrings.Get(677792), i);
                filterCoefficients.Add(filterCoeff);
                if (i % 2 == 0)
                {
                    output.Add(EncryptedStrings.Get(553698));
                    // The size argument grows with RepCount: for RepCount 3 it is 2 + 2 * 3 = 8.
                    output.Add(String.Format(EncryptedStrings.Get(396258), filterCoeff, 2 + 2 * RepCount));
                    output.Add(String.Format(EncryptedStrings.Get(677812), i));
                }
                else
                {
                    output.Add(EncryptedStrings.Get(677856));
                    output.Add(String.Format(EncryptedStrings.Get(396258), filterCoeff, 2 + 2 * RepCount));
                    output.Add(String.Format(EncryptedStrings.Get(677812), i));
                }
            }

            output.Add(EncryptedStrings.Get(455508));

            // Only even repetition indices go in this block; for RepCount 5 that is 0, 2 and 4,
            // each adding five lines formatted with its index.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    output.Add(String.Format(EncryptedStrings.Get(731080), i));
                    output.Add(String.Format(EncryptedStrings.Get(731134), i));
                    output.Add(String.Format(EncryptedStrings.Get(731188), i));
                    output.Add(String.Format(EncryptedStrings.Get(731242), i));
                    output.Add(String.Format(EncryptedStrings.Get(731296), i));
                }
            }

            output.Add(EncryptedStrings.Get(2478));

            // With RepCount 1 there is no odd index, so this block is left out entirely rather
            // than emitted empty; the later odd-index blocks are emitted even when empty.
            if (RepCount > 1)
            {
                output.Add(EncryptedStrings.Get(505194));

                // Odd indices only; for RepCount 5 that is 1 and 3.
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        output.Add(String.Format(EncryptedStrings.Get(731080), i));
                        output.Add(String.Format(EncryptedStrings.Get(731134), i));
                        output.Add(String.Format(EncryptedStrings.Get(731188), i));
                        output.Add(String.Format(EncryptedStrings.Get(731242), i));
                        output.Add(String.Format(EncryptedStrings.Get(731296), i));

                    }

                }

                output.Add(EncryptedStrings.Get(2478));
            }


            output.Add(EncryptedStrings.Get(505194));

            // Same even/odd split as above, using a second set of five format lines; the opener
            // order here is 505194 for even and 455508 for odd, the reverse of the first pair.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    output.Add(String.Format(EncryptedStrings.Get(730810), i));
                    output.Add(String.Format(EncryptedStrings.Get(730864), i));
                    output.Add(String.Format(EncryptedStrings.Get(730918), i));
                    output.Add(String.Format(EncryptedStrings.Get(730972), i));
                    output.Add(String.Format(EncryptedStrings.Get(731026), i));
                }

            }
            output.Add(EncryptedStrings.Get(2478));

            output.Add(EncryptedStrings.Get(455508));

            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    output.Add(String.Format(EncryptedStrings.Get(730810), i));
                    output.Add(String.Format(EncryptedStrings.Get(730864), i));
                    output.Add(String.Format(EncryptedStrings.Get(730918), i));
                    output.Add(String.Format(EncryptedStrings.Get(730972), i));
                    output.Add(String.Format(EncryptedStrings.Get(731026), i));

                }

            }
            output.Add(EncryptedStrings.Get(2478));


            output.Add(EncryptedStrings.Get(455508));

            // These formats receive i + 1, so the numbering is 1-based: for RepCount 3 the even
            // block holds 1 and 3 and the odd block holds 2.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    output.Add(String.Format(EncryptedStrings.Get(605706), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605734), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605762), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605790), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605818), i + 1));

                }

            }

            output.Add(EncryptedStrings.Get(2478));

            output.Add(EncryptedStrings.Get(505194));

            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    output.Add(String.Format(EncryptedStrings.Get(605706), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605734), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605762), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605790), i + 1));

                    output.Add(String.Format(EncryptedStrings.Get(605818), i + 1));

                }

            }

            output.Add(EncryptedStrings.Get(2478));



            output.Add(EncryptedStrings.Get(455508));



            // speaker 1 repetition

            for (int i = 0; i < RepCount; i += 1)
            {
                output.Add(String.Format(EncryptedStrings.Get(731350), i));
                break;
            }

            output.Add(EncryptedStrings.Get(2478));

            output.Add(EncryptedStrings.Get(505194));

            // speaker 2 repetition

            for (int i = 0; i < RepCount; i += 1)
            {
                output.Add(String.Format(EncryptedStrings.Get(731408), i));
                break;
            }
            output.Add(EncryptedStrings.Get(2478));

            output.Add(EncryptedStrings.Get(455508));

            // Speaker 3 repetition
            for (int i = 0; i < RepCount; i += 1)
            {
                output.Add(String.Format(EncryptedStrings.Get(731452), i));
                break;
            }

            output.Add(EncryptedStrings.Get(2478));


            // A fixed run of lines that does not depend on RepCount, the pins or Uid.
            output.Add(EncryptedStrings.Get(731504));


            output.Add(EncryptedStrings.Get(731584));



            output.Add(EncryptedStrings.Get(731656));


            output.Add(EncryptedStrings.Get(731740));


            output.Add(EncryptedStrings.Get(731808));


            output.Add(EncryptedStrings.Get(731888));


            output.Add(EncryptedStrings.Get(731910));


            output.Add(EncryptedStrings.Get(731932));


            output.Add(EncryptedStrings.Get(731954));

            output.Add(EncryptedStrings.Get(732098));

            output.Add(EncryptedStrings.Get(735402));

            output.Add(EncryptedStrings.Get(735540));

            output.Add(EncryptedStrings.Get(746866));

            output.Add(EncryptedStrings.Get(676338));

            output.Add(EncryptedStrings.Get(746728));

            output.Add(EncryptedStrings.Get(732262));

            output.Add(EncryptedStrings.Get(750496));

            long splitRepCountMid;
            long splitRepCountOther;

            // RepCount is split into two counts that sum to RepCount, with the extra one going to
            // the Mid count: 4 gives 2 and 2, 5 gives 3 and 2. RepCount / 2 is integer division,
            // truncating toward zero.
            if (RepCount % 2 == 0)
            {
                // round down (floor)
                splitRepCountMid = RepCount / 2;
                splitRepCountOther = RepCount / 2;
            }
            else
            {
                // last selection passband Mid
                splitRepCountMid = RepCount / 2 + 1;
                // round down (floor)
                splitRepCountOther = RepCount / 2;

            }

            output.Add(EncryptedStrings.Get(448688));

            output.Add(EncryptedStrings.Get(749566));
            // The Mid count fills the first of two parallel sections, which otherwise differ only
            // in their fixed lines.
            output.Add(String.Format(EncryptedStrings.Get(510504), splitRepCountMid));

            output.Add(EncryptedStrings.Get(735824));

            output.Add(EncryptedStrings.Get(735932));

            output.Add(EncryptedStrings.Get(736066));

            output.Add(EncryptedStrings.Get(732712));

            output.Add(EncryptedStrings.Get(732782));

            output.Add(EncryptedStrings.Get(732852));

            output.Add(EncryptedStrings.Get(732932));

            output.Add(EncryptedStrings.Get(733012));

            output.Add(EncryptedStrings.Get(6186));

            output.Add(EncryptedStrings.Get(677934));


            output.Add(EncryptedStrings.Get(448688));


            output.Add(EncryptedStrings.Get(749646));
            // The second section uses the other count, so for odd RepCount it is one less than the
            // first.
            output.Add(String.Format(EncryptedStrings.Get(510504), splitRepCountOther));

            output.Add(EncryptedStrings.Get(749726));

            output.Add(EncryptedStrings.Get(749834));

            output.Add(EncryptedStrings.Get(749970));

            output.Add(EncryptedStrings.Get(732712));

            output.Add(EncryptedStrings.Get(732782));

            output.Add(EncryptedStrings.Get(748036));

            output.Add(EncryptedStrings.Get(748116));

            output.Add(EncryptedStrings.Get(748196));

            output.Add(EncryptedStrings.Get(6186));

            output.Add(EncryptedStrings.Get(677990));


            // Formatted with RepCount / 2 truncated, so RepCount 5 gives 2, the same as
            // splitRepCountOther.
            output.Add(String.Format(EncryptedStrings.Get(403348), RepCount / 2));

            bool lastSelectionSpeaker3Mid = false;
            // Inputs are handled in pairs; with an odd count the last three form one triple group.
            // For 5 inputs iteratorEnd becomes 2, the loop handles 0 and 1, and the triple handles
            // 2, 3 and 4. For 3 inputs the loop is skipped and the triple covers all three.
            int iteratorEnd = inputs.Count;
            // if number of channels is odd
            if (iteratorEnd % 2 != 0)
            {
                // set the end point
                iteratorEnd -= 3;
                lastSelectionSpeaker3Mid = true;
            }


            // outputs is indexed with the same i and i + 1 as inputs, so there must be at least as
            // many non-target pins as target pins, or the list indexer throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < iteratorEnd; i += 2)
            {
                output.Add(EncryptedStrings.Get(677934));
                // if speaker->repeats != 1
                if (RepCount > 1)
                {
                    // The opening line of the group depends only on whether RepCount exceeds 1;
                    // RepCount 0 or 1 takes the else branch.
                    output.Add(EncryptedStrings.Get(677990));
                }
                // else speaker->repeats == 1
                else
                {
                    output.Add(EncryptedStrings.Get(679820));

                }
                // Each pair uses the coefficient names created for its own two inputs, so the
                // indices here must match those used in the declaration loop.
                output.Add($"{EncryptedStrings.Get(674160)}{filterCoefficients[i]}{EncryptedStrings.Get(28056)}");
                output.Add($"{EncryptedStrings.Get(677888)}{filterCoefficients[i + 1]}{EncryptedStrings.Get(28056)}");
                output.Add($"{EncryptedStrings.Get(679862)}{inputs[i]}{EncryptedStrings.Get(310214)}");

                // RepCount parity picks both the middle line and the suffixes of the two output
                // lines; the even case pairs with the suffixes also used in the even triple case.
                if (RepCount % 2 == 0)
                {
                    output.Add(EncryptedStrings.Get(679894));

                    output.Add($"{EncryptedStrings.Get(679976)}{inputs[i + 1]}{EncryptedStrings.Get(310214)}");
                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[i]}{EncryptedStrings.Get(64102)}");
                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[i + 1]}{EncryptedStrings.Get(489032)}");

                }
                else
                {
                    // Odd RepCount uses a different middle line and different output suffixes, but
                    // the same input line for i + 1 as the even branch.
                    output.Add(EncryptedStrings.Get(680030));

                    output.Add($"{EncryptedStrings.Get(679976)}{inputs[i + 1]}{EncryptedStrings.Get(310214)}");

                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[i]}{EncryptedStrings.Get(486142)}");

                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[i + 1]}{EncryptedStrings.Get(488374)}");

                }
            }

            // if number of channels is odd
            if (lastSelectionSpeaker3Mid)
            {
                // The triple group repeats the pair layout with a third coefficient, input and
                // output at iteratorEnd + 2, each with its own prefix or suffix.
                output.Add(EncryptedStrings.Get(677934));
                // if speaker->repeats != 1
                if (RepCount > 1)
                {
                    output.Add(EncryptedStrings.Get(677990));

                }
                // else speaker->repeats == 1
                else
                {
                    output.Add(EncryptedStrings.Get(679820));

                }
                output.Add($"{EncryptedStrings.Get(674160)}{filterCoefficients[iteratorEnd]}{EncryptedStrings.Get(28056)}");
                output.Add($"{EncryptedStrings.Get(677888)}{filterCoefficients[iteratorEnd + 1]}{EncryptedStrings.Get(28056)}");
                output.Add($"{EncryptedStrings.Get(680110)}{filterCoefficients[iteratorEnd + 2]}{EncryptedStrings.Get(28056)}");
                output.Add($"{EncryptedStrings.Get(679862)}{inputs[iteratorEnd]}{EncryptedStrings.Get(310214)}");

                // Here the input line for the second channel comes before the middle line, the
                // opposite order from the pair loop, where the middle line comes first.
                if (RepCount % 2 == 0)
                {
                    output.Add($"{EncryptedStrings.Get(679976)}{inputs[iteratorEnd + 1]}{EncryptedStrings.Get(310214)}");
                    output.Add(EncryptedStrings.Get(680156));

                    output.Add($"{EncryptedStrings.Get(680242)}{inputs[iteratorEnd + 2]}{EncryptedStrings.Get(310214)}");
                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd]}{EncryptedStrings.Get(64102)}");
                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd + 1]}{EncryptedStrings.Get(489032)}");
                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd + 2]}{EncryptedStrings.Get(494404)}");

                }
                else
                {
                    output.Add($"{EncryptedStrings.Get(679976)}{inputs[iteratorEnd + 1]}{EncryptedStrings.Get(310214)}");
                    output.Add(EncryptedStrings.Get(680274));

                    output.Add($"{EncryptedStrings.Get(680242)}{inputs[iteratorEnd + 2]}{EncryptedStrings.Get(310214)}");

                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd]}{EncryptedStrings.Get(486142)}");

                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd + 1]}{EncryptedStrings.Get(488374)}");

                    output.Add($"{EncryptedStrings.Get(680008)}{outputs[iteratorEnd + 2]}{EncryptedStrings.Get(494824)}");

                }
            }


            // Closes the block that was opened just before the per-channel groups.
            output.Add(EncryptedStrings.Get(2478));

            // The base-class helper turns the accumulated lines into the single returned string.
            return TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(output);


        }
    }
}
