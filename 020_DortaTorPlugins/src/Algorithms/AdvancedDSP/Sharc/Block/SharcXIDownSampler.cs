using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using DortaTor.Plugins.Algorithms.AdvancedDSP.MultiRateProcessing;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    /// <summary>
    /// Source file for Down Sampler Algorithm
    /// </summary>
    public sealed class SharcXIDownSampler : DownSampler, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI assembly slot stays empty; the runtime code for this block comes only from
        /// CSource.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Algorithm "C" Code.
        /// </summary>
        public string CSource
        {
            get
            {
                // The order of appends is the order of lines in the emitted C file, so moving any
                // line reorders the generated program.
                StringBuilder sb = new StringBuilder();


                /*    Initialize  */
                sb.AppendLine(Strings.InitializeStateBufferHeader);
                // Initialize section: sets up the state buffer, zeroes it, then reads each saved
                // value back in pairs.
                sb.AppendLine(Strings.SetupTheStateBufferHeader);
                sb.AppendLine(Strings.PdBlkFloat32);
                sb.AppendLine(Strings.FloatAry32InitAry);
                sb.AppendLine(Strings.CloseBracketAndSemiColen);
                sb.AppendLine(Strings.FloatAry32InitAryCoeff);
                sb.AppendLine(Strings.PmashorBlkZero1);
                sb.AppendLine(Strings.PmashorBlkZero2);
                // Each PmReads32 line is followed by its MemValueAry line, four pairs in all,
                // matching the three extra parameter slots plus the coefficient block.
                sb.AppendLine(Strings.PmReads32FirBlockArray);
                sb.AppendLine(Strings.MemValueAryValuesOld1);
                sb.AppendLine(Strings.PmReads32NResamp);
                sb.AppendLine(Strings.MemValueAryValuesOld2);
                sb.AppendLine(Strings.PmReads32R);
                sb.AppendLine(Strings.MemValueAryValuesOld3);
                sb.AppendLine(Strings.PmReads32PR);
                sb.AppendLine(Strings.MemValueAryValuesOld4);
                /*   Process   */
                sb.AppendLine("");
                sb.AppendLine(Strings.ProcessHeader);
                sb.AppendLine(Strings.Brace1Open);
                sb.AppendLine(Strings.SetupParameterHeader);
                sb.AppendLine(Strings.FloatAry32PmArrayFirCoeff);
                // Bracket1Open here must be closed by the Bracket2Close further down; adding or
                // removing one unbalances the generated C.
                sb.AppendLine(Strings.Bracket1Open);
                sb.AppendLine(Strings.FloatAry32NResampCount);
                sb.AppendLine(Strings.FloatAry32RDownSampleFactor);
                sb.AppendLine(Strings.FloatAry32PRNResampCountMinus);
                sb.AppendLine(Strings.PmashorPrev);
                // Start and end buffer headers come in pairs around one statement each; keep them
                // paired.
                sb.AppendLine(Strings.ProcessingStartBufferHeader);
                sb.AppendLine(Strings.PmIntPcurLocation);
                sb.AppendLine(Strings.ProcessingEndBufferHeader);
                sb.AppendLine(Strings.PmashorCur);
                sb.AppendLine(Strings.FloatAry32PResampLocation);
                sb.AppendLine(Strings.PmashorPcurLocation);
                sb.AppendLine(Strings.ProcessingStartBufferHeader);
                sb.AppendLine(Strings.PmInt32OutptSize);
                sb.AppendLine(Strings.ProcessingEndBufferHeader);
                sb.AppendLine(Strings.PmInt32PcurSize);
                sb.AppendLine(Strings.PmInt32Indx);
                sb.AppendLine(Strings.ProcessingStartBufferHeader);
                sb.AppendLine(Strings.PmInt32Indx1);
                sb.AppendLine(Strings.ProcessingEndBufferHeader);
                sb.AppendLine(Strings.Bracket2Close);
                sb.AppendLine(Strings.Brace1Close);
                // Else branch of the emitted process code; the do-while inside it runs over the
                // index set up above.
                sb.AppendLine(Strings.Else);
                sb.AppendLine(Strings.Brace1Open);
                sb.AppendLine(Strings.WhileCheck);
                sb.AppendLine(Strings.DoWhile);
                sb.AppendLine(Strings.Bracket1Open);
                sb.AppendLine(Strings.PmashorIndx);
                sb.AppendLine(Strings.Bracket2Close);
                sb.AppendLine(Strings.Brace1Close);
                // Returns a fresh string on each read; nothing is cached between calls.
                return sb.ToString();
            }
        }

        /// <summary>
        /// The 46x assembly slot is also empty; both targets rely on CSource.
        /// </summary>
        string ISharc46xAlgorithm.Code => String.Empty;


        /// <summary>
        /// Memory for state array in 32-bit PM.
        /// </summary>
        public new long SizeState32Mem => MultiRateFilterCoeff.FilterOrder(Factor, FS);

        /// <summary>
        /// Memory for parameter array in 32-bit DM.
        /// </summary>
        public new long SizeParamMem => MultiRateFilterCoeff.FilterOrder(Factor, FS) + 3; //firCoeffs + MemValueAry.ValuesOld.Length

        /// <summary>
        /// Memory for state array in 48-bit.
        /// </summary>
        public long SizeState48Mem => 0;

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
        /// Memory for wavetable.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Memory for scratch array in 32-bit PM.
        /// </summary>
        public long SizeScratchMemPM => 0;


        /// <summary>
        /// Memory for state array in 32-bit DM BLK0.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Memory for state array in 32-bit DM BLK1.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// CCode tells the tool to take this block's code from CSource rather than from an assembly
        /// listing.
        /// </summary>
        public new EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public new ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Samples are 32-bit floating point, which is why every memory size here is counted in
        /// 32-bit words.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// This name and the version below identify the block; changing either can stop saved
        /// designs from matching it.
        /// </summary>
        public override string Name => "DownSampler";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

    }
}
