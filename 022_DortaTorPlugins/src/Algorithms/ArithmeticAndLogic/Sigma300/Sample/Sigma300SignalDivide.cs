/*
 * Builds Sigma300 text that combines the first two target pins and writes to the first source pin.
 * Pins go through the same splitting pass as the other arithmetic samples. After the assignment
 * lines and the Threshold line, the rest is a fixed sequence of operator and LOG_ lines. Only the
 * two target references and the one source reference are inserted into it.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalDivide : SignalDivideAlgorithm, ISigma300Algorithm
    {
        #region Properties

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("SignalDivide");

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
                // Every pin gets an assignment line, whichever way it points, and its reference
                // goes into the list that matches IsTarget.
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
                // At least two targets and one source are required, since fewer makes the list
                // indexing throw ArgumentOutOfRangeException. The first target is written after =
                // and the second after LOG_2. Any further targets get assignment lines only.
                codeBuilder.AppendLine("=" + tgtRefs[0] + "");
                codeBuilder.AppendLine("LOG_2" + tgtRefs[1] + "");

                codeBuilder.AppendLine("-");
                codeBuilder.AppendLine("LOG_2");

                // The three identical LOG_OUT lines are part of the fixed sequence and are written
                // exactly as shown.
                codeBuilder.AppendLine($"LOG_OUT");
                codeBuilder.AppendLine($"LOG_OUT");
                codeBuilder.AppendLine($"LOG_OUT");

                codeBuilder.AppendLine("+");
                codeBuilder.AppendLine("LOG_2");

                codeBuilder.AppendLine("LOG_2");
                // This is the only place the source reference appears, placed between - and =.
                codeBuilder.AppendLine("-" + srcRefs[0] + "=");

                codeBuilder.AppendLine("LOG_OUT");
                // This empty line still writes a line break, so one blank line comes before the
                // closing line.
                codeBuilder.AppendLine("");

                codeBuilder.AppendLine(")");

                return codeBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns true, like the other arithmetic samples.
        /// </summary>
        public bool DebugVisible => true;


        #endregion

        public Sigma300SignalDivide()
        {

        }
    }
}
