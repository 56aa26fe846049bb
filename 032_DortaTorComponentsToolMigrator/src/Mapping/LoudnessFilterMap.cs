/*
 * Maps the loudness EQ filter plugin to its target and renames seven source properties. It
 * computes LoudnessContourConfiguration from the source ADI_HPX_GAIN_CONFIG value instead of
 * copying it.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class LoudnessFilterMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_LOUDNESS_EQ_FILTER", "PWAudioLoudnessFilter" }  };
        
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_Loudness_Gain", "AudioProcSubmixerGain_Loudness_EQ" } , { "ADI_HPX_GALA_E2", "ADI_HPX_GALA_E2" } , { "ADI_HPX_GAIN_LPF_FC", "ADI_HPX_GAIN_LPF_FC" } , { "ADI_HPX_GAIN_ATT_LEVEL_NIGHT", "ADI_HPX_GAIN_ATT_LEVEL_NIGHT" } , { "ADI_HPX_GAIN_ATT_LEVEL_NORM", "ADI_HPX_GAIN_ATT_LEVEL_NORM" } , { "ADI_HPX_GAIN_REL_LEVEL_NORM", "AudioProcReleaseTableLow_Normal" } , { "ADI_HPX_GAIN_REL_LEVEL_NIGHT", "AudioProcReleaseTableLow_NightTime" } };
        
        private readonly IList<string> ComputeProperties_ = new List<string> { "LoudnessContourConfiguration" };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public override IList<string> ComputeProperties => this.ComputeProperties_;
        
        /// <summary>
        /// The property name is never checked, so every call returns the code for
        /// LoudnessContourConfiguration, the only name listed in ComputeProperties.
        /// </summary>
        public override object ComputeProperty(string propertyName, System.Collections.Hashtable parameters)
        {
            // The result stays 0 for any config outside 1 to 5, including a missing key, because
            // Convert.ToInt32 turns null into 0.
            uint returnValue = 0;
            int config_v = System.Convert.ToInt32(parameters["ADI_HPX_GAIN_CONFIG"], System.Globalization.CultureInfo.CurrentCulture);
            if (config_v == 1)
            {
                returnValue = 1;
            }
            else if (config_v == 2)
            {
                returnValue = 2;
            }
            else if (config_v == 3)
            {
                // Configs 1 and 2 keep their number, but 3, 4 and 5 become 4, 5 and 3. For
                // example, a source config of 5 yields 3.
                returnValue = 4;
            }
            else if (config_v == 4)
            {
                returnValue = 5;
            }
            else if (config_v == 5)
            {
                returnValue = 3;
            }
            
            // The result is a boxed uint, not an int or a string.
            return returnValue;
        }
        
        public LoudnessFilterMap()
        {
        }
    }
}
