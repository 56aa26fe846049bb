using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    ///     Control Parse Map
    /// </summary>
    public class ControlParseMap : BaseModuleMap
    {
        #region Fields

        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _moduleProperties;
        private readonly IList<string> _computeProperties;

        #endregion

        #region Public

        /// <summary>
        ///     Plugin Name Mapping
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        /// <summary>
        ///     Properties Mapping
        /// </summary>
        public override IDictionary<string, string> MappingProperties => _moduleProperties;

        /// <summary>
        ///     Properties that needs to be calculated, like Enable property used as Select
        /// </summary>
        public override IList<string> ComputeProperties => _computeProperties;

        /// <summary>
        ///     Compute value
        /// </summary>
        /// <param name="propertyName">Property Name which is computable</param>
        /// <param name="parameters">Additional data such as property value, ID, plugin, etc.</param>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            //C file index is zero based and ADT model index is 1 based
            return Convert.ToInt32(parameters["YDim"], CultureInfo.CurrentCulture) + 1;
        }

        #endregion

        #region Constructors

        public ControlParseMap()
        {
            // Only this one module is mapped by this class. Other old module names find no entry
            // here.
            _pluginMap = new Dictionary<string, string> {{"ParseVecStream", "BasicArrayPlugins_ParseVec"}};
            // Enable becomes mValue, as in the other maps.
            _moduleProperties = new Dictionary<string, string> {{"Enable", "mValue"}};
            // YDimVec is derived as YDim + 1, so YDim 3 becomes 4. A missing YDim converts to 0
            // and gives 1. ComputeProperty ignores the property name, so any name added here gets
            // the same value.
            _computeProperties = new List<string> {"YDimVec"};
        }

        #endregion
    }
}
