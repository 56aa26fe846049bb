namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Compilers
    {
        /// <summary>
        /// The values are the constants' own names, not the type texts the names suggest.
        /// </summary>
        internal const string FIXED_32_0_TYPE_STRING = "FIXED_32_0_TYPE_STRING";
        internal const string FLOAT64_TYPE_STRING = "FLOAT64_TYPE_STRING";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ConstPrivateResources
    {
        /// <summary>
        /// These values repeat their names. Reference here and ConstSharedResources.Reference hold
        /// the same string, so either one yields the same key.
        /// </summary>
        internal const string CalculationAlgorithm = "CalculationAlgorithm";
        internal const string Caption = "Caption";
        internal const string CoefficientName = "CoefficientName";
        internal const string CoefficientsPerChannelCount = "CoefficientsPerChannelCount";
        internal const string ComputeReference = "ComputeReference";
        internal const string ConstraintStart = "ConstraintStart";
        internal const string DelayPause = "DelayPause";
        internal const string DelayPropertyName = "DelayPropertyName";
        internal const string Description = "Description";
        internal const string Documentation = "Documentation";
        internal const string InCh = "InCh";
        internal const string InputChannelCount = "InputChannelCount";
        internal const string OutChReference = "OutChReference";
        internal const string OutputChannelCount = "OutputChannelCount";
        internal const string PausePropertyName = "PausePropertyName";
        internal const string PropertyCoeffName = "PropertyCoeffName";
        internal const string RefPropertyName = "RefPropertyName";
        internal const string Reference = "Reference";
        internal const string RepCount = "RepCount";
        internal const string SignPropertyName = "SignPropertyName";
        internal const string TransferFunctionPause = "TransferFunctionPause";
        internal const string TransferFunctionState = "TransferFunctionState";
        internal const string TreeHierarchy = "TreeHierarchy";
        internal const string UiReference = "UiReference";
        internal const string UseTransferFunctionCoefficient = "UseTransferFunctionCoefficient";
        internal const string UseTransferFunctionPause = "UseTransferFunctionPause";
        internal const string WordLength = "WordLength";
        internal const string Z_CorrectionFactor = "Z_CorrectionFactor";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ConstPublicResources
    {
        internal const string Filter = "Filter";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ConstSharedResources
    {
        /// <summary>
        /// InputChannel and OutputChannel are different strings from
        /// ConstPrivateResources.InputChannelCount and OutputChannelCount. None of them is a prefix
        /// the code extends.
        /// </summary>
        internal const string InputChannel = "InputChannel";
        internal const string LowDash = "LowDash";
        internal const string OutputChannel = "OutputChannel";
        internal const string Reference = "Reference";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ConstUserResources
    {
        /// <summary>
        /// Each value is one fixed string that already contains _Sub_. Nothing here builds it from
        /// a class name and a property name at run time.
        /// </summary>
        internal const string FIRPool_Sub_CalculationAlgorithm = "FIRPool_Sub_CalculationAlgorithm";
        internal const string Filter_Sub_TransferFunctionPause = "Filter_Sub_TransferFunctionPause";
        internal const string Filter_Sub_Z_CorrectionFactor = "Filter_Sub_Z_CorrectionFactor";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        /// <summary>
        /// Holds "SampleRate", not a precision name. A lookup with this constant reaches the
        /// property called SampleRate, the same text AGC.SampleRate holds.
        /// </summary>
        internal const string PLUGIN_PROPERTY_PRECISION_STRING = "SampleRate";
        /// <summary>
        /// Unlike its neighbour above, this value is the constant's own name.
        /// </summary>
        internal const string PRECISION_TYPE_STRING = "PRECISION_TYPE_STRING";
        /// <summary>
        /// Same string as Resources.Psi, so either constant gives the same key.
        /// </summary>
        internal const string Psi = "Psi";
        /// <summary>
        /// Being verbatim, the string passes \d+ to the regex with its backslash intact. It matches
        /// one or more digits in a row, so "Stage12_" yields the match "12". Without
        /// RegexOptions.ECMAScript, \d also matches non-ASCII Unicode digits.
        /// </summary>
        internal const string REG_EXP_STRING = @"\d+";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class DSP
    {
        internal const string FIX28 = "FIX28";
        internal const string FIX56 = "FIX56";
    }

    internal static partial class DocumentationGenerator
    {
        /// <summary>The documentation text of a block: its caption and description.</summary>
        internal static string GenerateUniversal(DortaTor.TypeDefinitions.Plugins.IDiagramPlugin plugin) => plugin.Caption + ": " + plugin.Description;
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ModuleProperties
    {
        internal const string ALGS_HVOL = "ALGS_HVOL";
        internal const string DEFAULT = "DEFAULT";
        internal const string FILTERTYPE = "FILTERTYPE";
        internal const string GAIN = "GAIN";
        internal const string INPUT_PIN = "INPUT_PIN";
        internal const string MAXIMUM_BW = "MAXIMUM_BW";
        internal const string MAXIMUM_GAIN = "MAXIMUM_GAIN";
        internal const string MAXIMUM_GAIN_THRESHOLD = "MAXIMUM_GAIN_THRESHOLD";
        internal const string MAXIMUM_Q = "MAXIMUM_Q";
        internal const string MAXIMUM_STEPSIZE = "MAXIMUM_STEPSIZE";
        internal const string MINIMUM_BW = "MINIMUM_BW";
        internal const string MINIMUM_GAIN = "MINIMUM_GAIN";
        internal const string MINIMUM_GAIN_LIMIT = "MINIMUM_GAIN_LIMIT";
        internal const string MINIMUM_GAIN_THRESHOLD = "MINIMUM_GAIN_THRESHOLD";
        internal const string MINIMUM_Q = "MINIMUM_Q";
        internal const string MINIMUM_STEPSIZE = "MINIMUM_STEPSIZE";
        internal const string MIN_FILTERTYPE = "MIN_FILTERTYPE";
        internal const string NORMALIZE = "NORMALIZE";
        internal const string NUMBER_OF_STAGES = "NUMBER_OF_STAGES";
        internal const string OUTPUT_PIN = "OUTPUT_PIN";
        internal const string PRECISION = "PRECISION";
        internal const string SIGMA_NUM_CHANNELS = "SIGMA_NUM_CHANNELS";
        internal const string SIGMA_NUM_STAGES = "SIGMA_NUM_STAGES";
        internal const string STEPSIZE = "STEPSIZE";
        internal const string SWITCH_HS = "SWITCH_HS";
        internal const string TUNE = "TUNE";
        internal const string ZOOMY = "ZOOMY";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Properties
    {
        internal static partial class Resources
        {
            /// <summary>
            /// Reached as Properties.Resources.TreeHierarchy. Inside this namespace, Properties
            /// names this class, and Resources alone names the larger class below, which has no
            /// TreeHierarchy member.
            /// </summary>
            internal const string TreeHierarchy = "TreeHierarchy";
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Some keys here differ only by case or underscores: MaxSuffix and maxSuffix, EndVarParam
        /// and End_Var_Param, StartVarParam and Start_Var_Param. Under ordinal comparison each is
        /// its own key, so swapping one for its twin changes what is looked up.
        /// </summary>
        internal const string A1Param = "A1Param";
        internal const string A2Param = "A2Param";
        internal const string Al = "Al";
        internal const string Allpass = "Allpass";
        internal const string AnyAl = "AnyAl";
        internal const string Attack = "Attack";
        internal const string B0Param = "B0Param";
        internal const string B1Param = "B1Param";
        internal const string B2Param = "B2Param";
        internal const string Bandwidth = "Bandwidth";
        internal const string BandwidthMax = "BandwidthMax";
        internal const string BandwidthMin = "BandwidthMin";
        internal const string Blend = "Blend";
        internal const string BlendEqDoc = "BlendEqDoc";
        internal const string BlendGain = "BlendGain";
        internal const string Boost = "Boost";
        internal const string Boost2 = "Boost2";
        internal const string Boost2Max = "Boost2Max";
        internal const string Boost2Min = "Boost2Min";
        internal const string Boost3 = "Boost3";
        internal const string Boost3Max = "Boost3Max";
        internal const string Boost3Min = "Boost3Min";
        internal const string BoostMax = "BoostMax";
        internal const string BoostMin = "BoostMin";
        internal const string CaptionEq = "CaptionEq";
        internal const string Cascade = "Cascade";
        internal const string CascadeCount = "CascadeCount";
        internal const string CascadeSeparator = "CascadeSeparator";
        internal const string ChannelType = "ChannelType";
        internal const string ChannelsDescription = "ChannelsDescription";
        internal const string Coeff_K = "Coeff_K";
        internal const string CoefficientBufferSize = "CoefficientBufferSize";
        internal const string ConfigXNWIthPlusUnderscore = "ConfigXNWIthPlusUnderscore";
        /// <summary>
        /// This is not the stage prefix: Strings.DefaultStage holds "Stage0_" while this holds
        /// "DefaultStage". The two are not interchangeable.
        /// </summary>
        internal const string DefaultStage = "DefaultStage";
        internal const string Dynamic_High_Order_Shelf_HierarchyPosition = "Dynamic_High_Order_Shelf_HierarchyPosition";
        internal const string Dynamic_High_Order_Shelf_Name = "Dynamic_High_Order_Shelf_Name";
        internal const string Dynamic_High_Order_Shelf_Name_Description = "Dynamic_High_Order_Shelf_Name_Description";
        /// <summary>
        /// EndVarParam and End_Var_Param are two different strings.
        /// </summary>
        internal const string EndVarParam = "EndVarParam";
        internal const string End_Var_Param = "End_Var_Param";
        internal const string EqAlgorithmCaption = "EqAlgorithmCaption";
        internal const string EqAlgorithmDesc = "EqAlgorithmDesc";
        internal const string EqAlgorithmDoc = "EqAlgorithmDoc";
        internal const string EqAlternateName1 = "EqAlternateName1";
        internal const string EqAlternateName2 = "EqAlternateName2";
        internal const string EqAlternateName3 = "EqAlternateName3";
        internal const string EqAlternateName4 = "EqAlternateName4";
        internal const string EvalOrder_is_h = "EvalOrder_is_h";
        internal const string FIRFilter = "FIRFilter";
        internal const string FIRShort = "FIRShort";
        internal const string FIRShortFilter = "FIRShortFilter";
        internal const string Fc = "Fc";
        internal const string Fc2 = "Fc2";
        internal const string FcMax = "FcMax";
        internal const string FcMin = "FcMin";
        internal const string FifthCoefficient = "FifthCoefficient";
        internal const string FilterNumeric = "FilterNumeric";
        internal const string FilterType = "FilterType";
        internal const string FilterType1 = "FilterType1";
        internal const string FilterType2 = "FilterType2";
        internal const string FilterTypeAllpass = "FilterTypeAllpass";
        internal const string FilterTypePeaking = "FilterTypePeaking";
        internal const string FilterTypeShelf = "FilterTypeShelf";
        internal const string Filters = "Filters";
        internal const string FirstBlendFilter = "FirstBlendFilter";
        internal const string FirstCascade = "FirstCascade";
        internal const string FirstFilter = "FirstFilter";
        internal const string Fmin = "Fmin";
        internal const string FourthCoefficient = "FourthCoefficient";
        internal const string Freq_101_super_84_HZ = "Freq_101_super_84_HZ";
        internal const string Freq_Sup_100_super_HZ = "Freq_Sup_100_super_HZ";
        internal const string Frequency = "Frequency";
        internal const string Frequency2 = "Frequency2";
        internal const string Frequency2Max = "Frequency2Max";
        internal const string Frequency2Min = "Frequency2Min";
        internal const string FrequencyMax = "FrequencyMax";
        internal const string FrequencyMin = "FrequencyMin";
        internal const string Fs = "Fs";
        internal const string Fs2 = "Fs2";
        internal const string GSOWH_Param = "GSOWH_Param";
        internal const string GSOwVarParamLookupSlew_Caption = "GSOwVarParamLookupSlew_Caption";
        internal const string GSOwVarParamLookupSlew_Documentation = "GSOwVarParamLookupSlew_Documentation";
        internal const string GSOwVarParamLookupSlew_TreeHierarchy = "GSOwVarParamLookupSlew_TreeHierarchy";
        internal const string GSOwVarParamLookupSlew_UiReference = "GSOwVarParamLookupSlew_UiReference";
        internal const string Gain = "Gain";
        internal const string Gain2 = "Gain2";
        internal const string GainMinus3dBPoint = "GainMinus3dBPoint";
        internal const string HelpHightOrderShelf = "HelpHightOrderShelf";
        internal const string ISIMmb = "ISIMmb";
        internal const string ISIMmbFilter = "ISIMmbFilter";
        internal const string InputTag1 = "InputTag1";
        internal const string InputTag2 = "InputTag2";
        internal const string LATTICEFilter = "LATTICEFilter";
        internal const string Level = "Level";
        internal const string LevelMax = "LevelMax";
        internal const string LevelMin = "LevelMin";
        internal const string Limit = "Limit";
        internal const string Math_ComputeTuning_ConfigSeriesNo_ = "Math_ComputeTuning_ConfigSeriesNo_";
        internal const string Math_Frame_Stamp = "Math_Frame_Stamp";
        internal const string MaxOrder1 = "MaxOrder1";
        internal const string MaxOrder2 = "MaxOrder2";
        internal const string MaxOrder3 = "MaxOrder3";
        internal const string MaxOrder4 = "MaxOrder4";
        internal const string MaxOrder5 = "MaxOrder5";
        /// <summary>
        /// MaxSuffix, MaximumSuffix and maxSuffix are three different keys, as are the Min
        /// counterparts.
        /// </summary>
        internal const string MaxSuffix = "MaxSuffix";
        internal const string MaximumGain = "MaximumGain";
        internal const string MaximumSuffix = "MaximumSuffix";
        internal const string MediumEqReference = "MediumEqReference";
        internal const string MediumEqUiReference = "MediumEqUiReference";
        internal const string MinGainType = "MinGainType";
        internal const string MinOrder1 = "MinOrder1";
        internal const string MinOrder2 = "MinOrder2";
        internal const string MinOrder3 = "MinOrder3";
        internal const string MinOrder4 = "MinOrder4";
        internal const string MinOrder5 = "MinOrder5";
        internal const string MinSuffix = "MinSuffix";
        internal const string MinimumGain = "MinimumGain";
        internal const string MinimumSuffix = "MinimumSuffix";
        internal const string Mix = "Mix";
        internal const string MixMax = "MixMax";
        internal const string MixMin = "MixMin";
        internal const string ModSelectSlew = "ModSelectSlew";
        internal const string NumCascadeCoefficientString = "NumCascadeCoefficientString";
        internal const string NumCascadeCoefficients = "NumCascadeCoefficients";
        internal const string NumCascades = "NumCascades";
        internal const string NumChannels = "NumChannels";
        internal const string NumChannelsDescription = "NumChannelsDescription";
        internal const string NumStagesDescription = "NumStagesDescription";
        internal const string Order = "Order";
        internal const string Order_H_Positive_Integer_Number_Description = "Order_H_Positive_Integer_Number_Description";
        internal const string OrdersGroupName = "OrdersGroupName";
        internal const string OutputTag1 = "OutputTag1";
        internal const string PackageFilters = "PackageFilters";
        internal const string ParamNameAlignmentGroup = "ParamNameAlignmentGroup";
        internal const string ParamNameGain = "ParamNameGain";
        internal const string ParamNameOffset = "ParamNameOffset";
        internal const string ParamNameRepCount = "ParamNameRepCount";
        internal const string ParamNameReps = "ParamNameReps";
        internal const string Parameter_Ns = "Parameter_Ns";
        internal const string PinDefinitionSinkName = "PinDefinitionSinkName";
        internal const string PinDefinitionSourceName = "PinDefinitionSourceName";
        internal const string PinHighShelfOutput = "PinHighShelfOutput";
        internal const string PinInput = "PinInput";
        internal const string PluginTree_FilterAlgorithm = "PluginTree_FilterAlgorithm";
        internal const string Precision = "Precision";
        internal const string PrecisionCheckToolTip = "PrecisionCheckToolTip";
        internal const string PrecisionDescription = "PrecisionDescription";
        /// <summary>
        /// Equals Strings.PrecisionType only after spaces are removed. The raw "Precision Type"
        /// does not match this key.
        /// </summary>
        internal const string PrecisionType = "PrecisionType";
        internal const string PropertyNameBypass = "PropertyNameBypass";
        internal const string PropertyNameHighFreqMax = "PropertyNameHighFreqMax";
        internal const string PropertyNameHighFreqMin = "PropertyNameHighFreqMin";
        internal const string PropertyNameHighOrderShelfEnable = "PropertyNameHighOrderShelfEnable";
        internal const string PropertyNameHighOrderShelfFlip = "PropertyNameHighOrderShelfFlip";
        internal const string PropertyNameHighOrderShelfOrder = "PropertyNameHighOrderShelfOrder";
        internal const string PropertyNameHighOrderShelfTopologySelect = "PropertyNameHighOrderShelfTopologySelect";
        internal const string PropertyNameLowFc = "PropertyNameLowFc";
        internal const string PropertyNameLowFreqMax = "PropertyNameLowFreqMax";
        internal const string PropertyNameLowFreqMin = "PropertyNameLowFreqMin";
        internal const string PropertyNameLowFreqVal = "PropertyNameLowFreqVal";
        internal const string PropertyNameNominalGain = "PropertyNameNominalGain";
        internal const string PropertyNameNumStages = "PropertyNameNumStages";
        internal const string PropertyNameStageSelect = "PropertyNameStageSelect";
        internal const string PropertyPrefix = "PropertyPrefix";
        internal const string PropertyStage = "PropertyStage";
        /// <summary>
        /// Same string as Constants.Psi.
        /// </summary>
        internal const string Psi = "Psi";
        internal const string PsiBetav_super_84 = "PsiBetav_super_84";
        internal const string Psi_1 = "Psi_1";
        internal const string Psi_2 = "Psi_2";
        internal const string Q = "Q";
        internal const string QValue = "QValue";
        internal const string Quality = "Quality";
        internal const string QualityMax = "QualityMax";
        internal const string QualityMin = "QualityMin";
        internal const string Ratio = "Ratio";
        internal const string Ratio2 = "Ratio2";
        internal const string Ratio3 = "Ratio3";
        internal const string ReductionFactor = "ReductionFactor";
        internal const string Release = "Release";
        internal const string RepCount = "RepCount";
        internal const string SecondBlendFilter = "SecondBlendFilter";
        internal const string SecondFilter = "SecondFilter";
        internal const string SelectedPrecisionType = "SelectedPrecisionType";
        internal const string SignalPlotterPhaseShifter = "SignalPlotterPhaseShifter";
        internal const string SlewCoefficient = "SlewCoefficient";
        internal const string SlewType = "SlewType";
        internal const string StageFcName = "StageFcName";
        internal const string StageSuffix = "StageSuffix";
        internal const string StagesDescription = "StagesDescription";
        /// <summary>
        /// StartVarParam and Start_Var_Param are two different strings.
        /// </summary>
        internal const string StartVarParam = "StartVarParam";
        internal const string Start_Var_Param = "Start_Var_Param";
        internal const string StateBufferSize = "StateBufferSize";
        internal const string Switch1 = "Switch1";
        internal const string Switch2 = "Switch2";
        internal const string Switch3 = "Switch3";
        internal const string Switch4 = "Switch4";
        internal const string Theta_101_super_84_ProductTheta_super_84 = "Theta_101_super_84_ProductTheta_super_84";
        internal const string Threshold = "Threshold";
        internal const string TrackingFilter_AlgorithmDeclaration = "TrackingFilter_AlgorithmDeclaration";
        internal const string TrackingFilter_AttenuationDb = "TrackingFilter_AttenuationDb";
        internal const string TrackingFilter_AverageArray = "TrackingFilter_AverageArray";
        internal const string TrackingFilter_AverageWindowSamples = "TrackingFilter_AverageWindowSamples";
        internal const string TrackingFilter_Caption = "TrackingFilter_Caption";
        internal const string TrackingFilter_CoreComputeReference = "TrackingFilter_CoreComputeReference";
        internal const string TrackingFilter_Documentation = "TrackingFilter_Documentation";
        internal const string TrackingFilter_GraphGroup = "TrackingFilter_GraphGroup";
        internal const string TrackingFilter_TripThresholdDb = "TrackingFilter_TripThresholdDb";
        internal const string Type = "Type";
        internal const string UnderScore = "UnderScore";
        internal const string Value = "Value";
        internal const string Value2Hz = "Value2Hz";
        internal const string Var_Param = "Var_Param";
        internal const string VariablePhaseShifter = "VariablePhaseShifter";
        internal const string Width = "Width";
        internal const string WidthMax = "WidthMax";
        internal const string WidthMin = "WidthMin";
        internal const string X_Input = "X_Input";
        internal const string X_lpInput = "X_lpInput";
        internal const string Y_lpOutput = "Y_lpOutput";
        /// <summary>
        /// An identifier cannot begin with a digit, hence the leading underscore. The value keeps
        /// the underscore too, so the key is "_28_Precision", not "28_Precision".
        /// </summary>
        internal const string _28_Precision = "_28_Precision";
        internal const string _32_Precision = "_32_Precision";
        internal const string a0 = "a0";
        internal const string a1 = "a1";
        internal const string a2 = "a2";
        internal const string allAl = "allAl";
        internal const string analogFilter = "analogFilter";
        internal const string analogName = "analogName";
        internal const string anyIIRFilter = "anyIIRFilter";
        internal const string b1 = "b1";
        internal const string b2 = "b2";
        internal const string band_passFilter = "band_passFilter";
        internal const string band_stopFilter = "band_stopFilter";
        internal const string c = "c";
        internal const string centerFreq = "centerFreq";
        internal const string customTFFilter = "customTFFilter";
        internal const string d = "d";
        internal const string denPinName = "denPinName";
        internal const string differentiator = "differentiator";
        internal const string differentiatorFilter = "differentiatorFilter";
        internal const string e = "e";
        internal const string endFreq = "endFreq";
        internal const string exponentialSlew = "exponentialSlew";
        internal const string f = "f";
        internal const string filterCaption = "filterCaption";
        internal const string filterDescription = "filterDescription";
        internal const string filterDocumentation = "filterDocumentation";
        internal const string filterName = "filterName";
        internal const string filterTypeIndex = "filterTypeIndex";
        internal const string filterTypeList = "filterTypeList";
        internal const string firstCascadeCoefficient = "firstCascadeCoefficient";
        internal const string firstRepetition = "firstRepetition";
        internal const string g = "g";
        internal const string gainDb = "gainDb";
        internal const string gainLinear = "gainLinear";
        internal const string gainMax = "gainMax";
        internal const string gainMin = "gainMin";
        internal const string highBlockerFilter = "highBlockerFilter";
        internal const string high_passFilter = "high_passFilter";
        internal const string high_shelfFilter = "high_shelfFilter";
        internal const string integrator = "integrator";
        internal const string integratorFilter = "integratorFilter";
        internal const string isAnalogBool = "isAnalogBool";
        internal const string isSatBool = "isSatBool";
        internal const string leakyIntegrator = "leakyIntegrator";
        internal const string leakyIntegratorFilter = "leakyIntegratorFilter";
        internal const string loopFilter = "loopFilter";
        internal const string low_passFilter = "low_passFilter";
        internal const string low_shelfFilter = "low_shelfFilter";
        /// <summary>
        /// These differ only in case from MaxSuffix and MinSuffix above. Ordinal lookups treat them
        /// as separate keys.
        /// </summary>
        internal const string maxSuffix = "maxSuffix";
        internal const string maximum = "maximum";
        internal const string minSuffix = "minSuffix";
        internal const string minimum = "minimum";
        internal const string multiplyFilter = "multiplyFilter";
        internal const string offsetValue = "offsetValue";
        internal const string parametricFilter = "parametricFilter";
        internal const string referenceAlgorithmBiquadShelve = "referenceAlgorithmBiquadShelve";
        internal const string repetitionToolTip = "repetitionToolTip";
        internal const string sampleFreq = "sampleFreq";
        internal const string secondDenPinName = "secondDenPinName";
        internal const string secondSourcePinName = "secondSourcePinName";
        internal const string showButton = "showButton";
        internal const string slewPropToolTip = "slewPropToolTip";
        internal const string sourcePinName = "sourcePinName";
        internal const string startFreq = "startFreq";
        internal const string targetPinName = "targetPinName";
        internal const string toolTipChannelType = "toolTipChannelType";
        internal const string wdf = "wdf";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Many names here repeat keys in Resources, such as Bandwidth, Gain, Level and Q, with
        /// identical values. The class a caller picks does not change the string. DefaultStage and
        /// PrecisionType are exceptions, since their values differ from their names.
        /// </summary>
        internal const string AmpLinked = "AmpLinked";
        internal const string AttackTime = "AttackTime";
        internal const string AttackTimeMax = "AttackTimeMax";
        internal const string AttackTimeMin = "AttackTimeMin";
        internal const string AudioInputs = "AudioInputs";
        internal const string AudioOutputs = "AudioOutputs";
        internal const string BandMaxAvg = "BandMaxAvg";
        internal const string BandMinAvg = "BandMinAvg";
        internal const string BandMinAvg2 = "BandMinAvg2";
        internal const string Bandwidth = "Bandwidth";
        internal const string BandwidthMax = "BandwidthMax";
        internal const string BandwidthMin = "BandwidthMin";
        internal const string Blend = "Blend";
        /// <summary>
        /// Alternate names run from 0 to 12 and are listed in text order, so 10 to 12 come right
        /// after 1.
        /// </summary>
        internal const string BlendEqExtAlgorithmAlternateName0 = "BlendEqExtAlgorithmAlternateName0";
        internal const string BlendEqExtAlgorithmAlternateName1 = "BlendEqExtAlgorithmAlternateName1";
        internal const string BlendEqExtAlgorithmAlternateName10 = "BlendEqExtAlgorithmAlternateName10";
        internal const string BlendEqExtAlgorithmAlternateName11 = "BlendEqExtAlgorithmAlternateName11";
        internal const string BlendEqExtAlgorithmAlternateName12 = "BlendEqExtAlgorithmAlternateName12";
        internal const string BlendEqExtAlgorithmAlternateName2 = "BlendEqExtAlgorithmAlternateName2";
        internal const string BlendEqExtAlgorithmAlternateName3 = "BlendEqExtAlgorithmAlternateName3";
        internal const string BlendEqExtAlgorithmAlternateName4 = "BlendEqExtAlgorithmAlternateName4";
        internal const string BlendEqExtAlgorithmAlternateName5 = "BlendEqExtAlgorithmAlternateName5";
        internal const string BlendEqExtAlgorithmAlternateName6 = "BlendEqExtAlgorithmAlternateName6";
        internal const string BlendEqExtAlgorithmAlternateName7 = "BlendEqExtAlgorithmAlternateName7";
        internal const string BlendEqExtAlgorithmAlternateName8 = "BlendEqExtAlgorithmAlternateName8";
        internal const string BlendEqExtAlgorithmAlternateName9 = "BlendEqExtAlgorithmAlternateName9";
        internal const string BlendEqExtAlgorithmCaption = "BlendEqExtAlgorithmCaption";
        internal const string BlendEqExtAlgorithmComputeReference = "BlendEqExtAlgorithmComputeReference";
        internal const string BlendEqExtAlgorithmDescription = "BlendEqExtAlgorithmDescription";
        internal const string BlendEqExtAlgorithmTreeHierarchy = "BlendEqExtAlgorithmTreeHierarchy";
        internal const string BlendEqExtAlgorithmUiReference = "BlendEqExtAlgorithmUiReference";
        internal const string BlendOrder = "BlendOrder";
        internal const string BlendOrderMax = "BlendOrderMax";
        internal const string BlendOrderMin = "BlendOrderMin";
        internal const string BlockMax = "BlockMax";
        internal const string BlockMin = "BlockMin";
        internal const string BlockParam = "BlockParam";
        internal const string Bypass = "Bypass";
        internal const string Caption = "Caption";
        internal const string CenterFrequency = "CenterFrequency";
        internal const string CenterFrequencyMax = "CenterFrequencyMax";
        internal const string CenterFrequencyMin = "CenterFrequencyMin";
        internal const string ChannelsDescription = "ChannelsDescription";
        internal const string CoefA1 = "CoefA1";
        internal const string CoefA2 = "CoefA2";
        internal const string CoefB0 = "CoefB0";
        internal const string CoefB1 = "CoefB1";
        internal const string CoefB2 = "CoefB2";
        internal const string ComputeRef = "ComputeRef";
        internal const string DefaultFilterPrefix = "DefaultFilterPrefix";
        /// <summary>
        /// Unlike the other keys, this value is not the constant's name. "Stage0_" already ends in
        /// the delimiter, so a property name appends directly: "Stage0_" + "Gain" gives
        /// "Stage0_Gain".
        /// </summary>
        internal const string DefaultStage = "Stage0_";
        /// <summary>
        /// These are literal separators, not keys. DelimiterUnderscore is the same character that
        /// ends DefaultStage.
        /// </summary>
        internal const string DelimiterPlus = "+";
        internal const string DelimiterUnderscore = "_";
        internal const string Description = "Description";
        internal const string DocPath = "DocPath";
        internal const string External_TF = "External_TF";
        internal const string FilterMode = "FilterMode";
        internal const string FilterType = "FilterType";
        internal const string FilterTypeSuffix = "FilterTypeSuffix";
        internal const string FilterTypeSuffixAlt = "FilterTypeSuffixAlt";
        internal const string FirstBlock = "FirstBlock";
        internal const string FirstBlockCoefs = "FirstBlockCoefs";
        internal const string FirstBlockGroup = "FirstBlockGroup";
        internal const string FirstBlockParam1 = "FirstBlockParam1";
        internal const string FirstBlockParam2 = "FirstBlockParam2";
        internal const string FirstBlockParam3 = "FirstBlockParam3";
        internal const string FirstBlockParam4 = "FirstBlockParam4";
        internal const string FirstBlockParam5 = "FirstBlockParam5";
        internal const string Freq = "Freq";
        internal const string FreqMax = "FreqMax";
        internal const string FreqMin = "FreqMin";
        internal const string Gain = "Gain";
        internal const string GainBoost = "GainBoost";
        internal const string GainBoostMax = "GainBoostMax";
        internal const string GainBoostMin = "GainBoostMin";
        internal const string GainCut = "GainCut";
        internal const string GainCutMax = "GainCutMax";
        internal const string GainCutMin = "GainCutMin";
        internal const string HpfBypass = "HpfBypass";
        internal const string HpfOrder = "HpfOrder";
        internal const string HpfReset = "HpfReset";
        internal const string Iir_Type = "Iir_Type";
        internal const string Input = "Input";
        internal const string LGC = "LGC";
        internal const string LGC2 = "LGC2";
        internal const string Level = "Level";
        internal const string LevelLinear = "LevelLinear";
        internal const string LevelMax = "LevelMax";
        internal const string LevelMaxAvg = "LevelMaxAvg";
        internal const string LevelMin = "LevelMin";
        internal const string LevelMinAvg = "LevelMinAvg";
        internal const string LevelMinAvg2 = "LevelMinAvg2";
        internal const string Limit = "Limit";
        internal const string LpfBypass = "LpfBypass";
        internal const string LpfCutOff = "LpfCutOff";
        internal const string LpfCutOffMax = "LpfCutOffMax";
        internal const string LpfCutOffMin = "LpfCutOffMin";
        internal const string LpfOrder = "LpfOrder";
        internal const string LpfReset = "LpfReset";
        internal const string Max = "Max";
        internal const string MaxGainBlendDec = "MaxGainBlendDec";
        internal const string MaxGainBlendDecMax = "MaxGainBlendDecMax";
        internal const string MaxGainBlendDecMin = "MaxGainBlendDecMin";
        internal const string MaxGainBlendEQ = "MaxGainBlendEQ";
        internal const string MaxGainBlendEQMax = "MaxGainBlendEQMax";
        internal const string MaxGainBlendEQMin = "MaxGainBlendEQMin";
        internal const string MaxGainBlendInc = "MaxGainBlendInc";
        internal const string MaxGainBlendIncMax = "MaxGainBlendIncMax";
        internal const string MaxGainBlendIncMin = "MaxGainBlendIncMin";
        internal const string MaxMinusMinRatio = "MaxMinusMinRatio";
        internal const string MaxSuffix = "MaxSuffix";
        internal const string Metrics = "Metrics";
        internal const string Min = "Min";
        internal const string MinSuffix = "MinSuffix";
        internal const string ModeSuffix = "ModeSuffix";
        internal const string ModeSuffixAlt = "ModeSuffixAlt";
        internal const string Mute = "Mute";
        internal const string NumberOfChannelFilters = "NumberOfChannelFilters";
        internal const string NumberOfChannelFiltersDescription = "NumberOfChannelFiltersDescription";
        internal const string NumberOfPairs = "NumberOfPairs";
        internal const string NumberOfStages = "NumberOfStages";
        internal const string NumberOfStagesDescription = "NumberOfStagesDescription";
        internal const string Offset = "Offset";
        internal const string Order = "Order";
        internal const string OrderCheck = "OrderCheck";
        internal const string OrderCheck2 = "OrderCheck2";
        internal const string OrdselCheck = "OrdselCheck";
        internal const string OreslctrCheck = "OreslctrCheck";
        internal const string OresolCheck = "OresolCheck";
        internal const string OutScale = "OutScale";
        internal const string Output = "Output";
        internal const string OutputGainlinear = "OutputGainlinear";
        internal const string PeqAmplitude = "PeqAmplitude";
        internal const string PeqAmplitudeMin = "PeqAmplitudeMin";
        internal const string PeqCenterFreq = "PeqCenterFreq";
        internal const string PeqCenterFreqMax = "PeqCenterFreqMax";
        internal const string PeqCenterFreqMin = "PeqCenterFreqMin";
        internal const string PeqQFactor = "PeqQFactor";
        internal const string PeqQFactorMax = "PeqQFactorMax";
        internal const string PeqQFactorMin = "PeqQFactorMin";
        internal const string PhaseLinked = "PhaseLinked";
        /// <summary>
        /// Holds "Precision Type" with a space. RemoveSpaces turns it into "PrecisionType", which
        /// equals Resources.PrecisionType. The raw value equals no key in this file.
        /// </summary>
        internal const string PrecisionType = "Precision Type";
        internal const string ProcessingModeName = "ProcessingModeName";
        internal const string Q = "Q";
        internal const string Q2 = "Q2";
        internal const string QMax = "QMax";
        internal const string QMin = "QMin";
        internal const string QuadPMaskSwitchMax = "QuadPMaskSwitchMax";
        internal const string QuadPMaskSwitchMin = "QuadPMaskSwitchMin";
        internal const string QuadPMaskSwitchParam = "QuadPMaskSwitchParam";
        internal const string QuadParamMask2Max = "QuadParamMask2Max";
        internal const string QuadParamMask2Min = "QuadParamMask2Min";
        internal const string QuadParamMask2Param = "QuadParamMask2Param";
        internal const string QuadParamMaskMax = "QuadParamMaskMax";
        internal const string QuadParamMaskMin = "QuadParamMaskMin";
        internal const string QuadParamMaskParam = "QuadParamMaskParam";
        internal const string QuadParamMax = "QuadParamMax";
        internal const string QuadParamMin = "QuadParamMin";
        internal const string QuadParamParam = "QuadParamParam";
        internal const string Quality = "Quality";
        internal const string Quality2 = "Quality2";
        internal const string QualityFactor = "QualityFactor";
        internal const string QualityFactor2 = "QualityFactor2";
        internal const string QualityFactorGroup = "QualityFactorGroup";
        internal const string Range = "Range";
        internal const string RangeMax = "RangeMax";
        internal const string RangeMin = "RangeMin";
        internal const string Ratio = "Ratio";
        internal const string RatioSuffix = "RatioSuffix";
        internal const string Rms = "Rms";
        internal const string RmsGainLinear = "RmsGainLinear";
        internal const string RmsLevel = "RmsLevel";
        internal const string RmsScale = "RmsScale";
        internal const string RmsWindow = "RmsWindow";
        internal const string SampleRateSuffix = "SampleRateSuffix";
        internal const string Scale = "Scale";
        /// <summary>
        /// These are numbered 12 and 13 only. Nothing here declares the lower numbers under this
        /// prefix.
        /// </summary>
        internal const string SeConfigAlternateName12 = "SeConfigAlternateName12";
        internal const string SeConfigAlternateName13 = "SeConfigAlternateName13";
        internal const string SecondBlock = "SecondBlock";
        internal const string SecondBlockCoefs = "SecondBlockCoefs";
        internal const string SecondBlockGroup = "SecondBlockGroup";
        internal const string SecondBlockParam1 = "SecondBlockParam1";
        internal const string SecondBlockParam2 = "SecondBlockParam2";
        internal const string SecondBlockParam3 = "SecondBlockParam3";
        internal const string SecondBlockParam4 = "SecondBlockParam4";
        internal const string SecondBlockParam5 = "SecondBlockParam5";
        internal const string Stage = "Stage";
        internal const string StagesDescription = "StagesDescription";
        internal const string StepSuffix = "StepSuffix";
        internal const string Sync = "Sync";
        internal const string TableParam = "TableParam";
        internal const string Threshold = "Threshold";
        internal const string ThresholdMax = "ThresholdMax";
        internal const string ThresholdMin = "ThresholdMin";
        internal const string ToggleDescription = "ToggleDescription";
        internal const string ToggleProperty = "ToggleProperty";
        internal const string ToleranceDb = "ToleranceDb";
        internal const string ToleranceHz = "ToleranceHz";
        internal const string TreeHierarchy = "TreeHierarchy";
        internal const string Trim = "Trim";
        internal const string TrimMax = "TrimMax";
        internal const string TrimMin = "TrimMin";
        internal const string Tuning = "Tuning";
        internal const string TuningMax = "TuningMax";
        internal const string TuningMin = "TuningMin";
        internal const string UGC = "UGC";
        internal const string UGC2 = "UGC2";
        internal const string UiRef = "UiRef";
        internal const string WetDry = "WetDry";
    }

    internal static partial class StringExtensions
    {
        /// <summary>The text without its spaces ("Precision Type" gives "PrecisionType").</summary>
        internal static string RemoveSpaces(this string text) => text.Replace(" ", string.Empty);
    }

    /// <summary>The precision property the filter reads (written as MixedSignal Environment, which exists nowhere).</summary>
    internal static partial class PrecisionEnvironment
    {
        /// <summary>
        /// These are static readonly and copy from PluginDefaults, so the text lives in one place.
        /// The values are read once, when this class is first used.
        /// </summary>
        internal static readonly string PrecisionTypeName = DortaTor.TypeDefinitions.Plugins.PluginDefaults.AlgorithmPrecisionType;
        internal static readonly string PrecisionTypeFloat = DortaTor.TypeDefinitions.Plugins.PluginDefaults.FloatPrecisionType;
        /// <summary>
        /// This is readable text, not a key, unlike the name-equals-value constants around it.
        /// </summary>
        internal const string PrecisionUsageDescription = "Precision of the filter computation.";
    }
}
