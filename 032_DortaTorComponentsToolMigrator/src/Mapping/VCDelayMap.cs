namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for VC Delay
    /// </summary>
    public class VCDelayMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Plugin Map properties
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "EDAS7-PLACEHOLDER", "VariableDelay" }
        };

        /// <summary>
        /// Stores the mapping properties required for the migration of VC Delay component
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "NoTaps", "TapsNumber" }
        };

        /// <summary>
        /// Stores the computable properties required for the migration of VC Delay component
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>()
        {
            "NumberOfChannels",
        };

        /// <summary>
        /// Gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get => this.pluginMap; }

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
        /// The parameters required for computation
        /// </param>
        /// <returns>
        /// Returns the the computed property object
        /// </returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "NumberOfChannels")
            {
                // The old Modes value counts from zero and the new channel count from one, so
                // Modes 0 gives 1 channel and Modes 3 gives 4. A missing Modes converts to 0 and
                // gives 1.
                return Convert.ToInt32(parameters["Modes"], CultureInfo.CurrentCulture) + 1;
            }

            // Any name other than NumberOfChannels yields null.
            return null;
        }
    }
}
