using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    public partial class SharcXIIFFTWindowed : IFFTWindowed, ISharcXIAlgorithm, ISharcDesigner
    {

        /// <summary>
        /// Each read returns a new, empty list, so adding to it changes nothing this block reports.
        /// </summary>
        public ArrayList ReferencedDLBs => new ArrayList();

        /// <summary>
        /// No library is embedded: a new, empty list on every read, like ReferencedDLBs.
        /// </summary>
        public ArrayList EmbeddedDLBs => new ArrayList();

        /// <summary>
        /// Marks this block as built by the designer, not from generated C code like the other two
        /// blocks.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// A new empty collection on every read; no designer properties are exposed.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Memory for state array in 32-bit PM.
        /// </summary>
        public new long SizeState32Mem => 2 + 10 * NVar;

        /// <summary>
        /// Memory for state array in 32-bit DM BLK0.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Memory for state array in 32-bit DM BLK1.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Memory for state array in 48-bit.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Memory for scratch array in 32-bit PM.
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Memory for scratch array in 32-bit DM. The memory is reused between different algorithms.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Memory for parameter array in 32-bit DM.
        /// </summary>
        public new long SizeParamMem => 1;

        /// <summary>
        /// Memory for circular memory in 32-bit DM.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Memory for circular memory in 48-bit DM.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Memory for SIMD Circular memory in 32-bit DM.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Memory for Scratch Pre Algo memory buffer in 32-bit DM.(Memory must be allocated prior to running the algorithm)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Memory for wavetable.
        /// </summary>
        public long SizeTableMem => 0;

    }
}
