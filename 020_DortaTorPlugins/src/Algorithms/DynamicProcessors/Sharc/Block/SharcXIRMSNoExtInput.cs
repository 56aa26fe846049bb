using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block {
    /// <summary>
    /// Implements both processor interfaces on one class, so a single instance answers either
    /// family's Code request. All of its size figures except SizeState32Mem and SizeParamMem are
    /// fixed at zero.
    /// </summary>
    public sealed class SharcXIRMSNoExtInput : RMSNoExtInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm {
        #region build step code
        /// <summary>
        /// Produces the whole listing as one string, one line per AppendLine call, in exactly the
        /// order written. Repeated lines are emitted as many times as they appear, so removing or
        /// reordering calls changes the output. Numeric parts come from members of this instance
        /// and are read at call time. A null logcoeffs or _pinDefinitions would throw a
        /// NullReferenceException partway through building. The label argument is appended to
        /// several lines; both callers in this class pass an empty string, so those lines end with
        /// nothing after the value.
        /// </summary>
        private string _BuildStepCode(bool is46x, string label = "") {
            // Each call starts a new builder, so repeated reads of Code do not share or accumulate
            // text.
            var sb = new StringBuilder();
            // Starts the listing with an empty line, so the first directive is never glued to
            // whatever text the caller places before it.
            sb.AppendLine("");
            // Emits 2*RepCount-1, for example RepCount 4 gives "Block Size: 7 ". With RepCount 0
            // the text would carry -1, because nothing here checks the range. InvariantCulture
            // keeps digits and the minus sign the same on every machine locale.
            sb.AppendLine("#pragma file_info( \"Block Size: " + (RepCount * 2 - 1).ToString(CultureInfo.InvariantCulture) +
                          " \" )");
            // With the empty label used by both callers, this emits the file name followed
            // directly by the closing quote.
            sb.AppendLine("#pragma file_info( \"File: RMSNoExtInput.tpl" + label + "\" )");
            sb.AppendLine("#pragma file_state( compression )");
            sb.AppendLine("#pragma file_state( optimize )");
            sb.AppendLine("#pragma file_info(\"#pragma file_state( optimize );\")");
            sb.AppendLine("#pragma file_info(\"struct " + label + "\" )");
            sb.AppendLine("#pragma file_info( \"circbuf " + RepCount.ToString(CultureInfo.InvariantCulture) + " " + Uid + "_inbufLength\" )");
            sb.AppendLine("#pragma file_info(\"#pragma file_state(padding, 0);\")");
            sb.AppendLine("#pragma file_info(\"m7 = 0\")");
            sb.AppendLine("#pragma file_info(\"l31 = 384\")");
            sb.AppendLine("#pragma file_info(\"m29 = 0\")");
            sb.AppendLine("#pragma file_info(\"m4 = 1\")");
            sb.AppendLine("#pragma file_info(\"cfree0_1mem : {r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree2_3: r2fand dm(M7,I7), m5}\")");
            // Uses integer division, so the size truncates: BlockSize 64 gives 64/4-1 = 15, and
            // BlockSize 10 gives 10/4-1 = 1.
            sb.AppendLine("#pragma file_info( \"circbuf " + (BlockSize / 4 - 1).ToString(CultureInfo.InvariantCulture) + " " + Uid + "_inbuf\" )");
            sb.AppendLine("#pragma file_info(\"\\t {cfree5:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree6:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfreew4m4:  r2fand dm(M7,I7),m4}\")");
            sb.AppendLine("#pragma file_info(\"fcreadloop: if lce jump fceorrel;\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree2_3: r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {I29 = 0, cfree8: r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree5:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree6:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfreew4m4:  r2fand dm(M7,I7),m4}\")");
            sb.AppendLine("#pragma file_info(\"fcreadloop: if lce jump fceorrel;\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree2_3: r2fand dm(M7,I7), m5}\")");
            sb.AppendLine(string.Concat(Uid, "_ifc_MasterWritePtr"));
            sb.AppendLine("#pragma file_info(\"\\t {cfree5:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree6:  r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfreew4m4:  r2fand dm(M7,I7),m4}\")");
            sb.AppendLine("#pragma file_info(\"fcreadloop: if lce jump fceorrel;\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree9: r2fand dm(0,I7), m4}\")");
            sb.AppendLine("#pragma file_info(\"\\t {I29 = 0, cfree8: r2fand dm(M7,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree10: r2fand dm(1,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree11: r2fand dm(2,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"\\t {cfree13write: r2fand dm(3,I7), m5}\")");
            sb.AppendLine("#pragma file_info(\"fceorrel: }\")");
            sb.AppendLine("#pragma file_info(\"m5 = m0\")");
            sb.AppendLine("#pragma file_info(\"dm(i29,m31) = r2fand dm(m7,i7), dm(i6,m4) = mr0\")");
            // Multiplies by a long literal so that the negation is done in 64-bit arithmetic.
            // BlockSize 64 gives "m1 = -64, " and, with an empty label, a trailing comma and
            // space.
            sb.AppendLine("#pragma file_info( \"m1 = " + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            // Emits the negated value of one more than the block size: BlockSize 64 gives "m5 =
            // -65, ".
            sb.AppendLine("#pragma file_info( \"m5 = " + (-1L * (BlockSize + 1)).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            sb.AppendLine("#pragma file_info(\"\\t {dm(i29,m31) = r2fand dm(m7,i7), dm(i6,m4) = mr0}\")");
            sb.AppendLine("#pragma file_info(\"\\t {dm(i29,m31) = r2fand dm(m7,i7), dm(i6,m4) = mr0 }\")");
            // Only this condition differs between the two interface variants. The 46x listing
            // carries one extra copy of the preceding line, so it is exactly one line longer than
            // the XI listing.
            if (is46x) {
                sb.AppendLine("#pragma file_info(\"\\t {dm(i29,m31) = r2fand dm(m7,i7), dm(i6,m4) = mr0 }\")");
            }

            // Emitted for both variants, after the optional extra line.
            sb.AppendLine("#pragma file_info(\"\\t {dm(i29,m31) = r2fand dm(m7,i7) }\")");
            sb.AppendLine("#pragma file_info(\"fceendloop: dis progmeminhibit;}\")");
            sb.AppendLine("#pragma file_info(\"l0 = 0\")");
            sb.AppendLine("#pragma file_info(\"m5 = -1; \")");
            sb.AppendLine("#pragma file_info(\"i3:\")");
            sb.AppendLine("#pragma file_info( \"m4 = " + (-1 * (logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + "\" )");
            sb.AppendLine("#pragma file_info( \"circbuf " + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + " " + Uid + "_cbuffer\" )");
            sb.AppendLine("#pragma file_info(\"i1 = ^inrunningtime;\")");
            sb.AppendLine("#pragma file_info(\"i4 = ^outrunningtime;\")");
            sb.AppendLine("#pragma file_info(\"div_count = INT$DIV_COUNT;\")");
            sb.AppendLine("#pragma file_info(\"inrunningtime = ifc_x2dy_32_32_cf(^inrunningtime,I3,M3);\")");
            sb.AppendLine("#pragma file_info(\"{inrunningtimeout_lb = ifc_x2dy_32_32_cf(^inrunningtime,I3,M3),\")");
            sb.AppendLine("#pragma file_info(\"\\t outrunningtime = div_s_32_32_cf(inrunningtimeout_lb,^outrunningtime);}\")");
            sb.AppendLine("#pragma file_info(\"inrunningtime = ifc_x2dy_32_32_cf(^inrunningtime,I3,M0);\")");
            sb.AppendLine("#pragma file_info(\"{inrunningtimeout_lb = ifc_x2dy_32_32_cf(^inrunningtime,I3,M0),\")");
            sb.AppendLine("#pragma file_info(\"dm(I3,M0) = ^inrunningtime, pm(I12,M12) = 0, dm(-1,i3) = ^inrunningtime;\")");
            sb.AppendLine("#pragma file_info(\"{CALL_PERIPHERAL_FAST(transferswitch,lablock)\")");
            sb.AppendLine("#pragma file_info(\"r2 = dm(M1,i3);\")");
            sb.AppendLine("#pragma file_info(\"dm(I3,m0) = r2;}\")");
            // The group of four lines starting here is emitted five times in a row. Each copy
            // appears in the output, so the count matters to whatever consumes the listing.
            sb.AppendLine("#pragma file_info(\"r2 = 1;\")");
            sb.AppendLine("#pragma file_info(\"dis import extlock;\")");
            sb.AppendLine("#pragma file_info(\"dm(0) = r2, r2 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"r2 = r2 or fext lablockrequest0_mask;\")");
            sb.AppendLine("#pragma file_info(\"r2 = 1;\")");
            sb.AppendLine("#pragma file_info(\"dis import extlock;\")");
            sb.AppendLine("#pragma file_info(\"dm(0) = r2, r2 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"r2 = r2 or fext lablockrequest0_mask;\")");
            sb.AppendLine("#pragma file_info(\"r2 = 1;\")");
            sb.AppendLine("#pragma file_info(\"dis import extlock;\")");
            sb.AppendLine("#pragma file_info(\"dm(0) = r2, r2 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"r2 = r2 or fext lablockrequest0_mask;\")");
            sb.AppendLine("#pragma file_info(\"r2 = 1;\")");
            sb.AppendLine("#pragma file_info(\"dis import extlock;\")");
            sb.AppendLine("#pragma file_info(\"dm(0) = r2, r2 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"r2 = r2 or fext lablockrequest0_mask;\")");
            sb.AppendLine("#pragma file_info(\"r2 = 1;\")");
            sb.AppendLine("#pragma file_info(\"dis import extlock;\")");
            sb.AppendLine("#pragma file_info(\"dm(0) = r2, r2 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"r2 = r2 or fext lablockrequest0_mask;\")");
            sb.AppendLine("#pragma file_info(\"r3 = dm(stagecounter);\")");
            sb.AppendLine("#pragma file_info(\"r3 = pass r3;\")");
            sb.AppendLine("#pragma file_info(\"if eq jump fina;\")");
            sb.AppendLine("#pragma file_info(\"r3 = dm($);}\")");
            sb.AppendLine("#pragma file_info(\"i12 = ^safe_mr2;\")");
            sb.AppendLine("#pragma file_info(\"nop;\")");
            sb.AppendLine("#pragma file_info(\"dm(I12,M12) = mr2, mr2 = ax0 - ax1;\")");
            sb.AppendLine("#pragma file_info(\"ena sec_reg;\")");
            sb.AppendLine("#pragma file_info(\"call slioav;\")");
            sb.AppendLine("#pragma file_info(\"pm(I12,M12) = mr2;\")");
            sb.AppendLine("#pragma file_info(\"sstore_frcf(^end_RMS0,^RMS0);\")");
            sb.AppendLine("#pragma file_info(\"r3 = r3 - 1;\")");
            sb.AppendLine("#pragma file_info(\"dm($) = r3;}\")");
            sb.AppendLine(string.Concat(Uid, "_ifc_MasterFinalReadPtr"));
            sb.AppendLine("#pragma file_info(\"i12 = ^buffswitchstate;\")");
            sb.AppendLine("#pragma file_info( \"l29 = " + (logcoeffs.Length + 1).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            sb.AppendLine("#pragma file_info( \"m1 = " + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            sb.AppendLine("#pragma file_info(\"dm(I12,M12) = 0;\")");
            sb.AppendLine("#pragma file_info(\"jump fino;\")");
            sb.AppendLine("#pragma file_info(\"fina:\")");
            sb.AppendLine("#pragma file_info(\"sstore_frcf(^beg_RMS0,^RMS0);\")");
            // Uses half the block size, truncated: BlockSize 64 gives 32, and BlockSize 10 gives
            // 5.
            sb.AppendLine("#pragma file_info( \"circbuf " + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) + " " + Uid + "_cst$count\" )");
            sb.AppendLine("#pragma file_info(\"fino:\")");
            sb.AppendLine("#pragma file_info(\"dm(I12,M12) = 1;\")");
            sb.AppendLine("#pragma file_info(\"\\t dm(I1,M1) = r7, mr0 = dm(1,i1) + 1;}\")");
            sb.AppendLine("#pragma file_info(\"r7 = dm(2,i1);\")");
            sb.AppendLine("#pragma file_info(\"r7 = PASS r7;\")");
            sb.AppendLine("#pragma file_info(\"if le jump fiack;\")");
            sb.AppendLine("#pragma file_info(\"pm(i12,m12) = mr0;\")");
            sb.AppendLine("#pragma file_info(\"i12 = ^heartbeat;\")");
            sb.AppendLine("#pragma file_info(\"dm(I12,M12) = 1;\")");
            sb.AppendLine("#pragma file_info(\"pm(i12,m12) = 1;\")");
            sb.AppendLine("#pragma file_info(\"fiack:\")");
            sb.AppendLine("#pragma file_info(\"dm(I1,M1) = mr0;\")");
            sb.AppendLine("#pragma file_info(\"if le jump fiack;\")");
            sb.AppendLine("#pragma file_info(\"regnames compression _ifc;\")");
            sb.AppendLine("#pragma file_info(\"float_to_dfcfr _ifc_RecordID\")");
            sb.AppendLine("#pragma file_info(\"dm(_ifc_WriteIndex) = 1\")");
            sb.AppendLine("#pragma file_info(\"dm(_ifc_ReadIndex) = 0\")");
            sb.AppendLine("#pragma file_info(\"l29 = _inbufLength\")");
            sb.AppendLine("#pragma file_info(\"i29 = _inbuf\")");
            // Here the label is glued directly onto the name with no separator, unlike the
            // comma-separated lines above.
            sb.AppendLine("#pragma file_info( \"i1 = ^logcoeffs" + label + "\" )");
            sb.AppendLine("#pragma file_info( \"struct SIGNLABELRecordType" + label + "\" )");
            sb.AppendLine("#pragma file_info(\"{mrscf _ifc_MasterWritePtr,}\")");
            sb.AppendLine("#pragma file_info(\"dm(_ifc_MasterWritePtr) = @ \")");
            sb.AppendLine("#pragma file_info(\"m31 = @\")");
            sb.AppendLine("#pragma file_info(\"{mrscf _ifc_MasterFinalReadPtr,fcreadloop;}\")");
            sb.AppendLine("#pragma file_info(\"{sar2sf _ifc_FloatRecID,_ifc_RecordID}\")");
            sb.AppendLine("#pragma file_info(\"l7 = @+3\")");
            sb.AppendLine("#pragma file_info(\"i7 = @\")");
            sb.AppendLine("#pragma file_info(\"i6 = @+1\")");
            // Third bare Uid-prefixed name, emitted between register setup lines.
            sb.AppendLine(string.Concat(Uid, "_ifc_FloatRecID"));
            sb.AppendLine("#pragma file_info(\"i1 = _cbuffer\")");
            sb.AppendLine("#pragma file_info(\"l29 = _inbuf\")");
            sb.AppendLine("#pragma file_info(\"i29 = _inbuf+1\")");
            // Emits one more than TableSize: TableSize 16 gives "l31 = 17, ". SizeParamMem counts
            // the same TableSize + 1 term.
            sb.AppendLine("#pragma file_info( \"l31 = " + (TableSize + 1).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            // Third emission of the same m1 value, again computed from BlockSize at call time.
            sb.AppendLine("#pragma file_info( \"m1 = " + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            sb.AppendLine("#pragma file_info(\"{mrscf float_recid,_float_to_fcreg$fill_cbuf;}\")");
            sb.AppendLine("#pragma file_info(\"\\t {dm(i29,m31) = r2fand dm(m7,i7), dm(i6,m4) = mr0}\")");
            // Blank separator line before a second section that restates the optimize state and
            // the file name.
            sb.AppendLine("");
            sb.AppendLine("#pragma file_info(\"#pragma file_state( optimize );\")");
            sb.AppendLine("#pragma file_info( \"File: RMSNoExtInput.tpl" + label + "\" )");
            sb.AppendLine("#pragma file_info(\"{STORE_WPTR1_IFC(_cst$count-1, )\")");
            sb.AppendLine("#pragma file_info( \"circbuf " + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + " " + Uid + "_output\" )");
            sb.AppendLine("#pragma file_info(\"{STORE_WPTR2_IFC(_cst$count-1, )\")");
            sb.AppendLine("#pragma file_info(\"i12 = ^perch2state;\")");
            sb.AppendLine("#pragma file_info(\"i12 = ^perch1state;\")");
            // Fourth bare Uid-prefixed name, followed by a restatement of the optimize state.
            sb.AppendLine(string.Concat(Uid, "_ifc_RecordID"));
            sb.AppendLine("#pragma file_state( optimize )");
            sb.AppendLine("#pragma file_info(\"#pragma file_state( optimize );\")");
            sb.AppendLine("#pragma file_info(\"struct " + label + "\" )");
            sb.AppendLine("#pragma file_info(\"i1 = ^cst$param;\")");
            sb.AppendLine("#pragma file_info(\"i12 = ^buffswitchstate;\")");
            // Negates SizeParamMem before formatting, so the text reads as "_cst$param + -N". With
            // 8 coefficients and TableSize 16 the value is 8 + 17 + 3 = 28, which gives "+ -28".
            sb.AppendLine(string.Concat("#pragma file_info( \"", Uid, "_cst$param + ", (-SizeParamMem).ToString(CultureInfo.InvariantCulture), ", ", label, "\" )"));
            // Emits the negated value of one more than the pin count: three pins give "r7 = -4, ".
            sb.AppendLine("#pragma file_info( \"r7 = " + (-1 * (_pinDefinitions.Count + 1)).ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            sb.AppendLine("#pragma file_info( \"l31 = " + SizeParamMem.ToString(CultureInfo.InvariantCulture) + ", " + label + "\" )");
            // Returns the accumulated text, which ends with a newline because every line was added
            // with AppendLine.
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Calls the builder without the extra 46x line. The empty label means that no suffix
        /// appears on the labelled lines.
        /// </summary>
        string ISharcXIAlgorithm.Code => _BuildStepCode(false, "");
        /// <summary>
        /// Differs from the XI property only by passing true; string.Empty and "" are the same
        /// value, so the labelled lines match.
        /// </summary>
        string ISharc46xAlgorithm.Code => _BuildStepCode(true, string.Empty);
        /// <summary>
        /// Builds a new list on each read and joins it through ArrayListToString. The result does
        /// not depend on any instance field.
        /// </summary>
        public string CSource => ArrayListToString(_STATICDATA_());
        /// <summary>
        /// Three 32-bit state words per repetition: RepCount 4 reports 12.
        /// </summary>
        public long SizeState32Mem => 3 * RepCount;
        public long SizeState48Mem => 0;
        public long SizeParamMem => logcoeffs.Length + ((TableSize + 1) + (3 * 1));
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0; /* no circular data in 48-bit memory */
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0; /* no scratch memory needed */
        public long SizeScratchExtPreMem => 0; /* no scratch memory needed */
        public long SizeScratchMemPM => 0; /* no scratch PM memory needed */
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        /// <summary>
        /// Reports the enum's zero value.
        /// </summary>
        public EAlgorithmSource SourceType => default(EAlgorithmSource);
        #region Overridden Methods and Properties

        /// <summary>
        /// Reports the zero value of EProcessingType, in the same way as SourceType.
        /// </summary>
        public override EProcessingType ProcessingType => default(EProcessingType);
        public override string Name => "Sharc_RMSNoExtInput";

        /// <summary>
        /// Creates a new Version object on every read; the value is always 1.0.0.0.
        /// </summary>
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        #endregion

        /// <summary>
        /// Returns a new, empty collection on each read. Items a caller adds are not kept by this
        /// instance, and the next read sees an empty collection again.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>(); /* N/A */

        #region Overridden Methods

        private static ArrayList _STATICDATA_() {
            // Returns a new ArrayList on every call, so a caller that modifies the returned list
            // does not affect later reads of CSource.
            return new ArrayList {
                "extern int INT$DIV_COUNT;\n",
                "\n",
                "extern int bwide long buffswitchstate;\n",
                "extern int bwide long track_channel;\n",
                "extern int bwide long heartbeat;\n",
                "extern int bwide long end_RMS0;\n",
                "DM struct CFblockdata {CFstagecounter;CFrunningtime;CFround_trip_latency;};\n",
                "\n",
                "#pragma file_info(\"#pragma file_state( compression )\")\n",
                "#pragma file_state( compression )\n",
                "#pragma file_info(\"#pragma file_state( optimize )\")\n",
                "#pragma file_state( optimize )\n",
                "extern struct CFblockdata lblock;\n",
                "\n",
                "extern struct CFZblockdata lZblock;\n",
                "extern int long Z_RMS0; \n",
                "\n",
                "extern struct CFblockdata mblock;\n",
                "extern struct CFblockdata nblock;\n",
                "extern int long tc_count;\n",
                "extern int long track_time_count;\n",
                "extern float spare_float_reg;\n",
                "\n",
                "#pragma file_info(\"struct CFblockdata{CFstagecounter;CFrunningtime;CFround_trip_latency;};\")\n",
                "#pragma file_info(\"const render struct CFblockdata lblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"extern struct CFblockdata inbuf dm align 1;\")\n",
                "#pragma file_info(\"#pragma file_state(padding, 0);\")\n",
                "#pragma file_info(\"struct R2FblockCF{R2FbandstageRF; };\")\n",
                "\n",
                "#pragma file_info(\"extern struct CFblockdata inbuf dm align 1;\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"const render struct Zblock lZblock extern dm section dat_dm align 1:0,0;\\\")\")\n",
                "#pragma file_info(\"struct R2FblockCF{R2FbandstageRF; };\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"extern struct CFZblockdata Zinbuf dm align 1;\\\")\")\n",
                "#pragma file_info(\"#pragma file_state(padding, 0);\")\n",
                "#pragma file_info(\"const render struct R2FblockCF mblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"extern struct R2FblockCF inbuf dm align 1;\")\n",
                "#pragma file_info(\"const render struct R2FblockCF nblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"extern struct R2FblockCF inbuf dm align 1;\")\n",
                "#pragma file_info(\"#pragma file_state(padding, 0);\")\n",
                "#pragma file_info(\"struct S2MFblockCF{S2MFallstages};\")\n",
                "#pragma file_info(\"const render struct S2MFblockCF oblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"extern struct S2MFblockCF inbuf dm align 1;\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"regnames compression _ifc;\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"float_to_dfcfr _ifc_RecordID;\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{mrscf _ifc_MasterWritePtr,}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"dm(_ifc_MasterWritePtr) = @ \\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"dm(_ifc_WriteIndex) = 1\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"dm(_ifc_ReadIndex) = 0\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m31 = @\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m7 = 0\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"l31 = 384\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m29 = 0\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"l29 = _inbufLength\\\")\")\n",
                "#pragma file_info(\"const render struct R2FblockCF nblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"i29 = _inbuf\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m4 = 1\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{mrscf _ifc_MasterFinalReadPtr,fcreadloop;}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{sar2sf _ifc_FloatRecID,_ifc_RecordID}\\\")\")\n",
                "#pragma file_info(\"const render struct R2FblockCF nblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{c2cf _ifc_FloatRecMax,_cst$count \\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m4 = 1\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"l7 = @+3\\\")\")\n",
                "#pragma file_info(\"const render struct R2FblockCF nblock extern dm section dat_dm align 1:0,0;\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"i7 = @\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"m4 = 1\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"i6 = @+1\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"i1 = _cbuffer\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"l29 = _inbuf\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"cfree0_1mem : {r2fand dm(M7,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree2_3: r2fand dm(M7,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree5:  r2fand dm(M7,I7), m5}\\\")\")\n",
                "#pragma file_info(\"struct CFblockdata{CFstagecounter;CFrunningtime;CFround_trip_latency;};\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree6:  r2fand dm(M7,I7), m5}\\\")\")\n",
                "#pragma file_info(\"\\t {cfree7: r2fmul dm(M7,I7), m4} \\n\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"extern struct CFZblockdata Zinbuf dm align 1;\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfreew4m4:  r2fand dm(M7,I7),m4}\\\")\")\n",
                "#pragma file_info(\"struct CFblockdata{CFstagecounter;CFrunningtime;CFround_trip_latency;};\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"fcreadloop: if lce jump fceorrel;\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {I29 = 0, cfree8: r2fand dm(M7,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"extern struct CFZblockdata Zinbuf dm align 1;\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree9: r2fand dm(0,I7), m4}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree10: r2fand dm(1,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree11: r2fand dm(2,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"\\\\t {cfree13write: r2fand dm(3,I7), m5}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"fceorrel: }\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{mrscf MasterReadPtr,fceendloop;}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{sar2sf FloatRecID,RecordID}\\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"{c2cf FloatRecMax,_cst$count \\\")\")\n",
                "#pragma file_info(\"#pragma file_info(\\\"fceorrel: }\\\")\")\n"
            };
        }
        #endregion
    }
}
