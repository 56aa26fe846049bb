/*
 * Maps an up/down sampler. Four parameter names go to new plugin names, four extra property names
 * are mapped, and two messages are exposed through PluginMessages. All three collections are built
 * once in the constructor, and the computed properties and generation hooks keep BaseModuleMap's
 * empty or no-op behaviour.
 */
using System.Collections.Generic;
using DortaTor.Components.ToolMigrator.Definition;
using static DortaTor.Components.ToolMigrator.Strings.MappingPropertiesName;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;
using static DortaTor.Components.ToolMigrator.Strings.Framework.UpDownSampleStrings;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class UpDownSamplerMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        private readonly IList<string> _messages;
        /// <summary>
        /// Gets the plugin property map.
        /// </summary>
        
        public override IDictionary<string, string> PluginMap => _pluginMap;
        public override IDictionary<string, string> MappingProperties => _mappingProperties;
        public override IList<string> PluginMessages => _messages;
        /// <summary>
        /// This constructor runs after the base constructor, so the overriding getters return null
        /// until these assignments finish.
        /// </summary>
        public UpDownSamplerMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                 { PARAMETER_TRUNCATION, PREFILTER_OUTPUT },
                 { PARAMETER_DISABLED, GENERATE_REAL_INPUT },
                 { PARAMETER_DISABLED1, DITHERTYPE},
                 { PARAMETER_SCALEOUT, DOWNSAMPLE_SCALING },
            };

            // DOWNSAMPLE_TAPS_PER_PHASE and DOWNSAMPLE_FILTER_REALCOEFFS map to themselves, while
            // the upsample coefficients go to UPDOWNSAMDATA.
            _mappingProperties = new Dictionary<string, string>
            {
                { TAPS_PER_PHASE, NUMBER_INPUTS},
                { DOWNSAMPLE_TAPS_PER_PHASE, DOWNSAMPLE_TAPS_PER_PHASE},
                { UPSAMPLE_FILTER_REALCOEFFS, UPDOWNSAMDATA },
                { DOWNSAMPLE_FILTER_REALCOEFFS, DOWNSAMPLE_FILTER_REALCOEFFS },
            };

            _messages = new List<string>
            {
                FILTER_STATE_MSG,
                PREV_INPUT_LEN_MSG
            };
        }
    }
}
