/*
 * Carries an adjustable gain module's settings over to a new plugin. Fixed name maps, an indirect
 * plugin entry and a default property are built once in the constructor and returned through
 * getter-only overrides. FindPlugin picks THREE_D_GAIN only when the first parameter table holds a
 * GROUPING key. GenerateFromModuleParameters adds CHANNELS set to DISABLED for part numbers
 * starting with FORMATSTRING that carry a channel A entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Components.ToolMigrator.Definition;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Components.ToolMigrator.Strings.MappingPropertiesName;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;
using static DortaTor.Components.ToolMigrator.Strings.Framework.AdjustableGainMapStrings;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AdjustableGainMap:BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IList<string> _indirectPlugin;
        private readonly IDictionary<string, object> _defaultProperties;
        private readonly IDictionary<string, string> _mappingProperties;

        /// <summary>
        /// Gets the plugin property map.
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IList<string> IndirectPlugins => _indirectPlugin;

        /// <summary>
        /// Only the first table in parameters is examined, and an empty list makes First throw
        /// InvalidOperationException. When GROUPING is absent this returns null, not the base
        /// class's empty string.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            return parameters.First().ContainsKey(GROUPING) ? THREE_D_GAIN : null;
        }
        public override IDictionary<string,object> DefaultProperties => _defaultProperties;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        public override void GenerateFromModuleParameters(PluginPropertyChangedEventArgs args, IDictionary<string, object> moduleParameters, string partNumber, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // A null partNumber throws here. CHANNELS is added at most once per call, even when
            // several keys end with the channel A suffix.
            if (partNumber.StartsWith(FORMATSTRING,StringComparison.CurrentCulture))
            {
                // Tests for a channel A key, and the next line reads that channel A key.
                if (moduleParameters.Any(t => t.Key.EndsWith(CHANNEL_A_SUFFIX, StringComparison.CurrentCulture)))
                {
                    // The result is discarded, so this line only throws when the value is not
                    // numeric, which stops CHANNELS from being added.
                    Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith(CHANNEL_A_SUFFIX, StringComparison.CurrentCulture)).Value, CultureInfo.CurrentCulture);

                    args.UpdatedProperties.Add(new PluginProperty {Name = CHANNELS, Value =DISABLED});
                }
            }
        }

        /// <summary>
        /// Each collection is built once here and never replaced. The overriding getters return
        /// these instances, so callers never see the empty collections the base constructor
        /// assigns.
        /// </summary>
        public AdjustableGainMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                {PARAMETER_TRUNCATION, ENABLE},
            };
            _indirectPlugin=new List<string>
            {
                INDIRECT_GROUPING,
            };
            _defaultProperties = new Dictionary<string, object>
            {
                {CHANNEL_ADJUST, DOUBLE_ARRAY},
            };
            _mappingProperties = new Dictionary<string, string>
            {
                {TAPS_PER_PHASE, NUMBER_INPUTS},
                {DOWNSAMPLE_TAPS_PER_PHASE, DOWNSAMPLE_TAPS_PER_PHASE},
            };
        }
    }
}
