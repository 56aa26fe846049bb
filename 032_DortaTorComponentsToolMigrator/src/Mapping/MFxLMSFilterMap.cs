using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Map to handle the differences
    /// between the source for AD9162-2
    /// and the resultant AD916x_LMSFilter3RSPApp.dll
    /// </summary>
    public class MFxLMSFilterMap : BaseModuleMap
    {
        /// <summary>
        /// A dictionary of the old DOM attribute names,
        /// to the new Plugin's property names.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap
            = new Dictionary<string, string>
            {
                { "nFactor", "DecompositionRate" },
            };

        /// <summary>
        /// Only nFactor is renamed. Every other attribute goes through MappingProperties or
        /// ComputeProperties.
        /// </summary>
        public override IDictionary<string, string> PluginMap => this.pluginMap;

        /// <summary>
        /// A mapping of properties to report to the GUI.
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties
            = new Dictionary<string, string>
            {
                {"AdaptationMethod", "AdaptationMethod"},
                {"Alpha", "Decay"},
                {"CoefficientSize", "CoefficientBitwidth"},
                {"Mu", "StepSize"}
            };

        /// <summary>
        /// Keys are old names and values are new plugin property names; three of the four names
        /// change.
        /// </summary>
        public override IDictionary<string, string> MappingProperties => this.mappingProperties;

        /// <summary>
        /// A list of properties to calculate when migrating.
        /// These are the properties in the Plugin.
        /// </summary>
        private readonly IList<string> computeProperties
            = new List<string>
            {
                "Sideband"
            };

        /// <summary>
        /// Every name listed here is passed to ComputeProperty, which ignores the name it is given.
        /// </summary>
        public override IList<string> ComputeProperties => this.computeProperties;

        /// <summary>
        /// Returns Sideband for any propertyName. Adding a second compute property would also get
        /// the Sideband value unless this method checks the name.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // A missing key gives null from the Hashtable, and Convert.ToString turns null into an
            // empty string, so the result is never null.
            var sideband = Convert.ToString(parameters["Sideband"],
                CultureInfo.CurrentCulture);
            return sideband;
        }

        /// <summary>
        /// The first message describes two plugin instances. This map only renames nFactor, so any
        /// instance creation and wiring happens outside this class.
        /// </summary>
        private readonly IList<string> messages
            = new List<string>
            {
                "Tool Migrator ignores LMS Filter object (MFxLMSFilter.c) from source design & adds two instances of AD916x_LMSFilter3RSPApp in migrated design: 1st instance will be excluded in final hex generation (excludeFromOutput= 'True'), its DecompositionRate parameter will be set to LMS filter decimation rate(nFactor) and remaining parameters copied from LMS Filter object (MFxLMSFilter.c). 2nd instance will be included in final hex generation (excludeFromOutput= 'False'), its DecompositionRate will be set to 1, adaptation will be enabled after tracking is converged and the parameters will set from 1st instance. Port from 2nd instance is connected to the nSum port of AD916x_ADCDigitalException block.",
                "Post migration, verify that LMS Filter graph aligns with legacy Coefficient and Error Signal Graph."
            };

        public override IList<string> Messages => this.messages;
    }
}
