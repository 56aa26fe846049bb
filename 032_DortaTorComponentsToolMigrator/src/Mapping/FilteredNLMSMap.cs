using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    // Example of plugin explicitly mapped for common properties
    public class FilteredNLMSMap : BaseModuleMap
    {
        #region fields
        /// <summary>
        /// There is a single rename, where Step_size in the old design becomes STEP_BETA.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string> 
        {
            {"Step_size", "STEP_BETA"}
        };

        /// <summary>
        /// Each name maps to itself, so STEP_BETA, Step_size and stepsize keep their names and are
        /// carried over unchanged.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string> 
        {
            {"STEP_BETA", "STEP_BETA"},
            {"Step_size", "Step_size"},
            {"stepsize", "stepsize"}
        };
        #endregion fields

        #region Properties

        /// <summary>
        /// property gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        /// <summary>
        /// property gets the mapping properties
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        #endregion Properties
    }
}
