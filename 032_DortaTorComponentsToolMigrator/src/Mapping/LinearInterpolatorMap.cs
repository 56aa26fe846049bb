using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Represents the mapping configuration for LMS modules to ACE widgets for linear interpolator plugin.
    /// </summary>
    public class LinearInterpolatorMap : BaseModuleMap
    {
        /// <summary>
        /// Plugin map. The keys are the part numbers of the LMS module and the values the widget id in ACE
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADG5208","V511"},
            { "ADG5412","V511"}
        };

        /// <summary>
        /// Mapping properties. The keys of the dictionary are the properties defined in the ACE plugin,
        /// the values can be either the name of the parameter in LMS or an arithmetical operation that can include parameter values
        /// from LMS.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"Model", "Model"},
            {"Preset","CustomInductance"},
            {"reference","NOT COMPUTABLE"},
            {"validation", "1" }
        };

        /// <summary>
        /// List of compute properties. They recive the name of the property on the ACE plugin.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>()
        {
            "slopeCh1"
        };

        /// <summary>
        /// Gets the plugin map for this module. This property should return the dictionary containing the mapping
        /// from LMS part numbers to ACE pre-defined Circuit Solver widgets names.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // Both part numbers map to the same "V511" widget; a part number absent from this
                // dictionary is not mapped by this class.
                return _pluginMap;
            }
        }

        /// <summary>
        /// Gets the mapping properties for this module.
        /// This property should return the dictionary containing the mapping from LMS parameters to ACE properties for the
        /// circuit solver widget.
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            get
            {
                // "Preset" is taken from the LMS parameter "CustomInductance" rather than from a
                // parameter of the same name.
                return _mappingProperties;
            }
        }

        /// <summary>
        /// List of compute properties. They recive the name of the property on the ACE plugin.
        /// </summary>
        public override IList<string> ComputeProperties
        {
            get
            {
                // Every name listed here must be handled in ComputeProperty, otherwise that
                // property always computes to null.
                return _computeProperties;
            }
        }

        /// <summary>
        /// Gets the computed property.
        /// Override this method to return an specific property for the widget that cannot be derived
        /// from a direct mapping of an LMS parameter value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="parameters">The parameters of the algorithm.</param>
        /// <returns>
        /// The calculated property as an object instance.
        /// </returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Only "slopeCh1" is handled; every other property name, including those listed in the
            // mapping properties, yields null.
            if (propertyName == "slopeCh1")
            {
                // A missing "values" key yields null rather than an exception, but a parameters
                // argument that is itself null will throw here.
                if(parameters.ContainsKey("values"))
                {
                    // The cast throws InvalidCastException if "values" holds anything other than a
                    // List<double>; a stored null passes the cast and is returned as null. The
                    // list is returned by reference, not copied.
                    return (List<double>)parameters["values"];
                }
            }
            // Null tells the caller that no computed value exists for this property or these
            // parameters.
            return null;
        }
    }
}
