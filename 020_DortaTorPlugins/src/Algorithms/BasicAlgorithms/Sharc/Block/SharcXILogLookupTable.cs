using System;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Events;
using System.Xml.Serialization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	public sealed class SharcXILogLookupTable : LogLookupTable, ISharcXIAlgorithm, ISharcDesigner
	{
		/// <summary>
		/// The entry point name is a fixed string looked up by a constant key, so it does not
		/// depend on any instance state.
		/// </summary>
		public string EntryPoint
		{
			get
			{
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533504);
			}
		}

		public uint DesignerVersion
		{
			get
			{
				return 4000u;
			}
		}

		public string Code
		{
			get
			{
				return string.Empty;
			}
		}

		public string CSource
		{
			get
			{
				return string.Empty;
			}
		}

		public ArrayList CHeader
		{
			get
			{
				return new ArrayList();
			}
		}

		public ArrayList EmbeddedDLBs
		{
			get
			{
				return new ArrayList();
			}
		}

		public ArrayList ReferencedDLBs
		{
			get
			{
				// This is the only collection here that is not empty: it holds exactly one library
				// name, looked up by a fixed key.
				return new ArrayList
				{
					rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(437598)
				};
			}
		}

		public long SizeState32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeParamMem
		{
			get
			{
				// Parameter memory is the table plus two more words; for example, a TableLength of
				// 256 gives 258.
				return TableLength + 2;
			}
		}

		public long SizeCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeCirc48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchExtPreMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMemPM
		{
			get
			{
				return 0L;
			}
		}

		public long SizeTableMem
		{
			get
			{
				return 0L;
			}
		}

		/// <summary>
		/// Calls made through ISharcXIAlgorithm reach this explicit implementation instead of the
		/// public Code, so both must return empty to stay consistent.
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{
				return string.Empty;
			}
		}

		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

		public ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}

		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		public override string ComputeReference
		{
			get
			{
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533520);
			}
		}

		public override string Name
		{
			get
			{
				return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(533674);
			}
		}

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		public long SizeState32BMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState32CMem
		{
			get
			{
				return 0L;
			}
		}
	}
}
