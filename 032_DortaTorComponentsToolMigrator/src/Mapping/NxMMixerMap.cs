/*
 * Maps two legacy mixer and adder module names to a single adder plugin, renames Sps and type,
 * supplies a default channel count and lists messages about the migration. GenerateParameters
 * copies per-channel gain and offset values from the indexed parameter tables into args2 as
 * gain_a{n}, gain_b{n} and offset_gain{n}.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class NxMMixerMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> mixerMap;
        private readonly IDictionary<string, string> mixerMapMapProperty;
        private readonly IDictionary<string, object> mixerMapDefaultProperty;
        private readonly IList<string> mixerMsg;
        public override IDictionary<string, string> PluginMap => mixerMap;

        public override IDictionary<string, string> MappingProperties => mixerMapMapProperty;

        public override IDictionary<string, object> DefaultProperties => mixerMapDefaultProperty;

        /// <summary>
        /// Reads parameters[0] through parameters[growthCount - 1], so the list must be at least
        /// that long; with growthCount 0 nothing is added. A key absent from a table converts to 0.
        /// </summary>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            for (var i = 0; i < growthCount; i++)
            {
                var hash = parameters[i];
                var aKey = "GainA_" + i.ToString(CultureInfo.CurrentCulture);
                var bKey = "GainB_" + i.ToString(CultureInfo.CurrentCulture);
                var cKey = "OffsetGain_" + i.ToString(CultureInfo.CurrentCulture);
                // Each index yields three properties, so growthCount 3 adds nine.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "gain_a" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[aKey], CultureInfo.CurrentCulture) });
                args2.UpdatedProperties.Add(new PluginProperty { Name = "gain_b" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[bKey], CultureInfo.CurrentCulture) });
                args2.UpdatedProperties.Add(new PluginProperty { Name = "offset_gain" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[cKey], CultureInfo.CurrentCulture) });
            }
        }

        public override IList<string> Messages => mixerMsg;

        public NxMMixerMap()
        {
            // Mixer and adder modules both become the same target plugin.
            mixerMap = new Dictionary<string, string> { { "lsdsplib.mixer", "imagelib.A_adder" }, { "lsdsplib.adder", "imagelib.A_adder" } };
            mixerMapMapProperty = new Dictionary<string, string> { { "Sps", "NumberOfSamples" }, { "type", "type" } };
            // The default channel count is stored as the string "2", not as a number.
            mixerMapDefaultProperty = new Dictionary<string, object> { { "number_of_channels", "2" } };
            mixerMsg = new List<string> { "The mixer gains have to be verified after migrating", "Channels may have to be rearranged according to the Plugins Behaviour" };
        }
    }
}
