namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ClassConstants
    {
        /// <summary>
        /// Values match their identifiers exactly, so a key changes only when its text is edited,
        /// not when a member is renamed.
        /// </summary>
        internal const string AudioSubsysRepCt = "AudioSubsysRepCt";
        internal const string AudioSubsystemLabel = "AudioSubsystemLabel";
        internal const string InputConnStatus = "InputConnStatus";
        internal const string InputConns = "InputConns";
        internal const string IntMtxIn = "IntMtxIn";
        internal const string InternalConns = "InternalConns";
        internal const string InternalConnsStatus = "InternalConnsStatus";
        internal const string InternalFs = "InternalFs";
        internal const string LabelInputConnCell = "LabelInputConnCell";
        internal const string LabelInputConnStatus = "LabelInputConnStatus";
        internal const string LabelInputConns = "LabelInputConns";
        internal const string LabelIntConnStatus = "LabelIntConnStatus";
        internal const string LabelIntConns = "LabelIntConns";
        internal const string LabelLabelOutputConns = "LabelLabelOutputConns";
        internal const string LabelNetworkConnMat = "LabelNetworkConnMat";
        internal const string LabelOutputConnStatus = "LabelOutputConnStatus";
        internal const string NoOfOutputPins = "NoOfOutputPins";
        internal const string NoOfSubsystems = "NoOfSubsystems";
        internal const string NrOfInputPins = "NrOfInputPins";
        internal const string NrOfOutputPins = "NrOfOutputPins";
        internal const string OutputConnStatus = "OutputConnStatus";
        internal const string OutputConns = "OutputConns";
        internal const string PinIn = "PinIn";
        internal const string PinOut = "PinOut";
        internal const string StaticConnCell = "StaticConnCell";
        internal const string StaticConnStatus = "StaticConnStatus";
        internal const string StaticConnVal = "StaticConnVal";
        internal const string StaticOutConnCell = "StaticOutConnCell";
        internal const string StaticOutConnStatus = "StaticOutConnStatus";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        internal const string AudioSignalRouterExtIndex = "AudioSignalRouterExtIndex";
        internal const string AudioSignalRouterExtIndexTreeHierarchy = "AudioSignalRouterExtIndexTreeHierarchy";
        internal const string AudioSignalRouterExtIndex_Description = "AudioSignalRouterExtIndex_Description";
        internal const string AudioSignalRouterUiControlExtIndex = "AudioSignalRouterUiControlExtIndex";
        internal const string Audio_Mixer_Splitter_ExtIndex_Caption = "Audio_Mixer_Splitter_ExtIndex_Caption";
        internal const string Audio_Mixer_Splitter_ExtIndex_Documentation = "Audio_Mixer_Splitter_ExtIndex_Documentation";
        internal const string ChangingSizesNotSuported = "ChangingSizesNotSuported";
        internal const string Control = "Control";
        /// <summary>
        /// This is the same text as Strings.Input; the two resolve to one key.
        /// </summary>
        internal const string Input = "Input";
        internal const string Mute = "Mute";
        internal const string Output = "Output";
        internal const string PabstractedName = "PabstractedName";
        internal static partial class Parameters
        {
            internal const string N3 = "N3";
            internal const string NInstances = "NInstances";
        }
        internal const string PropertyDelayCount = "PropertyDelayCount";
        internal const string PropertyDelayId = "PropertyDelayId";
        internal const string PropertyDelayMuteId = "PropertyDelayMuteId";
        internal const string PropertyFsId = "PropertyFsId";
        internal const string PropertyGainCount = "PropertyGainCount";
        internal const string PropertyGainId = "PropertyGainId";
        internal const string PropertyGainMuteId = "PropertyGainMuteId";
        internal const string PropertyGainsArray = "PropertyGainsArray";
        internal const string PropertyGainsMuteState = "PropertyGainsMuteState";
        internal const string PropertyInputChannelsCount = "PropertyInputChannelsCount";
        /// <summary>
        /// This differs from the next key only by the trailing s; the two are separate keys.
        /// </summary>
        internal const string PropertyOutputChannelsCount = "PropertyOutputChannelsCount";
        internal const string PropertyOutputChannelsCounts = "PropertyOutputChannelsCounts";
        internal const string PropertyRouteGainId = "PropertyRouteGainId";
        internal const string PropertyRouteMuteId = "PropertyRouteMuteId";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PluginStrings
    {
        internal const string AtInstance = "AtInstance";
        internal const string Attentuation = "Attentuation";
        internal const string AttentuationType = "AttentuationType";
        internal const string Caption = "Caption";
        internal const string ComputeReference = "ComputeReference";
        internal const string DataBitSize = "DataBitSize";
        internal const string Description = "Description";
        internal const string Documentation = "Documentation";
        internal const string InitialInputCaption = "InitialInputCaption";
        internal const string InitialOutputCaption = "InitialOutputCaption";
        internal const string NumInputChannels = "NumInputChannels";
        internal const string NumInputChannelsDesc = "NumInputChannelsDesc";
        internal const string NumInstances = "NumInstances";
        internal const string NumOutputChannels = "NumOutputChannels";
        internal const string NumOutputChannelsDesc = "NumOutputChannelsDesc";
        internal const string NumberSize = "NumberSize";
        internal const string OutputSelectionOfChannelToRouteFrom = "OutputSelectionOfChannelToRouteFrom";
        internal const string OutputSelectionOfChannelToRouteTo = "OutputSelectionOfChannelToRouteTo";
        /// <summary>
        /// The text "SampleRate" also appears in ParameterNames.SampleRate, so both name one key.
        /// </summary>
        internal const string SampleRate = "SampleRate";
        internal const string SelectionOfChannelToRouteFrom = "SelectionOfChannelToRouteFrom";
        internal const string SelectionOfChannelToRouteTo = "SelectionOfChannelToRouteTo";
        internal const string To = "To";
        internal const string TreeHierarchy = "TreeHierarchy";
        internal const string UiReference = "UiReference";
        internal const string Voltage = "Voltage";
    }

    /// <summary>Names and texts BalanceFaderGeneric reads (written as DortaTor.Resources.Strings, which exists nowhere).</summary>
    internal static partial class BalanceFaderStrings
    {
        internal const string Balance = "Balance";
        internal const string Balance_Fader_Generic_Mixers_And_Splitters_Label = "Balance Fader Generic Mixers And Splitters Label";
        internal const string Balance_Fader_Generic_Plugin_Caption = "Balance Fader Generic Plugin Caption";
        internal const string Balance_Fader_Generic_Plugin_Description = "Balance Fader Generic Plugin Description";
        internal const string Balance_Fader_Generic_Plugin_Documentation = "Balance Fader Generic Plugin Documentation";
        internal const string Balance_Fader_Generic_Plugin_Property_Binding_Description = "Balance Fader Generic Plugin Property Binding Description";
        /// <summary>
        /// These keys contain spaces, so a consumer that splits on whitespace gets "Channel" and
        /// "Count" as two tokens.
        /// </summary>
        internal const string Channel_Count = "Channel Count";
        internal const string Left_In = "Left In";
        internal const string Left_Mon_In = "Left Mon In";
        internal const string Left_Mon_Out = "Left Mon Out";
        internal const string Left_Out = "Left Out";
        internal const string Left_Scaled = "Left Scaled";
        internal const string Level = "Level";
        internal const string Pan_Hard_Left = "Pan Hard Left";
        internal const string Pan_Hard_Right = "Pan Hard Right";
        internal const string Right_In = "Right In";
        internal const string Right_Mon_In = "Right Mon In";
        internal const string Right_Mon_Out = "Right Mon Out";
        internal const string Right_Out = "Right Out";
        internal const string Right_Scaled = "Right Scaled";
    }
}
