/*
 * Builds the text of the REP section for this algorithm instance as an ordered list of lines, then
 * joins them with BaseAlgorithm.ArrayListToString. The pin definitions drive it: the first
 * RepCount pins become repeated targets, and each later pin becomes either a counted control (when
 * IsTarget) or an input set to 0.0. The first pass fills name lists. A final loop reads those
 * lists by matching index, so their lengths must line up. RepCount, held in j, sets the #REP
 * counts and chooses which optional lines and nested conditional branches are written.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// A sample code for making almost all code manual.
    /// </summary>
    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Generate complete code for REP section.
        /// </summary>
        /// <returns>REP code.</returns>
        private string GenerateRep()
        {
            // Lines are added in output order. Each Add is one line of the result, and nothing is
            // reordered later.
            ArrayList code = new ArrayList();

            // The first line names the module by Uid. Later lines are indented by four or eight
            // spaces, except the #REP and #ENDREP directives, which start at column zero.
            code.Add(string.Format("        MOD_" + Uid));

            List<string> newControls = new List<string>();
            List<string> newInputs = new List<string>();
            List<string> targets = new List<string>();

            // The counter is declared outside the loop so its final value, RepCount when that is
            // not negative, is where the second loop starts. A RepCount larger than
            // _pinDefinitions.Count makes the indexer throw.
            int i2cInputPinCount = 0;
            for (i2cInputPinCount = 0; i2cInputPinCount < RepCount; ++i2cInputPinCount)
            {
                // A target name is Uid joined directly to the pin Name, with no separator. It is
                // kept in targets for the per-target lines written near the end.
                string name = Uid + _pinDefinitions[i2cInputPinCount].Name;
                code.Add("        MOD_" + name + "_DEF ;");
                targets.Add(name);
            }
            for (int i = i2cInputPinCount; i < _pinDefinitions.Count; ++i)
            {
                // Only pins after the first RepCount reach this test. IsTarget decides whether a
                // pin becomes a counted control or a zeroed input.
                if (_pinDefinitions[i].IsTarget)
                {
                    string s = Uid + _pinDefinitions[i].Name;
                    code.Add("        IF NOT EXISTS ");
                    // The suffix is newControls.Count read before the Add below, so successive
                    // target pins get 0, 1, 2 and so on. For Uid "X", the second such pin produces
                    // MOD_X_COUNT_1, and that exact string is stored for later lookup by index.
                    code.Add(string.Format("        MOD_{0}_COUNT_{1} = MOD_{0}_COUNT_{1} + 1 ;", Uid, newControls.Count));
                    code.Add(string.Format("        MOD_{0}_COUNT_{1}_DEF ;", Uid, newControls.Count));
                    code.Add("        " + s + " = MOD_COUNT ,");
                    newControls.Add(string.Format("MOD_{0}_COUNT_{1}", Uid, newControls.Count));
                }
                else
                {
                    // Non-target pins are collected in pin order. The final loop assigns them in
                    // pairs by the same index it uses for controls.
                    string s = Uid + _pinDefinitions[i].Name;
                    newInputs.Add(s);
                    code.Add("        " + s + " = 0.0 ;");
                }
            }
            // The core definition comes after every per-pin line and before the option blocks.
            code.Add(string.Format("        MOD_{0}_CORE_DEF ;", Uid));
            List<string> oldInputs = new List<string>();
            // j is RepCount. It sizes the option loops below and decides which branches and #REP
            // counts are emitted.
            int j = RepCount;
            for (int i = 0; i < newControls.Count; ++i)
            {
                // There is one placeholder name per control, stored in oldInputs at the same index
                // as its control so the final loop can pair them.
                string s = string.Format("MOD_alg5_value_{0}", i);
                oldInputs.Add(s);
                if (i % 2 == 0)
                {
                    code.Add("        += ;");
                    // The hex address is 4 * j and is the same for every control. For example,
                    // RepCount 3 gives 0xC and RepCount 4 gives 0x10.
                    code.Add(string.Format("        {0} = 0x{1:X} ;", s, 4 * j));
                    code.Add(string.Format("        MOD_alg5_value_{0} = MOD_COUNT ;", i));
                }
                else
                {
                    code.Add("        += ;");
                    code.Add(string.Format("        {0} = 0x{1:X} ;", s, 4 * j));
                    code.Add(string.Format("        MOD_alg5_value_{0} = MOD_COUNT ;", i));
                }
            }
            // Each IF EXISTS group zeroes one set of option names for even indices below j, with
            // the odd indices in a nested group after ELSE. The odd group is written only when j >
            // 1, because j = 1 has no odd index. With j = 3, the outer group covers 0 and 2 and
            // the nested group covers 1.
            code.Add("        IF EXISTS ;");
            for (int i = 0; i < j; ++i)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("        MOD_alg5_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg6_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg9_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg10_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg13_option_{0} = 0x0 ;", i));
                }
            }
            code.Add("        ELSE ;");
            if (j > 1)
            {
                code.Add("        IF EXISTS ;");
                for (int i = 0; i < j; ++i)
                {
                    if (i % 2 == 1)
                    {
                        code.Add(string.Format("        MOD_alg5_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg6_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg9_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg10_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg13_option_{0} = 0x0 ;", i));
                    }
                }
                code.Add("        ELSE ;");
            }
            // The same even/odd split is repeated here for a second set of option names.
            code.Add("        IF EXISTS ;");
            for (int i = 0; i < j; ++i)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("        MOD_alg7_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg8_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg11_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg12_option_{0} = 0x0 ;", i));
                    code.Add(string.Format("        MOD_alg14_option_{0} = 0x0 ;", i));
                }
            }
            code.Add("        ELSE ;");
            if (j > 1)
            {
                code.Add("        IF EXISTS ;");
                for (int i = 0; i < j; ++i)
                {
                    if (i % 2 == 1)
                    {
                        code.Add(string.Format("        MOD_alg7_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg8_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg11_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg12_option_{0} = 0x0 ;", i));
                        code.Add(string.Format("        MOD_alg14_option_{0} = 0x0 ;", i));
                    }
                }
                code.Add("        ELSE ;");
            }
            // Indices here are shifted by one. With j = 3, the even group writes suffixes 1 and 3,
            // and the odd group writes 2.
            code.Add("        IF EXISTS ;");
            for (int i = 0; i < j; ++i)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("        MOD_alg5_option_{0} = 0x0 ;", i + 1));
                    code.Add(string.Format("        MOD_alg6_option_{0} = 0x0 ;", i + 1));
                    code.Add(string.Format("        MOD_alg9_option_{0} = 0x0 ;", i + 1));
                    code.Add(string.Format("        MOD_alg10_option_{0} = 0x0 ;", i + 1));
                    code.Add(string.Format("        MOD_alg13_option_{0} = 0x0 ;", i + 1));
                }
            }
            code.Add("        ELSE ;");
            if (j > 1)
            {
                code.Add("        IF EXISTS ;");
                for (int i = 0; i < j; ++i)
                {
                    if (i % 2 == 1)
                    {
                        code.Add(string.Format("        MOD_alg5_option_{0} = 0x0 ;", i + 1));
                        code.Add(string.Format("        MOD_alg6_option_{0} = 0x0 ;", i + 1));
                        code.Add(string.Format("        MOD_alg9_option_{0} = 0x0 ;", i + 1));
                        code.Add(string.Format("        MOD_alg10_option_{0} = 0x0 ;", i + 1));
                        code.Add(string.Format("        MOD_alg13_option_{0} = 0x0 ;", i + 1));
                    }
                }
                code.Add("        ELSE ;");
            }
            // Each alg15 option is set to its own index, from 0 to j - 1.
            code.Add("        IF EXISTS ;");
            for (int i = 0; i < j; ++i)
            {
                code.Add(string.Format("        MOD_alg15_option_{0} = {0} ;", i));
            }
            code.Add("        ELSE ;");
            code.Add("        IF EXISTS ;");
            // One zeroed value is written per repeated target, here and in the next loop.
            for (int i = 0; i < RepCount; ++i)
            {
                code.Add(string.Format("        MOD_alg16_value_{0} = 0 ;", i));
            }
            code.Add("        ELSE ;");
            code.Add("        IF EXISTS ;");
            for (int i = 0; i < RepCount; ++i)
            {
                code.Add(string.Format("        MOD_alg17_value_{0} = 0 ;", i));
            }
            code.Add("        ELSE ;");
            code.Add("        MOD_alg17_option = 0x0 ;");
            // One value/option pair is written per target, indexing targets 0 to RepCount - 1 as
            // filled by the first loop.
            for (int i = 0; i < RepCount; ++i)
            {
                code.Add("        MOD_alg18_value = " + targets[i] + " ;");
                code.Add("        MOD_alg18_option = 0x0 ;");
            }
            code.Add("        ELSE ;");
            code.Add("        MOD_alg17_option = 0x0 ;");
            code.Add("        #FetBlock: MOD_COUNT;");
            // The body up to #ENDREP is written once and carries the repeat count RepCount.
            code.Add(string.Format("#REP {0};", RepCount));
            code.Add("        MOD_alg22_value = MOD_COUNT ;");
            code.Add("        MOD_alg23_value = MOD_COUNT ;");
            code.Add("        MOD_alg24_option = 0x0 ;");
            code.Add("        MOD_alg25_option = 0x0 ;");
            code.Add("        MOD_alg26_option = 0x0 ;");
            code.Add("        #FetBlock: MOD_e;");
            code.Add("#ENDREP;");

            // repeatBlocks is true only when j > 4. It decides whether the middle block in the
            // final loop is wrapped in its own #REP.
            bool repeatBlocks = false;
            if (j > 4)
            {
                repeatBlocks = true;
            }
            // j2 is j/2 rounded up and k2 is j/2 rounded down, so the two #REP blocks together
            // cover j. For example, j = 5 gives 3 and 2, and j = 4 gives 2 and 2.
            long j2;
            long k2;
            if (j % 2 == 0)
            {
                j2 = j / 2;
                k2 = j / 2;
            }
            else
            {
                j2 = j / 2 + 1;
                k2 = j / 2;
            }
            // Controls are handled in pairs, reading index i and i + 1 from oldInputs, newControls
            // and newInputs. The number of target pins after the first RepCount must be even, and
            // newInputs needs at least that many entries, or List indexing throws
            // ArgumentOutOfRangeException. With no such target pins, the loop writes nothing.
            for (int i = 0; i < oldInputs.Count; i += 2)
            {
                code.Add("        " + oldInputs[i] + " = 0.0 ;");
                code.Add("        " + oldInputs[i + 1] + " = 0.0 ;");
                code.Add("    IF  MOD_ENABLED;");
                code.Add("        IF EXISTS ;");
                // With more than one repetition, alg5 and alg7 values are written. With a single
                // one, the alg19 option is written instead, and the alg21 line below is also
                // skipped.
                if (j > 1)
                {
                    code.Add("        MOD_alg5_value =  MOD_COUNT ;");
                    code.Add("        MOD_alg7_value =  MOD_COUNT ;");
                }
                else code.Add("        MOD_alg19_option =  0x0 ;");
                code.Add("        MOD_alg20_value =  MOD_COUNT ;");
                if (j > 1)
                {
                    code.Add("        MOD_alg21_value =  MOD_COUNT ;");
                }
                code.Add("        #FetBlock: MOD_a;");
                code.Add("        #FetBlock: MOD_c;");
                code.Add("    IF  MOD_REP_ENABLED;");
                // The first repeated block runs j2 times, which is the larger half of j.
                code.Add(string.Format("#REP {0};", j2));
                code.Add("        MOD_alg27_value = MOD_COUNT ;");
                code.Add("        MOD_alg28_value = MOD_COUNT ;");
                code.Add("        MOD_alg29_value = MOD_COUNT ;");
                code.Add("        MOD_alg30_value = MOD_COUNT ;");
                code.Add("        MOD_COUNT = MOD_COUNT + 1 ;");
                code.Add("        #FetBlock: MOD_b;");
                code.Add("        MOD_alg31_value = MOD_COUNT ;");
                code.Add("        MOD_alg32_value = MOD_COUNT ;");
                code.Add("        #FetBlock: MOD_d;");
                code.Add("#ENDREP;");
                code.Add("    ELSE ;");
                // The second repeated block, sized k2, is written only when j > 1, since k2 would
                // be 0 for j = 1.
                if (j > 1)
                {
                    code.Add("    IF  MOD_REP_ENABLED;");
                    code.Add(string.Format("#REP {0};", k2));
                    code.Add("        MOD_alg33_value = MOD_COUNT ;");
                    code.Add("        MOD_alg34_value = MOD_COUNT ;");
                    code.Add("        MOD_alg35_value = MOD_COUNT ;");
                    code.Add("        MOD_alg36_value = MOD_COUNT ;");
                    code.Add("        MOD_COUNT = MOD_COUNT + 1 ;");
                    code.Add("        #FetBlock: MOD_b;");
                    code.Add("        MOD_alg37_value = MOD_COUNT ;");
                    code.Add("        MOD_alg38_value = MOD_COUNT ;");
                    code.Add("        #FetBlock: MOD_g;");
                    code.Add("#ENDREP;");
                    code.Add("    }");
                }
                // The pair of control names built in the first pass is reset to 0.0 at the same
                // indices as the placeholders above.
                code.Add("        " + newControls[i] + " = 0.0 ;");
                code.Add("        " + newControls[i + 1] + " = 0.0 ;");
                code.Add("        MOD_alg39_value = MOD_COUNT ;");
                code.Add("        MOD_alg40_value = MOD_COUNT ;");
                code.Add("        MOD_alg41_value = MOD_COUNT ;");
                code.Add("        MOD_alg42_value = MOD_COUNT ;");
                code.Add("        MOD_COUNT = MOD_COUNT + 2 ;");
                code.Add("        #FetBlock: MOD_f;");
                // The middle block is written only when j > 2. For j of 3 or 4, it appears once
                // without a #REP.
                if (j > 2)
                {
                    if (repeatBlocks)
                    {
                        // The repeat count is (j - 1) / 2 in integer division. For example, j = 5
                        // gives 2 and j = 8 gives 3.
                        code.Add(string.Format("#REP {0};", (j - 1) / 2));
                    }
                    code.Add("        MOD_alg43_value = MOD_COUNT ;");
                    code.Add("        MOD_alg44_value = MOD_COUNT ;");
                    code.Add("        MOD_alg45_value = MOD_COUNT ;");
                    code.Add("        MOD_alg46_value = MOD_COUNT ;");
                    code.Add("        MOD_alg47_value = MOD_COUNT ;");
                    code.Add("        MOD_alg48_value = MOD_COUNT ;");
                    code.Add("        MOD_alg49_value = MOD_COUNT ;");
                    code.Add("        #FetBlock: MOD_f;");
                    if (repeatBlocks)
                    {
                        code.Add("#ENDREP;");
                    }
                }

                // An even j writes the extra lines and takes the pair's inputs from the alg5 and
                // alg7 values. An odd j writes ELSE and takes them from the alg20 and alg21
                // values.
                if (j % 2 == 0)
                {
                    code.Add("        MOD_alg50_value = MOD_COUNT ;");
                    code.Add("        MOD_alg44_value = MOD_COUNT ;");
                    code.Add("        MOD_alg45_value = MOD_COUNT ;");
                    code.Add("        MOD_alg51_value = MOD_COUNT ;");
                    code.Add("        MOD_alg52_value = MOD_COUNT ;");
                    code.Add("        " + newInputs[i] + " = MOD_alg5_value ;");
                    code.Add("        " + newInputs[i + 1] + " = MOD_alg7_value ;");
                }
                else
                {
                    code.Add("    ELSE ;");
                    code.Add("        " + newInputs[i] + " = MOD_alg20_value ;");
                    code.Add("        " + newInputs[i + 1] + " = MOD_alg21_value ;");
                }
            }
            // This closing ELSE is written once after all pairs, even when there were no controls.
            code.Add("        ELSE ;");

            // The ordered lines are joined into the single REP string returned to the caller.
            return BaseAlgorithm.ArrayListToString(code);
        }
    }
}
