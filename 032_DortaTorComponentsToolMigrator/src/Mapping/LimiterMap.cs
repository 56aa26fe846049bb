namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections.Generic;

    /// <summary>
    /// Maps the limiter module to the RMS processor plugin through name tables only.
    /// </summary>
    public class LimiterMap : BaseModuleMap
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
        /// "attack" appears in both tables with the same target, so either lookup yields
        /// fAttack_dBpS.
        /// </summary>
        public LimiterMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // CompLimit V3.1
                { "attack", "fAttack_dBpS" },
                { "release", "fRelease_dBpc" },
                { "rms_peak_buf_len", "uRMSBufferLength" },
                { "threshold", "fThreshold" },
            };

            // Mapping of VDSP Module name to Tools library module name
            this.mappingProperties = new Dictionary<string, string>
            {
                { "no_of_pins", "ADM432RMSProcessor" },
                { "type", "ADM432RMSProcessor" },
                { "algorithm_id", "uAlgorithmID" },
                { "relocatable", "ADM432RMSProcessor" },
                { "attack", "fAttack_dBpS" },
            };
        }
    }
}
