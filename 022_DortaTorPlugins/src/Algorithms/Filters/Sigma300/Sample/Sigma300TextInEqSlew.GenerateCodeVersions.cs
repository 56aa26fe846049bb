/*
 * Builds the text of a filter template for this slew algorithm as an ordered list of lines and
 * returns it through ArrayListToString, in two layouts. Both methods emit the same head: a
 * BEGIN_FILTERS line, one declaration block per pin definition, two fixed slot-table sections, TDM
 * length lines and four cell declarations under a RepCount-sized memory line. They differ only in
 * the section after @repeat. GenerateCode_4_0_7 sizes that section from RepCount2 and ends it with
 * a three-entry block, while GenerateCode_4_0_6 sizes it from the number of target pins. Each
 * method builds its own local lists and reads no state it changes, so they can be called in any
 * order.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Common;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Emits the layout whose repeated section is driven by RepCount2 rather than by the pins.
        /// </summary>
        private string GenerateCode_4_0_7()
        {
            // Entries are emitted in insertion order, so the order of the Add calls below is the
            // line order of the template.
            ArrayList al = new ArrayList();
            al.Add(string.Format("BEGIN_FILTERS;" + Uid)); 
            // These lists only count pins emitted so far; each pin's index is the count before it
            // is added.
            List<string> inputPins = new List<string>();
            List<string> outputPins = new List<string>();
            // Target and non-target pins are numbered separately. For example, pins [target A,
            // other B, target C] give SIN_IP_{Uid}_0, sout_h{Uid}_0 and SIN_IP_{Uid}_1.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Plain concatenation with no separator, so Uid "F1" and name "In" give
                    // "F1In". The braced line below carries this same text.
                    String pm = (Uid + _pinDefinitions[i].Name);
                    al.Add("@level");

                    al.Add(string.Format("\t \"SIN_IP_{0}_{1}\",DATATYPES.STEREO_SINGLE_CHANNEL", Uid, inputPins.Count));
                    al.Add(string.Format("\t \"ALG_SIN1_00_MOD_{0}_{1}\", {{STDATA}}, NONE, 1.0", Uid, inputPins.Count));
                    al.Add("\t {" + pm + "}");
                    inputPins.Add(pm);
                }
                else
                {
                    String pm = (Uid + _pinDefinitions[i].Name);
                    al.Add("@level");

                    // Output blocks use the outputPins count, independent of how many input blocks
                    // came first.
                    al.Add(string.Format("\t \"sout_h{0}_{1}\",DATATYPES.STEREO_SINGLE_CHANNEL", Uid, outputPins.Count));
                    al.Add(string.Format("\t \"ALG_SIN1_00_slew_{0}_{1}\", {{STDATA}}, NONE, 1.919562715e-08", Uid, outputPins.Count));
                    al.Add("\t {" + pm + "}");
                    outputPins.Add(pm);
                }
            }
            // One list entry that holds embedded newlines, so it yields three template lines. The
            // section it opens is closed by the @endif added after the extended slot entries.
            al.Add(string.Format("@slew == 1 \n @memory [256]\n @port[{0}]", Uid));
            al.Add("\t\"ALG_SIN1_00_MODULE_PORT_100\", {STDATA}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength0_49\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength50_99\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength100_149\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength150_199\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength200_249\", {STADDR_EXT}, NONE, 1.0");

            al.Add("@endif");

            // This section lists the plain STADDR slot entries and is closed by the next @endif.
            al.Add("@memory[256]");

            al.Add("\t\"TDMSlotLength0_49\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength50_99\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength100_149\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength150_199\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength200_249\", {STADDR}, NONE, 1.0");

            al.Add("@endif");

            al.Add("{$TDM1}");
            al.Add("$TDM1.Length = 255");
            al.Add("{$TDM2}");
            al.Add("$TDM2.Length = 255");

            // RepCount is concatenated as-is into the directive, so its ToString form is what
            // appears in the template.
            al.Add("@memory[" + RepCount + "]");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_TEMP_DELAY\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_MULT\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG0_double_ta_mult_7_0_0\"}");

            al.Add("\t\"slew0_G\", {COEFF2}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG_Slew_0_G\"}");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_MULT\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG1_double_ta_mult_7_0_0\"}");

            // Everything added from here up to the final @endif belongs to the repeat section.
            al.Add("@repeat");
            al.Add("$TDM1.Length = 255");

            // x is declared outside the loop so the closing block after it can reuse the value the
            // loop stopped at.
            int x = 0;
            // Steps by two while x < RepCount2 - 3. With RepCount2 = 8 the loop runs for x = 0, 2,
            // 4 and stops at 6, so the tail uses 6, 7 and 8. With RepCount2 = 3 or less the body
            // is skipped and the tail uses 0, 1 and 2.
            for (; x < RepCount2-3;x+=2)
            {
                // Each pass emits a pair of coefficients and a pair of address entries, for
                // indices x and x + 1.
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn\", {{COEFF}}, NONE, 1.0", Uid, x));
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn1\", {{COEFF}}, NONE, 1.073741824", Uid, (x + 1)));
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, x));
                al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_0\"}");
                al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

                al.Add("\t\"slew0_L\", {COEFF2}, NONE, 1.0");
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, (x + 1)));
                al.Add("{Uid + \"_ALG_ALG_Slew_0_L\"}");

                al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_1\"}");
                al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

            }
            // The closing block repeats the pair pattern but extends it to three entries, x
            // through x + 2, which covers the indices the loop did not reach.
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn\", {{COEFF}}, NONE, 1.0", Uid, x));
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn1\", {{COEFF}}, NONE, 1.073741824", Uid, (x + 1)));
            // This third coefficient appears only in the closing block, never inside the loop.
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn2\", {{COEFF}}, NONE, 1.726773535e-08", Uid, (x + 2)));
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, x));
            al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_0\"}");
            al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

            al.Add("\t\"slew0_L\", {COEFF2}, NONE, 1.0");

            // The two remaining addresses are emitted back to back, followed by both help-delta
            // references before the temp-delay reference.
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, (x + 1)));
            al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, (x + 2)));
            al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_1\"}");
            al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_2\"}");
            al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

            al.Add("\t\"slew0_L\", {COEFF2}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG_Slew_0_L\"}");

            // Closes the repeat section opened at @repeat.
            al.Add("@endif");

            // The method returns whatever ArrayListToString produces from the collected entries.
            return ArrayListToString(al);
        }

        /// <summary>
        /// Emits the same head as GenerateCode_4_0_7 but sizes the repeat section from the target
        /// pins and has no closing three-entry block.
        /// </summary>
        private string GenerateCode_4_0_6()
        { 
            ArrayList al = new ArrayList();
            al.Add(string.Format("BEGIN_FILTERS;" + Uid)); 
            List<string> inputPins = new List<string>();
            List<string> outputPins = new List<string>();
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    String pm = (Uid + _pinDefinitions[i].Name);
                    al.Add("@level");

                    al.Add(string.Format("\t \"SIN_IP_{0}_{1}\",DATATYPES.STEREO_SINGLE_CHANNEL", Uid, inputPins.Count));
                    al.Add(string.Format("\t \"ALG_SIN1_00_MOD_{0}_{1}\", {{STDATA}}, NONE, 1.0", Uid, inputPins.Count));
                    al.Add("\t {" + pm + "}");
                    inputPins.Add(pm);
                }
                else
                {
                    String pm = (Uid + _pinDefinitions[i].Name);
                    al.Add("@level");

                    al.Add(string.Format("\t \"sout_h{0}_{1}\",DATATYPES.STEREO_SINGLE_CHANNEL", Uid, outputPins.Count));
                    al.Add(string.Format("\t \"ALG_SIN1_00_slew_{0}_{1}\", {{STDATA}}, NONE, 1.919562715e-08", Uid, outputPins.Count));
                    al.Add("\t {" + pm + "}");
                    outputPins.Add(pm);
                }
            }
            al.Add(string.Format("@slew == 1 \n @memory [256]\n @port[{0}]", Uid));
            al.Add("\t\"ALG_SIN1_00_MODULE_PORT_100\", {STDATA}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength0_49\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength50_99\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength100_149\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength150_199\", {STADDR_EXT}, NONE, 1.0");

            al.Add("\t\"TDMSlotExtendedLength200_249\", {STADDR_EXT}, NONE, 1.0");

            al.Add("@endif");

            al.Add("@memory[256]");

            al.Add("\t\"TDMSlotLength0_49\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength50_99\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength100_149\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength150_199\", {STADDR}, NONE, 1.0");

            al.Add("\t\"TDMSlotLength200_249\", {STADDR}, NONE, 1.0");

            al.Add("@endif");

            al.Add("{$TDM1}");
            al.Add("$TDM1.Length = 255");
            al.Add("{$TDM2}");
            al.Add("$TDM2.Length = 255");

            al.Add("@memory[" + RepCount + "]");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_TEMP_DELAY\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_MULT\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG0_double_ta_mult_7_0_0\"}");

            al.Add("\t\"slew0_G\", {COEFF2}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG_Slew_0_G\"}");

            al.Add("\t\"ALG_SIGMA_SAFE_CELLS_MULT\", {STDATA}, NONE, 1.0");
            al.Add("{Uid + \"_ALG_ALG1_double_ta_mult_7_0_0\"}");

            al.Add("@repeat");
            al.Add("$TDM1.Length = 255");

            // Steps by two over the target-pin count, emitting indices i and i + 1 on each pass.
            // With 3 target pins, i takes 0 and 2, so the indices 0 to 3 are emitted. With no
            // target pins, the repeat section holds only its length line.
            for (int i = 0; i < inputPins.Count; i+=2)
            {
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn\", {{COEFF}}, NONE, 1.0", Uid, i));
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_Pingn1\", {{COEFF}}, NONE, 1.073741824", Uid, (i+1) ));
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, i));
                al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_0\"}");
                al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}"); 
                
                al.Add("\t\"slew0_L\", {COEFF2}, NONE, 1.0");
                // The second address of each pair, so each pass references two consecutive
                // indices.
                al.Add(string.Format("\t\"slewout_helpdelta_{0}_{1}\", {{INSTADDR_EXT}}, NONE, 1.0", Uid, (i+1)));
                al.Add("{Uid + \"_ALG_ALG_Slew_0_L\"}");

                al.Add("{Uid + \"_ALG_ALG_slewout_help-delta_1\"}");
                al.Add("{Uid + \"_ALG_ALG_cell_temp_delay_2_0_0\"}");
            }

            // Closes the repeat section; unlike GenerateCode_4_0_7 no further entries precede it.
            al.Add("@endif");

            return ArrayListToString(al);
        } 

    }
}
