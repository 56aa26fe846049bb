using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Maps loudness modules. Several older algorithm codes share one parameter mapping and differ
    /// only in the plugin they select.
    /// </summary>
    public class LoudnessMap : BaseModuleMap
    {
        /// <summary>
        /// Keyed by the older tool's algorithm code. A code that is not listed has no plugin in
        /// this map.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap;

        /// <summary>
        /// Old parameter name to new plugin parameter name. Most names gain a "Loudness" prefix,
        /// and GTBL becomes a subitem.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties;

        private readonly IList<string> _pluginMessages;

        public override IDictionary<string, string> PluginMap {
            get {
                return _pluginMap;
            }
        }
        
        public override IDictionary<string, string> MappingProperties {
            get {
                return _mappingProperties;
            }
        }
        
        public override IList<string> PluginMessages {
            get {
                return _pluginMessages;
            }
        }

        public LoudnessMap() {
            // The plugin map maps SHARC algorithm friendly codes to the plugin "friendly" names
            // SHARC algorithm friendly code is found in the sharc.config file.
            // Plugin "friendly" names are derived from the xml files.  This value (not the filename) is used in the CONFIG header file.
            _pluginMap = new Dictionary<string, string>() {
                { "LOUDNESS", "LoudnessProc" },
                { "LOUDNESSPROCADAU178X", "LoudnessProcADAU178x" },
                { "LOUDNESS50_DI", "LoudnessProc50Hz" },
                { "LOUDNESS60_DI", "LoudnessProc60Hz" },
                { "LOUDNESS_16_8K", "LoudnessProc16k8k" },
                { "LOUDNESS_48K_44", "LoudnessProc48k44" }
            };

            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                {"Module Enable", "Module Enable"},
                {"Loudness Flags", "Loudness Flags"},
                { "All Pass", "Loudness All Pass" },
                { "Bass 1M Gain", "Loudness Bass 1M Gain" },
                { "Bass Middle Freq", "Loudness Bass Middle Freq" },
                { "High Frequency Gain", "Loudness High Frequency Gain" },
                { "High Shelving Freq", "Loudness High Shelving Freq" },
                { "GTBL", "subitem GTBL" },
            };
            
            // These warnings are passed on to the user unchanged. The listed adjustments are never
            // applied here, so gain, bypass and the GTBL level must be checked by hand after
            // migration.
            _pluginMessages = new List<string> {
                "Warning: NOT EQUAL_LOUDNESS, MUST ADD logic to control nEqualLoudnessGain?",
                "Warning: NOT EQUAL_LOUDNESS, MUST ADD logic to control nOutputGainControl?",
                "Warning: NOT EQUAL_LOUDNESS, MUST ADD logic to control nEqualLoudnessBypass?",
                "Warning: NOT EQUAL_LOUDNESS, MUST ADD 6dB to pGTBL LEVEL into plugin?",
                "Warning: NOT EQUAL_LOUDNESS, MUST ADD/REMOVE (2 * Bass1MGain)dB to Bass Middle Freq into plugin?"
            };
        }
    }
}
