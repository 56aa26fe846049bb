/*
 * Builds two line-based text scripts for one algorithm instance and returns each as a single
 * string via BaseAlgorithm.ArrayListToString. Both methods walk _pinDefinitions the same way. The
 * first RepCount entries become "source" lines, and the remaining entries become padded "target"
 * blocks that are numbered separately for IsTarget true and false. Fixed iwritef/dwritef blocks
 * follow, with one group of value lines per rep. They differ only in their tails, and neither
 * method writes to any field, so they can be called in any order.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;

    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Private Methods
        /// <summary>
        /// Produces the safeload script. The first loop indexes _pinDefinitions from 0 to RepCount
        /// - 1, so the list must hold at least RepCount entries. The second loop reads from
        /// RepCount up to Count, so it emits nothing when no pins follow the sources.
        /// </summary>
        private string GetSafeloadContent()
        {
            ArrayList script = new ArrayList();
            script.Add($"# Auto-generated Safeload file for {Uid}");
            // positiveTargets and negativeTargets are read only through Count, as running counters
            // for the pad2 suffixes. repAddrs keeps the source names so that the dac_reg block
            // further down can reuse them.
            List<string> positiveTargets = new List<string>();
            List<string> negativeTargets = new List<string>();
            List<string> repAddrs = new List<string>();

            // Source names are Uid and the pin name joined with no separator. For example, Uid
            // "EQ1" and pin "In0" give "EQ1In0", which becomes the line "source EQ1In0".
            for (int originalPinIndex = 0; originalPinIndex < RepCount; originalPinIndex++)
            {
                string sourceName = Uid + _pinDefinitions[originalPinIndex].Name;
                script.Add($"source {sourceName}");
                repAddrs.Add(sourceName);
            }

            // Each non-source pin goes to one of the two branches by IsTarget. Both branches emit
            // the same four-line shape, and only the counter that supplies the index differs, so
            // each kind numbers from 0 on its own. For example, flags true, false, true yield
            // repCount0, repCount0, repCount1.
            for (int i = RepCount; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string target = Uid + _pinDefinitions[i].Name;
                    script.Add("pad");
                    // Count is read before the Add below, so the first target of each kind gets
                    // suffix 0 and the counters stay in step with the lines already written.
                    script.Add(string.Format("pad2 {0}_repCount{1}", Uid, positiveTargets.Count));
                    script.Add(string.Format("pad2 {0}_repAddr{1}", Uid, positiveTargets.Count));
                    script.Add($"target {target} -");
                    positiveTargets.Add(target);
                }
                else
                {
                    string target = Uid + _pinDefinitions[i].Name;
                    script.Add("pad");
                    script.Add(string.Format("pad2 {0}_repCount{1}", Uid, negativeTargets.Count));
                    script.Add(string.Format("pad2 {0}_repAddr{1}", Uid, negativeTargets.Count));
                    script.Add($"target {target} -");
                    negativeTargets.Add(target);
                }
            }

            // Uid is substituted twice here, for the {0}_SIZEOR slot and for the slot one past it.
            script.Add(string.Format("memcpy_dr [targetDecimator_safeguardCounter_1:targetDecimator_safeguardCounter_2] [{0}_SIZEOR:{0}_SIZEOR+1]", Uid));
            script.Add("iwritef [numRepsArray]");

            // Each iwritef header is followed by RepCount groups of value lines. With RepCount =
            // 2, this block holds ten lines, five per rep, and the comment suffix of each line
            // carries the rep index.
            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("5 # repCount{0}", i));
                script.Add(string.Format("1 # reset_flag{0}", i));
                script.Add(string.Format("0 # sendLiveSamples{0}", i));
                script.Add(string.Format("1 # allowDegenerate{0}", i));
                script.Add(string.Format("0x001000 # safeguardCounter_1_{0}", i));
            }

            script.Add("#");
            script.Add("iwritef [numRealPositiveTargetsArray]");

            // The positive-side block also writes five value lines per rep, from repCount_Pos
            // through physicalPositivePinStatus.
            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("0 # repCount_Pos{0}", i));
                script.Add(string.Format("3 # repCount_Pos2_{0}", i));
                script.Add(string.Format("1 # allowDegenerate_Pos{0}", i));
                script.Add(string.Format("0x000080 # targetOperMode_Pos{0}", i));
                script.Add(string.Format("0x0 # physicalPositivePinStatus{0}", i));
            }

            script.Add("#");
            script.Add("iwritef [numRealPositiveTargetsArray]");

            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("0x000000 # scaleAdjust_Pos{0}", 1));
                script.Add(string.Format("0x000000 # satAlarmAggregate_Pos{0}", 1));
                script.Add(string.Format("1 # allowDegenerate_Neg{0}", 1));
                script.Add(string.Format("0x000080 # targetOperMode_Neg{0}", 1));
                script.Add(string.Format("0x0 # physicalNegativePinStatus{0}", 1));
            }

            script.Add("#");
            script.Add("iwritef [numRealPositiveTargetsArray]");

            // This block and the next two emit a single value line per rep under their header.
            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("0x000000 # scaleAdjust_Neg{0}", i));
            }

            script.Add("#");
            script.Add("iwritef [numRepsArray]");

            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("0x000000 # satAlarmAggregate_Neg{0}", i));
            }

            script.Add("#");
            script.Add("iwritef [numRealPositiveTargetsArray]");

            for (int i = 0; i < RepCount; i++)
            {
                script.Add(string.Format("targetDecimator_principleFunc_safeload_one # principleTargetPath{0}", i));
            }

            script.Add("#");
            script.Add("iwritef [numRealNegativeTargetsArray]");

            // repAddrs holds exactly RepCount names from the first loop, so repAddrs[i] stays in
            // range here. Each rep gets a dac_reg line under the $<hw_cfg.plugins> prefix,
            // followed by a reset value of 0.
            for (int i = 0; i < RepCount; i++)
            {
                script.Add("dac_reg $<hw_cfg.plugins>." + repAddrs[i] + " .=");
                script.Add("0 # Reset");
            }

            // In this scalar trailer, RepCount is the only computed value, written as repCountOR
            // here and again after the dwritef lines. Every other value is a constant.
            script.Add("iwritef 0 # oldRepCount");
            script.Add("iwritef [numRealNegativeTargetsArray]");
            script.Add("iwritef 0 # oldOldRepCount");
            script.Add(string.Format("iwritef {0} # repCountOR", RepCount));
            script.Add("iwritef 1 # randomRedundancyFlag");
            script.Add("iwritef 1 # enablePositiveTargets");
            script.Add("iwritef 0 # enableRandomNegativeTargets");
            script.Add("iwritef 0 # reset_flagOR");
            script.Add("iwritef 0 # sendLiveSamplesOR");
            script.Add("iwritef 1 # targetOperModeDelegator_all");
            script.Add("#");
            script.Add("dwritef 0x000000 # scaleAdjust_ORContext");
            script.Add("dwritef 0x0 # physicalPinStatus_ORContext");
            script.Add("dwritef 0x000000 # satAlarmAggregate_ORContext");
            script.Add("dwritef 0x00000000 # decimationCountAtFirstOverwrite");
            script.Add("dwritef 0x000000 # repCounterComparator");
            script.Add(string.Format("iwritef {0} # repCountOR", RepCount));
            script.Add("iwritef 2 # safeguardCounter_1");
            script.Add("iwritef 0 # safeguardCounter_2");
            script.Add("iwritef 0 # maxNumPositiveRepeats");
            script.Add("iwritef 0 # numPositiveTargets");
            script.Add("iwritef 0 # numNegativeTargets");
            script.Add("iwritef 0 # code_mode");
            // These expression lines are copied as written, with no Uid or index substituted.
            script.Add("^.NumTargets:&reg = ^.NumPositiveTargets[^.^.RepCountOR];");
            script.Add("^.^.^.AllowedNumNegativeTargets: $<hw_cfg.plugins>.MV_self_rupt_numGens;");
            script.Add("RepCount: $<hw_cfg.plugins>.RepCountOR");
            script.Add("#");
            script.Add("^.RepCountArray: ");

            // pairIndex is declared outside the loop because the closing group below uses its
            // final value. The loop steps by 2 while pairIndex < RepCount2 - 4. With RepCount2 = 8
            // it runs at 0 and 2 and exits at 4. With RepCount2 <= 4 it never runs, and pairIndex
            // stays 0.
            int pairIndex = 0;
            for (; pairIndex < RepCount2 - 4; pairIndex += 2)
            {
                // Each pair writes RepCount and SendLiveSamples at pairIndex and ResetFlag at
                // pairIndex + 1. It then adds a conditional block that sets RepeatBand.RepCount to
                // Const1 and links NUM_REPS_R at pairIndex + 1 when NumRepeatsArray[0] holds, and
                // uses Const5 otherwise.
                script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, pairIndex));
                script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_ResetFlag{1};", Uid, pairIndex + 1));
                script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_SendLiveSamples{1};", Uid, pairIndex));
                script.Add("if (TargetDecimator.NumRepeatsArray[0]) then");
                script.Add("{");
                script.Add("    TargetDecimator.RepeatBand.RepCount: ^.Const1;");
                script.Add(string.Format("    NUM_REPS_R{1}:&reg = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, pairIndex + 1));
                script.Add("}");
                script.Add("else");
                script.Add("    TargetDecimator.RepeatBand.RepCount: ^.Const5;");
            }

            // The closing group is emitted once, even when the loop did not run. It adds
            // AllowDegenerate at pairIndex + 2, so with RepCount2 = 8 it uses indices 4, 5 and 6.
            script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, pairIndex));
            script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_ResetFlag{1};", Uid, pairIndex + 1));
            script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_AllowDegenerate{1};", Uid, pairIndex + 2));
            script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_SendLiveSamples{1};", Uid, pairIndex));
            script.Add("if (TargetDecimator.NumRepeatsArray[0]) then");
            script.Add("{");
            script.Add("    TargetDecimator.RepeatBand.RepCount: ^.Const1;");
            script.Add(string.Format("    NUM_REPS_R{1}:&reg = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, pairIndex + 1));
            script.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_SendLiveSamples{1};", Uid, pairIndex + 2));
            script.Add("    TargetDecimator.RepeatBand.SafeguardCounter_2: ^.Const1;");
            script.Add("    TargetDecimator.RepeatBand.SafeguardCounter_1: ^.Const1;");
            script.Add("    NUM_REPS_R4:&reg = TargetDecimator.NumRepeatsArray[9];");
            script.Add("}");
            // This line closes the RepCountArray block opened by the "^.RepCountArray: " header.
            // The response script below ends with "#" instead.
            script.Add("};");
            script.Add("#");

            return BaseAlgorithm.ArrayListToString(script);
        }
        /// <summary>
        /// Produces the response initialization script. Up to the second repCountOR write, it emits
        /// the same lines as GetSafeloadContent apart from the header text. After that, it links
        /// four error-flag and counter names instead of writing counter values, and it sizes its
        /// final loop by positive targets rather than RepCount2.
        /// </summary>
        private string GetResponistContent()
        {
            ArrayList scril = new ArrayList();
            scril.Add($"# Response Initialization Contents for {Uid}");
            // Unlike in the safeload method, this list's Count bounds the final loop, so the
            // number of IsTarget pins sets how many RepCountArray groups are emitted.
            List<string> postiveTargets = new List<string>();
            List<string> negativeTargets = new List<string>();
            // scriptSources plays the same role as repAddrs: it keeps the RepCount source names
            // for the dac_reg block.
            List<string> scriptSources = new List<string>();
            for (int i = 0; i < RepCount; i++)
            {
                string s = Uid + _pinDefinitions[i].Name;
                scril.Add($"source {s}");
                scriptSources.Add(s);
            }
            for (int i = RepCount; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string t = Uid + _pinDefinitions[i].Name;
                    scril.Add("pad");
                    scril.Add(string.Format("pad2 {0}_repCount{1}", Uid, postiveTargets.Count));
                    scril.Add(string.Format("pad2 {0}_repAddr{1}", Uid, postiveTargets.Count));
                    scril.Add($"target {t} -");
                    postiveTargets.Add(t);
                }
                else
                {
                    string t = Uid + _pinDefinitions[i].Name;
                    scril.Add("pad");
                    scril.Add(string.Format("pad2 {0}_repCount{1}", Uid, negativeTargets.Count));
                    scril.Add(string.Format("pad2 {0}_repAddr{1}", Uid, negativeTargets.Count));
                    scril.Add($"target {t} -");
                    negativeTargets.Add(t);
                }
            }
            scril.Add(string.Format("memcpy_dr [targetDecimator_safeguardCounter_1:targetDecimator_safeguardCounter_2] [{0}_SIZEOR:{0}_SIZEOR+1]", Uid));
            scril.Add("iwritef [numRepsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("5 # repCount{0}", i));
                scril.Add(string.Format("1 # reset_flag{0}", i));
                scril.Add(string.Format("0 # sendLiveSamples{0}", i));
                scril.Add(string.Format("1 # allowDegenerate{0}", i));
                scril.Add(string.Format("0x001000 # safeguardCounter_1_{0}", i));
            }
            scril.Add("#");
            scril.Add("iwritef [numRealPositiveTargetsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("0 # repCount_Pos{0}", i));
                scril.Add(string.Format("3 # repCount_Pos2_{0}", i));
                scril.Add(string.Format("1 # allowDegenerate_Pos{0}", i));
                scril.Add(string.Format("0x000080 # targetOperMode_Pos{0}", i));
                scril.Add(string.Format("0x0 # physicalPositivePinStatus{0}", i));
            }
            scril.Add("#");
            scril.Add("iwritef [numRealPositiveTargetsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("0x000000 # scaleAdjust_Pos{0}", 1));
                scril.Add(string.Format("0x000000 # satAlarmAggregate_Pos{0}", 1));
                scril.Add(string.Format("1 # allowDegenerate_Neg{0}", 1));
                scril.Add(string.Format("0x000080 # targetOperMode_Neg{0}", 1));
                scril.Add(string.Format("0x0 # physicalNegativePinStatus{0}", 1));
            }
            scril.Add("#");
            scril.Add("iwritef [numRealPositiveTargetsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("0x000000 # scaleAdjust_Neg{0}", i));
            }
            scril.Add("#");
            scril.Add("iwritef [numRepsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("0x000000 # satAlarmAggregate_Neg{0}", i));
            }
            scril.Add("#");
            scril.Add("iwritef [numRealPositiveTargetsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                scril.Add(string.Format("targetDecimator_principleFunc_safeload_one # principleTargetPath{0}", i));
            }
            scril.Add("#");
            scril.Add("iwritef [numRealNegativeTargetsArray]");
            for (int i = 0; i < RepCount; i++)
            {
                // Indexing stays in range because scriptSources received exactly RepCount names in
                // the first loop.
                scril.Add("dac_reg $<hw_cfg.plugins>." + scriptSources[i] + " .=");
                scril.Add("0 # Reset");
            }
            scril.Add("iwritef 0 # oldRepCount");
            scril.Add("iwritef [numRealNegativeTargetsArray]");
            scril.Add("iwritef 0 # oldOldRepCount");
            scril.Add(string.Format("iwritef {0} # repCountOR", RepCount));
            scril.Add("iwritef 1 # randomRedundancyFlag");
            scril.Add("iwritef 1 # enablePositiveTargets");
            scril.Add("iwritef 0 # enableRandomNegativeTargets");
            scril.Add("iwritef 0 # reset_flagOR");
            scril.Add("iwritef 0 # sendLiveSamplesOR");
            scril.Add("iwritef 1 # targetOperModeDelegator_all");
            scril.Add("#");
            scril.Add("dwritef 0x000000 # scaleAdjust_ORContext");
            scril.Add("dwritef 0x0 # physicalPinStatus_ORContext");
            scril.Add("dwritef 0x000000 # satAlarmAggregate_ORContext");
            scril.Add("dwritef 0x00000000 # decimationCountAtFirstOverwrite");
            scril.Add("dwritef 0x000000 # repCounterComparator");
            scril.Add(string.Format("iwritef {0} # repCountOR", RepCount));
            // These four lines bind names under $<hw_cfg.plugins> in place of the
            // safeguardCounter, maxNumPositiveRepeats and numPositiveTargets writes found in the
            // safeload script.
            scril.Add("^.^.^.SOR_ErrorFlag:& = $<hw_cfg.plugins>.SOR_ErrorFlag;");
            scril.Add("^.^.^.MOR_ErrorFlag:& = $<hw_cfg.plugins>.MOR_ErrorFlag;");
            scril.Add("^.^.^.SafeguardCounter_1:& = $<hw_cfg.plugins>.SafeguardCounter1_OR;");
            scril.Add("^.^.^.SafeguardCounter_2:& = $<hw_cfg.plugins>.SafeguardCounter2_OR;");
            scril.Add("iwritef 0 # numNegativeTargets");
            scril.Add("iwritef 0 # code_mode");
            scril.Add("^.NumTargets:&reg = ^.NumPositiveTargets[^.^.RepCountOR];");
            scril.Add("^.^.^.AllowedNumNegativeTargets: $<hw_cfg.plugins>.MV_self_rupt_numGens;");
            scril.Add("RepCount: $<hw_cfg.plugins>.RepCountOR");
            scril.Add("#");
            scril.Add("^.RepCountArray: ");
            // The loop steps by 2 over the positive target count. Three positive targets give i =
            // 0 and 2, that is, two groups using indices 0/1 and 2/3. With no positive targets,
            // only "#" follows the RepCountArray header.
            for (int i = 0; i < postiveTargets.Count; i += 2)
            {
                // Each group has the same shape as a pair in the safeload loop: RepCount and
                // SendLiveSamples at i, ResetFlag at i + 1, and the Const1/Const5 conditional. No
                // closing group with AllowDegenerate follows.
                scril.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, i));
                scril.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_ResetFlag{1};", Uid, i + 1));
                scril.Add(string.Format("        [[{1}]]& = $<hw_cfg.plugins>.{0}_SendLiveSamples{1};", Uid, i));
                scril.Add("if (TargetDecimator.NumRepeatsArray[0]) then");
                scril.Add("{");
                scril.Add("    TargetDecimator.RepeatBand.RepCount: ^.Const1;");
                scril.Add(string.Format("    NUM_REPS_R{1}:&reg = $<hw_cfg.plugins>.{0}_RepCount{1};", Uid, i + 1));
                scril.Add("}");
                scril.Add("else");
                scril.Add("    TargetDecimator.RepeatBand.RepCount: ^.Const5;");
            }
            scril.Add("#");

            return BaseAlgorithm.ArrayListToString(scril);
        }
        #endregion
    }
}
