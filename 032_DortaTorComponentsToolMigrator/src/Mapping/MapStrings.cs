namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Property names of the blend filter plug-ins that Gen2ndOrderBlendMultiChSPMap carries over.
    /// </summary>
    public static class StringContants
    {
        /// <summary>
        /// These are public constants, so another assembly copies the values in when it is built
        /// and sees a changed value only after it is rebuilt. Each value repeats its constant name
        /// exactly, with Extention as written. Blend2D has no 3D counterpart; the 3D set starts at
        /// Blend3DAlpha.
        /// </summary>
        public const string Blend2D = "Blend2D";
        public const string Blend2DAlpha = "Blend2DAlpha";
        public const string Blend2DAlphaExtentionMode = "Blend2DAlphaExtentionMode";
        public const string Blend2DAlphaExtentionMultiAlpha = "Blend2DAlphaExtentionMultiAlpha";
        public const string Blend2DAlphaExtentionMultiAlphaMax = "Blend2DAlphaExtentionMultiAlphaMax";
        public const string Blend2DAlphaExtentionMultiAlphaMin = "Blend2DAlphaExtentionMultiAlphaMin";
        public const string Blend2DAlphaExtentionMultiBypass = "Blend2DAlphaExtentionMultiBypass";
        public const string Blend2DAlphaExtentionMultiChildNames = "Blend2DAlphaExtentionMultiChildNames";
        public const string Blend2DAlphaExtentionMultiChildrenCollectionType = "Blend2DAlphaExtentionMultiChildrenCollectionType";
        public const string Blend2DAlphaExtentionMultiEnable = "Blend2DAlphaExtentionMultiEnable";
        public const string Blend2DAlphaExtentionMultiFrequency = "Blend2DAlphaExtentionMultiFrequency";
        public const string Blend2DAlphaExtentionMultiFrequencyMax = "Blend2DAlphaExtentionMultiFrequencyMax";
        public const string Blend2DAlphaExtentionMultiFrequencyMin = "Blend2DAlphaExtentionMultiFrequencyMin";
        public const string Blend2DAlphaExtentionMultiGain = "Blend2DAlphaExtentionMultiGain";
        public const string Blend2DAlphaExtentionMultiGainMax = "Blend2DAlphaExtentionMultiGainMax";
        public const string Blend2DAlphaExtentionMultiGainMin = "Blend2DAlphaExtentionMultiGainMin";
        public const string Blend2DAlphaExtentionMultiNumberOfChildren = "Blend2DAlphaExtentionMultiNumberOfChildren";
        public const string Blend2DAlphaExtentionMultiQ = "Blend2DAlphaExtentionMultiQ";
        public const string Blend2DAlphaExtentionMultiQMax = "Blend2DAlphaExtentionMultiQMax";
        public const string Blend2DAlphaExtentionMultiQMin = "Blend2DAlphaExtentionMultiQMin";
        public const string Blend2DAlphaExtentionMultiResult = "Blend2DAlphaExtentionMultiResult";
        public const string Blend2DAlphaExtentionMultiSlew = "Blend2DAlphaExtentionMultiSlew";
        public const string Blend2DAlphaExtentionMultiSlewRate = "Blend2DAlphaExtentionMultiSlewRate";
        public const string Blend2DAlphaMultiAlpha = "Blend2DAlphaMultiAlpha";
        public const string Blend2DAlphaMultiAlphaMax = "Blend2DAlphaMultiAlphaMax";
        public const string Blend2DAlphaMultiAlphaMin = "Blend2DAlphaMultiAlphaMin";
        public const string Blend2DAlphaMultiBypass = "Blend2DAlphaMultiBypass";
        public const string Blend2DAlphaMultiChannelMode = "Blend2DAlphaMultiChannelMode";
        public const string Blend2DAlphaMultiChildNames = "Blend2DAlphaMultiChildNames";
        public const string Blend2DAlphaMultiChildrenCollectionType = "Blend2DAlphaMultiChildrenCollectionType";
        public const string Blend2DAlphaMultiEnable = "Blend2DAlphaMultiEnable";
        public const string Blend2DAlphaMultiExtentionMode = "Blend2DAlphaMultiExtentionMode";
        public const string Blend2DAlphaMultiFrequency = "Blend2DAlphaMultiFrequency";
        public const string Blend2DAlphaMultiFrequencyMax = "Blend2DAlphaMultiFrequencyMax";
        public const string Blend2DAlphaMultiFrequencyMin = "Blend2DAlphaMultiFrequencyMin";
        public const string Blend2DAlphaMultiGain = "Blend2DAlphaMultiGain";
        public const string Blend2DAlphaMultiGainMax = "Blend2DAlphaMultiGainMax";
        public const string Blend2DAlphaMultiGainMin = "Blend2DAlphaMultiGainMin";
        public const string Blend2DAlphaMultiIsolatedBoundingBox = "Blend2DAlphaMultiIsolatedBoundingBox";
        public const string Blend2DAlphaMultiMode = "Blend2DAlphaMultiMode";
        public const string Blend2DAlphaMultiNumberOfChildren = "Blend2DAlphaMultiNumberOfChildren";
        public const string Blend2DAlphaMultiPreserveAspectRatio = "Blend2DAlphaMultiPreserveAspectRatio";
        public const string Blend2DAlphaMultiQ = "Blend2DAlphaMultiQ";
        public const string Blend2DAlphaMultiQMax = "Blend2DAlphaMultiQMax";
        public const string Blend2DAlphaMultiQMin = "Blend2DAlphaMultiQMin";
        public const string Blend2DAlphaMultiResult = "Blend2DAlphaMultiResult";
        public const string Blend2DAlphaMultiSlew = "Blend2DAlphaMultiSlew";
        public const string Blend2DAlphaMultiSlewRate = "Blend2DAlphaMultiSlewRate";
        public const string Blend2DAlphaMultiTranslate = "Blend2DAlphaMultiTranslate";
        public const string Blend3DAlpha = "Blend3DAlpha";
        public const string Blend3DAlphaExtentionMode = "Blend3DAlphaExtentionMode";
        public const string Blend3DAlphaExtentionMultiAlpha = "Blend3DAlphaExtentionMultiAlpha";
        public const string Blend3DAlphaExtentionMultiAlphaMax = "Blend3DAlphaExtentionMultiAlphaMax";
        public const string Blend3DAlphaExtentionMultiAlphaMin = "Blend3DAlphaExtentionMultiAlphaMin";
        public const string Blend3DAlphaExtentionMultiBypass = "Blend3DAlphaExtentionMultiBypass";
        public const string Blend3DAlphaExtentionMultiChildNames = "Blend3DAlphaExtentionMultiChildNames";
        public const string Blend3DAlphaExtentionMultiChildrenCollectionType = "Blend3DAlphaExtentionMultiChildrenCollectionType";
        public const string Blend3DAlphaExtentionMultiEnable = "Blend3DAlphaExtentionMultiEnable";
        public const string Blend3DAlphaExtentionMultiFrequency = "Blend3DAlphaExtentionMultiFrequency";
        public const string Blend3DAlphaExtentionMultiFrequencyMax = "Blend3DAlphaExtentionMultiFrequencyMax";
        public const string Blend3DAlphaExtentionMultiFrequencyMin = "Blend3DAlphaExtentionMultiFrequencyMin";
        public const string Blend3DAlphaExtentionMultiGain = "Blend3DAlphaExtentionMultiGain";
        public const string Blend3DAlphaExtentionMultiGainMax = "Blend3DAlphaExtentionMultiGainMax";
        public const string Blend3DAlphaExtentionMultiGainMin = "Blend3DAlphaExtentionMultiGainMin";
        /// <summary>
        /// The 3D set has this ExtentionMultiMode entry but there is no
        /// Blend2DAlphaExtentionMultiMode. The 2D and 3D lists are therefore not a one-to-one
        /// rename of each other.
        /// </summary>
        public const string Blend3DAlphaExtentionMultiMode = "Blend3DAlphaExtentionMultiMode";
        public const string Blend3DAlphaExtentionMultiNumberOfChildren = "Blend3DAlphaExtentionMultiNumberOfChildren";
        public const string Blend3DAlphaExtentionMultiQ = "Blend3DAlphaExtentionMultiQ";
        public const string Blend3DAlphaExtentionMultiQMax = "Blend3DAlphaExtentionMultiQMax";
        public const string Blend3DAlphaExtentionMultiQMin = "Blend3DAlphaExtentionMultiQMin";
        public const string Blend3DAlphaExtentionMultiResult = "Blend3DAlphaExtentionMultiResult";
        public const string Blend3DAlphaExtentionMultiSlew = "Blend3DAlphaExtentionMultiSlew";
        public const string Blend3DAlphaExtentionMultiSlewRate = "Blend3DAlphaExtentionMultiSlewRate";
        public const string Blend3DAlphaMultiAlpha = "Blend3DAlphaMultiAlpha";
        public const string Blend3DAlphaMultiAlphaMax = "Blend3DAlphaMultiAlphaMax";
        public const string Blend3DAlphaMultiAlphaMin = "Blend3DAlphaMultiAlphaMin";
        public const string Blend3DAlphaMultiBypass = "Blend3DAlphaMultiBypass";
        public const string Blend3DAlphaMultiChannelMode = "Blend3DAlphaMultiChannelMode";
        public const string Blend3DAlphaMultiChildNames = "Blend3DAlphaMultiChildNames";
        public const string Blend3DAlphaMultiChildrenCollectionType = "Blend3DAlphaMultiChildrenCollectionType";
        public const string Blend3DAlphaMultiEnable = "Blend3DAlphaMultiEnable";
        public const string Blend3DAlphaMultiFrequency = "Blend3DAlphaMultiFrequency";
        public const string Blend3DAlphaMultiFrequencyMax = "Blend3DAlphaMultiFrequencyMax";
        public const string Blend3DAlphaMultiFrequencyMin = "Blend3DAlphaMultiFrequencyMin";
        public const string Blend3DAlphaMultiGain = "Blend3DAlphaMultiGain";
        public const string Blend3DAlphaMultiGainMax = "Blend3DAlphaMultiGainMax";
        public const string Blend3DAlphaMultiGainMin = "Blend3DAlphaMultiGainMin";
        public const string Blend3DAlphaMultiIsolatedBoundingBox = "Blend3DAlphaMultiIsolatedBoundingBox";
        public const string Blend3DAlphaMultiMode = "Blend3DAlphaMultiMode";
        public const string Blend3DAlphaMultiNumberOfChildren = "Blend3DAlphaMultiNumberOfChildren";
        public const string Blend3DAlphaMultiPreserveAspectRatio = "Blend3DAlphaMultiPreserveAspectRatio";
        public const string Blend3DAlphaMultiQ = "Blend3DAlphaMultiQ";
        public const string Blend3DAlphaMultiQMax = "Blend3DAlphaMultiQMax";
        public const string Blend3DAlphaMultiQMin = "Blend3DAlphaMultiQMin";
        public const string Blend3DAlphaMultiResult = "Blend3DAlphaMultiResult";
        public const string Blend3DAlphaMultiSlew = "Blend3DAlphaMultiSlew";
        public const string Blend3DAlphaMultiSlewRate = "Blend3DAlphaMultiSlewRate";
        public const string Blend3DAlphaMultiTranslate = "Blend3DAlphaMultiTranslate";
        /// <summary>
        /// These four carry no 2D or 3D prefix in the plain and multi forms; only the default mode
        /// has a separate 3D name.
        /// </summary>
        public const string Default3DExtentionMode = "Default3DExtentionMode";
        public const string DefaultExtentionMode = "DefaultExtentionMode";
        public const string ExtentionMode = "ExtentionMode";
        public const string ExtentionMultiMode = "ExtentionMultiMode";
        public const string IsolateBoundingBox = "IsolateBoundingBox";
        public const string RootNode = "RootNode";
    }

    /// <summary>
    /// Property names and values of the slew limiter plug-ins that the SecondOrderMultiChMapSDSPSW* maps set.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// This class shares its name with DortaTor.Components.SsprjManagerInternals.Constants, so
        /// a file that imports both namespaces must qualify it. Names ending in PropertyName repeat
        /// their constant name as the value. PtrValue, the four plug-in names and the Ptr property
        /// do not follow that suffix.
        /// </summary>
        public const string BypassPropertyName = "BypassPropertyName";
        public const string ChannelsPropertyName = "ChannelsPropertyName";
        public const string DChangeLimiterFastBypassPropertyName = "DChangeLimiterFastBypassPropertyName";
        public const string DChangeLimiterFastChangeTriggerPropertyName = "DChangeLimiterFastChangeTriggerPropertyName";
        public const string DChangeLimiterFastFilterTypePropertyName = "DChangeLimiterFastFilterTypePropertyName";
        public const string DChangeLimiterFastType1PropertyName = "DChangeLimiterFastType1PropertyName";
        public const string DChangeLimiterFastType2PropertyName = "DChangeLimiterFastType2PropertyName";
        public const string DChangeLimiterGainCompensationPropertyName = "DChangeLimiterGainCompensationPropertyName";
        public const string DChangeLimiterLoudDetectionPropertyName = "DChangeLimiterLoudDetectionPropertyName";
        public const string DChangeLimiterReleaseFilterTypePropertyName = "DChangeLimiterReleaseFilterTypePropertyName";
        public const string DChangeLimiterReleaseThresholdPropertyName = "DChangeLimiterReleaseThresholdPropertyName";
        public const string DChangeLimiterReleaseType1PropertyName = "DChangeLimiterReleaseType1PropertyName";
        public const string DChangeLimiterReleaseType2PropertyName = "DChangeLimiterReleaseType2PropertyName";
        public const string DChangeLimiterSmoothBypassPropertyName = "DChangeLimiterSmoothBypassPropertyName";
        public const string DChangeLimiterSmoothFilterTypePropertyName = "DChangeLimiterSmoothFilterTypePropertyName";
        public const string DChangeLimiterSmoothType1PropertyName = "DChangeLimiterSmoothType1PropertyName";
        public const string DChangeLimiterSmoothType2PropertyName = "DChangeLimiterSmoothType2PropertyName";
        public const string EnableDisablePropertyName = "EnableDisablePropertyName";
        public const string InvNegativeThresholdPropertyName = "InvNegativeThresholdPropertyName";
        public const string InvPositiveThresholdPropertyName = "InvPositiveThresholdPropertyName";
        public const string LeftShiftPropertyName = "LeftShiftPropertyName";
        public const string LinkChannelsPropertyName = "LinkChannelsPropertyName";
        public const string LookAheadLimiterBypassPropertyName = "LookAheadLimiterBypassPropertyName";
        public const string LookAheadLimiterGainReleasePropertyName = "LookAheadLimiterGainReleasePropertyName";
        public const string LookAheadLimiterHoldCountPropertyName = "LookAheadLimiterHoldCountPropertyName";
        public const string NegativeThresholdPropertyName = "NegativeThresholdPropertyName";
        public const string PositiveThresholdPropertyName = "PositiveThresholdPropertyName";
        public const string ProcessingModePropertyName = "ProcessingModePropertyName";
        public const string PtrValue = "PtrValue";
        public const string RightShiftPropertyName = "RightShiftPropertyName";
        /// <summary>
        /// These four plug-in names share most of their text. SigmaSDSPSlewLimiterAxTx and
        /// SigmaSDSPSlewLimiterDriverAxTx both start with SigmaSDSPSlewLimiter, so a prefix test on
        /// that text cannot tell them apart.
        /// </summary>
        public const string SigmaSDSPExtSlewLimiterDriverAxTx = "SigmaSDSPExtSlewLimiterDriverAxTx";
        public const string SigmaSDSPSlewLimiterAxTx = "SigmaSDSPSlewLimiterAxTx";
        public const string SigmaSDSPSlewLimiterDriverAxTx = "SigmaSDSPSlewLimiterDriverAxTx";
        public const string SigmaSDSPStSlewLimiterAxTx = "SigmaSDSPStSlewLimiterAxTx";
        public const string Sigma_SDSP_SlewRateLimiter_Ptr_Property = "Sigma_SDSP_SlewRateLimiter_Ptr_Property";
        public const string SlewTypePropertyName = "SlewTypePropertyName";
        public const string StepPropertyName = "StepPropertyName";
        public const string VersionPropertyName = "VersionPropertyName";
    }

    /// <summary>
    /// Property names that the general FIR, first order and index selectable second order maps set.
    /// </summary>
    public static class STRINGS
    {
        /// <summary>
        /// This name differs from the namespace DortaTor.Components.ToolMigrator.Strings only by
        /// case. C# names are case-sensitive, so the two are distinct. The last two values start in
        /// lower case and are kept as written.
        /// </summary>
        public const string CoeffDataWidth = "CoeffDataWidth";
        public const string Coefficients = "Coefficients";
        public const string FIRBankSelectLabel = "FIRBankSelectLabel";
        public const string FIRMemLabel = "FIRMemLabel";
        public const string FIRSelLabel = "FIRSelLabel";
        public const string FIRSoFTLabel = "FIRSoFTLabel";
        public const string GenBlkFIRFilter = "GenBlkFIRFilter";
        public const string GenFIRAlgoLabel = "GenFIRAlgoLabel";
        public const string GenFIRAlgoType = "GenFIRAlgoType";
        public const string GpioPinZero = "GpioPinZero";
        public const string MISOLabel = "MISOLabel";
        public const string OutputDataWidth = "OutputDataWidth";
        public const string OversamplingRatio = "OversamplingRatio";
        public const string ResetLabel = "ResetLabel";
        public const string decLDOLabel = "decLDOLabel";
        public const string inputMISO = "inputMISO";
    }

    /// <summary>
    /// Names of the plug-ins that the I/O maps map to.
    /// </summary>
    public static class SupportedPlugins
    {
        public const string FlashProgrammer = "FlashProgrammer";
        public const string GpioInput = "GpioInput";
        public const string GpioOutput = "GpioOutput";
        public const string I2CRead = "I2CRead";
        public const string I2CReadImage = "I2CReadImage";
        /// <summary>
        /// Unlike its neighbours, this value is not the constant's name but a longer display text.
        /// Matching on it depends on every character, including spaces, the range and the
        /// parentheses.
        /// </summary>
        public const string IoInput = "I2S Input channels 0-15 (from 2.2.0)";
        public const string IoMasterCtrlPort = "IoMasterCtrlPort";
        public const string IoOutput = "IoOutput";
        public const string MasterCtrlPort = "MasterCtrlPort";
        public const string RealTimeVariant = "RealTimeVariant";
    }

    /// <summary>
    /// Plug-in and property names of the RMS compressor map.
    /// </summary>
    public static class RMSCompressorMapNames
    {
        /// <summary>
        /// The three plug-in names shared with StandardRMSMapNames are separate constants with
        /// equal text, so changing one here does not change the other. The BlockPlugin, IData and
        /// states names appear only in this class.
        /// </summary>
        public const string BlockPluginFramework = "BlockPluginFramework";
        public const string BlockPluginStandalone = "BlockPluginStandalone";
        public const string IDataMaxStates = "IDataMaxStates";
        public const string IDataWithStates = "IDataWithStates";
        public const string PluginAlgorithmSerialPort = "PluginAlgorithmSerialPort";
        public const string PluginAlgorithmSerialPortSelectableSector = "PluginAlgorithmSerialPortSelectableSector";
        public const string PluginAlgorithmSerialPortWeighted = "PluginAlgorithmSerialPortWeighted";
        public const string PluginAlgorithmStreamingArithmetic = "PluginAlgorithmStreamingArithmetic";
        public const string PluginAlgorithmStreamingSelectableSector = "PluginAlgorithmStreamingSelectableSector";
        public const string RecordStatesInternal = "RecordStatesInternal";
        public const string StatesCopy = "StatesCopy";
    }

    /// <summary>
    /// Plug-in names of the standard RMS map.
    /// </summary>
    public static class StandardRMSMapNames
    {
        public const string PluginAlgorithmSerialPort = "PluginAlgorithmSerialPort";
        public const string PluginAlgorithmSerialPortWeighted = "PluginAlgorithmSerialPortWeighted";
        public const string PluginAlgorithmStreamingArithmetic = "PluginAlgorithmStreamingArithmetic";
        /// <summary>
        /// This is the only name in this class that RMSCompressorMapNames lacks.
        /// </summary>
        public const string PluginAlgorithmStreamingWeighted = "PluginAlgorithmStreamingWeighted";
    }

    /// <summary>
    /// Old parameter keys and new property names of the four band compressor map.
    /// </summary>
    public static class BaseProperties
    {
        /// <summary>
        /// Only band 1 has attack and release paths. The control names without slashes cover bands
        /// 1 to 4, and the slash paths and plain names are different forms that must not be mixed.
        /// </summary>
        public const string BAND1_ATTACK = "/config/band1/attack";
        public const string BAND1_RELEASE = "/config/band1/release";
        public const string CONFIG_BAND1_CONTROL = "CONFIG_BAND1_CONTROL";
        public const string CONFIG_BAND2_CONTROL = "CONFIG_BAND2_CONTROL";
        public const string CONFIG_BAND3_CONTROL = "CONFIG_BAND3_CONTROL";
        public const string CONFIG_BAND4_CONTROL = "CONFIG_BAND4_CONTROL";
        public const string CONFIG_CONTROL = "/config/control";
        public const string STAGE_IDX = "/config/stage_idx";
    }

    /// <summary>
    /// Placeholders in property names that the four band compressor map fills.
    /// </summary>
    public static class PropertyPlaceholders
    {
        /// <summary>
        /// None of the other names shown here contain angle brackets, so replacing this token as
        /// plain text cannot hit ordinary name text.
        /// </summary>
        public const string NumberOfStages = "<NumberOfStages>";
    }

    /// <summary>
    /// Messages the RMS maps report for a mapped module.
    /// </summary>
    public static class MapPluginMessages
    {
        /// <summary>
        /// These are full sentences with a closing period, unlike the property names elsewhere in
        /// this file.
        /// </summary>
        public const string BelowMinimumThreshold = "Below minimum threshold.";
        public const string ExceedThreshold = "Exceed threshold.";
        public const string InvalidCompressionMode = "Invalid compression mode.";
        public const string LicenseCheckFailed = "License check failed.";
        public const string MaximumSectorReached = "Maximum sector reached.";
        public const string NegativeVariance = "Negative variance.";
        public const string SectorIndexChanged = "Sector index changed.";
        public const string SectorIndexOutOfBounds = "Sector index out of bounds.";
        public const string SectorStateChanged = "Sector state changed.";
        public const string SomethingWentWrong = "Something went wrong.";
        public const string VarianceUnderflow = "Variance underflow.";
        public const string ZeroPoints = "Zero points.";
    }

    /// <summary>
    /// Part number prefix of the SigmaDSP family.
    /// </summary>
    public static class DSPFamilies
    {
        /// <summary>
        /// The constant is named for the family, but its value is only the leading letters of a
        /// part number.
        /// </summary>
        public const string SigmaDSP = "ADAU";
    }
}
