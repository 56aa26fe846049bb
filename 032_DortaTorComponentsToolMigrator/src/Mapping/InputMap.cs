/*
 * Translates CrossCore input plugins into IO Control Center input settings. Every key in the
 * plugin map resolves to the same IO input plugin. XSize and YSize are renamed through the
 * property map. GenerateFromConnectionInformation then turns each connected output pin into a
 * boolean user setting added to the event args. The setting name is the plugin's converter prefix
 * followed by the pin index plus a per-plugin base offset. The two private tables keyed by
 * friendly name drive that naming and must stay in step with each other.
 */
using DortaTor.Components.ToolMigrator.Definition;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the input module map.
    /// </summary>
    public class InputMap : BaseModuleMap
    {
        /// <summary>
        /// Input module plugins supported by CrossCore and Superseded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_ad48xx_1_in", SupportedPlugins.IoInput },
            { "adi_ad48xx_2_in", SupportedPlugins.IoInput },
            { "adi_ad48xx_3_in", SupportedPlugins.IoInput },
            { "adi_ad7768_4_in", SupportedPlugins.IoInput },
            { "adi_adl5240_dac_in", SupportedPlugins.IoInput },
            { "adi_adl5380_in", SupportedPlugins.IoInput },
            { "adi_ad7779_in", SupportedPlugins.IoInput },
            { "adi_ad7768_in", SupportedPlugins.IoInput },
            { "adi_ad7766_in", SupportedPlugins.IoInput },
            { "adi_ad4030_in", SupportedPlugins.IoInput },
        };

        /// <summary>
        /// Property map.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "XSize", "outPin" },
            { "YSize", "outPinIndex" }
        };

        /// <summary>
        /// Input module backends currently supported.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Backend"
        };

        /// <summary>
        /// Old Backed Plugin Name to New Converters
        /// </summary>
        private IDictionary<string, string> _pluginName = new Dictionary<string, string>
        {
            { "adi_ad48xx_1_in" , "adi.ad4858.1" },
            { "adi_ad48xx_2_in" , "adi.ad4858.2" },
            { "adi_ad48xx_3_in" , "adi.ad4858.3" },
            { "adi_ad7768_4_in" , "adi.ad7768-1-4"},
            { "adi_adl5240_dac_in", "adi.adl5240"},
            { "adi_adl5380_in", "adi.adl5240.1"},
            { "adi_ad7779_in", "adi.ad7779"},
            { "adi_ad7766_in", "adi.ad7766"}
        };

        /// <summary>
        /// Input module backends currently supported. First value = plugIn number; second value = index.
        /// </summary>
        private IDictionary<string, uint> _pluginIndex = new Dictionary<string, uint>
        {
            { "adi_ad48xx_1_in" , 0 },
            { "adi_ad48xx_2_in" , 0 },
            { "adi_ad48xx_3_in" , 0 },
            { "adi_ad7768_4_in" , 16},
            { "adi_adl5240_dac_in", 32 },
            { "adi_adl5380_in" , 40},
            { "adi_ad7779_in" , 0},
            { "adi_ad7766_in" , 0}
        };

        /// <summary>
        /// Map plugin property descriptions.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        /// <summary>
        /// Property map.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            // XSize is renamed to outPin and YSize to outPinIndex.
            get { return _mappingProperties; }
        }

        /// <summary>
        /// Plugin messages that need not be logged.
        /// </summary>
        public override IList<string> PluginMessages
        {
            get { return _pluginMessages; }
        }

        /// <inheritdoc />
        public override void GenerateFromConnectionInformation(PluginPropertyChangedEventArgs args, IList<IList<ConnectionInfo>> connectionInfo, string friendlyName, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // With no connection information the args are left unchanged.
            if (connectionInfo != null)
            {
                // Only the eight plugins listed in _pluginName get pin settings; adi_ad7768_in and
                // adi_ad4030_in are mapped but produce none here. Every key in _pluginName also
                // needs an entry in _pluginIndex, or the lookup below throws KeyNotFoundException.
                if (_pluginName.ContainsKey(friendlyName))
                {
                    foreach (IList<ConnectionInfo> itr in connectionInfo)
                    {
                        // Null inner connection lists are skipped, not treated as errors.
                        if (itr != null)
                        {
                            foreach (ConnectionInfo jtr in itr)
                            {
                                // The pin number is OutPinIndex plus the plugin's base offset. For
                                // adi_ad7768_4_in, pin 3 becomes 3 + 16 = 19, giving
                                // "adi.ad7768-1-419". The Any check means several connections to
                                // one pin add a single setting, and existing settings are never
                                // replaced.
                                if (!args.UpdatedProperties.Any(t => t.Name == _pluginName[friendlyName] + (jtr.OutPinIndex + _pluginIndex[friendlyName]).ToString(CultureInfo.CurrentCulture)))
                                {
                                    // Each connected pin is marked enabled with Value true as a
                                    // user setting. Pins without connections get no entry at all,
                                    // rather than an entry set to false.
                                    args.UpdatedProperties.Add(new PluginProperty() { Name = _pluginName[friendlyName] + (jtr.OutPinIndex + _pluginIndex[friendlyName]).ToString(CultureInfo.CurrentCulture), Value = true, PropertyUsage = EPropertyUsage.UserSetting });
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
