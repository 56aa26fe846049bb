/*
 * Exposes this partial class's register-to-value map as the register defaults.
 */
using DortaTor.TypeDefinitions.Data;
using System.Collections.Generic;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// Returns the _registerValues instance itself, so any change through this property alters
        /// it too.
        /// </summary>
        public Dictionary<Register, uint> RegistersDefaults => _registerValues;
    }
}
