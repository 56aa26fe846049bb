/*
 * Describes the Envelope Peak variant with external decay to a SHARC build, in the same form as
 * the plain Envelope Peak class: fixed memory sizes, an assembly wrapper from GetCode and static C
 * source from GetCSource. Both interface Code properties call GetCode with an empty prefix, and
 * the emitted text reads the base Uid and BlockSize when Code is evaluated. The wrapper pulls in
 * both the ExtDecay header and the plain Envelope_Peak header, and it points the filter table at
 * the ExtDecay setup, process and null functions.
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
    public sealed class SharcXIEnvelopePeakExtDecay : EnvelopePeakExtDecayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// An empty code500 leaves the size defines as "1;" and "BlockSize;"; the 46x property
        /// below passes String.Empty and gets the same text.
        /// </summary>
        String ISharcXIAlgorithm.Code => GetCode(false, "");

        public String CSource => ArrayListToString(GetCSource());

        public long SizeState32Mem => 2;

        public long SizeState48Mem => 0;

        /// <summary>
        /// Parameter memory is 1 here, the same count as each of the one-entry param_table,
        /// param_default and param_data arrays in the C source; state-32 memory stays at 2 and
        /// every other size is 0.
        /// </summary>
        public long SizeParamMem => 1;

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
        /// Each read creates a new empty collection, so additions by a caller are lost.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        String ISharc46xAlgorithm.Code => GetCode(true, String.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override String Name => "Envelope Peak With ExtDecay";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private String GetCode(Boolean isGnr500, String code500)
        {
            var cycleCode = new StringBuilder();
            cycleCode.AppendLine(".section/pm seg_pmco;");
            // The ExtDecay header is included first. After the boilerplate, filterBlock_size is
            // undefined and then set back to 1 right after Envelope_Peak.h is included, so text
            // emitted later sees the value 1.
            cycleCode.AppendLine("include \"Envelope_Peak_ExtDecay.h\";");

            cycleCode.AppendLine("#define filterBlock_size " + code500 + "1;");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo_defines.h\";");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo.dsp\";");
            cycleCode.AppendLine("#define filterBlock_size " + code500 + "BlockSize;");
            cycleCode.AppendLine("#undef filterBlock_size;");
            cycleCode.AppendLine("include \"Envelope_Peak.h\";");
            cycleCode.AppendLine("#define filterBlock_size " + code500 + "1;");
            cycleCode.AppendLine("#undef filterBlock_p_filter_dm;");
            cycleCode.AppendLine("#undef filterBlock_p_filter_pm;");
            cycleCode.AppendLine("#undef filterBlock_p_rdata_pm;");

            // The invariant culture keeps the block size digits free of host regional formatting;
            // the table and register save area names both take the Uid, so instances with
            // different Uid values get distinct symbols.
            cycleCode.AppendLine("#define filterBlock_blockSize " + base.BlockSize.ToString(CultureInfo.InvariantCulture) + "; .var/pm uv" + base.Uid + "_filter_code[14] = fp_filterBlock_header_code,");
            cycleCode.AppendLine("    fp_Envelope_Peak_ExtDecay_filterSetup, fp_filterBlock_body_bss, fp_Envelope_Peak_ExtDecay_audioProcess, fp_Envelope_Peak_ExtDecay_filterSetup,");
            cycleCode.AppendLine("#undef filterBlock_dataload_r;");
            cycleCode.AppendLine("    fp_filterBlock_body_bss, fp_Envelope_Peak_ExtDecay_nullFunction, 0;");
            cycleCode.AppendLine("#undef filterBlock_dataload_w;");
            cycleCode.AppendLine("#undef filterBlock_p_rdata_dm;");
            cycleCode.AppendLine("#undef filterBlock_p_wdata_pm;");
            cycleCode.AppendLine("#undef filterBlock_p_wdata_dm;");
            cycleCode.AppendLine("#undef filterBlock_dataload;");
            // The register save area uses the same uv prefix and declared size of 72 as in the
            // plain Envelope Peak wrapper.
            cycleCode.AppendLine(".var uv" + base.Uid + "_filter_reg_save[72];");
            cycleCode.AppendLine("#include \"filters/Boilerplate_Algo_asm.dsp\";");
            cycleCode.AppendLine("#undef filterBlock_dataload_l;");
            return cycleCode.ToString();
        }
        [SpecialName]
        private static ArrayList GetCSource()
        {
            // Each element becomes one line of C. The setup function looks up
            // UID_ENVELOPE_PEAK_ENVELOPE_PEAK, the same UID constant used by the plain Envelope
            // Peak source, and returns MEMORY_ERR if none is found. Otherwise it sets the muting
            // and random flags, stores the instance pointer and calls filterBlock_init.
            return new ArrayList
            {
                "#ifndef __Envelope_Peak_ExtDecay_C___",
                "#define	__Envelope_Peak_ExtDecay_C__ ",
                "#include <string.h>",
                "#include <math.h>",
                "#include \"Envelope_Peak_ExtDecay.h\"",
                "#include <sigma_typedef.h>",
                "#include \"stdfix.h\"",
                "ADI_REG_TYPE fp_Envelope_Peak_ExtDecay_param_table [1];",
                "#include \"fixdsp.h\"",
                "ADI_REG_TYPE fp_Envelope_Peak_ExtDecay_param_default [1];",
                "#define PLUGIN_VERSION 0x010000",
                "",
                "static FILTER_INSTANCE				*p_filterInstance;",
                "static FILTER_DEFINITION_BLOCK		definitionBlock;",
                "ADI_REG_TYPE fp_Envelope_Peak_ExtDecay_param_data [1];",
                "extern uint32_t append_byte(uint32_t word, uint32_t value);",
                "",
                "RESULT Envelope_Peak_ExtDecay_nullFunction( FILTER_INSTANCE *p_filter )",
                "{	p_filter = p_filter;	return NO_ERR;",
                "}",
                "RESULT Envelope_Peak_ExtDecay_filterSetup(FILTER_INSTANCE *p_filter, BOOL bPostLoad)",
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
