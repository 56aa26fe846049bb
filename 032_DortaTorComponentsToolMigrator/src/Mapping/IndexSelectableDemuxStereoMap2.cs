/*
 * Supplies only fixed data for a second stereo demux mapping: one plugin name pair, one mapping
 * property and one message, all built in the constructor and returned through the PluginMap,
 * MappingProperties and PluginMessages overrides. It overrides neither FindPlugin nor
 * GenerateFromModuleParameters, so those come from BaseModuleMap.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class IndexSelectableDemuxStereoMap2 : BaseModuleMap
    {

        private readonly IDictionary<string, string> _indexSelectableDemuxStereoMap;
        private readonly IList<string> _indexSelectableDemuxStereoMessages;
        private readonly IDictionary<string, string> _indexSelectableDemuxStereoMappingProperties;

        /// <summary>
        /// The properties hand out the field instances, so changes made to them last for this map's
        /// lifetime.
        /// </summary>
        public override IDictionary<string, string> PluginMap => _indexSelectableDemuxStereoMap;
        public override IDictionary<string, string> MappingProperties => _indexSelectableDemuxStereoMappingProperties;
        public override IList<string> PluginMessages => _indexSelectableDemuxStereoMessages;

        public IndexSelectableDemuxStereoMap2()
        {
            _indexSelectableDemuxStereoMap = new Dictionary<string, string>
            {
                {"DemuxStereo2Source", "DemuxStereo2Target"}
            };
            _indexSelectableDemuxStereoMappingProperties = new Dictionary<string, string>
            {
                {"MappingPropertyKey", "DemuxStereo2MappingValue"}
            };
            _indexSelectableDemuxStereoMessages = new List<string> {"DemuxStereo2Message"};
        }
    }
}
