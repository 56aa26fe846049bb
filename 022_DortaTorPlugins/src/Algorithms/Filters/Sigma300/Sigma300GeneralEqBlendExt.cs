/*
 * Assembles one text block from ordered fragments for a node identified by Uid, and returns it as
 * a single string. GenerateBlendCode walks _pinDefinitions: the first RepCount pins become per-rep
 * entries, and the remaining pins are split by IsTarget into target and non-target name lists.
 * Fragment order depends on RepCount and on how many target pins there are. Every fragment comes
 * from CrqjlSgfS7P, so the order and count of the Add calls decide the output.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using static Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    namespace Sample
    {
        public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
        {
            #region Methods

            /// <summary>
            /// Builds the output by appending fragments to one list in strict order, then joining
            /// them with BaseAlgorithm.ArrayListToString. It reads Uid, RepCount and
            /// _pinDefinitions and changes no state. RepCount must not exceed
            /// _pinDefinitions.Count, because the first loop indexes every rep pin directly.
            /// </summary>
            string GenerateBlendCode()
            {
                // Fragment order here is the output order, so moving any Add call changes the
                // result.
                ArrayList often_query = new ArrayList();
                #region "Strings"
                often_query.Add(string.Format(CrqjlSgfS7P(62476) + this.Uid));
                List<string> result = new List<string>();
                List<string> num_students = new List<string>();
                List<string> late_ratio = new List<string>();
                // Declared outside the loop so that the next loop resumes at RepCount. Pins below
                // that index are reps, and pins from it onward are scanned for IsTarget.
                int index;
                for (index = 0; index < this.RepCount; index++)
                {
                    // Each rep's derived name is kept in late_ratio, in rep order, for reuse
                    // further down.
                    string changesDescriptions = this._pinDefinitions[index].Name + CrqjlSgfS7P(750328);
                    often_query.Add(CrqjlSgfS7P(682478) + changesDescriptions + CrqjlSgfS7P(443908));
                    late_ratio.Add(changesDescriptions);
                }
                // Fixed copy of RepCount used to compute a width further down. With RepCount 3,
                // the value passed at each target step is 12.
                int colors_c2 = this.RepCount;
                for (int cost_c1 = index; cost_c1 < _pinDefinitions.Count; cost_c1++)
                {
                    // Target pins add their index to result, and non-target pins add Uid plus
                    // their name to num_students. The later blocks pair these two lists by
                    // position.
                    if (this._pinDefinitions[cost_c1].IsTarget)
                    {
                        string getAssetChanges = this.Uid + this._pinDefinitions[cost_c1].Name;
                        often_query.Add(CrqjlSgfS7P(553698));
                        // result.Count is read before the Add below, so the first target pin is
                        // formatted with 0 and the second with 1.
                        often_query.Add(string.Format(CrqjlSgfS7P(675866), this.Uid, result.Count));
                        often_query.Add(string.Format(CrqjlSgfS7P(675918), this.Uid, result.Count));
                        often_query.Add(CrqjlSgfS7P(549668) + getAssetChanges + CrqjlSgfS7P(501616));
                        result.Add(string.Format(CrqjlSgfS7P(735230), this.Uid, result.Count));
                    }
                    else
                    {
                        string str = this.Uid + this._pinDefinitions[cost_c1].Name;
                        num_students.Add(str);
                        often_query.Add(CrqjlSgfS7P(62590) + str + CrqjlSgfS7P(28056));
                    }
                }
                // Closes the declaration section. The fixed fragments that follow do not depend on
                // the pins.
                often_query.Add(string.Format(CrqjlSgfS7P(22276), this.Uid));
                #endregion
                often_query.Add(CrqjlSgfS7P(455508));
                often_query.Add(CrqjlSgfS7P(737160));
                often_query.Add(CrqjlSgfS7P(737210));
                often_query.Add(CrqjlSgfS7P(737260));
                often_query.Add(CrqjlSgfS7P(737310));
                often_query.Add(CrqjlSgfS7P(737360));
                often_query.Add(CrqjlSgfS7P(2478));
                often_query.Add(CrqjlSgfS7P(505194));
                often_query.Add(CrqjlSgfS7P(737410));
                often_query.Add(CrqjlSgfS7P(737460));
                often_query.Add(CrqjlSgfS7P(737510));
                often_query.Add(CrqjlSgfS7P(737560));
                often_query.Add(CrqjlSgfS7P(737610));
                often_query.Add(CrqjlSgfS7P(2478));
                often_query.Add(CrqjlSgfS7P(455508));
                often_query.Add(CrqjlSgfS7P(676078));
                often_query.Add(CrqjlSgfS7P(676102));
                often_query.Add(CrqjlSgfS7P(676126));
                often_query.Add(CrqjlSgfS7P(676150));
                often_query.Add(CrqjlSgfS7P(676174));
                often_query.Add(CrqjlSgfS7P(2478));
                often_query.Add(CrqjlSgfS7P(737660));
                often_query.Add(CrqjlSgfS7P(505194));
                // Three passes over the reps each emit one fragment per rep. Two use the rep
                // index, and the third uses the names saved in late_ratio.
                for (int cost_c1 = 0; cost_c1 < this.RepCount; cost_c1++)
                {
                    often_query.Add(string.Format(CrqjlSgfS7P(731408), cost_c1));
                }
                often_query.Add(CrqjlSgfS7P(2478));
                often_query.Add(CrqjlSgfS7P(455508));
                for (int cost_c1 = 0; cost_c1 < this.RepCount; cost_c1++)
                {
                    often_query.Add(string.Format(CrqjlSgfS7P(731452), cost_c1));
                }
                often_query.Add(CrqjlSgfS7P(2478));
                often_query.Add(CrqjlSgfS7P(731584));
                for (int cost_c1 = 0; cost_c1 < this.RepCount; cost_c1++)
                {
                    often_query.Add(CrqjlSgfS7P(486740) + late_ratio[cost_c1] + CrqjlSgfS7P(310214));
                    often_query.Add(CrqjlSgfS7P(750274));
                }
                often_query.Add(CrqjlSgfS7P(731504));
                often_query.Add(CrqjlSgfS7P(731584));
                often_query.Add(CrqjlSgfS7P(731656));
                often_query.Add(CrqjlSgfS7P(676338));
                // The rep count is written into the output here and again further down.
                often_query.Add(string.Format(CrqjlSgfS7P(510504), this.RepCount));
                often_query.Add(CrqjlSgfS7P(731740));
                often_query.Add(CrqjlSgfS7P(731808));
                often_query.Add(CrqjlSgfS7P(731888));
                often_query.Add(CrqjlSgfS7P(731910));
                often_query.Add(CrqjlSgfS7P(731932));
                often_query.Add(CrqjlSgfS7P(731954));
                often_query.Add(CrqjlSgfS7P(6186));
                often_query.Add(CrqjlSgfS7P(732098));
                often_query.Add(CrqjlSgfS7P(732180));
                often_query.Add(CrqjlSgfS7P(739570));
                often_query.Add(CrqjlSgfS7P(448688));
                often_query.Add(string.Format(CrqjlSgfS7P(510504), this.RepCount));
                often_query.Add(CrqjlSgfS7P(739650));
                often_query.Add(CrqjlSgfS7P(732342));
                often_query.Add(CrqjlSgfS7P(739736));
                often_query.Add(CrqjlSgfS7P(732562));
                often_query.Add(CrqjlSgfS7P(732712));
                often_query.Add(CrqjlSgfS7P(732782));
                often_query.Add(CrqjlSgfS7P(732852));
                often_query.Add(CrqjlSgfS7P(732932));
                often_query.Add(CrqjlSgfS7P(733012));
                often_query.Add(CrqjlSgfS7P(6186));
                often_query.Add(CrqjlSgfS7P(677934));
                // Holds one formatted name per target pin, at the same index as result, so later
                // blocks can address both lists by the same position.
                List<string> time_estimates = new List<string>();
                for (int cost_c1 = 0; cost_c1 < result.Count; cost_c1++)
                {
                    string beginTime = string.Format(CrqjlSgfS7P(677792), cost_c1);
                    time_estimates.Add(beginTime);
                    // Even and odd target indices differ only in their opening fragment. The sized
                    // entry and the index entry after it are the same for both.
                    if (cost_c1 % 2 == 0)
                    {
                        often_query.Add(CrqjlSgfS7P(730692));
                        often_query.Add(string.Format(CrqjlSgfS7P(396258), beginTime, (4 * colors_c2)));
                        often_query.Add(string.Format(CrqjlSgfS7P(735270), cost_c1));
                    }
                    else
                    {
                        often_query.Add(CrqjlSgfS7P(735324));
                        often_query.Add(string.Format(CrqjlSgfS7P(396258), beginTime, (4 * colors_c2)));
                        often_query.Add(string.Format(CrqjlSgfS7P(735270), cost_c1));
                    }
                }
                // Emits the first two result entries before the grouped loop. At least two target
                // pins are needed, or result[1] is out of range.
                often_query.Add(CrqjlSgfS7P(739870) + result[0] + CrqjlSgfS7P(28056));
                often_query.Add(CrqjlSgfS7P(739916) + result[1] + CrqjlSgfS7P(28056));
                often_query.Add(CrqjlSgfS7P(739962));
                often_query.Add(CrqjlSgfS7P(740198));
                // Consumes time_estimates in groups of four while at least three entries remain
                // from cost_c1. With 8 targets it runs at 0 and 4. With 6 targets it runs only at
                // 0, and indices 4 and 5 go to the tail block.
                for (int cost_c1 = 0; cost_c1 < time_estimates.Count - 2; cost_c1 += 4)
                {
                    often_query.Add(CrqjlSgfS7P(720838) + time_estimates[cost_c1] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(735356) + time_estimates[(cost_c1 + 1)] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(723338) + time_estimates[(cost_c1 + 2)] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(740434) + time_estimates[(cost_c1 + 3)] + CrqjlSgfS7P(28056));
                    // Inside each group, result entries cost_c1+2 and +3 are emitted, and +4 and
                    // +5 only when another group or the tail follows. With 6 targets, cost_c1 0
                    // emits result 2 through 5, so every result entry appears exactly once.
                    often_query.Add(CrqjlSgfS7P(739870) + result[cost_c1 + 2] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(739916) + result[cost_c1 + 3] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(740480));
                    often_query.Add(CrqjlSgfS7P(12518));
                    often_query.Add(CrqjlSgfS7P(740716));
                    often_query.Add(CrqjlSgfS7P(740952));
                    often_query.Add(CrqjlSgfS7P(741188));
                    // num_students is indexed with the same positions as time_estimates, so there
                    // must be at least as many non-target pins as target pins.
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[cost_c1] + CrqjlSgfS7P(64102));
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[(cost_c1 + 1)] + CrqjlSgfS7P(489032));
                    // Skips looking ahead on the last full group. With 4 targets, cost_c1 0 gives
                    // 4, which is not below 4, so result[4] and result[5] are never read.
                    if (cost_c1 + 4 < time_estimates.Count)
                    {
                        often_query.Add(CrqjlSgfS7P(739870) + result[cost_c1 + 4] + CrqjlSgfS7P(28056));
                        often_query.Add(CrqjlSgfS7P(739916) + result[cost_c1 + 5] + CrqjlSgfS7P(28056));
                    }
                    often_query.Add(CrqjlSgfS7P(741424));
                    often_query.Add(CrqjlSgfS7P(741660));
                    often_query.Add(CrqjlSgfS7P(741896));
                    often_query.Add(CrqjlSgfS7P(742132));
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[cost_c1 + 2] + CrqjlSgfS7P(486142));
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[cost_c1 + 3] + CrqjlSgfS7P(488374));
                }
                // Handles the final pair left over when the target count is not a multiple of
                // four. With 6 targets it uses indices 4 and 5 of time_estimates and num_students.
                if (time_estimates.Count % 4 != 0)
                {
                    often_query.Add(CrqjlSgfS7P(720838) + time_estimates[time_estimates.Count - 2] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(735356) + time_estimates[time_estimates.Count - 1] + CrqjlSgfS7P(28056));
                    often_query.Add(CrqjlSgfS7P(740480));
                    often_query.Add(CrqjlSgfS7P(12518));
                    often_query.Add(CrqjlSgfS7P(742368));
                    often_query.Add(CrqjlSgfS7P(742604));
                    often_query.Add(CrqjlSgfS7P(15350));
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[time_estimates.Count - 2] + CrqjlSgfS7P(64102));
                    often_query.Add(CrqjlSgfS7P(454994) + num_students[time_estimates.Count - 1] + CrqjlSgfS7P(489032));
                }
                // Closing fragment, appended after all target-dependent blocks.
                often_query.Add(CrqjlSgfS7P(2478));
                // The joined string is the method's whole result, and the fragment list is not
                // kept.
                return BaseAlgorithm.ArrayListToString(often_query);
            }
            #endregion
        }
    }
}
