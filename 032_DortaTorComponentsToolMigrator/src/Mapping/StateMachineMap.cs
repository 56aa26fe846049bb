/*
 * Supplies only lookup tables for a state-machine module, with no conversion methods of its own.
 * Three control names are re-cased, Enabled becomes IsEnabled, and two channel-style keys point to
 * USB user controls.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class StateMachineMap : BaseModuleMap
    {
        #region Plugin Map

        private readonly IDictionary<string, string> _pluginStringMap = new Dictionary<string, string>
        {
            {
                "onlyWhenOnline",
                "OnlyWhenOnline"
            },
            {
                "smOffline",
                "SMOffline"
            },
            {
                "smOnline",
                "SMOnline"
            }
        };

        public override IDictionary<string, string> PluginMap => _pluginStringMap;
        #endregion

        #region Mapping Properties

        /// <summary>
        /// Keys are matched exactly and case-sensitively, so the leading % is part of the key.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {
                "Enabled",
                "IsEnabled"
            },
            {
                "ch+04+02",
                "usbChangesUserControl2"
            },
            {
                "%ch+04+03",
                "usbCbxUserControl2"
            }
        };

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        #endregion
    }
}
