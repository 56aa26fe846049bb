/*
 * Describes how one module type is migrated. FindPlugin picks a target plugin name from the first
 * parameter table, and ComputeProperty derives three property values from a table. Both branch the
 * same way: first on whether the table has 24 or more entries, then on whether it holds a "SPORT
 * Control" key. The constructor fills four fixed collections, which the overriding properties hand
 * out: indirect plugin names, default values, a name-to-name mapping table and the names
 * ComputeProperty answers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SecondOrderMultiChMapSDSP : BaseModuleMap
    {
        /// <summary>
        /// Readonly and assigned only in the constructor; each property override below returns its
        /// field's instance directly.
        /// </summary>
        private readonly IList<string> mIndirectPlugins;
        private readonly IDictionary<string, object> mDefaultProperties;
        private readonly IDictionary<string, string> mMappingProperties;
        private readonly IList<string> mComputeProperties;

        public override IList<string> IndirectPlugins { get { return mIndirectPlugins; } }

        /// <summary>
        /// Only the first table in parameters is read; the friendly name, block flag, part number
        /// and pin counts are ignored. First throws InvalidOperationException on an empty list. The
        /// 24-entry test comes before the SPORT Control test, so a large table holding that key
        /// still gets the ProcessModuleBlock name.
        /// </summary>
        public override String FindPlugin(String algorithmFriendly, IList<System.Collections.Hashtable> parameters, bool isBlock, String partNumber, UInt32 inPins, UInt32 outPins)
        {
            if (parameters.First().Count >= 24)
                return "com.analog.controls.ProcessModuleBlock";
            if (parameters.First().Contains("SPORT Control"))
                return "SPORT";
            return "SIMPLIO";
        }

        public override IDictionary<String, Object> DefaultProperties { get { return mDefaultProperties; } }

        public override IDictionary<String, String> MappingProperties { get { return mMappingProperties; } }

        public override IList<string> ComputeProperties { get { return mComputeProperties; } }

        /// <summary>
        /// Returns null for any name it does not handle, including adc0.config and adc1.config when
        /// the table has fewer than 24 entries. Its branch tests match FindPlugin's, so a given
        /// table yields values for the plugin FindPlugin chose from it.
        /// </summary>
        public override Object ComputeProperty(String propertyName, System.Collections.Hashtable parameters)
        {
            if (parameters.Count >= 24)
            {
                if (propertyName == "adc0.config")
                {
                    // ADC0 is checked before ADC2, so with both enabled the result is 0, and with
                    // neither it is 1. A missing key reads as null, which Convert.ToBoolean turns
                    // into false.
                    if (Convert.ToBoolean(parameters["ADC0 Enable"], CultureInfo.CurrentCulture))
                        return 0;
                    if (Convert.ToBoolean(parameters["ADC2 Enable"], CultureInfo.CurrentCulture))
                        return 2;
                    return 1;
                }
                else if (propertyName == "adc1.config")
                {
                    if (Convert.ToBoolean(parameters["ADC1 Enable"], CultureInfo.CurrentCulture))
                        return 0;
                    if (Convert.ToBoolean(parameters["ADC3 Enable"], CultureInfo.CurrentCulture))
                        return 2;
                    return 1;
                }
                else if (propertyName == "filter0.mode")
                {
                    int type = SecondOrderMultiCommon.GetFilterType(parameters);
                    // A result of -1 is folded to 0, so this branch never returns -1.
                    return type == -1 ? 0 : type;
                }
            }
            else
            {
                if (parameters.Contains("SPORT Control"))
                {
                    if (propertyName == "filter0.mode")
                    {
                        // Renumbers Filter Type through a fixed table: for example, 3 becomes 6
                        // and 10 becomes 4, and values outside 0 to 11 give 0. A missing key reads
                        // as null, which Convert.ToInt32 turns into 0, so the result is 2.
                        switch (Convert.ToInt32(parameters["Filter Type"],CultureInfo.CurrentCulture))
                        {
                            case 0: return 2;
                            case 1: return 0;
                            case 2: return 1;
                            case 3: return 6;
                            case 4: return 7;
                            case 5: return 3;
                            case 6: return 8;
                            case 7: return 10;
                            case 8: return 9;
                            case 9: return 11;
                            case 10: return 4;
                            case 11: return 5;
                            default: return 0;
                        }
                    }
                }
                else
                {
                    // Without the SPORT Control key, Filter Type is returned as an int with no
                    // renumbering.
                    if (propertyName == "filter0.mode")
                        return Convert.ToInt32(parameters["Filter Type"], CultureInfo.CurrentCulture);
                }
            }
            return null;
        }

        public SecondOrderMultiChMapSDSP() : base()
        {
            mIndirectPlugins = new List<String>()
            {
                "RALDAREN_DFM_2.2",
                "com.analog.controls.DFMChannelsBlock",
                "com.analog.controls.MultiChBusFilters",
                "com.analog.controls.PGAChannelsBlock"
            };

            // Values are stored as strings such as "256" and "true", not as numbers or booleans.
            mDefaultProperties = new Dictionary<string, object>()
            {
                {"adc0.minSampleRateMultiple", "256"},
                {"blockName", String.Empty},
                {"adc1.minSampleRateMultiple", "256"},
                {"enable.filter0", "true"},
                {"enable.filter1", "false"},
                {"adc1.overrideContinuousSettings", "false"},
                {"adc0.overrideContinuousSettings", "false"}
            };

            // Two keys, DecimationRate and adc0.samplesPerFrame, map to the same value, ADC
            // 0.samplesPerFrame.
            mMappingProperties = new Dictionary<string, string>()
            {
                {"gain0", "PGA PGA 0.gain"},
                {"ADC0 Enable", "ADC 0.enableADC"},
                {"adc0.minSampleRateMultiple", "BLOCK_1"},
                {"ADC1 Enable", "ADC 1.enableADC"},
                {"phasecmp0", "PGA PGA 0.phaseCompensate"},
                {"data0", "Data DAC 0.data"},
                {"ADC2 Enable", "PGM 1.enablePgm"},
                {"route_adc1", "Hdw Chan 0.useSport0"},
                {"phasecmp1", "PGA PGA 1.phaseCompensate"},
                {"data1", "Data DAC 1.data"},
                {"ADC3 Enable", "PGM 3.enablePgm"},
                {"route_adc3", "Hdw Chan 2.useSport0"},
                {"adc1.minSampleRateMultiple", "BLOCK_2"},
                {"gain1", "PGA PGA 1.gain"},
                {"route_adc0", "Hdw Chan 1.useSport0"},
                {"route_adc2", "Hdw Chan 3.useSport0"},
                {"DecimationRate", "ADC 0.samplesPerFrame"},
                {"adc0.samplesPerFrame", "ADC 0.samplesPerFrame"},
                {"INSELECT", "Input Select.INSELECT"},
                {"adc1.samplesPerFrame", "ADC 1.samplesPerFrame"}
            };

            // Exactly the three names that ComputeProperty tests for.
            mComputeProperties = new List<String>()
            {
                "adc0.config",
                "adc1.config",
                "filter0.mode"
            };
        }
    }
}
