/*
 * Supplies fixed name tables for an FIR filter module and computes two of its properties. In
 * PluginMap, four source names (proc_clock, Custom_Filter, Hide_Processing, Use_Convolution) map
 * to proc_clock, and lirmax joins irmax. ComputeProperty passes proc_filt through as a
 * List<double> and turns Use_Convolution into the bool for USE_CONVOL. Any other name, or one
 * whose source key is absent, yields null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    // Example of plugin explicitly mapped for common properties
    public class FIRFilterMap : BaseModuleMap
    {
        #region fields
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string> 
        { 
            {"Filter_Type", "Filter_Type"},
            {"proc_filt", "proc_filt"},
            {"proc_clock", "proc_clock"},
            {"Custom_Filter", "proc_clock"},
            {"Hide_Processing", "proc_clock"},
            {"Use_Convolution", "proc_clock"},
            {"irmax", "irmax"},
            {"lirmax", "irmax"},
            {"USE_CONVOL", "USE_CONVOL"}
        };

        /// <summary>
        /// filter_type here is lower case while PluginMap uses Filter_Type; the default comparison
        /// is case-sensitive, so the two spellings are different keys.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"proc_filt", "Custom_Filter"},
            {"proc_clock", "proc_clock"},
            {"filter_type", "Filter_Type"},
            {"USE_CONVOL", "Efficient_Processing"}
        };

        /// <summary>
        /// The clip_input entries hold ints while the rest hold strings, so readers cannot assume
        /// one value type.
        /// </summary>
        private readonly IDictionary<string, object> _defaultProperties = new Dictionary<string, object>
        {
            { "clip_input", 1 },
            { "clip_input_units", 1 },
            { "OUTPUT_WORD_CLIP", "True" },
            { "OUTPUT_WORD_CLIP_units", "False" },
            { "OUTPUT_WORD_LENGTH", "True" },
            { "OUTPUT_WORD_LENGTH_units", "False" },
            { "Group_Delay", "False"},
            { "Group_Delay_units", "True" }
        };

        /// <summary>
        /// Each name must also match a string test in ComputeProperty, otherwise it computes null.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>
        {
            "proc_filt", // proc_filt Can have a list of values.
            "USE_CONVOL"             
        };

        #endregion fields

        #region Properties

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IDictionary<string, object> DefaultProperties
        {
            get { return _defaultProperties; }
        }

        public override IList<string> ComputeProperties
        {
            get { return _computeProperties; }
        }

        #endregion Properties

        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // With the key check, a missing entry falls through to null. A stored null passes the
            // cast and is returned; a value of any other type makes the cast throw
            // InvalidCastException.
            if (propertyName == "proc_filt" && parameters.ContainsKey("proc_filt"))
            {
                // The cast returns the same list object, so a caller that changes it also changes
                // the entry in parameters.
                return (List<double>)parameters["proc_filt"];
            }

            if (propertyName == "USE_CONVOL" && parameters.ContainsKey("Use_Convolution"))
            {
                // The value is carried over, so Use_Convolution set to "True" gives USE_CONVOL set to
                // true.
                return Convert.ToBoolean(parameters["Use_Convolution"], CultureInfo.CurrentCulture);
            }

            // Reached for any other name and whenever the needed key is absent from parameters.
            return null;
        }
    }
}
