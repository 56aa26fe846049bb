/*
 * Builds the text of a Sigma300 module definition for this block as a list of lines, then returns
 * it converted to one string. The first pin definition becomes the module's control input, and
 * every later pin becomes a slider. Target pins and the other pins are numbered separately in
 * their slider addresses and labels. Next come a toggle button, three variable sections repeated
 * once per stage (RepCount) and a fixed execution sequence. The text ends with 16-bit word
 * sections and one alias table for each pair of target inputs.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Generate processing code
        /// </summary>
        private string GenerateProcessingCode()
        {
            // The ArrayList collects strings in emission order, so the order of the Add calls
            // below is the order of lines in the generated module text.
            ArrayList prologue = new ArrayList();
            prologue.Add("MODULE_BEGIN, " + Uid);

            // The inputs list holds target pin names and modes holds the other pins; each list's
            // Count at the moment of use supplies the index in that kind's addresses.
            List<string> inputs = new List<string>();
            List<string> modes = new List<string>();

            // Index 0 is taken as the control input, so _pinDefinitions needs at least one entry;
            // the full name prefixes the pin name with Uid.
            string pin = Uid + _pinDefinitions[0].Name;
            prologue.Add("    MODULE_CONTROLINPUT, \"" + pin + "\" ");

            // The loop starts at 1 so the control pin gets no slider.
            for (int n = 1; n < _pinDefinitions.Count; n++)
            {
                // Example: pins [control, T, S, T] yield TARGET0, SPEED0 and TARGET1, because
                // targets and non-targets keep separate counters.
                if (_pinDefinitions[n].IsTarget)
                {
                    string name = Uid + _pinDefinitions[n].Name;
                    prologue.Add("        MODULE_CONTROLSLIDER, ");
                    // inputs.Count is read before the Add below, so the first target pin is
                    // numbered 0 and each later one takes the next number.
                    prologue.Add(string.Format("            MODULE_CONTROLADDRESS, \"MOD_{0}_TARGET{1}\", ", Uid, inputs.Count));
                    prologue.Add(string.Format("            MODULE_CONTROLLABEL, \"MOD_{0}_LABEL_TARGET{1}\", ", Uid, inputs.Count));
                    prologue.Add("            MODULE_CONTROLATTACHDSPPIN, \"" + name + "\", ");
                    inputs.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[n].Name;
                    prologue.Add("        MODULE_CONTROLSLIDER, ");
                    // Same numbering as for targets, but counted through modes, so speed sliders
                    // start again at 0.
                    prologue.Add(string.Format("            MODULE_CONTROLADDRESS, \"MOD_{0}_SPEED{1}\", ", Uid, modes.Count));
                    prologue.Add(string.Format("            MODULE_CONTROLLABEL, \"MOD_{0}_LABEL_SPEED{1}\", ", Uid, modes.Count));
                    prologue.Add("            MODULE_CONTROLATTACHDSPPIN, \"" + name + "\", ");
                    modes.Add(name);
                }
            }

            // A single toggle button follows the sliders, whatever the pin count; its inactive
            // state is labelled Direct and its active state Reverse.
            prologue.Add(string.Format("        MODULE_CONTROLTOGGLEBUTTON, MODULE_CONTROLADDRESS, \"MOD_{0}_BUTTON\", MODULE_CONTROLLABEL, \"MOD_{0}_LABEL_BUTTON\", MODULE_TOGGLEPARAMADDRESSBASE, \"MOD_{0}_BUTTON_PARAM\", MODULE_INACTIVELABEL_TOGGLEBUTTON, \"Direct\", MODULE_ACTIVELABEL_TOGGLEBUTTON, \"Reverse\"", Uid));

            prologue.Add("            MODULE_CONTROLEND,");

            // Emits one group of five names per stage; with RepCount of zero the section holds
            // only the trailing comment line.
            for (int n = 0; n < this.RepCount; n++)
            {
                prologue.Add(string.Format("        MOD_0_REP{0}_RMSWEIGHT,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_TCA,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_TCR,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}ROUNDING,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_TARGET,", n));
            }
            prologue.Add(" /*specify external variables used each iteration of this module (updated at the sampling rate) here*/");

            // The second section repeats the per-stage pattern but lists ALPHAA and ALPHAR where
            // the first had TCA and TCR.
            prologue.Add("    MODULE_IRAMWORDLENGTH,");
            for (int n = 0; n < this.RepCount; n++)
            {
                prologue.Add(string.Format("        MOD_0_REP{0}_RMSWEIGHT,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_ALPHAA,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_ALPHAR,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}ROUNDING,", n));
                prologue.Add(string.Format("        MOD_0_REP{0}_TARGET,", n));
            }
            prologue.Add(" /*specify external variables used each iteration of this module (updated at the sampling rate) here*/");

            prologue.Add("    MODULE_IRAMWORDLENGTH,");
            // Each pass emits five names numbered from 1 by stage, so the first stage keeps the
            // isam1 names used by the execution code.
            for (int i = 0; i < this.RepCount; i++)
            {
                prologue.Add(string.Format("        isam{0},", i + 1));
                prologue.Add(string.Format("        isam{0}r???,", i + 1));
                prologue.Add(string.Format("        isam{0}a???,", i + 1));
                prologue.Add(string.Format("        isam{0}attack???,", i + 1));
                prologue.Add(string.Format("        isam{0}release???,", i + 1));
            }
            prologue.Add(" /*specify external variables used each iteration of this module (updated at the sampling rate) here*/");

            prologue.Add("    MODULE_EXECUTION,");

            // From here the execution code is fixed text that does not change with RepCount or
            // with the number of pins.
            prologue.Add("    // Instruction   Op1 Op2 Op3 Op4 Op5 Op6 Op7 Op8 Op9 Notes");
            prologue.Add("    // 0.Max     2     2     1");
            // The control input pin name built earlier is the second operand of this first
            // instruction.
            prologue.Add("        param0, " + pin + ", DSP.Null, DSP.Null, DSP.Null, DSP.Null, DSP.Null, DSP.Null, DSP.Null, DSP.ShiftNone,  /* max */");
            prologue.Add("    /* Filter routine */");

            prologue.Add("        /* interpretation */");
            prologue.Add("        Sigma300_HEADROOM_CONV(1), /*xin4 xout4 f:interpretation */");
            prologue.Add("        Sigma300_INTERPRETATION(1), /*isam3 msamsigned xin3 xout3 isam7 msamsigned xin7 xout7 f:interpretation */");
            prologue.Add("        Sigma300_SQR(1), /*xin1 xout1 xin2 xout2 f:sqr */");

            prologue.Add("        /* smoothing */");
            prologue.Add("        rmsweight1, isam1r, isam1, DSP.Null, DSP., DSP.Null, isam1r, DSP.Null, DSP.Null, Sigma300ShiftPower(-5), /* macs */");
            prologue.Add("        Sigma300_FILTER(1), /*isam3 msamsigned xin3 xout3 xin1 xout1 xin2 xout2 f:filter */");

            prologue.Add("        /* filter has 2 outputs */");
            prologue.Add("        rmsweight2, isam1a, isam1, DSP.Null, DSP., DSP.Null, isam1a, DSP.Null, DSP.Null, Sigma300ShiftPower(-5), /* macs */");

            prologue.Add("        /* interpretation */");
            prologue.Add("        Sigma300_FILTER(1), /*isam3 msamsigned xin3 xout3 isam7 msamsigned xin7 xout7 f:interpretation */");
            prologue.Add("        Gain0, DSP.Null, param0, DSP.Null, isam1, DSP.Null, DSP.Null, DSP.Null, Sigma300ShiftNone, /* exp2 */");
            prologue.Add("        /* interpretation */");
            prologue.Add("        Sigma300_FILTER(1), /*isam3 msamsigned xin3 xout3 isam7 msamsigned xin7 xout7 f:interpretation */");
            prologue.Add("        Gain0, DSP.Null, DSP.Null, DSP.Null, isam1, DSP.Null, DSP.Null, DSP.Null, Sigma300ShiftNone,   //exp fixed");
            prologue.Add("        Sigma300_FILTER(1), /*isam3 msamsigned xin3 xout3 isam7 msamsigned xin7 xout7 f:interpretation */");
            prologue.Add("        isam1b, DSP.Null, DSP.Null, isam1, DSP.Null, DSP.Null, DSP.Null, DSP.Null, DSP.Null, Sigma300ShiftNone,    //mult fixed");

            // Each of the two 16-bit sections names a single entry built from Uid.
            prologue.Add("    MODULE_PARAM16BITWORDLENGTH,");
            prologue.Add("        " + Uid + "_BUTTON_PARAM, ");
            prologue.Add("    MODULE_ISAM16BITWORDLENGTH,");
            prologue.Add(Uid + "_isam1b,");

            prologue.Add("        END,");
            prologue.Add("    MODULE_END,");

            // Each pass covers two target inputs, j and j + 1. Example: with three target inputs
            // the passes run for j = 0 and j = 2, emitting target aliases 0 through 3.
            for (int j = 0; j < inputs.Count; j += 2)
            {
                prologue.Add(string.Format("        MOD_{0}_TARGETALIAS{1},", this.Uid, j));
                prologue.Add(string.Format("        MOD_{0}_TARGETALIAS{1},", this.Uid, j + 1));
                prologue.Add(string.Format("MODULE_TABLEBEGIN,", this.Uid, j));
                prologue.Add("        DSP.Null, DSP.Null,");
                prologue.Add("        DSP.Null, DSP.Null,");
                prologue.Add("        DSP.Null, DSP.Null,");
                prologue.Add(string.Format("        MOD_{0}_INPUTALIAS{1},", this.Uid, j + 1));
                prologue.Add("        DSP.Null, DSP.Null,");
                prologue.Add("        DSP.Null,");
                prologue.Add("        1,");
            }

            prologue.Add(" /*specify external variables used each iteration of this module (updated at the sampling rate) here*/");
            // Returns the collected lines converted by ArrayListToString, in the order they were
            // added.
            return ArrayListToString(prologue);
        }
    }
}
