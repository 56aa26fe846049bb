/*
 * Maps a mono mux module to its replacement. A many-to-one PluginMap, one mapping property and two
 * messages are fixed in the constructor. GenerateFromModuleParameters derives "TDM Slot Size"
 * entries from the module parameters and adds them to args.UpdatedProperties, with one rule for
 * AD1940 parts and another for ADAU1761 and ADAU1401 parts.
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
    public class IndexSelectableMuxMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _indexSelectableMuxMap;
        private readonly IDictionary<string, string> _indexSelectableMuxMappingProperties;
        private readonly IList<string> _indexSelectableMuxMessages;

        public override IDictionary<string, string> PluginMap => _indexSelectableMuxMap;
        public override IDictionary<string, string> MappingProperties => _indexSelectableMuxMappingProperties;
        public override IList<string> PluginMessages => _indexSelectableMuxMessages;

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            // A null partNumber throws here. The two prefix tests are separate ifs, but no part
            // number starts with both AD1940 and ADAU, so at most one of them adds properties.
            if (partNumber.StartsWith("AD1940", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture)))
                {
                    var temp =
                        Convert.ToDouble(
                            moduleParameters.First(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture))
                                .Value, CultureInfo.CurrentCulture);

                    // The value is compared exactly as a double: "8330" gives 16 Bits, "8325"
                    // gives 24 Bits, "8320" gives 32 Bits, and any other number takes the
                    // user-defined branch.
                    if (temp == 8330)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "16 Bits" });
                    }
                    else if (temp == 8325)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "24 Bits" });
                    }
                    else if (temp == 8320)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "32 Bits" });
                    }
                    else
                    {
                        //User Defined
                        args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "User Defined" });
                        // The raw value is stored as a double, so for 8100 the list gets "User
                        // Defined" and then 8100.0, which is two entries instead of one.
                        args.UpdatedProperties.Add(new PluginProperty { Name = "TDM User Defined Slot Size", Value = temp });
                    }
                }
            }

            if (partNumber.StartsWith("ADAU1761", StringComparison.CurrentCulture) ||
                partNumber.StartsWith("ADAU1401", StringComparison.CurrentCulture))
            {
                // Only the presence of a key starting with CHAN counts; its value is never read,
                // and several such keys still add a single 32 Bits entry.
                if (moduleParameters.Any(t => t.Key.StartsWith("CHAN", StringComparison.CurrentCulture)))
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = "TDM Slot Size", Value = "32 Bits" });
                }
            }
        }

        public IndexSelectableMuxMap()
        {
            // Pairs of sources share a target, as when MuxSourceA and MuxSourceB both become
            // MuxTargetA. Keys must stay unique, because the collection initializer throws on a
            // repeated key.
            _indexSelectableMuxMap = new Dictionary<string, string>
            {
                { "MuxSourceA", "MuxTargetA" },
                { "MuxSourceB", "MuxTargetA" },
                { "MuxSourceC", "MuxTargetC" },
                { "MuxSourceD", "MuxTargetC" },
                { "MuxSourceE", "MuxTargetE" },
                { "MuxSourceF", "MuxTargetE" }
            };
            _indexSelectableMuxMappingProperties = new Dictionary<string, string>
            {
                { "MappingPropertyKey", "MappingPropertyValue" }
            };
            _indexSelectableMuxMessages = new List<string> { "MuxMessageA", "MuxMessageB" };
        }
    }
}
