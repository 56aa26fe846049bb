/*
 * Maps the surround sound gain algorithm onto GainControl, renames the detection selector and
 * supplies two user messages. It adds no parameter-driven generation of its own.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SurroundSoundGainMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { "Algorithms.SURR_SOUND_GAIN", "GainControl"}
        };

        /// <summary>
        /// Only the detection selector is renamed; other properties get no entry here.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "Select.Detection", "Detection.Detection" }
        };

        /// <summary>
        /// Returned through the Messages override, while MuteMap uses the PluginMessages list.
        /// </summary>
        private readonly IList<string> messages = new List<string>
        {
            "Consult the datasheet and determine if the Gain property must be changed to dB",
            "Verify the migrated gain values against the original design before use."
        };

        public override IDictionary<string, string> PluginMap => pluginMap;

        public override IDictionary<string, string> MappingProperties => mappingProperties;

        public override IList<string> Messages => messages;
    }
}
