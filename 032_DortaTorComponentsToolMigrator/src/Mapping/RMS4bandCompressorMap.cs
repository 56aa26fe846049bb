/*
 * Maps a four-band compressor module's source paths onto target property names for migration, and
 * computes values and names that plain mapping cannot supply. The four per-band control entries in
 * the mapping produce names that are also listed as computed properties, and ComputeProperty
 * returns their values from the source parameters. ComputePropertyName substitutes a stage number
 * into names that carry the stage placeholder.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Supplies the compressor's tables and computation overrides to BaseModuleMap.
    /// </summary>
    public class RMS4bandCompressorMap : BaseModuleMap
    {
        /// <summary>
        /// Used both as mapping keys and as parameter lookups in ComputeProperty, so the two uses
        /// must stay in step; band 1 uses BaseProperties.CONFIG_CONTROL instead.
        /// </summary>
        private const string ConfigControl2 = "/config/control2";
        private const string ConfigControl3 = "/config/control3";
        private const string ConfigControl4 = "/config/control4";

        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "/plugin/name", "RMS4bandCompressor" }
        };

        private readonly IList<string> _pluginMessages = new List<string>()
        {
            "/sys/start_stop",
            "/output/level"
        };

        /// <summary>
        /// Keys are source paths; values are target names, mostly with an angle-bracketed suffix.
        /// The last four entries lead to the band control names that ComputeProperty resolves.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "/output/level", "OUT<out_amp_order>" },
            { "/sys/start_stop", "FILTER_ENABLE<bypass_order>" },
            { "/band/global_depth_compression", "GLOBAL_EXP<global_expansion_order>" },
            { "/band/global_depth_expansion", "GLOBAL_LIM<global_limiter_order>" },
            { "/config/f2", "EQ_FREQ_XO_0<xover0_order>" },
            { "/config/f3", "EQ_FREQ_XO_1<xover1_order>" },
            { "/config/f4", "EQ_FREQ_XO_2<xover2_order>" },
            { "/config/band1/attack", "ATK_A<att_a_order>" },
            { "/config/band2/attack", "ATK_B<att_b_order>" },
            { "/config/band3/attack", "ATK_C<att_c_order>" },
            { "/config/band4/attack", "ATK_D<att_d_order>" },
            { "/config/band1/release", "REL_A<rel_a_order>" },
            { "/config/band2/release", "REL_B<rel_b_order>" },
            { "/config/band3/release", "REL_C<rel_c_order>" },
            { "/config/band4/release", "REL_D<rel_d_order>" },
            { "/config/band1/threshold", "THRESH_A<thresh_a_order>" },
            { "/config/band2/threshold", "THRESH_B<thresh_b_order>" },
            { "/config/band3/threshold", "THRESH_C<thresh_C_order>" },
            { "/config/band4/threshold", "THRESH_D<thresh_d_order>" },
            { "/config/band2/gain", "GAIN_B<gain_b_order>" },
            { "/config/band3/gain", "GAIN_C<gain_c_order>" },
            { BaseProperties.STAGE_IDX, "STAGE_IDX<stage_idx_order>" },
            { "/config/band4/gain", "GAIN_D<gain_d_order>" },
            { BaseProperties.CONFIG_CONTROL, BaseProperties.CONFIG_BAND1_CONTROL },
            { ConfigControl2, BaseProperties.CONFIG_BAND2_CONTROL },
            { ConfigControl3, BaseProperties.CONFIG_BAND3_CONTROL },
            { ConfigControl4, BaseProperties.CONFIG_BAND4_CONTROL }
        };

        /// <summary>
        /// Each name here has a matching branch in ComputeProperty.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>()
        {
            BaseProperties.CONFIG_BAND1_CONTROL,
            BaseProperties.CONFIG_BAND2_CONTROL,
            BaseProperties.CONFIG_BAND4_CONTROL,
            BaseProperties.CONFIG_BAND3_CONTROL
        };

        public override IDictionary<string, string> PluginMap { get { return _pluginMap; } }

        public override IList<string> PluginMessages { get { return _pluginMessages; } }

        public override IDictionary<string, string> MappingProperties { get { return _mappingProperties; } }

        public override IList<string> ComputeProperties => _computeProperties;

        /// <summary>
        /// Reads the source control value for the requested band and converts it with the current
        /// culture. For example, parameters["/config/control3"] = "2" gives 2 for
        /// CONFIG_BAND3_CONTROL. A missing key makes the Hashtable return null, which
        /// Convert.ToInt32 turns into 0; a non-numeric string throws FormatException.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == BaseProperties.CONFIG_BAND1_CONTROL)
                return Convert.ToInt32(parameters[BaseProperties.CONFIG_CONTROL], CultureInfo.CurrentCulture);
            else if (propertyName == BaseProperties.CONFIG_BAND2_CONTROL)
                return Convert.ToInt32(parameters[ConfigControl2], CultureInfo.CurrentCulture);
            else if (propertyName == BaseProperties.CONFIG_BAND3_CONTROL)
                return Convert.ToInt32(parameters[ConfigControl3], CultureInfo.CurrentCulture);
            else if (propertyName == BaseProperties.CONFIG_BAND4_CONTROL)
                return Convert.ToInt32(parameters[ConfigControl4], CultureInfo.CurrentCulture);

            // Any name outside the four band controls yields 1.
            return 1;
        }

        public override string ComputePropertyName(string propertyName, Hashtable parameters, uint stageIdx = 0)
        {
            // Band 1 attack and release names go to the base implementation before the stage index
            // is checked.
            if (propertyName.Contains(BaseProperties.BAND1_ATTACK) ||
                propertyName.Contains(BaseProperties.BAND1_RELEASE))
                return base.ComputePropertyName(propertyName, parameters, stageIdx);

            if (parameters.ContainsKey(BaseProperties.STAGE_IDX))
            {
                // The stage index is parsed with the invariant culture, while the number is
                // written back with the current culture.
                int stageNo = Convert.ToInt32(parameters[BaseProperties.STAGE_IDX], CultureInfo.InvariantCulture);

                // For example, STAGE_IDX = 3 turns a name containing the placeholder into the same
                // name with "3" in its place.
                if (propertyName.Contains(PropertyPlaceholders.NumberOfStages))
                    return propertyName.Replace(PropertyPlaceholders.NumberOfStages, stageNo.ToString( 
                        CultureInfo.CurrentCulture));
            }

            // An empty string is returned when there is no stage index or the name has no
            // placeholder.
            return string.Empty;
        }
    }
}
