/*
 * Maps a module's parameters onto a target plugin name and computed property values. FindPlugin
 * and ComputeProperty both branch first on whether the parameter table has 24 or more entries,
 * then on a "SPORT Control" key, so they take matching cases for the same table. The constructor
 * builds four fixed collections: two indirect plugin names, a single blockName default, a mapping
 * table and the three computed names. The property overrides return these collections as they are.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SecondOrderMultiChMapSDSPNoSlew : BaseModuleMap
    {
        /// <summary>
        /// Readonly and assigned only in the constructor; the overrides return these instances, not
        /// copies.
        /// </summary>
        private readonly IList<string> mIndirectPlugins;
        private readonly IDictionary<string, object> mDefaultProperties;
        private readonly IDictionary<string, string> mMappingProperties;
        private readonly IList<string> mComputeProperties;

        public override IList<string> IndirectPlugins { get { return mIndirectPlugins; } }

        /// <summary>
        /// Reads only parameters.First(), which throws on an empty list; all other arguments are
        /// unused. The size test wins over the SPORT Control test.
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
        /// Any unhandled name gives null, and so do adc0.config and adc1.config when the table has
        /// fewer than 24 entries.
        /// </summary>
        public override Object ComputeProperty(String propertyName, System.Collections.Hashtable parameters)
        {
            if (parameters.Count >= 24)
            {
                if (propertyName == "adc0.config")
                {
                    if (Convert.ToBoolean(parameters["ADC0 Enable"], CultureInfo.CurrentCulture))
                        return 0;
                    if (Convert.ToBoolean(parameters["ADC2 Enable"], CultureInfo.CurrentCulture))
                        return 2;
                    return 1;
                }
                else if (propertyName == "adc1.config")
                {
                    // ADC1 takes precedence over ADC3: both enabled gives 0, only ADC3 gives 2,
                    // and neither gives 1. Missing keys read as false.
                    if (Convert.ToBoolean(parameters["ADC1 Enable"], CultureInfo.CurrentCulture))
                        return 0;
                    if (Convert.ToBoolean(parameters["ADC3 Enable"], CultureInfo.CurrentCulture))
                        return 2;
                    return 1;
                }
                else if (propertyName == "filter0.mode")
                {
                    // Folds a result of -1 to 0; any other value is returned unchanged.
                    int type = SecondOrderMultiCommon.GetFilterType(parameters);
                    return type == -1 ? 0 : type;
                }
            }
            else
            {
                if (parameters.Contains("SPORT Control"))
                {
                    if (propertyName == "filter0.mode")
                    {
                        // A fixed renumbering: for example, 0 gives 2, 1 gives 0 and 7 gives 10,
                        // while anything outside 0 to 11 gives 0. A missing Filter Type converts
                        // to 0 and so yields 2.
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
                    // The SIMPLIO case passes Filter Type through unchanged as an int.
                    if (propertyName == "filter0.mode")
                        return Convert.ToInt32(parameters["Filter Type"], CultureInfo.CurrentCulture);
                }
            }
            return null;
        }

        public SecondOrderMultiChMapSDSPNoSlew() : base()
        {
            mIndirectPlugins = new List<String>()
            {
                "RALDAREN_DFM_2.2",
                "com.analog.controls.DFMChannelsBlock"
            };

            // Only blockName has a default, and it is an empty string.
            mDefaultProperties = new Dictionary<string, object>()
            {
                {"blockName", String.Empty}
            };

            // Indices do not line up one to one: route_adc0 maps to Hdw Chan 1 and route_adc1 to
            // Hdw Chan 0. DecimationRate and adc0.samplesPerFrame share the target ADC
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

            // Matches the three names ComputeProperty tests for; any name added here also needs a
            // branch there, or it yields null.
            mComputeProperties = new List<String>()
            {
                "adc0.config",
                "adc1.config",
                "filter0.mode"
            };
        }
    }
}
