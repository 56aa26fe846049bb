using DortaTor.TypeDefinitions.Plugins;
using System;

namespace Sigma300Core.Algorithms.SubRoutine
{
    /// <summary>
    /// Subroutine class for the subroutine viewer. This class is the implementation of the 
    /// * algorithm. A typical Sigma300 Algorithm will provide its implementation via this class.
    /// </summary>
    public class ADAU145XRealRadix4FFTSubDM0 : ADAU145XRealRadix4FFTSubBase
    {
        // The DM0 variant: its data in the base's "Data1" bank.
        public ADAU145XRealRadix4FFTSubDM0(int blockSize, bool applyScaling) : base(blockSize, applyScaling, "Data1") { }

        /// <summary>
        /// Public field read directly by Name below; it starts empty, so Name is an empty string
        /// until a caller assigns it.
        /// </summary>
        public string SubroutineNameDM0 = "";

        /// <summary>
        /// A unique Identifier for the subroutine (GUID) This is required field and cannot be null or empty. You can generate
        /// a GUID using https://www.guidgenerator.com/online-guid-generator.aspx
        /// </summary>
        private readonly System.Guid _uniqueId = new System.Guid("{3F3F4E45-Ae00-4C26-Bf67-CDC882B24727}");

        /// <summary>
        /// Sets the name of the Subroutine. This will be the name that appears in the visualDSP
        /// subroutine palette. A user will drag and drop the named subroutine on the layout canvas to request that the 
        /// geneator generate this subroutine. 
        /// </summary>
        public override string Name
        {
            // Returns the field as-is, so null or empty reaches the palette unchanged.
            get { return SubroutineNameDM0; }
        }

        /// <summary>
        /// Gets the unique identifier that identifies the algorithm
        /// </summary>
        public override Guid UniqueID
        {
            // Fixed per class and differs from the DM1 entry only in its last digit; changing it
            // makes this a different subroutine to anything that stored the old id.
            get { return _uniqueId; }
        }
    }
}
