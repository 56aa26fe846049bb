using DortaTor.Plugins.Algorithms.ArithmeticAndLogic;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Block multiplier
    /// </summary>
    public sealed class SharcXISignalMultiply : SignalMultiplyAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// The SHARC XI variant passes false, so no coefficient declaration is appended, and it
        /// labels every section as "_EMPTY".
        /// </summary>
        string ISharcXIAlgorithm.Code => this.CreateCodeString(false, "EMPTY");

        /// <summary>
        /// Contains the C code 
        /// </summary>
        /// <value></value>
        public string CSource => BaseAlgorithm.ArrayListToString(this.GetCodeSting());

        /// <summary>
        /// Size in DSP Words in state memory space type-32
        /// </summary>
        /// <value></value>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Size in DSP Words in state memory space type-48
        /// </summary>
        /// <value></value>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Size in DSP Words in parameter memory space
        /// </summary>
        /// <value></value>
        public long SizeParamMem => 0;

        /// <summary>
        /// Size in DSP Words in circular type-32 memory space
        /// </summary>
        /// <value></value>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Size in DSP Words in circular type-48 memory space
        /// </summary>
        /// <value></value>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Size in DSP Words in SIMD circular type-32 memory space
        /// </summary>
        /// <value></value>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Size in DSP Words in scratch memory space
        /// </summary>
        /// <value></value>
        public long SizeScratchMem => 0;
        /// <summary>
        /// Size in DSP Words in external prescratch memory space
        /// </summary>
        /// <value></value>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Size in DSP Words in PM data memory space
        /// </summary>
        /// <value></value>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Size in DSP Words in table memory space
        /// </summary>
        /// <value></value>
        public long SizeTableMem => 0;

        /// <summary>
        /// Size in DSP Words type-32-B memory space
        /// </summary>
        /// <value></value>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Size in DSP Words type-32-C memory space
        /// </summary>
        /// <value></value>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Where this algorithm comes from?
        /// </summary>
        /// <value></value>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets a list of <see cref="string"/> of properties for this algorithm.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The 46x variant passes true, so the PM coefficient declaration is appended, and it uses
        /// an empty section name, so section labels end in a bare underscore.
        /// </summary>
        string ISharc46xAlgorithm.Code => this.CreateCodeString(true, String.Empty);

        /// <summary>
        /// Gets the block type of the algorithm
        /// </summary>
        /// <value></value>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name
        /// </summary>
        /// <value></value>
        public override string Name => "Block Signal Multiplier";

        /// <summary>
        /// Gets the algorithm version
        /// </summary>
        /// <value></value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        ///    Create the algorithm code string
        /// </summary>
        /// <param name="numsArePlus">Whether the additional coefficient declaration is appended</param>
        /// <param name="INPUTSTR">Section name inserted into the declarations</param>
        private string CreateCodeString(bool numsArePlus, string INPUTSTR)
        {
            // Builds the declaration text line by line. The order of the appended lines is the
            // order of the emitted C text, so the header includes must stay ahead of the
            // declarations that use their types.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("#include <SigmaStudioFW.h>");
            stringBuilder.AppendLine("#include <ADI/428_util_fixed.h>");
            stringBuilder.AppendLine("#include <ADI/mpx.h>");
            stringBuilder.AppendLine("/* Simple Multiplier Code: section _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Input buffer */");
            // The buffer name carries the repetition count and the block Uid. Blocks with
            // different Uids or counts therefore get distinct C identifiers.
            stringBuilder.AppendLine("volatile short int Buffer" + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "_inm[1];");
            stringBuilder.AppendLine("/* End of input buffer */");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("/* Input section: _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Section */");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("/* Output section: _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Multiplier output buffer */");
            // The index is half the block size minus one, computed in unsigned arithmetic. For
            // example, a BlockSize of 8 gives Buffer3, and a BlockSize of 64 gives Buffer31.
            stringBuilder.AppendLine("volatile short int Buffer" + (base.BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "_outm[1];");
            // The comment opened here is closed on the next line, after the Uid. Both lines must
            // stay together, or the generated C has an unterminated comment.
            stringBuilder.AppendLine("/* Address table of block ");
            stringBuilder.AppendLine(base.Uid + " */");
            stringBuilder.AppendLine("/* Multiplier pointers */");
            stringBuilder.AppendLine("/* MP addresses */");
            // The bracket value is derived from BlockSize. It is widened to long before negation,
            // so the unsigned size is not negated as an unsigned value.
            stringBuilder.AppendLine(base.Uid + "_InMUL[" + (-BlockSize).ToString(CultureInfo.InvariantCulture) + "]; /* _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Pin count */");
            // The bracket value is derived from the number of pin definitions inherited from the
            // base algorithm.
            stringBuilder.AppendLine("__MP_ADDRESS Block_Pins[" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "]; /* _" + INPUTSTR + " */");
            // The coefficient array is emitted only for the 46x code path. The XI path never
            // includes it.
            if(numsArePlus)
            {
                stringBuilder.AppendLine("_PM short int Filter_coeff[4];");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The "%I%" and "%C%" markers are kept inside C comments, so the text stays valid C. Each
        /// REMOVE marker pairs with an END marker, and the #if/#endif pair brackets the whole SHARC
        /// section.
        /// </summary>
        private ArrayList GetCodeSting() => new ArrayList
        {
            "/* Algorithm Type : Block Algorithm */",
            "/*%I%PARAM*/",
            "#if defined (_SHARC_)",
            "#include <math.h>",
            "#include <ADI/SharcZeroCode/428_zero_overhead_multiplier.h>",
            "/*%C%SharcFiles/428_zero_overhead_multiplier.c*/",
            "/*%I%REMOVE*/",
            "/* Block Multiplier Code */",
            "void multiplier_process(void) {;}",
            "/*%I%END*/",
            "#endif"
        };
    }
}
