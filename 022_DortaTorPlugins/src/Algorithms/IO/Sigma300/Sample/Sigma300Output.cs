/*
 * Produces the text block that declares this output instance for the Sigma300 target. It writes a
 * header naming the instance, one PARAM line per pin and a help-file line. It then writes a
 * MOD_PARAM pair per pin that also carries the escaped ContentPath property, and a closing
 * code-end line. The whole block is rebuilt on each read of Code, so it reflects the current pins
 * and properties.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300Output : OutputAlgorithm, ISigma300Algorithm
    {
        public override string Name => "Sample Sigma300 Audio Output";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override EProcessingType ProcessingType { get; } = EProcessingType.Block;
        
        string ISigma300Algorithm.Code
        {
            get
            {
                // Single requires exactly one property named ContentPath; none or several throw,
                // and a null Value throws on ToString.
                var contentPath =
                    _pluginProperties.Single(t => t.Name == "ContentPath")
                                     .Value.ToString();

                var code = new System.Text.StringBuilder();

                code.AppendLine($"{PluginConstants.CodeLineStartNewBlock}{Uid}");

                // Define PARAMETERs

                foreach (var pinDefinition in PinDefinitions)
                {
                    code.AppendLine($"    PARAM {Uid}{pinDefinition.Name}{PluginConstants.CodeLineEdNoComa}");
                }

                // The help line comes after all PARAM lines and before any MOD_PARAM line,
                // splitting the block into its two sections.
                code.AppendLine($"ENDINST # HELP $ADI_DSPPLUGIN_DIR{Uid}{PluginConstants.AlgorithmHelpFileName}");

                // Define MOD_PARAMs

                foreach (var pinDefinition in PinDefinitions)
                {
                    code.AppendLine($"MOD_PARAM {Uid}{pinDefinition.Name}{PluginConstants.CodeLineEd}");
                    // Every backslash in the path is escaped by doubling it; this line repeats
                    // once per pin.
                    code.AppendLine($"MOD_PARAM RO   {contentPath.Replace("\\", "\\\\")}          NA");
                }

                code.AppendLine(PluginConstants.CodeLineCodeEnd);

                return code.ToString();
            }
        }
        
        public bool DebugVisible { get; } = true;
    }
}
