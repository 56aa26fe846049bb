/*
 * Appends generated source lines for a multi-channel gain block to a caller's StringBuilder. It
 * first declares one single-element variable per input pin inside an __ADAU145X__ guard. It then
 * takes the input pins in groups of at most four. For each group it binds the inputs, picks a gain
 * module by group size and maps the module outputs onto output pins. All output goes to the
 * StringBuilder, and nothing is kept between calls.
 */
namespace DortaTor.Plugins.Algorithms.CommonCode.Sigma300.Sample
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public static class Sigma300MultipleControlGainCodeGen
    {
        /// <summary>
        /// outPins is indexed at the same positions as inPins, so it needs at least inPins.Count
        /// entries or the method throws ArgumentOutOfRangeException. With an empty inPins, only the
        /// #ifdef and #endif lines are written.
        /// </summary>
        public static void GenerateCode(List<string> inPins, List<string> outPins, StringBuilder code, string gainVariableName)
        {
            code.AppendLine("#ifdef __ADAU145X__");
            for (int i = 0; i < inPins.Count; i++)
            {
                code.AppendLine("\t.VAR " + gainVariableName + i.ToString() + "[1];");
            }
            code.AppendLine("#endif");
            // With six inputs, groups start at j = 0 (size 4) and j = 4 (size Math.Min(6 - 4, 4) =
            // 2). groupSize is always 1 to 4, so default handles only 4.
            for (int j = 0; j < inPins.Count; j += 4)
            {
                int groupSize = Math.Min(inPins.Count - j, 4);
                for (int k = 0; k < groupSize; k++)
                {
                    code.AppendLine("\t.var audio_input_" + k.ToString() + " = mod_au145xpost_1_1.output_" + inPins[j + k] + ";");
                }
                // The alias is named with the group's first index j. For sizes 2 to 4 the parm
                // line names mod_gain_mc_2, and only the include line names a size-specific
                // module.
                switch (groupSize)
                {
                    case 1:
                        code.AppendLine("\t.var " + gainVariableName + j.ToString() + ":alias;");
                        code.AppendLine("\t.mod/parm/inline mod_gain_mc_1;");
                        code.AppendLine("\t.mod/inc/pink2 mod_gain_mc_1;");
                        break;

                    case 2:
                        code.AppendLine("\t.var " + gainVariableName + j.ToString() + ":alias;");
                        code.AppendLine("\t.mod/parm/inline mod_gain_mc_2;");
                        code.AppendLine("\t.mod/inc/pink2 mod_gain_mc_2;");
                        break;

                    case 3:
                        code.AppendLine("\t.var " + gainVariableName + j.ToString() + ":alias;");
                        code.AppendLine("\t.mod/parm/inline mod_gain_mc_2;");
                        code.AppendLine("\t.mod/inc/pink2 mod_gain_mc_3;");
                        break;

                    default:
                        code.AppendLine("\t.var " + gainVariableName + j.ToString() + ":alias;");
                        code.AppendLine("\t.mod/parm/inline mod_gain_mc_2;");
                        code.AppendLine("\t.mod/inc/pink2 mod_gain_mc_4;");
                        break;
                }
                for (int m = 0; m < groupSize; m++)
                {
                    // Outputs alternate between the two modules: for m = 0, 1, 2, 3 they take mc_1
                    // output_0, mc_2 output_0, mc_1 output_1 and mc_2 output_1.
                    if ((m % 2) == 0)
                    {
                        code.AppendLine("\t.var input_" + outPins[j + m] + " = mod_gain_mc_1_alg0_output_" + (m / 2).ToString() + "[1];");
                    }
                    else
                    {
                        code.AppendLine("\t.var input_" + outPins[j + m] + " = mod_gain_mc_2_alg0_output_" + (m / 2).ToString() + "[1];");
                    }
                }
            }
        }
    }
}
