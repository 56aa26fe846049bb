namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Names and messages that the plug-in base classes share.
    /// </summary>
    internal static class Constants
    {
        internal const string Instantiation = "Instantiating";
        internal const string PIN_POSITION = "_Position";
        internal const string NEW_PIN_EXTENSION = "_New";
        internal const string RIGHT_POSITION = "Right";
        internal const string LEFT_POSITION = "Left";
        internal const string LINK_STATE_CHANGE = "LinkStateChange";
        internal const string INTER_PLUGIN_PIN_DESCRIPTION = "Pins";
        internal const string INTER_PLUGIN_PARENTPIN_NAME = "ParentPinName";
        internal const string INTER_PLUGIN_CHANGE_DESCRIPTION = "ChangeType";
        internal const string PIN_REMOVE_MESSAGE = "RemovePins";
        internal const string PIN_ADD_MESSAGE = "AddPins";
    }

    /// <summary>
    /// Names of the plug-in properties the base classes create and read.
    /// </summary>
    internal static class PropertyInfo
    {
        internal const string SIZE = "Size";
        internal const string SAMPLING_FREQUENCY = "SampleRate";
        internal const string BLOCK_SIZE = "BlockSize";
    }

    /// <summary>
    /// Prefixes of the data format names.
    /// </summary>
    internal static class FSharpTypes
    {
        /// <summary>
        /// Prefix of the fixed-point formats (FixPoint31d1 ...): integer and fraction bits follow, split on 'd'.
        /// </summary>
        internal const string FractionType = "FixPoint";
    }
}
