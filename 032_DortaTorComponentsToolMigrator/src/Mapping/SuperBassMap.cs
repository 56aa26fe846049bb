/*
 * Maps the four source plugins with PWR names ending in 2 onto the shared dynamic bass target
 * plugins. It renames four step and limiter properties to targets ending in Power_Gain_Boost.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SuperBassMap : BaseModuleMap
    {
        /// <summary>
        /// Differs from DynamicEnhancementMap only in its source names, and likewise has no stream
        /// writer target.
        /// </summary>
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_PWR_DBEX2", "PWAudioDynamicBass" } , { "ADI_HPX_PWR_DBEXLIM2", "PWAudioDynamicBassLimiter" } , { "ADI_HPX_PWR_DBEX2WC", "PWAudioDynamicBassFilter" } , { "ADI_HPX_PWR_DBEXSTFR2", "PWAudioDynamicBassStreamReader" } };
        
        /// <summary>
        /// Each source name maps to a distinct target, and no name is kept unchanged.
        /// </summary>
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_PWR_DBEX_STEP2", "AudioProcDynamicBassFrequencyStep_Power_Gain_Boost" } , { "ADI_HPX_PWR_DBEX_LIM_LEVEL2", "SeesLimiterSetPoint_Power_Gain_Boost" } , { "ADI_HPX_PWR_DBEX_LIM_ATTACK2", "SeesConfigAttackTime_Power_Gain_Boost" } , { "ADI_HPX_PWR_DBEX_LIM_RELEASE2", "SeesConfigReleaseTime_Power_Gain_Boost" }  };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public SuperBassMap()
        {
        }
    }
}
