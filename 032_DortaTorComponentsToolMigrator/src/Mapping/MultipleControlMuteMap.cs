/*
 * Maps the mixer-mono and mute algorithm names onto the MixerMono plugin. For SigmaDSP part
 * numbers only, it turns a module's gain_value parameter into a Detection property. Three exact
 * gain values each select a preset and stop. Any other value selects the custom setting and also
 * passes the raw value on as Mute.Gain. Nothing is added when the part is not SigmaDSP or no key
 * ends in gain_value.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class MultipleControlMuteMap : BaseModuleMap
    {
        /// <summary>
        /// Both source algorithm names resolve to the same target, so either one migrates to
        /// MixerMono.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"Algorithms.MIXER_MONO", "MixerMono"},
            {"Algorithms.MUTE", "MixerMono"}
        };

        /// <summary>
        /// Source-to-target property names; the Mute.Gain key here is the name emitted below for
        /// custom gains.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "Select.Detection", "Detection.Detection" },
            { "Mute.Gain", "Gain.Gain" }
        };

        public override IDictionary<string, string> PluginMap => pluginMap;

        public override IDictionary<string, string> MappingProperties => mappingProperties;

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            // Generate the multiplexor property for Sigmadsp only.
            if (partNumber.StartsWith(DSPFamilies.SigmaDSP, StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)))
                {
                    // Only the first key ending in gain_value is read; a string value is parsed
                    // with the current culture, so it must be formatted for that culture or the
                    // conversion throws.
                    var val = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
                    if (val == 8330.0)
                    {
                        args.UpdatedProperties.Add(new PluginProperty {Name = "Detection", Value = "SigmaM_40dB"});
                        return;
                    }
                    if (val == 8325.0)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_45dB" });
                        return;
                    }
                    if (val == 8320.0)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_50dB" });
                        return;
                    }
                    // Example: a gain_value of 8000 matches no preset, so Detection becomes
                    // SigmaP_Custom and Mute.Gain is set to 8000.0.
                    args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaP_Custom" });
                    args.UpdatedProperties.Add(new PluginProperty { Name = "Mute.Gain", Value = val });
                }
            }
        }
    }
}
