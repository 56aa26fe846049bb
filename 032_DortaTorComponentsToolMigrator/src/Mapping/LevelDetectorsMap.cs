using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Represents the mapping configuration for LMS modules to ACE widgets for Level Detectors plugin.
    /// </summary>
    public class LevelDetectorsMap : BaseModuleMap
    {
        /// <summary>
        /// Plugin map. The keys are the part numbers of the LMS module and the values the widget id in ACE
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"ADG725", "UNSUPPORTED"},
            {"ADG729", "GenericMuxes"},
            {"ADG5207", "DIGITALMUX_5207"},
            {"ADG5208", "DIGITALMUX_5208"},
            {"ADG5209", "DIGITALMUX_5209"},
            {"ADG5412", "DIGITALMUX_5412"},
            {"ADG5413", "DIGITALMUX_5413"},
            {"ADG5434", "DIGITALMUX_5434"},
            {"ADG5436", "DIGITALMUX_5436"},
            {"ADG5438", "DIGITALMUX_5438"},
            {"ADG5439", "DIGITALMUX_5439"}
        };

        /// <summary>
        /// Indirect plugins. This plugins are only a low level algorithm defined by the equal* parameters. 
        /// They will be consider as real parts only if the *Ch1, *Ch2 parameters are found in the LMS parameter list.
        /// </summary>
        private readonly IList<string> _indirectPlugins = new List<string>
        {
            "ADA4000-1"
        };

        /// <summary>
        /// Mapping properties. The keys of the dictionary are the properties defined in the ACE plugin,
        /// the values can be either the name of the parameter in LMS or an arithmetical operation that can include parameter values
        /// from LMS.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"Model", "Model"},
            {"reference", "NOT COMPUTABLE"},
            {"vtest", "NOT COMPUTABLE"},
            {"adg725Ch1","IF NOT__adg725Ch2 THEN vio"},
            {"adg725Ch2","vio-adg725Ch1"},
            {"ch1","if equalch1 then vio ELSE (ch1)"},
            {"ch2","if NOT__adg725Ch2 THEN 0 ELSE (ch2)"},
            {"validation", "1" }
        };

        /// <summary>
        /// Gets the plugin map for this module. This property should return the dictionary containing the mapping
        /// from LMS part numbers to ACE pre-defined Circuit Solver widgets names.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // The same dictionary instance is returned on every call, so any change a caller
                // makes to it persists for the life of this map object.
                return _pluginMap;
            }
        }

        /// <summary>
        /// Indirect plugins are those whose properties must be computed depending on other parameters of LMS.
        /// If a direct mapping can be done, this property should return null or empty list.
        /// </summary>
        public override IList<string> IndirectPlugins
        {
            get
            {
                // The returned list is the live field, not a copy; callers that add or remove
                // entries change which plugins this map treats as indirect.
                return _indirectPlugins;
            }
        }

        /// <summary>
        /// Returns the plugin name based on the indirect plugin logic for this module.
        /// Indirect plugins are mapped to a Circuit Solver widget, depending on the part number of the module.
        /// </summary>
        /// <param name="algorithmFriendly">The friendly name of the algorithm.</param>
        /// <param name="parameters">The parameters of the algorithm.</param>
        /// <param name="isBlock">Indicates whether the algorithm is a block</param>
        /// <param name="partNumber">The part number of the algorithm.</param>
        /// <param name="inPins">The numbers of input pins of the algorithm.</param>
        /// <param name="outPins">The numbers of output pins of the algorithm.</param>
        /// <returns>
        /// Returns the plugin name based on the indirect plugin logic for this module.
        /// </returns>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
        {
            // The check is a case-sensitive substring test, so any part number containing "ADG"
            // anywhere selects "ADA4000-2"; partNumber must not be null or this throws. The other
            // arguments are not consulted.
            if (partNumber.Contains("ADG"))
            {
                return "ADA4000-2";
            }
            // Every part number without "ADG", including an empty string, falls back to
            // "ADA4000-1", which is the only entry in the indirect plugin list.
            return "ADA4000-1";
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
                // Values here are either plain parameter names or small conditional expressions
                // such as "vio-adg725Ch1"; the "NOT COMPUTABLE" and constant "1" entries are
                // passed through as literal strings for whatever evaluates them.
                return _mappingProperties;
            }
        }

        /// <summary>
        /// Gets the messages to display to the user when no direct mapping parameter was found for the given keyword. 
        /// </summary>
        private readonly IList<string> _messages = new List<string>
        {
            "Plugin with microcontroller? Are REF100, SPI and Arduino UNO added?"
        };

        /// <summary>
        /// Gets the messages to display to the user when a indirect mapping was found for a given keyword. 
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Northwind recommends grounding the inputs. // All Terminalis on Left show connection to ADG725 common.",
            "If there is a GND connection for the reference, currect the reference in plugin from 7.5V to 0V.",
            "You can test DC connections using Simulation. Sine wave inputs will display without problems."
        };

        /// <summary>
        /// Gets a list of all possible messages that can be shown when no direct mapping parameter was found for a given keyword. 
        /// </summary>
        public override IList<string> Messages
        {
            get
            {
                // This list holds a single instruction string; it is returned as is and shared
                // across all callers.
                return _messages;
            }
        }

        /// <summary> 
        ///  Gets a list of plugin messages to show on scoring
        /// </summary>
        public override IList<string> PluginMessages
        {
            get
            {
                // These three strings are kept in display order, so reordering the list changes
                // the order in which the instructions reach the user.
                return _pluginMessages;
            }
        }
    }
}
