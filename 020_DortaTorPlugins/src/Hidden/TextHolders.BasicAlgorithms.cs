// Text holders the SHARC BasicAlgorithms blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc
{
    /// <summary>Code text and names of the Sample SharcXIRMSTable and SharcXIRMSWithTc. It stands one namespace out, as a class named Resources in the Sample namespace would clash with the <c>Resources</c> alias five Sample files declare (CS0576).</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Code in the Block namespace that writes plain Resources finds Block.Resources first and
        /// never reaches these four members. Code in the Sample namespace that has no alias finds
        /// this class, because Sample itself declares no member named Resources. Member names must
        /// stay unique across all parts of this partial class, or the build fails with CS0102.
        /// </summary>
        internal const string SharcXIRMSTableName = "[hidden SharcXIRMSTable.Resources.SharcXIRMSTableName]";
        internal const string SharcXIRMSWithTCDescrProperty1 = "[hidden SharcXIRMSWithTCDescrProperty1]";
        internal const string SharcXIRMSWithTCNameProperty = "[hidden SharcXIRMSWithTc.Resources.SharcXIRMSWithTCNameProperty]";
        internal const string SharcXIUtilityInplementCode = "[hidden SharcXIUtilityInplementCode]";
    }
}

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>Code lines, property names and the name of SharcXIAbsMaxValueHold.</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Each const is copied into the code that uses it at compile time, so a changed value
        /// reaches only code that is rebuilt against it. Being constants, they can also serve as
        /// attribute arguments and case labels. Names must stay unique across the parts of this
        /// partial class (CS0102).
        /// </summary>
        internal const string AbsMaxValueHold_Name = "[hidden SharcXIAbsMaxValueHold.Strings.AbsMaxValueHold_Name]";
        internal const string Desc_ReportWindowSize = "[hidden Desc_ReportWindowSize]";
        internal const string EValAlgCommon_MemorySection_State32 = "[hidden EValAlgCommon_MemorySection_State32]";
        internal const string ReportWindowSize = "[hidden ReportWindowSize]";
        internal const string XI_Algorithm_Code_Block_Comment = "[hidden XI_Algorithm_Code_Block_Comment]";
        internal const string XI_Algorithm_Code_Call = "[hidden XI_Algorithm_Code_Call]";
        internal const string XI_Algorithm_Code_Call_Process = "[hidden XI_Algorithm_Code_Call_Process]";
        internal const string XI_Algorithm_Code_Comments = "[hidden XI_Algorithm_Code_Comments]";
        internal const string XI_Algorithm_Code_Header = "[hidden XI_Algorithm_Code_Header]";
        internal const string XI_Algorithm_Code_Header_Comment = "[hidden XI_Algorithm_Code_Header_Comment]";
        internal const string XI_Algorithm_Code_JumpTable = "[hidden XI_Algorithm_Code_JumpTable]";
        internal const string XI_Algorithm_Code_Label = "[hidden XI_Algorithm_Code_Label]";
        internal const string XI_Algorithm_Code_Separator = "[hidden XI_Algorithm_Code_Separator]";
        internal const string XI_Algorithm_LR_Code_Main_Body = "[hidden XI_Algorithm_LR_Code_Main_Body]";
        /// <summary>
        /// The two-digit suffixes keep these lines in order when names are sorted as text, so
        /// Line09 sorts before Line10. A one-digit suffix would put Line10 before Line2.
        /// </summary>
        internal const string XI_ChainCode_Line01 = "[hidden XI_ChainCode_Line01]";
        internal const string XI_ChainCode_Line02 = "[hidden XI_ChainCode_Line02]";
        internal const string XI_ChainCode_Line03 = "[hidden XI_ChainCode_Line03]";
        internal const string XI_ChainCode_Line04 = "[hidden XI_ChainCode_Line04]";
        internal const string XI_ChainCode_Line05 = "[hidden XI_ChainCode_Line05]";
        internal const string XI_ChainCode_Line06 = "[hidden XI_ChainCode_Line06]";
        internal const string XI_ChainCode_Line07 = "[hidden XI_ChainCode_Line07]";
        internal const string XI_ChainCode_Line08 = "[hidden XI_ChainCode_Line08]";
        internal const string XI_ChainCode_Line09 = "[hidden XI_ChainCode_Line09]";
        internal const string XI_ChainCode_Line10 = "[hidden XI_ChainCode_Line10]";
        internal const string XI_ChainCode_Line11 = "[hidden XI_ChainCode_Line11]";
        internal const string XI_ChainCode_Line12 = "[hidden XI_ChainCode_Line12]";
        internal const string XI_ChainCode_Line13 = "[hidden XI_ChainCode_Line13]";
        internal const string XI_ChainCode_Line14 = "[hidden XI_ChainCode_Line14]";
        internal const string XI_ChainCode_Line15 = "[hidden XI_ChainCode_Line15]";
        internal const string XI_ChainCode_Line16 = "[hidden XI_ChainCode_Line16]";
        internal const string XI_ChainCode_Line17 = "[hidden XI_ChainCode_Line17]";
        internal const string XI_ChainCode_Line18 = "[hidden XI_ChainCode_Line18]";
        internal const string XI_ChainCode_Line19 = "[hidden XI_ChainCode_Line19]";
        internal const string XI_ChainCode_Line20 = "[hidden XI_ChainCode_Line20]";
        internal const string XI_ChainCode_Line21 = "[hidden XI_ChainCode_Line21]";
        internal const string XI_ChainCode_Line22 = "[hidden XI_ChainCode_Line22]";
        internal const string XI_ChainCode_Line23 = "[hidden XI_ChainCode_Line23]";
        internal const string XI_ChainCode_Line24 = "[hidden XI_ChainCode_Line24]";
        internal const string XI_ChainCode_Line25 = "[hidden XI_ChainCode_Line25]";
        internal const string XI_ChainCode_Line26 = "[hidden XI_ChainCode_Line26]";
        internal const string XI_ChainCode_Line27 = "[hidden XI_ChainCode_Line27]";
        internal const string XI_Code_Header = "[hidden XI_Code_Header]";
        internal const string XI_Code_Header_MemorySection = "[hidden XI_Code_Header_MemorySection]";
        internal const string XI_Code_Header_Section2 = "[hidden XI_Code_Header_Section2]";
        internal const string XI_Code_Header_Section3 = "[hidden XI_Code_Header_Section3]";
        internal const string XI_Code_Label = "[hidden XI_Code_Label]";
        internal const string XI_Code_Label_CircValue = "[hidden XI_Code_Label_CircValue]";
        internal const string XI_Code_Label_ClearValue = "[hidden XI_Code_Label_ClearValue]";
        internal const string XI_Code_Label_Section2 = "[hidden XI_Code_Label_Section2]";
        internal const string XI_Code_Label_Section3 = "[hidden XI_Code_Label_Section3]";
        internal const string XI_Code_Label_StateDef = "[hidden XI_Code_Label_StateDef]";
        internal const string XI_Code_RepSize = "[hidden XI_Code_RepSize]";
        internal const string XI_Code_Section3_Comment = "[hidden XI_Code_Section3_Comment]";
        internal const string XI_Code_State32_Value = "[hidden XI_Code_State32_Value]";
    }

    /// <summary>Code text, property names and names of SharcXIRMSWithTC, SharcXIStopWatchExtReset and SharcXITimerWithExtReset.</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// This class shares its simple name with Sharc.Resources, so inside Block plain Resources
        /// means this class and the outer one has to be named in full. None of the outer class's
        /// member names appear here. A Block file that reaches those names through plain Resources
        /// therefore fails to compile instead of quietly getting the other class's text.
        /// </summary>
        internal const string AlgStartMemLocation = "[hidden AlgStartMemLocation]";
        internal const string AlgorithmName = "[hidden SharcXIStopWatchExtReset.Resources.AlgorithmName]";
        internal const string Audioswch = "[hidden Audioswch]";
        internal const string AudioswchHeader = "[hidden AudioswchHeader]";
        internal const string AudioswchSymbol = "[hidden AudioswchSymbol]";
        internal const string BodyCSource = "[hidden BodyCSource]";
        internal const string BodyCSourceXcore = "[hidden BodyCSourceXcore]";
        internal const string CSourceAlgStart = "[hidden CSourceAlgStart]";
        internal const string ClkCyclesMacro = "[hidden ClkCyclesMacro]";
        internal const string ClkCyclesSource = "[hidden ClkCyclesSource]";
        internal const string CoreSource = "[hidden CoreSource]";
        internal const string EndMemLocation = "[hidden EndMemLocation]";
        internal const string HeaderCSource = "[hidden HeaderCSource]";
        internal const string HeaderPreload = "[hidden HeaderPreload]";
        internal const string ResetStopWatchMacro = "[hidden ResetStopWatchMacro]";
        internal const string StopWatchFooterSource = "[hidden StopWatchFooterSource]";
        internal const string StopWatchInitSource = "[hidden StopWatchInitSource]";
        internal const string StopWatchMacro = "[hidden StopWatchMacro]";
        internal const string StopWatchReadSource = "[hidden StopWatchReadSource]";
        internal const string StopWatchResetSource = "[hidden StopWatchResetSource]";
        internal const string StopWatchStateSource = "[hidden StopWatchStateSource]";
        internal const string TFSFIndex = "[hidden TFSFIndex]";
        internal const string TimerAlgorithmName = "[hidden SharcXITimerWithExtReset.Resources.TimerAlgorithmName]";
        internal const string TimerFooterSource = "[hidden TimerFooterSource]";
        internal const string TimerInitSource = "[hidden TimerInitSource]";
        internal const string TimerMacro = "[hidden TimerMacro]";
        internal const string TimerReadSource = "[hidden TimerReadSource]";
        internal const string TimerResetMacro = "[hidden TimerResetMacro]";
        internal const string TimerResetSource = "[hidden TimerResetSource]";
        internal const string TimerStateSource = "[hidden TimerStateSource]";
        /// <summary>
        /// Callers pick each of str1 through str61 by name, not by index, so the numbers give no
        /// order that code can loop over. Renaming a member sends its callers different text.
        /// </summary>
        internal const string str1 = "[hidden str1]";
        internal const string str2 = "[hidden str2]";
        internal const string str3 = "[hidden str3]";
        internal const string str4 = "[hidden str4]";
        internal const string str5 = "[hidden str5]";
        internal const string str6 = "[hidden str6]";
        internal const string str7 = "[hidden str7]";
        internal const string str8 = "[hidden str8]";
        internal const string str9 = "[hidden str9]";
        internal const string str10 = "[hidden str10]";
        internal const string str11 = "[hidden str11]";
        internal const string str12 = "[hidden str12]";
        internal const string str13 = "[hidden str13]";
        internal const string str14 = "[hidden str14]";
        internal const string str15 = "[hidden str15]";
        internal const string str16 = "[hidden str16]";
        internal const string str17 = "[hidden str17]";
        internal const string str18 = "[hidden str18]";
        internal const string str19 = "[hidden str19]";
        internal const string str20 = "[hidden str20]";
        internal const string str21 = "[hidden str21]";
        internal const string str22 = "[hidden str22]";
        internal const string str23 = "[hidden str23]";
        internal const string str24 = "[hidden str24]";
        internal const string str25 = "[hidden str25]";
        internal const string str26 = "[hidden str26]";
        internal const string str27 = "[hidden str27]";
        internal const string str28 = "[hidden str28]";
        internal const string str29 = "[hidden str29]";
        internal const string str30 = "[hidden str30]";
        internal const string str31 = "[hidden str31]";
        internal const string str32 = "[hidden str32]";
        internal const string str33 = "[hidden str33]";
        internal const string str34 = "[hidden str34]";
        internal const string str35 = "[hidden str35]";
        internal const string str36 = "[hidden str36]";
        internal const string str37 = "[hidden str37]";
        internal const string str38 = "[hidden str38]";
        internal const string str39 = "[hidden str39]";
        internal const string str40 = "[hidden str40]";
        internal const string str41 = "[hidden str41]";
        internal const string str42 = "[hidden str42]";
        internal const string str43 = "[hidden str43]";
        internal const string str44 = "[hidden str44]";
        internal const string str45 = "[hidden str45]";
        internal const string str46 = "[hidden str46]";
        internal const string str47 = "[hidden str47]";
        internal const string str48 = "[hidden str48]";
        internal const string str49 = "[hidden str49]";
        internal const string str50 = "[hidden str50]";
        internal const string str51 = "[hidden str51]";
        internal const string str52 = "[hidden str52]";
        internal const string str53 = "[hidden str53]";
        internal const string str54 = "[hidden str54]";
        internal const string str55 = "[hidden str55]";
        internal const string str56 = "[hidden str56]";
        internal const string str57 = "[hidden str57]";
        internal const string str58 = "[hidden str58]";
        internal const string str59 = "[hidden str59]";
        internal const string str60 = "[hidden str60]";
        internal const string str61 = "[hidden str61]";
        internal const string strCnt0GoToEnd = "[hidden strCnt0GoToEnd]";
        internal const string strCoeffDeclaration = "[hidden strCoeffDeclaration]";
        internal const string strCoeffLabelPtr = "[hidden strCoeffLabelPtr]";
        internal const string strDMF0I9MM9 = "[hidden strDMF0I9MM9]";
        internal const string strEndOfLoopPrefix = "[hidden strEndOfLoopPrefix]";
        internal const string strF0F12F10 = "[hidden strF0F12F10]";
        internal const string strF0R0F10R1R4R12MXR1MYR4 = "[hidden strF0R0F10R1R4R12MXR1MYR4]";
        internal const string strF0RDivideOp = "[hidden strF0RDivideOp]";
        internal const string strF0r0 = "[hidden strF0r0]";
        internal const string strF1F2F0 = "[hidden strF1F2F0]";
        internal const string strF1F4F0 = "[hidden strF1F4F0]";
        internal const string strF2F5F1F0 = "[hidden strF2F5F1F0]";
        internal const string strF3F0F12F10 = "[hidden strF3F0F12F10]";
        internal const string strF4F2F0 = "[hidden strF4F2F0]";
        internal const string strF6F4MRFMXF1F0 = "[hidden strF6F4MRFMXF1F0]";
        internal const string strF6F7F0 = "[hidden strF6F7F0]";
        internal const string strF6f1mxr0 = "[hidden strF6f1mxr0]";
        internal const string strF6f2mxr0 = "[hidden strF6f2mxr0]";
        internal const string strF7f1mxr0M12 = "[hidden strF7f1mxr0M12]";
        internal const string strF9I8I11M8M11F9F10I9_I8M10_F0_i4_m4 = "[hidden strF9I8I11M8M11F9F10I9_I8M10_F0_i4_m4]";
        internal const string strF9I11_i4_m4 = "[hidden strF9I11_i4_m4]";
        internal const string strF9dmI9_M0_MR0F14 = "[hidden strF9dmI9_M0_MR0F14]";
        internal const string strF10F7otpT3 = "[hidden strF10F7otpT3]";
        internal const string strF12r12mxr12rn0xr4mxr4ry1 = "[hidden strF12r12mxr12rn0xr4mxr4ry1]";
        internal const string strF14F0MXMR1MYF1 = "[hidden strF14F0MXMR1MYF1]";
        internal const string strFunctionComment = "[hidden strFunctionComment]";
        internal const string strFunctionHeading = "[hidden strFunctionHeading]";
        internal const string strIF0F12 = "[hidden strIF0F12]";
        internal const string strLDiv = "[hidden strLDiv]";
        internal const string strLDivEnd = "[hidden strLDivEnd]";
        internal const string strLogCoefficients = "[hidden strLogCoefficients]";
        internal const string strLogCoefficientsEnd = "[hidden strLogCoefficientsEnd]";
        internal const string strLogLabel = "[hidden strLogLabel]";
        internal const string strLoopCounter = "[hidden strLoopCounter]";
        internal const string strLoopEnd = "[hidden strLoopEnd]";
        internal const string strLp1O31 = "[hidden strLp1O31]";
        internal const string strMF6F7 = "[hidden strMF6F7]";
        internal const string strMR0ASR10 = "[hidden strMR0ASR10]";
        internal const string strMR0ASR10WithFy = "[hidden strMR0ASR10WithFy]";
        internal const string strMR1F189 = "[hidden strMR1F189]";
        internal const string strMR12ASR10 = "[hidden strMR12ASR10]";
        internal const string strMRF1XF0 = "[hidden strMRF1XF0]";
        internal const string strMaR12MRF0MXR0MY0SAT = "[hidden strMaR12MRF0MXR0MY0SAT]";
        internal const string strMmCoeff = "[hidden strMmCoeff]";
        internal const string strModifierPrefix = "[hidden strModifierPrefix]";
        internal const string strOutputDeclaration = "[hidden strOutputDeclaration]";
        internal const string strOutputLabelPtr = "[hidden strOutputLabelPtr]";
        internal const string strOutputLoopEnd = "[hidden strOutputLoopEnd]";
        internal const string strOutputLoopLabel = "[hidden strOutputLoopLabel]";
        internal const string strOutputPtr = "[hidden strOutputPtr]";
        internal const string strPinPrefix = "[hidden strPinPrefix]";
        internal const string strPinSuffix = "[hidden strPinSuffix]";
        internal const string strRMSCoeff = "[hidden strRMSCoeff]";
        internal const string strRMSLoopEnd = "[hidden strRMSLoopEnd]";
        internal const string strRMSLoopLabel = "[hidden strRMSLoopLabel]";
        internal const string strRTERTI = "[hidden strRTERTI]";
        internal const string strRTS = "[hidden strRTS]";
        internal const string strSharcXIRMSWithTC = "[hidden SharcXIRMSWithTC.Resources.strSharcXIRMSWithTC]";
        internal const string strStateDeclaration = "[hidden strStateDeclaration]";
        internal const string strStateLabelPtr = "[hidden strStateLabelPtr]";
        internal const string strTimeConst32 = "[hidden strTimeConst32]";
        internal const string strTimeConst32Desc = "[hidden strTimeConst32Desc]";
        internal const string strVarCirc = "[hidden strVarCirc]";
        internal const string strVarCircEnd = "[hidden strVarCircEnd]";
    }

    /// <summary>Code lines and names of SharcXIDSPReadBack, SharcXIDSPReadBackGeneric and SharcXIFeedback.</summary>
    internal static class Executor
    {
        /// <summary>
        /// The target is placed verbatim between the fixed parts, so
        /// CodeInitString(DSPTarget.SHARCXI) gives "[hidden Executor.CodeInitString [hidden
        /// DSPTarget.SHARCXI]]". A null target adds nothing, since string concatenation treats null
        /// as empty, so the call does not throw on it. Each call builds a new string.
        /// </summary>
        internal static string CodeInitString(string target) => "[hidden Executor.CodeInitString " + target + "]";
        /// <summary>
        /// Each parameterless member returns a literal, so every call yields the same interned
        /// instance. Because these are methods and not constants, none can be used where C#
        /// requires a constant, such as an attribute argument or a case label.
        /// </summary>
        internal static string CodeCircBufferString2() => "[hidden Executor.CodeCircBufferString2]";
        internal static string CodeCompileParamsString() => "[hidden Executor.CodeCompileParamsString]";
        internal static string CodeDoubleLineString() => "[hidden Executor.CodeDoubleLineString]";
        internal static string CodeDspReadBackGenericString() => "[hidden SharcXIDSPReadBackGeneric.Executor.CodeDspReadBackGenericString]";
        internal static string CodeDspReadBackString() => "[hidden SharcXIDSPReadBack.Executor.CodeDspReadBackString]";
        internal static string CodeEOF() => "[hidden Executor.CodeEOF]";
        internal static string CodeFeedbackBody4() => "[hidden Executor.CodeFeedbackBody4]";
        internal static string CodeFeedbackBody5() => "[hidden Executor.CodeFeedbackBody5]";
        internal static string CodeFeedbackBody6() => "[hidden Executor.CodeFeedbackBody6]";
        internal static string CodeFeedbackBody7() => "[hidden Executor.CodeFeedbackBody7]";
        internal static string CodeFeedbackString() => "[hidden SharcXIFeedback.Executor.CodeFeedbackString]";
        internal static string CodeRoutineEndString() => "[hidden Executor.CodeRoutineEndString]";
        internal static string CodeRoutineSharcString() => "[hidden Executor.CodeRoutineSharcString]";
        internal static string CodeRoutineString() => "[hidden Executor.CodeRoutineString]";
        internal static string CodeRoutineString2() => "[hidden Executor.CodeRoutineString2]";
        internal static string CodeSectionSharcString() => "[hidden Executor.CodeSectionSharcString]";
        internal static string CodeSectionString() => "[hidden Executor.CodeSectionString]";
        internal static string CodeTargetReadBackString1() => "[hidden Executor.CodeTargetReadBackString1]";
        internal static string CodeTargetReadBackString2() => "[hidden Executor.CodeTargetReadBackString2]";
        internal static string CodeTargetReadBackString3() => "[hidden Executor.CodeTargetReadBackString3]";
        internal static string CodeTargetReadBackString4() => "[hidden Executor.CodeTargetReadBackString4]";
        internal static string CodeTargetReadBackString5() => "[hidden Executor.CodeTargetReadBackString5]";
        internal static string CodeTargetReadBackString6() => "[hidden Executor.CodeTargetReadBackString6]";
        internal static string CodeTargetReadBackString7() => "[hidden Executor.CodeTargetReadBackString7]";
        internal static string CodeTargetReadBackString8() => "[hidden Executor.CodeTargetReadBackString8]";
        internal static string CodeVariableSegmentSharcString() => "[hidden Executor.CodeVariableSegmentSharcString]";
        internal static string CodeVariableSegmentString() => "[hidden Executor.CodeVariableSegmentString]";
        internal static string FeedbackCSourceLine1() => "[hidden Executor.FeedbackCSourceLine1]";
        internal static string FeedbackCSourceLine2() => "[hidden Executor.FeedbackCSourceLine2]";
        internal static string FeedbackCSourceLine3() => "[hidden Executor.FeedbackCSourceLine3]";
        internal static string FeedbackCSourceLine4() => "[hidden Executor.FeedbackCSourceLine4]";
        internal static string FeedbackCSourceLine5() => "[hidden Executor.FeedbackCSourceLine5]";
        internal static string FeedbackCSourceLine6() => "[hidden Executor.FeedbackCSourceLine6]";
        internal static string FeedbackCSourceLine7() => "[hidden Executor.FeedbackCSourceLine7]";
        internal static string FeedbackCSourceLine8() => "[hidden Executor.FeedbackCSourceLine8]";
        internal static string FeedbackCSourceLine9() => "[hidden Executor.FeedbackCSourceLine9]";
        internal static string FeedbackString() => "[hidden Executor.FeedbackString]";
    }

    /// <summary>The target whose init line Executor.CodeInitString gives.</summary>
    internal static partial class DSPTarget
    {
        /// <summary>
        /// This is the value passed as the target to Executor.CodeInitString. Being const, it is
        /// copied into each use at compile time.
        /// </summary>
        internal const string SHARCXI = "[hidden DSPTarget.SHARCXI]";
    }

    /// <summary>Keys of the code lines and names of SharcXIPulseCounter and SharcXIRealTimeDisplay (markers).</summary>
    internal static partial class StringHelperStatic
    {
        /// <summary>
        /// These are the keys StringHelper.Get takes. That lookup returns the key unchanged, so the
        /// key value is also the text the caller receives. Names must stay unique across the parts
        /// of this partial class (CS0102).
        /// </summary>
        internal const string Get = "[hidden StringHelperStatic.Get]";
        internal const string Get2 = "[hidden SharcXIPulseCounter.StringHelperStatic.Get2]";
        internal const string Get3 = "[hidden StringHelperStatic.Get3]";
        internal const string Get4 = "[hidden StringHelperStatic.Get4]";
        internal const string Get5 = "[hidden StringHelperStatic.Get5]";
        internal const string Get6 = "[hidden StringHelperStatic.Get6]";
        internal const string Get7 = "[hidden StringHelperStatic.Get7]";
        internal const string Get8 = "[hidden StringHelperStatic.Get8]";
        internal const string Get9 = "[hidden StringHelperStatic.Get9]";
        internal const string Get10 = "[hidden StringHelperStatic.Get10]";
        internal const string Get11 = "[hidden StringHelperStatic.Get11]";
        internal const string Get12 = "[hidden StringHelperStatic.Get12]";
        internal const string Get13 = "[hidden StringHelperStatic.Get13]";
        internal const string Get14 = "[hidden StringHelperStatic.Get14]";
        internal const string Get15 = "[hidden StringHelperStatic.Get15]";
        internal const string Get16 = "[hidden StringHelperStatic.Get16]";
        internal const string Get17 = "[hidden StringHelperStatic.Get17]";
        internal const string Get18 = "[hidden StringHelperStatic.Get18]";
        internal const string Get19 = "[hidden StringHelperStatic.Get19]";
        internal const string Get20 = "[hidden StringHelperStatic.Get20]";
        internal const string Get21 = "[hidden StringHelperStatic.Get21]";
        internal const string Get22 = "[hidden StringHelperStatic.Get22]";
        internal const string Get23 = "[hidden StringHelperStatic.Get23]";
        internal const string Get24 = "[hidden StringHelperStatic.Get24]";
        internal const string Get25 = "[hidden StringHelperStatic.Get25]";
        internal const string Get26 = "[hidden StringHelperStatic.Get26]";
        internal const string Get27 = "[hidden StringHelperStatic.Get27]";
        internal const string Get28 = "[hidden StringHelperStatic.Get28]";
        internal const string Get29 = "[hidden StringHelperStatic.Get29]";
        internal const string Get30 = "[hidden StringHelperStatic.Get30]";
        internal const string Get31 = "[hidden StringHelperStatic.Get31]";
        internal const string Get32 = "[hidden StringHelperStatic.Get32]";
        internal const string Get33 = "[hidden StringHelperStatic.Get33]";
        internal const string Get34 = "[hidden StringHelperStatic.Get34]";
        internal const string Get35 = "[hidden StringHelperStatic.Get35]";
        internal const string Get36 = "[hidden StringHelperStatic.Get36]";
        internal const string Get37 = "[hidden StringHelperStatic.Get37]";
        internal const string Get38 = "[hidden StringHelperStatic.Get38]";
        internal const string Get39 = "[hidden StringHelperStatic.Get39]";
        internal const string Get40 = "[hidden StringHelperStatic.Get40]";
        internal const string Get41 = "[hidden StringHelperStatic.Get41]";
        internal const string Get42 = "[hidden StringHelperStatic.Get42]";
        internal const string Get43 = "[hidden StringHelperStatic.Get43]";
        internal const string Get44 = "[hidden StringHelperStatic.Get44]";
        internal const string Get45 = "[hidden StringHelperStatic.Get45]";
        internal const string Get46 = "[hidden StringHelperStatic.Get46]";
        internal const string Get47 = "[hidden StringHelperStatic.Get47]";
        internal const string Get48 = "[hidden StringHelperStatic.Get48]";
        internal const string Get49 = "[hidden StringHelperStatic.Get49]";
        internal const string Get50 = "[hidden StringHelperStatic.Get50]";
        internal const string Get51 = "[hidden StringHelperStatic.Get51]";
        internal const string Get52 = "[hidden SharcXIRealTimeDisplay.StringHelperStatic.Get52]";
        internal const string Get53 = "[hidden StringHelperStatic.Get53]";
        internal const string Get54 = "[hidden StringHelperStatic.Get54]";
        internal const string Get55 = "[hidden StringHelperStatic.Get55]";
        internal const string Get56 = "[hidden StringHelperStatic.Get56]";
        internal const string Get57 = "[hidden StringHelperStatic.Get57]";
        internal const string Get58 = "[hidden StringHelperStatic.Get58]";
        internal const string Get59 = "[hidden StringHelperStatic.Get59]";
        internal const string Get60 = "[hidden StringHelperStatic.Get60]";
        internal const string Get61 = "[hidden StringHelperStatic.Get61]";
    }

    /// <summary>Looks up the text a StringHelperStatic key stands for: decodes nothing, the key is already the marker.</summary>
    internal static class StringHelper
    {
        /// <summary>
        /// The text is the key itself. A null key returns null, and two lookups give equal text
        /// exactly when their keys are equal. Every StringHelperStatic constant differs from the
        /// others, so no two keys share a text.
        /// </summary>
        internal static string Get(string key) => key;
    }

    /// <summary>Code lines and the names of SharcXIValueHold and SharcXIVoltageControlledDelay, looked up by key: a marker naming the calling file and the key.</summary>
    internal static class Cr
    {
        /// <summary>
        /// The compiler fills caller with the full path of the calling source file, and only the
        /// file name without its last extension is kept. A call from
        /// /src/Sample/SharcXIValueHold.cs gives "[hidden SharcXIValueHold.Cr.U " + key + "]", and
        /// a call from X.Designer.cs keeps "X.Designer". The same key therefore gives different
        /// text from different files, so moving a call into another file changes what it returns.
        /// Passing caller explicitly replaces the compiler's value. A null key adds nothing to the
        /// text, because C# string concatenation treats null as empty, so it does not throw.
        /// </summary>
        internal static string U(string key, [System.Runtime.CompilerServices.CallerFilePath] string caller = "") => "[hidden " + System.IO.Path.GetFileNameWithoutExtension(caller) + ".Cr.U " + key + "]";
    }
}

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    /// <summary>Code text, property names and names of five Sample blocks, which reach it through <c>using Resources = Properties.Resources</c>.</summary>
    internal static partial class Properties
    {
        internal static partial class Resources
        {
            /// <summary>
            /// Nesting Resources inside Properties lets the Sample files' alias
            /// Properties.Resources resolve to this class. The alias only names the class, so
            /// adding members here needs no change to it. Names must stay unique across every part
            /// of this nested partial class, and across the parts of Properties (CS0102).
            /// </summary>
            internal const string SharcXIIndexLookUpTable_Bracket_Left = "[hidden SharcXIIndexLookUpTable_Bracket_Left]";
            internal const string SharcXIIndexLookUpTable_Buffers_GLDECL = "[hidden SharcXIIndexLookUpTable_Buffers_GLDECL]";
            internal const string SharcXIIndexLookUpTable_Buffers_InLeftL = "[hidden SharcXIIndexLookUpTable_Buffers_InLeftL]";
            internal const string SharcXIIndexLookUpTable_Buffers_InLeftR = "[hidden SharcXIIndexLookUpTable_Buffers_InLeftR]";
            internal const string SharcXIIndexLookUpTable_Call = "[hidden SharcXIIndexLookUpTable_Call]";
            internal const string SharcXIIndexLookUpTable_Costants_DataTable = "[hidden SharcXIIndexLookUpTable_Costants_DataTable]";
            internal const string SharcXIIndexLookUpTable_Costants_ParamMem = "[hidden SharcXIIndexLookUpTable_Costants_ParamMem]";
            internal const string SharcXIIndexLookUpTable_Costants_Table = "[hidden SharcXIIndexLookUpTable_Costants_Table]";
            internal const string SharcXIIndexLookUpTable_Costants_TableLengthC = "[hidden SharcXIIndexLookUpTable_Costants_TableLengthC]";
            internal const string SharcXIIndexLookUpTable_Costants_TableLengthL = "[hidden SharcXIIndexLookUpTable_Costants_TableLengthL]";
            internal const string SharcXIIndexLookUpTable_Costants_TableLengthR = "[hidden SharcXIIndexLookUpTable_Costants_TableLengthR]";
            internal const string SharcXIIndexLookUpTable_Name = "[hidden SharcXIIndexLookUpTable.Properties.Resources.SharcXIIndexLookUpTable_Name]";
            internal const string SharcXIIndexLookUpTable_RightJump = "[hidden SharcXIIndexLookUpTable_RightJump]";
            internal const string SharcXIIndexLookUpTable_Used = "[hidden SharcXIIndexLookUpTable_Used]";
            internal const string SharcXIMaxValueHold_Buffers_GLDECL = "[hidden SharcXIMaxValueHold_Buffers_GLDECL]";
            internal const string SharcXIMaxValueHold_Buffers_InLeftL = "[hidden SharcXIMaxValueHold_Buffers_InLeftL]";
            internal const string SharcXIMaxValueHold_Buffers_InRight = "[hidden SharcXIMaxValueHold_Buffers_InRight]";
            internal const string SharcXIMaxValueHold_Buffers_UGDECL = "[hidden SharcXIMaxValueHold_Buffers_UGDECL]";
            internal const string SharcXIMaxValueHold_Call = "[hidden SharcXIMaxValueHold_Call]";
            internal const string SharcXIMaxValueHold_Costants_Extra48Cor = "[hidden SharcXIMaxValueHold_Costants_Extra48Cor]";
            internal const string SharcXIMaxValueHold_Costants_ExtraCor = "[hidden SharcXIMaxValueHold_Costants_ExtraCor]";
            internal const string SharcXIMaxValueHold_Costants_Max48Val = "[hidden SharcXIMaxValueHold_Costants_Max48Val]";
            internal const string SharcXIMaxValueHold_Costants_Max48ValR = "[hidden SharcXIMaxValueHold_Costants_Max48ValR]";
            internal const string SharcXIMaxValueHold_Costants_MaxVal = "[hidden SharcXIMaxValueHold_Costants_MaxVal]";
            internal const string SharcXIMaxValueHold_Costants_MaxValL = "[hidden SharcXIMaxValueHold_Costants_MaxValL]";
            internal const string SharcXIMaxValueHold_Costants_MaxValR = "[hidden SharcXIMaxValueHold_Costants_MaxValR]";
            internal const string SharcXIMaxValueHold_Costants_Val48MaxHold = "[hidden SharcXIMaxValueHold_Costants_Val48MaxHold]";
            internal const string SharcXIMaxValueHold_Costants_ValueMaxHold = "[hidden SharcXIMaxValueHold_Costants_ValueMaxHold]";
            internal const string SharcXIMaxValueHold_Costants_ValueMaxHoldR = "[hidden SharcXIMaxValueHold_Costants_ValueMaxHoldR]";
            internal const string SharcXIMaxValueHold_LaneCountProperty = "[hidden SharcXIMaxValueHold_LaneCountProperty]";
            internal const string SharcXIMaxValueHold_Name = "[hidden SharcXIMaxValueHold.Properties.Resources.SharcXIMaxValueHold_Name]";
            internal const string SharcXIMinValueHold_Buffers_GLDECL = "[hidden SharcXIMinValueHold_Buffers_GLDECL]";
            internal const string SharcXIMinValueHold_Buffers_InLeftL = "[hidden SharcXIMinValueHold_Buffers_InLeftL]";
            internal const string SharcXIMinValueHold_Buffers_InRight = "[hidden SharcXIMinValueHold_Buffers_InRight]";
            internal const string SharcXIMinValueHold_Buffers_UGDECL = "[hidden SharcXIMinValueHold_Buffers_UGDECL]";
            internal const string SharcXIMinValueHold_Call = "[hidden SharcXIMinValueHold_Call]";
            internal const string SharcXIMinValueHold_Costants_Extra48Cor = "[hidden SharcXIMinValueHold_Costants_Extra48Cor]";
            internal const string SharcXIMinValueHold_Costants_ExtraCor = "[hidden SharcXIMinValueHold_Costants_ExtraCor]";
            internal const string SharcXIMinValueHold_Costants_Min48Val = "[hidden SharcXIMinValueHold_Costants_Min48Val]";
            internal const string SharcXIMinValueHold_Costants_Min48ValR = "[hidden SharcXIMinValueHold_Costants_Min48ValR]";
            internal const string SharcXIMinValueHold_Costants_MinVal = "[hidden SharcXIMinValueHold_Costants_MinVal]";
            internal const string SharcXIMinValueHold_Costants_MinValL = "[hidden SharcXIMinValueHold_Costants_MinValL]";
            internal const string SharcXIMinValueHold_Costants_MinValR = "[hidden SharcXIMinValueHold_Costants_MinValR]";
            internal const string SharcXIMinValueHold_Costants_Val48MinHold = "[hidden SharcXIMinValueHold_Costants_Val48MinHold]";
            internal const string SharcXIMinValueHold_Costants_ValueMinHold = "[hidden SharcXIMinValueHold_Costants_ValueMinHold]";
            internal const string SharcXIMinValueHold_Costants_ValueMinHoldR = "[hidden SharcXIMinValueHold_Costants_ValueMinHoldR]";
            internal const string SharcXIMinValueHold_LaneCountProperty = "[hidden SharcXIMinValueHold_LaneCountProperty]";
            internal const string SharcXIMinValueHold_Name = "[hidden SharcXIMinValueHold.Properties.Resources.SharcXIMinValueHold_Name]";
            internal const string SharcXIPulseCounter_Buffers_GLDECL = "[hidden SharcXIPulseCounter_Buffers_GLDECL]";
            internal const string SharcXIPulseCounter_Buffers_InLeftL = "[hidden SharcXIPulseCounter_Buffers_InLeftL]";
            internal const string SharcXIPulseCounter_Buffers_InRight = "[hidden SharcXIPulseCounter_Buffers_InRight]";
            internal const string SharcXIPulseCounter_Buffers_PCDECL = "[hidden SharcXIPulseCounter_Buffers_PCDECL]";
            internal const string SharcXIPulseCounter_Buffers_UGDECL = "[hidden SharcXIPulseCounter_Buffers_UGDECL]";
            internal const string SharcXIPulseCounter_Call = "[hidden SharcXIPulseCounter_Call]";
            internal const string SharcXIPulseCounter_Costants_ClearFlags = "[hidden SharcXIPulseCounter_Costants_ClearFlags]";
            internal const string SharcXIPulseCounter_Costants_CompInputAC = "[hidden SharcXIPulseCounter_Costants_CompInputAC]";
            internal const string SharcXIPulseCounter_Costants_CompInputLH = "[hidden SharcXIPulseCounter_Costants_CompInputLH]";
            internal const string SharcXIPulseCounter_Costants_CompInputXorCounter = "[hidden SharcXIPulseCounter_Costants_CompInputXorCounter]";
            internal const string SharcXIPulseCounter_Costants_ExtraCor = "[hidden SharcXIPulseCounter_Costants_ExtraCor]";
            internal const string SharcXIPulseCounter_Costants_PulseCounter = "[hidden SharcXIPulseCounter_Costants_PulseCounter]";
            internal const string SharcXIPulseCounter_Costants_SetPulseCounter = "[hidden SharcXIPulseCounter_Costants_SetPulseCounter]";
            internal const string SharcXIPulseCounter_Costants_Value48InfByFour = "[hidden SharcXIPulseCounter_Costants_Value48InfByFour]";
            internal const string SharcXIPulseCounter_Name = "[hidden SharcXIPulseCounter.Properties.Resources.SharcXIPulseCounter_Name]";
            internal const string SharcXIRealTimeDisplay_Buffers_GLDECL = "[hidden SharcXIRealTimeDisplay_Buffers_GLDECL]";
            internal const string SharcXIRealTimeDisplay_Buffers_InLeftL = "[hidden SharcXIRealTimeDisplay_Buffers_InLeftL]";
            internal const string SharcXIRealTimeDisplay_Buffers_InRight = "[hidden SharcXIRealTimeDisplay_Buffers_InRight]";
            internal const string SharcXIRealTimeDisplay_Call = "[hidden SharcXIRealTimeDisplay_Call]";
            internal const string SharcXIRealTimeDisplay_Costants_CTRLRegsReserve = "[hidden SharcXIRealTimeDisplay_Costants_CTRLRegsReserve]";
            internal const string SharcXIRealTimeDisplay_Costants_JumpInFT = "[hidden SharcXIRealTimeDisplay_Costants_JumpInFT]";
            internal const string SharcXIRealTimeDisplay_Name = "[hidden SharcXIRealTimeDisplay.Properties.Resources.SharcXIRealTimeDisplay_Name]";
        }
    }
}
