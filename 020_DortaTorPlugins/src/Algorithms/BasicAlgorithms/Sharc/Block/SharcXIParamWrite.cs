/*
 * Describes a block-processing ParamWrite algorithm for the ISharcXIAlgorithm and
 * ISharc46xAlgorithm interfaces through constant properties: C source text, four units of
 * parameter memory with every other memory size zero, internal C as source type, and version
 * 1.0.0.0. CSource is rebuilt on each read by passing the ordered lines from GetCSourceLines to
 * BaseAlgorithm.ArrayListToString.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	public sealed class SharcXIParamWrite : ParamWrite, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// Code is implemented explicitly and returns an empty string, so it is reachable only
		/// through an interface-typed reference.
		/// </summary>
		string ISharcXIAlgorithm.Code => string.Empty;

		public string CSource => BaseAlgorithm.ArrayListToString(GetCSourceLines());

		public long SizeState32Mem => 0L;

		public long SizeParamMem => 4L;

		public long SizeState48Mem => 0L;

		public long SizeCirc32Mem => 0L;

		public long SizeCirc48Mem => 0L;

		public long SizeSIMDCirc32Mem => 0L;

		public long SizeScratchMem => 0L;

		public long SizeScratchExtPreMem => 0L;

		public long SizeScratchMemPM => 0L;

		public long SizeTableMem => 0L;

		public long SizeState32BMem => 0L;

		public long SizeState32CMem => 0L;

		public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

		public override EProcessingType ProcessingType => EProcessingType.Block;

		/// <summary>
		/// Each read returns a new empty collection, so items a caller adds are not kept.
		/// </summary>
		public ICollection<string> Properties => new Collection<string>();

		string ISharc46xAlgorithm.Code => string.Empty;

		public override string Name => EncodedStrings.Get(542704);

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		private ArrayList GetCSourceLines()
		{
			// The entries are joined in exactly this order; some encoded entries appear more than
			// once, so reordering or deduplicating changes the source text.
			return new ArrayList
			{
				EncodedStrings.Get(541300),
				EncodedStrings.Get(541430),
				EncodedStrings.Get(541558),
				EncodedStrings.Get(541682),
				EncodedStrings.Get(541818),
				EncodedStrings.Get(90180),
				EncodedStrings.Get(542850),
				EncodedStrings.Get(542034),
				EncodedStrings.Get(542966),
				EncodedStrings.Get(542088),
				EncodedStrings.Get(542966),
				EncodedStrings.Get(542180),
				EncodedStrings.Get(91200),
				EncodedStrings.Get(543018),
				EncodedStrings.Get(91256),
				EncodedStrings.Get(543182),
				EncodedStrings.Get(91200),
				EncodedStrings.Get(543234),
				EncodedStrings.Get(91256)
			};
		}
	}
}
