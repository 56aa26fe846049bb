/*
 * Fixes the generator to mem "param", so the arrays use param and L reads param_fft, under the
 * name real_fft_dm1.
 */
using System;

namespace Sigma300Core.Algorithms.SubRoutine
{
    public partial class ADAU145XRealFFTSubDM1 : ADAU145XRealFFTSubBase
    {
        // The DM1 variant: its data in the base's "param" bank.
        public ADAU145XRealFFTSubDM1(int blockSize, bool applyScaling) : base(blockSize, applyScaling, "param") { }

        public static string SubroutineNameDM1 { get { return "real_fft_dm1"; } }

        /// <summary>
        /// A new value each time the program loads this type, shared by every instance and
        /// generated independently of the DM0 value.
        /// </summary>
        private static readonly Guid _UniqueID = Guid.NewGuid();

        public override string Name
        {
            get { return SubroutineNameDM1; }
        }

        public override Guid UniqueID
        {
            get { return _UniqueID; }
        }
    }
}
