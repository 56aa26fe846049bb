using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.PluginManagerInternals
{
    /// <summary>
    /// Maps of old plugins to their replacements; no plugin has been replaced yet.
    /// </summary>
    internal static class PluginMapTables
    {
        internal static readonly IList<PluginMap> PluginMapTable = new List<PluginMap>();
    }
}
