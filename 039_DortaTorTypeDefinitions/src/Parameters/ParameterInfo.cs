using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    /// Parameter Info for memory map generation
    /// </summary>
    public class ParameterInfo
    {
        /// <summary>
        /// The addresses
        /// </summary>
        private readonly IDictionary<string, uint> _addresses;

        /// <summary>
        /// The formats
        /// </summary>
        private readonly IDictionary<string, EDataFormat> _formats;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterInfo"/> class.
        /// </summary>
        public ParameterInfo()
        {
            // The parameterless form leaves both maps empty and all labels null for callers to
            // fill.
            _addresses = new Dictionary<string, uint>();
            _formats = new Dictionary<string, EDataFormat>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterInfo"/> class.
        /// </summary>
        /// <param name="algorithm">The dataflow algorithm.</param>
        /// <param name="address">The memory address.</param>
        public ParameterInfo(IAlgorithm algorithm, uint address)
        {
            _addresses = new Dictionary<string, uint>();
            _formats = new Dictionary<string, EDataFormat>();
            ModuleLabel = algorithm.Label;
            ModuleUid = algorithm.Uid;
            BaseOffset = address;
            PluginName = algorithm.Name;

            // Only numeric parameters get an address and format entry; other kinds are skipped.
            // Offsets are stored as given, relative to BaseOffset.
            foreach (NumericParameter parameter in algorithm.ModuleParameters.Where(t => t is NumericParameter))
            {
                // Dictionary.Add throws ArgumentException on a duplicate or null parameter name,
                // so names must be unique and set within one module.
                _addresses.Add(parameter.Name, parameter.Offset);
                _formats.Add(parameter.Name, parameter.DataFormat);
            }
        }

        /// <summary>
        /// Gets or sets the name of the module.
        /// </summary>
        /// <value>
        /// The name of the module.
        /// </value>
        public string ModuleLabel { get; set; }

        /// <summary>
        /// Gets or sets the module UID.
        /// </summary>
        /// <value>
        /// The module UID.
        /// </value>
        public string ModuleUid { get; set; }

        /// <summary>
        /// Gets or sets the name of the plugin.
        /// </summary>
        /// <value>
        /// The name of the plugin.
        /// </value>
        public string PluginName { get; set; }

        /// <summary>
        /// Gets or sets the base offset.
        /// </summary>
        /// <value>
        /// The base offset.
        /// </value>
        public uint BaseOffset { get; set; }

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        public IDictionary<string, uint> Address
        {
            get { return _addresses; }
        }

        /// <summary>
        /// Gets the format.
        /// </summary>
        /// <value>
        /// The format.
        /// </value>
        public IDictionary<string, EDataFormat> DataFormat
        {
            get { return _formats; }
        }
    }
}
