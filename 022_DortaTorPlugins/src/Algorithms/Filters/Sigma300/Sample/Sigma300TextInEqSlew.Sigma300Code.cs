/*
 * Generates the Sigma300 program text for this algorithm in two layouts by appending lines to an
 * ArrayList and turning the list into one string through BaseAlgorithm.ArrayListToString. Both
 * methods first walk _pinDefinitions in order. They split the pins into targets and registers and
 * emit declaration lines for each, then add a fixed setup block and one labelled block per target.
 * Sigma300Code then processes the targets two at a time, driven by RepCount2. Sigma300CodeBuckets
 * processes them four at a time, driven by the number of targets, with a tail for a remainder.
 * Every fixed piece of text comes from vBPaytykltxI7e2QgV.CrqjlSgfS7P, keyed by an integer.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Rq8aQTaDPyj55XI775;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds the two-at-a-time layout. It only reads _pinDefinitions, Uid, RepCount and
        /// RepCount2. The lists targetList, registerList and returnLabels are local and rebuilt on
        /// each call, so nothing carries over between calls.
        /// </summary>
        private string Sigma300Code()
        {
            // The first line is the string for key 62476 followed by base.Uid, passed through
            // string.Format with an empty argument array.
            var code = new ArrayList { string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + base.Uid, new object[0]) };
            List<string> targetList = new List<string>();
            List<string> registerList = new List<string>();
            // Local copy of RepCount, used for the 4 * repCount values in the per-target blocks.
            int repCount = RepCount;
            for (int index = 0; index < _pinDefinitions.Count; ++index)
            {
                // A target pin reads the running target count before targetList.Add, so both
                // formatted lines and the new targetList entry share one number. With pins A
                // (register), B (target) and C (target), B and C get 0 and 1, and A is the only
                // register.
                if (_pinDefinitions[index].IsTarget)
                {
                    string targetName = Uid + _pinDefinitions[index].Name;
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(675866), (object)Uid, (object)targetList.Count));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(675918), (object)Uid, (object)targetList.Count));
                    // The pin's own Uid-prefixed name appears only here; later code refers to the
                    // target by its numbered targetList entry.
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + targetName + vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616)));
                    targetList.Add(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735230), (object)Uid, (object)targetList.Count));
                }
                else
                {
                    // Non-target pins keep their Uid-prefixed name, so registerList follows pin
                    // order among non-targets. Later code indexes it with the same positions as
                    // targetList, which ties the n-th register to the n-th target.
                    string registerName = Uid + _pinDefinitions[index].Name;
                    registerList.Add(registerName);
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + registerName + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                }
            }
            // Fixed setup block: one line here takes Uid and one later line takes RepCount. The
            // rest are constant strings, emitted in the order written.
            code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), (object)Uid));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754556));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754590));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754624));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754658));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754692));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754726));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754760));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754794));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754828));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754862));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758176));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(751972));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758228));
            // RepCount is read directly here rather than through the local repCount.
            code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), (object)RepCount));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758302));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758388));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758456));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758536));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758618));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758682));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
            // One label per target, formatted from its index. The processing section below refers
            // to targets through these labels.
            List<string> returnLabels = new List<string>();
            for (int index = 0; index < targetList.Count; ++index)
            {
                string str = string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), (object)index);
                returnLabels.Add(str);
                // Even and odd targets differ only in the first line of their block. The second
                // line pairs the label with 4 * repCount (repCount 3 gives 12), and the third
                // carries the index.
                if (index % 2 == 0)
                {
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(730692));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), (object)str, (object)(4 * repCount)));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), (object)index));
                }
                else
                {
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(735324));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), (object)str, (object)(4 * repCount)));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), (object)index));
                }
            }
            // pairIndex is declared outside the loop because its final value selects the register
            // used in the closing block.
            int pairIndex = 0;
            // Target 0 and its label are emitted before the loop, since each iteration only emits
            // targets pairIndex + 1 and pairIndex + 2.
            code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + returnLabels[pairIndex] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
            code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(680110) + targetList[0] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(11810));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(737918));
            // Steps by two while pairIndex < RepCount2 - 1. With RepCount2 = 5 the loop runs at 0
            // and 2, touching labels and targets 1 to 4 and registers 0 to 3. It leaves pairIndex
            // at 4 for the closing register, so in that case each list needs five entries.
            for (; pairIndex < RepCount2 - 1; pairIndex += 2)
            {
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + returnLabels[pairIndex + 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(736876) + targetList[pairIndex + 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(738154));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(738390));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(738626));
                // Register pairIndex follows the block for target pairIndex + 1, and register
                // pairIndex + 1 follows the block for target pairIndex + 2, each with its own
                // suffix key.
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[pairIndex] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + returnLabels[pairIndex + 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(680110) + targetList[pairIndex + 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(738862));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(739098));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[pairIndex + 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032)));
            }
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(739334));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(407694));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(735194));
            // Closes with the register at the final pairIndex, using the same suffix as the first
            // register line inside the loop.
            code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[pairIndex] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102)));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            // BaseAlgorithm.ArrayListToString turns the collected lines into the returned program
            // text.
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the four-at-a-time layout. The pin scan, setup block and per-target label blocks
        /// match Sigma300Code except for a few constant keys in the setup block. The processing
        /// section here is driven by the number of targets, not by RepCount2.
        /// </summary>
        private string Sigma300CodeBuckets()
        {
            var code = new ArrayList { string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + base.Uid, new object[0]) };
            List<string> targetList = new List<string>();
            List<string> registerList = new List<string>();
            int repCount = RepCount;
            for (int index = 0; index < _pinDefinitions.Count; ++index)
            {
                if (_pinDefinitions[index].IsTarget)
                {
                    string targetName = Uid + _pinDefinitions[index].Name;
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(675866), (object)Uid, (object)targetList.Count));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(675918), (object)Uid, (object)targetList.Count));
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + targetName + vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616)));
                    targetList.Add(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735230), (object)Uid, (object)targetList.Count));
                }
                else
                {
                    string registerName = Uid + _pinDefinitions[index].Name;
                    registerList.Add(registerName);
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + registerName + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                }
            }
            code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), (object)Uid));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754556));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754590));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754624));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754658));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(754692));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            // These setup lines use keys different from those in Sigma300Code's setup; the lines
            // around them are the same.
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(756912));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(756946));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(756980));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(757014));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(757048));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758176));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(757142));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758228));
            code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), (object)RepCount));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758302));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758388));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758456));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758536));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758618));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(758682));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(753058));
            List<string> returnLabels = new List<string>();
            for (int index = 0; index < targetList.Count; ++index)
            {
                string str = string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), (object)index);
                returnLabels.Add(str);
                if (index % 2 == 0)
                {
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(730692));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), (object)str, (object)(4 * repCount)));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), (object)index));
                }
                else
                {
                    code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(735324));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), (object)str, (object)(4 * repCount)));
                    code.Add((object)string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), (object)index));
                }
            }
            // Targets 0 and 1 are loaded before the loop, so this layout indexes at least two
            // targets. Each group's first pair is emitted ahead of the group, either here or at
            // the end of the previous pass.
            code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739870) + targetList[0] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
            code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739916) + targetList[1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(739962));
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(740198));
            // Each pass handles labels and registers index to index + 3 while index < count - 2.
            // With six targets it runs once at 0, preloads targets 4 and 5, and leaves 4 and 5 to
            // the tail. With eight targets it runs at 0 and 4; since 8 is not below 8, it skips
            // both the preload and the tail.
            for (int index = 0; index < returnLabels.Count - 2; index += 4)
            {
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + returnLabels[index] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + returnLabels[index + 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(723338) + returnLabels[index + 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(740434) + returnLabels[index + 3] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                // Only targets index + 2 and index + 3 are emitted inside the group, after all
                // four labels, because the first two were loaded earlier.
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739870) + targetList[index + 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739916) + targetList[index + 3] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(740480));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(12518));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(740716));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(740952));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(741188));
                // Registers index and index + 1 close the first half of the group, with the same
                // two suffixes Sigma300Code uses for its pair.
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[index] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[index + 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032)));
                // Preloads the next group's first two targets only when more labels follow.
                if (index + 4 < returnLabels.Count)
                {
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739870) + targetList[index + 4] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                    code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(739916) + targetList[index + 5] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                }
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(741424));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(741660));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(741896));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(742132));
                // Registers index + 2 and index + 3 close the second half with two further suffix
                // keys.
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[index + 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[index + 3] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374)));
            }
            // For a count not divisible by four, the tail uses the last two labels and registers.
            // Their targets were preloaded by the last pass. With two targets the loop does not
            // run, and the tail relies on targets 0 and 1 emitted before it.
            if (returnLabels.Count % 4 != 0)
            {
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + returnLabels[returnLabels.Count - 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + returnLabels[returnLabels.Count - 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(740480));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(12518));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(742368));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(742604));
                code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(15350));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[returnLabels.Count - 2] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102)));
                code.Add((object)(vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + registerList[returnLabels.Count - 1] + vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032)));
            }
            // The closing line uses key 2478, the same key that ends Sigma300Code.
            code.Add((object)vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            return BaseAlgorithm.ArrayListToString(code);
        }
    }
}
