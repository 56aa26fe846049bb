/*
 * Maps the router module to one of several router plugins, chosen by plugin name and by the
 * project's part-number prefix, and renames its properties through fixed tables. ComputeProperty
 * derives the input-pin count from the index count. GenerateParameters puts the block count into
 * args1 and rewrites each DC offset and connection entry into block-suffixed names in args2. Two
 * values count as the default here, and a b0 flag is written only for values that are not a
 * default.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AudioSignalRouterMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>{{"Audio Signal Router Idx Select", "AudioSignalRouter"}};
        /// <summary>
        /// Lists the plugin names that are resolved through FindPlugin rather than looked up in
        /// PluginMap.
        /// </summary>
        private readonly IList<string> _indirectPlugins = new List<string>{"AudioSerialPortAD1939", "Audio Signal Router - AD1939"};
        /// <summary>
        /// Here "Number of Input Indices" becomes "Total Input Pins", which the note below ties to
        /// the module's Expert Mode checkbox.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>{{"Number of Blocks", "Input Channels"}, {"Number of Input Indices", "Total Input Pins"}, {"Current Driver", "AD1939"}};
        private readonly IList<string> _computeProperties = new List<string>{"Number of Input Pins"};
        /// <summary>
        /// Explains how a single-input configuration ports in offline mode and in online mode.
        /// </summary>
        private readonly IList<string> _messages = new List<string> {"Single input configuration is now 'Input Channels'=1. The 'Input Channels' parameter has moved \n" +
                          "to the Simple Configuration section. Activate the 'Expert Mode' checkbox to view and modify\n" +
                          "the number of physical input pins on this module. If a single input configuration was specified\n" +
                          "in the original project and 'Expert Mode' is not checked, the 'Total Input Pins' value will revert\n" +
                          "to 8 in the ported module. To resolve this in offline mode, simply enable ONLY 'Audio PORT0 Input'.\n" +
                          "No further parameter modifications are needed and all connections and functionality will be preserved.\n" +
                          "In online mode, the same value as the original project is preserved."};

        public override IDictionary<String, string> PluginMap => _pluginMap;

        public override IList<string> IndirectPlugins => _indirectPlugins;

        public override IDictionary<String, string> MappingProperties => _mappingProperties;

        public override IList<string> ComputeProperties => _computeProperties;

        /// <summary>
        /// Chooses from a two-by-two table: whether the name is the serial-port entry, and whether
        /// the part number starts with the prefix tested below. The serial-port name gives a router
        /// variant for either part family. Any other name gives the serial-port router when the
        /// prefix matches and the plain router plugin when it does not.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            if (algorithmFriendly == "AudioSerialPortAD1939")
            {
                if (partNumber.StartsWith("ADAU148", StringComparison.CurrentCulture))
                    return "Audio Signal Router - SigmaDSP";
                else
                    return "Audio Signal Router - AD1939";
            }
            else
            {
                if(partNumber.StartsWith("ADAU148", StringComparison.CurrentCulture))
                    return "Audio Signal Router - AD1939";
                else
                    return "AudioSignalRouter";
            }
        }

        public override Object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Uses the same rule as the index-select map: the index count plus one, so 7 gives 8.
            // Any other property name returns null.
            if(propertyName == "Number of Input Pins") return Convert.ToInt32(parameters["Number of Input Indices"], CultureInfo.CurrentCulture) + 1;
            return null;
        }

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Only the block count goes into args1, apart from the per-entry properties collected
            // in args2.
            args1.UpdatedProperties.Add(new PluginProperty
            {
                Name = "numBlocks",
                Value = growthBCount
            });

            // Each hashtable's "Number of Input Indices" value becomes the "_block" suffix for
            // every property built from it, so it must be present in any table that holds a
            // matching key.
            foreach (var p in parameters)
            {
                foreach (DictionaryEntry s in p)
                {
                    var parameter = s.Key.ToString();
                    if (parameter.Contains("noDCoffset_"))
                    {
                        var info = parameter.Split(new []{"noDCoffset_"}, StringSplitOptions.RemoveEmptyEntries);
                        //Reset no DC offsets in second pass
                        //Check if no DC offset has default value
                        //The default value is -138 for CP and -144 for legacy
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -138 && Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            // The flag is written only when the value is neither -138 nor -144.
                            // For "noDCoffset_3" = -20 with suffix 2, "b0_3_block2" = false comes
                            // before "noDCoffset_3_block2" = -20, while -138 yields only the
                            // second property.
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = false});
                        }
                        // Written for every entry, whether or not it holds a default value, and
                        // always after any b0 flag for the same channel.
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffset_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                    }
                    else if ( parameter.Contains("noDCoffsetO_"))
                    {
                        // Output offsets use the "noDCoffsetO_" marker with a "b0O_" flag, and the
                        // split leaves the channel text in info[0].
                        var info = parameter.Split(new []{"noDCoffsetO_"}, StringSplitOptions.RemoveEmptyEntries);
                        //Reset no DC offsets in second pass
                        //Check if no DC offset has default value
                        //The default value is -138 for CP and -144 for legacy
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -138 && Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0O_"+info[0]+"_block"+ p["Number of Input Indices"].ToString(),Value = false});
                        }
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "noDCoffsetO_"+info[0]+"_block"+p["Number of Input Indices"].ToString(), Value = s.Value});
                    }
                    else if (parameter.Contains("connect_msdai_"))
                    {
                        // "connect_msdai_2_MSDAIOut_6" splits into {"2","6"}, and the new names
                        // place 6 before 2, as in "connect_msdai_6_2_block1".
                        var data = parameter.Split(new[] { "connect_msdai_", "_MSDAIOut_" }, StringSplitOptions.RemoveEmptyEntries);
                        // The value is parsed with the current culture, so a decimal string must
                        // use that culture's separator.
                        if (Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -138 && Convert.ToDouble(s.Value, CultureInfo.CurrentCulture) != -144)
                        {
                            args2.UpdatedProperties.Add(new PluginProperty{Name = "b0_Dai_"+data[1]+"_"+data[0]+"_block"+p["Number of Input Indices"].ToString(),Value = false});
                        }
                        args2.UpdatedProperties.Add(new PluginProperty{Name = "connect_msdai_"+data[1]+"_"+data[0]+"_block"+p["Number of Input Indices"].ToString(),Value = s.Value});
                    }
                }
            }
        }

        public override IList<string> Messages => _messages;
    }
}
