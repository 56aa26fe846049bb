/*
 * Follows the same pattern as ChimeMap but adds a second count, so ComputeProperty handles four
 * computed names. Two of the lists are sized by the first count key and two by the second. Each
 * list is filled from prefix-plus-index entries in the parameter Hashtable, parsed with the
 * current culture, and unknown names return null.
 */
using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ChimeWithGainMap : BaseModuleMap
    {
        /// <summary>
        /// Holds three plugin pairs; a repeated key would make construction throw, because the
        /// initializer calls Dictionary.Add.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43709), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43765) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(41503), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43781) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43857), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(44075) }
        };

        /// <summary>
        /// The first two keys are also the count keys read in ComputeProperty, so renaming or
        /// removing either one changes what those branches read.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42967), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42907) },
            { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42977), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(44143) },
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
        /// Each of the four names needs a matching branch below; a name with no branch falls
        /// through to null.
        /// </summary>
        private readonly IList<string> computeProperties = new List<string> { K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42795), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42823), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42947), K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43993) };

        public override IList<string> ComputeProperties
        {
            get
            {
                return computeProperties;
            }
        }

        /// <summary>
        /// Every branch follows one path: parse a count, loop from 0 to count-1, and convert
        /// parameters[prefix + i] to double. For example, with a first count of 2 the first branch
        /// reads the keys ending in 0 and 1. Missing entries convert to 0, and text that is not a
        /// number throws FormatException.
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
                    string key = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43827) + i.ToString(CultureInfo.CurrentCulture);
                    phaseValues.Add(Convert.ToDouble(parameters[key], CultureInfo.CurrentCulture));
                }

                return phaseValues;
            }
            else if (propertyName == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42947))
            {
                // The last two branches read the second count key, not the first, so their lists
                // can differ in length from the first two.
                int countNum = Convert.ToInt32(parameters[K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42977)], CultureInfo.CurrentCulture);

                List<double> gainValues = new List<double>();

                for (int i = 0; i < countNum; i++)
                {
                    string key = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(34834) + i.ToString(CultureInfo.CurrentCulture);
                    gainValues.Add(Convert.ToDouble(parameters[key], CultureInfo.CurrentCulture));
                }

                return gainValues;
            }
            else if (propertyName == K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43993))
            {
                int countNum = Convert.ToInt32(parameters[K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(42977)], CultureInfo.CurrentCulture);

                List<double> gainValues = new List<double>();

                for (int i = 0; i < countNum; i++)
                {
                    // This prefix differs from the one in the branch above, so the two lists sized
                    // by the second count come from separate entries.
                    string key = K7JupNlRVmlnNGxD8w.rkmWrb1116EFdgOQjd(43831) + i.ToString(CultureInfo.CurrentCulture);
                    gainValues.Add(Convert.ToDouble(parameters[key], CultureInfo.CurrentCulture));
                }

                return gainValues;
            }

            // This line is reached for any name other than the four handled above.
            return null;
        }
    }
}
