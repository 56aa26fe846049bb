/*
 * Migrates voice-activity-detect modules. Two algorithm codes map to a standard plugin and a
 * 16k/8k plugin. Ten old parameter names are renamed to the plugin's names, and two warnings point
 * out values that the plugin overrides. The constructor builds all three tables, and the getters
 * return those same instances.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class VoiceActivityDetectMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;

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

        public VoiceActivityDetectMap() {
            // Each key is an algorithm code and each value is the plugin it becomes. Codes not
            // listed here have no plugin.
            _pluginMap = new Dictionary<string, string> {
                { "VOICE_ACTIVITY_DETECT", "VoiceActivityDetectProc" },
                { "VOICE_ACTIVITY_DET_16_8K", "VoiceActivityDetect16k8kProc" }
            };

            // The following are translated into properties/parameters that the plugin accepts
            _mappingProperties = new Dictionary<string, string> {
                { "V.A.D.", "Voice Activity Detect for Push to Talk" },
                { "VAD_mod_enable", "Module Enable" },
                { "Threshold Level", "Voice Threshold Level" },
                { "Average Power", "Average Power" },
                { "Noise Level", "Noise Level" },
                { "Mid Noise Level", "Mid Noise Level" },
                { "Tilt", "Tilt" },
                { "Low Power", "Low Power" },
                { "Mid Power", "Mid Power" },
                { "High Power", "High Power" }
            };
            
            // These warnings only inform the user. The noise-level values they mention are still
            // mapped above, even though the plugin will override them.
            _pluginMessages = new List<string> {
                "Warning: VAD 6337/6331 plugin will override the registered values of noise level",
                "Warning: VAD 6337/6331 plugin will override the registered values of Auto Threshold Level"
            };
        }
    }
}
