/*
 * Keeps mixer output-count parameters in step with a single output-channel setting when project
 * data is imported. A lazily built list joins the schematic's own properties with settings
 * properties gathered from its algorithms and controls. The reset reads the "PB_OutputChannels"
 * property's value, then walks six fixed property names. For each name it finds in that list, it
 * looks up the matching algorithm parameter and overwrites its value when it differs.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        /// <summary>
        /// Cache behind AllProperties; null until the first read fills it.
        /// </summary>
        private List<PluginProperty> _allProperties;

        protected IReadOnlyList<PluginProperty> AllProperties
        {
            get
            {
                // Built only once, so later reads return the same list even if Properties,
                // Algorithms or Controls change afterwards.
                if (_allProperties == null)
                {
                    _allProperties = Properties.ToList();
                    ICollection<PluginProperty> propertyCollection = new List<PluginProperty>();
                    // Order in the list is Properties first, then algorithm settings, then control
                    // settings, and FirstOrDefault lookups below take the earliest match.
                    AddAlgorithmSettingsProperties(Algorithms.Select(a => (AlgorithmBase)a), ref propertyCollection);
                    AddAlgorithmSettingsProperties(Controls.Select(c => (AlgorithmBase)c), ref propertyCollection);
                    _allProperties.AddRange(propertyCollection);
                }

                return _allProperties;
            }
        }
        /// <summary>
        /// Only resets mixer output counts; neither argument is read here.
        /// </summary>
        public void ImportProjectData(Guid serialNum, string path)
        {
            ResetMixerOutputChannels();
        }

        public void ResetMixerOutputChannels()
        {
            object value;
            IAlgorithmParameter parameter;
            // Contains is a substring test, so any property whose name includes this text counts,
            // and the first such property wins.
            if (AllProperties.FirstOrDefault(t => t.Name.Contains("PB_OutputChannels")) != null)
            {
                // This is an unboxing cast, so it succeeds only when the property's Value holds a
                // boxed int.
                var outputCount = (int)AllProperties.FirstOrDefault(t => t.Name.Contains("PB_OutputChannels")).Value;
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("Value_PB_Num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("Value_PB_Num_Outputs")).Value;
                    // Searches the parameters of every algorithm in order and takes the first
                    // whose RamValueName contains the same text as the property name checked
                    // above.
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("Value_PB_Num_Outputs"));
                    // Example: with outputCount 4 and a parameter holding 2, the value becomes 4
                    // and SetDefaults runs; if it already holds 4, nothing is touched.
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        // Runs only after the new count is stored, so it acts on the updated
                        // value.
                        parameter.SetDefaults();
                    }
                }
                // The same check-and-overwrite repeats for mixers 2 to 6, each with the output
                // count read once from "PB_OutputChannels".
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("mixer2_num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("mixer2_num_Outputs")).Value;
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("mixer2_num_Outputs"));
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        parameter.SetDefaults();
                    }
                }
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("mixer3_num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("mixer3_num_Outputs")).Value;
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("mixer3_num_Outputs"));
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        parameter.SetDefaults();
                    }
                }
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("mixer4_num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("mixer4_num_Outputs")).Value;
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("mixer4_num_Outputs"));
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        parameter.SetDefaults();
                    }
                }
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("mixer5_num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("mixer5_num_Outputs")).Value;
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("mixer5_num_Outputs"));
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        parameter.SetDefaults();
                    }
                }
                if (AllProperties.FirstOrDefault(t => t.Name.Contains("mixer6_num_Outputs")) != null)
                {
                    value = AllProperties.FirstOrDefault(t => t.Name.Contains("mixer6_num_Outputs")).Value;
                    parameter = Algorithms.SelectMany(t => t.AllParameters).FirstOrDefault(t => t.RamValueName.Contains("mixer6_num_Outputs"));
                    if (Convert.ToInt32(parameter.Value) != outputCount)
                    {
                        parameter.Value = outputCount;
                        parameter.SetDefaults();
                    }
                }
            }
            
        }
    }
}
