using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Maps cross-fade and smooth-switch modules onto one cross-fade plugin; only the type property
    /// carries over.
    /// </summary>
    public class CrossFadeMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> crossFademap;
        private readonly IDictionary<string, string> crossFademapProperty;
        private readonly IList<string> crossFademsg;

        /// <summary>
        /// Gets the module-to-plugin map.
        /// </summary>
        /// <value>
        /// The module-to-plugin map.
        /// </value>
        public override IDictionary<string, string> PluginMap => crossFademap;

        /// <summary>
        /// Gets the mapping properties.
        /// </summary>
        /// <value>
        /// The mapping properties.
        /// </value>
        public override IDictionary<string, string> MappingProperties => crossFademapProperty;

        /// <summary>
        /// Gets the messages.
        /// </summary>
        public override IList<string> Messages => crossFademsg;

        public CrossFadeMap()
        {
            // Both module names go to the same plugin even though their behaviour may differ.
            crossFademap = new Dictionary<string, string> { { "lsdsplib.cross_fade", "imagelib.cross_fade" }, { "lsdsplib.smooth_switch", "imagelib.cross_fade" } };
            crossFademapProperty = new Dictionary<string, string> { { "type", "type" } };
            // This warning tells the user the plugin has to be updated before the migrated result
            // can be relied on.
            crossFademsg = new List<string> { "The Behaviour of this plugin is not same compared to the ToolKit, this plugin needs to be updated in the Image Builder before migrating" };
        }
    }
}
