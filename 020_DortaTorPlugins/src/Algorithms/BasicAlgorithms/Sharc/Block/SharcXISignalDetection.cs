/*
 * Builds the SHARC assembly text and the fixed memory-size figures for a block-mode signal
 * detection algorithm. Both explicit Code implementations call GenerateCode, and the text they
 * produce differs only in the tag placed inside its assembly comments. The SHARC XI variant passes
 * a fixed tag, and the 46x variant passes an empty string. Loop counts, label prefixes and the
 * size line come from BlockSize, RepCount, Uid and _pinDefinitions, which this class inherits from
 * SignalDetection. These are read at the moment Code is read, so the text reflects their values at
 * that time.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// Signal detection algorithm for SHARC processors.
    /// </summary>
    public sealed class SharcXISignalDetection : SignalDetection, ISharcXIAlgorithm, ISharc46xAlgorithm
    {


        #region ISharcXIAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GenerateCode(false , "PNAX-SU8000-AH1A5-NNNCN-N");
            }
        }

        public string CSource
        {
            get
            {
                // The text comes from passing a fixed list of entries to
                // BaseAlgorithm.ArrayListToString, so it does not depend on instance state.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                {
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", ""
                });
            }
        }

        public long SizeParamMem
        {
            // Of all the Size properties, only this one and SizeState32Mem return nonzero values.
            get { return 3; }
        }

        public long SizeState32Mem
        {
            get { return 1; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        public System.Collections.Generic.ICollection<string> Properties
        {
            // A new empty collection is created on every read, so items a caller adds are not seen
            // by later reads.
            get { return new System.Collections.ObjectModel.Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // This uses the same generator as the XI code but with an empty tag, so the tag
                // comments in the output hold nothing between their delimiters.
                return GenerateCode(true, string.Empty);
            }
        }

        #endregion

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }


        /// <summary>
        /// Algorithm name.
        /// </summary>
        public override string Name
        {
            get { return "Signal Detection"; }
        }

        /// <summary>
        /// Version number.
        /// </summary>
        public override Version VersionNumber
        {
            // A new Version instance is built on each read.
            get { return new Version("1.0.0.0"); }
        }

        /// <summary>
        /// Generates assembly code
        /// </summary>
        private string GenerateCode(bool e, string s)
        {
            var sb = new StringBuilder();
            // Everything emitted lies between #ifndef GETMEM and #endif, so a build that defines
            // GETMEM gets none of this code, including the size constant.
            sb.AppendLine("#ifndef GETMEM");
            sb.AppendLine("    M0 = 0;");
            sb.AppendLine("    M1 = 1;");
            sb.AppendLine("    M4 = 0;");
            sb.AppendLine("    M5 = 1;");
            sb.AppendLine("/* " + s + " */");
            sb.AppendLine("    R2 = Q0 OR LSHIFT Q0 BY -12 (LO);");
            sb.AppendLine("    R4 = R0 OR LSHIFT R0 BY -12 (LO);");
            sb.AppendLine("    R3 = DM(I0, M1);");
            sb.AppendLine("    R5 = DM(I4, M5);");
            sb.AppendLine("IF SIGN R2	DM(I2, M3) = R2;");
            sb.AppendLine("IF SIGN R4	DM(I3, M3) = R4;");
            sb.AppendLine("    R2 = 0;");
            sb.AppendLine("    R4 = 0;");
            // Integer division truncates, so BlockSize 16 gives a loop count of 4 and BlockSize 10
            // gives 2. Uid prefixes every label, so instances with different Uid values produce
            // distinct labels in one assembly file.
            sb.AppendLine("    LCNTR = " + (BlockSize / 4).ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_REP_START UNTIL LCE;");
            sb.AppendLine("    R1 = R3 AND R2, R0 = R5 AND R4;");
            sb.AppendLine(Uid + "_REP_START:");
            sb.AppendLine("    NOP;");
            // The repeat block is emitted only when RepCount is at least 2, and its outer loop
            // runs RepCount - 1 times, so RepCount 3 gives LCNTR = 2.
            if (RepCount > 1)
            {
                sb.AppendLine("    R3 = DM(I0, M1), R5 = DM(I4, M5);");
                sb.AppendLine("    LCNTR = " + (RepCount - 1).ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_REP_END UNTIL LCE;");
                sb.AppendLine("    R2 = Q0 OR LSHIFT Q0 BY -12 (LO);");
                sb.AppendLine("    R4 = R0 OR LSHIFT R0 BY -12 (LO);");
                sb.AppendLine("    NOP; /* " + s + " */");
                sb.AppendLine("IF NEG	I2 = I2 + M3;");
                sb.AppendLine("IF NEG	I3 = I3 + M3;");
                // The inner loop count is half the block size, for example 8 for BlockSize 16.
                // Both end labels follow directly, so the inner and outer loops close at the same
                // point.
                sb.AppendLine("    LCNTR = " + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_REP_INNER_END UNTIL LCE;");
                sb.AppendLine("    R1 = SIGN R1 (HI), R0 = SIGN R0 (HI);");
                sb.AppendLine(Uid + "_REP_INNER_END:");
                sb.AppendLine(Uid + "_REP_END:");
            }
            sb.AppendLine("    R6 = 0;");
            sb.AppendLine("    TOGGLE T0;");
            // The counting loop runs for the full BlockSize, for example 16 iterations for
            // BlockSize 16. R6 is cleared just before it and decremented once per iteration, so it
            // ends at minus the iteration count.
            sb.AppendLine("    LCNTR = " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_COUNT_END UNTIL LCE;");
            sb.AppendLine("    R3 = LSHIFT R3 BY 12 (LO), R4 = LSHIFT R4 BY 12 (LO);");
            sb.AppendLine("    R5 = LSHIFT R5 BY 12 (LO), R6 = R6 - 1;");
            sb.AppendLine("    R2 = R2 + 1;");
            sb.AppendLine("    DM(I2, M3) = R2, DM(I6) = R6;");
            sb.AppendLine("    DM(I3, M3) = R4, DM(I7) = R7;");
            sb.AppendLine(Uid + "_COUNT_END:");
            // The value is the negated pin count, so 4 pins give -4; ToString uses InvariantCulture,
            // so the digits do not depend on the host culture.
            sb.AppendLine("SIGNAL_DETECTION_SIZE = " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "; /* " + s + " */");
            sb.AppendLine("#endif // !GETMEM");
            return sb.ToString();
        }
    }
}
