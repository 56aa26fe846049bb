/*
 * Maps non-growth source keys to the summation plugin and turns a list of parameter tables into
 * properties. The first hashtable sets 'growth' on args1 and iIgain on args2. Each later hashtable
 * adds iEnGain, numStages and gainBits to args2, with a suffix giving its zero-based position
 * among the later tables.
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
    public class OscillatorsMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
            { "ADE9000RevB_Reader@ADE9000RevB_W_NEUTRAL", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevB_WO_NEUTRAL", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
            { "ADE9358_Reader@ADE9000RevB_W_NEUTRAL_ADE9358Arch", "Summation_Line_U1R3C1_3G.SMTC" },
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters,
           uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // i is the position of the current hashtable and advances only after all its entries
            // are read, so every entry of one table sees the same index.
            var i = 0;
            foreach (var hashtable in parameters)
            {
                foreach (DictionaryEntry x in hashtable)
                {
                    if (i == 0)
                    {
                        // The Any check keeps growth to a single property, although this runs once
                        // for each entry of the first table. Its value counts the later tables:
                        // three hashtables give growth = 2. An empty first table or an empty list
                        // never reaches this line, so growth is not added.
                        if (!args1.UpdatedProperties.Any(t => t.Name == "growth"))
                            args1.UpdatedProperties.Add(new PluginProperty {
                                Name = "growth",
                                Value = parameters.Count - 1
                            });
                        // iIgain is taken from the first table only. The same key in a later table
                        // hits the switch and is skipped.
                        if (Convert.ToString(x.Key, CultureInfo.CurrentCulture) == "iIgain")
                            args2.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = "iIgain",
                                Value = Convert.ToDouble(x.Value, CultureInfo.CurrentCulture)
                            });
                    }
                    else
                    {
                        switch (Convert.ToString(x.Key, CultureInfo.CurrentCulture))
                        {
                            case "iEnGain":
                                // The suffix is i - 1. The second hashtable gives iEnGain_0,
                                // numStages_0 and gainBits_0, and the third gives the _1 names.
                                args2.UpdatedProperties.Add(new PluginProperty
                                {
                                    Name = $"iEnGain_{i - 1}",
                                    Value = Convert.ToBoolean(x.Value, CultureInfo.CurrentCulture)
                                });
                                break;
                            case "numStages":
                                // Convert.ToInt32 throws on the text '3.5', but rounds a double
                                // value to the nearest integer.
                                args2.UpdatedProperties.Add(new PluginProperty
                                {
                                    Name = $"numStages_{i - 1}",
                                    Value = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture)
                                });
                                break;
                            case "gainBits":
                                args2.UpdatedProperties.Add(new PluginProperty
                                {
                                    Name = $"gainBits_{i - 1}",
                                    Value = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture)
                                });
                                break;
                        }
                    }
                }
                i++;
            }
        }
    }
}
