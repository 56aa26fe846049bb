namespace DortaTor.Plugins.SigmaStudioControls.Properties
{
    /// <summary>
    /// Names and texts the panels read as Properties.Resources.X. View-model names are the
    /// properties they stand for; names of plug-in properties have no counterpart in the plug-in
    /// parts and are the member's name; texts are plain words made from the member's name.
    /// </summary>
    internal static class Resources
    {
        // panel names
        public const string Algorithm_GeneralEqSingleBlend_Details_Name = "GeneralEqSingleBlend";
        public const string DataControlledClip = "DataControlledClip";
        public const string FlashProgrammerName = "FlashProgrammer";
        public const string Hystersis_ControlName = "Hysteresis";
        public const string IndexSelectableIndpMultipleBand = "IndexSelectableIndpMultipleBand";
        public const string PluginName = "DSPReadBackWithFormat";
        public const string DefaultMemoryLocation_HilbertTransformModuleName = "Hilbert Transform";

        // keys of the shared icon dictionary
        public const string DCInput = "DCInput";
        public const string DefaultMemoryLocation_HilbertTransformModuleImagePath = "HilbertTransform";

        // instance-name parts of the up/down sampler blocks
        public const string DefaultMemoryLocation_DownsamplerInstanceName = "DownSampler";
        public const string DefaultMemoryLocation_UpdownsamplerInstanceName = "UpDownSampler";

        // view-model and plug-in property names
        public const string BeepPressed = "BeepPressed";
        public const string Frequency = "Frequency";
        public const string NumChannels = "NumChannels";
        public const string FilePath = "FilePath";
        public const string Cascade = "Cascade";
        public const string Enable = "Enable";
        public const string FilterCount = "FilterCount";
        public const string FilterTypeNew = "FilterType";
        public const string Gain = "Gain";
        public const string Freq_UpperCase = "FREQ";
        public const string Qvalue_UpperCase = "QVALUE";
        public const string LPFFreq_UpperCase = "LPFFREQ";
        public const string LPFQValue_UpperCase = "LPFQVALUE";
        public const string IgnoredProperty = "Ignored";
        public const string Prefix_Filter = "Filter";
        // the panel splits these names on '_'
        public const string Seperator_Underscore = "_";
        public const string StageZero = "Stage0";
        public const string PropFunc_Update = "Update";
        public const string PropNameDisp = "Disp";
        public const string PropNameRead = "Read";
        public const string PropNameFormatX = "FormatX";
        public const string PropNameFormatY = "FormatY";
        public const string PropNameGetControlsData = "GetControlsData";
        public const string PropNameHexSelectionRadioButton = "Is_Hex";
        public const string PropNameIsDouble = "Is_double";
        public const string PropNameParamValue = "DispValue";
        public const string PropNameReadEnable = "Read_Enable";
        public const string JSON_ParamValue = "ParamValue";

        // texts and choices
        public const string Binary = "Binary";
        public const string I2cString = "I2C";
        public const string SPIString = "SPI";
        public const string Mode0 = "Mode 0";
        // the file number in a property name
        public const string Regex = @"\d+";
        public const string BypassSelection = "Bypass";
        public const string EQFilterSelection = "EQ Filter";
        public const string IIRFilterSelection = "IIR Filter";
        public const string LoudnessSelection = "Loudness";
        public const string SameAsEQFilter = "Same as EQ Filter";
        public const string SameAsIIR = "Same as IIR";
        public const string Deg0 = "0 deg";
        public const string Deg180 = "180 deg";
        public const string MESSAGE2_NoRW = "There is no parameter to read or write.";
        public const string UCBypassTrueToolTip = "Bypass is on.";
        public const string UCBypassFalseToolTip = "Bypass is off.";
    }
}
