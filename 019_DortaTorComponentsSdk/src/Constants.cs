namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Setting keys and property names the SDK facade reads (039 keeps its own Constants internal).
    /// </summary>
    internal static class Constants
    {
        /// <summary>App-config category of the compile settings (the GUI's "Alloy" category).</summary>
        internal const string ApplicationSettingsName = "Alloy";
        internal const string OnChipBuildCompile = "Auto Export on Compile";
        internal const string JumpToEntryPoint = "Enable Target Verify on Download";
        internal const string IsRemovable = "IsRemovable";
        internal const string EntireModuleWaveGenerator = "EntireModuleWaveGenerator";
        internal const string CallBackPropNameProcUid = "ProcessorUid";
        internal const string CallBackPropNameCodecUid = "CodecUid";
        internal const string CallBackPropNameTransceiverUid = "TransceiverUid";
        internal const string CallBackPropNamePlatformUid = "PlatformUid";
    }
}
