using System;
using System.IO;
using DortaTor.TypeDefinitions.Dom.SsAppCfgDom.Internals;

namespace DortaTor.TypeDefinitions.Dom.SsAppCfgDom
{
    /// <summary>
    /// Creates the application configuration and its categories.
    /// </summary>
    public static class SsAppCfgModelExtensions
    {
        /// <summary>
        /// Folder beside the program that holds the plug-ins of a fresh configuration.
        /// </summary>
        public const string DefaultPluginFolder = "SGPR_Plugins";

        /// <summary>
        /// Creates a fresh configuration. The receiver is ignored, as the Ssexp Initialize methods
        /// do; the caller must use the return value.
        /// </summary>
        public static ISsAppCfg CreateConfiguration(this ISsAppCfg configuration)
        {
            configuration = new SsAppCfg { PluginLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultPluginFolder) };
            return configuration;
        }

        /// <summary>
        /// Creates an empty category of the given name; the caller adds it to the configuration.
        /// </summary>
        public static ISsAppCfgCategory CreateCategory(this ISsAppCfg configuration, string name)
        {
            return new SsAppCfgCategory { Name = name };
        }
    }
}
