/*
 * Supplies a module map whose tables give two plugin-name pairs, four property-name pairs, one
 * computed property and one message. The base map reads these tables. ComputeProperty derives a
 * value from the block's enabled flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class MultipleVolumeControlMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            { "DC2X2_GAIN_MV_BLK_MOD_GLOBAL_ENABLE", "MuteToggle2" },
            { "ADAU1454", "Volume" }
        };

        /// <summary>
        /// Two of the four pairs map a name to the same name, so those properties keep their names;
        /// the other two are renamed.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            { "numChannels", "Channel" },
            { "noSoftIgnoreCtrl", "noSoftIgnoreCtrl" },
            { "ctrlOption", "control" },
            { "backgroundColor", "backgroundColor" }
        };

        private readonly IList<string> computeProperties = new List<string>
        {
            "mute_toggle_state"
        };

        private readonly IList<string> messages = new List<string>
        {
            "MODULE_MAPPED"
        };

        public override IDictionary<string, string> PluginMap => this.pluginMap;

        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <summary>
        /// The result does not depend on propertyName, so every name listed in computeProperties
        /// gets the same value.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // This inverts the enabled flag: "True" gives false and "False" gives true. A missing
            // or null entry converts to false and so yields true. A string that is not a boolean
            // throws FormatException.
            return !Convert.ToBoolean(parameters["blockEnabled"], CultureInfo.CurrentCulture);
        }

        public override IList<string> ComputeProperties => this.computeProperties;

        public override IList<string> Messages => this.messages;
    }
}
