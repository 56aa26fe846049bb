namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    /// <summary>
    /// Labels and key names the parameter-update panel's view model reads.
    /// </summary>
    internal static class ControlLabels
    {
        /// <summary>
        /// Prefix of each control's key in ParamUpdateDictionary and ControlIndex; the 1-based
        /// control number follows it.
        /// </summary>
        public const string Readbackstring = "Readback";

        /// <summary>
        /// Name of ParamUpdateVM's property that holds the saved parameter dictionary.
        /// </summary>
        public const string SerializedParamDictionary = "SerializedParamDictionary";

        /// <summary>
        /// Help lines shown for the sections of the panel.
        /// </summary>
        internal static class ParamLoaderHelpStrings
        {
            public const string OpCount = "Operation count.";
            public const string ChannelOffset = "Channel offset.";
            public const string DMState = "Data memory state.";
            public const string ModuleandParamNames = "Module and parameter names.";
        }
    }
}
