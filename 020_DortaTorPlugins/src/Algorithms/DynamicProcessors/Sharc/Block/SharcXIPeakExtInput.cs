/*
 * Describes one peak-extraction input block that runs block by block, for two SHARC target
 * families. It reports the source paths to pass to the SHARC project and its memory sizes, and it
 * generates the block's target text. Both explicit `Code` properties go through the single
 * `GetCode` builder. Each passes its own target flag and include-path string. The builder appends
 * fixed directive lines and fills in values from `RepCount`, `BlockSize`, `TableSize`,
 * `logcoeffs`, `Uid` and `_pinDefinitions`. Nothing is cached, so every read of `Code`, `CSource`,
 * `Name` or `Properties` builds a new result from the current values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// Serves both the SHARC XI and the SHARC 46x interfaces from one class. Members the two
    /// interfaces share are implemented once as public members. Each interface's `Code` is
    /// implemented explicitly, so the two targets can get different text from the same builder.
    /// </summary>
    public sealed class SharcXIPeakExtInput : PeakExtInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public Properties

        /// <summary>
        /// Reached only through an `ISharcXIAlgorithm` reference. It passes `false`, so the
        /// 46x-only lines are left out, and it passes `"R__files"` as the include path. That string
        /// is written in quotes after each `Peak_coeffs` and `Peak_Ext_Param` section header, and
        /// at the end of several value lines.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetCode(false, "R__files");

        /// <summary>
        /// Gets the paths of the source files to be passed to the
        /// SHARC project
        /// </summary>
        public string CSource => ArrayListToString(new ArrayList
        {
            "./Block/SharcXIPeakExtInput/SharcXIPeakExtInput.cpp",
            "./Block/SharcXIPeakExtInput/SharcXIPeakExtInput.h",
            "./Block/InputExtLib",
            "./Block/InputExtLib/InputExtLib.cpp",
            "./Block/InputExtLib/InputExtLib.h",
            "./Block/InputExtLib/AD_InputExt_block.cpp",
            "./Block/InputExtLib/AD_InputExt_block.h",
            "./Block/InputExtLib/AD_TIO_MultiDefMap.cpp",
            "./Block/InputExtLib/AD_TIO_MultiDefMap.h",
            "./Block/InputExtLib/AD_InputExt_blockStruct.h",
            "./Block/InputExtLib/AD_InputExt_sodefault.h",
            "./Block/InputExtLib/AD_InputExt_socircbuf.h",
            "./Block/InputExtLib/AD_InputExt_solatency.h",
            "./Block/InputExtLib/AD_InputExt_solock.h",
            "./Block/InputExtLib/AD_InputExt_soprologic.h",
            "./Block/InputExtLib/AD_InputExt_sopassthru.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_codct.h",
            "./Block/InputExtLib/AD_InputExt_so1plus2plus3plus4.h",
            "./Block/InputExtLib/AD_InputExt_so1or2plus3or4.h",
            "./Block/InputExtLib/AD_InputExt_so1or2.h",
            "./Block/InputExtLib/AD_InputExt_soparam.h",
            "./Block/InputExtLib/AD_InputExt_tgouinr.h",
            "./Block/InputExtLib/AD_InputExt_tgouioff.h",
            "./Block/InputExtLib/AD_InputExt_tgoumclk.h",
            "./Block/InputExtLib/AD_InputExt_tgoumclkib.h",
            "./Block/InputExtLib/AD_InputExt_tgoumclkil.h",
            "./Block/InputExtLib/AD_InputExt_tgoumin.h",
            "./Block/InputExtLib/AD_InputExt_tgountr.h",
            "./Block/InputExtLib/AD_InputExt_tgountrdelayn.h",
            "./Block/InputExtLib/AD_InputExt_tgountrdelaylsn.h",
            "./Block/InputExtLib/AD_InputExt_tgountrip.h",
            "./Block/InputExtLib/AD_InputExt_tgountril.h",
            "./Block/InputExtLib/AD_InputExt_tgounyip.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_codct.h",
            "./Block/InputExtLib/AD_InputExt_tgounyir.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_stcvt.h",
            "./Block/InputExtLib/AD_InputExt_tgounyirm4.h",
            "./Block/InputExtLib/AD_InputExt_tgounyirm8.h",
            "./Block/InputExtLib/AD_InputExt_tgounyirm16.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_codct.h",
            "./Block/InputExtLib/AD_InputExt_tgouout.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_stcvt.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdmlsnspodm.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdnlsnspodml.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_codct.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdm.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_stcvt.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdm4.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdm8.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdm16.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdml.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdml4.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdml8.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_scrt.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdml16.h",
            "./Block/InputExtLib/AD_InputExt_tgosmtralign.h",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed_present.h",
            "./Block/InputExtLib/AD_InputExt_codaready.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_scrt.h",
            "./Block/InputExt/OutputCommonLib",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_codct.cpp",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed_present.h",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_stcvt.cpp",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_scrt.cpp",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed.cpp",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed_present.cpp",
            "./Block/InputExtLib/AD_InputExt_codaready.cpp",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed.h",
            "./Block/InputExtLib/AD_InputExt_sodefault.cpp",
            "./Block/InputExtLib/AD_InputExt_socircbuf.cpp",
            "./Block/InputExtLib/AD_InputExt_solatency.cpp",
            "./Block/InputExtLib/AD_InputExt_solock.cpp",
            "./Block/InputExtLib/AD_InputExt_soprologic.cpp",
            "./Block/InputExtLib/AD_InputExt_sopassthru.cpp",
            "./Block/InputExtLib/AD_InputExt_soparam.cpp",
            "./Block/InputExtLib/AD_InputExt_tgouinr.cpp",
            "./Block/InputExtLib/AD_InputExt_tgouout.cpp",
            "./Block/InputExtLib/AD_InputExt_tgoupdm.cpp",
            "./Block/InputExtLib/AD_InputExt_tgosmtralign.cpp",
            "./Block/InputExt/OutputCommonLib/AD_DataMov_scrt.h",
            "./Block/InputExtLib/AD_InputExt_tgoupdml.cpp",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed_present.h",
            "./Block/InputExt/OutputCommonLib/AD_MultiBlkIndexFixed.h"
        });

        /// <summary>
        /// State memory is fixed at 2 words, whatever the block or table size.
        /// </summary>
        public long SizeState32Mem => 2;

        public long SizeState48Mem => 0;

        /// <summary>
        /// Parameter memory grows with the coefficient table and the lookup table, plus 2 fixed
        /// words. Example: 16 entries in `logcoeffs` and a `TableSize` of 64 give 16 + (64 + 1) + 2
        /// = 83. The `+ 1` matches the `TableSize + 1` count that `GetCode` writes for
        /// `sodefaultpeak`.
        /// </summary>
        public long SizeParamMem => logcoeffs.Length + (TableSize + 1) + 2;

        /// <summary>
        /// This property and the sizes below it report zero, so the block asks for no circular,
        /// SIMD, scratch, table or extra state memory beyond its state and parameter areas.
        /// </summary>
        public long SizeCirc32Mem => 0;

        public long SizeCirc48Mem => 0;

        public long SizeSIMDCirc32Mem => 0;

        public long SizeScratchMem => 0;

        public long SizeScratchExtPreMem => 0;

        public long SizeScratchMemPM => 0;

        public long SizeTableMem => 0;

        public long SizeState32BMem => 0;

        public long SizeState32CMem => 0;

        /// <summary>
        /// Declares block processing, which matches the `Block` namespace and the block-sized
        /// buffers that `GetCode` lays out.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// The name holds a carriage return between "Peak Extraction" and "(InputExt)". Any code
        /// that compares or shows it gets both parts with that control character between them.
        /// </summary>
        public override string Name => "Peak Extraction" + "\r" + "(InputExt)";

        /// <summary>
        /// A new `Version` object is made on every read, so compare versions by value, not by
        /// reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);


        /// <summary>
        /// Marks the block as internal C source. The paths in `CSource` list the matching `.cpp`
        /// and `.h` files.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Reached only through an `ISharc46xAlgorithm` reference. It passes `true`, so the extra
        /// `DM_Output_Cir_counter_Start_Address` lines are added. It passes an empty include path,
        /// so every quoted path slot in the output becomes `""`.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetCode(true, string.Empty);

        /// <summary>
        /// Returns a new empty collection on each read. Items added by a caller are not kept and
        /// are not seen by the next read.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        #endregion

        #region Private Methods

        /// <summary>
        /// Generates the target code of the peak extraction input block
        /// </summary>
        private string GetCode(bool isSharc46x, string cIncludeFilesPath)
        {
            // The builder is named `xml`, but the text it collects is assembler-style directives
            // and section markers, not XML. Callers get it back as one string with each line ended
            // by the platform newline from `AppendLine`.
            var xml = new StringBuilder();

            // The opening block declares the memory sections before the module body. The same
            // section names, such as `Peak_coeffs`, `pin1in` and `Peak_Ext_Param`, are declared
            // again near the end, so edit both places when renaming one.
            xml.AppendLine("{ // Begin DM memory");
            // The circular buffer length is twice the repeat count. For example, a `RepCount` of 8
            // writes `16`. `InvariantCulture` keeps the digits and any minus sign free of the
            // host's regional settings.
            xml.AppendLine("<DM SHARC Circ Buffer> " + (RepCount * 2).ToString(CultureInfo.InvariantCulture) + " 0b100 DM CB7.L");
            // The include path goes inside quotes after the section name. With the 46x path it is
            // empty, and the line ends in `"";`.
            xml.AppendLine("<SECTION Peak_coeffs> \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("<SECTION pin1in>");
            xml.AppendLine("}");
            // Repeats the quoted include-path pattern used for `Peak_coeffs`, so both targets'
            // path strings land in the same places.
            xml.AppendLine("<SECTION Peak_Ext_Param> \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("<SECTION EmptyRow>");
            xml.AppendLine("<SECTION DM_Output_Cir_counter_Start_Address>");

            // The 46x target gets one extra counter start-address line here. The same flag adds
            // another at the end of the text, so the order of lines differs between the two
            // targets only at these two points.
            if (isSharc46x)
            {
                xml.AppendLine("<SECTION DM_Output_Cir_counter_Start_Address>");
            }

            // The module is placed at absolute address 0 with 2-word alignment. Its block
            // descriptor symbol is made global so outside code can find it.
            xml.AppendLine(".MODULE /ABS=0 InputExt;");
            xml.AppendLine(".ALIGN 2;");
            xml.AppendLine(".GLOBAL _InputExt_BlockProcessingDescriptor;");
            xml.AppendLine("{// SECTION Peak_coeffs");
            xml.AppendLine(".SECTION<Peak_coeffs>;");
            // The pre-circular value is minus one more than the coefficient count. For example, 16
            // coefficients give `"-17"`. The sign is part of the computed number, not a literal in
            // the text.
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $PreCircAddr / ALIGN=2 x = \"" + (-1 * (logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + "\";");
            // The circular offset array gets a quarter of the block size, using integer division,
            // and its data file is named from `Uid`. For example, a `BlockSize` of 64 gives 16,
            // and a `BlockSize` of 6 gives 1 because the remainder is dropped.
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $CircAddr / ALIGN=2 circOffset[" + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + "] = { \"" + Uid + "_circP.dat\"};");
            xml.AppendLine(".STRUCT/DATA/DM/NOCLEANUP/RUNINIT/ALIGN=2 delay_coeffs_t;");
            xml.AppendLine(".ENDSTRUCT;");
            xml.AppendLine(".STRUCT/DATA/DM/RUNINIT private_delay_coeffs_t;");
            xml.AppendLine(".VAR / DM/RUNINIT peakOption;      /* Peak calculation code - real and complex*/");
            xml.AppendLine(".VAR / DM/RUNINIT toneOption;       /* Tone calculation code -  real and complex*/");
            xml.AppendLine(".VAR / DM/RUNINIT private_delay_coeffs; /* delay coeffs */");
            xml.AppendLine(".VAR / DM/NOCLEANUP/RUNINIT/ALIGN=2 pkDetCoefs;  /* Attack/Release coefficients for Peak Detector */");
            xml.AppendLine(".VAR/DM/NOCLEANUP/PM/RUNINIT/ALIGN=2 logFileNameCoeff;  /* Filename of the file */");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $CircAddr / ALIGN=2 circOffsetLog = \"logCoeff.dat\";");
            xml.AppendLine("{// SECTION pin1in");
            xml.AppendLine(".SECTION<pin1in>;");
            // The input pins are dynamic buffers in PM memory with 2-word alignment. The pin
            // pointer and count lines after them are fixed text, with no values from the block's
            // settings.
            xml.AppendLine(".VAR / DMDYNBUF / PM / ALIGN = 2  pin1in;");
            xml.AppendLine("{// SECTION pin2in");
            xml.AppendLine(".SECTION<pin2in>;");
            xml.AppendLine(".VAR / DMDYNBUF / PM / ALIGN = 2  pin2in;");
            // Every pin group repeats the same three lines: the pin address array, a pointer
            // relative to the count address, and the count. None of them depend on
            // `_pinDefinitions`. The pin count from `_pinDefinitions` is used only in the last
            // line of the method.
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinCountAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin) + . - $LIB_ADDR(pinCount);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr / ALIGN =2 pinCount;");
            xml.AppendLine("} // SECTION pin");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinCountAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin) + . - $LIB_ADDR(pinCount);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr / ALIGN =2 pinCount;");
            xml.AppendLine("} // SECTION pin");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinCountAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin) + . - $LIB_ADDR(pinCount);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr / ALIGN =2 pinCount;");
            xml.AppendLine("} // SECTION pin");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinCountAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin) + . - $LIB_ADDR(pinCount);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr / ALIGN =2 pinCount;");
            xml.AppendLine("} // SECTION pin");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinCountAddr/ALIGN=2 pinPtrs[]= $LIB_ADDR(pin) + . - $LIB_ADDR(pinCount);");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $pinAddr / ALIGN =2 pinCount;");
            // The input and the two output circular buffers are declared the same way as the pins:
            // dynamic, in PM, with 2-word alignment.
            xml.AppendLine("{// SECTION input_circB");
            xml.AppendLine(".SECTION<input_circB>;");
            xml.AppendLine(".VAR/DMDYNBUF/PM/ALIGN=2 input_ExtcircA;");
            xml.AppendLine("{// SECTION output_circB1");
            xml.AppendLine(".SECTION<output_circB1>;");
            xml.AppendLine(".VAR/DMDYNBUF/PM/ALIGN=2 out1;");
            xml.AppendLine("{// SECTION output_circB2");
            xml.AppendLine(".SECTION<output_circB2>;");
            xml.AppendLine(".VAR/DMDYNBUF/PM/ALIGN=2 out2;");
            // The parameter struct is written entry by entry. Its leading literals are followed by
            // addresses offset from section symbols, with values computed from the block's sizes.
            xml.AppendLine("{ // SECTION Peak_Ext_Param;");
            xml.AppendLine(".SECTION<Peak_Ext_Param>;");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $Peak_ExtStructAddr ");
            xml.AppendLine("        0x04,");
            // `Uid` is placed in front of the parameter symbol name, so each instance gets its own
            // symbol. Two instances with the same `Uid` would produce the same symbol.
            xml.AppendLine(Uid + "_InputExt_exe_param= {");
            xml.AppendLine("        0,");
            xml.AppendLine("        (int)$Peak_Ext_ParamAddr + " + (logcoeffs.Length + 1).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");
            // This entry is one full block before the input buffer address. For example, a
            // `BlockSize` of 64 writes `+ -64`, because the negative number is joined after a
            // literal plus sign.
            xml.AppendLine("        (int)$input_ExtcircBAddr + " + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("        /* default out order */");
            xml.AppendLine("        (int)$in1Addr+2,");
            xml.AppendLine("        (int)$in2Addr+2,");
            xml.AppendLine("        (int)$in3Addr+2,");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $CircAddr / ALIGN=2 circOffset[" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) + "] = { \"" + Uid + "_pin1.dat\"};");
            xml.AppendLine("        (int)$in4Addr+2,");
            xml.AppendLine("        (int)$out1Addr,");
            xml.AppendLine("        (int)$out2Addr,");
            xml.AppendLine("        (int)$Peak_Ext_StatesAddr_R,");
            xml.AppendLine("        (int)$CircBufferLenAddr } ;");
            xml.AppendLine("} ");
            xml.AppendLine("{ // SECTION Peak_Ext_States;");
            xml.AppendLine(".SECTION<Peak_Ext_States>;");
            // The state struct starts with fixed read and write pointer values, 0x05 and 0x00. The
            // state size of 2 reported by `SizeState32Mem` matches these two entries.
            xml.AppendLine(" .VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $Peak_Ext_StatesAddr ");
            xml.AppendLine("        0x05,            /* Read Pointer: */");
            xml.AppendLine("        0x00,            /* Write Pointer */");
            xml.AppendLine("    };");
            xml.AppendLine("} ");
            xml.AppendLine("{ // SECTION InputExt_Ready_State");
            xml.AppendLine(".SECTION<InputExt_Ready_State>;");
            // The `#ifdef` and `#else` branches are written out as text. C# does not evaluate
            // them; the tool that reads this output chooses between the processor-specific entry
            // points and the generic ones. Only the generic branch carries the include-path
            // string.
            xml.AppendLine("#ifdef __2147");
            xml.AppendLine(".PATCH_ENTRY0_A($Peak_ExtStructAddr, 0, _19P5_2147_InputExt_InnerLoop);");
            xml.AppendLine(".PATCH_ENTRY1_A($Peak_ExtStructAddr,  0, _19P5_2147_InputExt_ProcessBlock);");
            xml.AppendLine("#else");
            xml.AppendLine(".PATCH_ENTRY0_A($Peak_ExtStructAddr, 0, InputExt_InnerLoop); \"" + cIncludeFilesPath + "\";");
            xml.AppendLine(".PATCH_ENTRY1_A($Peak_ExtStructAddr,  0, InputExt_ProcessBlock); \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("#endif");
            // This conditional block is passed through as written. It is evaluated later, against
            // the preprocessor symbols of the target.
            xml.AppendLine("#if !defined(__ADSPSHARC__) && defined( __ADSP219X__ )");
            xml.AppendLine("xxxx variable = variable;");
            xml.AppendLine("#endif // __ADSP219X__");
            xml.AppendLine("{ // SECTION EmptyRow");
            xml.AppendLine(".SECTION<EmptyRow>;");
            xml.AppendLine(" .VAR/DATA/DM/RUNINIT/NOCLEANUP/SEGMENT= $PreCircAddr/ALIGN=2 ");
            xml.AppendLine(" .VAR/CB7.L=");
            // The ready flag is a per-instance symbol named from `Uid` and starts at 1.
            xml.AppendLine(Uid + "_InputExt_codaready = 1;");
            xml.AppendLine("}; // end of sections");
            xml.AppendLine(".ENDMOD;");
            xml.AppendLine(".GLOBAL _InputExt_entries;");
            // The default peak table count is `TableSize + 1`. For example, a `TableSize` of 64
            // writes 65, which agrees with the `(TableSize + 1)` term in `SizeParamMem`.
            xml.AppendLine(" .VAR/DATA/DM/RUNINIT/NOCLEANUP/SEGMENT= $PreCircAddr/ALIGN=2 sodefaultpeak = " + (TableSize + 1).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("        (int)$input_ExtcircBAddr + " + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");
            xml.AppendLine(".INIT _InputExt_entries : _InputExt_ControlCheck,");
            xml.AppendLine("<SECTION EmptyRow>");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $CircAddr / ALIGN=2 circOffset[" + RepCount.ToString(CultureInfo.InvariantCulture) + "] = { \"" + Uid + "_sodefaultpeakTable.dat\"};");
            xml.AppendLine("<SECTION pin1in>");
            xml.AppendLine("}");
            xml.AppendLine("<SECTION Peak_Ext_Param> \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("{ // Begin DM memory");
            xml.AppendLine("}");
            xml.AppendLine("<SECTION Peak_coeffs> \"" + cIncludeFilesPath + "\";");
            xml.AppendLine(".INIT : _sodefault_init;");
            xml.AppendLine(".VAR/DATA/DM/NOCLEANUP/RUNINIT/SEGMENT = $CircAddr / ALIGN=2 circOffset[" + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + "] = { \"" + Uid + "_logCoeff.dat\"};");
            xml.AppendLine(".INIT $CBAddress: $CBALIGN;");
            xml.AppendLine("_InputExt_entries.end :");
            xml.AppendLine("call _codaready_sodefault ;");
            xml.AppendLine(Uid + "_PrePostProcessing;");
            // The table address offset is minus two more than the block size. For example, a
            // `BlockSize` of 64 writes `-66`. The value is negated before formatting, so the minus
            // sign comes from the number itself.
            xml.AppendLine(Uid + "_sotableaddr = " + (-1 * (BlockSize + 2)).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");
            xml.AppendLine("        0,");
            // The first output address is moved back by one entry per pin definition. For example,
            // four pin definitions write `+ -4`. An empty `_pinDefinitions` writes `+ 0`.
            xml.AppendLine("        (int)$out1Addr + " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ", \"" + cIncludeFilesPath + "\";");

            // This is the second 46x-only counter line, so 46x text ends with this section marker
            // and SHARC XI text does not.
            if (isSharc46x)
            {
                xml.AppendLine("<SECTION DM_Output_Cir_counter_Start_Address>");
            }

            // All values have been formatted into the text already, so later changes to the
            // block's sizes or `Uid` do not affect the returned string. Read `Code` again to get
            // text that uses the new values.
            return xml.ToString();
        }

        #endregion
    }
}
