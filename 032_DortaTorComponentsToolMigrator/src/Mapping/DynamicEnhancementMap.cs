/*
 * Maps the four source plugins whose names end in 2 onto the dynamic bass target plugins shared
 * with DynamicBassMap, without the stream writer, and renames four properties.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class DynamicEnhancementMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_IDF_DBEX2", "PWAudioDynamicBass" } , { "ADI_HPX_IDF_DBEXLIM2", "PWAudioDynamicBassLimiter" } , { "ADI_HPX_IDF_DBEX2WC", "PWAudioDynamicBassFilter" } , { "ADI_HPX_IDF_DBEXSTFR2", "PWAudioDynamicBassStreamReader" } };
        
        /// <summary>
        /// Two entries keep their source name unchanged. ADI_HPX_GALA_E2 targets the attack-time
        /// name without the wTL suffix that DynamicBassMap uses.
        /// </summary>
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_GAIN_ATT_LEVEL_NORM", "AudioProcDynamicBassFrequencyStep_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_GAIN_ATT_LEVEL_NIGHT", "ADI_HPX_GAIN_ATT_LEVEL_NIGHT" } , { "ADI_HPX_GALA_E2", "SeesConfigAttackTime_Dynamic_Bass_Enable" } , { "AudioPostProcDynamicBassConfigActiveFlag", "AudioPostProcDynamicBassConfigActiveFlag" }  };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public DynamicEnhancementMap()
        {
        }
    }
}
