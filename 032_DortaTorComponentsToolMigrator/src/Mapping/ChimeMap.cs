/*
 * Supplies one module kind's tables through the BaseModuleMap overrides: a plugin map, a property
 * rename map, and two computed property names. ComputeProperty builds each computed value as a
 * list of doubles. It first reads a count from the parameter Hashtable, then reads that many
 * indexed entries, so the caller must pass a table that already holds the count and every indexed
 * key.
 */
using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ChimeMap : BaseModuleMap
    {
        /// <summary>
        /// Holds four name pairs, exposed through the PluginMap override. The collection
        /// initializer calls Add, so a repeated key would throw when a ChimeMap is constructed.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42653), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42727) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41503), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42755) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42779), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42807) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42867), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(24559) }
        };

        /// <summary>
        /// The first key here is also the count key that both branches of ComputeProperty read.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42967), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42907) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42933), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42917) }
        };

        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return pluginMap;
            }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }

        /// <summary>
        /// Each name here needs a matching branch in ComputeProperty, or that method returns null
        /// for it.
        /// </summary>
        private readonly IList<string> computeProperties = new List<string> { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42795), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42823) }; 

        public override IList<string> ComputeProperties
        {
            get
            {
                return computeProperties;
            }
        }

        /// <summary>
        /// Each branch parses the count with the current culture, then builds keys as a prefix plus
        /// the index 0 to count-1; with a count of 3 the keys end in 0, 1 and 2. A count of zero or
        /// below gives an empty list. A missing count or a missing indexed entry comes back from
        /// the Hashtable as null, and Convert turns null into 0.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42795))
            {
                int countNum = Convert.ToInt32(parameters[K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42967)], CultureInfo.CurrentCulture);

                List<double> freqValues = new List<double>();

                for (int i = 0; i < countNum; i++)
                {
                    string key = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(39957) + i.ToString(CultureInfo.CurrentCulture);
                    freqValues.Add(Convert.ToDouble(parameters[key], CultureInfo.CurrentCulture));
                }

                return freqValues;
            }
            else if (propertyName == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42823))
            {
                int countNum = Convert.ToInt32(parameters[K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42967)], CultureInfo.CurrentCulture);

                List<double> phaseValues = new List<double>();

                for (int i = 0; i < countNum; i++)
                {
                    // This loop is the same as the one above but uses a different key prefix, so
                    // the second list comes from its own indexed entries.
                    string key = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42999) + i.ToString(CultureInfo.CurrentCulture);
                    phaseValues.Add(Convert.ToDouble(parameters[key], CultureInfo.CurrentCulture));
                }

                return phaseValues;
            }
            // Any other property name yields null instead of throwing.
            return null;
        }
    }
}
