/*
 * Converts the old settings of one switch module into new plugin properties, and supplies the
 * lookup tables used in that conversion. Several old control names all map to ChangesUserControl,
 * Enabled is renamed to IsEnabled, and two parse-error texts are listed. GenerateParameters works
 * from a list of parameter tables and records the position of the first table whose "Permanent
 * Connection" flag is true. GenerateFromModuleParameters works from a keyed dictionary and a part
 * number instead: for ADGS195 parts it turns the SwitchState(0) value into a connection choice,
 * and for ADGS1611/ADGS1612 parts it sets a fixed mode. Both methods only append to
 * args.UpdatedProperties and keep no state between calls.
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
    public class MuxSwitchMonoMap : BaseModuleMap
    {
        #region Plugin Map

        /// <summary>
        /// Every listed name maps to the same target: the plain, Chk and GroupBox controls and
        /// their Map-prefixed forms. The default comparer matches keys case-sensitively.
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
                "GroupBoxUserControl",
                "ChangesUserControl"
            },
            {
                "MapGroupBox",
                "ChangesUserControl"
            }
        };

        /// <summary>
        /// Returns the same dictionary instance on every read, so callers share it.
        /// </summary>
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
            // Tables are scanned in list order, and entries in each Hashtable's own enumeration
            // order. An empty list, or one with no true "Permanent Connection" entry, adds
            // nothing.
            foreach (var dict in parameters)
            {
                foreach (DictionaryEntry de in dict)
                {
                    // Convert.ToBoolean accepts bools and strings such as "True" or "false", and
                    // treats a null value as false. A non-boolean string throws FormatException
                    // out of this method.
                    if (Convert.ToString(de.Key, CultureInfo.CurrentCulture) == "Permanent Connection" &&
                        Convert.ToBoolean(de.Value, CultureInfo.CurrentCulture))
                    {
                        // The stored value is the zero-based position of the matching table, found
                        // with IndexOf. For example, a true flag in the third table gives 2.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = parameters.IndexOf(dict)
                        });
                        // Stops at the first match, so at most one SelectedConnectionIndex is
                        // added even if several tables set the flag.
                        return;
                    }
                }
            }
        }

        #region Plugin Messages


        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Exception occurred while parsing the response from ADIToolKitModel::GetModuleParameters::Expected 'Permanent Connection' parameter",
            "Exception occurred while parsing the response from ADIToolKitModel::GetModuleParameters::No such property found for module"
        };

        public override IList<string> PluginMessages => _pluginMessages;

        #endregion

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins,
            uint outPins)
        {
            // The ADGS195 test and the ADGS1611/ADGS1612 test are separate ifs, but no part number
            // can start with both prefixes. So at most one branch runs, and other part numbers add
            // nothing.
            if (partNumber.StartsWith("ADGS195", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("SwitchState(0)", StringComparison.CurrentCulture)))
                {
                    // If several keys end with SwitchState(0), First takes the earliest in
                    // enumeration order. String values are parsed with the current culture, and a
                    // non-numeric one throws.
                    var firstPin =
                        Convert.ToDouble(
                            moduleParameters.First(t => t.Key.EndsWith("SwitchState(0)", StringComparison.CurrentCulture))
                                .Value, CultureInfo.CurrentCulture);
                    // Exact equality is used on the double. For example, a stored 8325 falls
                    // through to the second test and yields the "Pin 2 to Load" label.
                    if (firstPin == 8330d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 1 to Load"
                        });
                    }
                    else if (firstPin == 8325d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 2 to Load"
                        });
                    }
                    else if (firstPin == 8320d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 3 to Load"
                        });
                    }
                    else
                    {
                        // Any other value, such as 8331, gets the customized label. The raw number
                        // is also kept as CustomRegisterValue, so this case adds two properties
                        // instead of one.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Customized Mode"
                        });
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "CustomRegisterValue",
                            Value = firstPin
                        });
                    }
                }
            }
            if (partNumber.StartsWith("ADGS1612", StringComparison.CurrentCulture) ||
                partNumber.StartsWith("ADGS1611", StringComparison.CurrentCulture))
            {
                // Only checks that some key begins with Switch. No value is read, and the mode
                // added is always the same.
                if (moduleParameters.Any(t => t.Key.StartsWith("Switch", StringComparison.CurrentCulture)))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "SelectedConnectionIndex",
                        Value = "Three Pin Mode"
                    });
                }
            }
        }
    }
}
