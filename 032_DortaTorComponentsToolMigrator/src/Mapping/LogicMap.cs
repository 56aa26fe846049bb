using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Represents the mapping configuration for LMS modules to ACE widgets for Siumple Logic plugin.
    /// </summary>
    public class LogicMap : BaseModuleMap
    {
        /// <summary>
        /// Plugin map. The keys are the part numbers of the LMS module and the values the widget id in ACE
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADP7156","UNSUPPORTED" },
            { "ADP7157","UNSUPPORTED" },
            { "ADP7158","UNSUPPORTED" },
            { "ADP7159","UNSUPPORTED" },
            { "ADP7182","UNSUPPORTED" },
            { "ADP7301","UNSUPPORTED" },
            { "ADP7302","UNSUPPORTED" },
            { "ADP7303","UNSUPPORTED" },
            { "ADP7313","UNSUPPORTED" },
            { "ADP7321","UNSUPPORTED" }
        };

        /// <summary>
        /// Mapping properties. The keys of the dictionary are the properties defined in the ACE plugin,
        /// the values can be either the name of the parameter in LMS or an arithmetical operation that can include parameter values
        /// from LMS.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "Model","Model" },
            { "NumberOfInputs","4" },
            { "NumberOfInputsEmpty","NumberOfInputsEmpty" },
            { "NumberOfAndInputs","4" },
            { "NumberOfOrInputs","0" },
            { "NumberOfNandInputs","0" },
            { "NumberOfNorInputs","0" },
            { "NumberOfXorInputs","0" },
            { "NumberOfXnorInputs","0" },
            { "NumberOfOutputs","1" },
            { "NumberOfOutputsEmpty","NumberOfOutputsEmpty" },
            { "UseDriver","true" },
            { "or1_in1","false" },
            { "or1_in1Empty","or1_in1Empty" },
            { "or1_in2","false" },
            { "or1_in2Empty","or1_in2Empty" },
            { "or2_in1","false" },
            { "or2_in1Empty","or2_in1Empty" },
            { "or2_in2","false" },
            { "or2_in2Empty","or2_in2Empty" },
            { "nand1_in1","false"},
            { "nand1_in1Empty","nand1_in1Empty" },
            { "nand1_in2","false" },
            { "nand1_in2Empty","nand1_in2Empty" },
            { "nand2_in1","false" },
            { "nand2_in1Empty","nand2_in1Empty" },
            { "nand2_in2","false" },
            { "nand2_in2Empty","nand2_in2Empty" },
            { "nor1_in1","false" },
            { "nor1_in1Empty","nor1_in1Empty" },
            { "nor1_in2","false" },
            { "nor1_in2Empty","nor1_in2Empty" },
            { "nor2_in1","false" },
            { "nor2_in1Empty","nor2_in1Empty" },
            { "nor2_in2","false" },
            { "nor2_in2Empty","nor2_in2Empty" },
            { "xor1_in1","false" },
            { "xor1_in1Empty","xor1_in1Empty" },
            { "xor1_in2","false" },
            { "xor1_in2Empty","xor1_in2Empty" },
            { "xor2_in1","false" },
            { "xor2_in1Empty","xor2_in1Empty" },
            { "xor2_in2","false" },
            { "xor2_in2Empty","xor2_in2Empty" },
            { "xnor1_in1","false" },
            { "xnor1_in1Empty","xnor1_in1Empty" },
            { "xnor1_in2","false" },
            { "xnor1_in2Empty","xnor1_in2Empty" },
            { "xnor2_in1","false" },
            { "xnor2_in1Empty","xnor2_in1Empty" },
            { "xnor2_in2","false" },
            { "xnor2_in2Empty","xnor2_in2Empty" },
            { "or1_out","NumberOfInputs==0?false:$or1_in1||$or1_in2" },
            { "or2_out","NumberOfInputs==0?false:$or2_in1||$or2_in2" },
            { "nand1_out","NumberOfInputs==0?false:!($nand1_in1 && $nand1_in2)" },
            { "nand2_out","NumberOfInputs==0 ? false : !($nand2_in1 && $nand2_in2)" },
            { "nor1_out","NumberOfInputs==0 ? false : !($nor1_in1 || $nor1_in2)" },
            { "nor2_out","NumberOfInputs==0 ? false : !($nor2_in1 || $nor2_in2)" },
            { "xor1_out","NumberOfInputs==0 ? false : $xor1_in1 ^ $xor1_in2" },
            { "xor2_out","NumberOfInputs==0 ? false : $xor2_in1 ^ $xor2_in2" },
            { "xnor1_out","NumberOfInputs==0 ? false : $xnor1_in1 == $xnor1_in2" },
            { "xnor2_out","NumberOfInputs==0 ? false : $xnor2_in1 == $xnor2_in2" },
            { "and1_out","$and1_in1" },
            { "and2_out","$and2_in2" },
            { "validation","1" }
        };

        /// <summary>
        /// Indirect plugins. This plugins are only a low level algorithm defined by the equal* parameters. 
        /// They will be consider as real parts only if the *Ch1, *Ch2 parameters are found in the LMS parameter list.
        /// </summary>
        private readonly IList<string> _indirectPlugins = new List<string>
        {
            "GenericLogic"
        };

        /// <summary>
        /// Messages to be displayed to the user if instructions are requiered. The instructions are based on the number of input pins. 
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "Switches on left are top/bottom of channel 1. Channel 1 top output is active high on up position. Channel 1 bottom output is active high on down position.",
            "Switches in center are top/bottom of channel 2. Channel 2 top output is active high on up position. Channel 2 bottom output is active high on down position.",
            "Left input D1 is for Channel 1 input, center input D2 is for channel 2 input, and right inputs D3 and D4 are for both channels (one for top, one for bottom).",
            "You will see top outputs on left side and bottom outputs on the right side.You can switch faster with the switches to see results much faster.",
            "You can also use the ADALM1000 signals if it is connected to generate logic zero and logic one signals."
        };

        /// <summary>
        /// Gets the plugin map for this module. This property should return the dictionary containing the mapping
        /// from LMS part numbers to ACE pre-defined Circuit Solver widgets names.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get
            {
                // Every part number listed here maps to "UNSUPPORTED", so none of these parts
                // receives a working widget through the direct map.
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
                // Output entries such as "or1_out" are expressions over $-prefixed inputs and
                // return false whenever NumberOfInputs is 0. Because NumberOfInputs is fixed at
                // "4" here, for example or1_out evaluates to $or1_in1 || $or1_in2, which is false
                // while both inputs keep their default of "false". Each "xxxEmpty" entry maps to
                // the parameter of the same name.
                return _mappingProperties;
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
                // "GenericLogic" is the only indirect plugin, so FindPlugin decides its widget
                // from the input pin count.
                return _indirectPlugins;
            }
        }

        /// <summary>
        /// Returns the plugin name based on the indirect plugin logic for this module.
        /// Indirect plugins are mapped to a Circuit Solver widget, depending on the number of input pins of the module.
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
            // Exactly four input pins select the dual widget; zero, three, five or any other count
            // falls through to the single one. Part number, block flag and parameters are not
            // consulted.
            if (inPins == 4)
            {
                return "SimpleLogicDual";
            }
            // This default also covers counts above four, so a module with eight inputs still
            // receives "SimpleLogic".
            return "SimpleLogic";
        }

        /// <summary>
        /// Gets a list of plugin messages to show on scoring
        /// </summary>
        public override IList<string> PluginMessages
        {
            get
            {
                // The five instructions describe the channel 1, channel 2 and shared input layouts
                // in a fixed order, and they are returned as the shared list instance.
                return _pluginMessages;
            }
        }
    }
}
