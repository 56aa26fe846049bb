/*
 * Describes a block-processing PolarPlot algorithm for the ISharcXIAlgorithm and
 * ISharc46xAlgorithm interfaces through constant properties: three lines of C source, one unit of
 * parameter memory, no other memory, internal C as source type, and version 1.0.0.0.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
	public sealed class SharcXIPolarPlot : PolarPlot, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		string ISharc46xAlgorithm.Code => string.Empty;

		string ISharcXIAlgorithm.Code => string.Empty;

		/// <summary>
		/// The three encoded lines are joined in the listed order on every read; nothing is cached.
		/// </summary>
		public string CSource => BaseAlgorithm.ArrayListToString(new ArrayList
		{
			EncodedStrings.Get(543412),
			EncodedStrings.Get(543510),
			EncodedStrings.Get(543558)
		});

		public long SizeParamMem => 1L;

		public long SizeState32Mem => 0L;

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

		/// <summary>
		/// A fresh empty collection is returned on each read, so additions are lost.
		/// </summary>
		public ICollection<string> Properties => new Collection<string>();

		public override EProcessingType ProcessingType => EProcessingType.Block;

		public override string Name => EncodedStrings.Get(543658);

		public override Version VersionNumber => new Version(1, 0, 0, 0);
	}
}
