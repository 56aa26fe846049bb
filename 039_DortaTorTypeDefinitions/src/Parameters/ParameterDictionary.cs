using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    /// Parameter dictionary for memory map
    /// </summary>
    public class ParameterDictionary
    {
        /// <summary>
        /// The modules
        /// </summary>
        private readonly ICollection<ParameterInfo> _modules;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterDictionary"/> class.
        /// </summary>
        public ParameterDictionary()
        {
            // The collection is created once and exposed directly, so callers may add to or clear
            // it without going through this class.
            _modules = new Collection<ParameterInfo>();
        }

        /// <summary>
        /// Gets the modules.
        /// </summary>
        /// <value>
        /// The modules.
        /// </value>
        public ICollection<ParameterInfo> Modules
        {
            get { return _modules; }
        }

        /// <summary>
        /// Adds the parameter information.
        /// </summary>
        /// <param name="algorithm">The dataflow algorithm.</param>
        /// <param name="address">The memory address.</param>
        public void AddParameterInfo(IAlgorithm algorithm, uint address)
        {
            // Each call adds a new entry, so adding the same algorithm twice lists it twice.
            Modules.Add(new ParameterInfo(algorithm, address));
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Drops every module entry so the map can be rebuilt from scratch.
            Modules.Clear();
        }
    }
}
