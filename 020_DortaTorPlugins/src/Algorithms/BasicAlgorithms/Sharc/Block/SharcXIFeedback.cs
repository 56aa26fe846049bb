/*
 * Generates the target code for a block-rate feedback algorithm on SHARC XI and 46x targets, and
 * supplies a C form of it as nine Executor lines. Unlike the read-back classes, BuildCode has no
 * pin loop and always emits exactly one routine block. The XI Code passes the XI init string. The
 * 46x Code passes an empty one and an extra EOF. State memory scales with BlockSize.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    public sealed class SharcXIFeedback : FeedbackAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code => BuildCode(false, Executor.CodeInitString(DSPTarget.SHARCXI), true);

        /// <summary>
        /// Joins the nine lines from GetCSourceLines into one string through the base helper.
        /// </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(GetCSourceLines());

        /// <summary>
        /// One 32-bit state word per block sample; BlockSize 64 reserves 64.
        /// </summary>
        public long SizeState32Mem => BlockSize;
        public long SizeParamMem => 0;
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
        /// Holds the single feedback property, built anew on each access.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>()
        {
            Executor.FeedbackString(),
        };

        string ISharc46xAlgorithm.Code => BuildCode(true, string.Empty, false);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => Executor.CodeFeedbackString();

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Output is independent of any pins: one double line, one section with its routine, then
        /// the EOF.
        /// </summary>
        private string BuildCode(bool appendEnd, string initString, bool fullRoutine)
        {
            var builder = new StringBuilder();
            builder.AppendLine(Executor.CodeDoubleLineString());
            builder.AppendLine(Executor.CodeSectionString());
            builder.AppendLine(Executor.CodeVariableSegmentString());
            builder.AppendLine(Executor.CodeRoutineString() + initString + Executor.CodeCompileParamsString());
            // A quarter of the block size is written with the invariant culture, so digits do not
            // depend on the machine locale; BlockSize 64 inserts 16.
            builder.AppendLine(Executor.CodeTargetReadBackString1() + (BlockSize / 4).ToString(CultureInfo.InvariantCulture) + Executor.CodeTargetReadBackString2() + Uid + Executor.CodeTargetReadBackString5());
            builder.AppendLine(Executor.CodeFeedbackBody4());
            builder.AppendLine(Executor.CodeFeedbackBody5());
            builder.AppendLine(Executor.CodeFeedbackBody6());
            // Uid prefixes the final body fragment.
            builder.AppendLine(Uid + Executor.CodeFeedbackBody7());
            builder.AppendLine(Executor.CodeRoutineEndString());
            builder.AppendLine(Executor.CodeEOF());

            // Set only by the 46x Code, giving two EOF lines at the end.
            if (appendEnd)
            {
                builder.AppendLine(Executor.CodeEOF());
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns a new ArrayList of the nine C source lines in order on each call.
        /// </summary>
        private ArrayList GetCSourceLines()
        {
            return new ArrayList
            {
                Executor.FeedbackCSourceLine1(),
                Executor.FeedbackCSourceLine2(),
                Executor.FeedbackCSourceLine3(),
                Executor.FeedbackCSourceLine4(),
                Executor.FeedbackCSourceLine5(),
                Executor.FeedbackCSourceLine6(),
                Executor.FeedbackCSourceLine7(),
                Executor.FeedbackCSourceLine8(),
                Executor.FeedbackCSourceLine9(),
            };
        }
    }
}
