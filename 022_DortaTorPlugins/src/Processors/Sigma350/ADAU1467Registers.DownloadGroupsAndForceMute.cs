/*
 * Exposes this register map's download groups and its force-mute and unmute calls; the single-flag
 * overloads forward to the four-flag versions, muting goes through CoreForceMuteSuspended, and
 * unmuting reports startCore's integer data.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
	public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
	{
		public IRegisterGroup[] DownLoadGroups
		{
			get { return _downLoadGroups; }
		}

		/// <summary>
		/// Declared new, so callers holding a SigmaRegisters reference do not reach these members.
		/// </summary>
		new public int CoreForceMute(bool internalReg)
		{
			return CoreForceMute(true, false, false, false);
		}

		new public int CoreForceMute(bool internalReg, bool dac, bool adc, bool serialIn)
		{
			return CoreForceMuteSuspended(internalReg, dac, adc, serialIn);
		}

		protected int CoreForceMuteSuspended(bool internalReg, bool dac, bool adc, bool serialIn)
		{
			return 0;
		}

		new public uint CoreForceUnMute(bool internalReg)
		{
			return CoreForceUnMute(true, false, false, false);
		}

		new public uint CoreForceUnMute(bool internalReg, bool dac, bool adc, bool serialIn)
		{
			// The unmute result is taken from startCore's integer data.
			return startCore.DataInt;
		}
	}
}
