/*
 * Maps a block hold module with a two-entry name table and a single computed "addr" value, which
 * is the threshold parameter minus one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class SigmaBlockHoldMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IList<string> _computeProperties;

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IList<string> ComputeProperties
        {
            get { return _computeProperties; }
        }

        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            switch (propertyName)
            {
                case "addr":
                    // Subtracts one from "@Threshold", so 5 gives 4. A missing entry converts to 0
                    // and gives -1, and any other property name returns null.
                    return Convert.ToInt32(parameters["@Threshold"], CultureInfo.CurrentCulture) - 1;
            }

            // Indicates that the parameter is not defined
            return null;
        }

        public SigmaBlockHoldMap()
        {
            // "@Threshold" keeps its own name on the plugin side.
            _pluginMap = new Dictionary<string, string>
                {
                    { "@Input", "Input" },
                    { "@Threshold", "@Threshold" }
                };

            _computeProperties = new List<string>
                {
                    "addr"
                };
        }
    }
}
