namespace DortaTor.TypeDefinitions.Plugins
{
    public static class PluginHelper
    {
        /// <summary>
        /// Builds the key a plugin is registered under, for example Name "Gain" with VersionNumber
        /// "1.0.0.0" gives "Gain_ADI_1.0.0.0", the form project files carry. Two versions of one plugin therefore get distinct keys.
        /// </summary>
        public static string RegisterName(IPlugin plugin)
        {
            return RegisterName(plugin.Name, plugin.VersionNumber);
        }

        public static string RegisterName(string name, System.Version version)
        {
            return name + "_ADI_" + version;
        }
    }
}
