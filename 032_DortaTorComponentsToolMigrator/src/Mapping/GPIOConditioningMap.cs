/*
 * Configures one module migration for BaseModuleMap by overriding its tables: plugin-name renames,
 * default property values, property renames, a ComputeProperties list and message texts. Each
 * table is built once per instance, and every getter returns that same object. GenerateParameters
 * scans the parameter tables for an entry keyed "Labels" and turns it into NumLabels and Label
 * properties on args1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class GPIOConditioningMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"dig_fifo_en_gcbld", "dig_fifo_en_name"},
            {"Gaincode_location1_gcbld", "Gaincode_location1_name"},
            {"Gaincode_location2_gcbld", "Gaincode_location2_name"},
            {"Channelnumber1_gcbld", "Gaincode_location2_name"}
        };

        /// <summary>
        /// Defaults are stored as strings, so readers of DefaultProperties get "8" and "0" as text
        /// rather than numbers.
        /// </summary>
        private readonly IDictionary<string, object> _propertyIds = new Dictionary<string, object>
        {
            {"numlabels", "8" },
            {"Gaincode_location_gcbld0", "0" }
        };

        /// <summary>
        /// Label0 and raw both map to raw_value, so two source properties land on one target.
        /// </summary>
        private readonly IDictionary<string, string> _propertyMap = new Dictionary<string, string>
        {
            { "label_size", "NumLabels"},
            { "Label0", "raw_value"},
            { "offset", "offset"},
            { "scale", "scale"},
            { "raw", "raw_value"},
            {"Gain_compensation_enable_gcbld", "Gain_compensation_enable_name"}
        };

        private readonly IList<string> _computeProperties = new List<string> { "Label" };


        /// <summary>
        /// The last two texts are not in GPIOPushButtonMap's list.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "State is changing faster than the update cycle",
            "Polling method is not available for events for more information see:",
            "Event trigger returned false this may indicate that this event",
            "Specified event handle is not supported",
            "Call to wait_for_event on specified event timed out",
            "Data load failed command to target may have failed or timed out",
            "Multiple attribute names are ambiguous, matches:",
            "This is a one-to-many type migration where the replacement property will receive the '"
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, object> DefaultProperties => _propertyIds;

        public override IDictionary<string, string> MappingProperties => _propertyMap;

        public override IList<string> ComputeProperties => _computeProperties;

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            foreach (Hashtable table in parameters)
            {
                foreach (DictionaryEntry entry in table)
                {
                    // The NumLabels check makes this fire at most once per call. Later Labels
                    // entries in any table are skipped, and a NumLabels already in args1 blocks
                    // both additions. Key matching is exact and case-sensitive.
                    if (!args1.UpdatedProperties.Any(t => t.Name == "NumLabels") && entry.Key.Equals("Labels"))
                    {
                        // The value must be a List<double>; any other type makes the as-cast null,
                        // and reading Count then throws. For example, Labels [0, 1.5, 3] gives
                        // NumLabels = 3.
                        args1.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "NumLabels",
                            Value = (entry.Value as List<double>).Count
                        });

                        args1.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Label",
                            Value = entry.Value as List<double>
                        });
                    }
                }
            }
        }

        public override IList<string> PluginMessages => _pluginMessages;
    }
}
