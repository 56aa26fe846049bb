/*
 * Converts old settings of another switch module into new plugin properties. A list of parameter
 * tables is scanned for the first true "Permanent Connection" flag, and that table's position is
 * recorded as SelectedLoadsIndex. The maps route several control names to ChangesUserControl and
 * rename Enabled to IsEnabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class MuxSwitchMultiChMap : BaseModuleMap
    {
        #region Plugin Map

        /// <summary>
        /// Both GroupBoxUserControl1 and the lower-case groupBoxUserControl are listed. Lookups are
        /// case-sensitive, so each spelling needs its own entry.
        /// </summary>
        private readonly IDictionary<string, string> _pluginStringMap = new Dictionary<string, string>
        {
            {
                "PermanentConnectionCbxUserControl",
                "ChangesUserControl"
            },
            {
                "MapPermanentConnection",
                "ChangesUserControl"
            },
            {
                "ChkPermanentConnectionUserControl",
                "ChangesUserControl"
            },
            {
                "MapChkPermanentConnection",
                "ChangesUserControl"
            },
            {
                "GroupBoxUserControl1",
                "ChangesUserControl"
            },
            {
                "MapGroupBox1",
                "ChangesUserControl"
            },
            {
                "groupBoxUserControl",
                "ChangesUserControl"
            },
            {
                "MapGroupBox",
                "ChangesUserControl"
            }
        };

        public override IDictionary<string, string> PluginMap => _pluginStringMap;
        #endregion

        #region Mapping Properties

        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {
                "Enabled",
                "IsEnabled"
            }
        };

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        #endregion

        public override void GenerateParameters(PluginPropertyChangedEventArgs args,
            PluginPropertyChangedEventArgs args2,
            IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Checks every entry of every table in order. Nothing is added if the list is empty or
            // no entry matches.
            foreach (var dict in parameters)
            {
                foreach (DictionaryEntry de in dict)
                {
                    // Convert.ToBoolean treats a null value as false and throws on a string that
                    // is not a boolean.
                    if (Convert.ToString(de.Key, CultureInfo.CurrentCulture) == "Permanent Connection" &&
                        Convert.ToBoolean(de.Value, CultureInfo.CurrentCulture))
                    {
                        // The value is the zero-based table position. For example, a match in the
                        // first table gives 0. Because IndexOf returns the first occurrence, a
                        // table instance listed twice reports its earlier position.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedLoadsIndex",
                            Value = parameters.IndexOf(dict)
                        });
                        // Only the first match counts, so at most one property is added.
                        return;
                    }
                }
            }
        }
    }
}
