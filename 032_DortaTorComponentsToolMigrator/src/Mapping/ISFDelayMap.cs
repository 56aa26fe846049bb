/*
 * Turns a sequence of legacy parameter tables into property updates for two migrated plugins. The
 * first table carries module-wide settings: it adds a DelayControl value to args1, and a channel
 * count and a branch flag to args2. Each later table describes one tap, and its DelaySamples
 * becomes TapValue(i-1) on args2. PluginMap routes a single legacy name to PGlobalAdv.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for Delay
    /// </summary>
    public class ISFDelayMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Plugin Map properties
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
                                                                              {
                                                                                  { "TY-SHRTDELAYSERIAL", "PGlobalAdv" }
                                                                              };

        /// <summary>
        /// Gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get => this.pluginMap; }

        /// <summary>
        /// Generates the parameters of the migrated plugins
        /// </summary>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // i is the position of the current table in parameters, so 0 selects the module-wide
            // settings table.
            int i = 0;
            foreach (Hashtable p in parameters)
            {
                foreach (DictionaryEntry s in p)
                {
                    if (i == 0)
                    {
                        // This check runs once per entry of the first table, and the Any guard
                        // keeps DelayControl from being added more than once. For example,
                        // growthCount 4 gives DelayControl 3. If the first table has no entries,
                        // no DelayControl is added.
                        if (!args1.UpdatedProperties.Any(t => t.Name == "DelayControl"))
                        {
                            args1.UpdatedProperties.Add(new PluginProperty() { Name = "DelayControl", Value = growthCount - 1 });
                        }

                        // Keys are compared as current-culture strings, so any entry with another
                        // key in the first table is ignored.
                        if (Convert.ToString(s.Key, CultureInfo.CurrentCulture) == "Channels")
                        {
                            args2.UpdatedProperties.Add(new PluginProperty() { Name = "NumberOfChannels", Value = Convert.ToInt32(s.Value, CultureInfo.CurrentCulture) });
                        }

                        if (Convert.ToString(s.Key, CultureInfo.CurrentCulture) == "ForceControlRegister")
                        {
                            // ForceControlRegister 0 gives MinimumDelayBranchAllowed true, and any
                            // other value gives false.
                            args2.UpdatedProperties.Add(new PluginProperty() { Name = "MinimumDelayBranchAllowed", Value = Convert.ToInt32(s.Value, CultureInfo.CurrentCulture) == 0 });
                        }
                    }
                    else
                    {
                        if (Convert.ToString(s.Key, CultureInfo.CurrentCulture) == "DelaySamples")
                        {
                            // The tap index is shifted down by one because the first table is not
                            // a tap. For example, the third table (i=2) with DelaySamples 480 adds
                            // TapValue1=480.
                            args2.UpdatedProperties.Add(new PluginProperty() { Name = "TapValue" + (i - 1), Value = Convert.ToInt32(s.Value, CultureInfo.CurrentCulture) });
                        }
                    }
                }

                // The counter advances after every entry of a table has been read, so each table
                // keeps one index.
                i++;
            }
        }
    }
}
