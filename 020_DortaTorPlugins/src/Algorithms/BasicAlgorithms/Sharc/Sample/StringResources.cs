namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    /// <summary>Texts of the sample-based SHARC algorithms (no resource file exists): a name is its member's name.</summary>
    internal static class StringResources
    {
        /// <summary>Plug-in source string handed to GetCode (which does not read it).</summary>
        internal const string PluginSource = "PluginSource";
    }
}
