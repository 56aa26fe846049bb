/*
 * Maps a complex mixer onto one of two complex plugins, chosen by whether its parameters carry a
 * real offset.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ComplexMixerMap : BaseModuleMap
    {
        private readonly IList<string> _indirectPlugins = new List<string> {"Complex Mixer"};
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>{{"Number of Blocks", "Number of Inputs"},{"offsetReal", "offsetReal"}};
        public override IList<string> IndirectPlugins => _indirectPlugins;
        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // Only the first hashtable is checked, and an empty list makes First throw. A table
            // with "offsetReal" selects the add/subtract plugin; otherwise the multiply plugin is
            // chosen.
            if(parameters.First().ContainsKey("offsetReal") == true) return "ComplexAddSub";
            else return "ComplexMult";
        }
    }
}
