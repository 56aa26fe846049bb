using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    // Example of plugin explicitly mapped for common properties
    public class FilterPoolMap : BaseModuleMap
    {
        #region fields
        /// <summary>
        /// PROC_Q is also sent to PROC_GAIN, so an old Q value and an old gain value share one
        /// target name.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string> 
        {
            {"PROC_GAIN", "PROC_GAIN"},
            {"PROC_Q", "PROC_GAIN"},
            {"PROC_FILTER_BOX_CONST", "PROC_FILTER_BOX_CONST"}
        };

        /// <summary>
        /// The long old names, including the colon and the "(dB)" text, must match the stored names
        /// character for character.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"Response_of_fixed_filters:_gain_(dB)", "PROC_GAIN"},
            {"Response_of_fixed_filters:_Q_", "PROC_Q"}
        };

        /// <summary>
        /// PROC_Q defaults to 0.1 with "linear" units. This is the unitless form that the message
        /// below warns about.
        /// </summary>
        private readonly IDictionary<string, object> _defaultProperties = new Dictionary<string, object>()
        {
            {"PROC_Q", "0.1"},
            {"PROC_Q_units", "linear"},
        };

        // this plugin/module has a number of properties of interest for the 2.0 release
        private readonly IList<string> _messages = new List<string> 
        {
            "\"PROC_Q\" has been defined as a unitless property with a unit of \"linear\"; its standard in FFInvestigator v1.5 was dB.\n" +
            "In order to minimize the amplitude of multiple filters, \"PROC_Q\" should be between 0.06 and Sample_Rate/Filter_Bandwidth.\n" +
            "However, \"PROC_Q\" should not be greater than 4.0 to maintain stability of the response. Please change it to match requirements.\n"          
        };
        #endregion fields

        #region Properties

        /// <summary>
        /// property gets the plugin map
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        /// <summary>
        /// property gets the mapping properties
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        /// <summary>
        /// property gets the default properties
        /// </summary>
        public override IDictionary<string, object> DefaultProperties
        {
            get { return _defaultProperties; }
        }

        /// <summary>
        /// property gets the messages to be logged if needed(not null or empty)
        /// </summary>
        public override IList<string> Messages
        {
            get { return _messages; }
        }

        #endregion Properties
    }
}
