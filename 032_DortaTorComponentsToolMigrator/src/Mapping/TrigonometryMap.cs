using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Contain mapping between SWA Trigonometry Function Module and HighSpeed Plugin. Also, map modules' properties.
    /// </summary>
    public class TrigonometryMap : BaseModuleMap
    {
        /// <summary>
        /// Keys are module names in the older tool, values are plugin names in the newer system.
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
        {
            { "MathTrignf", "Trigonometry" }
        };

        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
        {
            { "lineRadians", "lineRadians" },
            { "savedLineRadians", "savedLineRadians" },
            { "functionIndex", "PolynomialLineRadians" },
            { "savedFunctionIndex", "savedPolynomialLineRadians" }
        };

        /// <summary>
        /// Properties listed here are not copied as they stand; their values come from
        /// ComputeProperty.
        /// </summary>
        private readonly IList<string> computedProperties = new List<string>()
        {
            "functionIndex"
        };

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
        /// Compute the property value in Plug-in.
        /// Enumeration value in SWA Module of PolynomialLineRadian property is not same as Plug-in.
        /// </summary>
        public override IList<string> ComputeProperties
        {
            get { return this.computedProperties; }
        }

        /// <summary>
        /// Compute the PolynomialLineRadian property value in Plug-in.
        /// </summary>
        /// <param name="propertyName">Name of the property which need to be compute.</param>
        /// <param name="parameters">Module's property values.</param>
        /// <returns>Mapped value for the Plug-in.</returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "functionIndex")
            {
                // The plugin value is read from the module's "function" entry, not from
                // "functionIndex" itself. A missing "function" entry converts to 0 and maps to
                // Sine.
                switch (Convert.ToInt32(parameters["function"], CultureInfo.CurrentCulture))
                {
                    // The integer index becomes the plugin's name for the function, so 2 becomes
                    // "Tangent".
                    case 0:
                        return "Sine";

                    case 1:
                        return "Cosine";

                    case 2:
                        return "Tangent";

                    case 3:
                        return "ArcSine";

                    case 4:
                        return "ArcCosine";

                    case 5:
                        return "ArcTangent";
                }
            }

            // Returned for any other property name and for a function index outside 0 to 5.
            return null;
        }
    }
}
