namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections;
    using System.Collections.Generic;
    
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin Dictionaries for Multi-tap Multi-channel Delay
    /// </summary>
    public class DelayMultiTapMultiChMap : BaseModuleMap
    {
        /// <summary>
        /// Stores the Indirect plugins required for migration
        /// </summary>
        private readonly IList<string> indirectPlugins = new List<string>()
                                                     {
                                                         "ADDR31and63TAPSMULTICHANNELDELAY-PLACEHOLDER",                                                      
                                                     };

        /// <summary>
        /// Stores the mapping properties required for the migration of Multi-tap Multi-channel Delay component
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
                                                                                   {
                                                                                       { "NoTaps", "TapsNumber" },
                                                                                       { "Channels", "NumberOfChannels" }
                                                                                   };

        /// <summary>
        /// Stores the messeages from algo
        /// </summary>
        private readonly IList<string> pluginMessages = new List<string>()
                                                                {
                                                                    "Tap Values must be integer multiple of clock cycles",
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
            // Part numbers starting with ADAU select the large-memory variant, and every other
            // part gets the standard one whatever the parameters or pin counts are. The prefix
            // test is culture-sensitive, and a null part number throws.
            if (partNumber.StartsWith("ADAU", System.StringComparison.CurrentCulture)) return "ADDR31and63TAPSMULTICHANNELDELAYLargeMemory";
            return "ADDR31and63TAPSMULTICHANNELDELAY";
        }

        /// <summary>
        /// Gets the mapping properties map
        /// </summary>
        public override IDictionary<string, string> MappingProperties { get => this.mappingProperties; }

        /// <summary>
        /// Reports the messages from ACE.
        /// </summary>
        public override IList<string> PluginMessages => this.pluginMessages;
    }
}
