/*
 * Maps the five source plugins whose names end in 3 onto the dynamic bass target plugins and
 * renames seven source properties; this map defines no computed or default properties.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class DynamicBassMap : BaseModuleMap
    {
        /// <summary>
        /// DynamicEnhancementMap and SuperBassMap use the same target plugin names, but only this
        /// map includes the stream writer.
        /// </summary>
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_IDF_DBEX3", "PWAudioDynamicBass" } , { "ADI_HPX_IDF_DBEXLIM3", "PWAudioDynamicBassLimiter" } , { "ADI_HPX_IDF_DBEX3WC", "PWAudioDynamicBassFilter" } , { "ADI_HPX_IDF_DBEXSTFR3", "PWAudioDynamicBassStreamReader" } , { "ADI_HPX_IDF_DBEXSTFW3", "PWAudioDynamicBassStreamWriter" } };
        
        /// <summary>
        /// AudioPostProcDynamicBassConfigActiveFlag maps to itself and keeps its name.
        /// ADI_HPX_IDF_DBEX_NAMUP3 maps to a name that is also a key of this dictionary.
        /// </summary>
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_GAIN_ATT_LEVEL_NORM", "AudioProcDynamicBassFrequencyStep_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_IDF_DBEX_LIM_LEVEL3", "SeesLimiterSetPoint_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_GAIN_ATT_LEVEL_NIGHT", "SeesConfigAttackTime_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_IDF_DBEX_LIM_RELEASE3", "SeesConfigReleaseTime_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_IDF_DBEX_LIM_ENABLE3", "SeesLimiterEnable_Dynamic_Bass_Enable_wTL" } , { "ADI_HPX_IDF_DBEX_NAMUP3", "ADI_HPX_GAIN_ATT_LEVEL_NIGHT" } , { "AudioPostProcDynamicBassConfigActiveFlag", "AudioPostProcDynamicBassConfigActiveFlag" }  };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public DynamicBassMap()
        {
        }
    }
}
