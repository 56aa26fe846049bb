/*
 * Builds a block of generated program text line by line and returns it as one string, driven by
 * the pin definitions, Uid, Name and RepCount. Most lines come from CrqjlSgfS7P by numeric key,
 * with String.Format filling in Uid, indices or counts. The pin loop fills two parallel name
 * lists, gain names for target pins and filter names for the others, and a third list of per-gain
 * names follows. Later sections index these lists together by position. Per-cascade declarations
 * are written as even indices first, then odd ones. After that come fixed sequences sized by
 * halves of the cascade count, and last the per-gain update lines, taken in pairs plus one
 * trailing triple.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Output order is fixed. Declarations are emitted before the update lines that use them,
        /// so sections must not be reordered. Each call starts from fresh local lists, so repeated
        /// calls give the same text for the same pins and RepCount.
        /// </summary>
        private string GenerateSlewCode()
        {
            // The first entry is a header formatted with Name and Uid, so it always leads the
            // returned text.
            ArrayList code = new ArrayList
            {
                String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(63298), Name, Uid)
            };
            // Gain names are appended in pin order, so position n here matches position n in
            // arrHReg, built later.
            List<string> arrGainRegNames = new List<string>();
            // Filled only from non-target pins. The update loops read it at the same index as
            // arrGainRegNames, so it needs at least as many entries as there are gain names, or
            // indexing throws ArgumentOutOfRangeException.
            List<string> arrFilterRegNames = new List<string>();
            int i, j;
            // a and b receive the two halves of the cascade count further down and are formatted
            // into the two fixed sequences.
            long a, b;
            bool oddperiod;
            int evenloopcount;

            // Parameters section
            for (int index = 0; index < PinDefinitions.Count; index++)
            {
                // A target pin becomes a gain register with a current and a previous variable. Any
                // other pin is only declared by name and recorded as a filter register.
                if (_pinDefinitions[index].IsTarget)
                {
                    string strParamName = Uid + _pinDefinitions[index].Name;
                    code.Add("// Regiser for parameter   ");
                    // arrGainRegNames.Count is read before this pin's name is added, so it equals
                    // this gain's index. The first target pin gets suffix 0, the second suffix 1,
                    // and so on.
                    code.Add(String.Format("var {0}_gain_{1} = REG_GAIN1_{1};", Uid, arrGainRegNames.Count));
                    code.Add(String.Format("var {0}_gain_{1}_prev = REG_GAIN1_{1}_PREV;", Uid, arrGainRegNames.Count));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + strParamName + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));

                    // The stored name uses the same Uid and index as the var line above, so later
                    // references resolve to that declared variable.
                    arrGainRegNames.Add(String.Format("{0}_gain_{1}", Uid, arrGainRegNames.Count));
                }
                else
                {
                    string strParamName = Uid + _pinDefinitions[index].Name;
                    // Filter names keep the pin's order among non-target pins, which is the order
                    // the update loops pair them with gains.
                    arrFilterRegNames.Add(strParamName);
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + strParamName + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                }
            }

            // Each repetition counts as one cascade. Its parity decides how the declarations and
            // fixed sequences below are split.
            int cascadecount = RepCount;
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
            List<string> arrHReg = new List<string>();
            for (j = 0; j < arrGainRegNames.Count; j++)
            {
                // One name per gain, formatted from its index, so arrHReg[j] belongs with
                // arrGainRegNames[j].
                string sHName = String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), j);
                arrHReg.Add(sHName);

                // Even and odd gains get different leading text, but the next two lines use the
                // same keys. Only the first line differs between the two branches.
                if (j % 2 == 0)
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730692));
                    // The size written for each name scales with the cascade count. RepCount 3
                    // gives 12.
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), sHName, 4 * cascadecount));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), j));
                }
                else
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735324));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), sHName, 4 * cascadecount));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), j));
                }
            }

            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));

            // Only even cascade indices are written here. With 5 cascades that means 0, 2 and 4,
            // five lines each.
            for (int cascade = 0; cascade < cascadecount; cascade++)
            {
                if (cascade % 2 == 0)
                {
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), cascade));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), cascade));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), cascade));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), cascade));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), cascade));
                }
            }

            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

            // Odd indices go in their own group, emitted only when there is more than one cascade.
            // With a single cascade there is no odd index, so no empty group is produced.
            if (cascadecount > 1)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
                for (j = 0; j < cascadecount; j++)
                {
                    if (j % 2 != 0)
                    {
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), j));
                    }
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            }


            // Same even/odd split with a second set of five keys. The two leading keys swap roles:
            // 505194 now opens the even group and 455508 the odd one.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            for (j = 0; j < cascadecount; j++)
            {
                if (j % 2 == 0)
                {
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), j));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), j));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), j));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), j));
                    code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), j));
                }
            }

            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

            // Odd-index counterpart of the second group, again skipped with a single cascade.
            if (cascadecount > 1)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
                for (j = 0; j < cascadecount; j++)
                {
                    if (j % 2 != 0)
                    {
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), j));
                        code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), j));
                    }
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            }

            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            // One formatted line per repetition index, 0 to RepCount - 1, in a single group.
            for (int rep = 0; rep < RepCount; rep++)
            {
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(756048), rep));
            }

            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

            // a is the larger half when the count is odd. 4 cascades give a=2, b=2, and 5 give
            // a=3, b=2. A count of 1 gives a=1, b=0.
            if (cascadecount % 2 == 0)
            {
                a = (cascadecount / 2);
                b = (cascadecount / 2);
            }
            else
            {
                a = (cascadecount / 2) + 1;
                b = (cascadecount / 2);
            }

            code.Add("Value total_cycles = 7;");
            // The connect-cost value and its checkpoint appear only when more than one cascade
            // exists. The second fixed sequence below is emitted under the same condition.
            if (cascadecount > 1)
            {
                code.Add("Value total_connect_cost = 3;");
            }
            code.Add("calc before_delay_checkpoint = compilerCheckpoint();");
            if (cascadecount > 1)
            {
                code.Add("calc before_connect_checkpoint = compilerCheckpoint();");
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753322));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735704));
            // The first fixed sequence is sized by a, the larger half, and is emitted for any
            // cascade count.
            code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), a));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753396));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(757484));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(757568));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(757684));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745370));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745444));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753804));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753888));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(753972));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add("Value total_cycles = 7;");
            // The second sequence is sized by b. It is emitted only with more than one cascade,
            // where b is at least 1.
            if (cascadecount > 1)
            {
                code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), b));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(736216));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(757824));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(757912));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758032));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745370));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745444));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(754350));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(754434));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(754518));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                code.Add("Value total_connect_cost = 3;");
            }

            // Gain registers are handled two at a time. With an odd count the last three are taken
            // out of the paired loop and handled together in the block below: 5 gains give pairs
            // (0,1) and then a triple (2,3,4). A count of 1 forms no group.
            oddperiod = false;
            evenloopcount = arrGainRegNames.Count;
            // A single gain forms no pair and no triple, so nothing is written for it in the
            // update section. With 3 gains, evenloopcount drops to 0, the paired loop is skipped,
            // and only the triple (0, 1, 2) is emitted.
            if (evenloopcount == 1)
            {
                evenloopcount = 0;
            }
            else if (evenloopcount % 2 != 0)
            {
                evenloopcount -= 3;
                oddperiod = true;
            }
            // This number is one less than the cascade count rounded up to a whole half. 4
            // cascades give 1, and 5 give 2.
            if (cascadecount % 2 == 0)
            {
                code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(403348), ((cascadecount / 2) - 1)));
            }
            else
            {
                code.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(403348), (cascadecount / 2)));
            }

            // Each pass handles gains i and i+1 with their arrHReg and filter entries. With 4
            // gains, i runs 0 then 2.
            for (i = 0; i < evenloopcount; i += 2)
            {
                code.Add("Value total_cycles = 7;");
                if (cascadecount > 1)
                {
                    code.Add("Value total_connect_cost = 3;");
                }
                else
                {
                    // A single cascade has no connect-cost value, so different fetched text takes
                    // its place.
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + arrHReg[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + arrHReg[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744282) + arrGainRegNames[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                // Cascade parity only changes the fetched text around the second gain and the
                // suffixes on the two filter lines. The same indices are used in both branches.
                if (cascadecount % 2 == 0)
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744326));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + arrGainRegNames[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                }
                else 
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744452));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + arrGainRegNames[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[i + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                }
            }


            // The triple covers indices evenloopcount to evenloopcount+2, which are the last three
            // gains. For 5 gains that is 2, 3, 4.
            if (oddperiod)
            {
                code.Add("Value total_cycles = 7;");
                if (cascadecount > 1)
                {
                    code.Add("Value total_connect_cost = 3;");
                }
                else
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + arrHReg[evenloopcount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + arrHReg[evenloopcount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(723338) + arrHReg[evenloopcount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + arrGainRegNames[evenloopcount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744532) + arrGainRegNames[evenloopcount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));

                // As in the paired loop, cascade parity selects which suffix keys follow each of
                // the three filter names.
                if (cascadecount % 2 == 0)
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744576));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744662) + arrGainRegNames[evenloopcount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494404));
                }
                else 
                {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744706));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744662) + arrGainRegNames[evenloopcount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + arrFilterRegNames[evenloopcount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494824));
                }
            }
            // The same key closes this section as closed each earlier group.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            // The collected lines are turned into the single string returned by this method.
            return BaseAlgorithm.ArrayListToString(code);
        }
    }
}
