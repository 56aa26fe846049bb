/*
 * Builds the target code text for a block-rate DSP read-back algorithm on two SHARC targets by
 * joining fragment strings from Executor. Both explicit Code members call BuildCode. The SHARC XI
 * one passes the XI init string and one EOF per block. The 46x one passes an empty init string and
 * asks for an extra EOF. Text is rebuilt from _pinDefinitions, BlockSize and Uid on every read.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    public sealed class SharcXIDSPReadBack : DSPReadBackAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code => BuildCode(false, Executor.CodeInitString(DSPTarget.SHARCXI));

        public string CSource => string.Empty;

        /// <summary>
        /// Reserves one unit of parameter memory; every other size reported here is zero.
        /// </summary>
        public long SizeParamMem => 1;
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
        /// A new empty collection is returned on each access, so items a caller adds are not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        string ISharc46xAlgorithm.Code => BuildCode(true, string.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => Executor.CodeDspReadBackString();

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Emits one full block per pin whose IsTarget is set, and an empty string when no pin is a
        /// target; the block ignores the pin index, so two target pins repeat identical text.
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
                    // For the 46x target initString is empty, so the routine fragment runs
                    // straight into the compile parameters.
                    builder.AppendLine(Executor.CodeRoutineString() + initString + Executor.CodeCompileParamsString());
                    builder.AppendLine(Executor.CodeTargetReadBackString3());
                    builder.AppendLine(Executor.CodeTargetReadBackString4());
                    builder.AppendLine(Executor.CodeDoubleLineString());
                    builder.AppendLine(Executor.CodeVariableSegmentSharcString());
                    builder.AppendLine(Executor.CodeSectionSharcString());
                    builder.AppendLine(Executor.CodeRoutineSharcString() + initString + Executor.CodeCompileParamsString());
                    // Half the block size is written in the current culture before Uid is
                    // embedded; BlockSize 64 inserts 32.
                    builder.AppendLine(Executor.CodeTargetReadBackString1() + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Executor.CodeTargetReadBackString2() + Uid + Executor.CodeTargetReadBackString5());
                    builder.AppendLine(Executor.CodeCircBufferString2());
                    builder.AppendLine(Uid + Executor.CodeRoutineString2());
                    builder.AppendLine(Executor.CodeRoutineEndString());
                    builder.AppendLine(Executor.CodeEOF());

                    // Only the 46x path sets appendEnd, ending each target block with two EOF
                    // lines.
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
