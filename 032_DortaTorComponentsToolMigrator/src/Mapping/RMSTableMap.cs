using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA BlueWave's RMSTable Module and HighSpeed RMSTable Plugin. Also, map modules' properties and compute plug-in table properties using respective property.
    /// </summary>
    public class RMSTableMap : BaseModuleMap
    {
        /// <summary>
        /// Besides the module name, this map also holds TC_UOM, which maps to "~Parameters.UOM",
        /// and TC_PredefVUOMs.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "BWRMSTable", "RMSTable" },
            { "TC_UOM", "~Parameters.UOM" },
            { "TC_PredefVUOMs", "TC_PredefVUOMs" }
        };

        /// <summary>
        /// Only mAlertStatusList changes name. The other two keep their names in the plugin.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "mAlertStatusList", "AlertStatusList" },
            { "AlertStatusListAverage", "AlertStatusListAverage" },
            { "GroupNames", "GroupNames" }
        };

        /// <summary>
        /// TC_UOM is not copied by name; its value comes from ComputeProperty.
        /// </summary>
        private readonly IList<string> computedProperties = new List<string>()
        {
            "TC_UOM"
        };

        /// <summary>
        /// Contain plug-in and Module mapping.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return this.pluginMap;
            }
        }

        /// <summary>
        /// Contain Module and Plugin properties mapping.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return this.mappingProperties;
            }
        }

        /// <summary>
        /// Compute the property value in Plug-in.
        /// Enumeration value in SWA Module of TC_UOM property is not same as Plug-in.
        /// </summary>
        public override IList<string> ComputeProperties
        {
            get
            {
                return this.computedProperties;
            }
        }

        /// <summary>
        /// Compute the TC_UOM property value in Plug-in.
        /// </summary>
        /// <param name="propertyName">Name of the property which need to be compute.</param>
        /// <param name="parameters">Module's property values.</param>
        /// <returns>Mapped value for the Plug-in.</returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Without an mMyPredefVUOMs entry, TC_UOM gets null instead of a value.
            if (propertyName == "TC_UOM" && parameters.ContainsKey("mMyPredefVUOMs"))
            {
                // The cast requires the stored value to be a List<double>. Any other type throws
                // InvalidCastException.
                return (List<double>)parameters["mMyPredefVUOMs"];
            }

            return null;
        }
    }
}
