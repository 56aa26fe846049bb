/*
 * Describes a block-processing RMS algorithm for SHARC targets. It reports fixed memory sizes,
 * emits assembly text through GenerateSourceCode and exposes a list of coefficient strings as C
 * source. Both interface Code properties call the same generator, and the only difference is a
 * flag that adds one extra nop for the 46x variant. The generator and SizeParamMem both read
 * BlockSize, Logcoeffs, TableSize and Uid, so changing those values changes the emitted loop
 * counts, buffer offsets and reported parameter memory together. Nothing is cached: every property
 * rebuilds its string or list on each access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXIRMSTable : RMSTableAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region IAlgorithm Members

        /// <summary>
        /// Three 32-bit state words are reported. Every other size in this region except parameter
        /// memory is zero.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 3; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Parameter memory is the log-coefficient count plus the table size plus three words. For
        /// example, 12 coefficients and a table size of 16 give 31.
        /// </summary>
        public long SizeParamMem
        {
            get { return Logcoeffs.Length + TableSize + 3; }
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

        /// <summary>
        /// A new empty collection is returned on each read, so anything a caller adds is not seen
        /// by later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string> { };
            }
        }

        #endregion

        #region  ISharcXIAlgorithm members

        /// <summary>
        /// Both interfaces declare a Code property, and explicit implementation lets each return
        /// its own variant. This one passes false, so the second nop is left out, and it passes an
        /// empty format suffix.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return GenerateSourceCode(false, ""); }
        }

        /// <summary>
        /// RMSTable is rebuilt on every read, so each CSource call converts a fresh list.
        /// </summary>
        public string CSource
        {
            get
            {
                return ArrayListToString(RMSTable);
            }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Passing true inserts the extra nop after "jump setup". This is the only difference from
        /// the ISharcXIAlgorithm output.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return GenerateSourceCode(true, string.Empty); }
        }

        #endregion

        #region BaseAlgorithm Members

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "RMS"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion
        
        /// <summary>
        /// fFormat is appended after each .VAR initialiser and DM load. Both callers pass an empty
        /// string, so nothing is appended in practice. Uid prefixes every loop label, so separate
        /// instances of the algorithm produce distinct labels in one program.
        /// </summary>
        private string GenerateSourceCode(bool use46x, string fFormat)
        {
            StringBuilder output = new StringBuilder();
            output.AppendLine(".SECTION/DATA data_dm;");
            output.AppendLine("");
            output.AppendLine(".VAR delayed_sample = 0" + fFormat + ";");
            output.AppendLine("");
            output.AppendLine(".SECTION/DATA parameters_dm2;");
            output.AppendLine(".VAR lpCoef=0.0877121123673237" + fFormat + ";");
            output.AppendLine("");
            output.AppendLine(".GLOBAL proc_frame;");
            output.AppendLine("");
            output.AppendLine(".SECTION/PM seg_pmco;");
            output.AppendLine("r0=0;");
            // The loop count is one less than the block size. For example, a BlockSize of 64 emits
            // "cntr=63".
            output.AppendLine("cntr=" + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "; do " + Uid + "_bufend until ce;");
            output.AppendLine("m4=0;");
            output.AppendLine("m11=0;");
            output.AppendLine(Uid + "_bufend: dm(i1, m4)=f1;");
            output.AppendLine("m5=0;");
            output.AppendLine("m13=0;");
            output.AppendLine("m14=0;");
            // The offset is formed with a long multiplication so the negated block size cannot
            // wrap. It is formatted with the invariant culture, which renders the sign as an ASCII
            // hyphen on any machine. A BlockSize of 64 emits DM(-64, i12), and the next line emits
            // DM(-65, i12).
            output.AppendLine("l4 = DM(" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", i12)" + fFormat + ";");
            output.AppendLine("l0 = DM(" + (-1L * (BlockSize + 1u)).ToString(CultureInfo.InvariantCulture) + ", i12)" + fFormat + ";");
            output.AppendLine("jump setup;");
            output.AppendLine("nop;");
            // This conditional line is the only output that depends on use46x.
            if (use46x)
                output.AppendLine("nop;");
            output.AppendLine("l0=0;");
            output.AppendLine("l4=0;");
            output.AppendLine("l5=0;");
            output.AppendLine("r8 = DM(delayed_sample);");
            output.AppendLine("dm(SP--)=r3;");
            // Integer division halves the block for this loop, so a BlockSize of 64 gives 32, and
            // 65 also gives 32.
            output.AppendLine("cntr=" + (BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "; do " + Uid + "_absPlus until ce;");
            output.AppendLine("r1=r4+r8;");
            output.AppendLine("pm(I12,m13)=r1;");
            output.AppendLine("r0=r0+abs r1;");
            output.AppendLine("dm(i1, m4)=f1;");
            output.AppendLine("cntr= Pass;");
            output.AppendLine("r9=(r8+1) CLIP r8;");
            // This inner loop runs once per entry in Logcoeffs.
            output.AppendLine("lcntr=" + Logcoeffs.Length.ToString(CultureInfo.CurrentCulture) + "; do " + Uid + "_jmp2 until ce;");
            output.AppendLine("m11=sr0;");
            output.AppendLine(Uid + "_jmp2: m13 = 0;");
            output.AppendLine("r0=r9;");
            output.AppendLine("i4=out32mem+2;");
            output.AppendLine("modify(i4,m5);");
            output.AppendLine("DM(i4, m5) = r0;");
            output.AppendLine("i4=out32mem;");
            output.AppendLine("i8 = out32mem;");
            // The offset is one past the coefficient count, negated. For example, 12 coefficients
            // give DM(-13, i12), and the matching load below uses the positive 13.
            output.AppendLine("l12 = DM(" + (-1 * (Logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + ", i12)" + fFormat + ";");
            output.AppendLine(Uid + "_absPlus: f1=DM(i1,m4);");
            output.AppendLine("sr=lshift sr0(hi);");
            output.AppendLine("l12 = DM(" + (Logcoeffs.Length + 1).ToString(CultureInfo.CurrentCulture) + ", i12)" + fFormat + ";");
            output.AppendLine("l4 = DM(" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", i12)" + fFormat + ";");
            output.AppendLine("sr=sr or lshift sr0(lo);");
            output.AppendLine("DM(i12,m14)=sr0;");
            output.AppendLine("sr=lshift sr1(hi);");
            // Unlike the earlier loops, this one runs for the full block size.
            output.AppendLine("cntr=" + BlockSize.ToString(CultureInfo.CurrentCulture) + "; do " + Uid + "_end until ce;");
            output.AppendLine("sr=sr or lshift sr1(lo);");
            output.AppendLine("DM(i12,m14)=sr1;");
            output.AppendLine("rts;");
            // These hex words are fixed text written verbatim; none of them is derived from
            // BlockSize, Logcoeffs or TableSize.
            output.AppendLine("0xd83963da,");
            output.AppendLine("0xf86290f3,");
            output.AppendLine("0x009c9455,");
            output.AppendLine("0x00162f97,");
            output.AppendLine("0x283ae37f,");
            output.AppendLine("0x688fda86,");
            output.AppendLine(".VAR outputNTable" + fFormat + ";");
            output.AppendLine("0xc103f210,");
            output.AppendLine("0xd564dff7,");
            output.AppendLine("0xa5c37132,");
            output.AppendLine("0x03c834f9,");
            output.AppendLine(Uid + "_end: nop;");
            output.AppendLine("0xe353e0fa,");
            output.AppendLine("0x56510b62;");
            // The final emitted line loads at an offset equal to TableSize, e.g. DM(16, i12) for a
            // table size of 16.
            output.AppendLine("l5 = DM(" + TableSize.ToString(CultureInfo.CurrentCulture) + ", i12)" + fFormat + ";");

            return output.ToString();
        }

        /// <summary>
        /// A new ArrayList of strings is built on each read. It holds entries starting with "//",
        /// hex literals, bare "0x" entries and the text "log2(BlockSize)", which is stored as
        /// literal text and not evaluated. Entry order is preserved, and that order is what
        /// ArrayListToString receives through CSource.
        /// </summary>
        public ArrayList RMSTable
        {
            get
            {
                ArrayList config = new ArrayList
                {
                    "//" + "Coefficient 0: 0xd83963da",
                    "0xd83963da",
                    "0x", 
                    "log2(BlockSize)",
                    "0x8",
                    "//" + "Coefficient 1: 0x00009455",
                    "0x00009455", 
                    "0x", 
                    "//" + "Coefficient 2: 0xf86290f3",
                    "0xf86290f3",
                    "0x", 
                    "//" + "Coefficient 3: 0x009c9455",
                    "0x009c9455",
                    "0x", 
                    "//" + "Coefficient 4: 0x00162f97",
                    "0x00162f97",
                    "0x", 
                    "//" + "Coefficient 5: 0x283ae37f",
                    "//" + "Coefficient 4: 0x00162f97",
                    "0x283ae37f",
                    "0x", 
                    "0x", 
                    "//" + "Coefficient 6: 0x688fda86",
                    "0x688fda86",
                    "0x", 
                    "//" + "Coefficient 7: 0xc103f210",
                    "0xc103f210",
                    "0x", 
                    "//" + "Coefficient 8: 0xd564dff7",
                    "0xd564dff7",
                    "0x", 
                    "//" + "Coefficient 9: 0xa5c37132",
                    "0xa5c37132",
                    "0x", 
                    "//" + "Coefficient 10: 0x03c834f9",
                    "0x03c834f9",
                    "0x", 
                    "//" + "Coefficient 11: 0xe353e0fa",
                    "0xe353e0fa",
                    "0x", 
                    "//" + "Coefficient 12: 0x56510b62",
                    "0x56510b62",
                    "//" + "Coefficient 7: 0xc103f210",
                    "0x", 
                    "//" + "Coefficient 13: 0x6deee066",
                    "0x6deee066",
                    "0x", 
                    "//" + "Coefficient 14: 0x7d56b1ca",
                    "//" + "Coefficient 7: 0xc103f210",
                    "0x7d56b1ca",
                    "//" + "Coefficient 13: 0x6deee066",
                    "0x", 
                    "//" + "Coefficient 15: 0x14c09455",
                    "//" + "Coefficient 7: 0xc103f210",
                    "0x14c09455",
                    "//" + "Coefficient 13: 0x6deee066",
                    "0x", 
                    "//" + "Coefficient 16: 0x29070000",
                    "0x92e8f3ca",
                    "0x", 
                    "//Cutoff_coef: 0.100903162966296",
                    "0xdf078454", 
                    "//" + "Coefficient 7: 0xc103f210",
                    "0x",
                    "0x",
                    "//" + "Coefficient 13: 0x6deee066",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x",
                    "0x"
                };
                
                // Each read returns its own list, so a caller that edits it does not affect later
                // reads or CSource.
                return config;
            }
        }
    }
}
