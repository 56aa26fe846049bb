/*
 * Builds assembler-style source text for a block element with two inputs (In1, In2) and two
 * outputs (Out1, Out2), and reports fixed memory sizes for it. Both explicit Code properties call
 * ComposeCode and differ only in the qualifier string they pass. ComposeCode reads Uid and
 * BlockSize on every call, so the text reflects their values at the moment Code is read. CSource
 * instead converts a fixed static list of lines. The class holds no fields, and each property
 * builds its value again on every access.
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
    /// <summary>
    /// Both interfaces declare a Code member, so each one is implemented explicitly and can only be
    /// reached through a reference of that interface type.
    /// </summary>
    public sealed class SharcXIABInCDOut : ABInCDOutAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm

    {
        /// <summary>
        /// The qualifier ends up directly before ".SEGMENT". The OLD_SYNTAX branch gets
        /// "#DOUBLE_PRECISION.SEGMENT   /DM", and the other branch gets "# DOUBLE_PRECISION.SEGMENT
        /// /DM" with a space after the hash.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return ComposeCode(false, "DOUBLE_PRECISION");
            }
        }
        /// <summary>
        /// Each read creates a new list and converts it again. The result never depends on Uid or
        /// BlockSize, because CreateSourceLines is static.
        /// </summary>
        public string CSource => ArrayListToString(CreateSourceLines());

        /// <summary>
        /// Only the parameter memory reports a nonzero size (one unit). Every other size property
        /// below returns zero.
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
        /// Each read returns a new empty collection, so anything a caller adds to it is not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// With an empty qualifier, the segment lines become "#.SEGMENT   /DM" and "# .SEGMENT
        /// /DM".
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return ComposeCode(true, string.Empty);
            }
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string ComputeReference => "\\ArithmeticAndLogicBlocks\\SharcXIABInCDOut_2.doc";

        public override string Name => "SharcXABIn_CDOut";


        /// <summary>
        /// A new Version object is created on each read. Compare it by value, not by reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// For each port the code emits the same group of lines, in order: In1, In2, Out1, Out2,
        /// then the data symbol. Each group is a .GLOBAL line that lists Uid$cDataCall, the block
        /// size and the port symbol, followed by a bare Uid$iW… line and a .VAR Uid$wUsed line.
        /// AppendLine ends every line with Environment.NewLine.
        /// </summary>
        private string ComposeCode(bool isSharc46x, string qualifier)
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine("");
            code.AppendLine("#ifdef ADAU14xx");
            code.AppendLine("# define OLD_SYNTAX");
            code.AppendLine("#endif");
            code.AppendLine("#ifdef OLD_SYNTAX");
            code.AppendLine("#" + qualifier + ".SEGMENT   /DM");
            code.AppendLine("    .EXTERN DAU.DAI.Channel;");
            code.AppendLine("    .EXTERN");
            code.AppendLine("    .EXTERN");
            code.AppendLine("#endif");
            code.AppendLine("#ifndef OLD_SYNTAX");
            code.AppendLine("# " + qualifier + ".SEGMENT   /DM");
            code.AppendLine("    .EXTERN DAU.DAI.Channel;");
            code.AppendLine("    .EXTERN");
            code.AppendLine("# " + qualifier + ".SEGMENT   /DM");
            code.AppendLine("#endif");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("    .EXTERN DAU.DAI.Channel;");
            code.AppendLine("#endif");
            code.AppendLine("");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("    .EXTERN    " + Uid + ";");
            code.AppendLine("#endif");
            code.AppendLine("    .GLOBAL    " + Uid + ";");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("    .VAR       " + Uid + ";");
            code.AppendLine("#endif");
            code.AppendLine("    .EXTERN    " + Uid + ";");
            // This #ifndef PCG_RELEASE covers only the single .GLOBAL line that follows it.
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("    .GLOBAL  " + Uid + ";");
            code.AppendLine("#endif");
            // Worked example: with Uid "blk" and BlockSize 64, this line emits "    .GLOBAL
            // blk$cDataCall, 64, blk$ibIn1;". BlockSize is formatted with
            // CultureInfo.CurrentCulture, so the number follows the current culture's formatting
            // rules.
            code.AppendLine("    .GLOBAL    " + Uid + "$cDataCall, " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "$ibIn1;");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("#endif");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("#endif");
            code.AppendLine(Uid + "$iWIn1;");
            code.AppendLine("    .VAR       " + Uid + "$wUsed;");
            // This group matches the In1 group, with $ibIn2 and $iWIn2 in place of the In1
            // symbols.
            code.AppendLine("    .GLOBAL    " + Uid + "$cDataCall, " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "$ibIn2;");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("#endif");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("#endif");
            code.AppendLine(Uid + "$iWIn2;");
            code.AppendLine("    .VAR       " + Uid + "$wUsed;");
            // This is the first output group. It uses the same layout as the input groups, with
            // $ibOut1 and $iWOut1.
            code.AppendLine("    .GLOBAL    " + Uid + "$cDataCall, " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "$ibOut1;");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("#endif");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("#endif");
            code.AppendLine(Uid + "$iWOut1;");
            code.AppendLine("    .VAR       " + Uid + "$wUsed;");
            code.AppendLine("    .GLOBAL    " + Uid + "$cDataCall, " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "$ibOut2;");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("#endif");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("#endif");
            code.AppendLine(Uid + "$iWOut2;");
            code.AppendLine("    .VAR       " + Uid + "$wUsed;");
            // This last group names $iWData instead of a port buffer. Unlike the port groups, it
            // ends with a bare $wSize line and a repeated $ibOut2 line, not a .VAR line.
            code.AppendLine("    .GLOBAL    " + Uid + "$cDataCall, " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "$iWData;");
            code.AppendLine("");
            code.AppendLine("#ifndef PCG_RELEASE");
            code.AppendLine("#endif");
            code.AppendLine("#if TYPE_SIZE == 48");
            code.AppendLine("#endif");
            code.AppendLine(Uid + "$wSize;");
            code.AppendLine(Uid + "$ibOut2;");
            code.AppendLine("");
            return code.ToString();
        }
        /// <summary>
        /// The lines are literal text that uses the fixed prefix test_abin_cdout and a block size
        /// of 1. The output is the same for every instance and does not follow Uid or BlockSize.
        /// </summary>
        private static ArrayList CreateSourceLines()
        {
            return new ArrayList {"", "#ifdef ADAU14xx", "# define OLD_SYNTAX", "#endif", "", "#ifdef OLD_SYNTAX", "#", "    .SEGMENT   /DM", "", "    .EXTERN DAU.DAI.Channel;", "    .EXTERN", "    .EXTERN", "#", "    .SEGMENT   /PM", "", "    .EXTERN", "", "#else", "", "    .SEGMENT   /DM", "", "    .EXTERN DAU.DAI.Channel;", "    .EXTERN", "    .EXTERN", "#", "    .SEGMENT   /PM", "", "#endif", "", "#ifdef OLD_SYNTAX", "#", "    .segment   /DM", "", "#else", "#", "", "    .EXTERN DAU.DAI.Channel;", "#endif", "#", "    .SEGMENT   /PM", "", "    .GLOBAL    test_abin_cdout_wIdx, test_abin_cdout_wMask, test_abin_cdout_wSizeMask, test_abin_cdout_bIn1;", "", "#ifdef OLD_SYNTAX", "#", "    .segment   /DM", "", "#else", "#", "", "    .EXTERN DAU.DAI.Channel;", "    .EXTERN    test_abin_cdout$cwDummyIn1;", "", "    .EXTERN    test_abin_cdout$ibIn2;", "", "#if TYPE_SIZE == 48", "    .EXTERN    test_abin_cdout$cwDummyIn2;", "#endif", "    .EXTERN    test_abin_cdout$ibOut1;", "    .EXTERN    test_abin_cdout$iWOut1;", "    .EXTERN    test_abin_cdout$cwDummyIn2;", "    .EXTERN    test_abin_cdout$cwDummyOut1;", "    .EXTERN    test_abin_cdout$ibOut1;", "#", "", "#if TYPE_SIZE == 48", "", "#endif", "    .EXTERN    test_abin_cdout$cwDummyIn2;", "    .GLOBAL    test_abin_cdout$cDataCall, 1, test_abin_cdout$ibIn1;", "    .VAR       test_abin_cdout$cDataCall;", "", "#ifndef PCG_RELEASE", "    .GLOBAL    test_abin_cdout$cDataCallLeft, test_abin_cdout$cDataCall;", "    .VAR       test_abin_cdout$cDataCall;", "#endif", "#ifndef PCG_RELEASE", "    .EXTERN    test_abin_cdout$ibOut1;", "#" };
        }
        /// <summary>
        /// The constructor sets nothing. Every value either comes from the properties above or is
        /// inherited from ABInCDOutAlgorithm.
        /// </summary>
        public SharcXIABInCDOut()
        {
        }
    }

}
