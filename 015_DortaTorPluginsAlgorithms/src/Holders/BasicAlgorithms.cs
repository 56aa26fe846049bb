namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BasicAlgorithmsResources
    {
        /// <summary>
        /// Every text in this class equals its member name, so a caption or description reads out
        /// its own key. Lookups that compare text need both sides spelled exactly so.
        /// </summary>
        internal const string CounterAlgorithm_Caption = "CounterAlgorithm_Caption";
        internal const string CounterAlgorithm_Description = "CounterAlgorithm_Description";
        internal const string CounterAlgorithm_Documentation = "CounterAlgorithm_Documentation";
        internal const string CounterAlgorithm_Increment = "CounterAlgorithm_Increment";
        internal const string CounterAlgorithm_TreeHierarchy = "CounterAlgorithm_TreeHierarchy";
        internal const string CounterAlgorithm_UiReference = "CounterAlgorithm_UiReference";
        internal const string Counter_ComputeReference = "Counter_ComputeReference";
        internal const string CounterwInterval_Caption = "CounterwInterval_Caption";
        internal const string CounterwInterval_ComputeReference = "CounterwInterval_ComputeReference";
        internal const string CounterwInterval_Description = "CounterwInterval_Description";
        internal const string CounterwInterval_InitCount = "CounterwInterval_InitCount";
        /// <summary>
        /// Each *_Module name extends its base name ("CounterwInterval_InitCount" is a prefix of
        /// "CounterwInterval_InitCount_Module"), and so do the two saturation pairs. Prefix or
        /// substring matches therefore catch both.
        /// </summary>
        internal const string CounterwInterval_InitCount_Module = "CounterwInterval_InitCount_Module";
        internal const string CounterwInterval_Input = "CounterwInterval_Input";
        internal const string CounterwInterval_IntervalChannel = "CounterwInterval_IntervalChannel";
        internal const string CounterwInterval_MaxIntegerSaturation = "CounterwInterval_MaxIntegerSaturation";
        internal const string CounterwInterval_MaxIntegerSaturation_Module = "CounterwInterval_MaxIntegerSaturation_Module";
        internal const string CounterwInterval_ModIntegerSaturation = "CounterwInterval_ModIntegerSaturation";
        internal const string CounterwInterval_ModIntegerSaturation_Module = "CounterwInterval_ModIntegerSaturation_Module";
        internal const string CounterwInterval_Mode = "CounterwInterval_Mode";
        internal const string CounterwInterval_Output = "CounterwInterval_Output";
        internal const string CounterwInterval_UiReference = "CounterwInterval_UiReference";
        /// <summary>
        /// The text keeps its lower-case tail exactly, so an ordinal comparison does not match a
        /// differently cased name.
        /// </summary>
        internal const string CounterwInterval_counter_interval_channel_reset = "CounterwInterval_counter_interval_channel_reset";
        internal const string Pin_Output = "Pin_Output";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// Here too each text equals its member name, including the upper-case field names.
        /// </summary>
        internal const string ALPHA_ATTACK_FIELD_NAME = "ALPHA_ATTACK_FIELD_NAME";
        internal const string ALPHA_RELEASE_FIELD_NAME = "ALPHA_RELEASE_FIELD_NAME";
        internal const string AlgoName = "AlgoName";
        internal const string COEFFICIENT_GROUP_NAME = "COEFFICIENT_GROUP_NAME";
        internal const string DelayTreeHierarchy = "DelayTreeHierarchy";
        internal const string DocDelay = "DocDelay";
        internal const string DocDelayDescription = "DocDelayDescription";
        internal const string GroupIdSourceSink = "GroupIdSourceSink";
        internal const string LEVEL_DETECTION_GROUP_NAME = "LEVEL_DETECTION_GROUP_NAME";
        /// <summary>
        /// "ParameterDelay" is a prefix of "ParameterDelayInMs" and "ParameterDelayLog", and
        /// "ParameterModuleDelay" ends in "Delay". Compare whole names to keep them apart.
        /// </summary>
        internal const string ParameterDelay = "ParameterDelay";
        internal const string ParameterDelayInMs = "ParameterDelayInMs";
        internal const string ParameterDelayLog = "ParameterDelayLog";
        internal const string ParameterModuleDelay = "ParameterModuleDelay";
        internal const string ParameterSampling = "ParameterSampling";
        internal const string ParameterTaps = "ParameterTaps";
        internal const string PinInput0 = "PinInput0";
        internal const string PinOutput0 = "PinOutput0";
        internal const string PinSinkPrefix = "PinSinkPrefix";
        internal const string PinSourcePrefix = "PinSourcePrefix";
        internal const string UiReferenceDelay = "UiReferenceDelay";
        internal const string UidDelay = "UidDelay";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PluginPropertiesName
    {
        internal const string TargetCommunicatorEnable = "TargetCommunicatorEnable";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Texts equal member names throughout this class except ModuleProperty_TableDefaultValue.
        /// "AddrBytes" is also the tail of "SPIAddrBytes".
        /// </summary>
        internal const string AddrBytes = "AddrBytes";
        internal const string AudioTreeHierarchy = "AudioTreeHierarchy";
        internal const string CrossGainStr = "CrossGainStr";
        internal const string DefaultSPIMode = "DefaultSPIMode";
        /// <summary>
        /// "Delay" begins DelayDescription, DelayMemStr and DelayTapSizeStr.
        /// </summary>
        internal const string Delay = "Delay";
        internal const string DelayDescription = "DelayDescription";
        internal const string DelayMemStr = "DelayMemStr";
        internal const string DelayTapSizeStr = "DelayTapSizeStr";
        internal const string EchoGainNamesStr = "EchoGainNamesStr";
        internal const string EchoGainsDescriptionStr = "EchoGainsDescriptionStr";
        internal const string GainStr = "GainStr";
        internal const string InputChanGainsDescriptionStr = "InputChanGainsDescriptionStr";
        internal const string InputChanGainsNameStr = "InputChanGainsNameStr";
        /// <summary>
        /// "InstanceCount" differs only in case from the "instanceCount" that
        /// PropertyFactory.CreateUIntProperty uses, so ordinal matching keeps them apart.
        /// NumberOfInstances is a separate name again.
        /// </summary>
        internal const string InstanceCount = "InstanceCount";
        internal const string MaxDelay = "MaxDelay";
        internal const string MaxRwBytes = "MaxRwBytes";
        internal const string MemorySize = "MemorySize";
        internal const string ModeDescription = "ModeDescription";
        internal const string ModuleDescription_Caption = "ModuleDescription_Caption";
        internal const string ModuleDescription_Documentation = "ModuleDescription_Documentation";
        internal const string ModuleDescription_ToolTip = "ModuleDescription_ToolTip";
        internal const string ModuleDescription_TreeHierarchy = "ModuleDescription_TreeHierarchy";
        internal const string ModuleDescription_UiReference = "ModuleDescription_UiReference";
        internal const string ModuleParameter_TableLengthName = "ModuleParameter_TableLengthName";
        internal const string ModuleParameter_x23_13_15_TableLengthGroup = "ModuleParameter_x23_13_15_TableLengthGroup";
        internal const string ModulePin_OutputXName = "ModulePin_OutputXName";
        internal const string ModulePin_OutputYName = "ModulePin_OutputYName";
        internal const string ModuleProperty_ForceSerialNumberName = "ModuleProperty_ForceSerialNumberName";
        internal const string ModuleProperty_InputName = "ModuleProperty_InputName";
        internal const string ModuleProperty_IsSNEnabledName = "ModuleProperty_IsSNEnabledName";
        internal const string ModuleProperty_Output = "ModuleProperty_Output";
        internal const string ModuleProperty_ShowParametersName = "ModuleProperty_ShowParametersName";
        /// <summary>
        /// This is the only text here that is not its member's name: "0", which parses as zero
        /// under any culture.
        /// </summary>
        internal const string ModuleProperty_TableDefaultValue = "0";
        internal const string ModuleProperty_TableLengthName = "ModuleProperty_TableLengthName";
        internal const string ModuleProperty_TableName = "ModuleProperty_TableName";
        internal const string ModuleReference = "ModuleReference";
        internal const string Module_Doc_Delay = "Module_Doc_Delay";
        internal const string NumberOfInstances = "NumberOfInstances";
        internal const string PackageGroupStr = "PackageGroupStr";
        internal const string PinInStr = "PinInStr";
        internal const string PinOutStr = "PinOutStr";
        internal const string ReadIns = "ReadIns";
        /// <summary>
        /// "RepCount" is part of all three RepCount texts, so a substring match on it returns each
        /// of them.
        /// </summary>
        internal const string RepCount2Str = "RepCount2Str";
        internal const string RepCount3Str = "RepCount3Str";
        internal const string RepCountStr = "RepCountStr";
        internal const string RowStr = "RowStr";
        internal const string SPIAddrBytes = "SPIAddrBytes";
        internal const string SPIMode = "SPIMode";
        /// <summary>
        /// This is the same "SampleRate" text as StringTable.PluginPropertyFS and the filter
        /// Constants.SampleRate, and "SampleRateParameter" starts with it.
        /// </summary>
        internal const string SampleRate = "SampleRate";
        internal const string SampleRateParameter = "SampleRateParameter";
        internal const string SelectedRowStr = "SelectedRowStr";
        internal const string SourcePins = "SourcePins";
        internal const string SpeedKhz = "SpeedKhz";
        internal const string TapGainNameStr = "TapGainNameStr";
        internal const string TargetPins = "TargetPins";
        internal const string TreeHierarchy_Speciality = "TreeHierarchy_Speciality";
        internal const string WriteEnableIns = "WriteEnableIns";
        /// <summary>
        /// "WriteIns" is a prefix of "WriteInstEn"; only a whole-name comparison separates them.
        /// </summary>
        internal const string WriteIns = "WriteIns";
        internal const string WriteInstEn = "WriteInstEn";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Each text equals its member name.
        /// </summary>
        internal const string BasicTuningModules = "BasicTuningModules";
        internal const string Documentation = "Documentation";
        internal const string Evaluator = "Evaluator";
        internal const string FilterModules = "FilterModules";
        /// <summary>
        /// "Input" is also the text of the processors' PinConstants.Input.
        /// </summary>
        internal const string Input = "Input";
        internal const string IntraPluginMessage_ESetParameterProperty = "IntraPluginMessage_ESetParameterProperty";
        internal const string IntraPluginMessage_ETargetModuleProperty = "IntraPluginMessage_ETargetModuleProperty";
        internal const string MemoryIcon = "MemoryIcon";
        internal const string ParamReadCaption = "ParamReadCaption";
        /// <summary>
        /// Most ParameterRead names come in pairs where the second adds "Property"
        /// ("ParameterReadOutputAddress" and "ParameterReadOutputAddressProperty"), so a prefix
        /// match on the first also catches the second.
        /// </summary>
        internal const string ParameterRead23bitFixFormatProperty = "ParameterRead23bitFixFormatProperty";
        internal const string ParameterReadModuleOffsetProperty = "ParameterReadModuleOffsetProperty";
        internal const string ParameterReadModulePropertyNameProperty = "ParameterReadModulePropertyNameProperty";
        internal const string ParameterReadModuleUid = "ParameterReadModuleUid";
        internal const string ParameterReadModuleUidProperty = "ParameterReadModuleUidProperty";
        internal const string ParameterReadOutputAddress = "ParameterReadOutputAddress";
        internal const string ParameterReadOutputAddressProperty = "ParameterReadOutputAddressProperty";
        internal const string ParameterReadOutputFormat = "ParameterReadOutputFormat";
        internal const string ParameterReadOutputFormatProperty = "ParameterReadOutputFormatProperty";
        internal const string ParameterReadOutputOffset = "ParameterReadOutputOffset";
        internal const string ParameterReadOutputOffsetProperty = "ParameterReadOutputOffsetProperty";
        internal const string ParameterReadParamName = "ParameterReadParamName";
        internal const string ParameterReadParamNameProperty = "ParameterReadParamNameProperty";
        internal const string Product = "Product";
        /// <summary>
        /// "Rep" is contained in RepCountStr and its relatives in Resources.
        /// </summary>
        internal const string Rep = "Rep";
    }
}
