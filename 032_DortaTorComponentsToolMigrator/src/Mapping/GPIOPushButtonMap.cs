/*
 * Configures the push-button migration for BaseModuleMap through overridden tables for plugin-name
 * renames, string defaults, property renames, a ComputeProperties list and six message texts.
 * GenerateParameters repeats GPIOConditioningMap's logic: it looks through every parameter table,
 * and the first entry keyed "Labels" becomes a NumLabels count plus a Label list in
 * args1.UpdatedProperties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class GPIOPushButtonMap : BaseModuleMap
    {
        /// <summary>
        /// Several source settings share a target: btn_settings_config1, btn_settings_2B and
        /// btn_settings_3B all map to btn_settings_config_name, and btn_settings_4B and
        /// btn_settings_5B map to btn_settings_name.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"btn_settings_config0", "btn_settings_config0_name"},
            {"btn_settings_0B", "btn_settings_0B_name"},
            {"btn_settings_1B", "btn_settings_1B_name"},
            {"btn_settings_config1", "btn_settings_config_name"},
            {"btn_settings_2B", "btn_settings_config_name"},
            {"btn_settings_3B", "btn_settings_config_name"},
            {"btn_settings_4B", "btn_settings_name"},
            {"btn_settings_5B", "btn_settings_name"},
            {"btn_settings_6B", "btn_settings_6B_name"}
        };

        /// <summary>
        /// Every default is a string, so numlabels stays the text "08" until something converts it.
        /// </summary>
        private readonly IDictionary<string, object> _propertyIds = new Dictionary<string, object>
        {
            {"bits", "8"},
            {"default", "00000000"},
            {"numlabels", "08"},
            {"label_on", "On"},
            {"label_off", "Off"}
        };

        /// <summary>
        /// Unlike GPIOConditioningMap, Label0 maps to labels here, and only raw maps to raw_value.
        /// </summary>
        private readonly IDictionary<string, string> _propertyMap = new Dictionary<string, string>
        {
            { "label_size", "NumLabels"},
            { "Label0", "labels"},
            { "offset", "offset"},
            { "scale", "scale"},
            { "raw", "raw_value"}
        };

        private readonly IList<string> _computeProperties = new List<string> { "Label" };

        /// <summary>
        /// These are the first six texts of GPIOConditioningMap's list, in the same order.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "State is changing faster than the update cycle",
            "Polling method is not available for events for more information see:",
            "Event trigger returned false this may indicate that this event",
            "Specified event handle is not supported",
            "Call to wait_for_event on specified event timed out",
            "Data load failed command to target may have failed or timed out"
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, object> DefaultProperties => _propertyIds;

        public override IDictionary<string, string> MappingProperties => _propertyMap;

        public override IList<string> ComputeProperties => _computeProperties;

        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Tables are visited in list order. A Hashtable holds each key once, so each table has
            // at most one Labels entry.
            foreach (Hashtable table in parameters)
            {
                foreach (DictionaryEntry entry in table)
                {
                    // Only the first Labels entry found is used, because NumLabels is added along
                    // with it. A NumLabels already present in args1 stops both additions.
                    if (!args1.UpdatedProperties.Any(t => t.Name == "NumLabels") && entry.Key.Equals("Labels"))
                    {
                        // Expects a List<double>; otherwise the as-cast is null and reading Count
                        // throws. For example, Labels [1, 2] gives NumLabels = 2.
                        args1.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "NumLabels",
                            Value = (entry.Value as List<double>).Count
                        });

                        // The same list instance is stored, not a copy, so it stays shared with
                        // the parameter table.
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
