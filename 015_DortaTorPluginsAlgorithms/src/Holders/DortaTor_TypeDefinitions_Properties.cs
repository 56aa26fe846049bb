namespace DortaTor.TypeDefinitions.Properties
{
    /// <summary>Names and texts two timer algorithms read under this namespace (no resource file exists).</summary>
    internal static partial class StringResources
    {
        /// <summary>
        /// Each value spells its own constant name exactly. Renaming a constant must leave its
        /// string unchanged, or lookups made with the old text stop matching.
        /// </summary>
        internal const string CAPTION_STOPWATCHEXTRESET = "CAPTION_STOPWATCHEXTRESET";
        internal const string CAPTION_TIMEREXTRESET = "CAPTION_TIMEREXTRESET";
        internal const string DESCRIPTION_STOPWATCHEXTRESET = "DESCRIPTION_STOPWATCHEXTRESET";
        internal const string DESCRIPTION_TIMEREXTRESET = "DESCRIPTION_TIMEREXTRESET";
        internal const string HELPREFERENCE_STOPWATCHEXTRESET = "HELPREFERENCE_STOPWATCHEXTRESET";
        internal const string HELPREFERENCE_TIMEREXTRESET = "HELPREFERENCE_TIMEREXTRESET";
        /// <summary>
        /// TAG_RESETSIGNAL and TAG_SIGNAL are two separate keys. Neither is built from the other.
        /// </summary>
        internal const string TAG_RESETSIGNAL = "TAG_RESETSIGNAL";
        internal const string TAG_RESULT = "TAG_RESULT";
        internal const string TAG_SIGNAL = "TAG_SIGNAL";
        internal const string TAG_START = "TAG_START";
        internal const string TREEHIERARCHY_ALGORITHMS = "TREEHIERARCHY_ALGORITHMS";
        internal const string UIREFERENCE_BASEALGORITHMS = "UIREFERENCE_BASEALGORITHMS";
    }
}
