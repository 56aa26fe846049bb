/*
 * Maps mixer and splitter blocks onto adapted four-channel replacements, sharing one target per
 * family. The constructor fills the plugin, property and message tables.
 * GenerateFromModuleParameters then inspects the part number and the raw module parameters. From
 * them it appends slew-limit or splitter-control properties to the event arguments'
 * UpdatedProperties list. It only adds entries and never removes any already present.
 */
using DortaTor.Components.ToolMigrator.Definition;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class MultipleControlMixersAndSplittersMap : BaseModuleMap
    {
        #region ConstructorsDestructors
        public MultipleControlMixersAndSplittersMap()
        {
            // Several source parts share a target: both slew-limited mixers go to the SR variant,
            // and both splitters go to the same 1x4 block.
            PluginMap = new Dictionary<string, string>
            {
                    { "SWMixer4x1", "GPAdapted4x1" },
                    { "SWMixer2UEx1", "GPAdapted4x1" },
                    { "SWMixer4x1SlewLimited", "GPAdapted4x1SR" },
                    { "SWMixer2UEx1SlewLimited", "GPAdapted4x1SR" },
                    { "SWSplitter1x4", "GPAdapted1x4" },
                    { "SWSplitter1PC6x1","GPAdapted1x4" },
            };
            Messages = new List<string>
            {
                "Split blocks are not showing bypass capabilities. If you need this functionality, " +
                "consider looking for an appropriate reference design on www.reference-designs.example"
            };
            // Input and output channel counts both land on the same target property, ChannelCount.
            MappingProperties = new Dictionary<string, string>
            {
                { "NUM_IN_CHANNELS", "ChannelCount" },
                { "NUM_OUT_CHANNELS", "ChannelCount" },
                { "SW4x1_MIXER_ENABLE_BYPASS_0", "SW4x1_MIX_BYPASS_0" },
                { "SW4x1_MIXER_ENABLE_BYPASS_1", "SW4x1_MIX_BYPASS_1" }
            };
        }
        #endregion

        #region PublicOverrideProperties
        public override IDictionary<string, string> PluginMap { get; protected set; }
        /// <summary>
        /// Add mapping properties for the properties to be updated
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get; protected set; }

        public override IList<string> Messages { get; protected set; }
        #endregion

        #region PublicOverrideMethods
        /// <summary>
        /// Two independent prefix checks run in turn, one for mixers and one for splitters, so a
        /// part number can trigger at most the branches whose prefixes it starts with. The growth
        /// counts and pin counts are not read here.
        /// </summary>
        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args,
           IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            //Configure Slew Rate for SWMixer4x1SlewLimited
            if (partNumber.StartsWith("SWMixer4x1S", StringComparison.CurrentCulture))
            {
                // Without a key ending in "Slew", no slew property is added at all. If several
                // keys qualify, only the first one enumerated is used.
                if (moduleParameters.Any(t => t.Key.EndsWith("Slew", StringComparison.CurrentCulture)))
                {
                    // String values are parsed with the current culture's number format. A null
                    // value converts to 0, which falls through to the Custom branch.
                    Double aux = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("Slew", StringComparison.CurrentCulture)).Value,
                                                  CultureInfo.CurrentCulture);
                    // The comparison is an exact double match. For example, 8330 gives "Fast",
                    // 8325 gives "Med" and 8320 gives "Slow", while 8330.5 matches none of them.
                    if (aux == 8330)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SW4x1_MIX_SLEW_LIMIT",
                            Value = "Fast"
                        });
                    }
                    else if (aux == 8325)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SW4x1_MIX_SLEW_LIMIT",
                            Value = "Med"
                        });
                    }
                    else if (aux == 8320)
                    {
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SW4x1_MIX_SLEW_LIMIT",
                            Value = "Slow"
                        });
                    }
                    else
                    {
                        // Any other value switches the limit to Custom and passes the parsed
                        // number through unchanged as the explicit slew rate.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SW4x1_MIX_SLEW_LIMIT",
                            Value = "Custom"
                        });
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "SW4x1_MIX_SLEW_RATE",
                            Value = aux
                        });
                    }
                }
            }
            //Configure Slew Rate for Both SWSplitters
            if (partNumber.StartsWith("SWSplitter1x4S", StringComparison.CurrentCulture) ||
                partNumber.StartsWith("SWSplitter1PC", StringComparison.CurrentCulture))
            {
                // The match is a case-sensitive substring test on the key only; the parameter's
                // value is not examined.
                if (moduleParameters.Any(t => t.Key.Contains("Control")))
                {
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "SW1x4_SPLITTER_CONTROL",
                        Value = "BypassSlewLimited"
                    });
                }
            }
        }
        #endregion
    }
}
