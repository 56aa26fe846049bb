namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmI18N
    {
        internal const string desc_slewRate_playbackSemantics = "desc_slewRate_playbackSemantics";
        internal const string desc_slewType = "desc_slewType";
        internal const string stereoSwitch2x1RampWithSlew_Description = "stereoSwitch2x1RampWithSlew_Description";
        internal const string str_MuteChannels = "str_MuteChannels";
        internal const string str_SelectedChannels = "str_SelectedChannels";
        internal const string str_inputPinPrefix = "str_inputPinPrefix";
        internal const string str_modeOfOperation = "str_modeOfOperation";
        internal const string str_numChannels = "str_numChannels";
        internal const string str_outputPinPrefix = "str_outputPinPrefix";
        internal const string str_sampleRate = "str_sampleRate";
        internal const string str_selectedChannel = "str_selectedChannel";
        internal const string str_selectionChannelMute = "str_selectionChannelMute";
        internal const string str_slewRateMOP = "str_slewRateMOP";
        internal const string str_slewRate_playbackSemantics = "str_slewRate_playbackSemantics";
        internal const string str_slewType = "str_slewType";
        internal const string value_1HzPerSec = "value_1HzPerSec";
        internal const string value_4kHzPerSec = "value_4kHzPerSec";
        internal const string value_Fast = "value_Fast";
        internal const string value_FastSlew = "value_FastSlew";
        internal const string value_Instantaneous = "value_Instantaneous";
        internal const string value_InstantaneousSlew = "value_InstantaneousSlew";
        internal const string value_Ramp = "value_Ramp";
        internal const string value_RampSlew = "value_RampSlew";
        internal const string value_Slow = "value_Slow";
        internal const string value_SlowSlew = "value_SlowSlew";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BaseEditableMultiplierAlgorithm
    {
        internal const string NumberOfOutputs = "NumberOfOutputs";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class BaseSlewBasic
    {
        internal const string SLEW_TYPE_NONE = "SLEW_TYPE_NONE";
        internal const string SLEW_TYPE_PARAMETER = "SLEW_TYPE_PARAMETER";
        internal const string SLEW_TYPE_RATE = "SLEW_TYPE_RATE";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Constants
    {
        internal const string IndexOfSelectedChannel = "IndexOfSelectedChannel";
        internal const string N = "N";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Diagram
    {
        internal const string DefaultTarget0Name = "DefaultTarget0Name";
        internal const string DefaultTarget1Name = "DefaultTarget1Name";
        internal const string DefaultTargetName = "DefaultTargetName";
        internal const string RepCount = "RepCount";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class EditableMultiplier_Slew
    {
        internal const string ConstPlFormat = "ConstPlFormat";
        internal const string ConstSlewRate = "ConstSlewRate";
        internal const string ConstSlewType = "ConstSlewType";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Global
    {
        internal const string DefaultRampTime = "DefaultRampTime";
        internal const string DoServerSlew = "DoServerSlew";
        internal const string IndexTargetName = "IndexTargetName";
        internal const string LinearDown = "LinearDown";
        internal const string LinearUp = "LinearUp";
        internal const string LogDown = "LogDown";
        internal const string LogUp = "LogUp";
        internal const string NoSlew = "NoSlew";
        internal const string PluginDescription = "PluginDescription";
        internal const string PluginFileName = "PluginFileName";
        internal const string PluginFriendlyName = "PluginFriendlyName";
        internal const string PluginSlewAlgorithms = "PluginSlewAlgorithms";
        internal const string SelectedSlewType = "SelectedSlewType";
        internal const string SlewCustom = "SlewCustom";
        internal const string SlewDefault = "SlewDefault";
        internal const string SlewLinear = "SlewLinear";
        internal const string SlewLog = "SlewLog";
        internal const string SlewRampTime = "SlewRampTime";
        internal const string SlewTimeMS = "SlewTimeMS";
        internal const string SlewTimed = "SlewTimed";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class Names
    {
        internal const string IN = "IN";
        internal const string SELECT = "SELECT";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PluginI18N
    {
        internal const string stereoSwitch2x1_caption = "stereoSwitch2x1_caption";
        internal const string stereoSwitchTreeHierarchy_nsw = "stereoSwitchTreeHierarchy_nsw";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ProsperoTreeHierarchySubLevel
    {
        internal const string MuxesAndDemuxes = "MuxesAndDemuxes";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ProsperoTreeHierarchyTopLevel
    {
        internal const string Processors = "Processors";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class SwitchingType
    {
        internal const string Instantaneous = "Instantaneous";
        internal const string Linear = "Linear";
    }
}
