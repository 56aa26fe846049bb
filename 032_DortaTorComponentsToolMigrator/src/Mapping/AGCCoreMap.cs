/*
 * Converts an AD-series module's reference value into Tools plugin properties, and supplies two
 * fixed name-mapping dictionaries that the constructor builds once and the overridden properties
 * expose. GenerateFromModuleParameters reads the first parameter whose key ends in "refval". It
 * chooses a uRefValInt setting from that value and appends it to the event args' updated
 * properties.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;

    public class AGCCoreMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap;
        private readonly IDictionary<string, string> mappingProperties;

        /// <summary>
        /// For mapping current VDSP Modules to equivalent existing Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// For mapping dependent properties between VDSP and Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        public override void GenerateFromModuleParameters(
            PluginPropertyChangedEventArgs args,
            IDictionary<string, object> moduleParameters,
            string partNumber,
            uint growthCount,
            uint growthBCount,
            uint inPins,
            uint outPins)
        {
            // Part numbers not starting with "AD" leave args untouched, so no properties are
            // added.
            if (!partNumber.StartsWith("AD", StringComparison.CurrentCulture))
            {
                return;
            }

            // Any key ending in "refval" matches, such as "Core.refval". If none matches, nothing
            // is added.
            if (moduleParameters.Any(t => t.Key.EndsWith("refval", StringComparison.CurrentCulture)))
            {
                // Only the first matching entry is used. The conversion follows the current
                // culture, so a text value is parsed with that culture's decimal separator.
                double refVal = Convert.ToDouble(moduleParameters.First(t => t.Key.EndsWith("refval", StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);
                // The comparison is exact floating-point equality. For example, 8330.0 gives
                // UREFVAL_33V, but 8329.9 falls through to the final branch.
                if (refVal == 8330.0)
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = "uRefValInt", Value = "UREFVAL_33V" });
                }

                // Voltage consumption 2.85V
                else if (refVal == 8325.0)
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = "uRefValInt", Value = "UREFVAL_285V" });
                }

                // Voltage consumption 2.8V
                else if (refVal == 8320.0)
                {
                    args.UpdatedProperties.Add(new PluginProperty { Name = "uRefValInt", Value = "UREFVAL_28V" });
                }

                // Voltage consumption 2.5V
                else
                {
                    // Any other value, for example 5000, adds two properties: UREFVAL_25V and
                    // uRefValUsr holding the raw double 5000.
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "uRefValInt", Value = "UREFVAL_25V" });
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "uRefValUsr", Value = refVal });
                }
            }
        }

        /// <summary>
        /// The "refval" key here pairs with the uRefValInt property that
        /// GenerateFromModuleParameters writes.
        /// </summary>
        public AGCCoreMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // Field name; VDSP -> Tools library
                { "refval", "uRefValInt" },
            };

            // Most entries keep the same name on both sides; the Gain entries are renamed.
            this.mappingProperties = new System.Collections.Generic.Dictionary<string, string>
            {
                    // VDSP Module and Parameter Name; Tools Parameter Name
                    { "SoftwareVersion", "SoftwareVersion" },
                    { "Algorithm", "Algorithm" },
                    { "Gain_units", "Gain_DisplayMode" },
                    { "Gain_values", "Gain_Value" },
                    { "RPDetectMode", "RPDetectMode" },
            };
        }
    }
}
