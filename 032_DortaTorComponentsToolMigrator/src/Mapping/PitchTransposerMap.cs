/*
 * Migrates a pitch-transposer module. The plugin is chosen from the module's parameters rather
 * than from the algorithm code. The constructor fills the submodule list, the renamed properties
 * and a warning. The getters return those instances, and FindPlugin decides between two plugin
 * names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class PitchTransposerMap : BaseModuleMap
    {
        /// <summary>
        /// Submodule plugins that belong to this module and are reached indirectly rather than
        /// through an algorithm code.
        /// </summary>
        private readonly IList<string> _indirectPlugins;

        private readonly IDictionary<string, string> _mappingProperties;

        private readonly IList<string> _pluginMessages;

        public override IList<string> IndirectPlugins {
            get {
                return _indirectPlugins;
            }
        }
        
        public override IDictionary<string, string> MappingProperties {
            get {
                return _mappingProperties;
            }
        }

        /// <summary>
        /// Looks only at the first parameter table and only checks whether a "Variable Delay" key
        /// exists; the key's value is never read. For example, a table with that key gives the
        /// variable-delay plugin, and one without it gives the outside plugin. The other arguments
        /// are ignored. First() throws on an empty list.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins) {
            if (parameters.First().ContainsKey("Variable Delay")) {
                return "PitchTransposerWithVariableDelaysProc";
            }

            return "PitchTransposerOutsideProc";
        }
        
        public override IList<string> PluginMessages {
            get {
                return _pluginMessages;
            }
        }

        public PitchTransposerMap() {
            // There are submodules in this
            _indirectPlugins = new List<string>() {
                "PitchTransposerModuleDMSubmodule"
            };

            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                { "Enable Pitch Shift", "Enable Pitch Shift" },
                { "Variable Delay", "Variable Delay" },
                { "No Formant Scaling", "No Formant Scaling" }
            };
            
            // Advisory text for whoever runs the migration. It does not change the mapping.
            _pluginMessages = new List<string> {
                "Warning: TODO NEED BINARY UPDATE, needed any time there is on-the-fly parameter changing?"
            };
        }
    }
}
