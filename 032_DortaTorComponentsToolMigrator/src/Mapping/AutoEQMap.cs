/*
 * Gives the AutoEQ module's tables through BaseModuleMap overrides: seven source plugin names
 * mapped to target plugins, a default value for one target property, and one message string.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AutoEQMap : BaseModuleMap
    {
        /// <summary>
        /// CONFIG and MASTER both map to PWAudioAutoEQConfiguration, so the mapping is many-to-one
        /// and cannot be reversed by value.
        /// </summary>
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_AUTOEQ_CONFIG", "PWAudioAutoEQConfiguration" } , { "ADI_AUTOEQ_MASTER", "PWAudioAutoEQConfiguration" } , { "ADI_AUTOEQ_MIC", "PWAudioAutoEQMic" } , { "ADI_AUTOEQ_INJECTION", "PWAudioAutoEQInjection" } , { "ADI_AUTOEQ_NOISE", "PWAudioAutoEQNoise" } , { "ADI_AUTOEQ_TONE", "PWAudioAutoEQTone" } , { "ADI_AUTOEQ_OUTPUT", "PWAudioAutoEQOutput" } };
        
        /// <summary>
        /// The default is stored as the string "0.0", not as a number.
        /// </summary>
        private readonly IDictionary<string, object> DefaultProperties_ = new Dictionary<string, object> { { "AudioPostProcAutoEQConfigActiveFlag" , "0.0" }  };
        
        private readonly IList<string> Messages_ = new List<string> { "00000801_std_agc_q" };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, object> DefaultProperties => this.DefaultProperties_;
        
        public override IList<string> Messages => this.Messages_;
        
        public AutoEQMap()
        {
        }
    }
}
