/*
 * Maps a legacy index-select audio router module onto the newer router plugin. Readonly tables
 * rename the plugin and its properties, and ComputeProperty derives the input-pin count from the
 * index count. GenerateParameters rewrites each DC offset and connection entry into a property
 * name that ends with a block suffix. The block count goes into args1 and every rewritten property
 * goes into args2, so the caller applies the two sets separately. No state changes after
 * construction.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AudioSignalRouterIdxSelectMap : BaseModuleMap
    {
        /// <summary>
        /// Holds a single entry that keys the legacy module name to the name of the replacement
        /// plugin.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>{{"Audio Signal Router Idx Select", "AudioSignalRouter"}};
        /// <summary>
        /// Keys are legacy property names and values are the new names; "Number of Input Indices"
        /// is carried over as "_pinsA".
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>{{"Number of Blocks", "Input Channels"}, {"Number of Input Indices", "_pinsA"}, {"Current Driver", "AD1939"}};
        /// <summary>
        /// Names the one property whose value is produced by ComputeProperty rather than copied.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>{"Number of Input Pins"};
        /// <summary>
        /// Holds two notes: one ties the index count to the pin count at eight pins per index, and
        /// one asks for a valid channel index on every enabled input pin.
        /// </summary>
        private readonly IList<string> _messages = new List<string>{"The Audio Signal Router Idx Select module has been replaced with an Audio Signal Router\n" + 
                          "module with the input index select property. The number of input indices is represented\n" +
                          "in this new property. Here is an example, from original docs (https://wiki.example/resources/tools-software/no-os/audio-routing/aswi/advanced/idx_select):\n" +
                          "- Single inputs:  No Idx, 8 Pins\n" +
                          "- Two Indices:  Two Idx, 16 Pins\n" +
                          "- Three Indices: Three Idx, 24 Pins\n" +
                          "- N Index:  N Indices, 8*N Pins", "It's important to configure a valid channel index for each input pin enabled. For more information about \n" +
                          "the audio signal router functionality and valid configurations, please visit \n" +
                          "https://wiki.example/resources/no-os/audio-routing/asr/audio_signal_router_overview"};

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        public override IList<string> ComputeProperties => _computeProperties;
        
        /// <summary>
        /// Only "Number of Input Pins" is computed, as the index count plus one, so 2 indices give
        /// 3. A missing key reads as null, which converts to 0 and gives 1. Any other name returns
        /// null.
        /// </summary>
        public override Object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if(propertyName == "Number of Input Pins") return Convert.ToInt32(parameters["Number of Input Indices"], CultureInfo.CurrentCulture) + 1;
            return null;
        }

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Only the block count goes into args1; all the per-entry properties are collected in
            // args2.
            args1.UpdatedProperties.Add(new PluginProperty
            {
                Name = "numBlocks",
                Value = growthBCount
            });

            // Each hashtable is one block, and its "Number of Input Indices" value becomes the
            // "_block" suffix of every name built from it. A table that holds a matching key must
            // also hold this one, or ToString is called on null.
            foreach (var p in parameters)
            {
                foreach (DictionaryEntry s in p)
                {
                    var parameter = s.Key.ToString();
                    // "noDCoffset_" is not a substring of "noDCoffsetO_", so output-side keys skip
                    // this branch and reach the next one.
                    if (parameter.Contains("noDCoffset_"))
                    {
                        // info[0] is the first non-empty piece, so "noDCoffset_3" in a table with
                        // suffix 2 yields "3" and the names "b0_3_block2" and
                        // "noDCoffset_3_block2".
                        var info = parameter.Split(new []{"noDCoffset_"}, StringSplitOptions.RemoveEmptyEntries);
                        //Reset no DC offsets in second pass
                        //Check if no DC offset has default value
                        //The default value is -144 dB
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = false});
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffset_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                            // Skips the add below, so each entry writes its offset property
                            // exactly once.
                            continue;
                        }
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffset_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                    }
                    else if ( parameter.Contains("noDCoffsetO_"))
                    {
                        // Output offsets follow the same scheme: "noDCoffsetO_5" with suffix 1
                        // yields "b0O_5_block1" when the value is not -144, and
                        // "noDCoffsetO_5_block1" in every case.
                        var info = parameter.Split(new []{"noDCoffsetO_"}, StringSplitOptions.RemoveEmptyEntries);
                        //Reset no DC offsets in second pass
                        //Check if no DC offset has default value
                        //The default value is -144 dB
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0O_"+info[0]+"_block"+ p["Number of Input Indices"].ToString(),Value = false});
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffsetO_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                            continue;
                        }
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffsetO_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                    }
                    else if (parameter.Contains("connect_msdai_"))
                    {
                        // Splitting on both markers leaves the two indices, so
                        // "connect_msdai_1_MSDAIOut_4" gives data {"1","4"}. The new names put
                        // them in reverse order, as in "connect_msdai_4_1_block2".
                        var data = parameter.Split(new[] { "connect_msdai_", "_MSDAIOut_" }, StringSplitOptions.RemoveEmptyEntries);
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0_Dai_"+data[1]+"_"+data[0]+"_block"+p["Number of Input Indices"].ToString(),Value = false});
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "connect_msdai_"+data[1]+"_"+data[0]+"_block"+p["Number of Input Indices"].ToString(),Value = s.Value});
                            continue;
                        }
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "connect_msdai_"+data[1]+"_"+data[0]+"_block"+p["Number of Input Indices"].ToString(),Value = s.Value});
                    }
                }
            }
        }
        public override IList<string> Messages => _messages;
    }
}
