/*
 * Supplies a block-processed envelope peak module for single-precision Sigma300 cores. The Code
 * property renders a text listing from the instance's Uid and the names of its first two pin
 * definitions. The constructor registers the module's one numeric array parameter. The listing is
 * rebuilt on every read, so it always reflects the current Uid and pin names.
 */
using System;
using System.Numerics;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>
    /// For single precision cores
    /// </summary>
    public sealed class Sigma300EnvelopePeak : EnvelopePeakAlgorithm, ISigma300Algorithm
    {
        #region ISigma300Algorithm Members
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// This is an explicit interface implementation, so the text is reachable only through an
        /// ISigma300Algorithm reference. The entries are joined by BaseAlgorithm.ArrayListToString.
        /// Doubled braces in the interpolated strings become literal braces, and the last entry
        /// holds an embedded CR LF. It reads _pinDefinitions[0] and [1], so at least two pins must
        /// exist before it is read.
        /// </summary>
        string ISigma300Algorithm.Code =>
            BaseAlgorithm.ArrayListToString(new ArrayList
            {
                $"# Module {Uid}",
                $"alg0_EnvPeak{Uid}{_pinDefinitions[0].Name},",
                $"alg0_EnvPeak{Uid}{_pinDefinitions[1].Name},",
                $"# Module {Uid}",
                $"#",
                $"#############################################",
                $"# Memories:",
                $"MAC31 {{ ",
                $"   old_{Uid}{_pinDefinitions[0].Name}_out1;",
                $"}}",
                $"INPUT=input0;",
                $"OUTPUT=output0;",
                $"# Algorithms - DSP:",
                $"#  'Need to recreate the envelope with both in one signal for Sigma 200',",
                $"mult0_acc = temp_reg;",
                $"mult2_x = mult0_p;",
                $"mult2_y = mult0_y;",
                $"mult1_p = mult2_p;",
                $"mult2_x = mult4_p;",
                $"mult4_x = mult5_p;",
                $"accum = mult4_acc;",
                $"root0_x = accum;",
                $"# --- endmodule ---",
                $"## End of environmentPeak{Uid}{_pinDefinitions[1].Name} calculations;",
                $"#\r\n#"
            });

        public bool DebugVisible => true;

        #endregion

        #region AlgorithmChipBase Members

        public override string ComputeReference => "envelope_values";

        public override string Name => "EnvelopePeak1";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public Sigma300EnvelopePeak()
        {
            // The nine values form three groups of three, each a 1.0 followed by a value and its
            // negation.
            double[] array = new double[9]
            {
                1.0,
                0.775,
                -0.775,
                1.0,
                0.577,
                -0.577,
                1.0,
                0.378,
                -0.378
            };
            AddNumericArrayParam("mX, mPhi, mG", false, array);
        }

        #endregion
    }
}
