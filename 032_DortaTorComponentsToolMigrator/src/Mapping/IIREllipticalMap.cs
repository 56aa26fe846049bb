/*
 * Maps the two biquad plugins by identity and supplies one message saying these filters need
 * manual changes. It defines no property mappings, defaults or computed properties.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class IIREllipticalMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"IIRFilterBiquadPlugin", "IIRFilterBiquadPlugin"},
            {"IIRFilterBiquadNSectionPlugin", "IIRFilterBiquadNSectionPlugin"}
        };
        
        /// <summary>
        /// The message text is surfaced through the Messages override.
        /// </summary>
        private readonly IList<string> messages = new List<string>
        {
            "These filters cannot be easily converted. Please modify model manually"
        };
        
        public override IDictionary<string, string> PluginMap => this.pluginMap;
        public override IList<string> Messages => this.messages;
    }
}
