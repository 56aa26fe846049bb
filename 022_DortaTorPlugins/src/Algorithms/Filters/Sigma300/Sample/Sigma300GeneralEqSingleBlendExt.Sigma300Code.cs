/*
 * Builds the Sigma300 program text for this filter block as an ordered list of lines, which
 * `BaseAlgorithm.ArrayListToString` turns into a single string at the end. The code reads `Uid`,
 * `_pinDefinitions` and `RepCount`, and changes no fields. Pin 0 is declared as the hardware
 * input, and every other pin is sorted by `IsTarget` into one of two name lists. Next come one
 * biquad block per target pin, then several `REP_SUM`/`NEXT` groups that alternate between even
 * and odd repetition indices. A closing master-addition section walks the target pins in pairs,
 * with a final group of three when their count is odd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Lines are added in exactly the order they must appear in the emitted program, so moving
        /// any `Add` call reorders the output.
        /// </summary>
        private string _CreateSigma300Code()
        {
            ArrayList functionStringList = new ArrayList();

            // The pin name is appended directly to `Uid` with no separator. For example, `Uid`
            // "F1" and pin name "In" give "F1In". The code expects at least one pin definition.
            string iswOut1 = this.Uid + this._pinDefinitions[0].Name;

            functionStringList.Add("; Mono Input Pin " + Uid);
            List<string> iswIns = new List<string>();
            List<string> modValueIns = new List<string>();
            List<string> stereoValueIns = new List<string>();
            // The first pin becomes the `HW_IO` input line. Its generated name is written before
            // the `output1` label.
            functionStringList.Add("HW_IO 0 SIGMA300_INPUT_PIN   AUTOMEM_SW  SLEW_LIN  " + iswOut1 + " output1");
            // `modValueIns` holds only this input name. It is read back as a bare line near the
            // end whenever `RepCount` is above zero.
            modValueIns.Add(iswOut1);

            // The loop starts at 1 because pin 0 was already emitted as the input above.
            for (int x = 1; x < this._pinDefinitions.Count; x++)
            {
                // Target pins go to `iswIns` and all other pins go to `stereoValueIns`. Both emit
                // the same `PARAM_ADDR` line format, and each list keeps pin order, which the
                // master addition later relies on to pair entries by position.
                if (this._pinDefinitions[x].IsTarget)
                {
                    string CrosstalkIsTF = this.Uid + this._pinDefinitions[x].Name;
                    iswIns.Add(CrosstalkIsTF);
                    functionStringList.Add("PARAM_ADDR " + CrosstalkIsTF + "\tuint_S0.1_28\t1\t");
                    continue;
                }
                else
                {
                    string CrosstalkAmplitude = this.Uid + this._pinDefinitions[x].Name;
                    stereoValueIns.Add(CrosstalkAmplitude);
                    functionStringList.Add("PARAM_ADDR " + CrosstalkAmplitude + "\tuint_S0.1_28\t1\t");
                }
            }

            // The `RAMBLOCK` name is `Uid` followed by "_t", for example "F1_t".
            functionStringList.Add(string.Format("RAMBLOCK {0}_t   FW_FLOAT_28 \t 00000000 NO_SCALE", Uid));

            // Gets one biquad output name per target pin, so `isSwOut2[k]` and `iswIns[k]` refer
            // to the same target position.
            List<string> isSwOut2 = new List<string>();

            //Biquad Filter Blocks
            for (int i = 0; i < iswIns.Count; i++)
            {
                // The names are not prefixed with `Uid`. Index 0 gives "0BiquadOut".
                string name = string.Format("{0}BiquadOut", i);
                isSwOut2.Add(name);
                // Even positions get `BIQUAD_F2` and odd positions get `BIQUAD_F2_LINSW`. The
                // three lines are otherwise built identically.
                if (i % 2 == 0)
                {
                    functionStringList.Add("BIQUAD_F2");
                    // With `RepCount` 3 the suffix is 2 + 3*2 = 8, giving "0BiquadOut.8" for the
                    // first block.
                    functionStringList.Add(string.Format("\t{0}.{1} ", name, (2 + RepCount * 2)));//using 2+(REPcount*2)
                    // The doubled braces are format escapes and produce a literal brace pair.
                    // Index 0 gives the text "{0COEF}", which stays in the output as written.
                    functionStringList.Add(string.Format("{{{0}COEF}} AUTOMEM_SW SLEW_LIN ", i));
                }
                else
                {
                    functionStringList.Add("BIQUAD_F2_LINSW");
                    functionStringList.Add(string.Format("\t{0}.{1} ", name, (2 + RepCount * 2)));
                    functionStringList.Add(string.Format("{{{0}COEF}} AUTOMEM_SW SLEW_LIN ", i));
                }
            }

            // Emits a newline followed by ";" as a separator between sections.
            functionStringList.Add("\n;");

            //initial sumation of the biquad outputs
            for (int i = 0; i < RepCount; i++)
            {
                // Only even repetition indices emit here, five lines each. For `RepCount` 3,
                // indices 0 and 2 emit. The first line of each group uses `AUTOMEM_SW SLEW_LOG`
                // and the other four use `AUTOMEM_NONE SLEW_NONE`.
                if (i % 2 == 0)
                {
                    functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_SW SLEW_LOG   {0}BiquadOut.{0} output_0", i));
                    functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                    functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                    functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                    functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                }
            }
            // This `NEXT` is emitted even when `RepCount` is 0 and the loop added nothing.
            functionStringList.Add("NEXT");

            // Odd indices exist only when `RepCount` is at least 2. With fewer repetitions, this
            // whole `REP_SUM`…`NEXT` group is left out.
            if (RepCount > 1)
            {
                functionStringList.Add("REP_SUM");
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_SW SLEW_LOG   {0}BiquadOut.{0} output_0", i));
                        functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                        functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                        functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                        functionStringList.Add(string.Format("  {0}BiquadOut.{0}   0.0   {{{0}REG_VALUE}} AUTOMEM_NONE SLEW_NONE {0}BiquadOut.{0} output_0", i));
                    }
                }
                functionStringList.Add("NEXT");
            }


            // Unlike the odd-index group above, this blend group is always opened. With `RepCount`
            // 0 it is an empty `REP_SUM` directly followed by `NEXT`.
            functionStringList.Add("REP_SUM");
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_SW SLEW_LIN     {0}BiquadOut.{0} output.step_0", i));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_NONE SLEW_LIN    {0}BiquadOut.{0} output.step_0", i));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_NONE SLEW_NONE   {0}BiquadOut.{0} output.step_0", i));
                    // A format string with no placeholders yields an empty string, so each index
                    // adds two blank lines after its three blend lines.
                    functionStringList.Add(string.Format("", i));
                    functionStringList.Add(string.Format("", i));
                }
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("\n;");
            // This group of odd indices is closed by `NEXT` but has no `REP_SUM` line of its own.
            // It still emits `NEXT` when there are no odd indices.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_SW SLEW_LIN     {0}BiquadOut.{0} output.step_0", i));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_NONE SLEW_LIN    {0}BiquadOut.{0} output.step_0", i));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}} AUTOMEM_NONE SLEW_NONE   {0}BiquadOut.{0} output.step_0", i));
                    functionStringList.Add(string.Format("", i));
                    functionStringList.Add(string.Format("", i));
                }
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("\n;");

            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    // Labels here are shifted by one, so even loop indices produce odd labels. `i`
                    // = 0 gives "1BiquadOut.1", "{1BLENDREG}" and "1_t".
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_SW SLEW_LIN    {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_NONE SLEW_LIN   {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_NONE SLEW_NONE  {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("", i + 1));
                    functionStringList.Add(string.Format("", i + 1));
                }
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("REP_SUM");
            for (int i = 0; i < RepCount; i++)
            {
                // After the shift, odd loop indices produce even labels. `i` = 1 gives
                // "2BiquadOut.2" and "2_t".
                if (i % 2 != 0)
                {
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_SW SLEW_LIN    {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_NONE SLEW_LIN   {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("   {0}BiquadOut.{0}   0.0   {{{0}BLENDREG}}    AUTOMEM_NONE SLEW_NONE  {0}_t output.step_0", i + 1));
                    functionStringList.Add(string.Format("", i + 1));
                    functionStringList.Add(string.Format("", i + 1));
                }
            }
            functionStringList.Add("NEXT");

            functionStringList.Add("\n;");
            // Adds one empty line per repetition. `RepCount` 4 gives four blank lines before
            // `NEXT`.
            for (int i = 0; i < RepCount; i++)
            {
                functionStringList.Add(string.Format("", i));
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("REP_SUM");
            // A single blank line is added only when at least one repetition exists.
            if (RepCount > 0)
            {
                functionStringList.Add(string.Format("", 0));
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("\n;");
            if (RepCount > 0)
            {
                functionStringList.Add(string.Format("", 0));
            }
            functionStringList.Add("NEXT");
            functionStringList.Add("");
            if (RepCount > 0)
            {
                // The input pin's generated name, collected earlier in `modValueIns`, is emitted
                // as a line by itself.
                functionStringList.Add(modValueIns[0]);
                functionStringList.Add("");
            }
            // Seventeen blank lines are added unconditionally, regardless of pin or repetition
            // counts.
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");

            // `oddPart` is the ceiling of `RepCount` / 2, which is the count of even indices 0, 2,
            // 4…. `evenPart` is the floor, the count of odd indices. For example, `RepCount` 5
            // gives `oddPart` 3 and `evenPart` 2, while `RepCount` 0 gives 0 for both.
            int oddPart;
            int evenPart;
            if (RepCount % 2 == 0)
            {
                oddPart = RepCount / 2;
                evenPart = RepCount / 2;
            }
            else
            {
                oddPart = RepCount / 2 + 1;
                evenPart = RepCount / 2;
            }
            //masterAddition of all the biquad section details
            functionStringList.Add("   REP_SUM");
            // Each of the two master `REP_SUM` sections starts with the same zero pair and then a
            // `REPEAT` count taken from the split above.
            functionStringList.Add("      0.0     0.0");
            functionStringList.Add(string.Format("REPEAT {0} ", oddPart));
            functionStringList.Add("      MOD_FINE_SELECT     {");
            functionStringList.Add("      a:     0.0 + inputAlias");
            functionStringList.Add("      o2:    0.0 + inputAlias");
            functionStringList.Add("      NEXT");
            functionStringList.Add("   NEXT");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("   NEXT");
            // After the first section's `NEXT`, one `MOD_FINE_SELECT` opener line is emitted
            // before the second `REP_SUM` starts.
            functionStringList.Add("      MOD_FINE_SELECT     {");

            functionStringList.Add("   REP_SUM");
            functionStringList.Add("      0.0     0.0");
            functionStringList.Add(string.Format("REPEAT {0} ", evenPart));
            functionStringList.Add("      MOD_FINE_SELECT     {");
            functionStringList.Add("      a:     0.0 + inputAlias");
            functionStringList.Add("      o2:    0.0 + inputAlias");
            functionStringList.Add("      NEXT");
            functionStringList.Add("   NEXT");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("");
            functionStringList.Add("   NEXT");
            functionStringList.Add("      a:     0.0 + inputAlias");
            // Uses integer division, so `RepCount` 5 gives `REPEAT 2` and `RepCount` 1 gives
            // `REPEAT 0`.
            functionStringList.Add(string.Format("  REPEAT {0}", ((RepCount / 2))));



            //master addition for all the neighbouring samples
            bool bnConstraintConfigured = false;
            // For an odd count of at least three targets, three are held back so that the pair
            // loop only handles an even count. For example, 7 targets give `counter` 4: the loop
            // handles pairs (0,1) and (2,3), and the trailing block handles 4, 5 and 6.
            int counter = (iswIns.Count);
            if (counter % 2 != 0)
            {
                counter = counter - 3;
                bnConstraintConfigured = true;
            }
            // Each step uses two biquad outputs, two target names and the two non-target names at
            // the same positions, so target and non-target pins are matched by their order in
            // `_pinDefinitions`.
            for (int i = 0; i < counter; i = i + 2)
            {
                functionStringList.Add("      MOD_FINE_SELECT     {");

                // The `a:` term includes `inputAlias` only when there is more than one repetition.
                // Otherwise the term is the bare constant 0.0.
                if (RepCount > 1)
                {
                    functionStringList.Add("      a:     0.0 + inputAlias");
                }
                else
                {
                    functionStringList.Add("      a:     0.0");
                }
                // The `uint_S0.1_28` suffix written here matches the format used by the
                // `PARAM_ADDR` declarations earlier in the method.
                functionStringList.Add("      b:     " + isSwOut2[i] + "\tuint_S0.1_28\t1\t");
                functionStringList.Add("      o2:     " + isSwOut2[i + 1] + "\tuint_S0.1_28\t1\t");
                functionStringList.Add(string.Format("      c:     {0}", iswIns[i]));

                if (RepCount % 2 == 0)
                {
                    functionStringList.Add("      NEXT");
                    functionStringList.Add(string.Format("      d:     {0}", iswIns[i + 1]));

                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[i]));
                    functionStringList.Add(string.Format("      dout:     {0}", stereoValueIns[i + 1]));
                }
                else
                {
                    functionStringList.Add("      NEXT");
                    functionStringList.Add(string.Format("      d:     {0}", iswIns[i + 1]));

                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[i]));
                    functionStringList.Add(string.Format("      dout:     {0}", stereoValueIns[i + 1]));
                }
            }

            // Runs only when the target count was odd. It covers the last three targets, starting
            // at `counter`, in a single `MOD_FINE_SELECT` group.
            if (bnConstraintConfigured)
            {
                functionStringList.Add("      MOD_FINE_SELECT     {");
                if (RepCount > 1)
                {
                    functionStringList.Add("      a:     0.0 + inputAlias");
                }
                else
                {
                    functionStringList.Add("      a:     0.0");
                }

                // Lists all three held-back biquad outputs, the first two under the same keys the
                // pair loop uses.
                functionStringList.Add("      b:     " + isSwOut2[counter] + "\tuint_S0.1_28\t1\t");
                functionStringList.Add("      o2:     " + isSwOut2[counter + 1] + "\tuint_S0.1_28\t1\t");
                functionStringList.Add("      c:     " + isSwOut2[counter + 2] + "\tuint_S0.1_28\t1\t");
                functionStringList.Add(string.Format("      c:     {0}", iswIns[counter]));

                // The non-target names emitted here use the same positions `counter` to `counter +
                // 2`, keeping the order-based pairing with the targets.
                if (RepCount % 2 == 0)
                {
                    functionStringList.Add(string.Format("      d:     {0}", iswIns[counter + 1]));
                    functionStringList.Add("      NEXT");
                    functionStringList.Add(string.Format("      c:     {0}", iswIns[counter + 2]));

                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[counter]));
                    functionStringList.Add(string.Format("      dout:     {0}", stereoValueIns[counter + 1]));
                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[counter + 2]));
                }
                else
                {
                    functionStringList.Add(string.Format("      d:     {0}", iswIns[counter + 1]));
                    functionStringList.Add("      NEXT");
                    functionStringList.Add(string.Format("      c:     {0}", iswIns[counter + 2]));

                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[counter]));
                    functionStringList.Add(string.Format("      dout:     {0}", stereoValueIns[counter + 1]));
                    functionStringList.Add(string.Format("      cout:     {0}", stereoValueIns[counter + 2]));
                }
            }
            // A final `NEXT` closes the master-addition section after all pair and triple groups.
            functionStringList.Add("NEXT");

            // The accumulated lines are handed, in order, to `BaseAlgorithm.ArrayListToString`,
            // which produces the returned program text.
            return BaseAlgorithm.ArrayListToString(functionStringList);
        }
    }
}
