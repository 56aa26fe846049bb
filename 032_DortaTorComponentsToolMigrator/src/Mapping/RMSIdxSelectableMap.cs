/*
 * Supplies the migration tables for the RMSIdxSelectable module. These are two source algorithm
 * names that both map to PCB_RMSIdxSelectable_Md, two plugin message identifiers, and property
 * renames. It overrides only these three members, and each returns its readonly field by
 * reference.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class RMSIdxSelectableMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"PCB_RMSIdxSelectable", "PCB_RMSIdxSelectable_Md"},
            {"RMSIdxOutSelectable", "PCB_RMSIdxSelectable_Md"}
        };

        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return pluginMap;
            }
        }

        private readonly IList<string> pluginMessages = new List<string>
        {
            MapPluginMessages.LicenseCheckFailed,
            MapPluginMessages.SectorIndexOutOfBounds
        };

        public override IList<string> PluginMessages
        {
            get
            {
                return pluginMessages;
            }
        }

        /// <summary>
        /// SectorIndex and SectorIdx both map to selIndex, so either source spelling ends up under
        /// one target name, and the other entries keep their names.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {"Wait", "Wait"},
            {"SectorIndex", "selIndex"},
            {"SectorIdx", "selIndex"},
            {"MetricMaxIn", "MetricMaxIn"},
            {"MetricMaxOut", "MetricMaxOut"},
            {"WaitForT1", "WaitForT1"},
            {"WaitForT3", "WaitForT3"}
        };

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }
    }
}
