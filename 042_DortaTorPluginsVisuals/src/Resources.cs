namespace DortaTor.Plugins.Visuals
{
    /// <summary>Property names, separators and texts of the visual elements (no resource file exists).</summary>
    internal static class Resources
    {
        public const string ShowRecord = "ShowRecord";
        public const string ShowPlayback = "ShowPlayback";
        public const string RecordAudioFilePath = "RecordAudioFilePath";
        public const string AudioPassThrough = "AudioPassThrough";
        public const string PlaybackAudioFilePath = "PlaybackAudioFilePath";

        // A board input or output publishes a property whose name holds one of these stream names.
        public const string MonoStreamName = "MonoStream";
        public const string StereoStreamName = "StereoStream";
        public const string SeperatorString = ":";
        public const string InputStreamPrefix = "Input";
        public const string OutputStreamPrefix = "Output";

        public const string Visual = "Visual";
        public const string Probe = "Probe";
        public const string Stumulus = "Stimulus";
        public const string UserComment = "User Comment";
        public const string UserCommentsDesc = "User comments.";
        public const string None = "None";
    }

    /// <summary>Names and texts of the board input and output elements.</summary>
    internal static class Strings
    {
        public const string PluginNameInput = "InputMonoStream";
        public const string PluginNameOutput = "OutputMonoStream";
        public const string PropertyFlagDeleted = "Deleted";
        public const string PropertyFlagDeleting = "Deleting";
        public const string PropertyFlagDeletingOutput = "DeletingOutput";
        public const string TreeHierarchy = "Visual";
        public const string ElementCaptionInput = "Input";
        public const string ElementCaptionOutput = "Output";
        public const string UiReference = "DortaTor.Plugins.Visuals.";
        public const string UiReferenceInputElement = "BoardInput";
        public const string UiReferenceOutputElement = "BoardOutput";
        public const string DocumentationBlock = "Board input and output elements.";
    }

    /// <summary>Inter-plug-in message names the board reacts to.</summary>
    internal enum EInterPlugInMessage
    {
        DeletePropertyMessage
    }
}
