/*
 * A declarative mapping for a fade/balance detect block: it pairs one source plugin name with a
 * target name and lists the properties to carry over. It also supplies a notice for the user and
 * adds no custom parameter logic of its own.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class BalanceFadeMap: BaseModuleMap
    {
        #region ConstructorsDestructors
        public BalanceFadeMap()
        {
            // The single entry pairs the source part name with its replacement; any other part
            // name has no entry here.
            PluginMap = new Dictionary<string, string>
            {
                { "SWFadeBalDetect2x3", "ABDSensCom" },
            };
            // Both entries map a property to the same name, so values carry over without being
            // renamed.
            MappingProperties = new Dictionary<string, string>
            {
                { "Read", "Read" },
                { "Combine", "Combine" }
            };
            // Messages holds user-facing text describing behaviour lost in the migration.
            Messages = new List<string>
            { "The control for external inputs has been removed (at least in the current version) until we know more complex usages of this block" };
        }
        #endregion

        #region PublicOverrideProperties
        public override IDictionary<string, string> PluginMap { get; protected set; }

        /// <summary>
        /// Add mapping properties for the properties to be updated
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get; protected set; }

        public override IList<string> Messages { get; protected set; }
        #endregion
    }
}
