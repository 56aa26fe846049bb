/*
 * Maps one source filter plugin to the dynamic EQ target and renames nine source properties, three
 * of them to identical names. It also carries one message string.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class GalaFilterMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_GALA_FILTER", "PWAudioDynamicEQFilter" }  };
        
        /// <summary>
        /// Here ADI_HPX_GAIN_CONFIG is copied straight to LoudnessContourConfiguration, whereas
        /// LoudnessFilterMap computes that target from the same source value.
        /// </summary>
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_Loudness_Gain", "AudioProcSubmixerGain_Loudness_EQ" } , { "ADI_HPX_GALA_E1", "ADI_HPX_GALA_E1" } , { "ADI_HPX_GALA_E2", "ADI_HPX_GALA_E2" } , { "ADI_HPX_GAIN_LPF_FC", "ADI_HPX_GAIN_LPF_FC" } , { "ADI_HPX_GAIN_ATT_LEVEL_NORM", "AudioProcAttackTableLow_Normal" } , { "ADI_HPX_GAIN_ATT_LEVEL_NIGHT", "AudioProcAttackTableLow_NightTime" } , { "ADI_HPX_GAIN_REL_LEVEL_NORM", "AudioProcReleaseTableLow_Normal" } , { "ADI_HPX_GAIN_REL_LEVEL_NIGHT", "AudioProcReleaseTableLow_NightTime" } , { "ADI_HPX_GAIN_CONFIG", "LoudnessContourConfiguration" }  };
        
        /// <summary>
        /// The message text holds the largest value an unsigned 32-bit integer can take.
        /// </summary>
        private readonly IList<string> Messages_ = new List<string> { "max = 4294967295" };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public override IList<string> Messages => this.Messages_;
        
        public GalaFilterMap()
        {
        }
    }
}
