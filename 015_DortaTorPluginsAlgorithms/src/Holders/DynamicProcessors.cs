namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AGC
    {
        /// <summary>
        /// Every value equals its constant's name, case included. Under ordinal comparison,
        /// AttackTime here and StringsTable.attackTime are different keys, and so are SampleRate
        /// and sampleRate.
        /// </summary>
        internal const string AttackHoldTime = "AttackHoldTime";
        internal const string AttackThreshold = "AttackThreshold";
        internal const string AttackTime = "AttackTime";
        internal const string ChannelNumber = "ChannelNumber";
        internal const string DecayHoldTime = "DecayHoldTime";
        internal const string DecayTime = "DecayTime";
        internal const string LevelDetectionThreshold = "LevelDetectionThreshold";
        internal const string MaximumGain = "MaximumGain";
        internal const string ReleaseThreshold = "ReleaseThreshold";
        internal const string ReleaseTime = "ReleaseTime";
        internal const string SampleRate = "SampleRate";
        internal const string SlewRate = "SlewRate";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BuilitionGroups
    {
        /// <summary>
        /// The group key sits in BuilitionGroups and the subgroup key in BuilitionSubGroups. A
        /// caller reads one from each class, spelled as the class names stand.
        /// </summary>
        internal const string Dynamics = "Dynamics";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BuilitionSubGroups
    {
        internal const string Limiters = "Limiters";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// Each value is compiled into every place that uses it. Changing a value changes the key
        /// every caller sends, not just this declaration.
        /// </summary>
        internal const string A0Str = "A0Str";
        internal const string A1B0Str = "A1B0Str";
        internal const string A2B0Str = "A2B0Str";
        internal const string AllBandsGainArray = "AllBandsGainArray";
        internal const string Attack = "Attack";
        internal const string B0Str = "B0Str";
        internal const string B1Str = "B1Str";
        /// <summary>
        /// Bands2 and BandsCount are separate keys. Neither is derived from the other.
        /// </summary>
        internal const string Bands2 = "Bands2";
        internal const string BandsCount = "BandsCount";
        internal const string BiquadSplitFreqs = "BiquadSplitFreqs";
        internal const string BiquadsArePost = "BiquadsArePost";
        internal const string Bypass = "Bypass";
        internal const string CompFlow = "CompFlow";
        internal const string CompHigh1 = "CompHigh1";
        internal const string CompHigh2 = "CompHigh2";
        internal const string CompLow1 = "CompLow1";
        internal const string CompLow2 = "CompLow2";
        internal const string CurThrshldNum = "CurThrshldNum";
        internal const string CurrentBandSelector = "CurrentBandSelector";
        internal const string DeviceSr = "DeviceSr";
        internal const string FilterGroup = "FilterGroup";
        internal const string FilterOrder = "FilterOrder";
        internal const string FilterOrderMultiple = "FilterOrderMultiple";
        internal const string FlashW = "FlashW";
        internal const string FlashWGroup = "FlashWGroup";
        internal const string GainHigh1 = "GainHigh1";
        internal const string GainHigh2 = "GainHigh2";
        internal const string GainLow1 = "GainLow1";
        internal const string GainLow2 = "GainLow2";
        internal const string Gains = "Gains";
        internal const string GainsGroup = "GainsGroup";
        internal const string GeneralSettings = "GeneralSettings";
        internal const string HighSplitFreq = "HighSplitFreq";
        internal const string InputPinName = "InputPinName";
        internal const string LowOrderVersionCoeffs = "LowOrderVersionCoeffs";
        internal const string LowSplitFreq = "LowSplitFreq";
        internal const string MakeGainNum = "MakeGainNum";
        internal const string OutGainThrshld = "OutGainThrshld";
        internal const string OutputPinName = "OutputPinName";
        internal const string OverallGainIn = "OverallGainIn";
        internal const string OverlapHighThrshld = "OverlapHighThrshld";
        internal const string OverlapMid1Thrshld = "OverlapMid1Thrshld";
        internal const string OverlapMid2Thrshld = "OverlapMid2Thrshld";
        internal const string Ratio = "Ratio";
        /// <summary>
        /// Ratio, Ratio2, RatioPrefix and Ratio2Prefix are four fixed strings. Nothing here joins a
        /// prefix to a name at run time.
        /// </summary>
        internal const string Ratio2 = "Ratio2";
        internal const string Ratio2Prefix = "Ratio2Prefix";
        internal const string RatioGroup = "RatioGroup";
        internal const string RatioParam = "RatioParam";
        internal const string RatioPrefix = "RatioPrefix";
        internal const string ReadWriteVal = "ReadWriteVal";
        internal const string Release = "Release";
        internal const string SpareToOut = "SpareToOut";
        internal const string SrPropertyName = "SrPropertyName";
        internal const string Thresholds = "Thresholds";
        internal const string ThrshldHigh1 = "ThrshldHigh1";
        internal const string ThrshldHigh2 = "ThrshldHigh2";
        internal const string ThrshldLow1 = "ThrshldLow1";
        internal const string ThrshldLow2 = "ThrshldLow2";
        internal const string TuneButton = "TuneButton";
        /// <summary>
        /// ValType, ValTypeParam, ValTypePrefix and ValueType are all distinct keys. ValType is not
        /// a short form that reaches ValueType.
        /// </summary>
        internal const string ValType = "ValType";
        internal const string ValTypeGroup = "ValTypeGroup";
        internal const string ValTypeParam = "ValTypeParam";
        internal const string ValTypePrefix = "ValTypePrefix";
        internal const string ValueType = "ValueType";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        internal const string CoreCode_Caption = "CoreCode_Caption";
        internal const string CoreCode_Caption_c = "CoreCode_Caption_c";
        internal const string CoreCode_Compute = "CoreCode_Compute";
        /// <summary>
        /// This constant and the next two repeat their names' spelling exactly in their values. A
        /// key spelled any other way is a different string and will not match.
        /// </summary>
        internal const string CoreCode_Doccumentation = "CoreCode_Doccumentation";
        internal const string CoreCode_TreeHeirarachy = "CoreCode_TreeHeirarachy";
        internal const string CoreCode_UIRefrence = "CoreCode_UIRefrence";
        internal const string InputTag1 = "InputTag1";
        internal const string LhRmsLblAttackCS = "LhRmsLblAttackCS";
        internal const string LhRmsLblNumPts = "LhRmsLblNumPts";
        internal const string LhRmsLblReleaseCS = "LhRmsLblReleaseCS";
        internal const string LhRmsLblTotalHold = "LhRmsLblTotalHold";
        internal const string OutputTag1 = "OutputTag1";
        /// <summary>
        /// Its prefix is StdIPD, not the StdIdp of its neighbours. A search by the StdIdpRms prefix
        /// does not find it.
        /// </summary>
        internal const string StdIPDRmsnew_exp = "StdIPDRmsnew_exp";
        internal const string StdIdpRmsCalcBottomPeakDb = "StdIdpRmsCalcBottomPeakDb";
        internal const string StdIdpRmsCalcBottomPeakDbPeakSel = "StdIdpRmsCalcBottomPeakDbPeakSel";
        internal const string StdIdpRmsCalcMeter1Peak = "StdIdpRmsCalcMeter1Peak";
        internal const string StdIdpRmsCalcPeakStepDown = "StdIdpRmsCalcPeakStepDown";
        internal const string StdIdpRmsCalcReadBackFlag = "StdIdpRmsCalcReadBackFlag";
        /// <summary>
        /// CapL1peakval and CaplL0peakvall differ in single letters. Copying one name over another
        /// silently changes the key.
        /// </summary>
        internal const string StdIdpRmsCapL1peakval = "StdIdpRmsCapL1peakval";
        internal const string StdIdpRmsCapL1peakvalm = "StdIdpRmsCapL1peakvalm";
        internal const string StdIdpRmsCaplL0peakexp = "StdIdpRmsCaplL0peakexp";
        internal const string StdIdpRmsCaplL0peakvall = "StdIdpRmsCaplL0peakvall";
        internal const string StdIdpRmsCaplL0peakvalm = "StdIdpRmsCaplL0peakvalm";
        internal const string StdIdpRmsCaplL1peakexp = "StdIdpRmsCaplL1peakexp";
        internal const string StdIdpRmsCaption = "StdIdpRmsCaption";
        internal const string StdIdpRmsChannelOnePeakInitialDb = "StdIdpRmsChannelOnePeakInitialDb";
        internal const string StdIdpRmsChannelPeakInitialDb = "StdIdpRmsChannelPeakInitialDb";
        internal const string StdIdpRmsChannelRmsInitialDb = "StdIdpRmsChannelRmsInitialDb";
        internal const string StdIdpRmsChannelTwoPeakExpInitialDb = "StdIdpRmsChannelTwoPeakExpInitialDb";
        internal const string StdIdpRmsChannelTwoPeakInitialDb = "StdIdpRmsChannelTwoPeakInitialDb";
        internal const string StdIdpRmsChannelTwoRmsInitialDb = "StdIdpRmsChannelTwoRmsInitialDb";
        internal const string StdIdpRmsComputeCoeffs = "StdIdpRmsComputeCoeffs";
        internal const string StdIdpRmsComputeRemoteCall = "StdIdpRmsComputeRemoteCall";
        internal const string StdIdpRmsDescription = "StdIdpRmsDescription";
        internal const string StdIdpRmsDocumentation = "StdIdpRmsDocumentation";
        internal const string StdIdpRmsInNameLeft = "StdIdpRmsInNameLeft";
        internal const string StdIdpRmsInNameRight = "StdIdpRmsInNameRight";
        internal const string StdIdpRmsIpGain = "StdIdpRmsIpGain";
        internal const string StdIdpRmsIpGainControl = "StdIdpRmsIpGainControl";
        internal const string StdIdpRmsLogLut = "StdIdpRmsLogLut";
        internal const string StdIdpRmsMetersReadbackTrigger = "StdIdpRmsMetersReadbackTrigger";
        internal const string StdIdpRmsNumPts = "StdIdpRmsNumPts";
        internal const string StdIdpRmsOnebynumpts = "StdIdpRmsOnebynumpts";
        internal const string StdIdpRmsOutNameLeft = "StdIdpRmsOutNameLeft";
        internal const string StdIdpRmsOutNameRight = "StdIdpRmsOutNameRight";
        internal const string StdIdpRmsPeakInitialDb = "StdIdpRmsPeakInitialDb";
        internal const string StdIdpRmsRmsIndepStereo = "StdIdpRmsRmsIndepStereo";
        internal const string StdIdpRmsRmsInitialDb = "StdIdpRmsRmsInitialDb";
        internal const string StdIdpRmsTabvalues = "StdIdpRmsTabvalues";
        internal const string StdIdpRmsTotalHold = "StdIdpRmsTotalHold";
        internal const string StdIdpRmsTreeHierarchy = "StdIdpRmsTreeHierarchy";
        internal const string StdIdpRmsUiReference = "StdIdpRmsUiReference";
        /// <summary>
        /// The part after StdIdpRms starts in lower case here ("new_gain"), unlike most of its
        /// neighbours.
        /// </summary>
        internal const string StdIdpRmsnew_gain = "StdIdpRmsnew_gain";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Filters.Strings also holds "Input". Both give the same string, though they are separate
        /// classes in separate namespaces.
        /// </summary>
        internal const string Input = "Input";
        internal const string OutputControlPin = "OutputControlPin";
        internal const string RMSExtCaption = "RMSExtCaption";
        internal const string RMSExtDescription = "RMSExtDescription";
        internal const string SideChainInput = "SideChainInput";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class StringsTable
    {
        /// <summary>
        /// These keys are lower camel case, so attackTime and releaseTime do not equal
        /// AGC.AttackTime or AGC.ReleaseTime under ordinal comparison.
        /// </summary>
        internal const string attackTime = "attackTime";
        internal const string compressionRatio = "compressionRatio";
        internal const string expansionRatio = "expansionRatio";
        internal const string limiterTimeWindow = "limiterTimeWindow";
        internal const string linearTransientRatio = "linearTransientRatio";
        internal const string linearTransientWindowTime = "linearTransientWindowTime";
        internal const string linearTransientWindowTimeDescription = "linearTransientWindowTimeDescription";
        internal const string pluginMaximumChannels = "pluginMaximumChannels";
        internal const string quietThreshold = "quietThreshold";
        internal const string releaseTime = "releaseTime";
        internal const string sampleRate = "sampleRate";
        internal const string smooth = "smooth";
        internal const string softKnee = "softKnee";
        internal const string table = "table";
        internal const string transferFunction = "transferFunction";
    }
}
