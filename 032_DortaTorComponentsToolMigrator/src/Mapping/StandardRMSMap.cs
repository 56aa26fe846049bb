/*
 * Supplies the migration tables for standard RMS modules: source algorithm names mapped to plugin
 * names, six plugin message identifiers, and property renames. Each table is a readonly field
 * built once per map object and returned by reference from its override, so a caller's change to
 * it is seen by later reads.
 */
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class StandardRMSMap : BaseModuleMap
    {
        /// <summary>
        /// StandardStreamingWeighted is the only key without a PCB_-prefixed twin and the only one
        /// mapping to PluginAlgorithmStreamingWeighted. Keys are compared case-sensitively.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"PCB_StandardFilled", StandardRMSMapNames.PluginAlgorithmSerialPort},
            {"PCB_StandardStreaming", StandardRMSMapNames.PluginAlgorithmStreamingArithmetic},
            {"PCB_StandardFilledWeighted", StandardRMSMapNames.PluginAlgorithmSerialPortWeighted},
            {"StandardFilled", StandardRMSMapNames.PluginAlgorithmSerialPort},
            {"StandardStreaming", StandardRMSMapNames.PluginAlgorithmStreamingArithmetic},
            {"StandardFilledWeighted", StandardRMSMapNames.PluginAlgorithmSerialPortWeighted},
            {"StandardStreamingWeighted", StandardRMSMapNames.PluginAlgorithmStreamingWeighted}
        };

        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return pluginMap;
            }
        }

        private readonly IList<string> pluginMessages = new List<string>
        {
            MapPluginMessages.BelowMinimumThreshold,
            MapPluginMessages.ExceedThreshold,
            MapPluginMessages.LicenseCheckFailed,
            MapPluginMessages.MaximumSectorReached,
            MapPluginMessages.NegativeVariance,
            MapPluginMessages.SectorIndexChanged
        };

        public override IList<string> PluginMessages
        {
            get
            {
                return pluginMessages;
            }
        }

        /// <summary>
        /// Every entry keeps its name except OutValPow, which maps to SizeOut.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {"Wait", "Wait"},
            {"MetricMaxIn", "MetricMaxIn"},
            {"MetricMaxOut", "MetricMaxOut"},
            {"WaitForT1", "WaitForT1"},
            {"WaitForT3", "WaitForT3"},
            {"DetectorOffset", "DetectorOffset"},
            {"DetectorMax", "DetectorMax"},
            {"OutValMult", "OutValMult"},
            {"OutValPow", "SizeOut"}
        };

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }
    }
}
