/*
 * Maps a scalar arithmetic module. Five parameter names go to new plugin names, seven extra
 * property names are mapped, and ComputeProperty derives two computed properties from a source
 * parameter table. All three collections are fixed in the constructor and exposed through
 * getter-only overrides.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Globalization;
using DortaTor.Components.ToolMigrator.Definition;
using static DortaTor.Components.ToolMigrator.Strings.MappingPropertiesName;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;
using static DortaTor.Components.ToolMigrator.Strings.Framework.ScalarArithMapStrings;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ScalarArithmeticMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        private readonly IList<string> _computeProperties;

        /// <summary>
        /// The property name map.
        /// </summary>
        public override IDictionary<string, string> PluginMap { get { return _pluginMap; } }

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        public override IList<string> ComputeProperties { get { return _computeProperties; } }

        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Matching is by substring, and this test runs first, so a name containing both
            // INDEX_COEFCOUNT and INDEX_CHANNELS takes this branch. An INPUT_COUNT of 3 gives 4,
            // and a missing key converts to 0 and gives 1.
            if (propertyName.Contains(INDEX_COEFCOUNT))
            {
                return Convert.ToInt32(parameters[INPUT_COUNT], CultureInfo.CurrentCulture) + 1;
            }
            if (propertyName.Contains(INDEX_CHANNELS))
            {
                return Convert.ToInt32(parameters[ADD_INPUT_COUNT], CultureInfo.CurrentCulture);
            }
            // Unmatched names return a boxed 0 rather than the null the base class returns.
            return 0;
        }

        public ScalarArithmeticMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                {PARAMETER_SCALE_IN1, SCALE_INPUT1},
                {PARAMETER_SCALE_IN2, SCALE_INPUT2},
                {PARAMETER_SCALE_OUT, SCALE_OUT},
                {PARAMETER_DOT_PRODUCT_LENGTH, DOT_PRODUCT_LENGTH},
                {PARAMETER_BLKLEN, BLOCK_LENGTH},
            };

            // ADD_INPUT_COUNT maps to INDEX_CHANNELS, the same name that ComputeProperty fills
            // from the ADD_INPUT_COUNT parameter.
            _mappingProperties = new Dictionary<string, string>
            {
                {TAPS_PER_PHASE, NUMBER_INPUTS},
                {DOWNSAMPLE_TAPS_PER_PHASE, DOWNSAMPLE_TAPS_PER_PHASE},
                {NUMBER_INPUTSA, NUMBER_INPUTSB},
                {BLKLEN, BLOCKLEN},
                {ADD_INPUT_COUNT, INDEX_CHANNELS},
                {NUMBER_OUTPUTS, NUMBER_OUTPUTS},
                {NUMBER_OUTPUTSA, NUMBER_OUTPUTSB},
            };

            _computeProperties = new List<string>
            {
                INDEX_COEFCOUNT,
                INDEX_CHANNELS,
            };
        }

    }
}
