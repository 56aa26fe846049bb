/*
 * Builds the Sigma300 code block that packs pairs of left and right 16-bit inputs into one output,
 * repeated RepCount times. Pins are read in groups of three (left, right, output): first to
 * declare every port, then again after the execute header to emit the per-repetition instructions.
 * The Dither flag adds setup lines before the second loop and a cache line inside it. Lines are
 * gathered in an ArrayList and joined by ArrayListToString.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300Pack16bitAudio : Pack16bitAudioAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get; } = EProcessingType.Block;

        public override string Name => "Sample Sigma300 Pack16bitAudio";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                // Dither is read once, so the setup lines and every per-repetition cache line
                // follow the same value.
                var dither = Dither;

                var records = new ArrayList {PluginConstants.CodeLineStartNewBlock + Uid};

                // The index steps by three, so RepCount 2 visits k = 0 and 3 and reads pins 0 to
                // 5; _pinDefinitions needs at least 3 * RepCount entries or the lookup throws.
                for (var k = 0; k < 3 * RepCount; k += 3)
                {
                    var inputLeft = Uid + _pinDefinitions[k].Name;
                    var inputRight = Uid + _pinDefinitions[k + 1].Name;
                    var output = Uid + _pinDefinitions[k + 2].Name;

                    records.AddRange(new[]
                    {
                        ".PORT " + inputLeft + PluginConstants.CodeLineEdNoComa,
                        ".PORT " + inputRight + PluginConstants.CodeLineEdNoComa,
                        ".PORT " + output + PluginConstants.CodeLineEdNoComa
                    });
                }

                // The execute header follows every port declaration, so all instruction lines
                // below come after it.
                records.Add($"execute {Uid}\r\n\t{{");

                if (dither)
                {
                    records.AddRange(new[]
                    {
                        PluginConstants.CodeLinePortScopedWithPointer,
                        "\r\n\t\t.ADAU145X_CRAM CraDither=",
                        ".VAR LogicalOne = 0x200000; //LogicalOne is used to perform 5 bit binary right arithmetic shift."
                    });
                }

                // In each repetition the two inputs come first, then the register lines, and the
                // output pin k + 2 is written last.
                for (int k = 0; k < 3 * RepCount; k += 3)
                {
                    records.AddRange(new[]
                    {
                        ".PORT " + Uid + _pinDefinitions[k].Name + PluginConstants.CodeLineEd,
                        ".PORT " + Uid + _pinDefinitions[k + 1].Name + PluginConstants.CodeLineEd
                    });

                    if (dither)
                    {
                        records.Add(".CACHE CaDither ");
                    }

                    records.AddRange(new[]
                    {
                        ".ADAU145X_CRAM CraOut =",
                        ".ADAU145X_CRAM CraIn=",
                        ".ADAU145X_DAG1 Dag1Out=",
                        ".ADAU145X_DAG1 Dag1In=",
                        ".ADAU145X_DAG2 Dag2Out=",
                        ".ADAU145X_DAG2 Dag2In=",
                        ".ADAU145X_BF BfIn1 ",
                        ".ADAU145X_BF BfIn0 ",
                        ".ADAU145X_BF BfOut ",
                        ".ADAU145X_SRAM SraIn=  ",
                        ".ADAU145X_SRAM SraOut = ",
                        ";",
                        "\t\r\n\t\tif nopop jump $$+3;",
                        ".PORT " + Uid + _pinDefinitions[k + 2].Name + PluginConstants.CodeLineEndExtended
                    });
                }

                records.Add(PluginConstants.CodeLineCodeEnd);

                return ArrayListToString(records);
            }
        }

        public bool DebugVisible { get; } = true;
    }
}
