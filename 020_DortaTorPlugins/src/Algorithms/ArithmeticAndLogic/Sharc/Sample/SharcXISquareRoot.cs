using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using JetBrains.Annotations;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>
    /// Square-root block for both SHARC families. Both explicit Code members return the same text,
    /// and every memory size is zero, so the block asks the tool for no memory of any kind.
    /// </summary>
    public sealed class SharcXISquareRoot : SquareRootAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region ISharcAlgorithmCode
        /// <summary>
        /// Gets the SHARC source code for this algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code => MySharclCode();

        /// <summary>
        /// Gets the C Source code for this algorithm.
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Gets the number of internal memory locations in the 32-bit integer data memory.
        /// </summary>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Gets the number of internal memory locations in the 48-bit integer data memory.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the parameter memory size.
        /// </summary>
        public long SizeParamMem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit circular buffer.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the number of locations in the 48-bit circular buffer.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit SIMD circular buffer.
        /// This size is a multiple of 2.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit integer scratch memory.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the extended precision prefix scratch memory size after any algorithm's state-based scratch memory.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit program (PM) scratch memory.
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit table memory.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit SHARC PM2 part.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the number of locations in the 32-bit SHARC PM3 part.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets a list of property descriptors.
        /// </summary>
        /// <returns><see cref="Collection{String}"/> containing the properties.</returns>
        [NotNull]
        public System.Collections.Generic.ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the SHARC source code for this algorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code => MySharclCode();
        #endregion

        #region IAlgorithm

        /// <summary>
        /// Gets the preferred processing type.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name.
        /// </summary>
        public override string Name => "SharcXI SquareRoot";

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <returns><see cref="Version"/> containing the version number for this algorithm.</returns>
        [NotNull]
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        #region Implementation

        /// <summary>
        /// Creates SHARC code for this algorithm.
        /// </summary>
        string MySharclCode() 
        {


            // The text is built fresh on each read of Code, so it always follows the pin list and
            // Uid as they stand at that moment.
            var code = new StringBuilder();
            // Pins are visited in list order, so each target pin's block appears in the output in
            // the same order as the pins themselves.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                // Only target pins produce text. With no target pins, or an empty pin list, the
                // result is just the single blank line appended after the loop.
                if (_pinDefinitions[i].IsTarget)
                {
                    // Each macro name joins Uid and the pin name, so two target pins with the same
                    // name in one block yield the same define twice.
                    code.AppendLine("#define _" + Uid + "_" + _pinDefinitions[i].Name + " _SHARC_XI_SQRT");
                    code.AppendLine();
                    // The include line is written once for every target pin, not once per block,
                    // so two target pins pull in the same file twice.
                    code.AppendLine("    #include \"Add PathToSimulinkLibraryFolder\\Sharc21xxx_ASM\\R2017a\\Algorithms\\SourceFiles\\SQRT.asm\"");
                    code.AppendLine();
                    code.AppendLine("    /* Option for loading external code into Callback region and using DMA to transfer to internal memory. (Specify additional .asm file) */");
                    code.AppendLine("    /* Select external memory and program memory cacheable placement  Options: CODE_CACHABLE, CODE_NONCACHABLE, CODE_INT */");
                    // The guarded define only sets the callback flags when nothing earlier has set
                    // them, so a value defined before this text wins.
                    code.AppendLine("    #ifndef _ASM_SECTION_FLAGS_CALLBACK_");
                    code.AppendLine("        #define _ASM_SECTION_FLAGS_CALLBACK_ 	CODE");
                    code.AppendLine("    #endif");
                    code.AppendLine();
                    // This repeats the guard just above it. Once the first guard has run the macro
                    // is defined, so this one has no effect in the output.
                    code.AppendLine("    #ifndef _ASM_SECTION_FLAGS_CALLBACK_");
                    code.AppendLine("        #define _ASM_SECTION_FLAGS_CALLBACK_ 	CODE");
                    code.AppendLine("    #endif");
                    code.AppendLine();
                    code.AppendLine("    #define _ASM_SECTION_FLAGS_INIT_ 	INIT_CODE   /* Optimized for Prog Flash connection */");
                }
            }
            // This trailing blank line is always appended, even when no pin was a target.
            code.AppendLine();
            return code.ToString();
        }
        #endregion
    }
}
