namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Designs
    {
        /// <summary>
        /// Each value repeats its identifier letter for letter. The value, not the identifier, is
        /// the key any lookup sees, so a member can be renamed only while its text stays the same.
        /// </summary>
        internal const string AlgorithmGainStaticComplex = "AlgorithmGainStaticComplex";
        internal const string Maximum = "Maximum";
        internal const string Minimum = "Minimum";
        internal const string PinAudioInput = "PinAudioInput";
        internal const string PinAudioOutput = "PinAudioOutput";
        internal const string PropertyAdditionalShiftDecibel = "PropertyAdditionalShiftDecibel";
        internal const string PropertyEnableFiltering = "PropertyEnableFiltering";
        internal const string PropertyEnableGain = "PropertyEnableGain";
        internal const string PropertyGainInDecibel = "PropertyGainInDecibel";
        internal const string PropertyMinGainInDecibel = "PropertyMinGainInDecibel";
        internal const string PropertyOrder = "PropertyOrder";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class P13n
    {
        /// <summary>
        /// Choice, Choice1 and Choice2 are three separate keys. The numbered ones are not built
        /// from the plain one.
        /// </summary>
        internal const string Choice = "Choice";
        internal const string Choice1 = "Choice1";
        internal const string Choice2 = "Choice2";
        internal const string Exponential = "Exponential";
        internal const string Linear = "Linear";
        internal const string LinearInc = "LinearInc";
        internal const string Mute = "Mute";
        internal const string MuteDouble = "MuteDouble";
        internal const string MuteSingle = "MuteSingle";
        internal const string SetChannelNumber = "SetChannelNumber";
        internal const string SlewRateTC = "SlewRateTC";
        internal const string SlewRateType = "SlewRateType";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Properties
    {
        internal static partial class Resources
        {
            /// <summary>
            /// This class is reached as Properties.Resources. Inside this namespace a bare
            /// Resources means the class declared below, not this one.
            /// </summary>
            internal const string AH_DOUBLE_BEAM_WIDTH_TREE = "AH_DOUBLE_BEAM_WIDTH_TREE";
            internal const string BACK_LEFT_CHANNEL_MUX_LIST = "BACK_LEFT_CHANNEL_MUX_LIST";
            internal const string CENTER_CHANNEL_MUX = "CENTER_CHANNEL_MUX";
            internal const string IN_PORT = "IN_PORT";
            internal const string LEFT_CHANNEL_MUX_LIST = "LEFT_CHANNEL_MUX_LIST";
            internal const string MODE = "MODE";
            internal const string NUMBER_OF_INPUT = "NUMBER_OF_INPUT";
            internal const string NUMBER_OF_INPUT_DESCRIPTION = "NUMBER_OF_INPUT_DESCRIPTION";
            internal const string OUT_PORT = "OUT_PORT";
            internal const string RIGHT_CHANNEL_MUX_LIST = "RIGHT_CHANNEL_MUX_LIST";
            internal const string SINGLE_HW_SLW_EXT = "SINGLE_HW_SLW_EXT";
            internal const string SINGLE_HW_SLW_EXT_DESCR = "SINGLE_HW_SLW_EXT_DESCR";
            internal const string SINGLE_HW_SLW_EXT_DOC = "SINGLE_HW_SLW_EXT_DOC";
            internal const string SINGLE_HW_SLW_EXT_NAME = "SINGLE_HW_SLW_EXT_NAME";
            internal const string SINGLE_HW_SLW_EXT_UI = "SINGLE_HW_SLW_EXT_UI";
            internal const string SLEWOP_LIST = "SLEWOP_LIST";
            internal const string SLEWOP_LIST_OPTION0 = "SLEWOP_LIST_OPTION0";
            internal const string SLEWOP_LIST_OPTION1 = "SLEWOP_LIST_OPTION1";
            internal const string SLEWOP_LIST_OPTION2 = "SLEWOP_LIST_OPTION2";
            internal const string SLEWOP_LIST_OPTION3 = "SLEWOP_LIST_OPTION3";
            internal const string SUBWOOFER_CHANNEL_MUX = "SUBWOOFER_CHANNEL_MUX";
            internal const string UNIFIED_INPUT_PIN = "UNIFIED_INPUT_PIN";
        }
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Resources
    {
        /// <summary>
        /// Casing is part of each key: under ordinal comparison "Channelcount" does not equal a key
        /// spelled "ChannelCount".
        /// </summary>
        internal const string Channelcount = "Channelcount";
        internal const string Count_number_of_channel = "Count_number_of_channel";
        internal const string DBHeadroom = "DBHeadroom";
        internal const string GainTreeHierarchy = "GainTreeHierarchy";
        internal const string Gainchangepath = "Gainchangepath";
        internal const string InstantMute = "InstantMute";
        internal const string Numberofsteps = "Numberofsteps";
        internal const string PushButtonVolWithMuteCaption = "PushButtonVolWithMuteCaption";
        internal const string PushButtonVolWithMuteDescription = "PushButtonVolWithMuteDescription";
        internal const string PushButtonVolWithMuteDocumentation = "PushButtonVolWithMuteDocumentation";
        internal const string PushButtonVolWithMuteUiReference = "PushButtonVolWithMuteUiReference";
        internal const string RampDown = "RampDown";
        /// <summary>
        /// Samplerate below holds this same text, so both identifiers name one key. Changing either
        /// value alone splits them.
        /// </summary>
        internal const string SampleRate = "SampleRate";
        /// <summary>
        /// The text is the rate in hertz: 240 kHz × 1000 = 240000. int.Parse yields 240000 with no
        /// unit conversion.
        /// </summary>
        internal const string SampleRate_240KHz = "240000";
        /// <summary>
        /// Likewise 480 kHz × 1000 = 480000.
        /// </summary>
        internal const string SampleRate_480KHz = "480000";
        /// <summary>
        /// C# identifiers are case-sensitive, so this member can sit beside SampleRate while
        /// holding the identical text "SampleRate".
        /// </summary>
        internal const string Samplerate = "SampleRate";
        internal const string Select_the_sampling_frequency = "Select_the_sampling_frequency";
        internal const string VolumeDecay = "VolumeDecay";
        internal const string VolumeDecayUnmute = "VolumeDecayUnmute";
        internal const string Weightsarray = "Weightsarray";
        internal const string mutein = "mutein";
        internal const string out1 = "out1";
        internal const string peaklevel = "peaklevel";
        internal const string semaphore = "semaphore";
        internal const string signal = "signal";
        internal const string unmutein = "unmutein";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Strings
    {
        /// <summary>
        /// Each value keeps the MultipleControlMute_ prefix in full. A lookup that strips the
        /// prefix will not find these keys.
        /// </summary>
        internal const string MultipleControlMute_1024 = "MultipleControlMute_1024";
        internal const string MultipleControlMute_Caption = "MultipleControlMute_Caption";
        internal const string MultipleControlMute_Control = "MultipleControlMute_Control";
        internal const string MultipleControlMute_ControlCount = "MultipleControlMute_ControlCount";
        internal const string MultipleControlMute_ControlCount_Tooltip = "MultipleControlMute_ControlCount_Tooltip";
        internal const string MultipleControlMute_DataFormat = "MultipleControlMute_DataFormat";
        internal const string MultipleControlMute_DataFormatParameter = "MultipleControlMute_DataFormatParameter";
        internal const string MultipleControlMute_Desc = "MultipleControlMute_Desc";
        internal const string MultipleControlMute_Doc = "MultipleControlMute_Doc";
        internal const string MultipleControlMute_InputChannel = "MultipleControlMute_InputChannel";
        internal const string MultipleControlMute_Mute = "MultipleControlMute_Mute";
        internal const string MultipleControlMute_OutputChannel = "MultipleControlMute_OutputChannel";
        internal const string MultipleControlMute_Ref = "MultipleControlMute_Ref";
        internal const string MultipleControlMute_ShiftOrSwap = "MultipleControlMute_ShiftOrSwap";
        /// <summary>
        /// The numeral in each name is part of its text, so _1_Dec through _5_Float stay five
        /// distinct keys even if they are reordered.
        /// </summary>
        internal const string MultipleControlMute_String_1_Dec = "MultipleControlMute_String_1_Dec";
        internal const string MultipleControlMute_String_2_Hex = "MultipleControlMute_String_2_Hex";
        internal const string MultipleControlMute_String_3_MuxSafe_Hex = "MultipleControlMute_String_3_MuxSafe_Hex";
        internal const string MultipleControlMute_String_4_MuxUnSafe_Hex = "MultipleControlMute_String_4_MuxUnSafe_Hex";
        internal const string MultipleControlMute_String_5_Float = "MultipleControlMute_String_5_Float";
        internal const string MultipleControlMute_TreeHierarchy = "MultipleControlMute_TreeHierarchy";
    }
}
