namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections.Generic;

    /// <summary>
    /// Maps the envelope module; it has no GenerateFromModuleParameters override, so only the name
    /// tables drive its conversion.
    /// </summary>
    public class EnvelopeMap : BaseModuleMap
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
        /// Each unit setting is paired with a ms and a samples key, both routed to their own target
        /// fields, so both forms are carried across.
        /// </summary>
        public EnvelopeMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // Complex Envelope V3.2
                { "delay_type", "uDelayMode" },
                { "attack_units", "uAttackMode" },
                { "attack_ms", "fAttack_dBpS" },
                { "attack_smps", "fAttack_dBpc" },
                { "hold_units", "uHoldMode" },
                { "hold_ms", "fHoldTime_ms" },
                { "hold_smps", "fHoldTime_spc" },
                { "release_units", "uReleaseMode" },
                { "release_ms", "fReleaseTime_ms" },
                { "release_smps", "fReleaseTime_spc" },
            };

            // Mapping of VDSP Module name to Tools library module name
            this.mappingProperties = new Dictionary<string, string>
            {
                { "type", "ADM431EnvelopeDetector" },
                { "no_of_pins", "ADM431EnvelopeDetector" },
                { "relocatable", "ADM431EnvelopeDetector" },
            };
        }
    }
}
