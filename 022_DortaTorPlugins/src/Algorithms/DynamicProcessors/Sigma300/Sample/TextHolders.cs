// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the Sigma300 RMS, limiter and peak algorithms (the bare names of Sigma300Peak1chAccurate brought in with using static).
namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>DSP code text, pin, property and parameter names, caption and name of Sigma300ExtGainOutputRMS.</summary>
    internal static class Strings
    {
        /// <summary>
        /// This holder shares the name Strings with the holder in DortaTor.Plugins.Schematics. A
        /// file that imports both namespaces must qualify which one it means.
        /// </summary>
        internal const string RmsExtInputWriterCaption = "[hidden RmsExtInputWriterCaption]";
        internal const string RmsExtInputWriterComputeRef = "[hidden RmsExtInputWriterComputeRef]";
        internal const string RmsExtInputWriterGroup = "[hidden RmsExtInputWriterGroup]";
        internal const string RmsExtInputWriterIn4LimitHighParam = "[hidden RmsExtInputWriterIn4LimitHighParam]";
        internal const string RmsExtInputWriterIn4LimitLowParam = "[hidden RmsExtInputWriterIn4LimitLowParam]";
        internal const string RmsExtInputWriterIn6LimitHighParam = "[hidden RmsExtInputWriterIn6LimitHighParam]";
        internal const string RmsExtInputWriterIn6LimitLowParam = "[hidden RmsExtInputWriterIn6LimitLowParam]";
        /// <summary>
        /// The algorithm name of Sigma300ExtGainOutputRMS. It is the only member here whose marker
        /// names its algorithm.
        /// </summary>
        internal const string RmsExtInputWriterName = "[hidden Sigma300ExtGainOutputRMS.Strings.RmsExtInputWriterName]";
        internal const string RmsExtInputWriterParam = "[hidden RmsExtInputWriterParam]";
        internal const string RmsExtInputWriterPin4 = "[hidden RmsExtInputWriterPin4]";
        internal const string RmsExtInputWriterPin5 = "[hidden RmsExtInputWriterPin5]";
        internal const string RmsExtInputWriterPin6 = "[hidden RmsExtInputWriterPin6]";
        internal const string RmsExtInputWriterPin7 = "[hidden RmsExtInputWriterPin7]";
        internal const string RmsExtInputWriterTableSizeParam = "[hidden RmsExtInputWriterTableSizeParam]";
        internal const string RmsExtInputWriterTableValuesParam = "[hidden RmsExtInputWriterTableValuesParam]";
    }

    /// <summary>DSP code text, pin, property and parameter names, captions and names of Sigma300ExtGainStandardRMS, Sigma300Limiter, Sigma300StandardIndependentRMS and Sigma300StandardPeakExtInput.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Four algorithms share this holder. Their names are Name,
        /// Sigma300_GKID_PLUGIN_LIMITER_NAME, Sigma300_GKID_PLUGIN_RMS_NAME and
        /// Sigma300StandardIDPRMSName, and each marker names its algorithm.
        /// </summary>
        internal const string _detectLevl = "[hidden _detectLevl]";
        internal const string _in = "[hidden _in]";
        internal const string _out = "[hidden _out]";
        internal const string _sc = "[hidden _sc]";
        internal const string _sigLevl = "[hidden _sigLevl]";
        internal const string Algorithm = "[hidden Algorithm]";
        internal const string AveragedPeakRMSValuesName = "[hidden AveragedPeakRMSValuesName]";
        internal const string Bypass = "[hidden Bypass]";
        /// <summary>
        /// DynamicsProcessor.Caption holds the same marker text; each is reached through its own
        /// holder.
        /// </summary>
        internal const string Caption = "[hidden Caption]";
        internal const string ChannelSetup121 = "[hidden ChannelSetup121]";
        internal const string ChannelSetup31 = "[hidden ChannelSetup31]";
        internal const string ChannelSetup61 = "[hidden ChannelSetup61]";
        internal const string CodeBreak = "[hidden CodeBreak]";
        internal const string CodeSeparator = "[hidden CodeSeparator]";
        internal const string CodeSpacer = "[hidden CodeSpacer]";
        internal const string CRLF = "[hidden CRLF]";
        internal const string DynamicControlEnbale = "[hidden DynamicControlEnbale]";
        internal const string DynamicProcessors = "[hidden DynamicProcessors]";
        /// <summary>
        /// ExtInputLine01 to ExtInputLine65 use two digits, so their names sort in number order. A
        /// line past 99 would no longer sort that way.
        /// </summary>
        internal const string ExtInputLine01 = "[hidden ExtInputLine01]";
        internal const string ExtInputLine02 = "[hidden ExtInputLine02]";
        internal const string ExtInputLine03 = "[hidden ExtInputLine03]";
        internal const string ExtInputLine04 = "[hidden ExtInputLine04]";
        internal const string ExtInputLine05 = "[hidden ExtInputLine05]";
        internal const string ExtInputLine06 = "[hidden ExtInputLine06]";
        internal const string ExtInputLine07 = "[hidden ExtInputLine07]";
        internal const string ExtInputLine08 = "[hidden ExtInputLine08]";
        internal const string ExtInputLine09 = "[hidden ExtInputLine09]";
        internal const string ExtInputLine10 = "[hidden ExtInputLine10]";
        internal const string ExtInputLine11 = "[hidden ExtInputLine11]";
        internal const string ExtInputLine12 = "[hidden ExtInputLine12]";
        internal const string ExtInputLine13 = "[hidden ExtInputLine13]";
        internal const string ExtInputLine14 = "[hidden ExtInputLine14]";
        internal const string ExtInputLine15 = "[hidden ExtInputLine15]";
        internal const string ExtInputLine16 = "[hidden ExtInputLine16]";
        internal const string ExtInputLine17 = "[hidden ExtInputLine17]";
        internal const string ExtInputLine18 = "[hidden ExtInputLine18]";
        internal const string ExtInputLine19 = "[hidden ExtInputLine19]";
        internal const string ExtInputLine20 = "[hidden ExtInputLine20]";
        internal const string ExtInputLine21 = "[hidden ExtInputLine21]";
        internal const string ExtInputLine22 = "[hidden ExtInputLine22]";
        internal const string ExtInputLine23 = "[hidden ExtInputLine23]";
        internal const string ExtInputLine24 = "[hidden ExtInputLine24]";
        internal const string ExtInputLine25 = "[hidden ExtInputLine25]";
        internal const string ExtInputLine26 = "[hidden ExtInputLine26]";
        internal const string ExtInputLine27 = "[hidden ExtInputLine27]";
        internal const string ExtInputLine28 = "[hidden ExtInputLine28]";
        internal const string ExtInputLine29 = "[hidden ExtInputLine29]";
        internal const string ExtInputLine30 = "[hidden ExtInputLine30]";
        internal const string ExtInputLine31 = "[hidden ExtInputLine31]";
        internal const string ExtInputLine32 = "[hidden ExtInputLine32]";
        internal const string ExtInputLine33 = "[hidden ExtInputLine33]";
        internal const string ExtInputLine34 = "[hidden ExtInputLine34]";
        internal const string ExtInputLine35 = "[hidden ExtInputLine35]";
        internal const string ExtInputLine36 = "[hidden ExtInputLine36]";
        internal const string ExtInputLine37 = "[hidden ExtInputLine37]";
        internal const string ExtInputLine38 = "[hidden ExtInputLine38]";
        internal const string ExtInputLine39 = "[hidden ExtInputLine39]";
        internal const string ExtInputLine40 = "[hidden ExtInputLine40]";
        internal const string ExtInputLine41 = "[hidden ExtInputLine41]";
        internal const string ExtInputLine42 = "[hidden ExtInputLine42]";
        internal const string ExtInputLine43 = "[hidden ExtInputLine43]";
        internal const string ExtInputLine44 = "[hidden ExtInputLine44]";
        internal const string ExtInputLine45 = "[hidden ExtInputLine45]";
        internal const string ExtInputLine46 = "[hidden ExtInputLine46]";
        internal const string ExtInputLine47 = "[hidden ExtInputLine47]";
        internal const string ExtInputLine48 = "[hidden ExtInputLine48]";
        internal const string ExtInputLine49 = "[hidden ExtInputLine49]";
        internal const string ExtInputLine50 = "[hidden ExtInputLine50]";
        internal const string ExtInputLine51 = "[hidden ExtInputLine51]";
        internal const string ExtInputLine52 = "[hidden ExtInputLine52]";
        internal const string ExtInputLine53 = "[hidden ExtInputLine53]";
        internal const string ExtInputLine54 = "[hidden ExtInputLine54]";
        internal const string ExtInputLine55 = "[hidden ExtInputLine55]";
        internal const string ExtInputLine56 = "[hidden ExtInputLine56]";
        internal const string ExtInputLine57 = "[hidden ExtInputLine57]";
        internal const string ExtInputLine58 = "[hidden ExtInputLine58]";
        internal const string ExtInputLine59 = "[hidden ExtInputLine59]";
        internal const string ExtInputLine60 = "[hidden ExtInputLine60]";
        internal const string ExtInputLine61 = "[hidden ExtInputLine61]";
        internal const string ExtInputLine62 = "[hidden ExtInputLine62]";
        internal const string ExtInputLine63 = "[hidden ExtInputLine63]";
        internal const string ExtInputLine64 = "[hidden ExtInputLine64]";
        internal const string ExtInputLine65 = "[hidden ExtInputLine65]";
        internal const string Hysteresis = "[hidden Hysteresis]";
        internal const string IndexPin = "[hidden IndexPin]";
        internal const string InPin = "[hidden InPin]";
        internal const string InputPin1Name = "[hidden InputPin1Name]";
        internal const string InputPin2Name = "[hidden InputPin2Name]";
        internal const string InputPinPrefix = "[hidden InputPinPrefix]";
        internal const string Invert = "[hidden Invert]";
        internal const string InvertPin = "[hidden InvertPin]";
        internal const string LastOutputSuffix = "[hidden LastOutputSuffix]";
        internal const string MaximumRmsBlockCount = "[hidden MaximumRmsBlockCount]";
        internal const string MaximumRmsOutput = "[hidden MaximumRmsOutput]";
        /// <summary>
        /// The algorithm name of Sigma300StandardPeakExtInput. The bare member name does not say
        /// which algorithm.
        /// </summary>
        internal const string Name = "[hidden Sigma300StandardPeakExtInput.Resources.Name]";
        internal const string NumChannels = "[hidden NumChannels]";
        internal const string OutPin = "[hidden OutPin]";
        internal const string OutputPin1 = "[hidden OutputPin1]";
        internal const string OutputPin2 = "[hidden OutputPin2]";
        internal const string OutputPin3 = "[hidden OutputPin3]";
        internal const string OutputPin4 = "[hidden OutputPin4]";
        internal const string OutputPinPrefix = "[hidden OutputPinPrefix]";
        internal const string OutputPinSuffix = "[hidden OutputPinSuffix]";
        internal const string PeakDetChannels = "[hidden PeakDetChannels]";
        internal const string PeakOut = "[hidden PeakOut]";
        internal const string PLUGIN_COMPUTE_REFERENCE_NOTE_BEGIN = "[hidden PLUGIN_COMPUTE_REFERENCE_NOTE_BEGIN]";
        internal const string PLUGIN_COMPUTE_REFERENCE_NOTE_END = "[hidden PLUGIN_COMPUTE_REFERENCE_NOTE_END]";
        internal const string PLUGIN_COMPUTE_REFERENCE_PUTC = "[hidden PLUGIN_COMPUTE_REFERENCE_PUTC]";
        internal const string PLUGIN_COMPUTE_REFERENCE_PUTC_END = "[hidden PLUGIN_COMPUTE_REFERENCE_PUTC_END]";
        internal const string PLUGINS_STORAGE_MENU_ITEM = "[hidden PLUGINS_STORAGE_MENU_ITEM]";
        internal const string RMSAveragePin = "[hidden RMSAveragePin]";
        internal const string RMSMode = "[hidden RMSMode]";
        internal const string RmsOut = "[hidden RmsOut]";
        internal const string s_fixedSpace = "[hidden s_fixedSpace]";
        internal const string s_newLine = "[hidden s_newLine]";
        internal const string s_newLineColon = "[hidden s_newLineColon]";
        internal const string Sigma300_GKID_COMMENT_NODE_BEGIN = "[hidden Sigma300_GKID_COMMENT_NODE_BEGIN]";
        internal const string Sigma300_GKID_COMMENT_NODE_END = "[hidden Sigma300_GKID_COMMENT_NODE_END]";
        internal const string Sigma300_GKID_PLUGIN_EXTGAIN_RMS_CAPTION = "[hidden Sigma300_GKID_PLUGIN_EXTGAIN_RMS_CAPTION]";
        internal const string Sigma300_GKID_PLUGIN_LIMITER_CR = "[hidden Sigma300_GKID_PLUGIN_LIMITER_CR]";
        /// <summary>
        /// The algorithm name of Sigma300Limiter.
        /// </summary>
        internal const string Sigma300_GKID_PLUGIN_LIMITER_NAME = "[hidden Sigma300Limiter.Resources.Sigma300_GKID_PLUGIN_LIMITER_NAME]";
        /// <summary>
        /// The algorithm name of Sigma300ExtGainStandardRMS.
        /// </summary>
        internal const string Sigma300_GKID_PLUGIN_RMS_NAME = "[hidden Sigma300ExtGainStandardRMS.Resources.Sigma300_GKID_PLUGIN_RMS_NAME]";
        internal const string Sigma300StandardIDPRMSCaption = "[hidden Sigma300StandardIDPRMSCaption]";
        /// <summary>
        /// The algorithm name of Sigma300StandardIndependentRMS.
        /// </summary>
        internal const string Sigma300StandardIDPRMSName = "[hidden Sigma300StandardIndependentRMS.Resources.Sigma300StandardIDPRMSName]";
        internal const string TwoSpaces = "[hidden TwoSpaces]";
    }

    /// <summary>DSP code text, pin and parameter names, caption and names of Sigma300NoExtDet1ChRMSNogain and Sigma300NoExtDet2ChnlRMSNogain.</summary>
    internal static class DynamicsProcessor
    {
        /// <summary>
        /// Two algorithms share this holder. Name is the one-channel algorithm's name and
        /// NameTwoChannel the two-channel one's.
        /// </summary>
        internal const string ALevel = "[hidden ALevel]";
        /// <summary>
        /// Holds the same marker text as Resources.Caption. Reach it as DynamicsProcessor.Caption
        /// so the two stay apart.
        /// </summary>
        internal const string Caption = "[hidden Caption]";
        internal const string ChannelLink = "[hidden ChannelLink]";
        internal const string Combine1Xrms1 = "[hidden Combine1Xrms1]";
        internal const string Combine1Yrms1 = "[hidden Combine1Yrms1]";
        /// <summary>
        /// Connection1 to Connection10 are not zero-padded. Listed in name order, Connection10
        /// comes before Connection2.
        /// </summary>
        internal const string Connection1 = "[hidden Connection1]";
        internal const string Connection10 = "[hidden Connection10]";
        internal const string Connection2 = "[hidden Connection2]";
        internal const string Connection3 = "[hidden Connection3]";
        internal const string Connection4 = "[hidden Connection4]";
        internal const string Connection5 = "[hidden Connection5]";
        internal const string Connection6 = "[hidden Connection6]";
        internal const string Connection7 = "[hidden Connection7]";
        internal const string Connection8 = "[hidden Connection8]";
        internal const string Connection9 = "[hidden Connection9]";
        internal const string CopyModule1 = "[hidden CopyModule1]";
        internal const string Dblin2 = "[hidden Dblin2]";
        internal const string DbToLinList = "[hidden DbToLinList]";
        internal const string DbToLinTwoChannel = "[hidden DbToLinTwoChannel]";
        internal const string Decl = "[hidden Decl]";
        internal const string Equals = "[hidden Equals]";
        internal const string Equals0L0 = "[hidden Equals0L0]";
        internal const string ExpRMS1 = "[hidden ExpRMS1]";
        internal const string ExpRMSInstance = "[hidden ExpRMSInstance]";
        internal const string FeedBackScratchReg = "[hidden FeedBackScratchReg]";
        internal const string GainLIN1 = "[hidden GainLIN1]";
        internal const string GainLINInstance = "[hidden GainLINInstance]";
        internal const string GainRMS1 = "[hidden GainRMS1]";
        internal const string Input = "[hidden Input]";
        internal const string InputAlias0 = "[hidden InputAlias0]";
        internal const string InputAlias1 = "[hidden InputAlias1]";
        internal const string InputBuffer = "[hidden InputBuffer]";
        internal const string InputCombine = "[hidden InputCombine]";
        internal const string InputCopy = "[hidden InputCopy]";
        internal const string InputScratchReg = "[hidden InputScratchReg]";
        internal const string Insert = "[hidden Insert]";
        internal const string Level1 = "[hidden Level1]";
        internal const string LevelAliasTwoChannel = "[hidden LevelAliasTwoChannel]";
        internal const string LevelBufferAlias = "[hidden LevelBufferAlias]";
        internal const string LevelOutput = "[hidden LevelOutput]";
        internal const string Metering = "[hidden Metering]";
        internal const string MeterSource = "[hidden MeterSource]";
        internal const string MeterSourceOneChannel = "[hidden MeterSourceOneChannel]";
        internal const string ModEnd = "[hidden ModEnd]";
        internal const string ModStart1 = "[hidden ModStart1]";
        internal const string ModStart2 = "[hidden ModStart2]";
        /// <summary>
        /// ModuleDefinition1 to ModuleDefinition20 are likewise unpadded, so this list runs in name
        /// order, not number order.
        /// </summary>
        internal const string ModuleDefinition1 = "[hidden ModuleDefinition1]";
        internal const string ModuleDefinition10 = "[hidden ModuleDefinition10]";
        internal const string ModuleDefinition11 = "[hidden ModuleDefinition11]";
        internal const string ModuleDefinition12 = "[hidden ModuleDefinition12]";
        internal const string ModuleDefinition13 = "[hidden ModuleDefinition13]";
        internal const string ModuleDefinition14 = "[hidden ModuleDefinition14]";
        internal const string ModuleDefinition15 = "[hidden ModuleDefinition15]";
        internal const string ModuleDefinition16 = "[hidden ModuleDefinition16]";
        internal const string ModuleDefinition17 = "[hidden ModuleDefinition17]";
        internal const string ModuleDefinition18 = "[hidden ModuleDefinition18]";
        internal const string ModuleDefinition19 = "[hidden ModuleDefinition19]";
        internal const string ModuleDefinition2 = "[hidden ModuleDefinition2]";
        internal const string ModuleDefinition20 = "[hidden ModuleDefinition20]";
        internal const string ModuleDefinition3 = "[hidden ModuleDefinition3]";
        internal const string ModuleDefinition4 = "[hidden ModuleDefinition4]";
        internal const string ModuleDefinition5 = "[hidden ModuleDefinition5]";
        internal const string ModuleDefinition6 = "[hidden ModuleDefinition6]";
        internal const string ModuleDefinition7 = "[hidden ModuleDefinition7]";
        internal const string ModuleDefinition8 = "[hidden ModuleDefinition8]";
        internal const string ModuleDefinition9 = "[hidden ModuleDefinition9]";
        internal const string ModuleDefinitionTwoChannel1 = "[hidden ModuleDefinitionTwoChannel1]";
        internal const string ModuleDefinitionTwoChannel2 = "[hidden ModuleDefinitionTwoChannel2]";
        internal const string ModuleName1 = "[hidden ModuleName1]";
        internal const string ModuleName2 = "[hidden ModuleName2]";
        internal const string ModuleRef = "[hidden ModuleRef]";
        internal const string Mul = "[hidden Mul]";
        /// <summary>
        /// The algorithm name of Sigma300NoExtDet1ChRMSNogain.
        /// </summary>
        internal const string Name = "[hidden Sigma300NoExtDet1ChRMSNogain.DynamicsProcessor.Name]";
        /// <summary>
        /// The algorithm name of Sigma300NoExtDet2ChnlRMSNogain.
        /// </summary>
        internal const string NameTwoChannel = "[hidden Sigma300NoExtDet2ChnlRMSNogain.DynamicsProcessor.NameTwoChannel]";
        internal const string Output = "[hidden Output]";
        internal const string OutputAliasTwoChannel = "[hidden OutputAliasTwoChannel]";
        internal const string OutputBuffer = "[hidden OutputBuffer]";
        internal const string OutputCopy = "[hidden OutputCopy]";
        internal const string OutputScratchReg = "[hidden OutputScratchReg]";
        internal const string P1211_ModAnd = "[hidden P1211_ModAnd]";
        internal const string P1217_ModAnd = "[hidden P1217_ModAnd]";
        internal const string P1230A40_ModAnd = "[hidden P1230A40_ModAnd]";
        internal const string PowToDbList = "[hidden PowToDbList]";
        internal const string PwrToDb = "[hidden PwrToDb]";
        internal const string RMSName = "[hidden RMSName]";
        internal const string SignalChain1 = "[hidden SignalChain1]";
        internal const string SignalChain2 = "[hidden SignalChain2]";
        internal const string SignalChain3 = "[hidden SignalChain3]";
        internal const string SignalChain4 = "[hidden SignalChain4]";
        internal const string SignalChain5 = "[hidden SignalChain5]";
        internal const string StructDel = "[hidden StructDel]";
    }

    /// <summary>DSP code text of Sigma300NoExtDet1ChRMSNogain and Sigma300NoExtDet2ChnlRMSNogain.</summary>
    internal static class Properties
    {
        /// <summary>
        /// Reach this as Properties.Sigma300. From code outside Properties in this namespace, a
        /// bare Sigma300 names the namespace, not this class.
        /// </summary>
        internal static class Sigma300
        {
            internal const string Channels1 = "[hidden Channels1]";
            internal const string DataLSB = "[hidden DataLSB]";
            internal const string DataMSB = "[hidden DataMSB]";
            internal const string ModuleEnd = "[hidden ModuleEnd]";
            internal const string ModuleInstance = "[hidden ModuleInstance]";
            internal const string ModuleStart = "[hidden ModuleStart]";
            internal const string PinDeclaration = "[hidden PinDeclaration]";
            internal const string PinDeclarationEnd = "[hidden PinDeclarationEnd]";
            internal const string Return = "[hidden Return]";
            internal const string RuninGroup = "[hidden RuninGroup]";
            internal const string SchematicEnd = "[hidden SchematicEnd]";
            internal const string SchematicStart = "[hidden SchematicStart]";
        }
    }

    /// <summary>DSP code text of Sigma300Peak1chAccurate.</summary>
    internal static class Sigma300Globals
    {
        /// <summary>
        /// Sigma300Peak1chAccurate takes its bare names from this holder and PeakTableCodeText via
        /// using static. The two share no member name, and a new member must keep it that way.
        /// </summary>
        internal const string ADAU144X = "[hidden ADAU144X]";
        internal const string DATA3_RAM = "[hidden DATA3_RAM]";
        internal const string GAIN1TO2_RAM = "[hidden GAIN1TO2_RAM]";
        internal const string HEX000000 = "[hidden HEX000000]";
        internal const string HEX710200 = "[hidden HEX710200]";
        internal const string HEX7FFFFF = "[hidden HEX7FFFFF]";
        internal const string LEVEL_SOURCE_MULTIPLICATION = "[hidden LEVEL_SOURCE_MULTIPLICATION]";
        internal const string MINUS12 = "[hidden MINUS12]";
        internal const string MIX8IN1 = "[hidden MIX8IN1]";
        internal const string NOMINAL = "[hidden NOMINAL]";
        internal const string PLUS20 = "[hidden PLUS20]";
    }

    /// <summary>DSP code text and pin names of Sigma300Peak1chAccurate.</summary>
    internal static class PeakTableCodeText
    {
        /// <summary>
        /// The same bare-name rule applies here; no name may repeat one in Sigma300Globals.
        /// </summary>
        internal const string AUX = "[hidden AUX]";
        internal const string COD_CORE = "[hidden COD_CORE]";
        internal const string COD_INIT = "[hidden COD_INIT]";
        internal const string COD_LEVEL_NORMAL = "[hidden COD_LEVEL_NORMAL]";
        internal const string COD_SIZE = "[hidden COD_SIZE]";
        internal const string COD_TABLE = "[hidden COD_TABLE]";
        internal const string GAIN_HD = "[hidden GAIN_HD]";
        internal const string MIX_SEL = "[hidden MIX_SEL]";
        internal const string READ_PARAM = "[hidden READ_PARAM]";
        internal const string SIGIN = "[hidden SIGIN]";
        internal const string SIGOUT = "[hidden SIGOUT]";
        internal const string SPT_DT = "[hidden SPT_DT]";
        internal const string SPT_DT_END = "[hidden SPT_DT_END]";
    }
}
