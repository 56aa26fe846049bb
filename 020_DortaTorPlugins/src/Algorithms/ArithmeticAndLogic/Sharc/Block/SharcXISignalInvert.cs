/*
 * Supplies a block-processing signal-invert algorithm as generated text through two explicitly
 * implemented Code properties that share GenerateCode. GenerateCode writes a fixed sequence of
 * Protected lines and inserts StepSize, a prefix, half the block size and the instance's Uid. The
 * ISharc46xAlgorithm path uses an empty prefix and adds one extra String262_17 line. CSource joins
 * a fixed list of 13 fragments, two of which also appear in the divide algorithm's list.
 * SizeState32Mem and SizeParamMem report one, and every other memory size is zero.
 */
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    public sealed class SharcXISignalInvert : SignalInvertAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Reached only through an ISharcXIAlgorithm reference; it passes Protected.String0 as the
        /// prefix and leaves the workaround flag off.
        /// </summary>
        string ISharcXIAlgorithm.Code =>
            this.GenerateCode(false, Protected.String0);

        /// <summary>
        /// Rebuilt on each read from a fresh list made by CreateSource.
        /// </summary>
        public string CSource =>
            ArrayListToString(this.CreateSource());

        /// <summary>
        /// SizeState32Mem is one of only two nonzero sizes; the other is SizeParamMem.
        /// </summary>
        public long SizeState32Mem =>
            1L;

        public long SizeState48Mem =>
            0L;

        public long SizeParamMem =>
            1L;

        public long SizeCirc32Mem =>
            0L;

        public long SizeCirc48Mem =>
            0L;

        public long SizeSIMDCirc32Mem =>
            0L;

        public long SizeScratchMem =>
            0L;

        public long SizeScratchExtPreMem =>
            0L;

        public long SizeScratchMemPM =>
            0L;

        public long SizeTableMem =>
            0L;

        public long SizeState32BMem =>
            0L;

        public long SizeState32CMem =>
            0L;

        public EAlgorithmSource SourceType =>
            EAlgorithmSource.InternalC;

        public override EProcessingType ProcessingType =>
            EProcessingType.Block;

        public override string Name =>
            Protected.String262_83;

        public override Version VersionNumber =>
            new Version(1, 0, 0, 0);

        /// <summary>
        /// A new empty collection is returned on every read, so changes a caller makes to it are
        /// lost.
        /// </summary>
        public ICollection<string> Properties =>
            new Collection<string>();

        /// <summary>
        /// Uses an empty prefix and sets the workaround flag, which inserts one extra String262_17
        /// line.
        /// </summary>
        string ISharc46xAlgorithm.Code =>
            this.GenerateCode(true, string.Empty);

        /// <summary>
        /// Assembles lines in a fixed order, one fragment per call, using its own fragments around
        /// several shared with the divide algorithm. StepSize uses the invariant culture while the
        /// halved BlockSize uses the current culture.
        /// </summary>
        private string GenerateCode(bool is46xWorkaround, string prefix)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Protected.String262_84);
            // Formats with the invariant culture, so the text of StepSize does not depend on the host's
            // number settings.
            sb.AppendLine(Protected.String262_85 + StepSize.ToString(CultureInfo.InvariantCulture) + Protected.String262_9);
            sb.AppendLine(Protected.String262_86);
            sb.AppendLine(Protected.String262_87);
            sb.AppendLine(Protected.String262_88);
            sb.AppendLine(Protected.String262_89);
            sb.AppendLine(Protected.String262_90);
            sb.AppendLine(Protected.String262_91);
            sb.AppendLine(Protected.String262_92);
            sb.AppendLine(Protected.String262_93);
            sb.AppendLine(Protected.String262_94);
            sb.AppendLine(Protected.String262_95);
            sb.AppendLine(Protected.String262_96);
            sb.AppendLine(Protected.String262_16);
            sb.AppendLine(Protected.String262_6);
            sb.AppendLine(Protected.String262_7);
            sb.AppendLine(Protected.String262_8 + prefix + Protected.String262_9);
            sb.AppendLine(Protected.String262_13);
            sb.AppendLine(Protected.String262_11);
            sb.AppendLine(Protected.String262_15 + prefix + Protected.String262_9);
            // For a BlockSize of 128 this writes 64, followed by this instance's Uid.
            sb.AppendLine(Protected.String262_98 + (base.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Protected.String262_19 + base.Uid + Protected.String262_20);
            sb.AppendLine(Protected.String262_99);
            sb.AppendLine(Protected.String262_100);
            // Uid leads this line, so the text differs between instances here as well.
            sb.AppendLine(base.Uid + Protected.String262_101);
            sb.AppendLine(Protected.String262_31);
            sb.AppendLine(Protected.String262_17);
            // The extra line is placed before String262_103, which stays the last line in both
            // paths.
            if (is46xWorkaround)
            {
                sb.AppendLine(Protected.String262_17);
            }
            sb.AppendLine(Protected.String262_103);
            return sb.ToString();
        }

        /// <summary>
        /// Holds 13 fixed fragments and no instance data, so CSource is the same for every
        /// instance.
        /// </summary>
        private ArrayList CreateSource() =>
            new ArrayList { Protected.String262_199, Protected.String262_200, Protected.String262_201, Protected.String262_202, Protected.String262_203, Protected.String262_204, Protected.String262_176, Protected.String262_205, Protected.String262_206, Protected.String262_207, Protected.String262_208, Protected.String262_198, Protected.String262_209 };
    }
}
