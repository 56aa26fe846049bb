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
    /// Block Subtractor
    /// </summary>
    public sealed class SharcXISignalSubtract : SignalSubtractAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
        public long SizeScratchMem => this.RepCount;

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
        /// an empty section name.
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
        public override string Name => "Block Signal Subtract";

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
            // Builds the declaration text line by line. Unlike the multiplier, this emits no
            // #include lines, so the declarations rely on whatever the surrounding generated file
            // provides.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("/* Input buffer */");
            stringBuilder.AppendLine("/* Section */");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("/* Output section: _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Ones buffer */");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("/* Ones section: _" + INPUTSTR + " */");
            // The index is the repetition count minus one. For example, a RepCount of 4 gives
            // Buffer3_<Uid>_inm.
            stringBuilder.AppendLine("volatile short int Buffer" + (this.RepCount - 1).ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "_inm[1];");
            stringBuilder.AppendLine("/* End of input buffer */");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("/* Input section: _" + INPUTSTR + " */");
            stringBuilder.AppendLine("/* Subtract output buffer */");
            stringBuilder.AppendLine("//");
            // The index is half the block size minus one, computed in unsigned arithmetic. For
            // example, a BlockSize of 16 gives Buffer7.
            stringBuilder.AppendLine("volatile short int Buffer" + (base.BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "_outm[1];");
            // The comment opened here stays open across the "//" line and closes after the Uid.
            // The "//" line is therefore inside the C comment, and these three lines must stay in
            // order.
            stringBuilder.AppendLine("/* Subtract address table of block ");
            stringBuilder.AppendLine("//");
            stringBuilder.AppendLine(base.Uid + " */");
            stringBuilder.AppendLine("/* Subtract pointers */");
            stringBuilder.AppendLine("/* MP addresses */");
            // The bracket value is BlockSize widened to long, then multiplied by -1.
            stringBuilder.AppendLine("__MP_ADDRESS Block_In[" + (-1L * base.BlockSize).ToString(CultureInfo.InvariantCulture) + "]; /* _" + INPUTSTR + " */");
            // The Uid-prefixed output name follows directly after the input address declaration.
            stringBuilder.AppendLine(base.Uid + "_Out;");
            stringBuilder.AppendLine("/* Pin count */");
            // The bracket value is derived from the number of pin definitions inherited from the
            // base algorithm.
            stringBuilder.AppendLine("__MP_ADDRESS Block_Pins[" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "]; /* _" + INPUTSTR + " */");
            // The coefficient array is emitted only for the 46x code path.
            if (numsArePlus)
            {
                stringBuilder.AppendLine("_PM short int Filter_coeff[4];");
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Outside _SHARC_, the #else branch supplies an empty sum_process, so the symbol exists on
        /// every target. Under _SHARC_, the body writes the difference of the two inputs to the
        /// output object.
        /// </summary>
        private ArrayList GetCodeSting() => new ArrayList
        {
            "/* Algorithm Type : Control Algorithm  */",
            "/* %I%PARAM */",
            "#if defined(_SHARC_)",
            "#include <ADI/SharcZeroCode/428_zero_overhead_adder.h>",
            "#include <math.h>",
            "/*%C%SharcFiles/428_zero_overhead_adder.c*/",
            "/* %I%REMOVE */",
            "/* Block Summation Code */",
            "void sum_process(void) {",
            "   MP_Out_Mem_Obj = MP_In1_Mem_Obj - MP_In2_Mem_Obj;",
            "}",
            "/* %I%END */",
            "#else",
            "EXTERN void sum_process(void);",
            "EXTERN void sum_process(void) {;}",
            "#endif /* _SHARC_ */"
        };
    }
}
