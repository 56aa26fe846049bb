/*
 * Generates the Sigma300 module source for a block-processing, single-control mixer built on
 * SingleControlMixerNoSlew. The Code getter sorts pins into inputs and outputs and declares an
 * auto path for each. It then reads the "Gain 0" property, whose text prefixes every _target name,
 * and emits a fixed preamble. Inputs are then handled in groups of up to four; each group's lines
 * depend on its size, on whether it is the first group and on whether BlockSize exceeds 255.
 * Nothing is cached: every read of Code rebuilds the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    /// <summary>
    /// Sigma300MixerSingleCtrl
    /// </summary>
    public sealed class Sigma300MixerSingleCtrl : SingleControlMixerNoSlew, ISigma300Algorithm
    {
        /// <summary>
        /// Always reports block processing; the generated text below varies with BlockSize to
        /// match.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Mixer 1 Voltage/Single Chan"; }
        }

        /// <summary>
        /// <see cref="IAlgorithm.VersionNumber"/>
        /// </summary>
        public override Version VersionNumber
        {
            // Builds a new Version object on every read, always 1.0.0.0.
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// Explicit interface implementation, so this text is reachable only through an
        /// ISigma300Algorithm reference.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder result = new StringBuilder();
                // Appending Uid keeps the module name distinct for each mixer instance in one
                // program.
                result.AppendLine(".MODULE/SLOW/CRAM Mixer_1Voltage" + this.Uid);
                List<string> inputsList = new List<string>();
                List<string> outputsList = new List<string>();
                // Pin order is preserved, so the first target pin becomes inputsList[0]; pins with
                // IsTarget go to inputs and all others to outputs, and each gets an auto-path
                // declaration named Uid plus pin name.
                for (int x = 0; x < this._pinDefinitions.Count; x++)
                {
                    if (this._pinDefinitions[x].IsTarget)
                    {
                        string name = this.Uid + this._pinDefinitions[x].Name;
                        result.AppendLine(".ADIBUS_AUTO " + name + " = Auto_Paths();");
                        inputsList.Add(name);
                    }
                    else
                    {
                        string name = this.Uid + this._pinDefinitions[x].Name;
                        result.AppendLine(".ADIBUS_AUTO " + name + " = Auto_Paths();");
                        outputsList.Add(name);
                    }
                }
                // Single throws InvalidOperationException if no property or more than one is named
                // "Gain 0"; the value's text then forms the prefix of every {0}_target name below.
                string initValue = this.PluginProperties.Where(t => t.Name == "Gain 0").Single().Value.ToString();
                result.AppendLine(string.Format(".VAR/FAST/SR DSP_BL[{0}];\n", this.Uid));
                result.AppendLine(".SUBROUTINE Module_Code;\n");
                // Indexing [0] here and on outputsList below throws ArgumentOutOfRangeException
                // when the mixer has no input or no output pins.
                result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[0] + ", AD_1_1));\n");
                result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + outputsList[0] + ", AD_1_1));");
                result.AppendLine("MODIFY (SigmaStudio_Velocity_NoSlew_Mute);\n");
                result.AppendLine("JUMP(7);\n");
                // These extra lines depend only on the total input count, not on the grouping
                // below: 3 inputs add the AD_1_2 line, and 4 or more add the AD_1_3 line too.
                if (inputsList.Count > 2)
                {
                    result.AppendLine("MODIFY (CELL_32x2_LST_LST(AD_1_2));");
                }
                if (inputsList.Count > 3)
                {
                    result.AppendLine("MODIFY (CELL_32x2_LST_LST(AD_1_3));");
                }
                // For long blocks, the argument is 24 minus the truncated base-2 logarithm of
                // BlockSize; for BlockSize 300, log2 is about 8.23, truncated to 8, giving 16.
                if (this.BlockSize > 255)
                {
                    result.AppendLine(string.Format("MODIFY (PREPARE_POINTER_BY_BLOCK_SIZE_LONG_BLOCK({0}));\n", 24 - (int)Math.Log(this.BlockSize, 2)));
                }
                // Inputs are consumed four at a time; with 6 inputs the first pass has x = 0 and 4
                // channels, and the second has x = 4 and 2 channels.
                for (int x = 0; x < inputsList.Count; x += 4)
                {
                    // Caps the group at the inputs still left, so the x + 1 to x + 3 indexes below
                    // are used only when they exist.
                    int channels = Math.Min(inputsList.Count - x, 4);
                    result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x] + ", AD_1_0));\n");
                    result.AppendLine(";");
                    if (channels >= 2)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 1] + ", AD_1_1));");
                    }
                    if (channels >= 3)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 2] + ", AD_1_2));");
                    }
                    if (channels >= 4)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 3] + ", AD_1_3));");
                    }
                    result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                    if (channels >= 2)
                    {
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                    }
                    if (channels >= 3)
                    {
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                    }
                    if (channels >= 4)
                    {
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                    }
                    // Each later test overwrites the name, so the largest threshold met wins: 1
                    // channel keeps SZ_LST_SZ_Write, 3 channels gives SZ_LST_SZ_Write_3To1.
                    string description = "SZ_LST_SZ_Write";
                    if (channels >= 2)
                    {
                        description = "SZ_LST_SZ_Write_2To1";
                    }
                    if (channels >= 3)
                    {
                        description = "SZ_LST_SZ_Write_3To1";
                    }
                    if (channels >= 4)
                    {
                        description = "SZ_LST_SZ_Write_4To1";
                    } 
                    // Long blocks use the summing form; otherwise the block size goes in as a
                    // literal, so BlockSize 64 gives CELL_16x2_LST_LST(64).
                    if (this.BlockSize > 255)
                    {
                        result.AppendLine("MODIFY (SUM_BLOCK_SIZE_LONG_BLOCK);\n");
                    }
                    else
                    {
                        result.AppendLine(string.Format("MODIFY (CELL_16x2_LST_LST({0}));", this.BlockSize));
                    }
                    // Only the first group uses the plain LISTEN forms; every later group switches
                    // to the _TO_ADD variant and emits one extra LISTEN_TO_ADD line before its
                    // per-channel LISTEN lines.
                    if (x == 0)
                    {
                        result.AppendLine(string.Format("MODIFY (CELL_NOSLEW_VELOCITY_{0}_LST_LISTEN(SigmaStudio_Velocity_NoSlew_Mute, DSP_BL_IN_1, {1}_target, ONE_PER_INSTANCE));", description, initValue));
                        if (channels >= 2)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        if (channels >= 3)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        if (channels >= 4)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_RESTART(DSP_BL_IN_1));", initValue));
                    }
                    else
                    {
                        result.AppendLine(string.Format("MODIFY (CELL_NOSLEW_VELOCITY_{0}_LST_LISTEN_TO_ADD(SigmaStudio_Velocity_NoSlew_Mute, DSP_BL_IN_1, {1}_target, ONE_PER_INSTANCE));", description, initValue));
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN_TO_ADD(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        if (channels >= 2)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        if (channels >= 3)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        if (channels >= 4)
                        {
                            result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LISTEN(DSP_BL_IN_1, {0}_target, ONE_PER_INSTANCE));", initValue));
                        }
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_RESTART(DSP_BL_IN_1));", initValue));
                    }
                    result.AppendLine("NOP;");
                    // In the first group the input at index x gets no trigger-and-increment block,
                    // while in later groups it does; the second to fourth inputs of any group
                    // always get one when present.
                    if (x > 0)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x] + ", AD_1_0));\n");
                        // BlockSize is written as the second argument of each
                        // trigger-and-increment step.
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_TRIGGER_AND_INCREMENT({0}_target, {1}));", initValue, this.BlockSize));
                        result.AppendLine(";");
                    }
                    if (channels >= 2)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 1] + ", AD_1_0));\n");
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_TRIGGER_AND_INCREMENT({0}_target, {1}));", initValue, this.BlockSize));
                        result.AppendLine(";");
                    }
                    if (channels >= 3)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 2] + ", AD_1_0));\n");
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_TRIGGER_AND_INCREMENT({0}_target, {1}));", initValue, this.BlockSize));
                        result.AppendLine(";");
                    }
                    if (channels >= 4)
                    {
                        result.AppendLine("MODIFY (CELL_32x2_LST_LST(" + inputsList[x + 3] + ", AD_1_0));\n");
                        result.AppendLine(string.Format("MODIFY (VARIABLES_32x2_CIRC_LST_LST_TRIGGER_AND_INCREMENT({0}_target, {1}));", initValue, this.BlockSize));
                        result.AppendLine(";");
                    }
                    // Closes the group with a lone semicolon before the next four inputs are
                    // handled.
                    result.AppendLine(";");
                }
                // The module is closed once after the last group; with no input pins the method
                // already threw at inputsList[0].
                result.AppendLine(".ENDMOD;");
                return result.ToString();
            }
        }
        
        /// <summary>
        /// Always true, for every instance.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

    }
}
