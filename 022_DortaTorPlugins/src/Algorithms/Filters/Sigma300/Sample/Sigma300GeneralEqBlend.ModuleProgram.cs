/*
 * Builds this algorithm's module program as an ordered list of text lines and returns it as one
 * string. A first pass over the pin definitions emits a conditional block for each target pin and
 * collects two local lists: numbered end labels for target pins and prefixed names for the other
 * pins. Fixed section lines and per-repetition entries follow, with their counts taken from
 * RepCount. A closing chain of load, multiply, biquad and gain lines then reads those lists by
 * index, with its length set by RepCount2. The emitted program is exactly the order of the Add
 * calls, so moving any call changes the output.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;

    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Methods
        private string GenerateModuleProgram()
        {
            // The list starts with "-AG" followed by Uid; every later Add appends after it, so
            // list order is program order.
            ArrayList moduleProgram = new ArrayList
            {
                string.Format("-AG" + Uid)
            };
            int repc = RepCount;
            List<string> lbl = new List<string>();
            List<string> src = new List<string>();
            // Labels are numbered by lbl.Count, so only target pins advance the number. For
            // example, pins [A target, B other, C target] with Uid "U" give lbl =
            // "_U_0_IfndefEnd", "_U_1_IfndefEnd" and src = "UB".
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string pinName = Uid + _pinDefinitions[i].Name;
                    moduleProgram.Add("*.IfNDef");
                    // The "t" and "f" names share the label's index, so each target block's names
                    // match the lbl entry added just below.
                    moduleProgram.Add(string.Format("_{0}_{1}t", Uid, lbl.Count));
                    moduleProgram.Add(string.Format("_{0}_{1}f", Uid, lbl.Count));
                    moduleProgram.Add("*.IfLoop" + " " + pinName + "_start");
                    lbl.Add(string.Format("_{0}_{1}_IfndefEnd", Uid, lbl.Count));
                }
                else
                {
                    // Non-target pin names are kept in src, in pin order, for the gain lines in
                    // the closing chain.
                    string scalarName = Uid + _pinDefinitions[i].Name;
                    src.Add(scalarName);
                    moduleProgram.Add("*.Ifdef" + " " + scalarName + "_start");
                }
            }

            // The counter line comes after all pin blocks, whatever mix of pin kinds came before
            // it.
            moduleProgram.Add(string.Format("_{0}_counter ld_const", Uid));
            moduleProgram.Add("*/");
            moduleProgram.Add(";[-Input- Output- (Size:1.0> [General EQ W/ Mix Ctrl (srp/fmac)]");
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add(";]");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");

            for (int i = 0; i < RepCount; i++)
            {
                // The format argument is the one-based repetition number, so each repetition emits
                // its own five cell entries.
                moduleProgram.Add(string.Format("1x:b§cblob§_§blob§__§lbl§__cell{0} _{0}_cell{0} _{0}_cloc{0}", i + 1));
                moduleProgram.Add(string.Format("1x:b§cblob§_§blob§__§lbl§__cell{0}1 _{0}_cell{0}1 _{0}_cloc{0}1", i + 1));
                moduleProgram.Add(string.Format("1x:b§cblob§_§blob§__§lbl§__cell{0}2 _{0}_cell{0}2 _{0}_cloc{0}2", i + 1));
                moduleProgram.Add(string.Format("1x:b§cblob§_§blob§__§lbl§__cell{0}3 _{0}_cell{0}3 _{0}_cloc{0}3", i + 1));
                moduleProgram.Add(string.Format("1x:b§cblob§_§blob§__§lbl§__cell{0}4 _{0}_cell{0}4 _{0}_cloc{0}4", i + 1));
            }
            moduleProgram.Add("*/");
            // These two lines fill "{0}" with Uid through string.Format.
            moduleProgram.Add(string.Format("*.ReadCell15 _{0}_counter1 ld_const 1", Uid));
            moduleProgram.Add(string.Format("*.loop `{0}_counter1", Uid));
            // Unlike the cell loop above, these indices are zero-based. RepCount 2 gives "start
            // ld_'0'FP1 m0" and then "start ld_'1'FP1 m0".
            for (int i = 0; i < RepCount; i++)
            {
                moduleProgram.Add(string.Format("start ld_'{0}'FP1" + " " + "m0", i));
            }
            moduleProgram.Add("*/");
            moduleProgram.Add("*.endloop");
            // The same zero-based indices are paired with a zero constant for each repetition,
            // after the first endloop.
            for (int i = 0; i < RepCount; i++)
            {
                moduleProgram.Add(string.Format("start st_'{0}'FP1 ld_const 0", i));
            }
            moduleProgram.Add("*/");
            moduleProgram.Add("*.endloop");
            moduleProgram.Add("*.iflt ld_'Size'GPC0 ld_const 1");
            moduleProgram.Add("*.Break");
            // The section header's Size is RepCount, the same count that drove the repetition
            // loops.
            moduleProgram.Add(string.Format(";[-Input- Sample (Size:{0}> [Sample/Hold Interpolation]", RepCount));
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("8_7 1.6");
            moduleProgram.Add(";]");
            moduleProgram.Add("*/");
            moduleProgram.Add("AlgorithmEnd:");
            moduleProgram.Add("*.endloop");
            moduleProgram.Add("*.Break");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("*/");
            moduleProgram.Add("*.Break");
            moduleProgram.Add(string.Format(";[-Input- Sample (Size:{0}> [Sample/Hold Interpolation]", RepCount));
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("15_2 1.0");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add("1 1.0");
            moduleProgram.Add(";]");
            moduleProgram.Add("*/");
            moduleProgram.Add("*.Break");
            moduleProgram.Add("*.Break");
            moduleProgram.Add("*.endloop");
            moduleProgram.Add("*/");
            List<string> yi = new List<string>();
            for (int i = 0; i < lbl.Count; i++)
            {
                string cs = string.Format("smult{0}", i);
                yi.Add(cs);
                if (i % 2 == 0)
                {
                    moduleProgram.Add("1:b§smult§_§blob§__§lbl§_1§§ ");
                    moduleProgram.Add(string.Format("{0} ld_'Size' ", cs, (4 * repc)));
                    moduleProgram.Add(string.Format("_smult{0}", i));
                }
                else
                {
                    moduleProgram.Add("*/");
                    moduleProgram.Add(string.Format("{0} ld_'Size' ", cs, (4 * repc)));
                    moduleProgram.Add(string.Format("_smult{0}", i));
                }
            }
            int S_GEQ = 0;
            // yi[0] and lbl[0] are read here, so at least one target pin is needed or the List
            // indexer throws.
            moduleProgram.Add("start ld_'" + yi[S_GEQ] + "'FP0");
            moduleProgram.Add("start ld_'input'FP0 ld_'" + lbl[0] + "'FP0");
            moduleProgram.Add("*/");
            moduleProgram.Add("*.endloop");
            // S_GEQ advances by two per pass. Each pass reads yi and lbl at S_GEQ+1 and S_GEQ+2
            // and src at S_GEQ and S_GEQ+1, so those lists must be long enough for RepCount2. With
            // RepCount2 = 5, passes run at 0 and 2, and the loop exits with S_GEQ = 4.
            for (; S_GEQ < this.RepCount2 - 1; S_GEQ += 2)
            {
                moduleProgram.Add("start ld_'" + yi[S_GEQ + 1] + "'FP0");
                moduleProgram.Add("start mult_P ld_'" + lbl[S_GEQ + 1] + "'FP0");
                moduleProgram.Add("start iir_bq1 addr_a21 ld_'math_out' ld_const 1.0");
                moduleProgram.Add("*/");
                moduleProgram.Add("*/");
                moduleProgram.Add("start ld_gain GPC1_" + src[S_GEQ] + " ld_const 1.0");
                moduleProgram.Add("start ld_'" + yi[S_GEQ + 2] + "'FP0");
                moduleProgram.Add("start ld_'input'FP0 ld_'" + lbl[S_GEQ + 2] + "'FP0");
                moduleProgram.Add("*/");
                moduleProgram.Add("*/");
                moduleProgram.Add("start ld_gain GPC1_" + src[S_GEQ + 1] + " ld_'math_out'");
            }
            moduleProgram.Add("*/");
            moduleProgram.Add("ld_'math_out' 2");
            moduleProgram.Add("*.endloop");
            // The final gain line uses S_GEQ as the loop left it: 4 in the RepCount2 = 5 example,
            // or 0 when the loop never ran.
            moduleProgram.Add("start ld_gain GPC1_" + src[S_GEQ] + " ld_const 1.0");
            moduleProgram.Add("*/");
            // The whole ordered line list is handed to BaseAlgorithm.ArrayListToString, and its
            // result is the method's return value.
            return BaseAlgorithm.ArrayListToString(moduleProgram);
        }
        #endregion
    }
}
