/*
 * Emits Sigma300 source text that adds two or more complex block signals, rebuilt on each read of
 * ISigma300Algorithm.Code. Pins are walked in order, each declared as a data-memory variable and
 * sorted into inputs (IsTarget) or outputs. The first input and first output get fixed plugin-spec
 * slots and further inputs get numbered C2R slots. The body emits one MAddBuffers call per extra
 * input, followed by nested repeat blocks whose count also grows with the number of inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Algorithms.Helpers;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300ComplexSignalAdd : ComplexSignalAddAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// ProcessingType
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Name
        /// </summary>
        public override string Name => "Sigma300/Complex Signal Add";

        /// <summary>
        /// VersionNumber
        /// </summary>       
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();
                var blockSize = PluginProperties.Single(t => t.Name == "BlockSize").Value.ToString();
                code.AppendLine($"MCRAB " + Uid);
                var variable = "";
                List<string> inputVariables = new List<string>();
                List<string> outputVariables = new List<string>();
                // Declarations are written in _pinDefinitions order, not grouped by the
                // input/output split.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    variable = Uid + _pinDefinitions[i].Name;
                    if (_pinDefinitions[i].IsTarget)
                        inputVariables.Add(variable);
                    else
                        outputVariables.Add(variable);
                    code.AppendLine("\t.VAR/DM2 " + variable + ";");
                }
                code.AppendLine($".MODIFY {Uid};");
                code.AppendLine($"\t.ADDRESS DEC:{24 - (int)Math.Log(BlockSize, 2)}; # This value represents the number of left shifts to apply on the result");
                // Indexing [0] throws ArgumentOutOfRangeException when no pin is a target or when
                // no pin is a non-target.
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C1R1 " + inputVariables[0] + ";");
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C3R1 " + outputVariables[0] + ";");
                // Inputs after the first are numbered from 1: with three inputs they become
                // PLUGINSPEC_C2R1 and PLUGINSPEC_C2R2.
                for (int i = 1; i < inputVariables.Count; i++)
                {
                    code.AppendLine($"\t.VAR/DM2 PLUGINSPEC_C2R{i} " + inputVariables[i] + ";");
                }
                code.AppendLine(".ENDMOD;");
                code.AppendLine($"Mstartmod({blockSize});");
                code.AppendLine($"MClearNamedBuffer({blockSize});");
                for(int i=1; i < inputVariables.Count; i++)
                {
                    // The buffer index passed twice is i + 1, so three inputs yield
                    // MAddBuffers(bs, 2, 2) and MAddBuffers(bs, 3, 3).
                    code.AppendLine("MAddBuffers(" + blockSize + ", " + (i + 1).ToString() + ", " + (i + 1).ToString() + ");");
                }
                code.AppendLine($"Mrepeat ({blockSize});");
                code.AppendLine("MSR0=DM(I0,M1),MSR1=DM(I1,M1);");
                // The inner repeat count is twice the numeric BlockSize, e.g. 128 for a block of
                // 64.
                code.AppendLine($"Mrepeat ({BlockSize * 2});");
                // Starts at 2, so two inputs add no extra group, and three inputs add one
                // MendRep/Mshiftregister 2/Mrepeat group before the closing MendRep.
                for (int i = 2; i < inputVariables.Count; i++)
                {
                    code.AppendLine($"MendRep;");
                    code.AppendLine("Mshiftregister " + i.ToString() + " = DM(I4,M1);");
                    code.AppendLine($"Mrepeat ({BlockSize * 2});");
                }
                code.AppendLine("MendRep;");
                code.AppendLine("Mend;");
                return code.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }
}
