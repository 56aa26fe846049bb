/*
 * Maps legacy model parameter, output parameter, gain range and gain names onto a few
 * interpolator, output stage and full-scale plugins, many suffixed names sharing one target. It
 * also carries GUI property pairs, default property values and message texts for the base
 * migration to read. GenerateParameters turns a list of parameter hashtables into property updates
 * split across two event argument objects. Per-module settings go into the first object, and
 * per-interpolation-filter settings go into the second. ToDecodeSetting renumbers each filter's
 * source index into the decode value written for that filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Map to handle the differences between AD9162-2
    /// ModelParameters and instances of multiple plugins
    /// </summary>
    public class SecondOrderISIMBMap : BaseModuleMap
    {
        /// <summary>
        /// A dictionary of the old attribute names,
        /// to the new plugin ids.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap
            = new Dictionary<string, string>
            {
                { "OutputModelParameters", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_0", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_1", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_2", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters1", "AD916x_InterpolatorParameters" },
                { "OutputModelParameters2_1", "AD916x_InterpolatorParameters" },
                { "OutputModelParameters2_2", "AD916x_InterpolatorParameters" },
                { "OutputModelParameters2_3", "AD916x_InterpolatorParameters" },
                { "OutputModelParameters2_4", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_3", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_4", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_5", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_6", "AD916x_InterpolatorParametersABModeA0" },
                { "OutputModelParameters_7", "AD916x_InterpolatorParametersABModeA0" },
                { "ModelParameters", "AD916x_OutputStage" },
                { "ModelParameters_1", "AD916x_OutputStage" },
                { "ModelParameters_2", "AD916x_OutputStage" },
                { "ModelParameters_3", "AD916x_OutputStage" },
                { "DACA_ModelParameters", "AD916x_OutputStage" },
                { "DACB_ModelParameters", "AD916x_OutputStage" },
                { "DACC_ModelParameters", "AD916x_OutputStage" },
                { "DACD_ModelParameters", "AD916x_OutputStage" },
                { "GainRange", "AD916x_pA_FullscaleABModeA0" },
                { "GainRange_0", "AD916x_pA_FullscaleABModeA0" },
                { "GainRange_1", "AD916x_pA_FullscaleABModeA0" },
                { "GainRange_2", "AD916x_pA_FullscaleABModeA0" },
                { "Gain", "AD916x_pA_FullscaleABModeA0" },
                { "Gain1", "AD916x_pA_FullScale" },
                { "Gain2_1", "AD916x_pA_FullScale" },
                { "Gain2_2", "AD916x_pA_FullScale" },
                { "Gain2_3", "AD916x_pA_FullScale" },
                { "Gain2_4", "AD916x_pA_FullscaleABModeA0" },
                { "Gain_3", "AD916x_pA_FullscaleABModeA0" },
                { "Gain_4", "AD916x_pA_FullscaleABModeA0" },
                { "Gain_5", "AD916x_pA_FullscaleABModeA0" },
                { "Gain_6", "AD916x_pA_FullscaleABModeA0" },
                { "Gain_7", "AD916x_pA_FullscaleABModeA0" }
            };

        /// <summary>
        /// Several suffixed variants of one legacy name point at the same plugin, so lookups by any
        /// suffix resolve to a shared target.
        /// </summary>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// A mapping of properties to report to the GUI.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties
            = new Dictionary<string, string>
            {
                {"DACDataPath", "AD916x_SecondOrderNCOControls"},
                {"DACEnable", "AD916x_SecondOrderNCOControls"}
            };

        /// <summary>
        /// Both legacy names resolve to the same plugin name, so the GUI shows a single target for
        /// the two.
        /// </summary>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <summary>
        /// A dictionary of default properties.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties
            = new Dictionary<string, object>
            {
                { "GpioPinVoltage", "GPIOXR_VAR_1P8V" },
                { "ChipJESD204BSubclass", "SubClass1" },
                { "InternalReference", "ReferenceCircuitryBypassed" },
                { "ClockSelect", "ExternalClockDoubler" },
                { "SystemClockConfigOption", "DualLink_InterpolationMode_1x" },
                { "FDAC", "AD916x_mA_500MA_FullScale" },
                { "IDAC", "AD916x_mA_500MA_FullScale" },
                { "NCOPhaseConvention", "NCOPhaseConvention_CW" }
            };

        /// <summary>
        /// Values are typed object but are all strings naming enumerated settings, for example FDAC
        /// and IDAC both set to the same full-scale name.
        /// </summary>
        public override IDictionary<string, object> DefaultProperties => this.defaultProperties;

        /// <summary>
        /// Several entries begin with a quote or a period, or end with "= ", so on their own they
        /// are sentence fragments that need text before or after them.
        /// </summary>
        private readonly IList<string> pluginMessages
            = new List<string>
            {
                "Clock setting is recommended to be set to 'ExternalClockVCO_DualLink_InterpolationMode_8x' or 'ExternalClockVCO_DualLink_InterpolationMode_2x' only.\n",
                ". Enable_B0/Enable_B1 is routed to DualLinkEnable of the DAC. It's recommended to set DualLinkEnable = True and DACDataPath = 'FourDacsPerLane_SecondOrderDSP' for the output signals to be present at all the DAC output branches (A, B, C and D).\n",
                "(Output-Stage) -> Fullscale = ",
                "(Output-Stage) -> iDacScale = ",
                "(Output-Stage) -> qDacScale = ",
                "(Output-Stage) -> Decode = ",
                "(Output-Stage) -> InvertSign = ",
                ". Prerequisite: Run a migration on module AD9162.cs before migrating AD916x_InterpolatorParametersABModeA0, AD916x_OutputStage, AD916x_pA_FullscaleABModeA, AD916x_GpioCtrlB1, AD916x_BistJesdConfigInputBits, AD916x_DdsCfgAQ, AD916x_DdsCfgBP, AD916x_DacPathCtrlEnII, AD916x_AnaDacGainCtrl, AD916x_AnaDacMasterRun, AD916x_InterpolatorParameters.\n",
                "' is set for interpolation option in G0. Verify ModelParameters/OutputModelParameters for all interpolation options (I/Q path) are set to the desired values\n",
                "' is set for interpolation option in G1. Verify ModelParameters/OutputModelParameters for all interpolation options (I/Q path) are set to the desired values\n",
                "' is set for interpolation option in IS. Verify ModelParameters/OutputModelParameters for all interpolation options (I/Q path) are set to the desired values\n",
                "' is set for interpolation option in IB. Verify ModelParameters/OutputModelParameters for all interpolation options (I/Q path) are set to the desired values\n",
                "ModelParameters/OutputModelParameters/GainRange/Gain elements of below block are set to default (0) by the migration tool and should be reviewed by user.",
                "Prev. CoarseDAC gain setting resolves to = ",
                "CoarseDac setting is recommended to be set to 'mA_26_24_FullScale' only."

            };

        public override IList<string> PluginMessages => this.pluginMessages;

        /// <summary>
        /// Both args objects must already have non-null UpdatedProperties lists, and parameters
        /// must be non-null, since each is used without checks. Module-level names are written to
        /// args and filter-level names to args2, both built from the same module index.
        /// </summary>
        public override void GenerateParameters(
            PluginPropertyChangedEventArgs args, PluginPropertyChangedEventArgs args2,
            IList<Hashtable> parameters, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            // The module index follows list order, so the first hashtable becomes
            // ModelParameters_0, the second ModelParameters_1, and so on.
            var i = 0;

            foreach (Hashtable hashtable in parameters)
            {
                /* Configure ModelParameters */
                var property = $"ModelParameters_{i}";

                // The DecodeEnable entry carries the module's own property name string as its
                // value, not a flag.
                args.UpdatedProperties.Add(new PluginProperty
                {
                    Name = property + ".DecodeEnable",
                    Value = property
                });

                // A filter count of 1 is assumed when the hashtable has no InterpolationFilters
                // key, so one OutputModelParameters set is still written. A stored value of 0 or
                // less writes none.
                var nInterpolationFilters = 1;
                // Keys are compared after conversion to strings, and keys other than the two below
                // are ignored here. The entry order of the Hashtable therefore does not change the
                // result.
                foreach (DictionaryEntry entry in hashtable)
                {
                    if (Convert.ToString(entry.Key, CultureInfo.CurrentCulture) == "InterpolationFilters")
                    {
                        // The count read here bounds the per-filter loop below. For example, "3"
                        // gives three filters, with suffixes 0, 1 and 2.
                        nInterpolationFilters = Convert.ToInt32(entry.Value, CultureInfo.CurrentCulture);
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = property + ".InterpFilterSelect",
                            Value = nInterpolationFilters
                        });
                    }
                    else if (Convert.ToString(entry.Key, CultureInfo.CurrentCulture) == "Decode")
                    {
                        // The legacy Decode key becomes the module's Enable flag.
                        // Convert.ToBoolean accepts true/false text or a boolean, and a null value
                        // yields false.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = property + ".Enable",
                            Value = Convert.ToBoolean(entry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                }

                /* Configure OutputModelParameters */
                for (var j = 0; j < nInterpolationFilters; j++)
                {
                    // For the second hashtable and j = 1, this gives
                    // ModelParameters_1.OutputModelParameters_1. Each value below is read from the
                    // key with j appended, such as InterpolationRate1. A missing key returns null
                    // from the Hashtable, which Convert turns into 0 or false instead of throwing.
                    var property2 = property + ".OutputModelParameters_" + j;

                    /* InterpolationRate */
                    args2.UpdatedProperties.Add(new PluginProperty
                     {
                        Name = property2 + ".InterpolationRate",
                        Value = Convert.ToDouble(hashtable["InterpolationRate" + j], CultureInfo.CurrentCulture)
                    });

                    /* DataPath */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".DataPath",
                        Value = Convert.ToInt32(hashtable["DataPath" + j], CultureInfo.CurrentCulture)
                    });

                    /* DigitalScale */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".DigitalScale",
                        Value = Convert.ToDouble(hashtable["DigitalScale"+ j], CultureInfo.CurrentCulture)
                    });

                    /* SiDigitalScale */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".SiDigitalScale",
                        Value = Convert.ToDouble(hashtable["SiDigitalScale" + j], CultureInfo.CurrentCulture)
                    });

                    /* Decode */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".Decode",
                        Value = ToDecodeSetting(Convert.ToInt32(hashtable["InterpolationFilter" + j], CultureInfo.CurrentCulture))
                    });

                    /* InvertSign */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".InvertSign",
                        Value = Convert.ToBoolean(hashtable["Invert" + j], CultureInfo.CurrentCulture)
                    });

                    /* CrossMix */
                    args2.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = property2 + ".CrossMix",
                        Value = Convert.ToBoolean(hashtable["Crossmix" + j], CultureInfo.CurrentCulture)
                    });
                }

                // The index advances only after both passes, so the module entries and their
                // filter entries share one index.
                i++;
            }
        }

        /// <summary>
        /// Renumbers a legacy filter index 0 to 9 into a decode value through a fixed permutation.
        /// For example, 0 becomes 2 and 3 becomes 9.
        /// </summary>
        private static int ToDecodeSetting(int p)
        {
            switch (p)
            {
                case 0:
                    return 2;
                case 1:
                    return 0;
                case 2:
                    return 1;
                // Inputs 3 and 4 become 9 and 8, while inputs 5 through 9 each drop by two, to 3
                // through 7.
                case 3:
                    return 9;
                case 4:
                    return 8;
                case 5:
                    return 3;
                case 6:
                    return 4;
                case 7:
                    return 5;
                case 8:
                    return 6;
                case 9:
                    return 7;
                // Any value outside 0 to 9, including negatives, gives 0, the same result as input
                // 1.
                default:
                    return 0;
            }
        }
    }
}
