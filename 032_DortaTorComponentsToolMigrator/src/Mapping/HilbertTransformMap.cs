/*
 * Maps the Hilbert transform's BUFFERED and STRIDE names to ANALYTIC_SIGNAL and REAL_STRIDE.
 * Nothing else is overridden, so the other collections and hooks keep BaseModuleMap's empty or
 * no-op behaviour.
 */
using System.Collections.Generic;
using DortaTor.Components.ToolMigrator.Definition;
using static DortaTor.Components.ToolMigrator.Strings.Framework.HilbertTransformMapStrings;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class HilbertTransformMap: BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;

        /// <summary>
        /// Returns the Property Name Map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get { return _pluginMap; } }

        public HilbertTransformMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                {BUFFERED, ANALYTIC_SIGNAL},
                {STRIDE, REAL_STRIDE},
            };
        }
    }
}
