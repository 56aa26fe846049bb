using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Newtonsoft.Json;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// The SHARC XI algorithm design.
    /// </summary>
    public sealed class SharcXIGALAWithFilter : GALAWithFilterAlgorithm, ISharc46xAlgorithm, ISharcXIAlgorithm
    {
        /// <summary>
        /// The 46x algorithm code.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// The SHARCXI algorithm code.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the algorithm's c source.
        /// </summary>
        public string CSource
        {
            // Lines are appended in a fixed order, so the generated text lists gal_main,
            // gal_class_constructors, freeMem, initMem, changeNChan, FilterSimCheckErrors and
            // SharcXISimCheckErrors in that sequence.
            get
            {
                // A new builder is made on each read, so the text is rebuilt every time; nothing
                // in it depends on instance state, so every read yields the same string.
                StringBuilder code = new StringBuilder();
                // The emitted C uses names it does not declare itself, including SharcXIDesignIO,
                // SHORT, computeFilter40bit, allocMemFilter40bit, Filter_CheckOutputRange and the
                // Filter_ and SRC_Filter_ globals, so whatever compiles this text has to supply
                // them.
                code.AppendLine("#include <string.h>");
                code.AppendLine("#include <stdio.h>");
                code.AppendLine("#include \"FilterRaldaren40bit.h\"");
                code.AppendLine("#include \"FilterSimType.h\"");
                code.AppendLine("#include \"GalBlockLoopTest.h\"");
                code.AppendLine("");
                // gal_main runs the filter computation once on the shared design object and then
                // prints a completion message.
                code.AppendLine("void gal_main() {");
                code.AppendLine("    computeFilter40bit(&SharcXIDesignIO);");
                code.AppendLine("");
                code.AppendLine("    printf(\"Done.\");");
                // AppendLine adds its own line break after the embedded \n, so this closing brace
                // is followed by an empty line in the output, before the blank line appended next.
                code.AppendLine("}\n");
                code.AppendLine("");
                // gal_class_constructors is emitted with an empty body.
                code.AppendLine("void gal_class_constructors(){");
                code.AppendLine("}\n");
                code.AppendLine("");
                // The inline comment text on this line and on the initMem line is copied verbatim
                // into the generated C; of the three hooks that follow, only initMem calls
                // allocMemFilter40bit, while freeMem and changeNChan call computeFilter40bit.
                code.AppendLine("void freeMem( void ) { //User defined function which can be renamed. Should be assigned to evalsessionfreemem field in the galclasses.c or galclasses40bit.c list of evalsessions.");
                code.AppendLine("    computeFilter40bit(&SharcXIDesignIO);");
                code.AppendLine("}");
                code.AppendLine("");
                // initMem allocates filter memory on the shared design object and then prints a
                // confirmation line.
                code.AppendLine("void initMem( void  ){ //User defined function which can be renamed. Should be assigned to the function pointer InitPtr in the SurroundData structure that is defined in both galclasses.c and galclasses40bit.c");
                code.AppendLine("    allocMemFilter40bit(&SharcXIDesignIO);");
                code.AppendLine("    printf(\"Initiated memory filter\\n\");");
                code.AppendLine("}");
                code.AppendLine("");
                code.AppendLine("void changeNChan(SHORT newNoOfChan)");
                code.AppendLine("{");
                code.AppendLine("    computeFilter40bit(&SharcXIDesignIO);");
                code.AppendLine("}");
                code.AppendLine("");
                // FilterSimCheckErrors unpacks one packed word into filter settings: the positions
                // of the two lowest set bits above bit 0 become power-of-two sizes, bit 31 and
                // bits 23 to 25 give the integral output bit count, and bit 6 switches output
                // range checking.
                code.AppendLine("void FilterSimCheckErrors(SHORT val)");
                code.AppendLine("{");
                code.AppendLine("    int checkOutputRange = -1;");
                code.AppendLine("    int outputSignedInteger = -1;");
                code.AppendLine("    int outputWordLength = -1;");
                code.AppendLine("    int inputLengthFractionalBits = -1;");
                code.AppendLine("    int steadyStatePartCounterShiftAmount = -1;");
                code.AppendLine("    int iterateSamplesCountShiftAmount = -1;");
                code.AppendLine("");
                code.AppendLine("    double valueFractionalBits = pow(2, -(double)Filter_InputFractionalBits);");
                // i is shared by both scan loops, so the second loop resumes where the first
                // stopped rather than starting again from bit 0.
                code.AppendLine("    int i = 0;");
                // The value printed under this label is the raw packed word val.
                code.AppendLine("    printf(\"NoOfChannelProcessed=%d\\n\", val);");
                // Because i is incremented before bit i is read, the scan starts at bit 1 and bit
                // 0 is never examined; the loop stops at the first set bit and keeps its position.
                // Example: val = 0x0A (binary 1010) gives steadyStatePartCounterShiftAmount = 1.
                code.AppendLine("    while ((steadyStatePartCounterShiftAmount < 0) && (i < 32))");
                code.AppendLine("    {");
                code.AppendLine("        i++;");
                // Isolates bit i of val as 0 or 1; clear bits are skipped by the continue below.
                code.AppendLine("        inputLengthFractionalBits = (int)((val & (0x1 << i)) >> i);");
                code.AppendLine("        if (inputLengthFractionalBits == 0)");
                code.AppendLine("        {");
                code.AppendLine("            continue;");
                code.AppendLine("        }");
                code.AppendLine("        ");
                code.AppendLine("        steadyStatePartCounterShiftAmount = i;");
                code.AppendLine("    }");
                code.AppendLine("    if (steadyStatePartCounterShiftAmount == 0) ");
                code.AppendLine("    {");
                code.AppendLine("        steadyStatePartCounterShiftAmount = 1;");
                code.AppendLine("    }");
                // Continues upward from the bit just found, so it picks the next set bit; for val
                // = 0x0A it checks bit 2 (clear), then bit 3 (set), giving
                // iterateSamplesCountShiftAmount = 3.
                code.AppendLine("    while ((iterateSamplesCountShiftAmount < 0) && (i < 32))");
                code.AppendLine("    {");
                code.AppendLine("        i++;");
                code.AppendLine("        inputLengthFractionalBits = (int)((val & (0x1 << i)) >> i);");
                code.AppendLine("        if (inputLengthFractionalBits == 0)");
                code.AppendLine("        {");
                code.AppendLine("            continue;");
                code.AppendLine("        }");
                code.AppendLine("        ");
                code.AppendLine("        iterateSamplesCountShiftAmount = i;");
                code.AppendLine("    }");
                code.AppendLine("    if (iterateSamplesCountShiftAmount == 0) ");
                code.AppendLine("    {");
                code.AppendLine("        iterateSamplesCountShiftAmount = 1;");
                code.AppendLine("    }");
                code.AppendLine("    ");

                // Moves bit 31 down to position 0; the mask with 1 on the next line keeps only
                // that bit, so the result is 0 or 1 even when the right shift copies the sign bit.
                code.AppendLine("    outputSignedInteger = (val & (0x1 << 31)) >> 31;");
                code.AppendLine("    outputSignedInteger = outputSignedInteger & 0x00000001;");
                code.AppendLine("    ");
                // 0x3800000 equals 0x7 << 23, so this reads the three-bit field in bits 23 to 25
                // and gives a value from 0 to 7.
                code.AppendLine("    outputWordLength = (val & 0x3800000) >> 23;");
                code.AppendLine("    ");
                // Bit 6 alone, as 0 or 1, is passed to Filter_CheckOutputRange together with the
                // shared design object.
                code.AppendLine("    checkOutputRange = (val & (0x1 << 6)) >> 6;");
                code.AppendLine("    ");
                code.AppendLine("    Filter_CheckOutputRange(&SharcXIDesignIO, checkOutputRange);");
                // Example: bit 31 set and bits 23 to 25 holding 5 give SRC_Filter_OutBitsIntegral
                // = 1 + 5 = 6.
                code.AppendLine("    SRC_Filter_OutBitsIntegral = outputSignedInteger + outputWordLength;");
                code.AppendLine("    ");
                // The bit positions found above become powers of two: for val = 0x0A, 1 << 1 = 2
                // input-length units and 1 << 3 = 8 iterate samples.
                code.AppendLine("    Filter_InputLengthInFractionalBits = 1 << steadyStatePartCounterShiftAmount;");
                code.AppendLine("    Filter_IterateSamplesCount = 1 << iterateSamplesCountShiftAmount;");

                code.AppendLine("}");
                code.AppendLine("");

                // SharcXISimCheckErrors repeats the FilterSimCheckErrors decoding step for step on
                // val, with some bit masks written in another form, and then compares param with
                // Filter_Num10Channel.
                code.AppendLine("void SharcXISimCheckErrors(SHORT val, SHORT param)");
                code.AppendLine("{");
                code.AppendLine("    int checkOutputRange = -1;");
                code.AppendLine("    int outputSignedInteger = -1;");
                code.AppendLine("    int outputWordLength = -1;");
                code.AppendLine("    int inputLengthFractionalBits = -1;");
                code.AppendLine("    int steadyStatePartCounterShiftAmount = -1;");
                code.AppendLine("    int iterateSamplesCountShiftAmount = -1;");
                code.AppendLine("");
                code.AppendLine("    double valueFractionalBits = pow(2, -(double)Filter_InputFractionalBits);");
                code.AppendLine("    int i = 0;");
                code.AppendLine("    printf(\"NoOfChannelProcessed=%d\\n\", val);");
                code.AppendLine("    while ((steadyStatePartCounterShiftAmount < 0) && (i < 32))");
                code.AppendLine("    {");
                code.AppendLine("        i++;");
                code.AppendLine("        inputLengthFractionalBits = (int)((val & (0x1 << i)) >> i);");
                code.AppendLine("        if (inputLengthFractionalBits == 0)");
                code.AppendLine("        {");
                code.AppendLine("            continue;");
                code.AppendLine("        }");
                code.AppendLine("        ");
                code.AppendLine("        steadyStatePartCounterShiftAmount = i;");
                code.AppendLine("    }");
                code.AppendLine("    if (steadyStatePartCounterShiftAmount == 0) ");
                code.AppendLine("    {");
                code.AppendLine("        steadyStatePartCounterShiftAmount = 1;");
                code.AppendLine("    }");
                code.AppendLine("    while ((iterateSamplesCountShiftAmount < 0) && (i < 32))");
                code.AppendLine("    {");
                code.AppendLine("        i++;");
                code.AppendLine("        inputLengthFractionalBits = (int)((val & (0x1 << i)) >> i);");
                code.AppendLine("        if (inputLengthFractionalBits == 0)");
                code.AppendLine("        {");
                code.AppendLine("            continue;");
                code.AppendLine("        }");
                code.AppendLine("        ");
                code.AppendLine("        iterateSamplesCountShiftAmount = i;");
                code.AppendLine("    }");
                code.AppendLine("    if (iterateSamplesCountShiftAmount == 0) ");
                code.AppendLine("    {");
                code.AppendLine("        iterateSamplesCountShiftAmount = 1;");
                code.AppendLine("    }");
                code.AppendLine("    ");

                code.AppendLine("    outputSignedInteger = (val & (0x01 << 31)) >> 31;");
                code.AppendLine("    outputSignedInteger = outputSignedInteger & 0x00000001;");
                code.AppendLine("    ");
                // This is the same three-bit field that the 0x3800000 mask reads in
                // FilterSimCheckErrors, written here as 0x7 << 23.
                code.AppendLine("    outputWordLength = (val & (0x7 << 23)) >> 23;");
                code.AppendLine("    ");
                code.AppendLine("    checkOutputRange = (val & (0x1 << 6)) >> 6;");
                code.AppendLine("    ");
                code.AppendLine("    Filter_CheckOutputRange(&SharcXIDesignIO, checkOutputRange);");
                code.AppendLine("    SRC_Filter_OutBitsIntegral = outputSignedInteger + outputWordLength;");
                code.AppendLine("    ");
                code.AppendLine("    Filter_InputLengthInFractionalBits = 1 << steadyStatePartCounterShiftAmount;");
                code.AppendLine("    Filter_IterateSamplesCount = 1 << iterateSamplesCountShiftAmount;");
                code.AppendLine("");
                // This is the only extra step in this function: if param differs from
                // Filter_Num10Channel, a message is printed. Nothing is returned, and the globals
                // set above keep their new values either way.
                code.AppendLine("    if (param != Filter_Num10Channel)");
                code.AppendLine("    {");
                code.AppendLine("       printf(\"Invalid array pointer 1 to LFE upsampling MIPS test.  \\n\");");
                code.AppendLine("    }");
                code.AppendLine("}");

                // Returns the assembled text, which ends with the line break that AppendLine adds
                // after the closing brace of SharcXISimCheckErrors.
                return code.ToString();
            }
        }

        /// <summary>
        /// Gets the size, in 32 bit Words, of the Program State Memory.
        /// </summary>
        public long SizeState32Mem => (4 * RepCount) + 3;

        /// <summary>
        /// Gets the size, in 48 bit Words, of the Program State Memory.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words of the Parameter Memory.
        /// </summary>
        public long SizeParamMem => 9;

        /// <summary>
        /// Gets the size, in 32 bit Words, of data memory, used for circular buffers.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in 48 bit Words, of data memory, used for circular buffers.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words, of data memory, used for SIMD circular buffers.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words, of scratch memory.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words, of scratch memory.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        ///<summary>
        /// Gets the size, in 32-bit words, of scratch program memory.
        ///</summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words, of the Table memory.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size, in 32 bit Words, of the 32-b Table memory in 471 teh 2nd set of tables
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the 3rd set of Table memory
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source of the algorithm.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the algorithm properties required for loading.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the processing type for the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name.
        /// </summary>
        public override string Name => "SHARCXI Integer Upsampler";

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIGALAWithFilter"/> class.
        /// </summary>
        public SharcXIGALAWithFilter()
        : base()
        {
            // Runs after the base constructor has finished, so UpdateChanges works on a fully
            // built base object; this class declares no fields of its own, so nothing else has to
            // be set before the call.
            UpdateChanges();
        }
    }
}
