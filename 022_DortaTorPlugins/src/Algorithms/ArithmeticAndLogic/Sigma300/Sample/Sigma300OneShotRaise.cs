/*
 * Generates the Sigma300 text for this algorithm and reports Sigma300 as its processing type. The
 * explicit Code getter rebuilds the text on every read from Uid and from the names of the first
 * two entries of _pinDefinitions, and caches nothing. Pin 0 is assigned under the block named
 * states and pin 1 under the block named output. Both pins are then listed again in a fixed
 * trailing sequence.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300OneShotRaise : OneShotRaise, ISigma300Algorithm
    {
        #region Overrides of BaseAlgorithm

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("OneShotRaise");

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This is an explicit interface implementation, so the text can only be read through an
        /// ISigma300Algorithm reference. It reads indices 0 and 1 directly, so _pinDefinitions
        /// needs at least two entries.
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

                // Each block's assignment lines end with their own closing line, so the finished
                // text has three closing lines in all.
                codeBuilder.AppendLine(")");
                // ---------------------------------------------------------------------------

                // Instantiate its managing peripheral using pin names for variable references
                codeBuilder.AppendLine("periph,source");
                codeBuilder.AppendLine(OFFLINE + Uid + ",Name=output");

                // Assign the pins
                codeBuilder.AppendLine(OFFLINE + Uid + _pinDefinitions[1].Name + "=");

                codeBuilder.AppendLine(")");

                // With a Uid of U1 this line reads U1,Threshold=U1Threshold, which pairs the
                // instance with a threshold name of its own.
                codeBuilder.AppendLine($"{Uid},Threshold={Uid}Threshold");

                codeBuilder.AppendLine(".hword	Threshold");
                codeBuilder.AppendLine(".data	Threshold,\"$\"");

                codeBuilder.AppendLine("." + OUTPUT_TERM);
                codeBuilder.AppendLine("." + INPUT_TERM);

                // The text follows these seven lines exactly: pin 0 twice, pin 1, three empty
                // lines, then pin 1 again. Each reference is Uid followed by the pin name, so Uid
                // U1 and pin name In give U1In.
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[0].Name + "");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[0].Name + "");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[1].Name + "");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("" + Uid + _pinDefinitions[1].Name + "");

                codeBuilder.AppendLine(")");

                return codeBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns false, while the arithmetic samples in this folder return true.
        /// </summary>
        public bool DebugVisible => false;

        #endregion

        public Sigma300OneShotRaise()
        {

        }
    }
}
