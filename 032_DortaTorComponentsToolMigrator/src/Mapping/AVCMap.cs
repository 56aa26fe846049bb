/*
 * Supplies the AVC module's translation tables to BaseModuleMap: one source plugin name mapped to
 * a target plugin, six source properties renamed, and two target properties whose values are
 * computed instead of copied. ComputeProperty builds these values from the parameters hashtable.
 * It turns a numeric level into a dB label, or a numeric index into a signed id string.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AVCMap : BaseModuleMap
    {
        /// <summary>
        /// Holds eighteen ids from "-8" to "9" in order, so the entry at index i is i minus 8. For
        /// example, index 0 gives "-8", index 8 gives "0" and index 17 gives "9".
        /// </summary>
        private IList<string> AvcIds_ = new List<string> { "-8", "-7", "-6", "-5", "-4", "-3", "-2", "-1", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        
        private readonly IDictionary<string, string> PluginMap_ = new Dictionary<string, string> { { "ADI_ALC", "PWAudioProcAudioLevelControl" }  };
        
        private readonly IDictionary<string, string> MappingProperties_ = new Dictionary<string, string> { { "ADI_HPX_Loudness_Gain", "AudioProcSubmixerGain_Loudness_EQ" } , { "ADI_HPX_PWR_DBEX_LIM_RELEASE2", "AudioMaximumLevelControlReleaseTime" } , { "AudioProcAudioLevelControlEnable", "AudioProcAudioLevelControlEnable" } , { "ADI_ALCSATTACK", "AudioMaximumLevelControlGain_ADI_ALCSATTACK" } , { "AudioProcAudioLevelControlGain", "AudioProcAudioLevelControlGain" } , { "ADI_ALCSDECAY", "AudioMaximumLevelControlGain_ADI_ALCSDECAY" }  };
        
        private readonly IList<string> ComputeProperties_ = new List<string> { "AudioProcAudioLevelControlMaxLevel_ADI_ALCSAT", "AudioProcAudioLevelControlLevel_ADI_ALCID" };
        
        public override IDictionary<string, string> PluginMap => this.PluginMap_;
        
        public override IDictionary<string, string> MappingProperties => this.MappingProperties_;
        
        public override IList<string> ComputeProperties => this.ComputeProperties_;
        
        /// <summary>
        /// A missing hashtable key yields null, and Convert.ToInt32 turns null into 0, so absent
        /// inputs produce "Off" or "-8".
        /// </summary>
        public override object ComputeProperty(string propertyName, System.Collections.Hashtable parameters)
        {
            string returnValue;
            int level;
            // Any other property name falls through to the id lookup below, not only the second
            // listed name.
            if (propertyName == "AudioProcAudioLevelControlMaxLevel_ADI_ALCSAT")
            {
                // Levels other than 1 to 4, including 0 and negatives, keep "Off".
                returnValue = "Off";
                level = System.Convert.ToInt32(parameters["ADI_ALCSAT"], System.Globalization.CultureInfo.CurrentCulture);
                if (level == 1)
                {
                    returnValue = "-6dB";
                }
                else if (level == 2)
                {
                    returnValue = "-10dB";
                }
                else if (level == 3)
                {
                    returnValue = "-12dB";
                }
                else if (level == 4)
                {
                    returnValue = "-16dB";
                }
                
                return returnValue;
            }
            
            int index = System.Convert.ToInt32(parameters["ADI_ALCID"], System.Globalization.CultureInfo.CurrentCulture);
            // An ADI_ALCID of 3 returns "-5". An index outside 0 to 17 makes the list indexer
            // throw ArgumentOutOfRangeException.
            return this.AvcIds_[index];
        }
        
        public AVCMap()
        {
        }
    }
}
