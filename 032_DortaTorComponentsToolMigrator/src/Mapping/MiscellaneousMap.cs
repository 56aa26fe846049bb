/*
 * Translates miscellaneous legacy model component names to plugin ids for migration. PluginMap
 * gives a default target for each of five names, and IndirectPlugins marks the three whose target
 * depends on context. FindPlugin resolves exactly those three, using the block flag or the
 * parameter list. Every other name, including SubsetFilter and MFxLMSFilter, gets null from
 * FindPlugin. MappingProperties pairs legacy property names with the names shown to the GUI.
 */
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Map to handle the differences between AD9162-2
    /// other minor components in the model, e.g. LMS Control.
    /// </summary>
    public class MiscellaneousMap : BaseModuleMap
    {
        /// <summary>
        /// A dictionary of the old DOM attribute names,
        /// to the new Plugin's property names.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap
            = new Dictionary<string, string>
            {
                { "40ADCClockPlus", "AD9162_ADCPlusxADC" },
                { "MFxLMSControl", "AD916x_LMSCore" },
                { "HmcLoRev", "Hmc835Lo"},
                { "SubsetFilter", "AD916x_FilterMaskConfig" },
                { "MFxLMSFilter", "AD916x_LMSFilter3RSPApp" }
            };

        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// Each name here has its own case in FindPlugin; a name added here without a matching case
        /// would make FindPlugin return null for it.
        /// </summary>
        private readonly IList<string> indirectPlugins
            = new List<string>
            {
                "40ADCClockPlus",
                "HmcLoRev",
                "MFxLMSControl"
            };

        public override IList<string> IndirectPlugins => this.indirectPlugins;

        public override string FindPlugin(
            string algorithmFriendly,
            IList<Hashtable> parameters,
            bool isBlock,
            string partNumber,
            uint inPins,
            uint outPins)
        {
            switch (algorithmFriendly)
            {
                case "40ADCClockPlus":
                    // A block instance takes the multichip dual-ADC variant; anything else takes
                    // the single-chip plugin.
                    return isBlock
                        ? "AD9162DualADCClockPlusMultichip"
                        : "AD9162ADCClockPlus";
                case "MFxLMSControl":
                    return isBlock
                        ? "AD916x_LMSCoreRSPBlock"
                        : "AD916x_LMSCoreRSPApp";
                case "HmcLoRev":
                    // Any parameter entry at all selects the programming variant, and an empty
                    // list selects the plain one. The list must not be null on this path, since
                    // Count is read.
                    if (parameters.Count != 0)
                    {
                        return "Hmc835Lo_Programming";
                    }

                    return "Hmc835LO";
                default:
                    return null;
            }
        }

        /// <summary>
        /// A mapping of properties to report to the GUI.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties
            = new Dictionary<string, string>
            {
                {"Channel", "Channel"},
                {"DecimationRate", "DecimationFactor"},
                {"AdaptationControl", "Adaptation_Control"},
                {"AdaptationMethod", "Adaptation_Method"},
                {"CoefficientSize", "CoefficientBitwidth"},
                {"DecompositionRate", "DecompositionRate"},
                {"Alpha", "Decay"},
                {"Mu", "StepSize"}
            };

        /// <summary>
        /// Keys are the legacy names. Channel and DecompositionRate map to themselves, so only the
        /// other entries change name.
        /// </summary>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;
    }
}
