/*
 * Creates controls by name from a set of supported names and loads plugins from a given path.
 */
using System;
using System.Collections.Generic;

#nullable disable
namespace DortaTor.SigmaStudio.ViewModel
{
    public interface IUiLoader
    {
        IEnumerable<String> SupportedControls();
        /// <summary>
        /// The name is optional and defaults to null when omitted.
        /// </summary>
        DortaTor.TypeDefinitions.Controls.ISigmaStudioControl Create(string name = null);
        void LoadPlugin(string pluginPath, string action);
        void LoadInstalledPluginByPath(string pluginPath);
    }
}
