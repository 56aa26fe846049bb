/*
 * Supplies the text and figures that a block-processing plugin reports for the AbsoluteValue
 * block. The code string is assembled line by line from fixed fragments, Uid, and a bound computed
 * from BlockSize. CSource comes from a fixed fragment list, and all memory-size getters return
 * zero. Every getter recomputes its value on each call and no field is written, so the members can
 * be read in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Block plugin for the AbsoluteValue block. Its two Code properties share one builder that
    /// differs only in the section suffix and the 46x chip list.
    /// </summary>
    public sealed class SharcXIAbsoluteValue : AbsoluteValueAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Each call builds a new string with AppendLine, so every fragment ends with
        /// Environment.NewLine. The section argument is placed between the ".var ..." prefix and a
        /// closing quote.
        /// </summary>
        private string BuildCode(bool forSharc46x, string section)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("\",");
            builder.AppendLine("Exclusions = ({\"NoMemLibs\", \"AUTOGENLIB\"});");
            builder.AppendLine(".var emit_l_." + section + "\"");
            builder.AppendLine("code = ");
            builder.AppendLine("\"");
            builder.AppendLine(".global AbsoluteValue;");
            builder.AppendLine(".var in_l_." + section + "\"");
            builder.AppendLine(".section/pm seg_pmco;");
            // The bound is a quarter of BlockSize minus one, formatted with the current culture.
            // For example, BlockSize 64 gives 64 / 4 - 1 = 15, so the line reads "in_r_[15]".
            builder.AppendLine(".var in_r_[" + (BlockSize / 4 - 1).ToString(CultureInfo.CurrentCulture) + "] = \" $ADDRESS(SPORT) \".IIE, emit_r_" + Uid + ";");
            builder.AppendLine("\"");
            builder.AppendLine(",");
            builder.AppendLine("\"");
            // Uid is the only varying part of this line, which keeps the declared name distinct
            // for each block instance.
            builder.AppendLine(Uid + "_in_db[1];");
            builder.AppendLine("\"");
            builder.AppendLine(".var in_shift[1] = \"8\".De;");
            builder.AppendLine(",");
            builder.AppendLine("\"; \"");
            // Only the 46x call appends the chip list.
            if (forSharc46x)
            {
                builder.AppendLine("Chips = (\r\n{\r\n\"SHARC46x\",\r\n\"SHARC48x\",\r\n\"SHARC44x\",\r\n\"SHARC47x\",\r\n\"SHARC41x\"\r\n};");
            }
            return builder.ToString();
        }

        /// <summary>
        /// This is reachable only through an ISharcXIAlgorithm reference and always uses the "pDSP"
        /// section.
        /// </summary>
        string DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get { return BuildCode(false, "pDSP"); }
        }

        public string CSource
        {
            // Each read hands a newly built fragment list to ArrayListToString.
            get { return ArrayListToString(BuildSourceLines()); }
        }

        /// <summary>
        /// All twelve Size* getters here return 0L.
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
            // Each read returns a new, empty collection, so anything a caller adds to it is lost.
            get { return new System.Collections.ObjectModel.Collection<string>();}
        }

        string ISharc46xAlgorithm.Code
        {
            // An empty section is passed, so the section lines end in "." followed by the quote.
            get { return BuildCode(true, String.Empty); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "AbsoluteValue"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private System.Collections.ArrayList BuildSourceLines()
        {
            // A new list of fixed literals is returned on every call, with no values inserted.
            return new System.Collections.ArrayList(){
"AbsoluteValue_",
"= (PM_OVLY\r\n- $ADDRESS(SPORT",
") = [in_ll_",
", emit_dbrms_r_",
", in_db_",
", in_shift_",
", in_rm_",
", GW(), emit_r_",
"] = [emit_ll_",
"NOP, NOP (DB, SPW);",
"NOP + MODIFY (i_absVal_",
"NOP;",
"AX0 = PASS R14;",
"NOP, NOP (DB, SPW);",
"AY0 = - 1;",
"NOP;",
"NOP;"};
        }
    }
}
