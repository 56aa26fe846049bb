/*
 * Maps a one-dimensional lookup-table module through two fixed name tables and one computed
 * property, "VoltageTable". ComputeProperty takes the "Table" list from the supplied parameters
 * and returns it. When "@dB_conversion" reads as true, it first rewrites each entry as decibels.
 * ComputeProperties names this as the one value the map computes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class IndexLUTMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        private readonly IList<string> _computeProperties;

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IList<string> ComputeProperties
        {
            get { return _computeProperties; }
        }

        /// <summary>
        /// Returns null for any name other than "VoltageTable", and also when the parameters hold
        /// no "Table" entry.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            switch (propertyName)
            {
                case "VoltageTable":
                    if (parameters.ContainsKey("Table"))
                    {
                        // The cast keeps the same list object that is stored in the Hashtable, so
                        // the conversion below overwrites the caller's values, and a second call
                        // converts them again. Anything other than a List<double> throws
                        // InvalidCastException.
                        var table = (List<double>)parameters["Table"];
                        if (parameters.ContainsKey("@dB_conversion"))
                        {
                            // Convert.ToBoolean accepts a bool or the strings "True"/"False" in
                            // any case; other text throws FormatException.
                            var dbConversion = Convert.ToBoolean(parameters["@dB_conversion"], CultureInfo.CurrentCulture);
                            if (dbConversion)
                            {
                                for (var i = 0; i < table.Count; i++)
                                {
                                    // Converts amplitude to dB: 10 becomes 20, 1 becomes 0 and 0.5
                                    // about -6.02. An entry of 0 gives negative infinity, and a
                                    // negative entry gives NaN.
                                    table[i] = 20 * Math.Log10(table[i]);
                                }
                            }
                        }
                        // With no "@dB_conversion" entry, or when it is false, the table comes
                        // back unchanged.
                        return table;
                    }
                    break;
            }

            // Indicates that the parameter is not defined
            return null;
        }

        public IndexLUTMap()
        {
            _pluginMap = new Dictionary<string, string>
                {
                    { "@Index_Address", "Address" },
                    { "@Output_Address", "Address" },
                    { "@dB_conversion", "dB conversion" },
                    { "@LUT_Step", "LUT step" },
                    { "@Initial_Value", "dB conversion" },
                    { "@Final_Value", "Final value" },
                    { "Size", "Table/Size" },
                    { "@Size", "Table/Size" }
                };
            _mappingProperties = new Dictionary<string, string>
                {
                    { "@Threshold", "addr" },
                    { "Table", "Voltage Values" },
                    { "@dB_conversion", "dB conversion" },
                    { "@LUT_Step", "LUT step" },
                    { "@Initial_Value", "Initial value" }
                };

            // Names the single property that ComputeProperty handles.
            _computeProperties = new List<string>
                {
                    "VoltageTable"
                };
        }
    }
}
