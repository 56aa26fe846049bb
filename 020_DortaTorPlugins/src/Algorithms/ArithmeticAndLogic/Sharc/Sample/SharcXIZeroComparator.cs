using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using JetBrains.Annotations;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    /// <summary>
    /// Zero-comparison block. It reports one location of parameter memory and zero for every other
    /// memory size. Both explicit Code members call the same generator, but with different
    /// arguments.
    /// </summary>
    public sealed class SharcXIZeroComparator : ZeroComparator, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region ISharcAlgorithmCode
        /// <summary>
        /// Gets the SHARC source code for this algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code => MySharcCode(false, "define _TwoStates _SHARC_XI_ZEROCOMP_TWOVALS");

        /// <summary>
        /// Gets the C Source code for this algorithm.
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Gets the number of internal memory locations in the 32-bit integer program memory.
        /// </summary>
        public long SizeParamMem => 1;

        /// <summary>
        /// Gets the number of internal memory locations in the 32-bit integer data memory.
        /// </summary>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Gets the number of internal memory locations in the 48-bit integer data memory.
        /// </summary>
        public long SizeState48Mem => 0;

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
        string ISharc46xAlgorithm.Code => MySharcCode(true, string.Empty);
        #endregion

        #region IAlgorithm

        /// <summary>
        /// Gets the preferred processing type.
        /// </summary>
        /// <returns><see cref="EProcessingType"/> containing the preferred processing type.</returns>
        [NotNull]
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name.
        /// </summary>
        /// <returns><see cref="string"/> containing the algorithm name.</returns>
        [NotNull]
        public override string Name => "SharcXI ZeroComparator";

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
        string MySharcCode(bool callingAlgorithmCsourceStates, string preprocessorVal)
        {

            // The text is rebuilt on every read of Code from the current pin list and Uid, and
            // target pins are handled in list order.
            var code = new StringBuilder();
            // This is true only until the first target pin is written. That one pin gets the
            // TWOVALS define, and every later target pin gets THREEVALS.
            var firstTargetPin = true;
            // With no target pins, or an empty pin list, the loop adds nothing, and the result is
            // only the blank line appended after it.
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Each macro name joins Uid and the pin name, so two target pins with the same
                    // name give the same define twice.
                    code.AppendLine("#define _" + Uid + "_" + _pinDefinitions[i].Name + " _SHARC_XI_ZEROCOMP");
                    // Which define a pin gets depends on where it sits in the list. Reordering the
                    // pins changes which one receives TWOVALS.
                    if (firstTargetPin)
                    {
                        // This line is written literally and does not read preprocessorVal, so
                        // both Code members emit identical text for the same pins.
                        code.AppendLine("#define _TwoStates _SHARC_XI_ZEROCOMP_TWOVALS");
                        code.AppendLine("    #ifdef _TwoStates");
                        code.AppendLine("    #include \"Add PathToSimulinkLibraryFolder\\Sharc21xxx_ASM\\R2017a\\Algorithms\\SourceFiles\\zerocomp.asm\"");
                        code.AppendLine("    #endif");

                        // Clearing the flag here is what keeps TWOVALS to a single pin. Without
                        // it, every target pin would get TWOVALS.
                        firstTargetPin = false;
                    }
                    else
                    {
                        code.AppendLine("#define _TwoStates _SHARC_XI_ZEROCOMP_THREEVALS");
                        code.AppendLine("    #ifdef _TwoStates");
                        code.AppendLine("    #include \"Add PathToSimulinkLibraryFolder\\Sharc21xxx_ASM\\R2017a\\Algorithms\\SourceFiles\\zerocomp.asm\"");
                        code.AppendLine("    #endif");

                    }
                }
            }
            // This trailing blank line is always appended, even when no pin was a target.
            code.AppendLine();
            return code.ToString();
        }
        #endregion
    }
}
