/*
 * Builds the text that a block-processing plugin reports for the AbsMax block. BuildCode assembles
 * a code string from fixed fragments plus Uid and counts taken from RepCount, BlockSize and
 * _pinDefinitions. The two explicit Code properties both call BuildCode, with different arguments.
 * CSource is built from a fixed fragment list, and every memory-size figure is zero. No field is
 * written anywhere here, so the getters depend only on those inherited values and can be read in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    public sealed class SharcXIAbsMax : AbsMaxAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Each call starts a new StringBuilder and returns a new string, so no text carries over
        /// between calls. AppendLine ends every fragment with Environment.NewLine. The section
        /// argument is inserted between a fixed ".var ..." prefix and a closing quote.
        /// </summary>
        private string BuildCode(bool forSharc46x, string section)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("code = ");
            builder.AppendLine("\"");
            builder.AppendLine(".section/dm seg_dmda;");
            builder.AppendLine(".var in_l_." + section + "\"");
            builder.AppendLine(".section/pm seg_pmco;");
            builder.AppendLine(".section/dm seg_dmda;");
            builder.AppendLine(".var in_rs_." + section + "\"");
            // The array bound is RepCount minus one, formatted with the invariant culture so the
            // digits do not depend on the machine's locale. For example, RepCount 8 gives
            // "in_r_[7]".
            builder.AppendLine(".var in_r_[" + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + "] = \" $ADDRESS(SPORT) \".IIE, emit_r_" + Uid + ", IM, IM, IM, IM, IM, IM, IM;");
            builder.AppendLine("\",");
            builder.AppendLine(".section/dm seg_dmda;");
            builder.AppendLine(".var emit_l_." + section + "\"");
            builder.AppendLine(".global SharcXIAbsMax;");
            builder.AppendLine("\"");
            builder.AppendLine(",");
            builder.AppendLine("\"");
            // The bound is half of BlockSize minus one. For example, BlockSize 64 gives 64 / 2 - 1
            // = 31, so the line reads "in_r_[31]".
            builder.AppendLine(".var in_r_[" + (BlockSize / 2 - 1).ToString(CultureInfo.InvariantCulture) + "] = \" $ADDRESS(SPORT) \".IIE, emit_r_" + Uid + ";");
            builder.AppendLine(".section/pm seg_pmco;");
            builder.AppendLine("\"");
            builder.AppendLine(",");
            builder.AppendLine("\"");
            builder.AppendLine(Uid + "_emit_dbrms:");
            builder.AppendLine("\"");
            builder.AppendLine(".section/dm seg_dmda;");
            // BlockSize is negated through a long multiply before formatting. For example,
            // BlockSize 64 yields the pair "0, -64".
            builder.AppendLine(".var emit_dbrms_[2] = \" 0, " + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + "\"." + section + "\"");
            builder.AppendLine(Uid + "_emit_dbrms_r:");
            builder.AppendLine("\"; \"");
            // The second value is the negated pin count. For example, three pin definitions give
            // "0, -3", and an empty _pinDefinitions gives "0, 0".
            builder.AppendLine(".var emit_dbrms_r_[2] = \" 0, " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "\"." + section + "\"");
            // The chip list is appended only on the 46x path, so the XI code string never contains
            // it.
            if (forSharc46x)
            {
                builder.AppendLine("Chips = (\r\n{\r\n\"SHARC46x\",\r\n\"SHARC48x\",\r\n\"SHARC44x\",\r\n\"SHARC47x\",\r\n\"SHARC41x\"\r\n};");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Because this is an explicit interface implementation, it is reachable only through an
        /// ISharcXIAlgorithm reference. It passes "pDSP" as the section and omits the chip list.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get { return BuildCode(false, "pDSP"); }
        }

        public string CSource
        {
            // Each read builds a new fragment list through BuildSourceLines and hands it to
            // ArrayListToString.
            get { return ArrayListToString(BuildSourceLines()); }
        }

        /// <summary>
        /// All twelve Size* getters in this class return 0L.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0L; }
        }

        public long SizeState48Mem
        {
            get { return 0L; }
        }

        public long SizeParamMem
        {
            get { return 0L; }
        }

        public long SizeCirc32Mem
        {
            get { return 0L; }
        }

        public long SizeCirc48Mem
        {
            get { return 0L; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0L; }
        }

        public long SizeScratchMem
        {
            get { return 0L; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0L; }
        }

        public long SizeScratchMemPM
        {
            get { return 0L; }
        }

        public long SizeTableMem
        {
            get { return 0L; }
        }

        public long SizeState32BMem
        {
            get { return 0L; }
        }

        public long SizeState32CMem
        {
            get { return 0L; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            // Each read returns a new, empty collection, so anything a caller adds to it is not
            // kept.
            get { return new System.Collections.ObjectModel.Collection<string>();}
        }

        string ISharc46xAlgorithm.Code
        {
            // The section is empty here, so lines such as the in_l_ declaration end with "."
            // directly followed by the quote. Only this path appends the chip list.
            get { return BuildCode(true, String.Empty); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "AbsMax"; }
        }

        public override Version VersionNumber
        {
            // A new Version object is created on every read.
            get { return new Version(1, 0, 0, 0); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private System.Collections.ArrayList BuildSourceLines()
        {
            // A new ArrayList is built on every call, so a caller that changes the list cannot
            // affect later calls. The fragments are fixed literals with no values inserted.
            return new System.Collections.ArrayList(){
"AbsMax_",
"= (SHARC_USER +\r\n- $ADDRESS(SPORT",
") = [in_l_",
", in_rs_",
", emit_l_",
", emit_dbrms_",
", emit_dbrms_r_",
"] = [in_r_",
", GW(), emit_r_",
", 0] = GW(),\r\n[100000]",
": $",
"_sub;",
"_sub:\r\n#include \"asmc_absmax_sub_sharc.h\"",
"$",
"_losub4:\r\nbtf r6 BY fl15_loopff_",
": NOP;",
"NEU = XORPASS SR1, SR0;",
"$",
"_tlsub29:\r\ncjmp $",
": NOP;",
"_tlsub25:\r\ncjmp $",
"$",
"_losub29:\r\nNIU R15 = PASS DM(fl13_in_",
": NOP;",
"NEU = XORPASS SR1, SR0;",
"$",
"_tlsub34:\r\ncjmp $",
": NOP;",
"_tlsub35:\r\nNIU NOP + MODIFY (fl15_loopff_",
"$",
"_tlsub38:\r\ncjmp $",
": NOP;",
"NEU = XORPASS SR1, SR0;",
"$",
"_tlsub39:\r\nNIU NOP + MODIFY (fl15_loopff_",
": NOP;",
"AR = SR1 XOR SR0;",
"_tlsub36:\r\nR6 = R6 - 1, cjmp $",
"TOPPCSTACK;"};
        }
    }
}
