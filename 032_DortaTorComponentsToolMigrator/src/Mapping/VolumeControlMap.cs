/*
 * Maps volume-control modules using lookup tables for plugin names by part number, property
 * renames, indirect plugin names, messages and default property values.
 * GenerateFromModuleParameters checks the part-number prefix and looks for parameter keys ending
 * in certain suffixes. When it finds them, it appends an "initialValue" property of "0" to the
 * event arguments. FindPlugin turns an indirect algorithm name into a concrete plugin name. The
 * choice depends on whether the first parameter table contains "blockNameDsp".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class VolumeControlMap : BaseModuleMap
    {
        /// <summary>
        /// Several part numbers share one plugin name. Each key must be unique, because a repeated
        /// key in this initializer throws ArgumentException when the map is constructed.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { "ADAU1979", "SingleVolumeControl" },
            { "ADAU1978", "SingleVolumeControl" },
            { "ADAU1758", "SingleVolumeControl" },
            { "ADAU1454", "MultipleVolumeControl" },
            { "ADAU1461", "VolumeControlADC" },
            { "ADAU1461DAC1", "VolumeControlADC" },
            { "ADAU1781", "Volume" },
            { "ADAU1452DAC1", "SingleVolumeControl" }
        };

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "numChannels", "Channel" },
            { "noSoftIgnoreCtrl", "noSoftIgnoreCtrl" },
            { "ctrlOption", "control" },
            { "ctrlMuteOption", "mute_toggle_state" }
        };

        /// <summary>
        /// These seven names are exactly the ones FindPlugin has branches for. A name added here
        /// without a matching branch resolves to an empty string.
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>
        {
            "SingleVuMeter",
            "DualVuMeter",
            "Volume",
            "Volume2",
            "SingleVolumeControl",
            "SingleVolumeControl2",
            "Volume3"
        };

        private readonly IList<string> pluginMessages = new List<string>
        {
            "MODULE_MAPPED",
            "PROPERTY_ADDED",
            "MODULE_MAPPED"
        };

        /// <summary>
        /// Every default is stored as a string, even though the dictionary's values are typed as
        /// object.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
            { "band", "0" },
            { "backgroundColor", "-1976102" },
            { "gainLock", "0" },
            { "gainLockMaster", "0" },
            { "gainLockSlave0", "0" },
            { "gainLockSlave1", "0" },
            { "meterLeft", "0" },
            { "controlVisibility", "-1976102" }
        };

        public override IDictionary<string, string> PluginMap => this.pluginMap;

        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        public override IList<string> IndirectPlugins => this.indirectPlugins;

        /// <summary>
        /// Matching uses prefixes, so a part number such as "ADAU1979" followed by a suffix still
        /// takes the first branch. A null partNumber throws before any property is added. The added
        /// value is always "0", whatever the parameter holds.
        /// </summary>
        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            if (partNumber.StartsWith("ADAU1979", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("_ADCL1CTL_ADC1CVMD_1", StringComparison.CurrentCulture)))
                {
                    var adcCvmd = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("_ADC1CVMD_1", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    args.UpdatedProperties.Add(new PluginProperty { Name = "initialValue", Value = "0" });
                }
            }

            // Both part families share one branch. Its prefixes cannot also match "ADAU1979", so
            // at most one of the two blocks runs per call.
            if (partNumber.StartsWith("ADAU1978", StringComparison.CurrentCulture) ||
                partNumber.StartsWith("ADAU1758", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("_DACCTL_DAC1CVAL_1", StringComparison.CurrentCulture)))
                {
                    var dacCval = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("_DACCTL_DAC1CVAL_1", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    args.UpdatedProperties.Add(new PluginProperty { Name = "initialValue", Value = "0" });
                }
                else if (moduleParameters.Any(t => t.Key.EndsWith("_DAC1CTL_DBCONTROL_1", StringComparison.CurrentCulture)))
                {
                    var dbControl = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("_DAC1CTL_DBCONTROL_1", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    args.UpdatedProperties.Add(new PluginProperty { Name = "initialValue", Value = "0" });
                }
            }
        }

        /// <summary>
        /// The result depends only on the algorithm name, matched case-sensitively, and on whether
        /// the first parameter table has a "blockNameDsp" key. For example, "Volume2" with that key
        /// gives "ADAU1452MultipleVolumeControl", and without it gives "MultipleVolumeControl". An
        /// empty parameters list makes First() throw InvalidOperationException once a branch
        /// matches.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // "SingleVuMeter", "DualVuMeter" and "Volume" resolve to the same pair of plugin
            // names. "Volume2" and "SingleVolumeControl2" share another pair, and
            // "SingleVolumeControl" and "Volume3" share a third.
            if (algorithmFriendly == "SingleVuMeter")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452VolumeControl";
                }

                return "VolumeControl";
            }

            if (algorithmFriendly == "DualVuMeter")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452VolumeControl";
                }

                return "VolumeControl";
            }

            if (algorithmFriendly == "Volume")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452VolumeControl";
                }

                return "VolumeControl";
            }

            if (algorithmFriendly == "Volume2")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452MultipleVolumeControl";
                }

                return "MultipleVolumeControl";
            }

            if (algorithmFriendly == "SingleVolumeControl")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452SingleVolumeControl";
                }

                return "SingleVolumeControl";
            }

            if (algorithmFriendly == "SingleVolumeControl2")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452MultipleVolumeControl";
                }

                return "MultipleVolumeControl";
            }

            if (algorithmFriendly == "Volume3")
            {
                if (parameters.First().ContainsKey("blockNameDsp"))
                {
                    return "ADAU1452SingleVolumeControl";
                }

                return "SingleVolumeControl";
            }

            // An unrecognised algorithm name yields an empty string rather than null.
            return string.Empty;
        }

        /// <summary>
        /// The list holds "MODULE_MAPPED" twice and "PROPERTY_ADDED" once, in that order.
        /// </summary>
        public override IList<string> PluginMessages => this.pluginMessages;

        public override IDictionary<string, object> DefaultProperties => this.defaultProperties;
    }
}
