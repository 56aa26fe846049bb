using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block.SharcXIHilbertTransformText;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    /// <summary>
    /// The class exists to state the Hilbert block's fixed memory sizes and pass through its code
    /// for both SHARC targets.
    /// </summary>
    public sealed class SharcXIHilbertTransform : HilbertTransformAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Both assembly slots are empty; the code comes only from CSource.
        /// </summary>
        string ISharc46xAlgorithm.Code => String.Empty;

        string ISharcXIAlgorithm.Code => String.Empty;

        public string CSource
        {
            get
            {
                // Copies AsmCode line by line, in order, one line per entry; an empty AsmCode
                // yields an empty string.
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < AsmCode.Count; i++)
                {
                    sb.AppendLine(AsmCode[i]);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Memory for state array in 32-bit PM.
        /// </summary>
        public new long SizeState32Mem => 30;

        /// <summary>
        /// Memory for state array in 48-bit.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Memory for parameter array in 32-bit DM.
        /// </summary>
        public new long SizeParamMem => 26;

        /// <summary>
        /// Memory for circular memory in 32-bit DM.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Memory for circular memory in 48-bit DM.
        /// </summary>
        public new long SizeCirc48Mem => 0;

        /// <summary>
        /// Memory for SIMD Circular memory in 32-bit DM.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Memory for scratch array in 32-bit DM. The memory is reused between different algorithms.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Memory for Scratch Pre Algo memory buffer in 32-bit DM.(Memory must be allocated prior to running the algorithm)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Memory for scratch array in 32-bit PM.
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Memory for wavetable.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Memory for state array in 32-bit DM BLK0.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Memory for state array in 32-bit DM BLK1.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// CCode, so the tool uses the CSource text even though it is built from AsmCode.
        /// </summary>
        public new EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public new ICollection<string> Properties => new Collection<string>();

        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Name and version identify the block to the tool; keep them stable for saved designs.
        /// </summary>
        public override string Name => "HilbertTransform";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
