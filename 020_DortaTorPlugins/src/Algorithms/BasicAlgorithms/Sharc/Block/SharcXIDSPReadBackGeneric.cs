/*
 * Builds the target code text for the generic block-rate DSP read-back algorithm on SHARC XI and
 * 46x targets from Executor fragment strings. It follows the same pattern as the plain read-back
 * class: each explicit Code member calls BuildCode, with its own init string and EOF choice. It
 * differs in the read-back fragments written in the first section and in reserving two units of
 * parameter memory instead of one.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    public sealed class SharcXIDSPReadBackGeneric : DSPReadBackGenericAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code => BuildCode(false, Executor.CodeInitString(DSPTarget.SHARCXI));

        public string CSource => string.Empty;

        /// <summary>
        /// Two units of parameter memory; all other memory sizes are zero.
        /// </summary>
        public long SizeParamMem => 2;
        public long SizeState32Mem => 0;
        public long SizeState48Mem => 0;
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Each read yields a fresh, empty collection.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        string ISharc46xAlgorithm.Code => BuildCode(true, string.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => Executor.CodeDspReadBackGenericString();

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Writes a complete two-section block for every target pin, or nothing when none is a
        /// target; the text never varies by pin, so duplicates are identical.
        /// </summary>
        private string BuildCode(bool appendEnd, string initString)
        {
            var builder = new StringBuilder();

            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    builder.AppendLine(Executor.CodeSectionString());
                    builder.AppendLine(Executor.CodeVariableSegmentString());
                    builder.AppendLine(Executor.CodeRoutineString() + initString + Executor.CodeCompileParamsString());
                    // Fragments 6, 7 and 8 take the place of the single fragment 3 used by the
                    // non-generic read-back, ahead of the shared fragment 4.
                    builder.AppendLine(Executor.CodeTargetReadBackString6());
                    builder.AppendLine(Executor.CodeTargetReadBackString7());
                    builder.AppendLine(Executor.CodeTargetReadBackString8());
                    builder.AppendLine(Executor.CodeTargetReadBackString4());
                    builder.AppendLine(Executor.CodeDoubleLineString());
                    builder.AppendLine(Executor.CodeVariableSegmentSharcString());
                    builder.AppendLine(Executor.CodeSectionSharcString());
                    // The second section repeats the routine header with the same initString,
                    // which is empty on the 46x path.
                    builder.AppendLine(Executor.CodeRoutineSharcString() + initString + Executor.CodeCompileParamsString());
                    // BlockSize / 2 uses integer division and the current culture; BlockSize 48
                    // gives 24, an odd 49 also gives 24.
                    builder.AppendLine(Executor.CodeTargetReadBackString1() + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Executor.CodeTargetReadBackString2() + Uid + Executor.CodeTargetReadBackString5());
                    builder.AppendLine(Executor.CodeCircBufferString2());
                    builder.AppendLine(Uid + Executor.CodeRoutineString2());
                    builder.AppendLine(Executor.CodeRoutineEndString());
                    builder.AppendLine(Executor.CodeEOF());

                    // True only for the 46x Code, which adds a second EOF line after each target
                    // block.
                    if (appendEnd)
                    {
                        builder.AppendLine(Executor.CodeEOF());
                    }
                }
            }

            return builder.ToString();
        }
    }
}
