/*
 * Chooses a plugin name in code for four of the five names listed as indirect, picking one of two
 * results for each by whether the module has input pins. GenerateParameters copies any Frequency
 * entry from the parameter tables into args2 as two updated properties. Property renames and five
 * plugin messages come through the BaseModuleMap overrides.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SweepMap : BaseModuleMap
    {
        /// <summary>
        /// FindPlugin has branches for the first four names only; the fifth reaches the final
        /// String.Empty.
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>
        {
            K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42321),K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40295),K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40411),K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(39859),K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40096)
        };

        /// <summary>
        /// The only split is on inPins: any value above zero takes the first set of results, and
        /// zero takes the second. The parameters, isBlock, partNumber and outPins arguments are not
        /// read.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            if (inPins > 0)
            {
                if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42321))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42325);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40295))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42329);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40411))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42344);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(39859))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42368);
                }
            }
            else
            {
                if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42321))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42372);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40295))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42342);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(40411))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42370);
                }
                else if (algorithmFriendly == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(39859))
                {
                    return K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42380);
                }
            }
            // Unmatched names, including the fifth indirect name, give an empty string rather than
            // null.
            return String.Empty;
        }

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42392), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42360) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42416), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42364) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42446), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42450) }
        };

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }

        public override IList<string> IndirectPlugins
        {
            get
            {
                return indirectPlugins;
            }
        }

        /// <summary>
        /// Scans every entry of every Hashtable. Each key equal to Frequency adds two properties
        /// with the same double value to args2.UpdatedProperties, one named Frequency and one under
        /// a second name. Several tables holding Frequency add several pairs, in list order. args1,
        /// the growth counts and the pin counts are not read.
        /// </summary>
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1, PluginPropertyChangedEventArgs args2,IList<Hashtable> parameters,
                                                                            uint growthCount, uint growthBCount, uint inPins, uint outPins)
        {
            foreach (Hashtable hashTable in parameters)
            {
                foreach(DictionaryEntry entries in hashTable)
                {
                    // Keys are converted to strings before the comparison, so a non-string key
                    // whose string form is Frequency also matches.
                    if(Convert.ToString(entries.Key, CultureInfo.CurrentCulture) == "Frequency")
                    {
                        args2.UpdatedProperties.Add(new PluginProperty { Name = "Frequency", Value = Convert.ToDouble(entries.Value, CultureInfo.CurrentCulture) });
                        args2.UpdatedProperties.Add(new PluginProperty { Name = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42461), Value = Convert.ToDouble(entries.Value, CultureInfo.CurrentCulture) });
                    }
                }
            }
        }

        /// <summary>
        /// Five messages are exposed through PluginMessages; their number is not tied to the plugin
        /// list.
        /// </summary>
        private readonly IList<string> pluginMessages = new List<string>{ K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42465), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42489), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42515), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42537), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42545) };

        public override IList<string> PluginMessages
        {
            get
            {
                return pluginMessages;
            }
        }
    }
}
