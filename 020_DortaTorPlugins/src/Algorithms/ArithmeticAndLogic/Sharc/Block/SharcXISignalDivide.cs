/*
 * Supplies a block-processing signal-divide algorithm as generated text, reached through two
 * explicitly implemented Code properties that share GenerateCode. GenerateCode writes a fixed
 * sequence of Protected lines. It splices a prefix into three of them and writes half the block
 * size together with this instance's Uid. The ISharc46xAlgorithm path passes an empty prefix and
 * sets the workaround flag, which adds extra String262_17 lines. CSource separately joins a fixed
 * list through ArrayListToString, and every memory-size property reports zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    public sealed class SharcXISignalDivide : SignalDivideAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Explicit implementation, so this text is reachable only through an ISharcXIAlgorithm
        /// reference; it passes Protected.String0 as the prefix and leaves the workaround flag off.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return this.GenerateCode(false, Protected.String0);
            }
        }

        /// <summary>
        /// Rebuilt on each read: CreateSource makes a fresh list and ArrayListToString turns it
        /// into one string, so callers that read it often pay for the rebuild each time.
        /// </summary>
        public string CSource
        {
            get { return ArrayListToString(this.CreateSource()); }
        }

        /// <summary>
        /// All twelve memory-size properties here return zero, so this algorithm requests none of
        /// these memory regions.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeParamMem
        {
            get { return 0; }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override string Name { get { return Protected.String262_230; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        /// <summary>
        /// A new empty collection is returned on every read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        /// <summary>
        /// The ISharc46xAlgorithm path uses an empty prefix and sets the workaround flag, which
        /// repeats String262_17 in two places.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return this.GenerateCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Appends each fragment as its own line in a fixed order, so reordering these calls
        /// changes the output. The prefix sits between a fragment and String262_9 on three lines. A
        /// null prefix concatenates as empty text, giving the same lines as the empty prefix of the
        /// 46x path.
        /// </summary>
        private string GenerateCode(bool is46xWorkaround, string prefix)
        {
            var sb = new StringBuilder();
            sb.AppendLine(Protected.String262_6);
            sb.AppendLine(Protected.String262_7);
            sb.AppendLine(Protected.String262_8 + prefix + Protected.String262_9);
            sb.AppendLine(Protected.String262_10);
            sb.AppendLine(Protected.String262_11);
            sb.AppendLine(Protected.String262_12 + prefix + Protected.String262_9);
            sb.AppendLine(Protected.String262_13);
            sb.AppendLine(Protected.String262_14);
            sb.AppendLine(Protected.String262_15 + prefix + Protected.String262_9);
            sb.AppendLine(Protected.String262_16);
            sb.AppendLine(Protected.String262_17);
            // The flag only repeats String262_17; every other line is the same for both
            // interfaces.
            if (is46xWorkaround)
            {
                sb.AppendLine(Protected.String262_17);
            }

            sb.AppendLine(Protected.String262_18);
            sb.AppendLine(Protected.String262_164);
            // Writes half of BlockSize, formatted with the current culture, and then this
            // instance's Uid; for a BlockSize of 64 the number written is 32.
            sb.AppendLine(Protected.String262_98 + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Protected.String262_19 + this.Uid + Protected.String262_20);
            sb.AppendLine(Protected.String262_21);
            sb.AppendLine(Protected.String262_22);
            sb.AppendLine(Protected.String262_23);
            sb.AppendLine(Protected.String262_24);
            sb.AppendLine(Protected.String262_25);
            sb.AppendLine(Protected.String262_26);
            sb.AppendLine(Protected.String262_27);
            sb.AppendLine(Protected.String262_28);
            sb.AppendLine(Protected.String262_29);
            sb.AppendLine(Protected.String262_165);
            sb.AppendLine(Protected.String262_166);
            // Uid leads this line, so two instances with different Uids produce different text
            // here as well as in the earlier BlockSize line.
            sb.AppendLine(this.Uid + Protected.String262_30);
            sb.AppendLine(Protected.String262_31);
            sb.AppendLine(Protected.String262_17);
            // Second place the workaround repeats String262_17, right before the text is returned.
            if (is46xWorkaround)
            {
                sb.AppendLine(Protected.String262_17);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Holds a fixed list of 32 fragments and no instance data, so CSource is identical for
        /// every instance.
        /// </summary>
        private ArrayList CreateSource()
        {
            return new ArrayList
            {
                Protected.String262_167, Protected.String262_168, Protected.String262_169, Protected.String262_170,
                Protected.String262_171, Protected.String262_172, Protected.String262_173, Protected.String262_174,
                Protected.String262_175, Protected.String262_176, Protected.String262_177, Protected.String262_178,
                Protected.String262_179, Protected.String262_180, Protected.String262_181, Protected.String262_182,
                Protected.String262_183, Protected.String262_184, Protected.String262_185, Protected.String262_186,
                Protected.String262_187, Protected.String262_188, Protected.String262_189, Protected.String262_190,
                Protected.String262_191, Protected.String262_192, Protected.String262_193, Protected.String262_194,
                Protected.String262_195, Protected.String262_196, Protected.String262_197, Protected.String262_198
            };
        }
    }
}
