/*
 * Maps the '_WO_Growth' source keys to the summation plugin and copies gain settings from the
 * parameter tables into args2. Keys whose text contains WO_NEUTRAL go to the SMTC_WO_Out variant;
 * the rest go to SMTC. GenerateParameters treats every hashtable alike, with no position index as
 * in OscillatorsMap, and adds nothing to args1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class OscillatorWoGrowth : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
            { "ADE9000RevB_Reader@ADE9000RevB_W_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9000RevB_Reader@ADE9000RevB_WO_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
            { "ADE9358_Reader@ADE9078A7BCPZ_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9358_Reader@ADE9000RevA_W_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9358_Reader@ADE9000RevA_WO_NEUTRAL_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
            { "ADE9358_Reader@ADE9000RevB_W_NEUTRAL_ADE9358Arch_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC" },
            { "ADE9358_Reader@ADE9000RevB_WO_NEUTRAL_ADE9358Arch_WO_Growth", "Summation_Line_U1R3C1_3G.SMTC_WO_Out" },
        };

        /// <summary>
        /// Reads only parameters and writes only to args2. Every hashtable is scanned in the same
        /// way, so two tables that both hold 'iIgain' add two iIgain properties.
        /// </summary>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters,
           uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            foreach (var hashtable in parameters)
            {
                foreach (DictionaryEntry x in hashtable)
                {
                    // Keys are compared after Convert.ToString. Values are parsed with the current
                    // culture, so the text '1.5' reads as 1.5 only where '.' is the decimal
                    // separator.
                    if (Convert.ToString(x.Key, CultureInfo.CurrentCulture) == "iIgain")
                        args2.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "iIgain",
                            Value = Convert.ToDouble(x.Value, CultureInfo.CurrentCulture)
                        });
                    else if (Convert.ToString(x.Key, CultureInfo.CurrentCulture) == "iEnGain")
                    {
                        // One iEnGain entry yields two boolean properties with the same value,
                        // iEnGain_0 and iEnGain. Convert.ToBoolean accepts 'true' or 'False' text
                        // and numbers (non-zero is true), but throws FormatException on the string
                        // '1'.
                        args2.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "iEnGain_0",
                            Value = Convert.ToBoolean(x.Value, CultureInfo.CurrentCulture)
                        });
                        args2.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "iEnGain",
                            Value = Convert.ToBoolean(x.Value, CultureInfo.CurrentCulture)
                        });
                    }
                }
            }
        }

        public override IDictionary<string, string> PluginMap => _pluginMap;
    }
}
