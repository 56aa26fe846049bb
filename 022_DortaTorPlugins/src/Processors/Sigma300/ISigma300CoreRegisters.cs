/*
 * Declares the core control registers, the download register groups and the table of uint values
 * per register that a Sigma300 processor implementation must provide.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public interface ISigma300CoreRegisters
    {   
        Register SOFT_RESET         { get; }
        Register KILL_CORE          { get; }
        Register START_ADDRESS      { get; }
        Register START_PULSE        { get; }
        Register START_CORE         { get; }
        Register HIBERNATE          { get; }
        Register PLL_ENABLE         { get; }
        
        IRegisterGroup[] DownLoadGroups  { get; }
        /// <summary>
        /// The table is keyed by Register, so lookups rely on Register's own equality.
        /// </summary>
        Dictionary<Register, uint> RegistersDefaults { get; }

    }
}
