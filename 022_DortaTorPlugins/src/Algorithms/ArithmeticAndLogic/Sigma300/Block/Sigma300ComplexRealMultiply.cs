/*
 * Emits the Sigma300 source text for a block-wise complex-by-real multiply as a string, built
 * fresh on each read of the explicit ISigma300Algorithm.Code property. It declares three
 * data-memory variables, each named by Uid plus a pin name. Inside a .MODIFY section it binds
 * those variables to plugin-spec slots beside a shift count derived from BlockSize, then writes
 * the macro body that repeats over the block.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Algorithms.Helpers;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300ComplexRealMultiply : ComplexRealMultiply, ISigma300Algorithm
    {
        /// <summary>
        /// ProcessingType
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Name
        /// </summary>
        public override string Name => "Sigma300/Complex Real Multiply";

        /// <summary>
        /// VersionNumber
        /// </summary>       
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Explicit interface implementation, so Code is reachable only through an
        /// ISigma300Algorithm reference.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();
                code.AppendLine($"MCRAB " + Uid);
                // Single throws if PluginProperties holds no entry named BlockSize or more than
                // one.
                var blockSize = PluginProperties.Single(t => t.Name == "BlockSize").Value.ToString();

                // Pin 2 feeds the first operand, pin 0 the second and pin 1 the result; the
                // plugin-spec bindings below reuse these same indices.
                var variableFirstPart = Uid + _pinDefinitions[2].Name;
                var variableSecondPart = Uid + _pinDefinitions[0].Name;
                var variableResult = Uid + _pinDefinitions[1].Name;
                
                code.AppendLine("\t.VAR/DM2 " + variableFirstPart + ";");
                code.AppendLine("\t.VAR/DM2 " + variableSecondPart + ";");
                code.AppendLine("\t.VAR/DM2 " + variableResult + ";");
                code.AppendLine($".MODIFY {Uid};");
                // The shift is 24 minus the truncated base-2 log of BlockSize: 64 gives 24 - 6 =
                // 18, while 48 gives a log of about 5.58, truncated to 5, so 19.
                code.AppendLine($"\t.ADDRESS DEC:{24 - (int)Math.Log(BlockSize, 2)}; # This value represents the number of left shifts to apply on the result");
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C1R1 " + Uid + _pinDefinitions[0].Name + ";");
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C1R2 " + Uid + _pinDefinitions[2].Name + ";");
                code.AppendLine($"\t.VAR/DM2 PLUGINSPEC_C3R1 " + Uid + _pinDefinitions[1].Name + ";");
                code.AppendLine(".ENDMOD;");
                code.AppendLine($"Mstartmod({blockSize});");
                code.AppendLine($"MClearNamedBuffer({blockSize});");
                code.AppendLine("MBlk_rL_rL_w;");
                code.AppendLine("MDM2MR;");
                code.AppendLine($"Mrepeat ({blockSize});");
                code.AppendLine("MMR1=DM(I1,M1),MR0=DM(I0,M0),SR1=PM(I7,M5);");
                code.AppendLine($"Mrepeat ({BlockSize});");
                code.AppendLine("MendRep;");
                code.AppendLine("Mend;");
                return code.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }
}
