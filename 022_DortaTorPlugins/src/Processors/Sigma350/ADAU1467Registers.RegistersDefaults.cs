/*
 * Exposes this register class's register-value map through a defaults property.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
    public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
    {
        /// <summary>
        /// Returns the registerValues dictionary itself, not a copy, so edits through it change
        /// that map.
        /// </summary>
        public Dictionary<Register, uint> RegistersDefaults => registerValues;

    }
}
