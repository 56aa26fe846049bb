/*
 * Emits the Sigma300 code block for an SPDIF output with a single port, taken from the first pin,
 * plus a MOD_PARAM pair that binds that port's address and carries the Suffix property.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300SPDIFOutput : SPDIFOutput, ISigma300Algorithm
    {
        public override string Name => "Sample Sigma300 SPDIF Output";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override EProcessingType ProcessingType { get; } = EProcessingType.Block;

        string ISigma300Algorithm.Code
        {
            get
            {
                // Convert.ToString turns a null Value into an empty string, so only a missing or
                // duplicated Suffix property throws, through Single.
                var suffix = Convert.ToString(
                        _pluginProperties.Single(t => t.Name == "Suffix")
                        .Value).Trim();

                var code = new StringBuilder();
                code.AppendLine($"INSTANCE {Uid}");

                // Only pin 0 is used; the pin list must hold at least one entry.
                string outputPin = Uid + _pinDefinitions[0].Name;

                code.AppendLine($".PORT {outputPin}{PluginConstants.CodeLineEdNoComa}");
                code.AppendLine($"execute {Uid}\r\n\t{{");

                code.AppendLine($"MOD_PARAM {outputPin}   INSTADDR(_OUTPUT , PARAM{outputPin})");
                code.AppendLine($"MOD_PARAM ROvolume           {suffix}          NA");

                code.AppendLine(PluginConstants.CodeLineCodeEnd);

                return code.ToString();
            }
        }

        public bool DebugVisible { get; } = true;
    }
}
