/*
 * Builds processor source text for a block-processing algorithm by joining resource text fragments
 * with numbers computed from inherited values: block size, coefficient count, table size,
 * repetition count, instance id and the pin list. Both explicit Code properties call the one
 * GetCode method. The XI variant passes false and Resource.SharcXICodeVariant, and the 46x variant
 * passes true and an empty string. So the two outputs differ only where cSource is spliced in and
 * where the flag adds extra ALImm lines. The other members report memory sizes for the generated
 * code, some fixed and some derived from the same inherited values, and no state is kept between
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Text;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// Sealed class that implements both processor-family interfaces on top of RMSIpMaxAvgAlgorithm
    /// and adds no fields of its own; each size and code value below is computed on every read from
    /// inherited members such as BlockSize, TableSize, logcoeffs, RepCount, Uid and
    /// _pinDefinitions.
    /// </summary>
    public sealed class SharcXIRMSIpMaxAvg : RMSIpMaxAvgAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm

        #region Auto Generated Code
        /// <summary>
        /// The raw code for the SHARC processor.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // Routes the XI family through the shared generator with the flag off and
            // Resource.SharcXICodeVariant as the text spliced into every macro that takes cSource;
            // as an explicit interface member it is reachable only through an ISharcXIAlgorithm
            // reference.
            get { return GetCode(false, Resource.SharcXICodeVariant); }
        }
        #endregion // Auto Generated Code

        #region User code
        /// <summary>
        /// The C Code for the SHARC processor.
        /// </summary>
        public string CSource
        {
            // Fixed empty result, independent of the cSource text that GetCode splices into the
            // generated code.
            get { return string.Empty; }
        }
        #endregion // User code

        /// <summary>
        /// The size of the internal stack in 32-bit words.
        /// </summary>
        public long SizeState32Mem
        {
            // Constant: unlike the parameter and scratch sizes, it does not scale with BlockSize,
            // TableSize or the coefficient count.
            get { return 3; }
        }
        /// <summary>
        /// The internal stack size in 48-bit words.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the parameter memory.
        /// </summary>
        public long SizeParamMem
        {
            // Grows with both the coefficient array and the table, so 8 coefficients and a
            // TableSize of 129 give 8 + 129 + 5 = 142; reading Length on a null logcoeffs makes
            // this getter throw.
            get { return logcoeffs.Length + TableSize + 5; }
        }
        /// <summary>
        /// The size of the 32-bit circular buffer.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the 48-bit circular buffer.
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the SIMD circular buffer.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the scratch memory.
        /// </summary>
        public long SizeScratchMem
        {
            // One scratch word per sample of the block, so a BlockSize of 64 reserves 64 words.
            get { return BlockSize; }
        }
        /// <summary>
        /// The size of the pre-external scratch memory.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the scratch PM memory.
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the lookup table.
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the 32-bit state B memory.
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0; }
        }
        /// <summary>
        /// The size of the 32-bit state C memory.
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0; }
        }
        /// <summary>
        /// The source of the algorithm code.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        /// <summary>
        /// The properties of the algorithm.
        /// </summary>
        public ICollection<String> Properties
        {
            // A new empty collection is returned on every read, so items a caller adds to it are
            // not kept.
            get { return new Collection<String>();}
        }

        #endregion // ISharcXIAlgorithm

        #region ISharc46xAlgorithm
        /// <summary>
        /// The raw code for the SHARC 46x processor.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            // Passes the flag as true, which emits two extra ALImm lines (one right after the
            // first ALImm and one at the very end), and passes an empty string, so every cSource
            // splice contributes nothing for this variant.
            get { return GetCode(true, string.Empty); }
        }
        #endregion // ISharc46xAlgorithm


        #region OverrideProperties
        /// <summary>
        /// The processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }   
        }
        #endregion OverrideProperties

        #region Overrides
        /// <summary>
        /// The name of the algorithm.
        /// </summary>
        public override string Name
        {
            get { return Resource.SharcIFormatIpMaxAvgName; }
        }

        /// <summary>
        /// The version of the algorithm.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion // Overrides

        #region Code Generation

        /// <summary>
        /// Generates the code for SHARC 46x and SHARC XI processors.
        /// </summary>
        /// <returns>The SHARC source code.</returns>
        private string GetCode(bool specific_cSource, string cSource)
        {
            // Output is built strictly in append order with one fragment per line, so moving any
            // AppendLine call moves the emitted instruction; exti counts target pins and also
            // serves as the next index to hand out.
            StringBuilder codeBuilder = new StringBuilder();
            Int32 exti = 0;
            codeBuilder.AppendLine(Resource.BlockAlgHeader);
            codeBuilder.AppendLine(Resource.sharcCheckAlignMacro);
            codeBuilder.AppendLine(Resource.FilterMacroDefs + cSource + Resource.CMacroClosing);
            // Interleave count is the coefficient count plus 3, cast to UInt32 before formatting;
            // 8 coefficients give 11.
            codeBuilder.AppendLine(Resource.ParamInterleave + ((UInt32)(logcoeffs.Length + 3)).ToString() + Resource.MacroClosing);
            // The reciprocal is computed in single precision and printed with invariant culture,
            // so the decimal separator is a period; RepCount 4 gives 0.25 before
            // Resource.FloatFormat is applied, and a zero RepCount yields float infinity rather
            // than an exception.
            codeBuilder.AppendLine(Resource.GeneratedWarning + (1f / RepCount).ToString(Resource.FloatFormat, CultureInfo.InvariantCulture) + Resource.CMacroClosing);
            // First loop count is the full BlockSize, and Uid is joined into the label text, so
            // the label depends on the instance id.
            codeBuilder.AppendLine(Resource.PreAmbleModifyLoopCount + BlockSize.ToString(CultureInfo.CurrentCulture) + Resource.UniqueParamModuleOpening + Uid + Resource.BlockSizeClosing);

            // External Definitions
            for (Int32 i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    codeBuilder.AppendLine(Resource.ExtDef);
                    codeBuilder.AppendLine(Resource.DefineIOSymbol + exti.ToString(CultureInfo.CurrentCulture) + Resource.GlobalBufferSymbol);
                    // This splice repeats once per target pin, so the XI variant text appears once
                    // for each such pin.
                    codeBuilder.AppendLine(Resource.CircModifiesOpening + cSource + Resource.CMacroClosing);
                    codeBuilder.AppendLine(Resource.CircModifiesExtInPosition);
                    codeBuilder.AppendLine(Resource.CircModifiesExtIn + (exti++).ToString(CultureInfo.CurrentCulture) + Resource.CircModifiesExtInClosing);
                }
            }
            // Second pass over the same indices, run only after all definitions above are emitted,
            // now that exti holds the final count; it emits nothing when no pin is a target.
            for (Int32 i = 0; i < exti; i++)
            {
                codeBuilder.AppendLine(Resource.CircExists + i.ToString(CultureInfo.CurrentCulture) + Resource.IOSymbol + i.ToString(CultureInfo.CurrentCulture) + Resource.CircExistsExtInPosition);
                codeBuilder.AppendLine(Resource.CircExistsExtInEnd + i.ToString(CultureInfo.CurrentCulture) + Resource.CMacroClosing);
                codeBuilder.AppendLine(Resource.CircExists + i.ToString(CultureInfo.CurrentCulture) + Resource.CircExistsExtLatePosition);
                codeBuilder.AppendLine(Resource.CircModifiesExtInPosition);
                codeBuilder.AppendLine(Resource.CircModifiesExtIn + i.ToString(CultureInfo.CurrentCulture) + Resource.CircModifiesExtInClosing);
            }

            // External data section and entry name follow all per-pin blocks; the entry name
            // includes Uid.
            codeBuilder.AppendLine(Resource.ExternalDataSect);
            codeBuilder.AppendLine(Resource.EntryFunctionName + Uid + Resource.ExtendedNotation);


            // Index 0 is skipped: only indices 1 to exti - 1 get an entry, so exti of 3 emits 1
            // and 2, and 0 or 1 target pins emit nothing.
            for (int d = 0; d < exti - 1; d++)
            {
                codeBuilder.AppendLine(Resource.NegModBuf + (d + 1).ToString(CultureInfo.CurrentCulture) + Resource.CMacroClosing);
            }

            codeBuilder.AppendLine(Resource.ExtDelayt);
            codeBuilder.AppendLine(Resource.Delay + Uid + Resource.DelayClosing);
            codeBuilder.AppendLine(Uid + Resource.ExtLabelOpening);

            // Same 1 to exti - 1 range as the loop above, with a pair of lines per index placed
            // between the Uid-based opening and closing labels.
            for (Int32 i = 0; i < exti - 1; i++)
            {
                codeBuilder.AppendLine(Resource.WriteExtendedIRATemplate + (i + 1).ToString(CultureInfo.CurrentCulture) + Resource.ExtStallMacroClosing);
                codeBuilder.AppendLine(Resource.DelayUpdate + (i + 1).ToString(CultureInfo.CurrentCulture) + Resource.CMacroClosing);
            }
            codeBuilder.AppendLine(Uid + Resource.ExtLabelClosings);


            // Offset of minus one whole block, formatted with invariant culture so the sign is a
            // plain hyphen; BlockSize 64 gives -64.
            codeBuilder.AppendLine(Resource.WriteIR1c + (-BlockSize).ToString(CultureInfo.InvariantCulture) +Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.MunsC);
            codeBuilder.AppendLine(Resource.TransABS1);
            codeBuilder.AppendLine(Resource.TransABS0);
            codeBuilder.AppendLine(Resource.SetMask);
            codeBuilder.AppendLine(Resource.FixBorderColor);
            codeBuilder.AppendLine(Resource.TransBEDNoStep);
            codeBuilder.AppendLine(Resource.Nop);
            // Loop count is BlockSize / 4 - 1 by integer division, so BlockSize 64 gives 15; three
            // TransABE0, TransBEA0, TransABE1, TransBEA1 groups follow, with the third placed
            // after the secondary loop label.
            codeBuilder.AppendLine(Resource.PreAmbleModifyLoopCount + (BlockSize / 4u - 1u).ToString(CultureInfo.CurrentCulture) + Resource.UniqueParamModuleOpening + Uid + Resource.HalfWordCount);
            
            codeBuilder.AppendLine(Resource.TransABE0);
            codeBuilder.AppendLine(Resource.TransBEA0);
            codeBuilder.AppendLine(Resource.TransABE1);
            codeBuilder.AppendLine(Resource.TransBEA1);
            codeBuilder.AppendLine(Resource.Nop);
            codeBuilder.AppendLine(Resource.NOP1c);
            
            codeBuilder.AppendLine(Resource.TransABE0);
            codeBuilder.AppendLine(Resource.TransBEA0);
            codeBuilder.AppendLine(Resource.TransABE1);
            codeBuilder.AppendLine(Resource.TransBEA1);
            codeBuilder.AppendLine(Resource.Nop);
            
            codeBuilder.AppendLine(Uid + Resource.SecondaryLoopLabelExternal);
            codeBuilder.AppendLine(Resource.TransABE0);
            codeBuilder.AppendLine(Resource.TransBEA0);
            codeBuilder.AppendLine(Resource.TransABE1);
            codeBuilder.AppendLine(Resource.TransBEA1);
            codeBuilder.AppendLine(Resource.NOP);
            codeBuilder.AppendLine(Resource.NOP1c);

            codeBuilder.AppendLine(Resource.MOVEWC3);
            codeBuilder.AppendLine(Resource.ReservePrimaryFFTMem);
            codeBuilder.AppendLine(Resource.ReserveSecondaryFFTMem);
            codeBuilder.AppendLine(Resource.PreAmbleLogAndSum);
            codeBuilder.AppendLine(Resource.WriteLM2m12);
            codeBuilder.AppendLine(Resource.TransferBaseAddressClosings);
            // Two block-derived offsets in a row: -BlockSize computed as a long, then -(BlockSize
            // + 1); BlockSize 64 gives -64 and -65.
            codeBuilder.AppendLine(Resource.CircMod + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.WriteIR1c + (-(BlockSize + 1u)).ToString(CultureInfo.InvariantCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.IncrementIRForLoop);
            codeBuilder.AppendLine(Resource.ALImm);
            
            // Only the 46x variant writes ALImm twice in a row here; the XI variant writes it
            // once.
            if (specific_cSource == true)
            {
                codeBuilder.AppendLine(Resource.ALImm);
            }
            codeBuilder.AppendLine(Resource.SpreadPrologue);
            codeBuilder.AppendLine(Resource.RestoreModReg);
            codeBuilder.AppendLine(Resource.RestoreBufferSelectFromAccumEQ);
            codeBuilder.AppendLine(Resource.NextIter);
            codeBuilder.AppendLine(Resource.RestoreBufferSelect);

            // Immediate is the negated coefficient count plus one, so 8 coefficients give -9; the
            // positive 9 reappears later with ANegXIM1r.
            codeBuilder.AppendLine(Resource.SetLoopCountImm + (-1 * (logcoeffs.Length + 1)).ToString(CultureInfo.InvariantCulture) + Resource.CMacroClosing);
            // Loop count is BlockSize / 4, one more than the count used before the transfer
            // groups; BlockSize 64 gives 16.
            codeBuilder.AppendLine(Resource.PreAmbleModifyLoopCount + (BlockSize / 4u).ToString(CultureInfo.CurrentCulture) + Resource.UniqueParamModuleOpening + Uid + Resource.BufferSelectLoopClosing);
            codeBuilder.AppendLine(Resource.BufferSelect);
            codeBuilder.AppendLine(Resource.BufferSelectModReg);
            codeBuilder.AppendLine(Resource.BufferSelectToAccumEQ);
            codeBuilder.AppendLine(Resource.RestoreBufferSelectModReg);
            codeBuilder.AppendLine(Resource.MODIFYstep1c);
            codeBuilder.AppendLine(Resource.AbsIRend0);
            codeBuilder.AppendLine(Resource.DualMACRead);
            codeBuilder.AppendLine(Resource.LogValWriteFlush);
            codeBuilder.AppendLine(Resource.DifferenceValWriteFlush);
            codeBuilder.AppendLine(Resource.IterateIRend);
            codeBuilder.AppendLine(Resource.GTB);
            codeBuilder.AppendLine(Resource.DifferenceValWrite);
            // The group AbsIRend1, GTD0, XSMOVEIF, YSMOVEIF is written five times in a row; each
            // repetition is a separately emitted instruction set, so folding them changes the
            // generated code.
            codeBuilder.AppendLine(Resource.AbsIRend1);
            codeBuilder.AppendLine(Resource.GTD0);
            codeBuilder.AppendLine(Resource.XSMOVEIF);
            codeBuilder.AppendLine(Resource.YSMOVEIF);
            codeBuilder.AppendLine(Resource.AbsIRend1);
            codeBuilder.AppendLine(Resource.GTD0);
            codeBuilder.AppendLine(Resource.XSMOVEIF);
            codeBuilder.AppendLine(Resource.YSMOVEIF);
            codeBuilder.AppendLine(Resource.AbsIRend1);
            codeBuilder.AppendLine(Resource.GTD0);
            codeBuilder.AppendLine(Resource.XSMOVEIF);
            codeBuilder.AppendLine(Resource.YSMOVEIF);
            codeBuilder.AppendLine(Resource.AbsIRend1);
            codeBuilder.AppendLine(Resource.GTD0);
            codeBuilder.AppendLine(Resource.XSMOVEIF);
            codeBuilder.AppendLine(Resource.YSMOVEIF);
            codeBuilder.AppendLine(Resource.AbsIRend1);
            codeBuilder.AppendLine(Resource.GTD0);
            codeBuilder.AppendLine(Resource.XSMOVEIF);
            codeBuilder.AppendLine(Resource.YSMOVEIF);
            // Thirteen numbered log steps are emitted in fixed order, 01 through 13, before the
            // Uid loop closing label.
            codeBuilder.AppendLine(Resource.MaxAvgLogStep01);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep02);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep03);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep04);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep05);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep06);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep07);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep08);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep09);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep10);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep11);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep12);
            codeBuilder.AppendLine(Resource.MaxAvgLogStep13);
            codeBuilder.AppendLine(Uid + Resource.LogLoopLabelClosing);
            codeBuilder.AppendLine(Resource.CircModSetMm15);
            // Positive counterpart of the earlier negative immediate, logcoeffs.Length + 1, which
            // is 9 for 8 coefficients, formatted with the current culture.
            codeBuilder.AppendLine(Resource.ANegXIM1r + (logcoeffs.Length + 1).ToString(CultureInfo.CurrentCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.CircMod + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.MaxAvgPrologue01);
            codeBuilder.AppendLine(Resource.MaxAvgPrologue02);
            // The product with TableSize - 1 is computed on the host as a float and formatted with
            // Resource.FloatFormat under invariant culture; only that product appears in the
            // output.
            codeBuilder.AppendLine(Resource.GenericFloatToInt + (0.0069444445f * (TableSize - 1u)).ToString(Resource.FloatFormat, CultureInfo.InvariantCulture) + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.MaxAvgPrologue03);
            // Loop count is BlockSize / 2, so BlockSize 64 gives 32.
            codeBuilder.AppendLine(Resource.PreAmbleModifyLoopCount + (BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + Resource.UniqueParamModuleOpening + Uid + Resource.SpreadMacroIncrementMid);
            // SpreadStep02 and SpreadStep06 each appear twice in this run, and the other steps
            // appear once; the sequence is positional, so dropping an apparent repeat shortens the
            // emitted code.
            codeBuilder.AppendLine(Resource.SpreadStep01);
            codeBuilder.AppendLine(Resource.SpreadStep02);
            codeBuilder.AppendLine(Resource.SpreadStep03);
            codeBuilder.AppendLine(Resource.SpreadStep04);
            codeBuilder.AppendLine(Resource.SpreadStep05);
            codeBuilder.AppendLine(Resource.SpreadStep06);
            codeBuilder.AppendLine(Resource.SpreadStep07);
            codeBuilder.AppendLine(Resource.SpreadStep08);
            codeBuilder.AppendLine(Resource.SpreadStep02);
            codeBuilder.AppendLine(Resource.SpreadStep09);
            codeBuilder.AppendLine(Resource.SpreadStep10);
            codeBuilder.AppendLine(Resource.SpreadStep11);
            codeBuilder.AppendLine(Resource.SpreadStep06);
            codeBuilder.AppendLine(Resource.SpreadStep12);
            codeBuilder.AppendLine(Resource.SpreadStep13);
            codeBuilder.AppendLine(Resource.SpreadStep14);
            codeBuilder.AppendLine(Resource.SpreadStep15);
            codeBuilder.AppendLine(Resource.SpreadStep16);
            codeBuilder.AppendLine(Resource.SpreadStep17);
            // Both table macros take the cSource splice, so the XI variant inserts its variant
            // text here and the 46x variant inserts nothing.
            codeBuilder.AppendLine(Resource.TableReadOpening + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.TableWriteOpening + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.TableStep01);
            codeBuilder.AppendLine(Resource.TableStep02);
            codeBuilder.AppendLine(Resource.TableStep03);
            codeBuilder.AppendLine(Resource.TableStep04);
            codeBuilder.AppendLine(Resource.TableStep05);
            codeBuilder.AppendLine(Resource.TableStep06);
            codeBuilder.AppendLine(Resource.TableStep07);
            codeBuilder.AppendLine(Resource.TableStep08);
            codeBuilder.AppendLine(Uid + Resource.TableLoopLabelClosing);
            codeBuilder.AppendLine(Resource.c22014);
            codeBuilder.AppendLine(Resource.TableEpilogue01);
            codeBuilder.AppendLine(Resource.TableEpilogue02);
            codeBuilder.AppendLine(Resource.CircMod + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            codeBuilder.AppendLine(Resource.CircModSetMm15);
            // Offset is TableSize + 1, so a TableSize of 129 gives 130.
            codeBuilder.AppendLine(Resource.WriteIR2c + (TableSize + 1u).ToString(CultureInfo.CurrentCulture) + Resource.LateReadExtended + cSource + Resource.CMacroClosing);
            // Second flag-dependent ALImm, which becomes the last emitted line for the 46x
            // variant; the XI output ends with the WriteIR2c line instead.
            if (specific_cSource == true)
            {
                codeBuilder.AppendLine(Resource.ALImm);
            }
            // The whole text is returned as one string, and nothing is cached, so each Code read
            // rebuilds it from the current inherited values.
            return codeBuilder.ToString();
        }
        #endregion // Code Generation

        /// <summary>
        /// Constructor
        /// </summary>
        public SharcXIRMSIpMaxAvg()        
        {
        }
    }
   
}
