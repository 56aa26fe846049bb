/*
 * Describes how two legacy linear-mixer module names migrate to one plugin, and fills in that
 * plugin's properties from the old settings. The constructor fills the name map, the
 * property-rename map and the message list that the overridden properties expose.
 * GenerateParameters copies per-channel gains from the parameter tables into args2.
 * GenerateFromModuleParameters turns a sample-rate setting into a Sample-Rate code for one
 * part-number prefix.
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
    public class NxMLinearMixerMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> linearMixerMap;
        private readonly IDictionary<string, string> linearMixerMapProperty;
        private readonly IList<string> linearMixerMsg;

        public override IDictionary<string, string> PluginMap => linearMixerMap;

        public override IDictionary<string, string> MappingProperties => linearMixerMapProperty;

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            for (var i = 0; i < growthCount; i++)
            {
                var hash = parameters[i];
                var aKey = "GainA_" + i.ToString(CultureInfo.CurrentCulture);
                var bKey = "GainB_" + i.ToString(CultureInfo.CurrentCulture);
                var cKey = "OffsetGain_" + i.ToString(CultureInfo.CurrentCulture);
                // Target names have no underscore before the index, unlike the source keys, so
                // GainA_0 becomes gain_a0.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "gain_a" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[aKey], CultureInfo.CurrentCulture) });
                args2.UpdatedProperties.Add(new PluginProperty { Name = "gain_b" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[bKey], CultureInfo.CurrentCulture) });
                args2.UpdatedProperties.Add(new PluginProperty { Name = "offset_gain" + i.ToString(CultureInfo.CurrentCulture), Value = Convert.ToDouble(hash[cKey], CultureInfo.CurrentCulture) });
            }
        }

        public override IList<string> Messages => linearMixerMsg;

        /// <summary>
        /// Adds nothing unless partNumber starts with the given prefix and some parameter key ends
        /// with SampleRate; partNumber must not be null.
        /// </summary>
        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            if (partNumber.StartsWith("AD-2SDADCNPOEZ", System.StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("SampleRate", System.StringComparison.CurrentCulture)))
                {
                    // If several keys end with SampleRate, the first one the dictionary enumerates
                    // is used, and its value is parsed with the current culture.
                    var srate = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("SampleRate", System.StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
                    // Only four exact rates pick a code of their own; for example, 6245 gives
                    // DATARATE_3.
                    if (srate == 6250)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Sample-Rate", Value = "DATARATE_4" });
                    }
                    else if (srate == 6245)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Sample-Rate", Value = "DATARATE_3" });
                    }
                    else if (srate == 6240)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Sample-Rate", Value = "DATARATE_2" });
                    }
                    else if (srate == 6255)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Sample-Rate", Value = "DATARATE_5" });
                    }
                    else
                    {
                        // Any other rate, such as 48000, falls back to DATARATE_4 and also passes
                        // the raw rate on as OutputDataRate.
                        args.UpdatedProperties.Add(new PluginProperty { Name = "Sample-Rate", Value = "DATARATE_4" });
                        args.UpdatedProperties.Add(new PluginProperty { Name = "OutputDataRate", Value = srate });
                    }
                }
            }
        }

        public NxMLinearMixerMap()
        {
            // Both legacy names map to the same target plugin.
            linearMixerMap = new Dictionary<string, string> { { "lsdsplib.linerar_mixer", "imagelib.linear_mixer" }, { "lsdsplib.linearmixer", "imagelib.linear_mixer" } };
            linearMixerMapProperty = new Dictionary<string, string> { { "Sps", "NumberOfSamples" }, { "type", "type" } };
            linearMixerMsg = new List<string> { "type", "Channels may have to be rearranged according to the Plugins Behaviour" };
        }
    }
}
