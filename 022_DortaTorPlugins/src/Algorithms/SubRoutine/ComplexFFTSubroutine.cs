using System;


using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    /// <summary>
    /// Each instance draws its own identifier when constructed, so two DM0 helpers never share a
    /// UniqueID even though their names match.
    /// </summary>
    public class ComplexIFFTSubDM0 : ComplexIFFTSubBase
    {
        /// <summary>
        /// Public mutable field that Name returns as it stands, so assigning it renames this
        /// helper.
        /// </summary>
        public string SubroutineNameIfft = "complex_ifft_DM0";
        private Guid _uniqueID = Guid.NewGuid();

        // The real parts sit in DM0 (MEM_X), the imaginary parts in DM1.
        public ComplexIFFTSubDM0(int blockSize, bool applyScalingFft) : base(blockSize, applyScalingFft, "MEM_X") { }

        public override string Name
        {
            get { return SubroutineNameIfft; }
        }

        public override Guid UniqueID
        {
            get { return _uniqueID; }
        }
    }

    public class ComplexIFFTSubDM1 : ComplexIFFTSubBase
    {
        /// <summary>
        /// Differs from the DM0 variant only in this default name; identifier handling is the same
        /// per-instance scheme.
        /// </summary>
        public string SubroutineNameIfft = "complex_ifft_DM1";
        private Guid _uniqueID = Guid.NewGuid();

        // The real parts sit in DM1 (MEM_Y), the imaginary parts in DM0.
        public ComplexIFFTSubDM1(int blockSize, bool applyScalingFft) : base(blockSize, applyScalingFft, "MEM_Y") { }

        public override string Name
        {
            get { return SubroutineNameIfft; }
        }

        public override Guid UniqueID
        {
            get { return _uniqueID; }
        }
    }
}
