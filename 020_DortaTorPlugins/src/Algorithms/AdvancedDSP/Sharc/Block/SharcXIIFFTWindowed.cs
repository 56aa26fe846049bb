/*
 * Supplies fixed descriptive properties for a windowed FFT block that also serves the Sharc
 * algorithm and designer roles. Each getter returns a constant or a newly built value, so the
 * properties share no state and can be read in any order.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

#nullable disable
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    public partial class SharcXIIFFTWindowed : IFFTWindowed, ISharcXIAlgorithm, ISharcDesigner
    {
        public string EntryPoint
        {
            get
            {
                // The text is fetched on every read by passing a fixed number to nZBLdlGRo8; it is
                // not cached in a field.
                return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(646764);
            }
        }

        public uint DesignerVersion
        {
            get
            {
                return 4000;
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                // default yields the enumeration member whose underlying value is zero.
                return default(EProcessingType);
            }
        }

        public override string Name
        {
            get
            {
                return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(646792);
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public string Code
        {
            get
            {
                return "";
            }
        }

        public string CSource
        {
            get
            {
                return "";
            }
        }

        public ArrayList CHeader
        {
            get
            {
                // A new empty list is built on each read, so changes a caller makes to it are not
                // seen by later reads.
                return new ArrayList();
            }
        }
    }
}
