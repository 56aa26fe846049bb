namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for Delay
    /// </summary>
    public class SPIDelayMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Indirect plugins required for migration
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>()
        {
            "AD1939DELAY-PLACEHOLDER", 
        };

        /// <summary>
        /// Stores the mapping properties required for the migration of Delay component
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "NoTaps", "TapsNumber" },
            { "Channels", "NumberOfChannels" },
            { "TapValue0", "Delay0" },
            { "TapValue1", "Delay1" },
            { "TapValue2", "Delay2" },
            { "TapValue3", "Delay3" },
            { "TapValue4", "Delay4" },
            { "TapValue5", "Delay5" },
            { "TapValue6", "Delay6" },
            { "TapValue7", "Delay7" },
            { "MAPPING-KEY-PLACEHOLDER-10", "MAPPING-VALUE-PLACEHOLDER-10" },
            { "MAPPING-KEY-PLACEHOLDER-11", "MAPPING-VALUE-PLACEHOLDER-11" },
        };

        /// <summary>
        /// Stores the computable properties required for the migration of Delay component
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>()
        {
            "MinimumDelayBranchAllowed",
            "DelayControlMode"
        };

        /// <summary>
        /// Gets the Indirect plugins required for migration
        /// </summary>
        public override IList<string> IndirectPlugins { get => this.indirectPlugins; }

        /// <summary>
        /// Finds the plugin to be used for migration
        /// </summary>
        /// <param name="algorithmFriendly">
        /// The algorithmFriendly name of the module
        /// </param>
        /// <param name="parameters">
        /// The properties of the Module to be migrated
        /// </param>
        /// <param name="isBlock">
        /// True if a block diagram else false
        /// </param>
        /// <param name="partNumber">
        /// The part number
        /// </param>
        /// <param name="inPins">
        /// Number of input pins
        /// </param>
        /// <param name="outPins">
        /// Number of output pins
        /// </param>
        /// <returns>
        /// The plug to be used for migration
        /// </returns>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // The TDM8 plugin is chosen only when the first parameter set carries TapValue0. Later
            // sets are not inspected, and an empty list or a first set without that key falls back
            // to the default plugin.
            if (parameters.Count != 0 && parameters.First().ContainsKey("TapValue0")) return "TDM8-PLACEHOLDER";
            return "AD1939DELAY-PLACEHOLDER";
        }

        /// <summary>
        /// Gets the mapping properties map
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get => this.mappingProperties; }

        /// <summary>
        /// Gets the list of properties to be computed
        /// </summary>
        public override IList<string> ComputeProperties { get => this.computeProperties; }

        /// <summary>
        /// Computes the property
        /// </summary>
        /// <param name="propertyName">
        /// The property to be computed
        /// </param>
        /// <param name="parameters">
        /// The parameters required for computation if any
        /// </param>
        /// <returns>
        /// Returns the computed property object
        /// </returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // This is a fixed value and does not depend on any old parameter.
            if (propertyName == "MinimumDelayBranchAllowed")
            {
                return true;
            }

            if (propertyName == "DelayControlMode")
            {
                // A DelayControl of 0 gives NoOverlap and any nonzero value gives MaximumOverlap.
                // A missing entry converts to 0 and so gives NoOverlap.
                if (Convert.ToInt32(parameters["DelayControl"], CultureInfo.CurrentCulture) == 0)
                {
                    return "NoOverlap";
                }
                else
                {
                    return "MaximumOverlap";
                }
            }

            return null;
        }
    }
}
