/*
 * Maps legacy mixer/splitter modules onto new plugin names and properties. FindPlugin picks a
 * target variant from the algorithm name and from which keys the first parameter table holds. The
 * name maps, the indirect plugin list and the fixed message list are exposed through overridden
 * properties. GenerateFromModuleParameters adds switch-frequency properties for AD2230 parts from
 * an fCrossing value. For AD2112 and AD21152 parts it adds a fixed frequency property when a
 * sampleRateSource key exists. Nothing is stored between calls, and every result is appended to
 * the event args passed in.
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
    /// <summary>
    /// Mixer/Splitter plugin mapper and parameter transformer.
    /// </summary>
    public class MixersAndSplittersMap : BaseModuleMap
    {
        /// <summary>
        /// Holds sixteen distinct keys. Several legacy names, including the _v1_5 ones, share one
        /// target, so the map is many-to-one and cannot be inverted without losing names.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { "ADAU1979MixerSplitter", "ADAU1979MixerSplitter" },
            { "ADAU1979MixerSplitterChannels", "ADAU1979MixerSplitterChannels" },
            { "ADAU1979MixerSplitterMSChannels", "ADAU1979MixerSplitterMSChannels" },
            { "mixerNumChannels", "ADAU1979MixerSplitterChannels" },
            { "mixerMSNumChannels", "ADAU1979MixerSplitterMSChannels" },
            { "chPassthrough", "SingleChannel" },
            { "SRC_Enable", "SingleChannel" },
            { "sampleRateSource", "SingleChannel" },
            { "ADAU1452MixerSplitter", "ADAU145XProcessor" },
            { "ADAU1452MixerSplitterChannels", "ADAU145XProcessor" },
            { "mixerNumChannels_v1_5", "ADAU1979MixerSplitterChannels" },
            { "ADAU1452MixerSplitterMSChannels", "ADAU145XProcessor" },
            { "mixerMSNumChannels_v1_5", "ADAU145XProcessor" },
            { "chPassthrough_v1_5", "ADAU145XProcessor" },
            { "SRC_Enable_v1_5", "ADAU145XProcessor" },
            { "ADAU145XProcessor", "subMaster" }
        };

        /// <summary>
        /// Legacy property names to target names. Most map to themselves, and only fCrossing and
        /// sampleRateController are renamed.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "fCrossing", "SwitchFreq" },
            { "numChannels", "numChannels" },
            { "muteLinkCh", "muteLinkCh" },
            { "backCompatibility", "backCompatibility" },
            { "sampleRateController", "SamplingFrequency" }
        };

        /// <summary>
        /// Names reported as indirect. FindPlugin tests only ADAU1979MixerSplitter and
        /// ADAU1452MixerSplitter by name, so ADAU145XProcessor takes its final branch.
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>
        {
            "ADAU1979MixerSplitter",
            "ADAU145XProcessor",
            "ADAU1452MixerSplitter"
        };

        /// <inheritdoc/>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <inheritdoc/>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <inheritdoc/>
        public override IList<string> IndirectPlugins => this.indirectPlugins;

        /// <inheritdoc/>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // Each branch checks only whether the first parameter table has a given key, never its
            // value. An empty list counts as a missing key, which gives the MS variant or
            // subMaster.
            if (algorithmFriendly == "ADAU1979MixerSplitter")
            {
                if (parameters.Any() && parameters.First().ContainsKey("numChannels"))
                {
                    return "ADAU1979MixerSplitterChannels";
                }
                else
                {
                    return "ADAU1979MixerSplitterMSChannels";
                }
            }
            else if (algorithmFriendly == "ADAU1452MixerSplitter")
            {
                if (parameters.Any() && parameters.First().ContainsKey("numChannels"))
                {
                    return "ADAU1452MixerSplitterChannels";
                }
                else
                {
                    return "ADAU1452MixerSplitterMSChannels";
                }
            }
            else
            {
               // Any other algorithm name, including ADAU145XProcessor, becomes
               // ADAU1452ChannelRouter when sampleRateController is present and subMaster
               // otherwise.
               if (parameters.Any() && parameters.First().ContainsKey("sampleRateController"))
               {
                   return "ADAU1452ChannelRouter";
               }
               else
               {
                   return "subMaster";
               }
            }
        }

        /// <inheritdoc/>
        public override IList<string> PluginMessages => this.pluginMessages;
        /// <summary>
        /// Fixed notice texts, each naming an ADAU1452 mixer/splitter setting the module does not
        /// support. Nothing in this class chooses among them.
        /// </summary>
        private readonly IList<string> pluginMessages = new List<string>()
        {
            "ADAU1452 mixer/splitter module does not support GPIO configuration",
            "ADAU1452 mixer/splitter module does not support Channel Routing configuration",
            "ADAU1452 mixer/splitter module does not support Muti-Channel Post path output configuration",
            "ADAU1452 mixer/splitter module does not support Stereo Routing switches configuration",
            "ADAU1452 mixer/splitter module does not support Stereo Source Select configuration",
            "ADAU1452 mixer/splitter module does not support Muti-Channel Routing configuration",
            "ADAU1452 mixer/splitter modules does not support Source Select for DSP Routing block",
            "ADAU1452 mixer/splitter module does not support Interpolator switches configuration",
            "ADAU1452 mixer/splitter module does not support Interpolator rate configuration",
            "ADAU1452 mixer/splitter module does not support Interpolator switches configuration"
        };

        /// <inheritdoc/>
        public override void GenerateFromModuleParameters(
             PluginPropertyChangedEventArgs args,
             IDictionary<string, object> moduleParameters,
             string partNumber,
             uint growthCount,
             uint growthBCount,
             uint inPins,
             uint outPins)
        {
            // The prefix tests use CurrentCulture. The AD2230 prefix and the AD2112/AD21152
            // prefixes cannot both match, so at most one of the two blocks below runs.
            if (partNumber.StartsWith("AD2230", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("fCrossing", StringComparison.CurrentCulture)))
                {
                    var value = Convert.ToDouble(
                        moduleParameters.First(t => t.Key.EndsWith("fCrossing", StringComparison.CurrentCulture)).Value,
                        CultureInfo.CurrentCulture);

                    // The parsed double is compared exactly. 8330, 8325 and 8320 get named
                    // choices. Any other value, for example 8000, becomes Custom plus a
                    // mixercustomFreq property holding 8000.
                    if (value == 8330)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "HZ_8_3" });
                    }
                    else if (value == 8325)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Hz_8_325" });
                    }
                    else if (value == 8320)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Hz_8_32" });
                    }
                    else
                    {
                        // Custom always comes with the numeric value, so this branch adds two
                        // properties instead of one.
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Custom" });
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixercustomFreq", Value = value });
                    }
                }
            }

            if (partNumber.StartsWith("AD2112", StringComparison.CurrentCulture)
                || partNumber.StartsWith("AD21152", StringComparison.CurrentCulture))
            {
                // Presence is tested by key suffix, the same way the value below is looked up.
                if (moduleParameters.Any(t => t.Key.EndsWith("sampleRateSource", StringComparison.CurrentCulture)))
                {
                    var value = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("sampleRateSource", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);
                    // The value is written whatever the key holds, so any AD2112 or AD21152 module
                    // with a sampleRateSource key gets FREQ_48000.
                    args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "FREQ_48000" });
                }
            }
        }
    }
}
