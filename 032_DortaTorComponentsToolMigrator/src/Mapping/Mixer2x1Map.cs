/*
 * Maps legacy Mixer2x1 settings onto new plugin properties. GenerateParameters turns per-channel
 * values from the first parameter table into gain properties on the blue event args. How inPins
 * relates to growthCount sets the number of groups. GenerateFromModuleParameters acts only on
 * AD2230 part numbers and turns an fCrossing module value into a switch-frequency choice or a
 * custom frequency. Both methods only append to UpdatedProperties and keep no state between calls.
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
    /// <summary>
    /// Mapping definition of Mixer2x1 plugins.
    /// </summary>
    public class Mixer2x1Map : BaseModuleMap
    {
        /// <summary>
        /// Three legacy names, each paired with its mixer-prefixed target, exposed unchanged
        /// through PluginMap.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { "Gain0", "mixerGain0" },
            { "Gain1", "mixerGain1" },
            { "Nchan", "mixerNchan" }
        };

        private readonly IDictionary<string, string> mappingProperties =
            new Dictionary<string, string> { { "fCrossing", "SwitchFreq" } };

        /// <inheritdoc/>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <inheritdoc/>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <inheritdoc/>
        public override void GenerateParameters(
            PluginPropertyChangedEventArgs redArgs,
            PluginPropertyChangedEventArgs blueArgs,
            IList<Hashtable> parameters,
            uint growthCount,
            uint growthBCount,
            uint inPins,
            uint outPins)
        {
            // Only the first table is read, and an empty list makes this index throw before
            // anything is added.
            var redPluginParams = parameters[0];

            // Incremental pin 2 handling
            var loop = 0;
            // inPins must be exactly 2, 3 or 4 times growthCount. Any other ratio leaves loop at 0
            // and adds no properties. Example: growthCount 2 and inPins 6 give loop 3, which
            // yields six properties.
            if (inPins == growthCount * 2)
            {
                loop = 2;
            }
            else if (inPins == growthCount * 3)
            {
                loop = 3;
            }
            else if (inPins == growthCount * 4)
            {
                loop = 4;
            }

            for (var growthId = 0; growthId < loop; growthId++)
            {
                for (var i = 0; i < growthCount; i++)
                {
                    var redKey = "numChannels" + i.ToString(CultureInfo.CurrentCulture) + "Ch" + growthId.ToString(CultureInfo.CurrentCulture);
                    blueArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "mixerGainCh" + i.ToString(CultureInfo.CurrentCulture) + "C" + growthId.ToString(CultureInfo.CurrentCulture),
                        Value = Convert.ToDouble(redPluginParams[redKey], CultureInfo.CurrentCulture)
                    });
                }
            }
        }

        /// <inheritdoc/>
        public override void GenerateFromModuleParameters(
             PluginPropertyChangedEventArgs args,
             IDictionary<string, object> moduleParameters,
             string partNumber,
             uint growthCount,
             uint growthBCount,
             uint inPins,
             uint outPins)
        {
            if (partNumber.StartsWith("AD2230", StringComparison.CurrentCulture))
            {
                if (moduleParameters.Any(t => t.Key.EndsWith("fCrossing", StringComparison.CurrentCulture)))
                {
                    // Takes the first key ending in fCrossing, so prefixed names match too. If
                    // several keys match, enumeration order decides which one is used.
                    var value = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("fCrossing", StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    // The parsed double is compared exactly. Only 6250, 6245 and 6240 map to named
                    // choices. Any other value, for example 6000, is stored as Custom, with 6000
                    // itself in mixercustomFreq.
                    if (value == 6250)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "HZ_6_25" });
                    }
                    else if (value == 6245)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Hz_6_245" });
                    }
                    else if (value == 6240)
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Hz_6_24" });
                    }
                    else
                    {
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixerswitchFreq", Value = "Custom" });
                        args.UpdatedProperties.Add(new PluginProperty { Name = "mixercustomFreq", Value = value });
                    }
                }
            }
        }
    }
}
