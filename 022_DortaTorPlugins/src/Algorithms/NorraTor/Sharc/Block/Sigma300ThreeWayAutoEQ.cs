/*
 * Builds a block of text for the Sigma300 processing type from the module's per-band PEQ
 * parameters and the plugin properties. Reading Code calls RenderCode each time. RenderCode writes
 * a header naming four pins, then loops over NumBands bands. Each band adds a list of coefficient
 * names, a table of cell addresses, routing and fade-control lines, and one coefficient row per
 * filter. Whether a filter's gain and LF gain are both zero decides which names and row values it
 * gets, and counters kept across bands link each finished band to the next output pin.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Reuses the ThreeWayAutoEQ definition and exposes its rendered text through
    /// ISigma300Algorithm.
    /// </summary>
    public sealed class Sigma300ThreeWayAutoEQ : ThreeWayAutoEQ, ISigma300Algorithm
    {
        /// <summary>
        /// Nothing is cached, so each read rebuilds the whole string from the current parameter
        /// values.
        /// </summary>
        public string Code => this.RenderCode();
        public bool DebugVisible => false;
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        #region Basic Info

        public override string Name => "ThreeWayAutoEQ";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Every parameter lookup below casts FirstOrDefault's result to NumericParameter and reads
        /// Value, so each Band_{band}_PEQ_{n}_Gain and _LF_Gain entry must exist and be numeric, or
        /// a NullReferenceException is thrown.
        /// </summary>
        private string RenderCode()
        {
            var code = new StringBuilder();
            code.AppendLine(string.Concat(ConstantCategoryDefinition.SEG_DSP_PARAM, " ", this.Uid));

            // The four pin lines index _pinDefinitions 0 to 3 directly, so at least four pins must
            // be defined.
            code.AppendLine(string.Concat("\t", Uid, _pinDefinitions[0].Name, "());"));
            code.AppendLine(string.Concat("\t", Uid, _pinDefinitions[1].Name, "());"));
            code.AppendLine(string.Concat("\t", Uid, _pinDefinitions[2].Name, "());"));
            code.AppendLine(string.Concat("\t", Uid, _pinDefinitions[3].Name, "());"));
            code.AppendLine(string.Format("\tVALUE(ALG0_GAIN{0});",Uid));



            code.AppendLine("{");
            code.AppendLine("\t{a ");
            code.AppendLine("\t\t\t\t\tcells(HW_CELL_ADDR_AUTOEQPRE1_GAIN/HW_CELL_LEN)");
            code.AppendLine("\t\t\t\t\tmodules(HW_NULL_MODULE)");
            code.AppendLine(ConstantCategoryDefinition.CC_OUTER_END);

            // j names the next output pin and starts at 1; k numbers filters within a band; pn
            // counts bands and advances once per band.
            int j = 1,k=0;
			var pn = 0;
            for (var band = 0; band < NumBands; band++)
            {
                k = 0;

                // Any band index of 2 or more falls through to Band2FilterCount.
                int filterCount = band == 0 ? this.Band0FilterCount : band == 1 ? this.Band1FilterCount : this.Band2FilterCount;

                code.AppendLine("\t\t\t\t{");
                code.AppendLine("\t\t\t\t\t{PEQ");


                for (var n = 0; n < filterCount; n++)
                {
                    // Check for unity, write coefficients as is
                    var peakGain = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_" + n + "_Gain") as NumericParameter).Value;
                    var lFgain = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_" + n + "_LF_Gain") as NumericParameter).Value;
                    // A filter counts as flat only when both its peak gain and LF gain are exactly
                    // zero.
                    bool isFlatGain = peakGain == 0 && lFgain == 0;

                    code.AppendLine("\t\t\t\t\t\t\t" + band.ToString() + "_PEQ_" + k + "_b0");
                    code.AppendLine("\t\t\t\t\t\t\t" + band.ToString() + "_PEQ_" + k + "_b1");
                    // A flat filter lists only b0, b1 and a1; b2 and a2 are left out of its name
                    // list.
                    if (!isFlatGain)
                        code.AppendLine("\t\t\t\t\t\t\t" + band.ToString() + "_PEQ_" + k + "_b2");
                    code.AppendLine("\t\t\t\t\t\t\t" + band.ToString() + "_PEQ_" + k + "_a1");
                    if (!isFlatGain)
                        code.AppendLine("\t\t\t\t\t\t\t" + band.ToString() + "_PEQ_" + k + "_a2");
                    k++;

                }
                // Resetting k makes the address names below restart at 0 for each band, so they
                // match the coefficient names written above.
                k = 0;

                code.AppendLine("\t\t\t\t\t}");
                code.AppendLine("\t\t\t\t}");
                code.AppendLine("\t\t\t\t{a");
                for (int n = 0; n < filterCount; n++)
                {
                    // The scaled ADDR_AUTOEQ_{pn} group is written once per band, ahead of the
                    // first filter's addresses.
                    if (n == 0)
                    {
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_A1_SC))"));
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_A2_SC)) }"));
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_B0_SC))"));
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_B1_SC))"));
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_B2_SC)) }"));
                        code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(ADDR_AUTOEQ_", pn.ToString(), "_GAIN_SC)) }"));
                    }

                    // Each filter gets six address lines; the multipliers 1, 2 and 3 give each
                    // cell's position within its group.
                    code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_A1))"));
                    code.AppendLine(string.Concat("\t\t\t\t\t\t|   (2*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_A2)) }"));
                    code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_B0))"));
                    code.AppendLine(string.Concat("\t\t\t\t\t\t|   (2*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_B1))"));
                    code.AppendLine(string.Concat("\t\t\t\t\t\t|   (3*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_B2)) }"));
                    code.AppendLine(string.Concat("\t\t\t\t\t\t{(1*(HW_CELL_ADDR_AUTOEQ_", band.ToString(), "_", k.ToString(), "_GAIN)) }"));
                    k++;

                }
                code.AppendLine(ConstantCategoryDefinition.CC_OUTER_END);
                code.AppendLine(string.Concat("\t\t\t\t\t\t{HW_CELL_ADDR_", this.Uid, this._pinDefinitions[0].Name, "(5:3)}"));


                // j is 1 only for the first band. With nonzero filter counts, bands 0, 1 and 2 see
                // j as 1, 2 and 3, so the middle band takes the else branch. A band with zero
                // filters leaves j unchanged.
                if (j == 1)
                {
                    code.AppendLine("\t\t\t\t\t\t{(0*(0*HW_CELL_BIT(IOB_IN_0_CELL_ADDR)))");
                    code.AppendLine("\t\t\t\t\t\t|   (4*(0*HW_CELL_BIT(DAC_OUT_DAC0_CELL_ADDR))) }");
                }
                else if (j == 3)
                {
                    code.AppendLine("\t\t\t\t\t\t{(0*(0*HW_CELL_BIT(IOB_IN_1_CELL_ADDR)))");
                    code.AppendLine("\t\t\t\t\t\t|   (3*(0*HW_CELL_BIT(IOB_OUT_0_CELL_ADDR))) }");
                }
                else
                {
                    code.AppendLine("\t\t\t\t\t\t{(0*(0*HW_CELL_BIT(IOB_IN_1_CELL_ADDR))) }");
                }


                var bandGain = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_0_Gain") as NumericParameter).Value;
                var bandLfGain = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_0_LF_Gain") as NumericParameter).Value;
                // The fade-control bit for the band is set to 1 when its first filter has any gain
                // or LF gain, and to 0 when both are zero.
                if (bandGain != 0 || bandLfGain != 0)  // Check for 0 band
                {
                    code.AppendLine("\t\t\t\t\t\t{(1*HW_CELL_BIT(ADDR_" + band.ToString() + "_FADE_FADERT_CTL))}");
                }
                else
                {
                    code.AppendLine("\t\t\t\t\t\t{(0*HW_CELL_BIT(ADDR_" + band.ToString() + "_FADE_FADERT_CTL))}");
                }
                // Because pn starts at 0 and advances once per band, it equals the band index
                // here.
                code.AppendLine(string.Concat("\t\t\t\t\t\t{HW_CELL_ADDR_AUTOEQPRE", pn.ToString(), "_GAIN(5:3)}"));
                code.AppendLine(string.Concat("\t\t\t\t\t\t{", pn.ToString(), "}"));
                pn++;

                for (var filter = 0; filter < filterCount; filter++) // Loop through coefficients in the Way
                {
                    var a0 = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_" + filter.ToString() + "_Gain") as NumericParameter).Value;
                    var lfa0 = (this._moduleParameters.FirstOrDefault(t => t.Name == "Band_" + band.ToString() + "_PEQ_" + filter.ToString() + "_LF_Gain") as NumericParameter).Value;
                    // Each filter gets a six-value row. Flat filters write the literal values, and
                    // others write the sign-product form, always with two trailing 0.0 entries.
                    if (a0 == 0 && lfa0 == 0) // Check for unity, write as is
                    {
                        code.AppendLine("\t\t\t\t\t\t{1.0");
                        code.AppendLine("\t\t\t\t\t\t,1.0");
                        code.AppendLine("\t\t\t\t\t\t,1.0");
                        code.AppendLine("\t\t\t\t\t\t,1.0");
                        code.AppendLine("\t\t\t\t\t\t,0.0");
                        code.AppendLine("\t\t\t\t\t\t,0.0}");
                    }
                    else         // Otherwise, format coefficients
                    {
                        code.AppendLine("\t\t\t\t\t\t{(-1)*(-1.0)");
                        code.AppendLine("\t\t\t\t\t\t,(-1)*(-1.0)");
                        code.AppendLine("\t\t\t\t\t\t,(-1)*(-1.0)");
                        code.AppendLine("\t\t\t\t\t\t,(-1)*(-1.0)");
                        code.AppendLine("\t\t\t\t\t\t,0.0");
                        code.AppendLine("\t\t\t\t\t\t,0.0}");
                    }
                    // If end of Way, write new output pin
                    if (filter == filterCount - 1)
                    {
                        // The property value goes through Convert.ToInt32, so a missing property
                        // throws and a non-numeric value fails conversion.
                        int phaseOffset = Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == "Band_Number_Of_Phase_Filters_" + band.ToString()).Value);  // Account for nTAP phase compensation filters
                        code.AppendLine("\t\t\t\t\t\t{(1*HW_CELL_BIT(ADDR_AUTOEQ_" + (j - 1) + "_FADE_FADERT_CTL_SC2)) }");
                        // Example: with 3 phase filters the offset becomes 5, and the first fade
                        // address is written as FADE_GAIN0+(HW_CELL_LEN*5).
                        phaseOffset += 2;  // Compensate for 2 faders
                        // j - 1 maps the band's output to a zero-based fade index: pin 1 uses fade
                        // 0, pin 2 uses fade 1.
                        code.AppendLine("\t\t\t\t\t\t{(1*(HW_CELL_ADDR_AUTOEQ_" + (j - 1) + "_FADE_GAIN0+(HW_CELL_LEN*" + phaseOffset + ")))");
                        code.AppendLine("\t\t\t\t\t\t,(1*(HW_CELL_ADDR_AUTOEQ_" + (j - 1) + "_FADE_GAIN0))");
                        code.AppendLine("\t\t\t\t\t\t,(0*(HW_CELL_ADDR_AUTOEQ_" + (j - 1) + "_FADE_MOVABLE_GAIN))");
                        code.AppendLine("\t\t\t\t\t\t,1");
                        code.AppendLine("\t\t\t\t\t\t}");
                        // Output pins are taken in order from _pinDefinitions[1] upward, one per
                        // band that has at least one filter.
                        code.AppendLine("\t\t\t\t\t\t{HW_CELL_ADDR_" + this.Uid + this._pinDefinitions[j].Name + "}");
                        code.AppendLine("\t\t\t\t\t\t{0}");
                        // Advancing j only after a band's last filter means the next band's
                        // routing branch and pin index follow from how many bands have closed.
                        j++;
                    }
                }      

            }
            // Closes the outer block opened after the header.
            code.AppendLine(ConstantCategoryDefinition.CC_OUTER_END);
            return code.ToString();

        }
     
        #endregion
    }
}
