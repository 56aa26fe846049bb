/*
 * Builds Sigma300 text that adds up the target pins, halving after each added term, and writes the
 * result to every source pin. A single pass over PinDefinitions writes an assignment line for each
 * pin and also splits the references into targets and sources by IsTarget, keeping pin order. The
 * adder lines and output lines then read from those two lists.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample.SignalCodeText;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalAdd : SignalAddAlgorithm, ISigma300Algorithm
    {
        #region Overrides of BaseAlgorithm

        public override EProcessingType ProcessingType => (EProcessingType.Sigma300);

        public override string Name => ("SignalAdd");

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var codeBuilder = new StringBuilder();

                // Instantiate this algorithm
                codeBuilder.AppendLine(ALGO_INSTANTIATION + Uid);

                //separate pin definitions into their input and output refs
                var tgtRefs = new System.Collections.Generic.List<string>();
                var srcRefs = new System.Collections.Generic.List<string>();
                // Every pin gets its assignment line here, whichever way it points, and these
                // lines come before the Threshold line.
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

                //adders
                codeBuilder.AppendLine($"={tgtRefs[0]}");
                for (var iPin = 1; iPin < tgtRefs.Count; iPin++)
                {
                    codeBuilder.AppendLine("+=" + tgtRefs[iPin] + "");
                    codeBuilder.AppendLine("/=2");
                }

                // Every source receives the same half reference. With no source pins, no output
                // lines are written.
                foreach (var srcRef in srcRefs)
                {
                    codeBuilder.AppendLine("p2s," + srcRef + "=half");
                }

                codeBuilder.AppendLine(")");


                return codeBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns true, unlike the two one-shot samples.
        /// </summary>
        public bool DebugVisible => true;
        #endregion

        public Sigma300SignalAdd()
        {

        }
    }
}
