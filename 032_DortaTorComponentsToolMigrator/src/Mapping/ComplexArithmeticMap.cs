/*
 * Supplies migration tables for basic complex arithmetic modules: four source plugin names mapped
 * to two target names, and a list of four message names. It defines no property mapping or
 * computed properties, so this class translates only plugin names and messages.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    ///     Complex Arithmetic Map
    /// </summary>
    public class ComplexArithmeticMap : BaseModuleMap
    {
        #region Fields

        private readonly IDictionary<string, string> _pluginMap;
        private readonly IList<string> _pluginMessages;

        #endregion

        #region Public

        /// <summary>
        ///     Plugin Name Mapping
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        /// <summary>
        ///     Plugin Messages Mapping. It defines methods (i.e. operations) and its alias.
        /// </summary>
        public override IList<string> PluginMessages => _pluginMessages;

        #endregion

        #region Constructors

        public ComplexArithmeticMap()
        {
            // The add and subtract keys share one target and both shift keys share another, so
            // each target stands for more than one source operation.
            _pluginMap = new Dictionary<string, string>
            {
                {"cplxadd", "CplxRealArithmeticPlugin_Basic"},
                {"cplxarightshift", "BasicSignalProcPlugins_RealSourcePlugin"},
                {"cplxalefshift", "BasicSignalProcPlugins_RealSourcePlugin"},
                {"cplxsub", "CplxRealArithmeticPlugin_Basic"}
            };
            _pluginMessages = new List<string> {"add", "multiply", "negate", "subtract"};
        }

        #endregion
    }
}
