/*
 * Migrates the surround module. One algorithm code maps to the plugin, and two properties are
 * recomputed rather than copied. ComputeProperty uses each stored parameter as an index into a
 * fixed list of strings and returns that string, not a number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ZendaTixMap : BaseModuleMap
    {
        // Delay Length Sample = <value computed>
        private readonly IList<string> _delayLengthSamples = new List<string>() {
            "0", "8", "16", "24", "32", "40", "48", "56", "64", "72"
        };
        
        // Attenuation = <value computed>
        private readonly IList<string> _attenuations = new List<string>() {
            "0", "-3"
        };
        
        private readonly IDictionary<string, string> _pluginMap;
        
        private readonly IList<string> _computeProperties;
        
        public override IDictionary<string, string> PluginMap {
            get {
                return _pluginMap;
            }
        }
        
        public override IList<string> ComputeProperties {
            get {
                return _computeProperties;
            }
        }

        /// <summary>
        /// The parameter is converted to an int and used as an index. For example, a Delay Length
        /// Sample of 3 gives "24", and an Attenuation of 1 gives "-3". A missing key converts to 0,
        /// giving "0". An index past the end, such as an Attenuation of 2, throws. Names not
        /// handled here return null.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters) {
            if (propertyName == "Delay Length Sample") {
                return _delayLengthSamples[Convert.ToInt32(parameters["Delay Length Sample"], CultureInfo.CurrentCulture)];
            }
            
            if (propertyName == "Attenuation") {
                return _attenuations[Convert.ToInt32(parameters["Attenuation"], CultureInfo.CurrentCulture)];
            }

            return null;
        }
        
        public ZendaTixMap() {
            _pluginMap = new Dictionary<string, string> {
                { "RALDAREN_SURROUND", "ZendaTix" }
            };

            // These names must match the two branches in ComputeProperty.
            _computeProperties = new List<string> {
                "Delay Length Sample", "Attenuation"
            };
        }
    }
}
