/*
 * Supplies migration tables for gain-style complex modules: four source plugin names mapped to
 * target plugin names, the Enable property mapped to mValue, and a list of plugin messages. It
 * overrides no compute members, so no property here is derived from other values.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    ///     Complex Arithmetic Gain Map
    /// </summary>
    public class ComplexArithmeticGrowthMap : BaseModuleMap
    {
        #region Fields

        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _moduleProperties;
        private readonly IList<string> _pluginMessages;

        #endregion

        #region Public

        /// <summary>
        ///     Plugin Name Mapping
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        /// <summary>
        ///     Module Properties
        /// </summary>
        public override IDictionary<string, string> MappingProperties => _moduleProperties;

        /// <summary>
        ///     Module Messages
        /// </summary>
        public override IList<string> PluginMessages => _pluginMessages;

        #endregion

        #region Constructors

        public ComplexArithmeticGrowthMap()
        {
            // Both gain keys share one target name, so the mapping can't be reversed to a unique
            // source.
            _pluginMap = new Dictionary<string, string>
            {
                {"cplxgain", "CplxRealArithmeticPlugin_MulReal"},
                {"cplxincgain", "CplxRealArithmeticPlugin_MulReal"},
                {
                    "cplxexp",
                    "CplxRealArithmeticPlugin_ConstComplex"
                }, //Mapping does not match but there is no exponent in the toolbox
                {"cplxop4", "Plugin4"}
            };
            // Only Enable is renamed; a property without an entry here gets no mapping from this
            // class.
            _moduleProperties = new Dictionary<string, string> {{"Enable", "mValue"}};
            _pluginMessages = new List<string> {"multiply", "times", "rtimes", "power"};
        }

        #endregion
    }
}
