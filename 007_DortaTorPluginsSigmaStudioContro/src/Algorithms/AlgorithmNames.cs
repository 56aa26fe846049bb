namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    // Names the algorithm panels match against their view models' property-change notifications
    // (each is the view-model property it stands for) and send to their plug-ins; the plug-in
    // parts hold no literal for these, so a plug-in property name is the member's name.

    /// <summary>Channel-count name of the min/max panels (view-model property NumChannels).</summary>
    internal static class BLStaticConstants
    {
        public const string strNumOfChannels = "NumChannels";
    }

    /// <summary>Names of the merger, splitter and single-control mixer panels.</summary>
    internal static class RegisterNames
    {
        public const string NumberChannels = "NumChannels";
        public const string Gain_Subaddress = "Gain_Subaddress";
        public const string Gain_Min = "Gain_Min";
        public const string Gain_Max = "Gain_Max";
        public const string Gain_Resolution = "Gain_Resolution";
    }

    /// <summary>View-model property names of the single-control mixer tile.</summary>
    internal static class ControlNames
    {
        public const string Gain_Value = "Gain_Value";
        public const string Gain_Min = "Gain_Min";
        public const string Gain_Max = "Gain_Max";
        public const string Gain_Resolution = "Gain_Resolution";
    }

    /// <summary>View-model property names of the splitter and mux tiles, and the mode property of the mux.</summary>
    internal static class TopLevelStringConstants
    {
        public const string UIPropertyNumChannels = "NumChannels";
        public const string UIPropertyNumChannelEnums = "NumChannelEnums";
        public const string UIPropertyInitialGain = "Gain_Value";
        public const string UIPropertyGainResolution = "Gain_Resolution";
        public const string UIPropertyGainMax = "Gain_Max";
        public const string UIPropertyGainMin = "Gain_Min";
        public const string UIPropertyMUXCustomVal = "CustomVal";
        public const string protocolStringModeOff = "ModeOff";
    }

    /// <summary>Intra-plug-in message keys of the parameter read and update panels.</summary>
    internal static class MessageID
    {
        public const string AddressDictionaryRequest = "AddressDictionaryRequest";
        public const string AddressDictionaryMessage = "AddressDictionaryMessage";
        public const string AddressDictionaryUpdatedMessage = "AddressDictionaryUpdatedMessage";
    }

    /// <summary>Property names the switch panel looks for (read with nameof).</summary>
    internal static class HWConstants
    {
        public const string INTERPOLATOR_NUM_CHANNELS = "INTERPOLATOR_NUM_CHANNELS";
        public const string MIXER_OUTPUT_CHANNELS = "MIXER_OUTPUT_CHANNELS";
        public const string INTERPOLATOR_INPUT_SELECT = "INTERPOLATOR_INPUT_SELECT";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Names of the fractional-delay, min/max and value-cross panels: each property name is the
    /// view-model property whose change the panel sends under it.
    /// </summary>
    internal static class Localization
    {
        public const string FractionalDelay = "FractionalDelay";
        public const string DelayPercentage = "DelayPercentage";
        public const string MaximumAbsoluteDelay = "MaxDelay";
        public const string MinMaxStateLabel = "StateValue";
        public const string ThresholdValueLabel = "ThresholdValue";
        public const string ThresholdValueDBLinString = "IsDB";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Names and choice texts of the up-sampler, reverb-mode and general FIR panels; a name the
    /// view model raises is the property it stands for.
    /// </summary>
    internal static class Strings
    {
        // up-sampler view model
        public const string Factor = "Factor";
        public const string DisableFilter = "DisableFilter";

        // reverb room sizes and modes
        public const string Large = "Large";
        public const string Small = "Small";
        public const string Hall = "Hall";
        public const string Room = "Room";
        public const string Room2 = "Room 2";
        public const string Room3 = "Room 3";
        public const string Yard = "Yard";
        public const string Cinema = "Cinema";
        public const string Desert = "Desert";
        public const string RaceTrack = "Race Track";
        public const string TempleOfHeaven = "Temple of Heaven";
        public const string Surban = "Surban";

        // general FIR view model
        public const string FrequencyMax = "Frequency_Max";
        public const string FrequencyMin = "Frequency_Min";
        public const string Frequency = "Frequency";
        public const string FilterType = "FilterType";
        public const string GeneralFilterTypeItems = "GeneralFilterTypeItems";
        public const string WindowType = "WindowType";
        public const string WindowTypeItems = "WindowTypeItems";
        public const string GainMax = "Gain_Max";
        public const string GainMin = "Gain_Min";
        public const string Gain = "Gain";
        public const string FilterOrderMax = "FilterOrder_Max";
        public const string FilterOrderMin = "FilterOrder_Min";
        public const string FilterOrder = "FilterOrder";
        public const string BwMax = "BW_Max";
        public const string BwMin = "BW_Min";
        public const string Bw = "BW";
        public const string BwVisibility = "BandWidthVisible";
        public const string ImageData = "FilterImage";
        // Visibility values the band-width row binds to
        public const string Collapsed = "Collapsed";
        public const string Visible = "Visible";
        public const string GeneralPass = "General Pass";
        public const string Dolph = "Dolph";
        public const string User = "User";
        public const string Hamming = "Hamming";
        public const string Hanning = "Hanning";
        public const string KaiserBessel = "Kaiser Bessel";
        public const string Rectangular = "Rectangular";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>Name of the AGC core panel.</summary>
    internal static class SR
    {
        public const string ControlName = "AGCCore";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Names and titles of the ASRC, register read/write, medium-size EQ and buffer-gate panels.
    /// View-model names are the properties they stand for; the medium-size EQ's plug-in names
    /// are 015's (ModuleProperties.NUMBER_OF_STAGES, FILTERTYPE, "Stage" + n).
    /// </summary>
    internal static class Constants
    {
        // ASRC: intra-plug-in message keys and the selected-input property
        public const string PDC_CHANNELS = "PDC_CHANNELS";
        public const string PDC_REQUEST_CHANNELS = "PDC_REQUEST_CHANNELS";
        public const string SELECTED_MIXER_INPUT = "SELECTED_MIXER_INPUT";

        // register read/write rows (view-model properties) and the file property
        public const string RegisterAddress = "RegisterAddress";
        public const string IsDouble = "IsDouble";
        public const string Filename = "Filename";

        // medium-size EQ
        public const string MediumEq_DisplayName = "MediumEq";
        public const string NumStages = "NUMBER_OF_STAGES";
        public const string Param_Stage_Name_Prefix = "Stage";
        public const string FilterType = "FILTERTYPE";
        public const string FilterTypeText = "FilterTypeText";
        public const string PeakingShelvingFilterType = "PeakingShelvingFilterType";
        public const string PeakingShelvingFilterType_Shelv = "Shelving";
        // the shelf texts of the stage model's filter-type list
        public const string Lowpass = "Low Shelf";
        public const string Highpass = "High Shelf";

        // buffer gate titles
        public const string BIT_PREFIX_STRING = "Bit ";
        public const string CTRL_TITLE_LNS = "LNS";
        public const string CTRL_TITLE_INPUT = "Input";
        public const string CTRL_TITLE_OUTPUT = "Output";
        public const string CTRL_TITLE_NEG = "Neg";
        public const string CTRL_TITLE_SUM = "Sum";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution
{
    /// <summary>
    /// Property names of the peak full-range panel: the literals its RMS sibling (RMSExtInputUI)
    /// uses for the same properties; Table is also the Peak plug-ins' parameter name.
    /// </summary>
    internal static class StandardResolutionConstants
    {
        public const string Coordinates = "CoordinateArray";
        public const string Decay = "Decay";
        public const string IsDBps = "IsDBps";
        public const string Table = "Table";
    }
}
