/*
 * Migrates a sub-harmonic synthesizer module. Like the pitch transposer, it has no algorithm-code
 * table. Instead, FindPlugin picks the plugin from the parameters, and the submodule is listed as
 * an indirect plugin. The only parameter carried over is "Variable Delay".
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SubHarmonicSyntMap : BaseModuleMap
    {
        private readonly IList<string> _indirectPlugins;

        private readonly IDictionary<string, string> _mappingProperties;

        public override IList<string> IndirectPlugins {
            get {
                return _indirectPlugins;
            }
        }

        /// <summary>
        /// Decides by the presence of the "Variable Delay" key in the first parameter table only,
        /// so a key holding any value still selects the variable-delay plugin. The remaining
        /// arguments are ignored. An empty list makes First() throw.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins) {
            if (parameters.First().ContainsKey("Variable Delay")) {
                return "SubHarmonicSynthWithVariableDelayProc";
            }

            return "SubHarmonicSynthProc";
        }

        public override IDictionary<string, string> MappingProperties {
            get {
                return _mappingProperties;
            }
        }

        public SubHarmonicSyntMap() {
            // There are submodules in this
            _indirectPlugins = new List<string>() {
                "SubHarmonicSynthSubmodule"
            };

            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                { "Variable Delay", "Variable Delay" }
            };
        }
    }
}
