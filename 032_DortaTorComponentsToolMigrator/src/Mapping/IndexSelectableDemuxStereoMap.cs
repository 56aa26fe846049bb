/*
 * Describes how one kind of stereo demux module is carried into the new tool. Fixed lookup tables
 * are built once in the constructor and exposed through the PluginMap, IndirectPlugins and
 * MappingProperties overrides. FindPlugin uses the input pin count to pick the replacement plugin
 * name. GenerateFromModuleParameters turns an AD1940 module's TX0TDMChannelMap parameter into TDM
 * slot-size entries in the event arguments. No method keeps state between calls; each reads only
 * its arguments and the three tables.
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
    public class IndexSelectableDemuxStereoMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _indexSelectableDemuxStereoMap;
        private readonly IList<string> _indirectPlugins;
        private readonly IDictionary<string, string> _indexSelectableDemuxStereoMappingProperties;

        /// <summary>
        /// Each of these properties returns the field instance itself, so any change a caller makes
        /// to the collection is seen by later reads on this map.
        /// </summary>
        public override IDictionary<string, string> PluginMap => _indexSelectableDemuxStereoMap;
        public override IList<string> IndirectPlugins => _indirectPlugins;


        /// <summary>
        /// The result depends on inPins alone: 3 gives the same name that PluginMap assigns to
        /// DemuxStereoSourceA, and any other count, 0 included, gives an empty string.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock,
            string partNumber, uint inPins, uint outPins)
        {
            if (inPins == 3)
            {
                return "Sigma300IndexSelectableDemuxStereo";
            }
            return string.Empty;
        }

        public override IDictionary<string, string> MappingProperties => _indexSelectableDemuxStereoMappingProperties;

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            // partNumber must not be null, since StartsWith is called on it; part numbers without
            // the AD1940 prefix add nothing.
            if (partNumber.StartsWith("AD1940", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture)))
                {
                    double temp =
                        Convert.ToDouble(
                            moduleParameters.First(t => t.Key.EndsWith("TX0TDMChannelMap", StringComparison.CurrentCulture))
                                .Value, CultureInfo.CurrentCulture);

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
                        // Here the value is stored as the double itself, not as text: a parameter
                        // of "8000" adds "User Defined" first and then 8000.0.
                        args.UpdatedProperties.Add(new PluginProperty {Name = "TDM User Defined Slot Size", Value = temp});
                    }
                }
            }
        }

        public IndexSelectableDemuxStereoMap()
        {
            _indexSelectableDemuxStereoMap = new Dictionary<string, string>
            {
                {"DemuxStereoSourceA", "Sigma300IndexSelectableDemuxStereo"},
                {"DemuxStereoSourceB", "DemuxStereoTargetB"},
                {"DemuxStereoSourceC", "DemuxStereoTargetC"}
            };
            _indirectPlugins = new List<string> {"DemuxStereoIndirectPlugin"};
            _indexSelectableDemuxStereoMappingProperties = new Dictionary<string, string>
            {
                {"MappingPropertyKey", "MappingPropertyValue"}
            };
        }
    }
}
