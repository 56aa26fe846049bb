using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA Counters Module and HighSpeed Plugins. Also, map modules' properties and messages.
    /// </summary>
    public class CountersMap : BaseModuleMap
    {
        /// <summary>
        /// ToleranceAnalyzer is listed here because FindPlugin can return it for a Counters module,
        /// even though it is not a value in pluginMap.
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>()
        {
            "ToleranceAnalyzer"
        };

        /// <summary>
        /// Sub-module names keep the same name as their plugins.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "Count", "Count" },
            { "CountAndReset", "CountAndReset" },
            { "CountPeak", "CountPeak" },
            { "CountPeakAndReset", "CountPeakAndReset" },
            { "PeakDetectionLevel", "PeakDetectionLevel" },
            { "PeakDetectionLevelAndReset", "PeakDetectionLevelAndReset" },
            { "StrokeCounter", "StrokeCounter" },
            { "StrokeCounterAndReset", "StrokeCounterAndReset" },
            { "PeakHistogram", "PeakHistogram" },
            { "PeakHistogramAndReset", "PeakHistogramAndReset" },
            { "RMSColumn", "RMSColumn" },
            { "RMSColumnAndReset", "RMSColumnAndReset" },
            { "SignedPeakHistogram", "SignedPeakHistogram" },
            { "SignedPeakHistogramAndReset", "SignedPeakHistogramAndReset" }
        };

        /// <summary>
        /// lBufferSize and mAlertStatusList keep their names, while the other two lose the "l"
        /// prefix.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "lIndicatorColumnInputIndex", "IndicatorColumnInputIndex" },
            { "lOutputMode", "OutputMode" },
            { "lBufferSize", "lBufferSize" },
            { "mAlertStatusList", "mAlertStatusList" }
        };

        /// <summary>
        /// Message keys carried over for Counters modules.
        /// </summary>
        private readonly IList<string> messages = new List<string>()
        {
            "misc.CountersMessage1",
            "misc.CountersMessage2",
            "misc.CountersMessage3"
        };

        /// <summary>
        /// Contain the plug-ins that are found indirectly for the Module.
        /// </summary>
        public override IList<string> IndirectPlugins
        {
            get { return this.indirectPlugins; }
        }

        /// <summary>
        /// Find the plug-in for Sub Module inside Counters Module.
        /// </summary>
        /// <param name="algorithmFriendly">Plug-in name in SWA Designer.</param>
        /// <param name="parameters">Properties value for the module.</param>
        /// <param name="isBlock">To console the Subtransform.</param>
        /// <param name="partNumber">Part number of the Module.</param>
        /// <param name="inPins">Pin count for the Module.</param>
        /// <param name="outPins">Pin count for the Module.</param>
        /// <returns>Desired plug-in name in HighSpeed API.</returns>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // Only the first parameter table is checked. An empty list throws
            // InvalidOperationException from First(), and a null list throws
            // ArgumentNullException.
            if (parameters.First().ContainsKey("mAlertStatusList"))
            {
                // A module that has an alert status list is treated as a tolerance analyzer.
                return "Tolerance Analyzer";
            }

            // Every other Counters module becomes "Count", whatever the module name, pins or part
            // number.
            return "Count";
        }

        /// <summary>
        /// Contain plug-in and Module mapping.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return this.pluginMap; }
        }

        /// <summary>
        /// Contain Module and Plugin properties mapping.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get { return this.mappingProperties; }
        }

        /// <summary>
        /// Contain the Module and Plugin messages mapping.
        /// </summary>
        public override IList<string> PluginMessages
        {
            get { return this.messages; }
        }
    }
}
