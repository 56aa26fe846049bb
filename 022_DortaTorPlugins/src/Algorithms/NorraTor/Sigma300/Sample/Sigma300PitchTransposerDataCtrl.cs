/*
 * Generates the Sigma300 source text for a pitch transposer module and reports this plugin's fixed
 * name, version and processing type. The explicit Code getter reads the doubled DecimationFactor
 * parameter and the Type property, and turns each pin definition into a zero-valued define. It
 * sorts those pins into input and output lists, then emits a fixed module template. The template
 * takes the type, an offset chosen from it, and specific entries of the pin lists. The pins must
 * include at least two targets and one non-target, or the list indexing throws.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Supplies the Sigma300 algorithm contract on top of the shared pitch transposer data control.
    /// </summary>
    public sealed class Sigma300PitchTransposerDataCtrl : PitchTransposerDataCtrl, ISigma300Algorithm
    {
        public override string Name
        {
            get
            {
                // A fixed key string, in the same "_Name" form used for the parameter lookups in
                // Code.
                return "Sigma300PitchTransposerDataCtrl_Name";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                // Ties this control to the Sigma300 processing type.
                return EProcessingType.Sigma300;
            }
        }

        /// <summary>
        /// Code field returns the code that has to be generated
        /// for this module, according to the selected type and parameter settings.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            // Rebuilds the whole text on each read; nothing is cached, so parameter changes show
            // up on the next access.
            get
            {
                StringBuilder sb = new StringBuilder();

                // Uid names the module and prefixes every pin address, so two instances' symbols
                // stay apart as long as their Uids differ.
                sb.AppendLine("#define " + Uid);

                // The stored value is doubled before it is emitted: a DecimationFactor of 4
                // becomes DECIMATION_DIV_FACTOR 8. SingleOrDefault throws if more than one
                // parameter has this name.
                double decimationFactor = (ModuleParameters.Cast<IParameter>().SingleOrDefault(t => t.Name == "DecimationFactor_Name") as NumericParameter).Value * 2;
                // Single throws unless exactly one "Type_Name" property exists.
                string type = PluginProperties.Single(t => t.Name == "Type_Name").Value.ToString();

                List<string> inPorts = new List<string>();
                List<string> outPorts = new List<string>();
                string offset;

                // The enumeration order of PinDefinitions sets the list indices used later:
                // inPorts[0] feeds I2, inPorts[1] names the delay buffer, and outPorts[0] is read
                // at module end.
                foreach (PinDefinition pinDef in PinDefinitions)
                {
                    // With a Uid of "M1" and a pin named "In", the address is "M1In", emitted as
                    // "#define M1In 0".
                    string address = Uid + pinDef.Name.ToString();

                    sb.AppendLine("#define " + address + " 0");

                    if (pinDef.IsTarget)
                    {
                        inPorts.Add(address);
                    }
                    else
                    {
                        outPorts.Add(address);
                    }
                }

                sb.AppendLine(String.Format("module {0}", Uid));

                sb.AppendLine("{");
                sb.AppendLine("paramName=\"dummy\";");
                sb.AppendLine("source_code");
                sb.AppendLine("{");

                sb.AppendLine("#define TYPE " + type + " /* Decimate or Interpolate */");
                // InvariantCulture keeps the decimal point independent of machine locale, so 2.5
                // prints as "2.5", never "2,5".
                sb.AppendLine("#define DECIMATION_DIV_FACTOR " + decimationFactor.ToString(System.Globalization.CultureInfo.InvariantCulture) + " /* The corresponding integer rate divider */");

                sb.AppendLine("/* Memory Allocations */");
                sb.AppendLine("}");

                sb.AppendLine("/* Mem Odd */");
                // The delay buffer is named after the second target pin, which sits at index 1.
                sb.AppendLine(".MemOdd " + inPorts[1] + "_Delay[256];");

                sb.AppendLine("/* Mem Even */");

                sb.AppendLine("/* Mem Shifter */");
                sb.AppendLine(".MemShifter MEM_Shifter[10];");

                sb.AppendLine("/* Work Delay Line OOPS */");
                sb.AppendLine(".MemOoops MEM_Oops[10];");

                sb.AppendLine("/* Mem Int Dec */");
                sb.AppendLine(".MemIntDec MEM_IntDec[14];");

                sb.AppendLine("/* Memory Buffer Declaration */");

                sb.AppendLine("MEMORY");
                sb.AppendLine("{");
                // Each range matches the array sizes declared above: 256 to 511 gives 256 words
                // for _Delay[256], 10 to 19 gives 10 words for the [10] arrays, and 14 to 27 gives
                // 14 words for MEM_IntDec[14].
                sb.AppendLine("NAME(MemOdd) TYPE(DM IO (ADDRESS)) WIDTH(32) START(256) END(511);");
                sb.AppendLine("NAME(MemEven) TYPE(DM IO (ADDRESS)) WIDTH(32) START(256) END(511);");
                sb.AppendLine("NAME(MemShifter) TYPE(DM (RW RAM)) WIDTH(32) START(10) END(19);");
                sb.AppendLine("NAME(MemOoops) TYPE(DM (RW RAM)) WIDTH(32) START(10) END(19);");
                sb.AppendLine("NAME(MemIntDec) TYPE(DM (RW RAM)) WIDTH(32) START(14) END(27);");
                sb.AppendLine("}");

                sb.AppendLine("/* Work buffer declaration */");
                sb.AppendLine(".SECTION;");

                sb.AppendLine("/* Get the input and output rate converters */");
                sb.AppendLine("MODIFY_AT_PROG_TIME_read_out_rate_div:");
                sb.AppendLine("MODIFY_AT_PROG_TIME_read_in_rate_div:");

                sb.AppendLine("MODIFY_AT_PROG_TIME_reg_load:");
                sb.AppendLine("r8 = DM(TYPE);");
                sb.AppendLine("MODIFY_AT_PROG_TIME_reg_compare:");
                sb.AppendLine("CNTR = COMP(r8, DECIMATE);");
                sb.AppendLine("IF NE jump _input_buffer_start;");

                sb.AppendLine("//Fall through here to output buffer");

                sb.AppendLine("MODIFY_AT_PROG_TIME_output_buffer_start:");
                sb.AppendLine("REG(m2) = MemOoops;");

                // "INTERPOLATE" gives offset 8, and "DECIMATE" gives offset 0 plus a DIRECTION
                // define. Any other type string falls back to 0 with no DIRECTION define.
                offset = "0";
                if (type == "INTERPOLATE")
                {
                    offset = "8";
                }
                else if (type == "DECIMATE")
                {
                    offset = "0";
                    sb.AppendLine("#define DIRECTION INPUT_FRAME_RATE");
                }

                sb.AppendLine("I2 = " + inPorts[0] + ";");
                // The type string is emitted as-is as a keyword, for example "INTERPOLATE OFFSET
                // 8;".
                sb.AppendLine(type + " OFFSET " + offset + ";");
                // r10 carries the offset, which is later copied to m1 and applied to I2 by the
                // modify step.
                sb.AppendLine("r10 = " + offset + ";");

                sb.AppendLine("call converter(0, regs_matlab0, m2);");
                sb.AppendLine("_output_buffer_end_jump: do null until ce;");
                sb.AppendLine("jump _module_end;");

                sb.AppendLine("MODIFY_AT_PROG_TIME_input_buffer_start:");
                sb.AppendLine("REG (m2) = MemShifter;");
                sb.AppendLine("call converter(0, regs_matlab1, m2);");
                sb.AppendLine("_input_buffer_end_jump: do null until ce;");
                sb.AppendLine("//Fall through here to main module processing");

                sb.AppendLine("MODIFY_AT_PROG_TIME_main_module:");

                sb.AppendLine("m0 = 128;                         // 128 words is the default");
                sb.AppendLine("cntr = 128;");
                sb.AppendLine("i3=0;                             // This is the Odd and Even output count");
                sb.AppendLine("r2 = DM(TYPE);");
                // The same type string is compared again here and below, so it must match a symbol
                // the generated source understands.
                sb.AppendLine("r2 = COMP (r2, " + type + ");");
                sb.AppendLine("if eq r9 = pass r9;           // This just does nothing");
                sb.AppendLine("m1 = r10;");
                sb.AppendLine("r12 = dm(TYPE);");
                sb.AppendLine("r12 = COMP(r12, " + type + ");");
                sb.AppendLine("if eq r11 = pass r11;");
                sb.AppendLine("modify(I2, m1);                  // Offset to Even");

                sb.AppendLine("MODIFY_AT_PROG_TIME_start_interpolate_jump:");

                sb.AppendLine("lcntr = 128, do no_change_loop until lce;");
                sb.AppendLine("nop;");
                sb.AppendLine("no_change_loop: nop;");

                sb.AppendLine("MODIFY_AT_PROG_TIME_module_end:");
                // Reads the result out through the first non-target pin.
                sb.AppendLine("rti_read " + outPorts[0] + " regs_matlab0;");
                sb.AppendLine("}");

                return sb.ToString();
            }
        }

        public bool DebugVisible
        {
            get
            {
                // Always reports the module as visible for debugging.
                return true;
            }
        }
    }
}
