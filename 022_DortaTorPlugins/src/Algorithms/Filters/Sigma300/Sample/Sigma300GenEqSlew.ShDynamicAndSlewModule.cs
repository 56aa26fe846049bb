/*
 * Builds one channel's description as a list of text lines and returns them as one string. The
 * first part is a parameter RAM section that lists named parameters with their address, page, size
 * and type. The second part is an algorithm code section of assembly-style instructions. RepCount
 * sets how many coefficient groups and filter load groups are emitted, and it also chooses which
 * jump and pointer-setup lines appear. Addresses are built by prefixing the instance Uid, so
 * instances with different Uids produce different names.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Xml.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    #region GeneralSecondOrderAlgorithm

    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Reads Name, Uid, RepCount and the first two entries of _pinDefinitions, so
        /// _pinDefinitions must hold at least two entries or the indexing fails.
        /// </summary>
        private string GetShDynamicAndSlewModule()
        {
            _ = this.RepCount;
            // The first line opens the channel element and carries the algorithm Name and this
            // instance's Uid as attributes.
            var lines = new System.Collections.ArrayList { $"<vud_chan type=\"{Name}\" uid=\"{this.Uid}\">" };
            // The first pin address joins Uid and the pin name with no separator: Uid "U1" and pin
            // "In" give "U1In". This address is used only by the slew_rate parameter.
            var pin = this.Uid + this._pinDefinitions[0].Name;
            lines.Add(@"<parmram>");
            lines.Add("     <param name=\"VTarget\" addr=\"" + this.Uid + "_vu8604di\" startpage=\"2\"  size=\"2\" type=\"slew\"/>");
            lines.Add("     <param name=\"dB_target\" addr=\"" + this.Uid + "_dB_target\" startpage=\"2\"  size=\"1\" type=\"invdB\"/>");
            lines.Add("     <param name=\"slew_rate\" addr=\"" + pin + "\" startpage=\"2\"  size=\"1\" type=\"slewRate\"/>");
            // The second pin address is used by attack_level and is read again in the code section
            // by the envelope sequences.
            var pin2 = this.Uid + this._pinDefinitions[1].Name;
            lines.Add("     <param name=\"attack_rate\" addr=\"" + this.Uid + "_a3uakBT6\" startpage=\"2\"  size=\"1\" type=\"time_ms\"/>");
            lines.Add("     <param name=\"release_rate\" addr=\"" + this.Uid + "_x0uEWINP\" startpage=\"2\"  size=\"1\" type=\"time_ms\"/>");
            lines.Add("     <param name=\"attack_level\" addr=\"" + pin2 + "\" startpage=\"2\"  size=\"1\" type=\"inout_dB\"/>");
            lines.Add($"     <param name=\"Index_Start_Out\" addr=\"{this.Uid}_iMqtTSfa\" startpage=\"1\"  size=\"1\" type=\"index_delay\"/>");
            lines.Add("     <param name=\"ramp_step\" type=\"hidden\" default_val=\"0x555555 - automatic ramp startup\"/>");
            // Emits five coefficient parameters per repetition, each suffixed with its index.
            // RepCount 2 gives b0_0 through a1_0 and then b0_1 through a1_1, which is ten lines. A
            // RepCount of zero or less emits none.
            for (var index = 0; index < this.RepCount; index++)
            {
                lines.Add($"     <param name=\"b0_{index}\" addr=\"{this.Uid}_b0_{index}\" startpage=\"1\"   size=\"5\" type=\"coefficient\"/>");
                lines.Add($"     <param name=\"b1_{index}\" addr=\"{this.Uid}_b1_{index}\" startpage=\"1\"   size=\"5\" type=\"coefficient\"/>");
                lines.Add($"     <param name=\"b2_{index}\" addr=\"{this.Uid}_b2_{index}\" startpage=\"1\"   size=\"5\" type=\"coefficient\"/>");
                lines.Add($"     <param name=\"a0_{index}\" addr=\"{this.Uid}_a0_{index}\" startpage=\"1\"   size=\"5\" type=\"coefficient\"/>");
                lines.Add($"     <param name=\"a1_{index}\" addr=\"{this.Uid}_a1_{index}\" startpage=\"1\"   size=\"5\" type=\"coefficient\"/>");
            }
            lines.Add("</parmram>");
            lines.Add("<algo_code>");
            // Emits five _FMD0 lines per repetition in the order a2, a1, b2, b1, b0, filling
            // fmod_temp_0 to fmod_temp_4. Only the a2 line carries the filter index marker. The
            // &lt; and &gt; entities are written as literal text.
            for (var loopIndex = 0; loopIndex < this.RepCount; loopIndex++)
            {
                lines.Add($"\t\t\t_FMD0\t\tBASS_a2_{loopIndex}, 1, fmod_temp_0, UCOEFF_OFFSET, MODIFY(1);  &lt;__________Filter_[{loopIndex}]______________&gt;");
                lines.Add($"\t\t\t_FMD0\t\tBASS_a1_{loopIndex}, 1, fmod_temp_1, UCOEFF_OFFSET, MODIFY(1);");
                lines.Add($"\t\t\t_FMD0\t\tBASS_b2_{loopIndex}, 1, fmod_temp_2, UCOEFF_OFFSET, MODIFY(1);");
                lines.Add($"\t\t\t_FMD0\t\tBASS_b1_{loopIndex}, 1, fmod_temp_3, UCOEFF_OFFSET, MODIFY(1);");
                lines.Add($"\t\t\t_FMD0\t\tBASS_b0_{loopIndex}, 1, fmod_temp_4, UCOEFF_OFFSET, MODIFY(1);");

            }
            lines.Add(@"&lt;__________________________________________________________&gt;");
            // One gain bypass line comes first, followed by one MULS line per repetition.
            lines.Add(@"    MULS  X, 0, DM(UCOEFF0*SP); &lt;__________GAIN BYPASS__________&gt;");
            for (var loopIndex = 0; loopIndex < this.RepCount; loopIndex++)
            {
                lines.Add($"\t\t\tMULS\tX, 1, DM(mod_uBASS_a2_{loopIndex}[1]);");
            }

            lines.Add(@"&lt;__________________________________________________________&gt;");
            // With more than one repetition, the jump label suffix is 2*(RepCount-1)+1, so
            // RepCount 3 gives end_of_subroutine_5. With one repetition, or with zero or fewer,
            // the label is built from Uid followed by BASS_a2_0 instead.
            if (this.RepCount > 1)
            {
                // The nested interpolation adds one tab before a string that already starts with
                // five tabs.
                lines.Add($"\t{$"\t\t\t\t\tJUMP end_of_subroutine_{2 * (this.RepCount - 1) + 1};"}");
                lines.Add(@"&lt;__________________Bypass Gain______________________________&gt;");
            }
            else
            {
                lines.Add("\t\t\t\tJUMP end_of_subroutine_" + this.Uid + "BASS_a2_0;");
            }

            lines.Add(@"&lt;__________________________________________________________&gt;");
            lines.Add(@"  init_dspslew_algo_ch0:       m4= 2;");
            lines.Add(@"                               l4= 1;");
            // l7 is first set to RepCount. When RepCount is above 5, a second l7 line follows
            // further down.
            lines.Add($"                               l7= {this.RepCount};");
            lines.Add(@"  init_dspslew_algo_ch1:       m6= 2;");
            lines.Add(@"                               i6= UDATA0;");
            lines.Add(@"                               l6= 1;");
            lines.Add(@"  init_ptrs2:                  m3= 2;");
            lines.Add(@"                               l3= 1;");
            lines.Add(@"                               i3= mod_value_dspslew_algo_x6;");
            lines.Add(@"                               m1= 2;");
            lines.Add(@"                               l1= 1;");
            lines.Add(@"                               i1= mod_value_dspslew_algo_x6;");
            lines.Add(@"                               m5= 2;");
            lines.Add(@"                               l5= 1;");
            lines.Add(@"&lt;__________________________________________________________&gt;");
            // Putting Uid in the CALL target makes each instance call its own subroutine label.
            lines.Add("\t\t\t\tCALL " + this.Uid + "_slew2_algo;");
            lines.Add(@"                               i5= mod_target_dspslew_algo_x6;");
            lines.Add(@"  init_ptrs1:                  m2= 6;");
            lines.Add(@"                               l2= 1;");
            // Exactly one repetition only loads the rate pointer and a modify. Every other count,
            // including zero, takes the else branch.
            if (this.RepCount == 1)
            {
                lines.Add(@"                               i2= mod_rate_dspslew_algo_x6;");
                lines.Add(@"                               X = MODIFY(1);");
            }
            else
            {
                // Register loads appear only when RepCount is above 3. RepCount 2 or 3 goes
                // straight to the parity choice.
                if (this.RepCount > 3)
                {
                    var withCounter = false;
                    // withCounter is true only when RepCount is above 5, and it adds both the l7
                    // override and the AR load.
                    if (this.RepCount > 5)
                    {
                        withCounter = true;
                    }
                    if (withCounter)
                    {
                        // Integer division sets this value: RepCount 8 gives 8/2-1 = 3, and
                        // RepCount 7 gives 2.
                        lines.Add($"                               l7= {this.RepCount / 2 - 1};");
                    }
                    lines.Add(@"                               Y = UDATA0;");
                    lines.Add(@"                               AY0 = dm(i3,m3);");
                    lines.Add(@"                               MR = dm(i1,m3);");
                    lines.Add(@"                               AF = dm(i5,m5);");
                    if (withCounter)
                    {
                        lines.Add(@"                               AR = dm(i2,m6);");
                    }
                }
                // Odd counts such as 3 or 5 emit the start label and the conditional jump
                // sequence. Even counts, and zero, emit the multiply sequence.
                if (this.RepCount % 2 != 0)
                {
                    lines.Add(@"  start:                       AR = pass AR;");
                    lines.Add(@"                               AY0 = dm(i3,m3);");
                    lines.Add("\t\t\t\tCALL " + this.Uid + "_envelopeDetect_dB;");
                    lines.Add(@"                               if GT JUMP update_mod_value;");
                    lines.Add(@"                               X = pass MR0;");
                    lines.Add(@"                               i2= mod_rate_dspslew_algo_x6;");
                    // The odd branch reads the second pin address without a modify register, while
                    // the even branch passes m3.
                    lines.Add("                               AR = dm(" + pin2 + ");");
                }
                else
                {
                    lines.Add("                               CALL " + this.Uid + "_envelopeDetect_dB;");
                    lines.Add(@"                               Y = pass MR1;");
                    lines.Add(@"                               SR = UDATA0 * X (UUD),");
                    lines.Add(@"                               SI = UDATA1 * X (SSF);");
                    lines.Add("                               AR = dm(" + pin2 + ", m3);");
                }
            }
            lines.Add(@"&lt;__________________________________________________________&gt;");
            // The accumulated lines are joined by BaseAlgorithm.ArrayListToString, which produces
            // the returned string.
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }

    #endregion
}
