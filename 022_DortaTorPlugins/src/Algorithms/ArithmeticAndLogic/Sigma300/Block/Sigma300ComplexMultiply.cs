/*
 * Generates the Sigma300 text for a block-processed complex-multiply cell whose data type the user
 * can select. The constructor registers a data-type property through Configure, defaulting to the
 * 28-bit type, and FinishUpdates later hides the block-size property. The Code getter builds pin
 * paths from Uid, then writes an ALGORITHM_CELL, wrapped in swap markers, that lists every target
 * pin. A 32-bit section is inserted only when that type is chosen, and later sections repeat
 * entries once per extra output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300ComplexMultiply : MultiplyAlgorithm, ISigma300Algorithm
    {
        public Sigma300ComplexMultiply()
        {
            // The item source limits the choices to the 28-bit and 32-bit types. Code reads this
            // property back by name through DataType, where Single throws if it is missing or
            // duplicated.
            var eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.NewProperties.Add(new PluginProperty
            {
                Name = Sigma300Constants.StrDataType,
                Value = Sigma300Constants.DataType28,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description = Sigma300Constants.DescDataType,
                ItemSource = new List<object> { Sigma300Constants.DataType28, Sigma300Constants.DataType32 }
            });
            Configure(this, eventArgs);
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Complex Multiply";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void FinishUpdates()
        {
            base.FinishUpdates();
            // Runs after the base update; First throws if no block-size property exists.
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
                ret.AppendLine(string.Format($"{Sigma300Constants.Codeblock.Swap} " + Uid));

                // The text block size is printed in entries, while the numeric BlockSize drives
                // the shift and doubling values.
                var blockSize = PluginProperties.Single(t => t.Name == Sigma300Constants.StrBlockSize).Value.ToString();

                var currentSignalPath = "";

                List<string> writePins = new List<string>();
                List<string> readPins = new List<string>();

                // Targets go to writePins and the others to readPins in pin-definition order, each
                // path being Uid plus the pin name with its own //SIGBUF line.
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
                // Shift value: 24 minus the truncated log2 of BlockSize, so 64 gives 18. The
                // indexing that follows requires at least one target and one source pin.
                ret.AppendLine($"{24 - (int)Math.Log(BlockSize, 2)},");
                ret.AppendLine($"\t{writePins[0]},");
                ret.AppendLine($"\t{readPins[0]},");
                // Targets after the first are listed with an Output note; three target pins write
                // lines for Output 1 and Output 2.
                for (int i = 1; i < writePins.Count; i++)
                {
                    ret.AppendLine($"\t{writePins[i]}, ; Output {i}");
                }

                // Only the 32-bit type adds this leading section. With the 28-bit default, the
                // text goes straight to //newbin.
                if (DataType == Sigma300Constants.DataType32)
                {
                    ret.AppendLine($"\tCOMPLEXMULTIPLY, 02, {blockSize}, ");
                    ret.AppendLine($"\tGAMMAENABLE, {blockSize},");
                    ret.AppendLine("\t0x00000001, 0x00000000, 0x00000000,");
                    ret.AppendLine("\tA0, _" + blockSize + ", " + 2 + ", " + 2 + ",");
                    // Starts at 2, so an A1 entry appears only from a third target pin on,
                    // numbered outputCounter + 1 (3 for the third).
                    for (int outputCounter = 2; outputCounter < writePins.Count; outputCounter++)
                    {
                        ret.AppendLine("\tA1, _" + blockSize + ", " + (outputCounter + 1) + ", " + (outputCounter + 1) + ",");
                        ret.AppendLine("\t0x00000000, 0x00000000, 0x00000000,");
                    }

                    ret.AppendLine("//ArgCount 45");
                    ret.AppendLine($"\tB0, {blockSize},");
                }

                ret.AppendLine("//newbin");
                ret.AppendLine($"\tCOMPLEXMULTIPLY, 02, {blockSize},");
                ret.AppendLine($"\tGAMMAENABLE, {blockSize},");
                // One A0 entry per output after the first; three targets give entries numbered 2
                // and 3.
                for (int outputCounter = 1; outputCounter < writePins.Count; outputCounter++)
                {
                    ret.AppendLine("\tA0, _" + blockSize + ", " + (outputCounter + 1) + ", " + (outputCounter + 1) + ",");
                    ret.AppendLine("\t0x00000000, 0x00000000,");
                }
                ret.AppendLine($"\tB0, {blockSize},");
                ret.AppendLine("//ArgCount 45");
                // Doubles the numeric block size, e.g. 64 becomes 128. The loop below repeats this
                // entry once per target beyond the second, tagged with its counter.
                ret.AppendLine($"\tCOMPLEXMULTIPLY, 02, {BlockSize * 2},");
                for (int outputCounter = 2; outputCounter < writePins.Count; outputCounter++)
                {
                    ret.AppendLine("\t0x00000000, 0x00000000,");
                    ret.AppendLine("\t" + outputCounter + ", 0x00000000,");
                    ret.AppendLine($"\tCOMPLEXMULTIPLY, 02, {BlockSize * 2},");
                }
                ret.AppendLine("\t0x00000000, 0x00000000,");

                // The closing brace and SwapEnd end the block opened by the swap marker line.
                ret.AppendLine("}" + Sigma300Constants.SwapEnd);

                return ret.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }
}
