/*
 * Supplies the accurate variant of the envelope peak module for single-precision Sigma300 cores,
 * processed in blocks. Its Code property renders a longer listing than the plain envelope peak,
 * adding getColDetect calls, a fixSqrt step and threshold moves. The listing is keyed by the
 * instance's Uid and the names of its first two pin definitions. The constructor registers the
 * same nine-value parameter array as the plain variant.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Numerics;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>
    /// For single precision cores
    /// </summary>
    public sealed class Sigma300EnvelopePeakAccurate : EnvelopePeakAlgorithm, ISigma300Algorithm
    {
        #region ISigma300Algorithm Members
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ISigma300Algorithm reference. The text is rebuilt from the ArrayList on each read, and
        /// doubled braces become literal braces in the output. Pin 0's name appears in the header
        /// and in the old_..._out1 line. Pin 1's name appears in the header and in the closing
        /// line. Both pins must exist before this is read.
        /// </summary>
        string ISigma300Algorithm.Code =>
            BaseAlgorithm.ArrayListToString(new ArrayList
            {
                $"# Module {Uid}",
                $"alg0_EnvPeak{Uid}{_pinDefinitions[0].Name},",
                $"alg0_EnvPeak{Uid}{_pinDefinitions[1].Name},",
                $"# Module {Uid}",
                $"# Idle Channel Detect",
                $"#",
                $"#collUninit_Op1 ;",
                $"#collUninit_Op1_AR ;",
                $"#collUninit_Op1_AD ;",
                $"#collUninit_Op2 ;",
                $"#collUninit_Op3_2 ;",
                $"getColDetect(input0,collUninit_Op1,collUninit_Op1_AR,collUninit_Op1_AD, collUninit_Op2,collUninit_Op3_2 ) /* ",
                $"  Settings = default*/;",
                $"#",
                $"#Memories:",
                $"MAC {{ ",
                $"getColDetect(input0,collUninit_Op1,collUninit_Op1_AR,collUninit_Op1_AD, collUninit_Op2,collUninit_Op3_2 ) /* ",
                $"  Settings = default*/;",
                $"#",
                $"}}",
                $"INPUT=input0;",
                $"OUTPUT=output0;",
                $"# Algorithms - DSP:",
                $"#  'Need to recreate the envelope with both in one signal for Sigma 200',",
                $"MOV collUninit_Op4, alg0_MOVE_Coll0;",
                $"getColDetect(input0,collUninit_Op1,collUninit_Op1_AR,collUninit_Op1_AD, collUninit_Op2,collUninit_Op3_2 ) /* ",
                $"  Settings = default*/;",
                $"MOV collUninit_Op5, alg0_MOVE_Coll1;",
                $"TWOSCOMP:Off;",
                $"   old_{Uid}{_pinDefinitions[0].Name}_out1;",
                $"mult0_acc = minusT ;",
                $"MOV  mult0_acc , mult0_x;",
                $"mult1_x = alg0_EnvPeakAttackTime0_TC;",
                $"mult1_acc = minusT;",
                $"mult0_p = (h2 * mult0_p) ;",
                $"mult1_y = (h2 * alg0_EnvPeakAttackTime0_TC) ;",
                $"mult2_x = mult0_acc ;",
                $"mult2_y = mult0_p ;",
                $"mult2_acc = xthresLow0 ;",
                $"mult3_x = alg0_EnvPeakReleaseTime1_TC;",
                $"mult4_x = mult2_p ;",
                $"mult4_acc =xthresLow1;",
                $"mult5_x = alg0_EnvPeakAttackTime0_TC ;",
                $"mult3_p = (h5 * mult3_p) ;",
                $"mult5_p = (h2 * mult5_p) ;",
                $"mult5_acc = xthresLow2 ;",
                $"accum =mult0_p /* Settings = default*/;",
                $"root0_x =  accum ;",
                $"fixSqrt( root0_x , root0_y)/* Settings = default */;",
                $"mult0_acc = root0_y ;",
                $"accum = mult0_acc ;",
                $"MOV  xthresLow0, xthres0;",
                $"MOV  xthresLow1, xthres1;",
                $"MOV  xthresLow2, xthres2;",
                $"# --- endmodule ---",
                $"## End of environmentPeak{Uid}{_pinDefinitions[1].Name} calculations;",
                $"#\r\n#"
            });

        /// <summary>
        /// This always returns true, matching the plain envelope peak. The tracking filter returns
        /// false.
        /// </summary>
        public bool DebugVisible => true;
        #endregion

        #region AlgorithmChipBase Members

        public override string ComputeReference => "envelope_values";

        /// <summary>
        /// Caption is overridden here with the same string as Name. The plain envelope peak leaves
        /// Caption to its base class.
        /// </summary>
        public override string Caption => "EnvelopePeakAccurate1";

        public override string Name => "EnvelopePeakAccurate1";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300EnvelopePeakAccurate()
        {
            // These are the same nine values as the plain variant, in three groups of 1.0 followed
            // by a value and its negation. They are registered under the single name string "mX,
            // mPhi, mG".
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
