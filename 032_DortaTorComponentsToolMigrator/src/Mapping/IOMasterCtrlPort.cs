using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Class defining the master control port map.
    /// </summary>
    public class IOMasterCtrlPort : BaseModuleMap
    {
        /// <summary>
        /// I/O master control port plugin supported by CrossCore and Superceeded by IO Contol Center.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "adi_adgt10xx_mc", SupportedPlugins.IoMasterCtrlPort},
            { "adi_adgt20xx_mc", SupportedPlugins.IoMasterCtrlPort},
        };

        /// <summary>
        /// Property map.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "ClkPinSwap", "clkPinSwap" },
            { "SyncPinSwap", "syncPinSwap" },
            { "SampleRate", "sampleRate" },
            { "SIMode", "ioProtocol" },
            { "AlertPinSwap", "alertPinSwap" },
            { "BlockAlignUsed", "blockAlignUsed" },
            { "BlockAlignPeriod", "blockAlignPeriod" },
            { "AutoSyncUsed", "autoSyncUsed" },
            { "AutoSyncPeriod", "autoSyncPeriod" }
        };

        /// <summary>
        /// Master control port plugin properties whose values are to be computed.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>
        {
            "ClkPinSwap",
            "SyncPinSwap"
        };

        /// <summary>
        /// Map plugin property.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // Both master control port variants share one target plugin and one property map.
            get { return _pluginMap; }
        }

        /// <summary>
        /// Property map.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            // SIMode becomes ioProtocol. The other keys keep their meaning and change only in
            // case.
            get { return _mappingProperties; }
        }

        /// <summary>
        /// Master control port plugin properties whose values are to be computed.
        /// </summary>
        public override IList<string> ComputeProperties
        {
            // ClkPinSwap and SyncPinSwap also appear in the rename table. Their values come from
            // ComputeProperty, not from a direct copy.
            get { return _computeProperties; }
        }

        /// <summary>
        /// Compute the value of a property that does not directly map.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value is to be computed.</param>
        /// <param name="parameters">Parameters that are necessary for computing the value.</param>
        /// <returns>Computed value.</returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // The property name is compared exactly, with case. Any other name falls through and
            // returns null.
            if (propertyName == "ClkPinSwap")
            {
                // A value of 1 selects CN2, and any other number selects CN17. A missing entry
                // converts to 0 and so gives CN17. A non-numeric string throws a FormatException.
                return Convert.ToInt32(parameters["ClkPinSwap"], CultureInfo.CurrentCulture) == 1 ? "CN2" : "CN17";
            }

            if (propertyName == "SyncPinSwap")
            {
                // A value of 1 gives CN15, and any other value gives CN13. A missing entry is
                // handled the same way as for the clock pin.
                return Convert.ToInt32(parameters["SyncPinSwap"], CultureInfo.CurrentCulture) == 1 ? "CN15" : "CN13";
            }
            // Null means this map has no computed value for the given name.
            return null;
        }
    }
}
