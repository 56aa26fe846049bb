namespace DortaTor.TypeDefinitions.Plugins
{
    public static class PluginHelper
    {
        /// <summary>
        /// Builds the key a plugin is registered under, for example Name "Gain" with VersionNumber
        /// 2 gives "Gain_v2". Two versions of one plugin therefore get distinct keys.
        /// </summary>
        public static string RegisterName(IPlugin plugin)
        {
            return plugin.Name + "_v" + plugin.VersionNumber;
        }
    }
}
