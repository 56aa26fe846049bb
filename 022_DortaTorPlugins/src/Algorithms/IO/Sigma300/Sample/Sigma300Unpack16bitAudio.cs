/*
 * Builds the Sigma300 code block that splits one packed 16-bit input into left and right outputs,
 * repeated RepCount times. Pins come in groups of three (input, left output, right output). The
 * first loop declares every port. The second loop, after the execute header, emits one instruction
 * run per repetition, and then the closing brace and code-end line are appended. Lines are
 * collected in an ArrayList and joined by ArrayListToString.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300Unpack16bitAudio : Unpack16bitAudioAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get; } = EProcessingType.Block;

        public override string Name => "Sample Sigma300 Unpack16bitAudio";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var records = new ArrayList {PluginConstants.CodeLineStartNewBlock + Uid};

                // k advances by three, so RepCount 3 reads pins 0 through 8; fewer than 3 *
                // RepCount pins makes the index throw.
                for (var k = 0; k < 3 * RepCount; k += 3)
                {
                    var input = Uid + _pinDefinitions[k].Name;
                    var outputLeft = Uid + _pinDefinitions[k + 1].Name;
                    var outputRight = Uid + _pinDefinitions[k + 2].Name;

                    records.AddRange(new[]
                    {
                        ".PORT " + input + PluginConstants.CodeLineEdNoComa,
                        ".PORT " + outputLeft + PluginConstants.CodeLineEdNoComa,
                        ".PORT " + outputRight + PluginConstants.CodeLineEdNoComa
                    });
                }

                // The execute line opens the body before any per-repetition code; the closing
                // brace follows the repetitions.
                records.AddRange(new object[]
                {
                    $"execute {Uid}\r\n\t{{"
                });

                for (var k = 0; k < 3 * RepCount; k += 3)
                {
                    // Each run starts with its conditional jump line, reads input pin k, and ends
                    // with the two output ports, the right one last.
                    records.AddRange(new[]
                    {
                        "\r\n\t\tif nopop jump $$+7;",
                        ".PORT " + Uid + _pinDefinitions[k].Name + PluginConstants.CodeLineEd,
                        ".ADAU145X_CRAM CraIn=  ",
                        ".ADAU145X_DAG1 Dag1Out=  0x27",
                        ".ADAU145X_DAG1 Dag1In=  0x30",
                        ".ADAU145X_SRAM SraIn=  ",
                        ".PORT " + Uid + _pinDefinitions[k + 1].Name + PluginConstants.CodeLineEdNoComa,
                        ".PORT " + Uid + _pinDefinitions[k + 2].Name + PluginConstants.CodeLineEndExtended
                    });
                }

                records.Add("\r\n\r\n\t}");
                // The code-end line is added after the closing brace and ends the block.
                records.Add(PluginConstants.CodeLineCodeEnd);

                return ArrayListToString(records);
            }
        }

        public bool DebugVisible { get; } = true;
    }
}
