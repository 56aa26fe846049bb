using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// SHARC NLMS Filter implementation.
    /// </summary>
    public sealed class SharcXINLMSFilter : NLMSFilter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// The XI variant passes isBfinX false and isProperties true, with an empty include path,
        /// so every generated include line is just the literal "calc.h&gt;" text.
        /// </summary>
        string ISharcXIAlgorithm.Code => GenerateCode(false, string.Empty, true);
        /// <summary>
        /// Gets the C Source for the algorithm.
        /// </summary>
        public string CSource => string.Empty;
        /// <summary>
        /// Gets the number of bytes for the parameter table.
        /// </summary>
        public long SizeParamMem => 0x01 + NumFilTaps;

        /// <summary>
        /// Gets the size, in bytes, of State memory for 32 bit words.
        /// </summary>
        public long SizeState32Mem => NumFilTaps + 4 + 3;

        /// <summary>
        /// Gets the size, in bytes, of State memory for 48 bit words.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size, in bytes, of circular buffer for 32 bit words.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in bytes, of circular buffer for 48 bit words.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size, in bytes, of SIMD circular buffer for 32 bit words.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in bytes, of extended scratch memory.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size, in bytes, of scratch memory to be swapped out before external code is run.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size, in bytes, of program memory overlay
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size, in bytes, of table memory.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size, in bytes, of State memory for 32 bit B words.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size, in bytes, of State memory for 32 bit C words.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets if this algorithm is from a source file or is created dynamically.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties file contents.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The 46x variant passes isBfinX true and isProperties false. Those flags only add blank
        /// lines, so both variants produce the same non-blank lines.
        /// </summary>
        string ISharc46xAlgorithm.Code => GenerateCode(true,string.Empty,false);

        /// <summary>
        /// Gets the Processing Type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the name of the algorithm
        /// </summary>
        public override string Name => "NLMS Filter";

        /// <summary>
        /// Gets the version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the C source line by line in one fixed order. isBfinX and isProperties each add
        /// only an extra blank line. incFilePath is put directly in front of "calc.h&gt;" in every
        /// include line.
        /// </summary>
        private string GenerateCode(bool isBfinX, string incFilePath, bool isProperties=false )
        {
            StringBuilder cheaderOut = new StringBuilder();
            cheaderOut.AppendLine("/*****************************************************************************");
            cheaderOut.AppendLine("** LMSFilter_Sharc.c - Sharc version of LMS Filter");
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include <common_defs.h>");
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine("#include <filters/nlms_IF.h>");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsTaps[];");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsTaps_desc[] = \"float\";");
            // The first dimension follows NumFilTaps. The address literals in this header are
            // fixed and do not move when the tap count changes.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsTaps_dim[] = {" + NumFilTaps.ToString() + ", 2,0,0,0,0};");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsTaps_addr[] = { 0x0004, 0x0000 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsErr;");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsErr_desc[] = \"float\";");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsErr_dim[] = { 1, 2, 0,0,0,0 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsErr_addr[] = { 0x0008, 0x0000 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsErrFull;");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsErrFull_desc[] = \"float\";");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsErrFull_dim[] = { 1, 2, 0, 0, 0, 0 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsErrFull_addr[] = { 0x000C, 0x0000 };");
            cheaderOut.AppendLine();
            // Inserts one blank line only for the isBfinX variant. Nothing else in the output
            // depends on this flag.
            if (isBfinX)
            {
                cheaderOut.AppendLine();
            }
            // The step, leakage and reset descriptors keep the same desc, dim, addr pattern as the
            // taps and error entries. The include lines placed between them come from incFilePath
            // as well.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsStep;");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsStep_desc[] = \"float\";");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsStep_dim[] = { 1, 2, 0, 0, 0, 0 };");
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16   nlmsStep_addr[] = { 0x0014, 0x0000 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsLeakage;");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsLeakage_desc[] = \"float\";");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsLeakage_dim[] = { 1, 2, 0,0,0,0 };");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsLeakage_addr[] = { 0x0018, 0x0000 };");
            cheaderOut.AppendLine("#pragma file_attr(\"ConfigAccess=Write\")");
            // Integer division, so an odd BlockSize rounds down. For example, 65 gives 32, and a
            // BlockSize of 1 gives a zero-length array.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 float nlmsIn[" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "]; // _" + Uid + "_nlmsIn");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 extern float    nlmsReset;");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#pragma file_attr(\"FuncName=" + Uid + "_nlmsReset\")");
            cheaderOut.AppendLine("#pragma file_attr(\"FriendlyName=nlmsReset\")");
            // Generated symbols are prefixed with Uid, so each filter instance in one design gets
            // its own names.
            cheaderOut.AppendLine(Uid + "_nlmsFilter_frame_type = SignalContext_GetFrameType();");
            cheaderOut.AppendLine("#pragma file_attr(\"file_attr=PreChangeFunction_reboot\")");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char nlmsReset_desc[] = \"float\";");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsReset_dim[] = { 2, 2, 0, 0, 0, 0 };");
            cheaderOut.AppendLine(Uid + "_nlmsFilter_run( ch, pdata, pLink );");
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 int16 nlmsReset_addr[] = { 0x0020, 0x0000 };");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            // Sized the same way as nlmsIn, so input and output buffers always have equal length,
            // BlockSize / 2.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 float nlmsOut[" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "]; // _" + Uid + "_nlmsOut");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine(Uid + "_initializeLMS();");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            // Uses the invariant culture, so the decimal separator is always a dot.
            // For example, BlockSize 64 gives 0.015625, and BlockSize 0 produces the infinity text
            // rather than a number.
            cheaderOut.AppendLine("float NLMSFilter_numValsToProcess = " + (1.0 / BlockSize).ToString(CultureInfo.InvariantCulture) + ";");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            // Second isBfinX-only blank line. It keeps the two variants aligned apart from
            // whitespace.
            if (isBfinX)
            {
                cheaderOut.AppendLine();
            }
            cheaderOut.AppendLine("/* Input Link Array */");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            // The frame type name string also carries the Uid prefix, to match the assignment
            // emitted earlier.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 char " + Uid + "_nlmsFilter_frame_type[] = \"nlmsFilter_frame_type\";");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("/* Output Link Definition Array */");
            cheaderOut.AppendLine("{");
            cheaderOut.AppendLine("	/* Name      Type  Dims Var Name */");
            // Same invariant-culture formatting as the block-size reciprocal. For example, 64 taps
            // gives 0.015625, and zero taps gives the infinity text.
            cheaderOut.AppendLine("float NLMSFilter_rnumTaps = " + (1.0 / NumFilTaps).ToString(CultureInfo.InvariantCulture) + ";");
            cheaderOut.AppendLine("};");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("/*");
            cheaderOut.AppendLine("** The following strings do not need translated. They represent definitions in the system defs file. */");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine("#include " + incFilePath + "calc.h>");
            cheaderOut.AppendLine();
            // This definition is emitted after the extern declaration above and must keep the same
            // name, nlmsTaps, so both refer to one array of NumFilTaps floats.
            cheaderOut.AppendLine("SEGMENT_EXTERNAL_MEMORY_32 float nlmsTaps[" + NumFilTaps.ToString(CultureInfo.CurrentCulture) + "]; // _" + Uid + "_nlmsTaps");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine(Uid + "_overwriteableRunInit();");
            // Emitted without a trailing semicolon, unlike the run and init calls before it.
            cheaderOut.AppendLine(Uid + "_processXrunInit( int blockSize )");
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            // isProperties is true only for the XI variant and adds a single blank line.
            if (isProperties)
            {
                cheaderOut.AppendLine();
            }
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();
            cheaderOut.AppendLine();

            // Returns a new string on every call. Both Code properties regenerate the text each
            // time they are read.
            return cheaderOut.ToString();
        }
    }
}
