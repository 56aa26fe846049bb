/*
 * Maps the GALA submixer source plugin to its target and renames three source properties.
 * ADI_HPX_GALA_E1 keeps its name, and ADI_HPX_Loudness_Gain gets the same target name used by
 * AVCMap and the filter maps.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class GalaMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_HPX_GALA_SUBMIXER", "PWAudioSubmixer" }  };
        
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_Loudness_Gain", "AudioProcSubmixerGain_Loudness_EQ" } , { "ADI_HPX_GALA_E1", "ADI_HPX_GALA_E1" } , { "ADI_HPX_GALA_E2", "AudioProcSubmixerGain_Dyanmic_EQ" }  };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public GalaMap()
        {
        }
    }
}
