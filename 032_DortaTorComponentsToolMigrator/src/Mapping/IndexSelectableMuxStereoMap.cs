/*
 * Maps a stereo mux module to its replacement in the same way as the mono mux map: fixed tables
 * are built in the constructor and served through overrides, and GenerateFromModuleParameters adds
 * "TDM Slot Size" entries to args.UpdatedProperties. Unlike the mono version it chains the AD1940
 * and ADAU branches with else-if, which changes nothing, since no part number can begin with both
 * prefixes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class IndexSelectableMuxStereoMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _indexSelectableMuxStereoMap;
        private readonly IDictionary<string, string> _indexSelectableMuxStereoMappingProperties;
        private readonly IList<string> _indexSelectableMuxStereoMessages;

        /// <summary>
        /// These properties return the field instances, so a caller that edits them alters this map
        /// for every later read.
        /// </summary>
        public override IDictionary<string, string> PluginMap => _indexSelectableMuxStereoMap;
        public override IDictionary<string, string> MappingProperties => _indexSelectableMuxStereoMappingProperties;
        public override IList<string> PluginMessages => _indexSelectableMuxStereoMessages;
        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            if (partNumber.StartsWith("AD1940", StringComparison.CurrentCulture))
            {
                // An AD1940 part with no key ending in TX0TDMChannelMap adds nothing and, because
                // of the else-if, is not checked for CHAN keys either.
                if (moduleParameters.Any(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture)))
                {
                    double temp =
                        Convert.ToDouble(
                            moduleParameters.First(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture))
                                .Value, CultureInfo.CurrentCulture);

                    // For example, a value of "8325" converts to 8325.0 and adds only the 24 Bits
                    // entry, while a value such as 8321 falls through to the user-defined branch.
                    if (temp == 8330)
                    {
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM Slot Size", Value = "16 Bits"});
                    }
                    else if (temp == 8325)
                    {
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM Slot Size", Value = "24 Bits"});
                    }
                    else if (temp == 8320)
                    {
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM Slot Size", Value = "32 Bits"});
                    }
                    else
                    {
                        //User Defined
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM Slot Size", Value = "User Defined"});
                        // This entry carries the double value rather than a string, so readers of
                        // UpdatedProperties get a number here.
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM User Defined Slot Size", Value = temp});
                    }
                }
            }
            else if (partNumber.StartsWith("ADAU1761", StringComparison.CurrentCulture) ||
                partNumber.StartsWith("ADAU1401", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.StartsWith("CHAN", StringComparison.CurrentCulture)))
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "32 Bits" });
                }
            }
        }

        public IndexSelectableMuxStereoMap()
        {
            // MuxStereoSourceA and MuxStereoSourceB share one target, as do D and E, while C maps
            // alone. The map is many-to-one, and lookups go from source name to target name.
            _indexSelectableMuxStereoMap = new Dictionary<string, string>
            {
                {"MuxStereoSourceA", "MuxStereoTargetA"},
                {"MuxStereoSourceB", "MuxStereoTargetA"},
                {"MuxStereoSourceC", "MuxStereoTargetC"},
                {"MuxStereoSourceD", "MuxStereoTargetD"},
                {"MuxStereoSourceE", "MuxStereoTargetD"}
            };
            _indexSelectableMuxStereoMappingProperties = new Dictionary<string, string>
            {
                {"MappingPropertyKey", "MuxStereoMappingValue"}
            };
            _indexSelectableMuxStereoMessages = new List<string> {"MuxStereoMessage"};
        }
    }
}
