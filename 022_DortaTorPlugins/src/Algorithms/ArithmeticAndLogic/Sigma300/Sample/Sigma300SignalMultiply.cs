/*
 * Builds Sigma300 text that combines the first two target pins, writing the first after = and the
 * second after *, and passes the result to the first source pin. The usual single pass splits the
 * pins into targets and sources and writes an assignment line for each. A short fixed sequence
 * then places the three references around a LOG_OUT line.
 */
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalMultiply : SignalMultiplyAlgorithm, ISigma300Algorithm
    {
        #region Overrides of BaseAlgorithm

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("SignalMultiply");

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var codeBuilder = new StringBuilder();

                // Instantiate this algorithm
                codeBuilder.AppendLine(ALGO_INSTANTIATION + Uid);

                var tgtRefs = new System.Collections.Generic.List<string>();
                var srcRefs = new System.Collections.Generic.List<string>();
                // Pin order is kept in both lists, so which pin counts as the first or second
                // target depends on the order of PinDefinitions.
                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    //resolve peripheral code
                    codeBuilder.AppendLine(OFFLINE + Uid + pinDefinition.Name + "=");

                    if (pinDefinition.IsTarget)
                    {
                        tgtRefs.Add(Uid + pinDefinition.Name);
                    }
                    else
                    {
                        srcRefs.Add(Uid + pinDefinition.Name);
                    }
                }

                codeBuilder.AppendLine($"{Uid},Threshold={Uid}Threshold");
                // At least two targets and one source are required; with fewer, the list index
                // throws ArgumentOutOfRangeException.
                codeBuilder.AppendLine("=" + tgtRefs[0] + "");
                codeBuilder.AppendLine("*" + tgtRefs[1] + "");
                // This fixed line has no Uid and is identical to the one written by
                // Sigma300SignalInvert.
                codeBuilder.AppendLine(OFFLINE + "p2s,Tgt=p2s");
                codeBuilder.AppendLine("LOG_OUT");
                codeBuilder.AppendLine("p2s," + srcRefs[0] + "");

                codeBuilder.AppendLine(")");


                return codeBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns true, like the other arithmetic samples.
        /// </summary>
        public bool DebugVisible => true;

        #endregion

        public Sigma300SignalMultiply()
        {

        }
    }
}
