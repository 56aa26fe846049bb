/*
 * Converts old settings of a two-channel switch module into new plugin properties, alongside the
 * same name, property and message tables as the mono mapping. GenerateParameters records the
 * position of the first parameter table whose "Permanent Connection" flag is true.
 * GenerateFromModuleParameters handles ADGS195 parts only: it reads the value under the key ending
 * in SwitchState(0) and picks one of three fixed connection labels, or falls back to a customized
 * label that also carries the raw value. Each call only appends to args.UpdatedProperties.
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
    public class MuxSwitchStereoMap : BaseModuleMap
    {
        #region Plugin Map

        /// <summary>
        /// All six old names point to ChangesUserControl. Unlike the multi-channel table, there is
        /// no lower-case groupBoxUserControl entry here.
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

        #region Plugin Messages


        /// <summary>
        /// Two parse-error texts exposed through PluginMessages. The same instance is returned on
        /// every read.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Exception occurred while parsing the response from ADIToolKitModel::GetModuleParameters::Expected 'Permanent Connection' parameter",
            "Exception occurred while parsing the response from ADIToolKitModel::GetModuleParameters::No such property found for module"
        };

        public override IList<string> PluginMessages => _pluginMessages;

        #endregion


        public override void GenerateParameters(PluginPropertyChangedEventArgs args,
            PluginPropertyChangedEventArgs args2,
            IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // Scans tables in list order, stopping at the first entry whose key text is "Permanent
            // Connection" and whose value converts to true.
            foreach (var dict in parameters)
            {
                foreach (DictionaryEntry de in dict)
                {
                    if (Convert.ToString(de.Key, CultureInfo.CurrentCulture) == "Permanent Connection" &&
                        Convert.ToBoolean(de.Value, CultureInfo.CurrentCulture))
                    {
                        // The value is the matching table's zero-based index. For example, a match
                        // in the second table gives 1.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = parameters.IndexOf(dict)
                        });
                        return;
                    }
                }
            }
        }

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins,
            uint outPins)
        {
            // Any part number not starting with ADGS195 adds nothing. No other part family is
            // handled in this override.
            if (partNumber.StartsWith("ADGS195", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("SwitchState(0)", StringComparison.CurrentCulture)))
                {
                    // The first key in enumeration order that ends with SwitchState(0) supplies
                    // the value. It is converted with the current culture, and a non-numeric
                    // string throws FormatException.
                    var firstPin =
                        Convert.ToDouble(
                            moduleParameters.First(t => t.Key.EndsWith("SwitchState(0)", StringComparison.CurrentCulture))
                                .Value, CultureInfo.CurrentCulture);
                    if (firstPin == 8330d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 1 to Load"
                        });
                        // Each recognised value returns straight away, so exactly one property is
                        // added for 8330, 8325 or 8320.
                        return;
                    }

                    if (firstPin == 8325d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 2 to Load"
                        });
                        return;
                    }

                    if (firstPin == 8320d)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SelectedConnectionIndex",
                            Value = "Permanent Connection" + "Pin 3 to Load"
                        });
                        return;
                    }
                    // Reached only when the value matched none of the three tests. For example,
                    // 8300 adds this customized label and then CustomRegisterValue = 8300.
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
    }
}
