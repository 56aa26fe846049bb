namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections.Generic;

    /// <summary>
    /// Maps the limiter-with-hold module; its plugin table holds only the hold time.
    /// </summary>
    public class LimiterwithHoldMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap;
        private readonly IDictionary<string, string> mappingProperties;

        /// <summary>
        /// For mapping current VDSP Modules to equivalent existing Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> PluginMap
        {
            get { return this.pluginMap; }
        }

        /// <summary>
        /// For mapping dependent properties between VDSP and Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> MappingProperties
        {
            get { return this.mappingProperties; }
        }

        /// <summary>
        /// The attack field lives only in the mapping-properties table here.
        /// </summary>
        public LimiterwithHoldMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // CompLimitHold V3.1
                { "hold", "fHold_ms" },
            };

            // Mapping of VDSP Module name to Tools library module name
            this.mappingProperties = new Dictionary<string, string>
            {
                 { "attack", "fAttack_dBpS" },
                 { "no_of_pins", "ADM433RMSProcessorHold" },
                 { "type", "ADM433RMSProcessorHold" },
                 { "algorithm_id", "uAlgorithmID" },
                 { "relocatable", "ADM433RMSProcessorHold" },
            };
        }
    }
}
