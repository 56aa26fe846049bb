/*
 * Translates a module's source plugins and properties into target ones. Five plugin names fold
 * onto three targets, listed properties are copied or renamed, and Gain and NormalizeFactor get
 * default values. Two further values are derived by ComputeProperty from the source parameter
 * table. Each table is exposed through an override of a BaseModuleMap member.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class GenSecOrderParamLookupSlewMap : BaseModuleMap
    {
        /// <summary>
        /// Keys are source plugin names and values are target names. FwdBwdIntervalPlugin and
        /// SecOrderParamWithDerivativeOutPlugin share a target with another source, so two source
        /// plugins can end up as one target plugin.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"FwdBwdRateLimitPlugin", "FwdBwdRateLimitPlugin"},
            {"FwdBwdIntervalPlugin", "FwdBwdRateLimitPlugin"},
            {"IntegratorAndSecondOrderLPPlugin", "IntegratorAndSecondOrderLPPlugin"},
            {"SecOrderParamWithDerivativeOutPlugin", "IntegratorAndSecondOrderLPPlugin"},
            {"TableNormalizePadLengthPlugin", "TableNormalizePadLengthPlugin"}
        };

        /// <summary>
        /// Only UseTableLookup is renamed, to LookupTable. Every other entry keeps its name.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {"Clear", "Clear"},
            {"Gain", "Gain"},
            {"OutputClipping", "OutputClipping"},
            {"InitialOutput", "InitialOutput"},
            {"RiseLimit", "RiseLimit"},
            {"FallLimit", "FallLimit"},
            {"MaxRiseLimit", "MaxRiseLimit"},
            {"MaxFallLimit", "MaxFallLimit"},
            {"UseTableLookup", "LookupTable"},
            {"NormalizeFactor", "NormalizeFactor"}
        };

        /// <summary>
        /// The defaults are stored as strings, not as numbers.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
            {"Gain", "1.0"},
            {"NormalizeFactor", "1.0"}
        };
        
        private readonly IList<string> computeProperties = new List<string>
        {
            "GainParameter",
            "clear"
        };

        public override IDictionary<string, string> PluginMap => this.pluginMap;
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;
        public override IDictionary<string, object> DefaultProperties => this.defaultProperties;
        public override IList<string> ComputeProperties => this.computeProperties;

        /// <summary>
        /// Names other than "clear" and "GainParameter" return null. A missing Hashtable key reads
        /// as null, which Convert turns into false or 0. For example, InitialOutput "3" gives
        /// GainParameter 3. A value such as "2.5" makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "clear")
            {
                return Convert.ToBoolean(parameters["GainParameter"], CultureInfo.CurrentCulture);
            }

            return propertyName == "GainParameter"
                ? Convert.ToInt32(parameters["InitialOutput"], CultureInfo.CurrentCulture)
                : null;
        }
    }
}
