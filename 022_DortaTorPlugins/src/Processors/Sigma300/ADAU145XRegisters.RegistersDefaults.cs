using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Processors.Sigma300
{
    /// <summary>
    /// Class defining the ADAU145X register set
    /// </summary>
    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <inheritdoc />
        public Dictionary<Register, UInt32> RegistersDefaults => mRegisterValues;
    }
}
