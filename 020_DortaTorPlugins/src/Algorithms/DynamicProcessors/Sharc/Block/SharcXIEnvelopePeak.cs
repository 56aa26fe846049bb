/*
 * Describes a block-processing Envelope Peak algorithm to a SHARC build: it reports fixed memory
 * sizes, emits an assembly wrapper from GetCode and supplies C source from GetCSource. Both
 * interface Code properties go through GetCode, and the emitted symbol names and block length come
 * from the base Uid and BlockSize at the moment Code is read. The C source is the same for every
 * instance and reaches callers as one string through the base ArrayListToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    public sealed class SharcXIEnvelopePeak : EnvelopePeakAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI path passes an empty code500, so the two filterBlock_size defines come out as
        /// plain "1;" and "BlockSize;".
        /// </summary>
        String ISharcXIAlgorithm.Code => GetCode(false, "");

        public String CSource => ArrayListToString(GetCSource());

        /// <summary>
        /// Of the reported memory sizes only state-32 and parameter memory are nonzero, 2 each;
        /// parameter memory matches the two-entry fp_Envelope_Peak_param_data array in the C
        /// source.
        /// </summary>
        public long SizeState32Mem => 2;

        public long SizeState48Mem => 0;

        public long SizeParamMem => 2;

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

        /// <summary>
        /// A new empty collection is returned on each read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// String.Empty as code500 makes the 46x size defines identical to the XI ones.
        /// </summary>
        String ISharc46xAlgorithm.Code => GetCode(true, String.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override String Name => "Envelope Peak";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private String GetCode(Boolean isGnr500, String code500)
        {
            var cycleCode = new StringBuilder();
            cycleCode.AppendLine(".section/pm seg_pmco;");
            cycleCode.AppendLine("include \"Envelope_Peak.h\";");

            // filterBlock_size is 1 while the two boilerplate files are included; the BlockSize
            // define after them is undefined on the next line.
            cycleCode.AppendLine("#define filterBlock_size " + code500 + "1;");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo_defines.h\";");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo.dsp\";");
            cycleCode.AppendLine("#define filterBlock_size " + code500 + "BlockSize;");
            cycleCode.AppendLine("#undef filterBlock_size;");
            cycleCode.AppendLine("#undef filterBlock_p_filter_pm;");
            cycleCode.AppendLine("#undef filterBlock_p_filter_dm;");

            // BlockSize uses the invariant culture so the number does not follow the host's
            // regional settings; the pm table name carries the Uid, e.g. a Uid that prints as 7
            // gives uv7_filter_code, and its initializer runs over the next two lines, ending in
            // 0.
            cycleCode.AppendLine("#define filterBlock_blockSize " + base.BlockSize.ToString(CultureInfo.InvariantCulture) + "; .var/pm uv" + base.Uid + "_filter_code[14] = fp_filterBlock_header_code,");
            cycleCode.AppendLine("    fp_Envelope_Peak_filterSetup, fp_filterBlock_body_bss, fp_Envelope_Peak_audioProcess, fp_Envelope_Peak_filterSetup,");
            cycleCode.AppendLine("    fp_filterBlock_body_bss, fp_Envelope_Peak_nullFunction, 0;");
            cycleCode.AppendLine("#undef filterBlock_p_rdata_pm;");
            cycleCode.AppendLine("#undef filterBlock_p_rdata_dm;");
            cycleCode.AppendLine("#undef filterBlock_p_wdata_pm;");
            cycleCode.AppendLine("#undef filterBlock_p_wdata_dm;");
            cycleCode.AppendLine("#undef filterBlock_dataload;");
            // This line declares the register save area with the same uv prefix as the table name above.
            cycleCode.AppendLine(".var uv" + base.Uid + "_filter_reg_save[72];");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo_asm.dsp\";");
            cycleCode.AppendLine("#undef filterBlock_dataload_l;");
            return cycleCode.ToString();
        }
        [SpecialName]
        private static ArrayList GetCSource()
        {
            // Each element is one C source line, and a new list is built on every call. The setup
            // function returns MEMORY_ERR when findDefinition finds nothing; otherwise it ORs in
            // the muting and random flags, keeps the instance pointer and calls filterBlock_init.
            return new ArrayList
            {
                "#ifndef __Envelope_Peak_C___",
                "#define	__Envelope_Peak_C__ ",
                "#include <string.h>",
                "#include <stdio.h>",
                "#include <math.h>",
                "#include \"Envelope_Peak.h\"",
                "#include <sigma_typedef.h>",
                "#include \"stdfix.h\"",
                "#include \"fixdsp.h\"",
                "#define PLUGIN_VERSION 0x010000",
                "",
                "static FILTER_INSTANCE				*p_filterInstance;",
                "static FILTER_DEFINITION_BLOCK		definitionBlock;",
                "ADI_REG_TYPE fp_Envelope_Peak_param_data [2];",
                "extern uint32_t append_byte(uint32_t word, uint32_t value);",
                "",
                "RESULT Envelope_Peak_nullFunction( FILTER_INSTANCE *p_filter )",
                "{	p_filter = p_filter;	return NO_ERR;",
                "}",
                "RESULT Envelope_Peak_filterSetup(FILTER_INSTANCE *p_filter, BOOL bPostLoad)",
                "{	FILTER_DEFINITION *p_def, *p_oldDef;",
                "",
                "	p_oldDef = p_def = findDefinition(definitionBlock.p_def,UID_ENVELOPE_PEAK_ENVELOPE_PEAK);	if (p_def == NULL)	{		return MEMORY_ERR;",
                "}",
                "	p_def->flags |= FDEF_ADV_MUTING|FDEF_INVALID_RAND;	definitionBlock.p_def=p_def;",
                "",
                "	p_filterInstance	= p_filter;",
                "	if(p_oldDef != NULL)	{		filterBlock_init(p_filter);",
                "}",
                "	return NO_ERR;",
                "}",
                "extern RESULT filterBlock_init( FILTER_INSTANCE *p_filter );",
                "extern uint32_t append_byte(uint32_t word, uint32_t value);",
                "#endif"
            };
        }
    }
}
