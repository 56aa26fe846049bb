/*
 * Converts one saved instance of a two-sided, multi-stage filter module into the newer property
 * set, by supplying fixed lookup tables and by translating a list of parameter hashtables. The
 * three read-only dictionaries are exposed through the base-class overrides: old-to-new property
 * names, default oversampling ratios to add after the upgrade, and one property rename.
 * GenerateParameters walks the hashtable list in order, treating the first table as global
 * settings and each later table as one stage, whose index is its list position minus one. For each
 * stage it first derives three computed values per side through GetStageValue and
 * GetFilterTypeIndex, then copies the stage's recognised keys under new names into args2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Map file for conversion of 2nd order grown filter Extension
    /// </summary>
    public class Gen2ndOrderBlendExtMultiChSPMap : BaseModuleMap
    {
        // maps the properties from old to new
        private readonly IDictionary<string,string> pluginMapInternal = new Dictionary<string, string>
                                                                              {
                                                                                  {"AnalogInput_MultiChn_230.AnalogInput1_Mchn_Count_Prop", "CONST1.in_bw_count"},
                                                                                  {"FIR_230.ZeroAdd_Enable_Prop", "CONST1.in_bw_add_zero" },
                                                                                  {"FIR_230.Stage2_Division_Prop", "CONST1.in_bw_div_1_2" },
                                                                                  {"FIR_230.Stage3_Division_Prop", "CONST1.in_bw_div_1_3" },
                                                                                  {"AnalogInput_MultiChn_230.AnalogInput3_Mchn_Count_Prop", "CONST1.in_bw_count_3"},
                                                                                  {"FIR_231.Stage2_Division_Prop", "CONST1.in_bw_div_1_2"},
                                                                                  {"FIR_231.Stage3_Division_Prop", "CONST1.in_bw_div_1_3"},
                                                                                  {"AnalogInput_MultiChn_230.AnalogInput2_Mchn_Count_Prop", "CONST1.in_bw_count_2"},
                                                                                  {"FIR_231.ZeroAdd_Enable_Prop", "CONST1.in_bw_add_zero"},
                                                                                  {"FIR_232.ZeroAdd_Enable_Prop", "CONST1.in_bw_add_zero"}
                                                                              };


        /// <summary>
        /// Defaults keyed by new property name. The values are stored as strings, not numbers, so a
        /// consumer receives the text "8" for ANALOG_IN, e0 and e1 and "256" for e2 and e3.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties =
            new Dictionary<string, object>
                {
                    {"ANALOG_IN.OVERSAMPLING_RATIO", "8"},
                    {"ANALOG_IN_e0.OVERSAMPLING_RATIO", "8"},
                    {"ANALOG_IN_e1.OVERSAMPLING_RATIO", "8"},
                    {"ANALOG_IN_e2.OVERSAMPLING_RATIO", "256"},
                    {"ANALOG_IN_e3.OVERSAMPLING_RATIO", "256"}
                };

        /// <summary>
        /// Only one entry. The old and new keys differ only by the underscore inside
        /// OVERSAMPLING_RATIO.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties =
            new Dictionary<string, string>
                {
                    {"INSTANTIATE_STAGE3.OVERSAMPLINGRATIO", "INSTANTIATE_STAGE3.OVERSAMPLING_RATIO"}
                };

        /// <summary>
        /// Maps the plugin properties from old to new
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // Returns the field instance itself. readonly only stops the field from being
                // reassigned, so a caller that edits this dictionary changes the map for this
                // object. Several old keys share one new name: for example, ZeroAdd_Enable_Prop of
                // FIR_230, FIR_231 and FIR_232 all become CONST1.in_bw_add_zero.
                return pluginMapInternal;
            }
        }

        /// <summary>
        /// Represents the default properties to be added after version upgrade
        /// </summary>
        public override IDictionary<string, object> DefaultProperties
        {
            get
            {
                // Same shared instance on every call, as with PluginMap.
                return defaultProperties;
            }
        }

        /// <summary>
        /// The mapping represents old properties which need to be renamed once migration is complete
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }


        /// <summary>
        /// Derives one computed value for a fully built stage parameter name. sectionName must be
        /// the same stage index embedded in parameterName; otherwise nothing matches and -1 is
        /// returned. GenerateParameters builds each name from the same pieces, with the same side
        /// order, so one of the three branches always matches for its calls.
        /// </summary>
        private static int GetStageValue(string parameterName, Hashtable listName, int sectionName)
        {
            // One pass per side. On the first pass the target side A_B reads source keys prefixed
            // A_A; on the second pass A_A reads A_B. This is the same crossing MapStageProperty
            // uses. Only the pass whose side matches parameterName returns.
            for (int i = 0; i < 2; i++)
            {
                var stageAdd = "A";
                var stageDivi = "A";
                if(i== 0)
                {
                    stageAdd += "_B";
                    stageDivi += "_A";
                }
                else
                {
                    stageAdd += "_A";
                    stageDivi += "_B";
                }
                // The flag keys have no separator after the prefix, for example "A_AStage0". A
                // missing key yields null, which Convert.ToBoolean turns into false. A table with
                // neither flag set therefore gives 1. Stage0 wins over Stage1 when both are true.
                // Trace: A_AStage0 "False" and A_AStage1 "True" return 2.
                if (parameterName == "GrownFiltPatch_" + sectionName.ToString() + "_Param_" + stageAdd + "_47")
                {
                    if (Convert.ToBoolean(listName[stageDivi + "Stage0"], CultureInfo.CurrentCulture))
                    {
                        return 0;
                    }
                    if (Convert.ToBoolean(listName[stageDivi + "Stage1"], CultureInfo.CurrentCulture))
                    {
                        return 2;
                    }
                    return 1;
                }
                // Same three-way choice for the _48 value, using Stage2 and Stage3. Stage2 true
                // gives 0, otherwise Stage3 true gives 2, otherwise 1.
                if (parameterName == "GrownFiltPatch_" + sectionName.ToString() + "_Param_" + stageAdd + "_48")
                {
                    if (Convert.ToBoolean(listName[stageDivi + "Stage2"], CultureInfo.CurrentCulture))
                    {
                        return 0;
                    }
                    if (Convert.ToBoolean(listName[stageDivi + "Stage3"], CultureInfo.CurrentCulture))
                    {
                        return 2;
                    }
                    return 1;
                }
                if (parameterName == "GrownFiltPatch_" + sectionName.ToString() + "_Param_" + stageAdd + "_90")
                {
                    // The filter index is read from the source side; stageDivi is passed in, so
                    // lookups use keys such as "A_A_47".
                    int val = GetFilterTypeIndex(listName, ref stageDivi);
                    // An unrecognised filter combination is stored as 0 rather than -1. The final
                    // value 0 can therefore mean either old selection 8 or an unknown combination.
                    if (val == -1)
                    {
                        return 0;
                    }
                    return val;
                }
            }
            // Reached only when parameterName ends in none of _47, _48 or _90 for either side, or
            // carries a different section index.
            return -1;
        }

        /// <summary>
        /// Translates the source side's old filter selection, read from prefix + "_47", into one
        /// flat index from 0 to 18. Some selections also read a sub-selection key. Here stageAdd
        /// holds the source prefix that GetStageValue passes in, and it is not reassigned.
        /// </summary>
        private static int GetFilterTypeIndex(Hashtable listName, ref string stageAdd)
        {
            // A missing key reads as null, which Convert.ToInt32 turns into 0, so an absent "_47"
            // entry yields index 1. A non-numeric string throws FormatException, which propagates
            // out of GenerateParameters.
            int num = Convert.ToInt32(listName[stageAdd + "_47"], CultureInfo.CurrentCulture);
            switch (num)
            {
                case 0:
                    return 1;
                // Selections 1, 2, 3 and 10 need a second key, joined to the prefix without a
                // separator, for example "A_ADecimation_4". A sub-value outside the listed cases
                // breaks out of the inner switch and ends at -1.
                case 1:
                    {
                        // The order is reversed here: sub-value 0 gives 3 and 1 gives 2. The other
                        // sub-selections count upward.
                        switch (Convert.ToInt32(listName[stageAdd + "Decimation_4"], CultureInfo.CurrentCulture))
                        {
                            case 0:
                                return 3;
                            case 1:
                                return 2;
                        }
                        break;
                    }
                case 2:
                    {
                        switch (Convert.ToInt32(listName[stageAdd + "Interpolation_3"], CultureInfo.CurrentCulture))
                        {
                            case 0:
                                return 4;
                            case 1:
                                return 5;
                            case 2:
                                return 6;
                            case 3:
                                return 7;
                        }
                        break;
                    }
                // Trace: selection 3 with A_ADecimation_3 = 2 returns 10; with A_ADecimation_3 = 4
                // it falls through to -1.
                case 3:
                    {
                        switch (Convert.ToInt32(listName[stageAdd + "Decimation_3"], CultureInfo.CurrentCulture))
                        {
                            case 0:
                                return 8;
                            case 1:
                                return 9;
                            case 2:
                                return 10;
                            case 3:
                                return 11;
                        }
                        break;
                    }
                // Selections 4 to 7 map directly onto 12 to 15, and 9 maps to 16. Selection 8 is
                // the only one that maps to 0.
                case 4:
                    return 12;
                case 5:
                    return 13;
                case 6:
                    return 14;
                case 7:
                    return 15;
                case 8:
                    return 0;
                case 9:
                    return 16;
                case 10:
                    {
                        switch (Convert.ToInt32(listName[stageAdd + "Decimation_1"], CultureInfo.CurrentCulture))
                        {
                            case 0:
                                return 17;
                            case 1:
                                return 18;
                        }
                        break;
                    }
            }
            // Any old selection outside 0 to 10, including negatives, ends here along with
            // unmatched sub-values.
            return -1;
        }

        /// <summary>
        /// Generates the new properties from the old parameters
        /// </summary>
        /// <param name="args1">receives the grown filter stage property</param>
        /// <param name="args2">receives the converted properties</param>
        /// <param name="parameters"> this is the parameter list from the datascope which is saved as old instance version</param>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            // cnt is the position in the list. cnt - 1 is the stage index used in every generated
            // name, so list position 1 is stage 0 and position 0 is the global table.
            int cnt = 0;
            foreach (var iterator in parameters)
            {
                // Derived values are added before this table's copied entries. For each stage,
                // args2 therefore first receives six computed properties: _47, _48 and _90 for
                // side A_B, then the same for A_A.
                if (cnt != 0)
                {
                    for (int gBCount = 0; gBCount < 2; gBCount++)
                    {
                        int value;
                        var gBStr = "A";
                        if (gBCount == 0)
                        {
                            gBStr += "_B";
                        }
                        else
                        {
                            gBStr += "_A";
                        }
                        // Example: for the second table (cnt 1) on the first pass, the name is
                        // "GrownFiltPatch_0_Param_A_B_47". GetStageValue computes its value from
                        // keys prefixed A_A.
                        var name = "GrownFiltPatch_" + (cnt - 1).ToString() + "_Param_" + gBStr + "_47";
                        value = GetStageValue(name, iterator, cnt - 1);
                        args2.UpdatedProperties.Add(new PluginProperty { Name = name, Value = value });
                        name = "GrownFiltPatch_" + (cnt - 1).ToString() + "_Param_" + gBStr + "_48";
                        value = GetStageValue(name, iterator, cnt - 1);
                        args2.UpdatedProperties.Add(new PluginProperty { Name = name, Value = value });
                        name = "GrownFiltPatch_" + (cnt - 1).ToString() + "_Param_" + gBStr + "_90";
                        value = GetStageValue(name, iterator, cnt - 1);
                        args2.UpdatedProperties.Add(new PluginProperty { Name = name, Value = value });
                    }
                }
                // Hashtable enumeration order is not defined, so the order of the copied
                // properties within a stage follows the table's internal order. Keys the mapping
                // methods do not recognise add nothing.
                foreach (DictionaryEntry j in iterator)
                {
                    if (cnt == 0)
                    {
                        // The Any check keeps Grown_Filter_Stage to a single entry however many
                        // global keys there are, and leaves an existing entry untouched. Because
                        // the check sits inside the entry loop, an empty global table adds no
                        // Grown_Filter_Stage at all.
                        if (!args1.UpdatedProperties.Any(t => t.Name == "Grown_Filter_Stage"))
                        {
                            // The value stays a uint. Example: growthCount 4 stores 3.
                            args1.UpdatedProperties.Add(new PluginProperty { Name = "Grown_Filter_Stage", Value = growthCount - 1 });
                        }
                        // Global values go to args2, as the stage values do; only
                        // Grown_Filter_Stage goes to args1.
                        MapGlobalProperty(j, args2);
                    }
                    else
                    {
                        // cnt is passed by ref but only read, so the stage index stays fixed for
                        // the whole table.
                        MapStageProperty(j, args2, ref cnt);
                    }
                }
                // Incremented after both the derived values and the copied entries, so every
                // hashtable, including an empty one, advances the stage index.
                cnt++;
            }
        }

        /// <summary>
        /// Only these five global keys are recognised; any other key is ignored. Each value is
        /// parsed as a double with the current culture, so text such as "0,5" reads differently
        /// depending on the machine's culture. Global_Exp_Val_140 and Stage1_Filt_Spline_Val_140
        /// share the number 140 but are separate keys.
        /// </summary>
        private void MapGlobalProperty(DictionaryEntry parameter, PluginPropertyChangedEventArgs args2)
        {
            if (Convert.ToString(parameter.Key, CultureInfo.CurrentCulture) == "BlendingCoeff_Val_106")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST3.Blending_factor", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(parameter.Key, CultureInfo.CurrentCulture) == "Output_Gain_Val_137")
            {
                // The same converted double is written to both new gain properties.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST3.Output_gain", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST3.Inverse_output_gain", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(parameter.Key, CultureInfo.CurrentCulture) == "Global_Gain_Val_139")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST3.Fda_Coeff", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(parameter.Key, CultureInfo.CurrentCulture) == "Global_Exp_Val_140")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST3.Fda_Exp", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(parameter.Key, CultureInfo.CurrentCulture) == "Stage1_Filt_Spline_Val_140")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "CONST1.in_fir_spline_1", Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture) });
            }
        }

        /// <summary>
        /// Renames one stage-table entry to its new per-side name, using stage index gCount - 1.
        /// The key must equal the source prefix plus a fixed suffix exactly. Example:
        /// "A_A_Fc_Val_69" in list position 2 becomes "GrownFiltPatch_1_Param_A_B_Fc". Keys that
        /// only feed GetStageValue, such as "A_AStage0" or "A_A_47", match no branch and are
        /// dropped.
        /// </summary>
        private void MapStageProperty(DictionaryEntry property, PluginPropertyChangedEventArgs args2, ref int gCount)
        {
            var gBStr = "A";
            var gBIndx = "A";
            // Keys starting with A_A select output side A_B and source prefix A_A. All other
            // keys select side A_A and source prefix A_B.
            if (Convert.ToString(property.Key, CultureInfo.CurrentCulture).StartsWith("A_A", System.StringComparison.CurrentCulture))
            {
                gBStr += "_B";
                gBIndx += "_A";
            }
            else
            {
                gBStr += "_A";
                gBIndx += "_B";
            }
            // Any key not starting with A_A falls to prefix A_B, and is dropped unless it matches
            // one of the suffixes below. The numeric tail of the old key is not carried into the
            // new name.
            if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Enable_128")
            {
                // Enable, Imin, Imax, Invrt1 and Invrt2 are converted to bool; Filter and
                // Identical to int; all other values to double. All conversions use the current
                // culture.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Enable", Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Att_Val_68")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Att", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Fc_Val_69")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Fc", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_MaxAtt_Val_70")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_MaxAtt", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Spline_75")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Spline", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Filter_83")
            {
                // Filter is copied as the stored integer and is not passed through
                // GetFilterTypeIndex. The derived _90 value is a separate property.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Filter", Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Identical_84")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Identical", Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_ForThick_76")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_ForThick", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_DecForAtten_77")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_DecForAtten", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_AttToAdd_78")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_AttToAdd", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Atten2_79")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Atten2", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_FredAdj_80")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_FredAdj", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_FreAdjMin_81")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_FreAdjMin", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Fs_82")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Fs", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_MinFc_85")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_MinFc", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_StopBandRaise_86")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_StopBandRaise", Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Imin_88")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Imin", Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Imax_89")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Imax", Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Invrt1_100")
            {
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Invrt1", Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) });
            }
            else if (Convert.ToString(property.Key, CultureInfo.CurrentCulture) == gBIndx + "_Param_Invrt2_121")
            {
                // No final else: an unmatched key leaves args2 unchanged.
                args2.UpdatedProperties.Add(new PluginProperty { Name = "GrownFiltPatch_" + (gCount - 1).ToString(CultureInfo.CurrentCulture) + "_Param_" + gBStr + "_Invrt2", Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture) });
            }
        }
    }
}
