/*
 * Handles the SLEW_VOL_SGL_STEP_EXT algorithm indirectly: instead of a fixed plugin map entry,
 * FindPlugin inspects the first parameter table and picks the Gain, VolumeControl or Volume
 * target. For SigmaDSP parts, GenerateFromModuleParameters turns a gain_value parameter into a
 * Detection preset, or into a custom setting with a Mute.Gain value, as the other mute maps do.
 * Other parts, and modules without a gain_value key, get no generated properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SingleSlewExtVolMap : BaseModuleMap
    {
        /// <summary>
        /// Lists the only algorithm FindPlugin resolves; it returns null for any other name.
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>
        {
            "Algorithms.SLEW_VOL_SGL_STEP_EXT"
        };

        /// <summary>
        /// Several entries map a name to itself, so those properties keep their names across
        /// migration.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "Select.Detection", "Detection.Detection" },
            { "Gain.EnableSlew", "Gain.EnableSlew" },
            { "Gain.EnableZeroCross", "Gain.EnableZeroCross" },
            { "max_gain", "max_gain" },
            { "Gain.MaximumGain", "Gain.MaximumGain" },
            { "Gain.MinimumGain", "Gain.MinimumGain" }
        };

        public override IList<string> IndirectPlugins => indirectPlugins;

        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock,
            string partNumber, uint inPins, uint outPins)
        {
            if (algorithmFriendly == "Algorithms.SLEW_VOL_SGL_STEP_EXT")
            {
                // Keys are checked in order, and max_gain takes priority, so a table with both
                // max_gain and slew_mode yields Gain. First throws if the parameter list is empty.
                if (parameters.First().ContainsKey("max_gain")) return "Gain";
                if (parameters.First().Contains("slew_mode")) return "VolumeControl";
                // A table with neither key falls back to Volume.
                return "Volume";
            }
            return null;
        }

        public override IDictionary<string, string> MappingProperties => mappingProperties;

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber,
          uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Generate the multiplexor property for Sigmadsp only.
            if (partNumber.StartsWith(DSPFamilies.SigmaDSP, StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)))
                {
                    // Only the first key ending in gain_value is used; current-culture conversion
                    // and exact comparison against the three values select the preset.
                    var val = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("gain_value", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
                    if (val == 8330.0)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaM_40dB" });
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
                    args.UpdatedProperties.Add(new PluginProperty { Name = "Detection", Value = "SigmaP_Custom" });
                    args.UpdatedProperties.Add(new PluginProperty { Name = "Mute.Gain", Value = val });
                }
            }
        }
    }
}
