/*
 * Declares the Sigma350 core register set: a second-page enable register plus a copy of every
 * ISigma300CoreRegisters member. It does not extend that interface, so a class serves as both only
 * by implementing each.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.Plugins.Processors.Sigma300;


namespace DortaTor.Plugins.Processors.Sigma350
{
    public interface ISigma350CoreRegisters
    {
        Register SECONDPAGE_ENABLE  { get; }

        #region Sigma300 core registers
        /// <summary>
        /// These match ISigma300CoreRegisters in name and type, so one public property can satisfy
        /// both interfaces implicitly.
        /// </summary>
        Register SOFT_RESET         { get; }
        Register KILL_CORE          { get; }
        Register START_ADDRESS      { get; }
        Register START_PULSE        { get; }
        Register START_CORE         { get; }
        Register HIBERNATE          { get; }
        Register PLL_ENABLE         { get; }
        
        IRegisterGroup[] DownLoadGroups { get; }
        Dictionary<Register, uint> RegistersDefaults { get; }
        #endregion
    }

}
