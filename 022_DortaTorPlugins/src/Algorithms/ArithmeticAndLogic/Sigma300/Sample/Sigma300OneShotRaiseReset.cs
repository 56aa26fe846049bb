/*
 * Generates the Sigma300 text for this algorithm from Uid and the first three entries of
 * _pinDefinitions, rebuilding it on each read of Code. Pins 0 and 1 are assigned around the states
 * block and pin 2 under the output block. All three are then referenced in a fixed trailing
 * sequence. The layout matches Sigma300OneShotRaise except for the extra pin 1, which adds one
 * assignment line and one more group in the trailing list.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300OneShotRaiseReset : OneShotRaiseReset, ISigma300Algorithm
    {
        #region Overrides of BaseAlgorithm

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("OneShotRaiseReset");

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This can only be read through ISigma300Algorithm. It reads indices 0 to 2 directly, so
        /// at least three pin definitions must exist.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var codeBuilder = new StringBuilder();

                // Instantiate this algorithm
                codeBuilder.AppendLine(ALGO_INSTANTIATION + Uid);

                // Instantiate its managing peripheral using pin names for variable references
                codeBuilder.AppendLine("periph,source");
                codeBuilder.AppendLine(OFFLINE + Uid + ",Name=states");

                // Assign the pins
                codeBuilder.AppendLine(OFFLINE + Uid + _pinDefinitions[0].Name + "=");
                // The closing line comes after pin 0's assignment but before pin 1's, so pin 1's
                // assignment is written between it and the output block.
                codeBuilder.AppendLine(")");
                codeBuilder.AppendLine(OFFLINE + Uid + _pinDefinitions[1].Name + "=");

                // --------------------------------------------------------------------------

                // Instantiate its managing peripheral using pin names for variable references
                codeBuilder.AppendLine("periph,source");
                codeBuilder.AppendLine(OFFLINE + Uid + ",Name=output");

                // Assign the pins
                codeBuilder.AppendLine(OFFLINE + Uid + _pinDefinitions[2].Name + "=");

                codeBuilder.AppendLine(")");

                // For a Uid of U1 this writes U1,Threshold=U1Threshold.
                codeBuilder.AppendLine($"{Uid},Threshold={Uid}Threshold");

                codeBuilder.AppendLine(".hword	Threshold");
                codeBuilder.AppendLine(".data	Threshold,\"$\"");

                codeBuilder.AppendLine("." + OUTPUT_TERM);
                codeBuilder.AppendLine("." + INPUT_TERM);

                // The trailing list is pin 0 twice, pin 2, three empty lines, pin 1, three empty
                // lines, then pin 2 again. Each reference is Uid plus the pin name, and the lines
                // are written in exactly this order.
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[0].Name + "");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[0].Name + "");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[2].Name + "");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[1].Name + "");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[2].Name + "");

                codeBuilder.AppendLine(")");

                return codeBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns false, the same as Sigma300OneShotRaise.
        /// </summary>
        public bool DebugVisible => false;

        #endregion

        public Sigma300OneShotRaiseReset()
        {

        }
    }
}
