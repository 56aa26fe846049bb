/*
 * Supplies a block-processing peak detector to the plugin host in two target flavors, by producing
 * configuration text and memory-size figures. Both explicit Code properties route into
 * GenerateCode. The two calls differ only in whether an extra assembly-mode line is written and
 * which alias prefix is spliced into the output. CSource instead passes on a fixed list built by
 * GenerateCodeWithCElementAliases. GenerateCode reads the inherited pin list, coefficient array,
 * block and table sizes and Uid, and reuses SizeParamMem, so the generated text and the size
 * properties agree as long as those inherited values stay unchanged between calls. Nothing is
 * cached: every property read rebuilds its result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// Each Code variant is reachable only through a reference typed as its interface, because both
    /// are explicit interface implementations.
    /// </summary>
    public sealed class SharcXIPeakNoExtInput : PeakNoExtInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Implementation of IAlgorithm

        /// <summary>
        /// XI variant: assembly mode off, and the C alias string from SharcXICElementAliases fills
        /// every aliasPrefix slot in the output.
        /// </summary>
        string ISharcXIAlgorithm.Code => GenerateCode(false, SharcXICElementAliases.C);
        /// <summary>
        /// The list passed on is built by a static method that reads no instance field, so it is
        /// the same for every instance and every pin layout.
        /// </summary>
        public string CSource => ArrayListToString(GenerateCodeWithCElementAliases());

        /// <summary>
        /// Scales linearly with RepCount: RepCount 4 gives 8, and RepCount 0 gives 0.
        /// </summary>
        public long SizeState32Mem => RepCount*2;

        /// <summary>
        /// This and the other memory kinds below report a constant 0, so only state-32 and
        /// parameter memory grow with the configuration.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Counts the coefficient array, TableSize + 1 table entries and 2 more words. For example,
        /// 8 coefficients with TableSize 32 give 8 + 33 + 2 = 43. GenerateCode writes this total
        /// and its negation into the output, so changing the formula also changes the generated
        /// text.
        /// </summary>
        public long SizeParamMem => logcoeffs.Length + (TableSize + 1) + 2;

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
        /// Returns a fresh empty collection on each read, so anything a caller adds to it is gone
        /// on the next read.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// 46x variant: assembly mode on and an empty prefix, so each aliasPrefix slot collapses
        /// and those output lines end in just the literal text around it, such as a bare ";".
        /// </summary>
        string ISharc46xAlgorithm.Code => GenerateCode(true, String.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Peak Detector no Ext Input";

        /// <summary>
        /// Allocates a new Version on each access, so compare versions by value, not by reference.
        /// </summary>
        public override Version VersionNumber => new Version("1.0.0.0");
        #endregion

        /// <summary>
        /// Writes one block of lines for each pin that is both a target and of control data type,
        /// then a single closing line for the parameter size. With no such pins the result is only
        /// that closing line. The loop index i labels each block, and i + 1 is written too, so both
        /// indices appear even when pin i + 1 is not itself a control target.
        /// </summary>
        private string GenerateCode(bool assemblyMode, string aliasPrefix)
        {
            var sb = new StringBuilder();


            // An index-based loop is used because the position i, not only the pin object, goes
            // into the output text.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Both conditions must hold; every other pin contributes no lines at all.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    // Each matching pin opens with two target declarations, one for index i and
                    // one for i + 1, each followed by an assignment that carries aliasPrefix.
                    sb.AppendLine("");
                    sb.AppendLine("@MODULE_TARGET@EXTERNAL@INFO.PORT.INFO.INFO.INFO.SIGMASTUDIOTYPE " + i.ToString() + "_tgt;");
                    sb.AppendLine("@MODULE_TARGET@EXTERNAL@PAR                                _tgt = " + aliasPrefix + ";");
                    sb.AppendLine("");
                    sb.AppendLine("@MODULE_TARGET@EXTERNAL@INFO.PORT.INFO.INFO.INFO.SIGMASTUDIOTYPE " + (i+1).ToString() + "_tgt;");
                    sb.AppendLine("@MODULE_TARGET@EXTERNAL@PAR                                _tgt = " + aliasPrefix + ";");
                    sb.AppendLine("#endif");
                    sb.AppendLine("#endif");
                    // Only assembly mode adds this third "#endif" line; apart from it and
                    // aliasPrefix, the two variants produce the same text.
                    if (assemblyMode)
                    {
                        sb.AppendLine("#endif");
                    }
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<PRIVATE>P0");
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<PRIVATE>P1");
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<PRIVATE>P2");
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<PRIVATE>P3");
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<PRIVATE>P4");
                    // The count is negated after adding one, so 8 coefficients print -9.
                    // InvariantCulture keeps the minus sign and digits identical whatever the
                    // current culture is.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:log_coeff_array<-1:1*" + (-1 * (logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + "*;");
                    // BlockSize / 4 is integer division, so any remainder is dropped: 64 gives 16
                    // and 6 gives 1. Uid and i are both embedded, so blocks for different pins or
                    // instances carry different tags.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<INLINE>1:0.0,-1:1,P3i_0:4*" + (BlockSize/4).ToString(CultureInfo.InvariantCulture) + ",P3i_1:-0.333,P3:-0.333,P4:-0.333,S3:-0.4,DummyLogWOverflow:FALSE);" + Uid + ":Subtract<SIMDBLOCK><SIMDBLOCK>:" + i.ToString() + "_subLeft::ADSP-21368,QUAD_BLOCK_INPUT2_8_MACH:1::SIMD:ADSP-21368:ADSP-21368,QUAD_BLOCK_INPUT1_8_MACH_2:-1::dep.none:<PRIVATE>Channel_InOut:LOG:10:FLOAT");
                    sb.AppendLine("#endif");
                    sb.AppendLine("#endif");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    // Repeats the same Uid and i tag as the subtract entry above, so the two lines
                    // refer to one module per pin.
                    sb.AppendLine(Uid + "::Subtract<SIMD>:" + i.ToString() + "_subLeft::ADSP-21368:ADSP-21368::SIMD::ADSP-21368:ADSP-21368:1::INPUT2_8_MACH:1::QUAD_BLOCK:0::OUTPUT1_8_MACH:1:-1::INPUT1_8_MACH_2:-1::dep.none:<PRIVATE>Channel_InOut:LOG:10:FLOAT");
                    sb.AppendLine("");
                    // Uses logcoeffs.Length + 1 without negation here, giving 9 for 8
                    // coefficients, against the -9 written earlier.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:mult3:-> 'Mult3'" + (logcoeffs.Length + 1).ToString(CultureInfo.InvariantCulture) + "_mult3(P3 = " + aliasPrefix + ", S0_S27(29), S1_S29(30), PO4_PO4(31)");
                    // Multiplying by -1L makes the product a long before formatting, so BlockSize
                    // 64 prints -64. The next line writes the same value again.
                    sb.AppendLine("" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ":FLOAT" + aliasPrefix + ";");
                    sb.AppendLine("" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ":FLOAT" + aliasPrefix + ";");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    // BlockSize / 2 truncates like the quarter above: 64 gives 32 and 7 gives 3.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<INLINEMODULAR>S0:1*" + (BlockSize/2).ToString(CultureInfo.InvariantCulture) + ",S1_0:0.028993914,S1_1:-2.9775905e-07,S1_2:1.1552938e-08,PO4_PO4:I4,S1:FLOAT,FT_preOp_PO1:FALSE,FT_preOp_P00:NONE,FT_preOp_S00:1,FT_preOp_PO00:REP_OVERFLOW,FT_preOp_S01:DBG_DUMP,FT_preOp_PP00:-1.0D,FT_postOp_PO0:FALSE,FT_postOp_S0:NONE,FT_postOp_S1:1,FT_postOp_PP0:REP_OVERFLOW,FT_postOp_PO1:DBG_DUMP,rep_overflow_mode:0);" + Uid + ":Mult3<SIMDBLOCK><SIMDBLOCK>:Mult3_" + i.ToString() + "_mult3::ADSP-21368,SIMD_BLOCK_INPUT1_8_MACH_2:-1:INPUT1_8_MACH_2:-1::dep.none:<PRIVATE>Channel_InOut:LOG:10:FLOAT");
                    sb.AppendLine("#endif");
                    sb.AppendLine("#endif");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("" + aliasPrefix + ";");
                    sb.AppendLine("" + aliasPrefix + ";");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    // Pairs with the Mult3 entry above through the same Uid and i-based name.
                    sb.AppendLine(Uid + "::Mult3<SIMD>:Mult3_" + i.ToString() + "_mult3::ADSP-21368:ADSP-21368::SIMD::ADSP-21368:ADSP-21368:1::INPUT1_8_MACH_2:-1::QUAD_BLOCK:0::OUTPUT1_8_MACH_2:-1:-1::INPUT2_8_MACH_2:-1::dep.none:<PRIVATE>Channel_InOut:LOG:10:FLOAT");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    // The table length written here is TableSize + 1, the same table share that
                    // SizeParamMem counts.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:table_addr<-48:8*" + (TableSize + 1).ToString(CultureInfo.InvariantCulture) + ":FLOAT" + aliasPrefix + ";");
                    // Negates the whole SizeParamMem, so the 43-word example prints -43. The value
                    // is recomputed from the current logcoeffs and TableSize on every call.
                    sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:log_coeff_array_addr<-1:8*" + (-SizeParamMem).ToString(CultureInfo.InvariantCulture) + ":FLOAT" + aliasPrefix + ";");
                }
            }
            // Written once after the loop whatever the pin count, with SizeParamMem positive this
            // time.
            sb.AppendLine("@NEW_SIMULINK_MODULE@HELP_VERSION@PKG_VERSION@LIBRARY.PKG.VERSION.HELP.NONE.NOHELP.dep.none:<INLINE>" + SizeParamMem.ToString(CultureInfo.InvariantCulture) + ":FLOAT" + aliasPrefix + "::dep.none:Channel_InOut:LOG:10:FLOAT");

            return sb.ToString();
        }

        /// <summary>
        /// Static and built fresh on every call, so a caller can change the returned list without
        /// affecting later calls. The strings are emitted in the order listed.
        /// </summary>
        private static ArrayList GenerateCodeWithCElementAliases()
        {

            return new ArrayList
            {
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_AIN<-1:>In1:ConstLiteral;maxSignal:Real1:DATA:SigmaStudioFW:PANNING:3:S0:Decimal:10",
@"LIBRARY.PKG.VERSION.UNITS.dep.none:UNITS_MAX_SIGNAL_1<-1:::dB:##0.00:gain:maxSignal:-400.0:200.0:200.0:RealNumber:DB2LIN:-400.0:LIN2DB_INV:-400.0",
@"LIBRARY.PKG.VERSION.TEST.dep.none:DUMMY_LISTENER<-1:::maxSignal:-20.00",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_SIMULINK_MODULE_NAME<-1:Peak:::ConstLiteral:saveOne:Uint1:PARAMETER:ControlEditBox:NONE::U0::1:Decimal:1:0:0",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:SAVEONE<-4:Peak:maxSignal:Real1:DATA:SigmaStudioFW::NONE::C:SI;",
@"LIBRARY.PKG.VERSION.METER.dep.none:SLEW_METER<-1:::maxSignal:20::20",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_SLEW1<-1:Slew behavior:maxSignal::ConstLiteral:slewmode:Uint1:DATA:ParamComboBox::Fast_Attack:Fast_Attack_Slow_Decay:0:Y0:Decimal:10",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_SLEW2<-1:Slew rate:maxSignal::ConstLiteral:alpha_rel:Real1:DATA:ControlEdit::0.9995:0.0:1.0:-1:U0:Decimal:10",
@"LIBRARY.PKG.VERSION.DYNAMIC_PROPERTY.dep.none:DYNAMIC_SLEW1<-1:::maxSignal:alpha_attr:func:Slew behavior == 2:0.95:0.999999953977948::::",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_SLEW3<-1:Slew rate:maxSignal::ConstLiteral:alpha_attr:Real1:DATA:ControlEditDynamic:0.95:0.00151829621195793:1.0:-1:U0:Decimal:10",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_RMS<-1:RMS:ConstLiteral:time_cons:Real1:DATA:ControlEdit::20:0.010000020898506:4600.8683867357:-1:U0:Decimal:10",
@"LIBRARY.PKG.VERSION.UNITS.dep.none:UNITS_RMS<-1:::ms",
@"PARAM_ASSIGN:Peak:time_cons:ConstLiteral",
@"LIBRARY.PKG.VERSION.ALIASES.dep.none:ALIAS_TABLE_ADDR<-1::::TableAddr:Uint-17:DATA:SigmaStudioFW:TABLE_ADDRESS:0:U1:Decimal:1",
@"LIBRARY.PKG.VERSION.NAMES.dep.none:ELEMENT_ALIAS_TABLE_ADDR_NAME_<-1:TableAddr",
@"LIBRARY.PKG.VERSION.PARAM_ADDR.dep.none:ALIAS_LOG_COEFF_ARRAY_ADDR<-1::::log_coeff_array_addr:Uint1:DATA:SigmaStudioFW:PARAM_ADDRESS:0:U1:Decimal:1",
@"LIBRARY.PKG.VERSION.PARAM.dep.none:PARAM_ALIAS_LOG_COEFF_ARRAY_ADDR_CELL_0<-1:ALIAS_LOG_COEFF_ARRAY_ADDR:0",
@"LIBRARY.PKG.VERSION.NAMES.dep.none:ELEMENT_ALIAS_LOG_COEFF_ARRAY_ADDR_NAME_<-1:log_coeff_array_addr",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:TableAddr<-4:TableAddr:TableAddr:Uint-17:DATA:SigmaStudioFW::TABLE_ADDRESS::REL:U0:DEC:a:p:t",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:log_coeff_array_addr<-4:log_coeff_array_addr:log_coeff_array_addr:Uint1:DATA:SigmaStudioFW::PARAM_ADDRESS::REL:U0:DEC:a:p:t",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:log_coeff_array_addr<-4:log_coeff_array_addr:log_coeff_array_addr:Uint1:DATA:SigmaStudioFW::PARAM_ADDRESS::REL:U0:DEC:a:p:t",
@"",
@"",
@"",
@"",
@"",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:log_coeff_array_addr<-4:log_coeff_array_addr:log_coeff_array_addr:Uint1:DATA:SigmaStudioFW::PARAM_ADDRESS::REL:U0:DEC:a:p:t",
@"",
@"",
@"",
@"",
@"LIBRARY.PKG.VERSION.SPEC_PROP.dep.none:log_coeff_array_addr<-4:log_coeff_array_addr:log_coeff_array_addr:Uint1:DATA:SigmaStudioFW::PARAM_ADDRESS::REL:U0:DEC:a:p:t",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@"",
@""
            };
        }

        /// <summary>
        /// Takes no arguments and sets nothing itself; all state comes from the base class's
        /// parameterless constructor.
        /// </summary>
        public SharcXIPeakNoExtInput()
        {
        }
    }
}
