/*
 * Builds a block of generated program text for one instance of this partial class and returns it
 * as a single string made by ArrayListToString. Every fixed fragment comes from CrqjlSgfS7P by
 * number, and Uid, pin names, repetition indices or counts are spliced in by concatenation or
 * string.Format. Pins from _pinDefinitions are split into two name lists by IsTarget. RepCount
 * then picks one of two layouts: one for a single repetition, and one that splits repetitions by
 * even and odd index and emits one section per pair of target pins. The method reads RepCount, Uid
 * and _pinDefinitions, builds everything in locals and assigns no fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the generated text. Uid is prepended to each pin name and also appears in the
        /// header line and in several later lines, so it shapes most of the output.
        /// </summary>
        private string GenerateSlewCode()
        {
            // Only a RepCount of exactly 1 takes this branch, and the repetition loops in it then
            // run once with i = 0. Every other value, including zero or a negative count, goes to
            // the else branch.
            if (RepCount == 1)
            {
                // The header line is the fetched fragment with Uid appended, passed through
                // string.Format with no further arguments.
                var lines = new System.Collections.ArrayList
                {
                    string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + Uid)
                };
                // Target pins (IsTarget true) collect into x_Names and the rest into y_Names, each
                // in _pinDefinitions order.
                var x_Names = new List<string>();
                var y_Names = new List<string>();

                // Each pin adds four lines. The index written into the two formatted lines is the
                // list's Count read before the name is added, so the first target gets 0 and the
                // second 1, while non-target pins are counted separately from 0.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string name = Uid + _pinDefinitions[i].Name;
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675866), Uid, x_Names.Count));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675918), Uid, x_Names.Count));
                        // The fourth line places the full Uid-prefixed name between two fixed
                        // fragments.
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + name + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
                        x_Names.Add(name);
                    }
                    else
                    {
                        // This has the same four-line shape as the target branch but uses
                        // different format templates and counts by y_Names.
                        string name = Uid + _pinDefinitions[i].Name;
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675970), Uid, y_Names.Count));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676024), Uid, y_Names.Count));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + name + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
                        y_Names.Add(name);
                    }
                }

                // A single line formatted with Uid comes after all pin blocks.
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));

                // Two bracketed sections follow, each with its own opening fragment and closed by
                // fragment 2478. Each repetition index adds five formatted lines: templates
                // 751480–751632 in the first section and 751670–751822 in the second. With
                // RepCount = 1, each section holds five lines for index 0.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), i));
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
                for (int i = 0; i < RepCount; i++)
                {
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), i));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), i));
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

                // A run of fixed lines, two of which wrap Uid, is followed by a line that formats
                // RepCount (1 here) with template 510504.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758176));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676198) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676234));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676268) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676304));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(752652));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751972));

                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758228));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));

                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758302));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760014));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760082));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758536));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760162));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760226));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(752652));


                // The closing block embeds Uid twice among fixed lines and ends with fragment 2478
                // before the list is joined.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674262) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676394));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676428));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676678));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676928));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677178) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677228));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677262));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677512));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677762));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
                // The whole list goes to ArrayListToString, and its result becomes the method's
                // return value.
                return ArrayListToString(lines);
            }
            else
            {
                // This is the multi-repetition layout. Its header is built exactly as in the
                // single-repetition branch.
                var lines = new System.Collections.ArrayList
                {
                    string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + Uid)
                };
                var x_Names = new List<string>();
                var y_Names = new List<string>();

                // Here each pin contributes only one line: its Uid-prefixed name between fragments
                // 62590 and 28056. Pins are still sorted into x_Names and y_Names by IsTarget,
                // because the pair sections below read both lists by index.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string name = Uid + _pinDefinitions[i].Name;
                        x_Names.Add(name);
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + name + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    }
                    else
                    {
                        string name = Uid + _pinDefinitions[i].Name;
                        y_Names.Add(name);
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + name + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    }
                }

                // The same Uid-formatted line as in the other branch follows the pin lines.
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));

                // Each target pin gets one delay name, formatted from its index. Even and odd
                // indices get different leading lines, and both format the delay with length 2 + 2
                // * RepCount, so RepCount = 3 gives 8.
                var delays = new List<string>();
                for (int i = 0; i < x_Names.Count; i++)
                {
                    string delayName = string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), i);
                    delays.Add(delayName);
                    if (i % 2 == 0)
                    {
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), delayName, 2 + 2 * RepCount));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677812), i));
                    }
                    else
                    {
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677856));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), delayName, 2 + 2 * RepCount));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677812), i));
                    }
                }
                // Repetitions are split by parity. The first section holds the five-line blocks
                // for even indices and the second holds those for odd indices, both using the
                // 751480 template set. With RepCount = 3, indices 0 and 2 go in the first section
                // and 1 in the second.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), i));
                    }
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), i));
                    }
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

                // specialCase is true only when RepCount exceeds 2. In each pair section below it
                // adds one formatted line and one fixed line.
                bool specialCase = false;
                if (RepCount > 2)
                { specialCase = true; }

                // The second template set is split by parity in the same way, but the section
                // openers are swapped. Even indices go under fragment 505194 and odd ones under
                // 455508, the reverse of the first pair of sections.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), i));
                    }
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), i));
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), i));
                    }
                }
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

                // Each pass handles target pins as a pair, reading delays and x_Names at i and i +
                // 1, so four targets give two passes, with i = 0 and i = 2.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758176));
                for (int i = 0; i < delays.Count; i += 2)
                {
                    // The pair's two delay names open the section, each between a leading fragment
                    // and suffix 28056.
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + delays[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677888) + delays[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753124));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753190));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753256));

                    // The two offsets split RepCount into halves, and the first gets the extra one
                    // when RepCount is odd: 4 gives 2 and 2, 5 gives 3 and 2. They depend only on
                    // RepCount, so every pass computes the same values.
                    long y_1_offset, y_2_offset;
                    if (this.RepCount % 2 == 0)
                    {
                        y_1_offset = this.RepCount / 2;
                        y_2_offset = this.RepCount / 2;
                    }
                    else
                    {
                        y_1_offset = this.RepCount / 2 + 1;
                        y_2_offset = this.RepCount / 2;
                    }

                    // The first offset fills template 510504, the same template that the
                    // single-repetition branch fills with RepCount.
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758228));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), y_1_offset));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760302));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758388));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758456));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760388));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758618));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758682));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                    // The second half of the section repeats this pattern with y_2_offset and its
                    // own fixed fragments.
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
                    lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), y_2_offset));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760470));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759012));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759080));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(760556));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759242));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759306));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753124));

                    // Each of the pair's two target names sits between its own leading fragment
                    // and suffix 310214.
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486740) + x_Names[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(556036) + x_Names[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(3866));

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4122));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4378));
                    // For RepCount 5, this inserts a line formatted with 5 / 2 = 2, because
                    // integer division drops the remainder.
                    if (specialCase == true)
                    {
                        lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount / 2));
                    }

                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4650));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(4906));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5162));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5418));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5674));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(5930));
                    if (specialCase == true)
                    {
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                    }

                    // RepCount parity picks the tail of each pair section. An even count adds one
                    // fixed line, then the two non-target names with suffixes 64102 and 489032. An
                    // odd count adds four fixed lines, then the names with suffixes 486142 and
                    // 488374. Non-target names are read at the same i and i + 1 as the target
                    // pair.
                    if (this.RepCount % 2 == 0)
                    {
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6224));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + y_Names[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + y_Names[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                    }
                    else
                    {
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6586));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6830));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7086));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(7342));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + y_Names[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                        lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + y_Names[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                    }
                }
                // One closing fragment follows all pair sections, and then the list is joined and
                // returned as in the other branch.
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
                return ArrayListToString(lines);
            }
        }
    }
}
