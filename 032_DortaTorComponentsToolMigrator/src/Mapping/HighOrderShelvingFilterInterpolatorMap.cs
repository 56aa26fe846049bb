/*
 * Maps interpolator and plain biquad and frequency-scaling plugins onto four targets and gives
 * four ScaleFrequencies properties a default of "1". Per-section properties are not built from a
 * rename table. GenerateParameters walks each section's parameter table instead. It adds a single
 * SectionLength entry holding the section count to the first event args. It turns each recognised
 * key into a property on the second args, suffixed with that section's position. Keys that match
 * no branch produce nothing.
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
    public class HighOrderShelvingFilterInterpolatorMap : BaseModuleMap
    {
        /// <summary>
        /// Each interpolator variant maps to its non-interpolator target, so these eight source
        /// names yield four target names.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"IIRFilterBiquadPlugin", "IIRFilterBiquadPlugin"},
            {"IIRFilterBiquadNSectionPlugin", "IIRFilterBiquadNSectionPlugin"},
            {"IIRFilterBiquadInterpolatorPlugin", "IIRFilterBiquadPlugin"},
            {"IIRFilterBiquadNSectionInterpolatorPlugin", "IIRFilterBiquadNSectionPlugin"},
            {"ScaleFrequenciesPlugin", "ScaleFrequenciesPlugin"},
            {"ScaleFrequenciesNSectionPlugin", "ScaleFrequenciesNSectionPlugin"},
            {"ScaleFrequenciesInterpolatorPlugin", "ScaleFrequenciesPlugin"},
            {"ScaleFrequenciesNSectionInterpolatorPlugin", "ScaleFrequenciesNSectionPlugin"}
        };

        /// <summary>
        /// The defaults are strings, not numbers.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
            {"ScaleFrequenciesValue", "1"},
            {"ScaleFrequenciesValue1", "1"},
            {"ScaleFrequenciesValue2", "1"},
            {"ScaleFrequenciesValue3", "1"}
        };

        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// Each hashtable in parameters describes one section. Results are appended to the
        /// UpdatedProperties lists of args1 and args2 instead of being returned.
        /// </summary>
        public override void GenerateParameters(
            PluginPropertyChangedEventArgs args1,
            PluginPropertyChangedEventArgs args2,
            IList<Hashtable> parameters,
            uint growthCount,
            uint growthBCount,
            uint inPins,
            uint outPins)
        {
            foreach (Hashtable hashtable in parameters)
            {
                foreach (DictionaryEntry dictionaryEntry in hashtable)
                {
                    // The test runs for every entry, but the Any check adds SectionLength at most
                    // once. It is added only if some table has at least one entry and args1 does
                    // not already hold it. If parameters is empty or every table is empty, nothing
                    // is added. With three tables the value is 3.
                    if (!args1.UpdatedProperties.Any(t => t.Name == "SectionLength"))
                    {
                        args1.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "SectionLength",
                            Value = parameters.Count()
                        });
                    }

                    string key = Convert.ToString(dictionaryEntry.Key, CultureInfo.CurrentCulture);
                    // The suffix is the table's position as found by IndexOf, so the first section
                    // gets "0". For example, LowestSectionLength "4" in the second table yields
                    // FilterLength.1 = 5.0.
                    string index = parameters.IndexOf(hashtable).ToString(CultureInfo.CurrentCulture);

                    // The section length is read as a double and raised by one, so the stored
                    // value is a double rather than an int.
                    if (key == "LowestSectionLength")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "FilterLength." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture) + 1.0
                        });
                    }
                    else if (key == "CheckForMaxSection")
                    {
                        // The flag is negated, so "True" becomes false.
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InvertedForNSection." + index,
                            Value = !Convert.ToBoolean(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ScaleFrequenciesFlag")
                    {
                        // The flag values are parsed as doubles with the current culture, so the
                        // decimal separator follows the running culture. Under a comma-decimal
                        // culture, "0,5" gives 0.5.
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ScaleFrequenciesValue." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ConstScaleFrequenciesFlag")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ConstScaleFrequenciesValue." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ScaleFrequenciesFlag1")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ScaleFrequenciesValue1." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ConstScaleFrequenciesFlag1")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ConstScaleFrequenciesValue1." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "UseIntegercoeffs")
                    {
                        // The comparison is case sensitive. UseIntegercoeffs here is inverted into
                        // InvertedUseIntegerCoeffs, while the separate key useIntegerCoeffs below
                        // is copied as a double. Both can appear in one table.
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InvertedUseIntegerCoeffs." + index,
                            Value = !Convert.ToBoolean(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ScaleFrequenciesFlag2")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ScaleFrequenciesValue2." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "useIntegerCoeffs")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "UseIntegerCoeffs." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "Clear")
                    {
                        // Clear is copied through as a double with the section suffix, like the
                        // other value keys.
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "Clear." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "ScaleFrequenciesFlag3")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "ScaleFrequenciesValue3." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                    else if (key == "NormalizationValue")
                    {
                        // This is the last recognised key. Any other key in the table is skipped.
                        args2.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "NormalizationValue." + index,
                            Value = Convert.ToDouble(dictionaryEntry.Value, CultureInfo.CurrentCulture)
                        });
                    }
                }
            }
        }

        /// <summary>
        /// DefaultProperties is backed by the four string defaults above.
        /// </summary>
        public override IDictionary<string, object> DefaultProperties => this.defaultProperties;
    }
}
