/*
 * Generates the Sigma300 text for a block-processed complex-magnitude cell and hides the
 * block-size setting from the user. FinishUpdates runs the base update and then clears the usage
 * of the block-size property. The explicit Code getter reads the block-size and data-type
 * properties and derives one signal path per pin from Uid. It then writes an ALGORITHM_CELL,
 * wrapped in swap markers, whose body layout depends on whether the 32-bit data type is selected.
 * Only the first target pin and the first source pin reach the cell body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300ComplexMagnitude : ComplexMagnitude, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Complex Magnitude";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Calls base first so its property updates finish before the block-size property is marked
        /// unused. First throws InvalidOperationException when no property has that name, so the
        /// base property set must contain it.
        /// </summary>
        public override void FinishUpdates()
        {
            base.FinishUpdates();
            _pluginProperties.First(t => t.Name == Sigma300Constants.StrBlockSize).PropertyUsage = EPropertyUsage.None;
        }

        /// <summary>
        /// Gets data type.
        /// </summary>
        private string DataType => PluginProperties.Single(t => t.Name == Sigma300Constants.StrDataType).Value.ToString();

        /// <summary>
        /// Gets the algorithm code.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var ret = new StringBuilder();
                // Opens the block with the swap marker followed by Uid. The closing line appends
                // SwapEnd, so the opening and closing markers must change together.
                ret.AppendLine(string.Format($"{Sigma300Constants.Codeblock.Swap} " + Uid));

                // Single throws unless exactly one property carries the block-size name. The cell
                // body prints this text form, while the numeric BlockSize member feeds the shift
                // and doubling arithmetic.
                var blockSize = PluginProperties.Single(t => t.Name == Sigma300Constants.StrBlockSize).Value.ToString();

                var currentSignalPath = "";

                List<string> writePins = new List<string>();
                List<string> readPins = new List<string>();

                // Each pin yields a path of Uid plus the pin name. The path goes to writePins for
                // a target and to readPins otherwise, keeping pin-definition order, and each path
                // is announced with a //SIGBUF line of SignalPathType.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        currentSignalPath = Uid + _pinDefinitions[i].Name;
                        writePins.Add(currentSignalPath);
                    }
                    else
                    {
                        currentSignalPath = Uid + _pinDefinitions[i].Name;
                        readPins.Add(currentSignalPath);
                    }
                    ret.AppendLine("//SIGBUF " + currentSignalPath + " " + Sigma300Constants.SignalPathType);
                }

                ret.AppendLine(string.Format("ALGORITHM_CELL({0}, ",Uid));

                // The exact 32-bit data-type string selects the layout below; any other value
                // falls through to the alternative layout in the else branch.
                if (DataType == Sigma300Constants.DataType32)
                {
                    // Integer part of 24 minus log2 of BlockSize. For example, 64 gives 24 - 6 =
                    // 18; the cast truncates, so 100 (log2 about 6.64) also gives 18.
                    ret.AppendLine($"{24 - (int)Math.Log(BlockSize, 2)},");
                    // writePins[0] and readPins[0] throw ArgumentOutOfRangeException unless the
                    // pins include at least one target and one non-target.
                    ret.AppendLine($"\t{writePins[0]},");
                    ret.AppendLine($"\t{readPins[0]},");
                    ret.AppendLine("\tCOMPLEXMAGNITUDE,");
                    ret.AppendLine("\t10,");
                    ret.AppendLine($"\t_{blockSize},"); 
                    ret.AppendLine($"\tGAMMAENABLE, _{blockSize},");
                    ret.AppendLine("//newbin");
                    ret.AppendLine($"\tA0, _{blockSize},");
                    ret.AppendLine($"\tA1, _{blockSize},");
                    ret.AppendLine("\t0x00000000, 0x00000019, 0x00000019,");
                    ret.AppendLine("\t0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000003, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t_0x00000001, 0x00000000, 0x00000000,");
                    ret.AppendLine($"\tGAMMAENABLE, _{blockSize},");
                    ret.AppendLine("//ArgCount 47");
                    ret.AppendLine("\t0x00000001, 0x00000019, 0x00000019,");
                    ret.AppendLine($"\t0x00000002, _{blockSize},");
                    ret.AppendLine("\t0x00000002, 0x00000000, 0x00000000,");
                    ret.AppendLine("//newbin");
                    ret.AppendLine("\tGAMMAENABLE, _" + blockSize + ",");
                    ret.AppendLine("\tA1, _" + blockSize + ", 0x00000000,");
                    ret.AppendLine("//ArgCount 47");
                }
                else
                {
                    // The alternative layout opens with a B0 header that carries both the text and
                    // numeric block sizes and a brace. It emits the shift value and pin paths
                    // after that header rather than first.
                    ret.AppendLine("B0, " + blockSize + ", " + BlockSize + ", {");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine($"{24 - (int)Math.Log(BlockSize, 2)},");
                    ret.AppendLine($"\t{writePins[0]},");
                    ret.AppendLine($"\t{readPins[0]},");
                    ret.AppendLine("//newbin");
                    ret.AppendLine($"\tA0, _{blockSize},");
                    ret.AppendLine($"\tA1, _{blockSize},");
                    ret.AppendLine("\t0x00000000, 0x00000019, 0x00000019,");
                    ret.AppendLine("\t0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000003, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    ret.AppendLine("\t_0x00000001, 0x00000000, 0x00000000,");
                    ret.AppendLine($"\tGAMMAENABLE, _{blockSize},");
                    ret.AppendLine("//ArgCount 47");
                    ret.AppendLine("\tCOMPLEXMAGNITUDE,");
                    ret.AppendLine("\t0x00000000, 0x00000000,");
                    // This COMPLEXMAGNITUDE entry carries twice the numeric block size, e.g. 128
                    // for BlockSize 64.
                    ret.AppendLine(string.Format("\tCOMPLEXMAGNITUDE, _" + blockSize + ", {0},", BlockSize * 2));
                    ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                }
                // Both layouts end here with the brace and SwapEnd, matching the swap marker
                // written at the start.
                ret.AppendLine("}" + Sigma300Constants.SwapEnd);

                return ret.ToString();
            }
        }

        /// <summary>
        /// Always true, so this cell is reported as visible for debugging.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
