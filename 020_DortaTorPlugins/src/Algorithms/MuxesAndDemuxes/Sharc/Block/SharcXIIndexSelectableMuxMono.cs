/*
 * Generates SHARC assembly text and matching C declarations for a block-processing index
 * selectable mux. Every generated output depends on SelectedSlewType. When it equals
 * SlewSelector.NoSlew, the NoSlew variants are used and parameter and state memory sizes report
 * zero. Otherwise the slew variants are used, reporting one parameter word and four 32-bit state
 * words. Both interface Code properties call the same two generators, differing only in the flag
 * that appends a final store and in the register text substituted. All text is rebuilt on each
 * property read from RepCount, BlockSize and Uid.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Text;


namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>
    /// SHARC+ based index selectable mux block
    /// </summary>
    public sealed class SharcXIIndexSelectableMuxMono : IndexSelectableMuxMonoNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm

    {
        #region ISharcXIAlgorithm properties



        /// <summary>
        /// The ISharcXIAlgorithm path passes false and "I0", so no trailing store line is emitted
        /// and "I0" is substituted wherever dereg appears in the generated text.
        /// </summary>
        string ISharcXIAlgorithm.Code => SelectedSlewType == SlewSelector.NoSlew ? GetCodeSharcXINoSlew(false, "I0") : GetCodeSharcXI(false, "I0");


        /// <summary>
        /// Picks the declaration list that matches whichever code variant Code emits, so the C
        /// declarations and the assembly stay paired when the slew selection changes.
        /// </summary>
        public string CSource => SelectedSlewType == SlewSelector.NoSlew ? ArrayListToString(GetCSourceXINoSlew()) : ArrayListToString(GetCSourceXI());



        /// <summary>
        /// One parameter word is reserved only for the slew variant; selecting NoSlew drops it to
        /// zero.
        /// </summary>
        public long SizeParamMem => SelectedSlewType == SlewSelector.NoSlew ? 0 : 1;


        /// <summary>
        /// Four 32-bit state words are reserved only for the slew variant, matching the extra
        /// counter and flag setup it emits.
        /// </summary>
        public long SizeState32Mem => SelectedSlewType == SlewSelector.NoSlew ? 0 : 4;


        public long SizeState48Mem => 0;


        public long SizeCirc32Mem => 0;


        public long SizeCirc48Mem => 0;


        public long SizeSIMDCirc32Mem => 0;


        public long SizeScratchMem => 0;


        public long SizeScratchExtPreMem => 0;


        public long SizeScratchMemPM => 0;


        public long SizeTableMem => 0;


        public long SizeState32BMem => 0;


        public long SizeState32CMem => 0;


        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;


        #endregion
        #region PeripheralProperties



        /// <summary>
        /// A new empty collection is created on every read, so anything added to a returned
        /// instance is not seen by later reads.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        #endregion

        #region ISharc46xAlgorithm properties


        /// <summary>
        /// Uses the same generators as the ISharcXIAlgorithm path but passes true, which adds the
        /// DM(_flag0_index) = i1 line at the end of the emitted code.
        /// </summary>
        string ISharc46xAlgorithm.Code => SelectedSlewType == SlewSelector.NoSlew ? GetCodeSharcXINoSlew(true, string.Empty) : GetCodeSharcXI(true, string.Empty);


        public override EProcessingType ProcessingType => EProcessingType.Block;


        public override string Name => "Index Selectable Mux";


        public override Version VersionNumber => new Version(1, 0, 0, 0);


        #endregion

        /// <summary>
        /// Builds the slew variant. It maps the vmap entry to dereg and sets up the index, modify,
        /// length and base registers. It emits the divide sequence and a hardware loop over the
        /// block, then reloads i1 from dereg.
        /// </summary>
        private string GetCodeSharcXI(bool useA0Instead, string dereg)
        {
            var code = new StringBuilder();
            code.AppendLine("/* Index Selectable Mux */");
            code.AppendLine("{");
            code.AppendLine($"vmap[VMAP_ISMUX].addr = {dereg};");
            code.AppendLine("}");
            code.AppendLine("{");
            code.AppendLine("/*\"Number of channels in each pointer array\"*/");
            // The length written is one less than RepCount; for RepCount 8 the line reads "L0
            // =7;".
            code.AppendLine("L0 =" + (this.RepCount - 1).ToString(CultureInfo.CurrentCulture) + ";    ");
            code.AppendLine("M0 =1;");
            code.AppendLine("M7 =1;");
            code.AppendLine("L7 =1;");
            code.AppendLine("M6 =1;");
            code.AppendLine("L6 =1;");
            code.AppendLine("B4 = _In_Ch0a1;");
            code.AppendLine("L4=0;");
            code.AppendLine("B1 = _flag0;");
            code.AppendLine("L1=0;");
            code.AppendLine("B5 = _Out_Ch0;");
            code.AppendLine("L5=0;");
            code.AppendLine("i7 = _ctr1;");
            code.AppendLine("l7=0;");
            code.AppendLine("i6 = _Cntr0;");
            code.AppendLine("l6=0;");
            code.AppendLine("I0 = _IndexReg0;");
            code.AppendLine("L0 = 0;");
            code.AppendLine("m4 = 0x400000; // 1024 <<12");
            code.AppendLine("i4=0x3;");
            code.AppendLine("i8=DM(i0,m0);");
            code.AppendLine("DIVS  AR,m4;");
            code.AppendLine("i4=DM(i7,m7);");
            code.AppendLine("i8 = DM(i8,i4);");
            code.AppendLine("    DIVQ  AR;");
            code.AppendLine("    i8 = DM(i0,i4);");
            code.AppendLine("}");
            code.AppendLine($"I0 = {dereg};");
            code.AppendLine("        if nfl3 jump (pc,0);             //If not ready, repeat instruction");
            code.AppendLine("        if nfl2 jump (pc,0);             //If not ready, repeat instruction");
            code.AppendLine("        if nfl1 jump (pc,0);             //If not ready, repeat instruction");
            code.AppendLine("        if nfl0 jump (pc,-.);            //If not ready, repeat 5-instruction loop");
            code.AppendLine("        dm(i5,m5)=px1;                  //Last iteration msB14 right justified");
            code.AppendLine("    px1=dm(i1,m1), px2=pm(i8,m8);      //Read in Channel & coefficient values");
            code.AppendLine("        DM(i5,m5)=px1, px1=px2;         //Sam's fractional load form");
            code.AppendLine("        jump (pc,2);");
            code.AppendLine("    i0=DM(i0,m0);");
            // Each loop pass handles two samples, so the count is half the block minus one; for
            // BlockSize 64 this emits "lcntr = 31". Integer division truncates odd sizes.
            code.AppendLine($"lcntr = {(this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture)}, do {this.Uid} until lce;");
            code.AppendLine("    px1=dm(i1,m1), px2=pm(i8,m8);      //Read in Channel & coefficient values");
            code.AppendLine("        DM(i5,m5)=px1, px1=px2;         //Sam's fractional load form");
            code.AppendLine("    i4=DM(i6,m6);");
            // Uid is emitted alone as the end label of the loop opened by the do ... until lce
            // line, so both lines must carry the same Uid text.
            code.AppendLine(this.Uid);
            code.AppendLine("    i4=0x3;");
            code.AppendLine("    y1=dm(_flag0_index);");
            code.AppendLine($"    i1 = {dereg};");
            // Only the ISharc46xAlgorithm path sets this flag, adding a store of i1 into
            // _flag0_index after the reload.
            if (useA0Instead)
            {
                code.AppendLine("DM(_flag0_index) = i1;");
            }
            code.AppendLine("/* ---------- End Index Selectable Mux ---------------- */");


            return code.ToString();
        }

        /// <summary>
        /// The order of the entries is the order of the emitted declaration lines, with the include
        /// first.
        /// </summary>
        private static System.Collections.ArrayList GetCSourceXI()
        {
            return new System.Collections.ArrayList {
                    "#include \"definitions.h\" // defines the library. initialized to GLOB copy in PM",
                    "int* _flag0_index;", 
                    "extern int _flag0[];",
                    "extern int _Cntr0;",
                    "extern int _ctr1;" ,
                    "extern int _In_Ch0a1;" ,
                    "extern int _Out_Ch0;" ,
                    "extern int _IndexReg0;" ,
                    "extern int vmap;"};
        }

        /// <summary>
        /// Builds the NoSlew variant. It emits far less register setup, with no divide sequence and
        /// no counter base registers. Its loop count uses a quarter of the block instead of half
        /// minus one.
        /// </summary>
        private string GetCodeSharcXINoSlew(bool useA0Instead, string dereg)
        {
            var code = new StringBuilder();
            code.AppendLine("/* Index Selectable Mux */");
            code.AppendLine("{");
            code.AppendLine($"vmap[VMAP_ISMUX].addr = {dereg};");
            code.AppendLine("}");
            code.AppendLine("{");
            code.AppendLine("/*\"Number of channels in each pointer array\"*/");
            code.AppendLine("L0 =" + (this.RepCount - 1).ToString(CultureInfo.CurrentCulture) + ";    ");
            code.AppendLine("i4=0x3;");
            code.AppendLine("i8=DM(i0,m0);");
            code.AppendLine("i4=DM(i7,m7);");
            code.AppendLine("i8 = DM(i8,i4);");
            code.AppendLine("    i4=DM(i6,m6);");
            code.AppendLine("    i8 = DM(i0,i4);");
            code.AppendLine("}");
            code.AppendLine($"I0 = {dereg};");
            // For BlockSize 64 this emits "lcntr = 16"; a BlockSize of 30 gives 7, because the
            // division truncates.
            code.AppendLine($"lcntr = {(this.BlockSize / 4).ToString(CultureInfo.CurrentCulture)}, do {this.Uid} until lce;");
            code.AppendLine("    f12 = dm(i1,m1), f12 = PX1;      //f12 read in latch. f0 is the reference operand");
            code.AppendLine("    dm(i5,m5) = px1, px1=px2;      //writes RESULT to buff in last cycle");
            code.AppendLine("    f12 = dm(i1,m1), f12 = PX1;      //f12 read in latch. f0 is the reference operand");
            code.AppendLine(this.Uid);
            code.AppendLine("    y1=dm(_flag0_index);");
            code.AppendLine($"    i1 = {dereg};");
            if (useA0Instead)
            {
                code.AppendLine("DM(_flag0_index) = i1;");
            }

            return code.ToString();
        }

        /// <summary>
        /// Differs from the slew declarations by declaring _IndexReg0 as an external const float
        /// array rather than a single int.
        /// </summary>
        private static System.Collections.ArrayList GetCSourceXINoSlew()
        {
            return new System.Collections.ArrayList {
                    "#include \"definitions.h\" // defines the library. initialized to GLOB copy in PM",
                    "int* _flag0_index;", 
                    "extern int _flag0[];",
                    "extern const float _IndexReg0[];",
                    "extern int _ctr1;"     ,
                    "extern int _In_Ch0a1;" ,
                    "extern int _Out_Ch0;" ,
                    "extern int _Cntr0;" ,
                    "extern int vmap;"};
        }
    }
}

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>Slew types of the SHARC muxes: the values the mux base classes offer and compare.</summary>
    internal static class SlewSelector
    {
        /// <summary>
        /// This string is what SelectedSlewType is compared against; any other value selects the
        /// slew code, declarations and memory sizes.
        /// </summary>
        internal const string NoSlew = "None";
    }
}
