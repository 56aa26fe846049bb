namespace DortaTor.Components.PluginManagerInternals
{
    internal static class Constants
    {
        /// <summary>
        /// Joins a plugin name and its version ("Gain_ADI_1.0.0.0"); the same literal as
        /// PluginHelper.RegisterName and the version split of the SsManager.
        /// </summary>
        internal const string PluginVersionSeparator = "_ADI_";
    }
}
