using System;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        #region Methods

        protected static String CreateName(String memFieldName, int index)
        {
            // An index of -1 means the field is not indexed, so the name is returned unchanged.
            if (index == -1)
            {
                return memFieldName;
            }
            else
            {
                if (memFieldName.EndsWith("_r", System.StringComparison.CurrentCulture))
                {
                    // Drops only the 'r' of a trailing "_r" and keeps the underscore, so "Gain_r"
                    // with index 3 becomes "Gain_3"; Remove(Length - 1, 1) deletes one character.
                    return memFieldName.Remove(memFieldName.Length - 1, 1) + index.ToString();
                }
                else
                {
                    // Names without a "_r" suffix get the index appended directly, so "Gain" with
                    // index 3 becomes "Gain3".
                    return memFieldName + index.ToString();
                }
            }
        }
        #endregion


        #region ISigma300CoreRegisters Members


        public IRegisterGroup HWConfiguration
        {
            get { return _hwConfiguration; }
        }

        public TargetPackage[] RegistersToPreserve
        {
            get { return _registersToPreserve; }
        }

        public IRegisterGroup[] DownLoadGroups
        {
            get { return _downLoadGroups; }
        }
        public int CoreForceMute(bool internalReg)
        {
            // The argument is ignored; this overload always passes internalReg as true and the
            // other flags as false.
            return CoreForceMute(true, false, false, false);
        }
        public int CoreForceMute(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            return CoreForceMuteSuspended(internalReg, dac, adc, serialIn);
        }
        /// <summary>
        /// Applies the core Force Mute functions.
        /// <note type="note">None of the registers are actually written.</note>
        /// </summary>
        /// <param name="internalReg">Not used</param>
        /// <returns>Always 0</returns>
        protected static int CoreForceMuteSuspended(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            // No flag is read, so every call returns 0 whatever is requested.
            int retVal = 0;
            return retVal;
        }

        public int CoreForceUnMute(bool internalReg)
        {
            // The argument is ignored; this overload always passes internalReg as true and the
            // other flags as false.
            return CoreForceUnMute(true, false, false, false);
        }
        /// <summary>
        /// Restores the mute state to before the call to CoreForceMute.
        /// <note type="note">None of the registers are actually written.</note>
        /// </summary>
        /// <param name="internalReg">Not used</param>
        /// <returns>Always 0</returns>
        public static int CoreForceUnMute(bool internalReg, bool dac, bool adc, bool serialIn)
        {
            int retVal = 0;
            return retVal;
        }
        #endregion
    }
}
