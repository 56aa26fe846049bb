// Text holders the SHARC DynamicProcessors blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>The C element alias SharcXIPeakNoExtInput substitutes into its code.</summary>
    internal static partial class SharcXICElementAliases
    {
        /// <summary>
        /// The text is put into the generated code exactly as written, so changing it changes every
        /// block that uses the alias. Callers write the bare name C, so keep it as it is.
        /// </summary>
        internal const string C = "[hidden SharcXICElementAliases.C]";
    }

    /// <summary>Code text and the name of SharcXIRMSIpMaxAvg.</summary>
    internal static partial class Resource
    {
        /// <summary>
        /// Resource is partial, so all its pieces compile into one class. A member added here must
        /// not share a name with one in another piece, or the build fails with a duplicate
        /// definition.
        /// </summary>
        internal const string ALImm = "[hidden ALImm]";
        internal const string ANegXIM1r = "[hidden ANegXIM1r]";
        internal const string AbsIRend0 = "[hidden AbsIRend0]";
        internal const string AbsIRend1 = "[hidden AbsIRend1]";
        /// <summary>
        /// These are const, so each use is copied into the calling code at build time. A caller
        /// built against older text keeps that text until it is rebuilt.
        /// </summary>
        internal const string BlockAlgHeader = "[hidden BlockAlgHeader]";
        internal const string BlockSizeClosing = "[hidden BlockSizeClosing]";
        internal const string BufferSelect = "[hidden BufferSelect]";
        internal const string BufferSelectLoopClosing = "[hidden BufferSelectLoopClosing]";
        internal const string BufferSelectModReg = "[hidden BufferSelectModReg]";
        internal const string BufferSelectToAccumEQ = "[hidden BufferSelectToAccumEQ]";
        internal const string CMacroClosing = "[hidden CMacroClosing]";
        internal const string CircExists = "[hidden CircExists]";
        internal const string CircExistsExtInEnd = "[hidden CircExistsExtInEnd]";
        internal const string CircExistsExtInPosition = "[hidden CircExistsExtInPosition]";
        internal const string CircExistsExtLatePosition = "[hidden CircExistsExtLatePosition]";
        internal const string CircMod = "[hidden CircMod]";
        internal const string CircModSetMm15 = "[hidden CircModSetMm15]";
        internal const string CircModifiesExtIn = "[hidden CircModifiesExtIn]";
        internal const string CircModifiesExtInClosing = "[hidden CircModifiesExtInClosing]";
        internal const string CircModifiesExtInPosition = "[hidden CircModifiesExtInPosition]";
        internal const string CircModifiesOpening = "[hidden CircModifiesOpening]";
        internal const string DefineIOSymbol = "[hidden DefineIOSymbol]";
        internal const string Delay = "[hidden Delay]";
        internal const string DelayClosing = "[hidden DelayClosing]";
        internal const string DelayUpdate = "[hidden DelayUpdate]";
        internal const string DifferenceValWrite = "[hidden DifferenceValWrite]";
        internal const string DifferenceValWriteFlush = "[hidden DifferenceValWriteFlush]";
        internal const string DualMACRead = "[hidden DualMACRead]";
        internal const string EntryFunctionName = "[hidden EntryFunctionName]";
        internal const string ExtDef = "[hidden ExtDef]";
        internal const string ExtDelayt = "[hidden ExtDelayt]";
        internal const string ExtLabelClosings = "[hidden ExtLabelClosings]";
        internal const string ExtLabelOpening = "[hidden ExtLabelOpening]";
        internal const string ExtStallMacroClosing = "[hidden ExtStallMacroClosing]";
        internal const string ExtendedNotation = "[hidden ExtendedNotation]";
        internal const string ExternalDataSect = "[hidden ExternalDataSect]";
        internal const string FilterMacroDefs = "[hidden FilterMacroDefs]";
        internal const string FixBorderColor = "[hidden FixBorderColor]";
        internal const string FloatFormat = "[hidden FloatFormat]";
        internal const string GTB = "[hidden GTB]";
        internal const string GTD0 = "[hidden GTD0]";
        internal const string GeneratedWarning = "[hidden GeneratedWarning]";
        internal const string GenericFloatToInt = "[hidden GenericFloatToInt]";
        internal const string GlobalBufferSymbol = "[hidden GlobalBufferSymbol]";
        internal const string HalfWordCount = "[hidden HalfWordCount]";
        internal const string IOSymbol = "[hidden IOSymbol]";
        internal const string IncrementIRForLoop = "[hidden IncrementIRForLoop]";
        internal const string IterateIRend = "[hidden IterateIRend]";
        internal const string LateReadExtended = "[hidden LateReadExtended]";
        internal const string LogLoopLabelClosing = "[hidden LogLoopLabelClosing]";
        internal const string LogValWriteFlush = "[hidden LogValWriteFlush]";
        internal const string MODIFYstep1c = "[hidden MODIFYstep1c]";
        internal const string MOVEWC3 = "[hidden MOVEWC3]";
        internal const string MacroClosing = "[hidden MacroClosing]";
        /// <summary>
        /// The numbered steps are separate constants with no link between them. The generated text
        /// follows the order in which the calling code emits them, not the numbering here.
        /// </summary>
        internal const string MaxAvgLogStep01 = "[hidden MaxAvgLogStep01]";
        internal const string MaxAvgLogStep02 = "[hidden MaxAvgLogStep02]";
        internal const string MaxAvgLogStep03 = "[hidden MaxAvgLogStep03]";
        internal const string MaxAvgLogStep04 = "[hidden MaxAvgLogStep04]";
        internal const string MaxAvgLogStep05 = "[hidden MaxAvgLogStep05]";
        internal const string MaxAvgLogStep06 = "[hidden MaxAvgLogStep06]";
        internal const string MaxAvgLogStep07 = "[hidden MaxAvgLogStep07]";
        internal const string MaxAvgLogStep08 = "[hidden MaxAvgLogStep08]";
        internal const string MaxAvgLogStep09 = "[hidden MaxAvgLogStep09]";
        internal const string MaxAvgLogStep10 = "[hidden MaxAvgLogStep10]";
        internal const string MaxAvgLogStep11 = "[hidden MaxAvgLogStep11]";
        internal const string MaxAvgLogStep12 = "[hidden MaxAvgLogStep12]";
        internal const string MaxAvgLogStep13 = "[hidden MaxAvgLogStep13]";
        /// <summary>
        /// The prologue pieces, like the step series, carry their order only in their names.
        /// </summary>
        internal const string MaxAvgPrologue01 = "[hidden MaxAvgPrologue01]";
        internal const string MaxAvgPrologue02 = "[hidden MaxAvgPrologue02]";
        internal const string MaxAvgPrologue03 = "[hidden MaxAvgPrologue03]";
        internal const string MunsC = "[hidden MunsC]";
        /// <summary>
        /// NOP and Nop differ only in case. C# treats them as two members with two values, so the
        /// wrong spelling still compiles and emits the other text.
        /// </summary>
        internal const string NOP = "[hidden NOP]";
        internal const string NOP1c = "[hidden NOP1c]";
        internal const string NegModBuf = "[hidden NegModBuf]";
        internal const string NextIter = "[hidden NextIter]";
        internal const string Nop = "[hidden Nop]";
        internal const string ParamInterleave = "[hidden ParamInterleave]";
        internal const string PreAmbleLogAndSum = "[hidden PreAmbleLogAndSum]";
        internal const string PreAmbleModifyLoopCount = "[hidden PreAmbleModifyLoopCount]";
        internal const string ReservePrimaryFFTMem = "[hidden ReservePrimaryFFTMem]";
        internal const string ReserveSecondaryFFTMem = "[hidden ReserveSecondaryFFTMem]";
        internal const string RestoreBufferSelect = "[hidden RestoreBufferSelect]";
        internal const string RestoreBufferSelectFromAccumEQ = "[hidden RestoreBufferSelectFromAccumEQ]";
        internal const string RestoreBufferSelectModReg = "[hidden RestoreBufferSelectModReg]";
        internal const string RestoreModReg = "[hidden RestoreModReg]";
        internal const string SecondaryLoopLabelExternal = "[hidden SecondaryLoopLabelExternal]";
        internal const string SetLoopCountImm = "[hidden SetLoopCountImm]";
        internal const string SetMask = "[hidden SetMask]";
        /// <summary>
        /// Unlike the other values here, this one names its owning block and class. That keeps it
        /// distinct from the name texts other blocks declare.
        /// </summary>
        internal const string SharcIFormatIpMaxAvgName = "[hidden SharcXIRMSIpMaxAvg.Resource.SharcIFormatIpMaxAvgName]";
        internal const string SharcXICodeVariant = "[hidden SharcXICodeVariant]";
        internal const string SpreadMacroIncrementMid = "[hidden SpreadMacroIncrementMid]";
        internal const string SpreadPrologue = "[hidden SpreadPrologue]";
        /// <summary>
        /// SpreadStep01 to SpreadStep17 form one numbered series. Nothing ties a number to a
        /// position in the output, so inserting a step means renaming the steps after it.
        /// </summary>
        internal const string SpreadStep01 = "[hidden SpreadStep01]";
        internal const string SpreadStep02 = "[hidden SpreadStep02]";
        internal const string SpreadStep03 = "[hidden SpreadStep03]";
        internal const string SpreadStep04 = "[hidden SpreadStep04]";
        internal const string SpreadStep05 = "[hidden SpreadStep05]";
        internal const string SpreadStep06 = "[hidden SpreadStep06]";
        internal const string SpreadStep07 = "[hidden SpreadStep07]";
        internal const string SpreadStep08 = "[hidden SpreadStep08]";
        internal const string SpreadStep09 = "[hidden SpreadStep09]";
        internal const string SpreadStep10 = "[hidden SpreadStep10]";
        internal const string SpreadStep11 = "[hidden SpreadStep11]";
        internal const string SpreadStep12 = "[hidden SpreadStep12]";
        internal const string SpreadStep13 = "[hidden SpreadStep13]";
        internal const string SpreadStep14 = "[hidden SpreadStep14]";
        internal const string SpreadStep15 = "[hidden SpreadStep15]";
        internal const string SpreadStep16 = "[hidden SpreadStep16]";
        internal const string SpreadStep17 = "[hidden SpreadStep17]";
        internal const string TableEpilogue01 = "[hidden TableEpilogue01]";
        internal const string TableEpilogue02 = "[hidden TableEpilogue02]";
        internal const string TableLoopLabelClosing = "[hidden TableLoopLabelClosing]";
        internal const string TableReadOpening = "[hidden TableReadOpening]";
        /// <summary>
        /// The table steps, the read and write openings and the two epilogues form one series. As
        /// with the other series, the code that joins them sets the output order.
        /// </summary>
        internal const string TableStep01 = "[hidden TableStep01]";
        internal const string TableStep02 = "[hidden TableStep02]";
        internal const string TableStep03 = "[hidden TableStep03]";
        internal const string TableStep04 = "[hidden TableStep04]";
        internal const string TableStep05 = "[hidden TableStep05]";
        internal const string TableStep06 = "[hidden TableStep06]";
        internal const string TableStep07 = "[hidden TableStep07]";
        internal const string TableStep08 = "[hidden TableStep08]";
        internal const string TableWriteOpening = "[hidden TableWriteOpening]";
        internal const string TransABE0 = "[hidden TransABE0]";
        internal const string TransABE1 = "[hidden TransABE1]";
        internal const string TransABS0 = "[hidden TransABS0]";
        internal const string TransABS1 = "[hidden TransABS1]";
        internal const string TransBEA0 = "[hidden TransBEA0]";
        internal const string TransBEA1 = "[hidden TransBEA1]";
        internal const string TransBEDNoStep = "[hidden TransBEDNoStep]";
        internal const string TransferBaseAddressClosings = "[hidden TransferBaseAddressClosings]";
        internal const string UniqueParamModuleOpening = "[hidden UniqueParamModuleOpening]";
        internal const string WriteExtendedIRATemplate = "[hidden WriteExtendedIRATemplate]";
        internal const string WriteIR1c = "[hidden WriteIR1c]";
        internal const string WriteIR2c = "[hidden WriteIR2c]";
        internal const string WriteLM2m12 = "[hidden WriteLM2m12]";
        internal const string XSMOVEIF = "[hidden XSMOVEIF]";
        internal const string YSMOVEIF = "[hidden YSMOVEIF]";
        internal const string c22014 = "[hidden c22014]";
        internal const string sharcCheckAlignMacro = "[hidden sharcCheckAlignMacro]";
    }
}

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample
{
    /// <summary>The numbered code and name table the Sample SharcXIRMSExtInputNChannel and SharcXISignalEnvelope read (bare name <c>code</c>, reached through <c>using static</c>): a placeholder that returns a marker naming the number.</summary>
    internal static class SampleCodeLines
    {
        /// <summary>
        /// One shared Table serves every caller. Callers write the bare field name code through
        /// using static, so renaming the field breaks them.
        /// </summary>
        internal static readonly Table code = new Table();

        /// <summary>Placeholder for the table: it holds no text.</summary>
        internal sealed class Table
        {
            /// <summary>
            /// Any int is accepted, with no range check and no throw. An out-of-range index returns
            /// text for that number instead of failing: index 12 gives text ending "12]", and -1
            /// gives text ending "-1]". Negative numbers take the current culture's negative sign.
            /// </summary>
            public string this[int index] => "[hidden code " + index + "]";
        }
    }
}
