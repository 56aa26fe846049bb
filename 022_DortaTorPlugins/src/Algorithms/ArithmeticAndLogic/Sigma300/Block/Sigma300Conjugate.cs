/*
 * Emits Sigma300 source text for a block-wise complex conjugate, rebuilt on each read of
 * ISigma300Algorithm.Code. It declares pin 1 and pin 0 as data-memory variables. Pin 0 is bound as
 * the plugin-spec input slot and pin 1 as the output slot, beside the BlockSize-derived shift
 * count. It then writes a short body that adjusts an address and repeats a single data-memory read
 * over the block.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Algorithms.Helpers;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300Conjugate : Conjugate, ISigma300Algorithm
    {
        /// <summary>
        /// ProcessingType
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Name
        /// </summary>
        public override string Name => "Sigma300/Conjugate";

        /// <summary>
        /// VersionNumber
        /// </summary>       
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();
                code.AppendLine($"MCRAB " + Uid);
                var blockSize = PluginProperties.Single(t => t.Name == "BlockSize").Value.ToString();
                code.AppendLine("\t.VAR/DM2 " + Uid + _pinDefinitions[1].Name + ";");
                code.AppendLine("\t.VAR/DM2 " + Uid + _pinDefinitions[0].Name + ";");
                code.AppendLine($".MODIFY {Uid};");
                // A BlockSize of 256 gives 24 - 8 = 16 left shifts.
                code.AppendLine($"\t.ADDRESS DEC:{24 - (int)Math.Log(BlockSize, 2)}; # This value represents the number of left shifts to apply on the result");
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C1R1 " + Uid + _pinDefinitions[0].Name + ";");
                code.AppendLine("\t.VAR/DM2 PLUGINSPEC_C3R1 " + Uid + _pinDefinitions[1].Name + ";");
                code.AppendLine(".ENDMOD;");
                code.AppendLine($"Mstartmod({blockSize});");
                // Unlike the add, subtract and multiply generators, no buffer clear is emitted
                // here, and the repeat block ends with Mend alone, with no MendRep.
                code.AppendLine("\tMModifyAddress(MI2);");
                code.AppendLine($"Mrepeat ({blockSize});");
                code.AppendLine("\tMR0=DM(I2,M1);");
                code.AppendLine("Mend;");
                return code.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }
}
