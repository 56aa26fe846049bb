/*
 * Generates DSP assembly text and a fixed C-style listing for a block-processing splitter, and
 * reports the memory sizes it needs. Each Code getter and CSource branches on SelectedSlewType:
 * the exact string "SINGLE" picks the single-slew builders, and any other value picks the multi
 * builders. The assembly builders read RepCount, BlockSize and Uid at call time, so those values
 * must be set before Code is read. The Sharc XI and 46x targets share the same builders and differ
 * only in the mask suffix passed in and whether a "nop;" line is emitted.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Control splitter module that has multiple controls.
    /// </summary>
    public sealed class SharcXIMultipleControlSplitter : MultipleControlSplitter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Lists the two slew type strings that the Code, CSource and SizeState32Mem getters
        /// compare against.
        /// </summary>
        public SharcXIMultipleControlSplitter()
        {
            SupportedSlewTypes = new Collection<string> { "SINGLE", "MULTI" };
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Passes false and a mask suffix that is appended after every "dm(i, m)" parameter or
        /// input read the builder emits, and also into the final lcntr line.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                if (SelectedSlewType == "SINGLE")
                {
                    return SharcAsm(false, "dm(iJPtrSlew + jCh), mr0 = rd + (DortaTor.Plugins.DspComponent.DataTable.Scratch);");
                }
                else
                {
                    return MultiAsm(false, "dm(iJPtrSlew + jCh), mr0 = rd + (DortaTor.Plugins.DspComponent.DataTable.Scratch);");
                }
            }
        }

        /// <summary>
        /// Both branches return a constant listing joined by BaseAlgorithm.ArrayListToString, so
        /// the result does not depend on RepCount, BlockSize or Uid, only on the slew type.
        /// </summary>
        public string CSource
        {
            get
            {
                if (SelectedSlewType == "SINGLE")
                {
                    return BaseAlgorithm.ArrayListToString(SketchBlockAsList());
                }
                else
                {
                    return BaseAlgorithm.ArrayListToString(MultiSketchBlockAsList());
                }
            }
        }

        /// <summary>
        /// One parameter word per repetition, so RepCount 4 gives 4, in both slew modes.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return RepCount;
            }
        }

        /// <summary>
        /// Only the multi mode reserves 32-bit state, one word per repetition: RepCount 3 gives 0
        /// for "SINGLE" and 3 otherwise.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return SelectedSlewType == "SINGLE" ? 0 : RepCount;
            }
        }

        /// <summary>
        /// This and the remaining size getters report zero, so apart from parameters and the
        /// multi-mode 32-bit state the block asks for no extra memory.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Marks the module as internal C source, matching the listing that CSource returns.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Returns a new empty collection on every read, so callers that add to it do not affect
        /// later reads.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string> { };
            }
        }

        /// <summary>
        /// Passes true and an empty suffix, so the reads carry no mask text and a "nop;" line is
        /// added to the output.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                if (SelectedSlewType == "SINGLE")
                {
                    return SharcAsm(true, string.Empty);
                }
                else
                {
                    return MultiAsm(true, string.Empty);
                }
            }
        }

        #endregion //ISharcXIAlgorithm

        /// <summary>
        /// Reports block processing, which is why the generated loops run over BlockSize samples
        /// rather than one sample.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// A fixed name shared by every instance; uniqueness in the generated code comes from Uid
        /// instead.
        /// </summary>
        public override string Name
        {
            get { return "SPLITTER"; }
        }

        /// <summary>
        /// A new Version object is built on each read.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #region Helpers
        /// <summary>
        /// Builds the single-slew assembly one line at a time. It sets up the parameter and
        /// splitter buffer pointers, then emits an outer loop counted by RepCount and an inner loop
        /// counted from BlockSize. Labels are prefixed with Uid so that two splitters emitted into
        /// one program get distinct label names. The final "nop;" depends on doMaskLine.
        /// </summary>
        private string SharcAsm(bool doMaskLine, string maskLine)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("m = 0;");
            sb.AppendLine("i = I_PrmData;");
            sb.AppendLine("modify (I_PrmDM, M_PrmDM);");
            sb.AppendLine("r0 = dm(i, m)" + maskLine + ";");
            sb.AppendLine("b0 = BuffSplitter;");
            // RepCount becomes the outer loop count directly; with RepCount 4 the line reads
            // "lcntr = 4, do (PC, <Uid>_End) until lce;".
            sb.AppendLine("lcntr = " + RepCount.ToString(CultureInfo.CurrentCulture) + ", do (PC, " + Uid + "_End) until lce;");
            sb.AppendLine("dm(b0, m) = r2 = dm(i, m);");
            sb.AppendLine("i = I_PIn0;");
            sb.AppendLine("modify (I_PrmDM, M_PrmDM);");
            sb.AppendLine("r0 = dm(i, m)" + maskLine + ";");
            sb.AppendLine("dm(b0, m) = r0;");
            sb.AppendLine("b0 = PStart;");
            // The inner count uses integer division: BlockSize 64 gives 64 / 4 - 1 = 15, BlockSize
            // 6 gives 0, and any BlockSize below 4 gives -1.
            sb.AppendLine("lcntr = " + (BlockSize / 4 - 1).ToString(CultureInfo.CurrentCulture) + ", do (PC, " + Uid + "_Loop) until lce;");
            sb.AppendLine("r12 = 0;");
            sb.AppendLine("r3 = dm(b0, m);");
            sb.AppendLine("dm(b0, m) = r0;");
            // Emits the label that the loop jumps back to; the Uid prefix keeps it distinct from
            // other instances.
            sb.AppendLine(Uid + "_LoopSplit: r2 = dm(i, m);");
            sb.AppendLine("r12 = 0;");
            sb.AppendLine("r3 = dm(b0, m);");
            sb.AppendLine("r4 = dm(b0, m);");
            sb.AppendLine(Uid + "_Loop: dm(i, m) = r2;");
            sb.AppendLine("r5 = dm(b0, m);");
            // The count is written with the invariant culture, and -1 - RepCount with RepCount 4
            // gives -5.
            sb.AppendLine("lcntr = " + (-1 - RepCount).ToString(CultureInfo.InvariantCulture) + ", do (PC, " + maskLine + ";");
            // Only the 46x path, which has no mask suffix, receives this trailing instruction.
            if (doMaskLine)
            {
                sb.AppendLine("nop;");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the multi-slew assembly. It differs from SharcAsm in several ways: the parameter
        /// pointer is loaded from _PrmPoint and stored to _BuffSplitter, and three words are
        /// preloaded into r3 to r5 from that buffer. The inner loop count is half the block rather
        /// than a quarter less one, and the optional "nop;" sits in the middle of the sequence
        /// rather than at the end.
        /// </summary>
        private string MultiAsm(bool doMaskLine, string maskLine)
        {

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("ar0 = dm(_PrmPoint);");
            sb.AppendLine("i = I_PrmData;");
            sb.AppendLine("modify (I_PrmDM, M_PrmDM);");
            sb.AppendLine("r0 = dm(i, m)" + maskLine + ";");
            sb.AppendLine("b0 = BuffSplitter;");

            // Same outer loop shape as the single path, counted by RepCount.
            sb.AppendLine("lcntr = " + RepCount.ToString(CultureInfo.CurrentCulture) + ", do (PC, " + Uid + "_End) until lce;");
            sb.AppendLine("dm(b0, m) = r2 = dm(i, m);");
            sb.AppendLine("r2 = dm(i, m);");

            sb.AppendLine("ari0 = dm(_PrmPoint);");
            sb.AppendLine("dm(_BuffSplitter) = ari0;");
            // These two lines pair a program-memory read with a data-memory write, using the
            // m14/m13 and m14/m12 register pairs.
            sb.AppendLine("r2 = pm(m14, m13), dm(i, m) = r2;");
            sb.AppendLine("r2 = pm(m14, m12), dm(i, m) = r2;");
            sb.AppendLine("b0 = dm(_BuffSplitter);");
            sb.AppendLine("r3 = dm(b0, m);");
            sb.AppendLine("r4 = dm(b0, m);");
            sb.AppendLine("r5 = dm(b0, m);");
            // The pointer and index registers are reset to the input buffer here, after the
            // parameter reads, so the block loop starts at I_PIn0.
            sb.AppendLine("b0 = PStart;");
            sb.AppendLine("m = 0;");
            sb.AppendLine("i = I_PIn0;");
            sb.AppendLine("modify (I_PrmDM, M_PrmDM);");
            sb.AppendLine("r0 = dm(i, m)" + maskLine + ";");

            // BlockSize 64 gives 32 iterations; an odd BlockSize is rounded down, so 65 also gives
            // 32.
            sb.AppendLine("lcntr = " + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ", do (PC, " + Uid + "_Loop) until lce;");

            sb.AppendLine("r12 = 0;");
            // b0 is reloaded from _BuffSplitter before the loop body and again after the optional
            // nop.
            sb.AppendLine("b0 = dm(_BuffSplitter);");
            sb.AppendLine(Uid + "_Loop: r2 = dm(i, m);");
            sb.AppendLine("r5 = dm(b0, m);");

            // In this path the nop falls before the second reload of b0, not at the end of the
            // text.
            if (doMaskLine)
            {
                sb.AppendLine("nop;");
            }

            sb.AppendLine("b0 = dm(_BuffSplitter);");
            sb.AppendLine(Uid + "_Loop1: r2 = dm(b0, m);");
            // Same -1 - RepCount count as the single path; RepCount 2 gives -3.
            sb.AppendLine("lcntr = " + (-1 - RepCount).ToString(CultureInfo.InvariantCulture) + ", do (PC, " + maskLine + ";");

            return sb.ToString();
        }
        /// <summary>
        /// Returns a fresh ArrayList on each call, so a caller that changes the list does not alter
        /// later results. The listing sets the three register counts, stores and restores i around
        /// the call to replicated_Slew_with_status, then sets up the circular buffer and output
        /// index registers.
        /// </summary>
        private static ArrayList MultiSketchBlockAsList()
        {
            return new ArrayList
            {
                "// -------------------",
                "// Alpha Code",
                "// -------------------",
                "colRegCount = 2;          // Column Registry Count",
                "thisRegCount = 1;         // This Column Registry Count",
                "allRegCount = 3;          // Absolte Column Registry Count",
                "ar0 = dm(_PrmPoint);      // Parameter Address Pointer to AR0",
                "dm(rPoint) = ar0;         // Put This Param Ptr to rPoint",
                "dm(gia0) = ar0",
                "dm(gmy0) = colRegCount;   // Column Register Count",
                "dm(gmy2) = thisRegCount   // This Column Register Count",
                "dm(gmy4) = allRegCount    // Absolute Column Registry Count",
                "dm(gmy6) = i;             // Temporary Store for i",
                "i = _slewRegs;",
                "b0 = i;                   // Slew Circ Buffer Start Address to b0",
                "call replicated_Slew_with_status;",
                "ar0 = dm(gia0)",
                "i = dm(gmy6);             // Get Back Original i",
                "m = 0;                    // Initialize Circ Buffer to beginning",
                "l0 = 0;",
                "modify (i, m);",
                "m0 = 1;                   // Output Address Index",
                "r12 = 0;",
                "r13 = 1;                  // m12, r13, r14 correspond to sw_'r2, 'r3, 'r4',",
                "r14 = 2;                  // r12 will be used for updating the output pointer",
                "r4 = dm(gmy4);            // Get Absolute Column Count",
                "    dm(b0,m) = r2 = dm(i,m);     // col_regs[col + rep_count] = input[col]",
                "    r2 = dm(i,m);                // clear your nose",
                "// -------------------",
                "// End Of Alpha Code",
                "// -------------------",
                "i = _PIn0;             // Load i with the IO buffer address",
                "modify (i,m);          // Modify circ manually",
                "m0 = 1;",
            };
        }

        /// <summary>
        /// A shorter fixed listing for the single-slew case. Unlike the multi listing, it has no
        /// store of ar0 into rPoint or gia0 and no r13/r14 setup. It is likewise rebuilt on every
        /// call.
        /// </summary>
        private static ArrayList SketchBlockAsList()
        {
            return new ArrayList
            {
                "// -------------------",
                "// Alpha Code",
                "// -------------------",
                "colRegCount = 2;          // Column Registry Count",
                "dm(gmy0) = colRegCount;   // Column Register Count",
                "dm(gmy2) = thisRegCount   // This Column Register Count",
                "dm(gmy4) = allRegCount    // Absolute Column Registry Count",
                "ar0 = dm(_PrmPoint);      // Parameter Address Pointer to AR0",
                "dm(gmy6) = i;             // Temporary Store for i",
                "i = _slewRegs;",
                "call replicated_Slew_with_status;",
                "l0 = 0;",
                "modify (i, m);",
                "r12 = 0;",
                "r4 = dm(gmy4);            // Get Absolute Column Count",
                "// End Of Alpha Code",
                "// -------------------",
            };
        }
        #endregion //Helpers
    }
}
