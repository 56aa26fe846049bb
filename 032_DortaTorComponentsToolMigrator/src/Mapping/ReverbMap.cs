/*
 * Migrates reverb modules. An algorithm code picks one of two plugin names. Three properties are
 * not copied across; ComputeProperty recomputes them by using the stored parameter as an index
 * into a fixed table of doubles. ComputeProperties lists which names take that path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ReverbMap : BaseModuleMap
    {
        // Reverb Time = <value computed>
        private readonly IList<double> _reverbTimeValues = new List<double>() { 0.781, 0.829, 0.875, 0.922 };
        
        // Hall Size = <value computed>
        private readonly IList<double> _hallSizeValues = new List<double>() { 0.109, 0.188, 0.281 };
        
        // Pre-Delay = <value computed>
        private readonly IList<double> _preDelayValues = new List<double>() { 0, -0.0625, -0.125 };
        
        /// <summary>
        /// Maps the algorithm code to the plugin name. The two entries choose between the standard
        /// and the narrow variant.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap;
        
        /// <summary>
        /// Must list exactly the names that ComputeProperty handles. A name listed here that
        /// ComputeProperty does not handle would produce null.
        /// </summary>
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
        /// The parameter value is converted to an int and used as a list index. For example, a
        /// Reverb Time of 2 gives 0.875, and a Pre-Delay of 1 gives -0.0625. A missing key yields
        /// null, which Convert turns into 0, giving the first entry. An index past the end, such as
        /// a Hall Size of 3, throws ArgumentOutOfRangeException. Any other name returns null.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters) {
            if (propertyName == "Reverb Time") {
                return _reverbTimeValues[Convert.ToInt32(parameters["Reverb Time"], CultureInfo.CurrentCulture)];
            }
            
            if (propertyName == "Hall Size") {
                return _hallSizeValues[Convert.ToInt32(parameters["Hall Size"], CultureInfo.CurrentCulture)];
            }
            
            if (propertyName == "Pre-Delay") {
                return _preDelayValues[Convert.ToInt32(parameters["Pre-Delay"], CultureInfo.CurrentCulture)];
            }

            return null;
        }

        public ReverbMap() {
            _pluginMap = new Dictionary<string, string> {
                { "REVERB", "RALDARENReverb" },
                { "REVERB_1MLOOP", "RALDARENReverbNarrow" }
            };

            // The following are handled by ComputeProperty
            _computeProperties = new List<string> {
                "Reverb Time", "Hall Size", "Pre-Delay"
            };
        }
    }
}
