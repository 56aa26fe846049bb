/*
 * Builds assembly-style text for a block-processing in/out condition node, and a separate
 * pseudo-source listing. Both interface Code properties call StringReplace, which fills a
 * StringBuilder using the inherited Uid and BlockSize, so those must be set before Code is read.
 * CSource instead flattens the static Banana list through BaseAlgorithm.ArrayListToString. The
 * Size properties tell the caller what memory the node needs: one parameter word, and nothing in
 * any state, circular, scratch or table area.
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
    public sealed class SharcXIABInOutCondition : ABInOutAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// For the ISharcXIAlgorithm view, StringReplace runs with its defaults, so no prefix is
        /// put before the address placeholders.
        /// </summary>
        string ISharcXIAlgorithm.Code => this.StringReplace();

        public string CSource
        {
            get
            {
                // Rebuilt from the static list on every read, and unlike Code, this text does not
                // depend on Uid or BlockSize.
                return BaseAlgorithm.ArrayListToString(Banana());
            }
        }

        /// <summary>
        /// One word of parameter memory; every other Size property below reports zero.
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
        /// Each read returns a new empty collection, so items a caller adds to it are not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The ISharc46xAlgorithm view passes an empty prefix explicitly, so its address
        /// placeholders read the same as in the XI view.
        /// </summary>
        string ISharc46xAlgorithm.Code => StringReplace(true, string.Empty);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// ComputeReference and Name are fixed strings, the same for every instance.
        /// </summary>
        public override string ComputeReference => "AB-IN-OUT-CONDITION";

        public override string Name => "IN/OUT CONDITION";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// s is pasted directly in front of &amp;AddrInputA and &amp;AddrOutputB, and with s empty
        /// they stay as written. Every label is Uid plus a suffix: with Uid "N3", the shared exit
        /// label is "N3_PCALL_END".
        /// </summary>
        private string StringReplace(bool e = false, string s = "")
        {
            var code = new StringBuilder();

            code.AppendLine("");
            code.AppendLine("! IN / OUT CONDITION");
            code.AppendLine("r1 = " + s + @"&AddrInputA;");
            code.AppendLine("! Save r used");
            // The pushes of r0, r1 and r2 are matched below by pops in reverse order, so all three
            // registers are back to their earlier values before the condition checks.
            code.AppendLine("push r0;");
            code.AppendLine("r2 = " + s + @"&AddrOutputB;");
            code.AppendLine("push r1;");
            code.AppendLine("push r2;");
            code.AppendLine("r0 = " + s + @"&AddrInputA;");
            code.AppendLine("! Load In/Out variables");
            code.AppendLine("! Loop # of samples in block");
            code.AppendLine("! Restore r used");
            code.AppendLine("pop r2;");
            code.AppendLine("pop r1;");
            code.AppendLine("pop r0;");

            // Four guards jump to the same end label: when DPF1 is 0, ShouldReset32 is 0,
            // IsLastBlock is 0, or PermitSignalStop is 1. Because they all share one target, their
            // order only decides which check is met first.
            code.AppendLine(@"if ( &DPF1 == 0 ) jump " + Uid + @"_PCALL_END;");
            code.AppendLine("! Early exit");
            code.AppendLine(@"if ( &ShouldReset32 == 0 ) jump " + Uid + @"_PCALL_END;");
            code.AppendLine("! Stop signal processing (early exit)");
            code.AppendLine(@"if ( &IsLastBlock==0 ) jump " + Uid + @"_PCALL_END;");
            code.AppendLine("! Zero Memory");
            code.AppendLine(@"if ( &PermitSignalStop ==1) jump " + Uid + @"_PCALL_END;");

            // BlockSize is formatted with the current culture and written into this line, for
            // example 64 becomes "64", next to the loop label name.
            code.AppendLine("! Loop " + Uid + @": r0 = lshift r0 by " + BlockSize.ToString(CultureInfo.CurrentCulture) + @" - LOGAWIDTH; jump " + Uid + "_copyloop;");
            // This label and the later ones carry the Uid prefix, so two instances with different
            // Uid values emit distinct labels in one program.
            code.AppendLine(Uid + "_copyloop:");
            code.AppendLine(@"r0 = dm(r1, 1); ");
            code.AppendLine(@"dm(r2, 1) = r0; ");
            code.AppendLine(@"m7 = r0;");
            code.AppendLine("r0 = 0;");
            code.AppendLine(@" JUMP " + Uid + "_copyloop (db); ");

            code.AppendLine("! Reset " + Uid + @": r0 = lshift r0 by " + BlockSize.ToString(CultureInfo.CurrentCulture) + @" - LOGAWIDTH; jump " + Uid + "_zeroafter;");
            code.AppendLine(@"r0 = dm(r1, 1); ");
            code.AppendLine(@"dm(r2, 1) = r0; ");
            code.AppendLine(@"m7 = r0;");
            // The reset section differs from the copy section only by this store of r0 at r1 - 1
            // before its label.
            code.AppendLine("dm(r1-1, 1) = r0;");
            code.AppendLine(Uid + "_zeroafter:");
            code.AppendLine(@" JUMP " + Uid + "_copyloop (db); ");

            code.AppendLine("! Last block " + Uid + @": r0 = lshift r0 by " + BlockSize.ToString(CultureInfo.CurrentCulture) + @" - LOGAWIDTH; jump " + Uid + "_copyloopafter;");
            code.AppendLine(@"r0 = dm(r1, 1); ");
            code.AppendLine(@"dm(r2, 1) = r0; ");
            code.AppendLine(@"m7 = r0;");
            // The last-block section instead stores r0 back through r1 before its label.
            code.AppendLine("dm(r1, 1) = r0;");
            code.AppendLine(Uid + "_copyloopafter:");
            code.AppendLine(@" JUMP " + Uid + "_copyloop (db); ");

            code.AppendLine("! Exit " + Uid + @": r0 = lshift r0 by " + BlockSize.ToString(CultureInfo.CurrentCulture) + @" - LOGAWIDTH; jump " + Uid + "_stop;");
            code.AppendLine(@"r0 = dm(r1, 1); ");
            code.AppendLine(@"dm(r2, 1) = r0; ");
            code.AppendLine(@"m7 = r0;");
            code.AppendLine(@"modify( r0 = DM(m7, i7), r1 = PM(m7,i7) );");
            code.AppendLine(Uid + "_stop:");

            // Every conditional jump above lands here, at the very end of the emitted text.
            code.AppendLine(Uid + "_PCALL_END:");

            return code.ToString();
        }

        /// <summary>
        /// Returns a fresh ArrayList on each call that mixes marker lines with push and pop lines;
        /// CSource is its only reader in this class.
        /// </summary>
        private static ArrayList Banana()
        {
            // Marker lines are either l alone or l followed by a braced tag, for example "IN/OUT
            // {Block Loop}".
            const string l = "IN/OUT";

            var t = new ArrayList
            {
                "if ( InOut32_IsActive == 0 ) jump _PCALL_END;",
                l,
                "r1 = In32_AddrInputA;",
                "r2 = In32_AddrOutputB;",
                "push m1;",
                "push m2;",
                "push m3;",
                "push m4;",
                "push m0;",
                "push m5;",
                l + @" {Block Loop}",
                l + @" {Write value out}",
                "push r0;",
                l + @" {If Reset32, zero signal memory}",
                "pop r0;",
                l + @" {If is last block, add position LOGAWIDTH and save a zero}",
                "push r0;",
                l + @" {Early Exit If Enabled}",
                "pop r0;",
                l + @" {/Block Loop}",
                "pop m0;",
                l + @" {Disable setting}",
                l + @" {Block Loop}",
                "push i0;",
                "push r0;",
                l + @" {Adjust loop until we counted an entire block}",
                "push r1;",
                "push i1;",
                "pop r1;",
                l + @" {Call loop again until counter ends}",
                "push i2;",
                "push r1;",
                "push i3;",
                "pop r1;",
                "pop r0;",
                l + @" {/Block Loop}",
                l + @" {end}",
                l + @" {Block Loop}",
                "push i0;",
                "push r0;",
                "push i4;",
                "push r1;",
                "push i1;",
                "pop r1;",
                "push i2;",
                "push r1;",
                "push i3;",
                "pop r1;",
                "pop r0;",
                l + @" {/Block Loop}",
                "pop m5;",
                "push r0;",
                l + @" {nothing}",
                "push r1;",
                "push i5;",
                "push r2;",
                "push i6;",
                "pop r2;",
                "pop i6;",
                "push r2;",
                "pop i5;",
                "pop r2;",
                "pop r1;",
                "pop r0;",
            };

            return t;
        }
    }
}
