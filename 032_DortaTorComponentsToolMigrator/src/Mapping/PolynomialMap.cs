using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Represents the mapping configuration for LMS modules to ACE widgets for Polynomials plugin.
    /// </summary>
    public class PolynomialMap : BaseModuleMap
    {
        /// <summary>
        /// Plugin map. The keys are the part numbers of the LMS module and the values the widget id in ACE
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADG601","V810"},
            { "ADG636","V810"},
            { "ADG837LC8555FC","V810"},
            { "ADG838LC8555FC","V810"}
        };

        /// <summary>
        /// Mapping properties. The keys of the dictionary are the properties defined in the ACE plugin,
        /// the values can be either the name of the parameter in LMS or an arithmetical operation that can include parameter values
        /// from LMS.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "Model","Model"},
            { "reference","NOT COMPUTABLE"},
            { "minrange","NOT COMPUTABLE"},
            { "maxrange","NOT COMPUTABLE"},
            { "vname1"," 'ADG601','ADG634','ADG636' "},
            { "vname2"," 'ADG612','ADG614' "}
        };

        /// <summary>
        /// Gets the plugin map for this module. This property should return the dictionary containing the mapping
        /// from LMS part numbers to ACE pre-defined Circuit Solver widgets names.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // Only the two ADG601/ADG636 entries and their two suffixed variants are mapped;
                // vname1 and vname2 below list further part names as quoted literals that play no
                // part in the plugin map lookup.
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
                // vname1 and vname2 are constant strings of quoted names, with the leading and
                // trailing spaces kept as written.
                return _mappingProperties;
            }
        }

        /// <summary>
        /// All four default entries hold the same string "default_num"; they are not listed in the
        /// mapping properties, so they are supplied only through this dictionary.
        /// </summary>
        private readonly IDictionary<string, object> _defaultProperties = new Dictionary<string, object>
        {
            {"incurveorder", "default_num" },
            {"invalueradio", "default_num" },
            {"outcurveorder", "default_num" },
            {"outvalueradio", "default_num" }
        };

        /// <summary>
        /// Like the other properties, this returns the shared field, so changes made by callers
        /// persist.
        /// </summary>
        public override IDictionary<string, object> DefaultProperties
        {
            get
            {
                return _defaultProperties;
            }
        }

        /// <summary>
        /// List of compute properties. They recive the name of the property on the ACE plugin.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string>()
        {
            "numbercoefficients",
            "coefficientsArray"
        };

        /// <summary>
        /// List of compute properties. They recive the name of the property on the ACE plugin.
        /// </summary>
        public override IList<string> ComputeProperties
        {
            get
            {
                // The order of the names here has no effect on ComputeProperty, which dispatches
                // by name.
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
            // The "values" entry is read and cast before the property name is checked, so any
            // property name, even an unhandled one, throws if "values" holds a non-list. If
            // "values" is missing, result becomes null.
            List<double> result = (List<double>)parameters["values"];
            if (propertyName == "coefficientsArray")
            {
                // The caller receives the stored list itself, not a copy.
                return result;
            }
            else if (propertyName == "numbercoefficients")
            {
                // Accessing Count on a null result throws NullReferenceException, so
                // "numbercoefficients" requires "values" to be present. A list of 4 doubles gives
                // 4.
                return result.Count;
            }
            else
            {
                // Property names outside the compute list return null, but only after the cast
                // above has succeeded.
                return null;
            }
        }
    }
}
