/*
 * Fixes the generator to mem "ram", so the arrays use ram and L reads ram_fft, under the name
 * real_fft_dm0.
 */
using System;

namespace Sigma300Core.Algorithms.SubRoutine
{
    public partial class ADAU145XRealFFTSubDM0 : ADAU145XRealFFTSubBase
    {
        // The DM0 variant: its data in the base's "ram" bank.
        public ADAU145XRealFFTSubDM0(int blockSize, bool applyScaling) : base(blockSize, applyScaling, "ram") { }

        public static string SubroutineNameDM0 { get { return "real_fft_dm0"; } }

        /// <summary>
        /// Created once per process when the type initializes, and shared by every instance of this
        /// class.
        /// </summary>
        private static readonly Guid _UniqueID = Guid.NewGuid();

        public override string Name
        {
            get { return SubroutineNameDM0; }
        }

        public override Guid UniqueID
        {
            get { return _UniqueID; }
        }
    }
}
