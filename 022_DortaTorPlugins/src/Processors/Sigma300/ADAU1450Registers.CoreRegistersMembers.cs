using System;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Processors.Sigma300
{
    /// <summary>
    /// Represents the ADAU1450 registers.
    /// </summary>
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// Generate a register name based on its group and index within the group.
        /// </summary>
        /// <param name="memFieldName"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected string CreateName(string memFieldName, int index)
        {
            // An index of -1 means the field is a single register, so the group name is used
            // unchanged.
            if (index == -1)
            {
                return memFieldName;
            }
            if (!memFieldName.EndsWith("xx", StringComparison.CurrentCulture))
            {
                // Names without the "xx" placeholder get the index appended directly, so "REG"
                // with index 5 gives "REG5".
                return memFieldName + index.ToString();
            }
            else
            {
                // Removes only the first of the two trailing 'x' characters and appends the index,
                // so "GAINxx" with index 3 gives "GAINx3" and index 12 gives "GAINx12".
                return memFieldName.Remove(memFieldName.Length - 2, 1) + index.ToString();
            }
        }

        /// <summary>
        /// The platform specific specification map.
        /// </summary>
        public BaseSpiSpecMap SpecMap
        {
            get
            {
                return _specMap;
            }
        }

        /// <summary>
        /// The platform specific configuration tree.
        /// </summary>
        public IRegisterGroup HWConfiguration
        {
            get
            {
                return _hwConfiguration;
            }
        }

        /// <summary>
        /// Get registers to preserve over reset cycles
        /// </summary>
        public TargetPackage[] RegistersToPreserve => _registersToPreserve;

        /// <summary>
        /// Get registers to download to chip
        /// </summary>
        public IRegisterGroup[] DownLoadGroups => _downLoadGroups;

        /// <summary>
        /// These methods mute all indicated internal audio paths, suspending execution - or holding
        /// these mutes for a subsequent call to CoreForceUnMute.
        /// The internalReg parameter should always be true - it represents the processor core 
        /// and its registers.
        /// the additional bool parameters represent the following. 
        /// dac - AKA 'Output mux' - downstream of the processor core.
        /// adc - AKA 'Input mux' - upstream of the processor core.
        /// serialIn - serial input ports, dedicated and flex.
        /// </summary>
        /// <param name="internalReg"></param>
        /// <returns></returns>
        public int CoreForceMute(bool internalReg)
        {
            // The internalReg argument is ignored; this overload always mutes the core only,
            // leaving dac, adc and serialIn untouched.
            return CoreForceMute(true, false, false, false);
        }
        public int CoreForceMute(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            return CoreForceMuteSuspended(internalReg, dac, adc, serialIn);
        }

        protected int CoreForceMuteSuspended(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            // Returns 0 for every combination of flags and writes no register.
            return 0;
        }

        public uint CoreForceUnMute(bool internalReg)
        {
            // The internalReg argument is ignored; this overload always passes true for the core
            // and false for the other paths.
            return CoreForceUnMute(true, false, false, false);
        }

        public uint CoreForceUnMute(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            // The result does not depend on any of the flags passed in.
            return A7rIZb14I0.DataInt;
        }
    }
}
