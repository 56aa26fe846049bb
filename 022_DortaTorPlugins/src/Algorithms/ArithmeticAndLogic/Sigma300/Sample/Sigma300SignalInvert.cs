/*
 * Builds Sigma300 text that feeds the first target pin through a fixed constant expression and
 * passes the result to the first source pin. Each pin still gets its own assignment line from the
 * usual splitting pass. The constant line is written as a literal of its own.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalInvert : SignalInvertAlgorithm, ISigma300Algorithm
    {
        #region Properties

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        /// <summary>
        /// This returns the same literal that Code writes below, but as a separate string, so
        /// changing one does not change the other.
        /// </summary>
        public override string ComputeReference => ("0.5\"+0.5=#");

        public override string Name => ("SignalInvert");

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
                // The pins are split in pin order, and each one's assignment line is written
                // during the split.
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
                codeBuilder.AppendLine("%"); //forcedRegister
                codeBuilder.AppendLine("0.5\"+0.5=#");
                // At least one target and one source are required. Only index 0 of each list is
                // used, so extra pins get assignment lines and are referenced nowhere else.
                codeBuilder.AppendLine("=" + tgtRefs[0] + "");

                // This line carries no Uid, so every instance writes identical text here.
                codeBuilder.AppendLine(OFFLINE + "p2s,Tgt=p2s");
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

        public Sigma300SignalInvert()
        {

        }
    }
}
