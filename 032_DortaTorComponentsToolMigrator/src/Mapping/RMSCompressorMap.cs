/*
 * Supplies the migration tables for RMS compressor modules by overriding BaseModuleMap members.
 * These tables cover source algorithm names mapped to plugin names, indirect plugins, plugin
 * message identifiers, default and renamed properties, and the one property computed from input.
 * Each table is a readonly field built once per map object and returned by reference from its
 * property rather than copied. FindPlugin chooses between two block plugins from the isBlock flag
 * alone. ComputeProperty derives the IDataWithStates value from the RecordStatesInternal entry of
 * a parameter Hashtable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class RMSCompressorMap : BaseModuleMap
    {
        /// <summary>
        /// Keys are source algorithm names, matched case-sensitively by the default string
        /// comparer. Most keys come in pairs, with and without the PCB_ prefix, that map to the
        /// same plugin name. A repeated key in this initializer would throw ArgumentException when
        /// the map is constructed.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"PCB_RMSCompressorFilled", RMSCompressorMapNames.PluginAlgorithmSerialPort},
            {"RMSCompressorFilled", RMSCompressorMapNames.PluginAlgorithmSerialPort},
            {"PCB_RMSCompressorStreaming", RMSCompressorMapNames.PluginAlgorithmStreamingArithmetic},
            {"RMSCompressorStreaming", RMSCompressorMapNames.PluginAlgorithmStreamingArithmetic},
            {"PCB_RMSCompressorFilledWeighted", RMSCompressorMapNames.PluginAlgorithmSerialPortWeighted},
            {"RMSCompressorFilledWeighted", RMSCompressorMapNames.PluginAlgorithmSerialPortWeighted},
            {"PCB_RMSCompressorFilledIdx", RMSCompressorMapNames.PluginAlgorithmSerialPortSelectableSector},
            {"PCB_RMSCompressorStreamingIdx", RMSCompressorMapNames.PluginAlgorithmStreamingSelectableSector},
            {"RMSCompressorFilledIdx", RMSCompressorMapNames.PluginAlgorithmSerialPortSelectableSector},
            {"RMSCompressorFilledIdxW", RMSCompressorMapNames.PluginAlgorithmSerialPortSelectableSector},
            {"RMSCompressorStreamingIdx", RMSCompressorMapNames.PluginAlgorithmStreamingSelectableSector}
        };

        /// <summary>
        /// Holds BlockPluginFramework, the same name FindPlugin returns when isBlock is true.
        /// </summary>
        private readonly IList<string> indirectPluginList = new List<string>
        {
            RMSCompressorMapNames.BlockPluginFramework
        };

        public override IDictionary<string, string> PluginMap
        {
            get
            {
                return pluginMap;
            }
        }

        public override IList<string> IndirectPlugins
        {
            get
            {
                return indirectPluginList;
            }
        }

        /// <summary>
        /// Only isBlock affects the result, and every other argument is ignored. For example,
        /// isBlock true gives BlockPluginFramework and false gives BlockPluginStandalone, whatever
        /// the algorithm name.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            if (isBlock)
            {
                return RMSCompressorMapNames.BlockPluginFramework;
            }
            return RMSCompressorMapNames.BlockPluginStandalone;
        }

        private readonly IList<string> pluginMessages = new List<string>
        {
            MapPluginMessages.BelowMinimumThreshold,
            MapPluginMessages.ExceedThreshold,
            MapPluginMessages.LicenseCheckFailed,
            MapPluginMessages.MaximumSectorReached,
            MapPluginMessages.NegativeVariance,
            MapPluginMessages.SectorIndexChanged,
            MapPluginMessages.SectorStateChanged,
            MapPluginMessages.SomethingWentWrong,
            MapPluginMessages.VarianceUnderflow,
            MapPluginMessages.ZeroPoints,
            MapPluginMessages.SectorIndexOutOfBounds,
            MapPluginMessages.InvalidCompressionMode
        };

        public override IList<string> PluginMessages
        {
            get
            {
                return pluginMessages;
            }
        }

        /// <summary>
        /// Values are boxed ints, so readers get object and must convert them.
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
            {RMSCompressorMapNames.IDataWithStates, 1},
            {RMSCompressorMapNames.IDataMaxStates, 2},
            {RMSCompressorMapNames.RecordStatesInternal, 1},
            {RMSCompressorMapNames.StatesCopy, 2}
        };

        public override IDictionary<string, object> DefaultProperties
        {
            get
            {
                return defaultProperties;
            }
        }

        /// <summary>
        /// IDataINPTS, IDataMAXN, SectorIdx and sectorIdxInUseMode are renamed, while Wait and
        /// sensorPolarity keep their names. IDataINPTS targets IDataWithStates, the one name also
        /// listed in ComputeProperties.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {"IDataINPTS", RMSCompressorMapNames.IDataWithStates},
            {"IDataMAXN", RMSCompressorMapNames.IDataMaxStates},
            {"Wait", "Wait"},
            {"sensorPolarity", "sensorPolarity"},
            {"SectorIdx", "SectorIndex"},
            {"sectorIdxInUseMode", "sectorInUseMode"}
        };

        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                return mappingProperties;
            }
        }

        private readonly IList<string> computeProperties = new List<string>
        {
            RMSCompressorMapNames.IDataWithStates
        };

        public override IList<string> ComputeProperties
        {
            get
            {
                return computeProperties;
            }
        }

        /// <summary>
        /// Matching uses Contains, so any name holding IDataWithStates as a substring takes the
        /// first branch, and a null name throws NullReferenceException. That branch returns a boxed
        /// bool, and every other name gets a boxed int 1.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName.Contains(RMSCompressorMapNames.IDataWithStates))
            {
                // A missing key makes the Hashtable return null, which Convert.ToBoolean turns
                // into false. A numeric 1 gives true, while a string such as "1" throws
                // FormatException because only "True" or "False" strings parse.
                return Convert.ToBoolean(parameters[RMSCompressorMapNames.RecordStatesInternal], CultureInfo.CurrentCulture);
            }
            return 1;
        }

    }
}
