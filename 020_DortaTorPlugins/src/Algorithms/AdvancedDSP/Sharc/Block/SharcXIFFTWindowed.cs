/*
 * Reports the metadata of a windowed FFT-based block algorithm, taking its name and entry point
 * from resources, with fixed designer and version numbers and empty code strings.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
	public partial class SharcXIFFTWindowed : FFTWindowed, ISharcXIAlgorithm, ISharcDesigner
	{
		public string EntryPoint
		{
			get
			{
				return Properties.Common.SharcFFTWindowedEntryPoint;
			}
		}

		public uint DesignerVersion
		{
			get
			{
				return 4000u;
			}
		}

		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}

		}

		public override String Name
		{
			get
			{
				return (Properties.Common.IFFTWindowedName);
			}
		}

		public override Version VersionNumber
		{
			get { return new Version(1, 0, 0, 0); }

		}
		public string Code => "";

		public string CSource => "";
        /// <summary>
        /// A new empty list is built on every read, so items a caller adds are not kept.
        /// </summary>
        public ArrayList CHeader => new ArrayList();

    }
}
