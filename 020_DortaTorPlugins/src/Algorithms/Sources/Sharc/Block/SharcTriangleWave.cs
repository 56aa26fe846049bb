/*
 * Produces C source text for a triangle-wave source algorithm on a SHARC-style DSP target; nothing
 * here computes samples itself. The two interface-specific Code properties both call BuildCode
 * with different flags and prefixes, so one template yields both variants. CSource returns a fixed
 * list of C lines joined by BaseAlgorithm.ArrayListToString. The size properties report the fixed
 * memory the emitted code expects: five 32-bit state words, four parameter words and nothing else.
 * BuildCode reads the inherited BlockSize and Uid, so both must be set before either Code property
 * is read.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    /// <summary>
    /// Implements both processor-family interfaces on one TriangleWaveAlgorithm; the explicit Code
    /// implementations let each interface get its own generated text while every other member is
    /// shared.
    /// </summary>
    public sealed class SharcTriangleWave : TriangleWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {


        /// <summary>
        /// Passes no second cross reference, a non-empty prefix and the section cross reference
        /// flag. The prefix is inserted verbatim wherever libName, the asm call and UsesLib appear,
        /// so its embedded newline and include line land inside those emitted lines.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return BuildCode(false, "begin_asm"+"\n"+ "#include \"sharc_asm_utils.h\"", true);
            }
        }
        /// <summary>
        /// Builds a new ArrayList on every read; the text is fixed and does not depend on BlockSize
        /// or Uid.
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(GetCSourceLines());
            }
        }
        /// <summary>
        /// Must stay equal to the STATESIZE 5 define, the emitted SharcTriangleWave_STATESIZE_5 and
        /// the modulus 5 passed to __circindex; change them together.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 5;
            }
        }
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Reported to the host as the parameter footprint; nothing in the generated text indexes a
        /// parameter block directly.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 4;
            }
        }
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Casts zero to the enum, so this is the zero-valued member of EAlgorithmSource, whatever
        /// it is named.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns a new empty collection each time, so anything a caller adds is dropped before
        /// the next read.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }


        /// <summary>
        /// Uses an empty prefix, so libName becomes plain SharcTriangleWave. The crossReference
        /// flag makes each SysCfgCrossReference line appear twice, and the section cross reference
        /// inside the ifdef branch is left out.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return BuildCode(true, string.Empty, false);
            }
        }

        /// <summary>
        /// Marks the algorithm as processing a whole block per call rather than one sample.
        /// </summary>
        override public EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.BlockSample;
            }
        }
        override public string Name
        {
            get
            {
                return "Triangle Wave";
            }
        }
        override public Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        //get the cc / c code
        private string BuildCode(bool crossReference, string prefix, bool sectionCrossReference)
		{
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("#include \"sharc_asm_utils.h\"");
            // In the ifdef branch the three globals are declared as C variables in the
            // fractional_data section. In the else branch the same names are declared through
            // assembler segment text carried in a file_attr.
            builder.AppendLine("#ifdef __ADI_2153x__");
            builder.AppendLine("#pragma file_attr(\"libName=" + prefix + "SharcTriangleWave\");");
            builder.AppendLine("#pragma file_attr(\"prefersMem=external\");");
            builder.AppendLine("#pragma file_attr(\"prefersMemNum=30\");");
            builder.AppendLine("#pragma file_attr(\"ContribPostLink=$VDSP_DSP/lib/Processor/ADSP-2153x/SHARC.but.sharc.ld.xml\");");
            builder.AppendLine("#pragma file_attr(\"ContribLinkBegin=<CONTRIB>\");");
            builder.AppendLine("#pragma file_attr(\"ContribLinkEnd=</CONTRIB>\");");
            builder.AppendLine("#pragma file_attr(\"FuncProps=Inputs:1,Outputs:1\");");
            builder.AppendLine("#pragma section(\"fractional_data\")");
            // Only reached inside the ifdef branch, so this cross reference is part of the text
            // only for that preprocessor configuration.
            if (sectionCrossReference)
            {
                builder.AppendLine("#pragma file_attr(\"SysCfgCrossReference=algorithms\\\\SharcTriangleWave_ProcType.h\");");
            }
            builder.AppendLine("float SharcTriangleWave_Fc;");
            builder.AppendLine("float SharcTriangleWave_Fs;");
            builder.AppendLine("int SharcTriangleWave_Amp_int;");
            builder.AppendLine("#else");
            builder.AppendLine("#pragma file_attr(\"prefersMem=internal\");");
            builder.AppendLine("#pragma file_attr(\"UsesLib=AssemblyUtils\");");
            builder.AppendLine("#pragma file_attr(\"ContribLinkEndASM=.segment /dm fractional_data;"+ "\n ALIGN 4;" + "\n.var SharcTriangleWave_Fc;"  + "\n.var SharcTriangleWave_Fs;" + "\n.var SharcTriangleWave_Amp_int;" + "\n.endseg;\");");
            builder.AppendLine("#endif");
            builder.AppendLine("#define SharcTriangleWave_ALGO_NUMOUTPUT_1");
            builder.AppendLine("#define SharcTriangleWave_ALGO_NUMINPUT_1");
            builder.AppendLine("#define SharcTriangleWave_STATESIZE_5");
            builder.AppendLine("#pragma file_attr(\"VarState=SharcTriangleWave\")");
            // Emitted unconditionally; when crossReference is true the identical line follows,
            // giving two copies.
            builder.AppendLine("#pragma file_attr(\"SysCfgCrossReference=algorithms\\\\SharcTriangleWave_ProcType.h\");");
            if (crossReference)
            {
                builder.AppendLine("#pragma file_attr(\"SysCfgCrossReference=algorithms\\\\SharcTriangleWave_ProcType.h\");");
            }
            builder.AppendLine("#pragma file_attr(\"prefersMemNum=30\")");
            builder.AppendLine("#pragma FastLib=True");
            builder.AppendLine("#pragma file_attr(\"Cc_compliant=1\")");
            builder.AppendLine("void");
            builder.AppendLine("SharcTriangleWave_process(float *input, float *output)");
            // Loop bound is BlockSize / 2 - 1. For example, BlockSize 64 gives 31, so i runs 0, 2,
            // up to 30, which is 16 iterations. Each step reads state slot i modulo 5 through
            // __circindex, multiplies it by the input sample, then adds or subtracts Fc by sign.
            builder.AppendLine("{ for(int i = 0; i < " + (base.BlockSize / 2U - 1U).ToString(CultureInfo.CurrentCulture) + "; i+=2) { signed int id455 = *__circindex(&" + base.Uid + "_State, i, 5);");
            builder.AppendLine("if((id455 < 0))");
            builder.AppendLine("{");
            builder.AppendLine("float id6lr = (float)(id455) * *((float *)(i + input));");
            // Worked case: state -3, input 2.0 and Fc 0.5 give -6.0 - 0.5 = -6.5, and the int cast
            // truncates toward zero to -6.
            builder.AppendLine("id455 = (signed int)(id6lr - (float)SharcTriangleWave_Fc);");
            builder.AppendLine("}else");
            builder.AppendLine("{");
            builder.AppendLine("id455 = (signed int)((float)(id455) * *((float *)(i + input)) + (float)SharcTriangleWave_Fc);");
            // The output is the integer state as float minus the fixed-point amplitude. With state
            // -6 and Amp_int 20 it is -26.0.
            builder.AppendLine("} *((float *)(i + output)) = (float)(id455) - (float)SharcTriangleWave_Amp_int; } }");
            builder.AppendLine("#pragma file_attr(\"Cc_compliant=1\")");
            builder.AppendLine("void");
            // Single-step form named after Uid: the caller supplies the index and state value, and
            // the same sign-dependent update as the loop body is applied once.
            builder.AppendLine(base.Uid + "_apply(float *input, float *output, int i, signed int id455) {");
            builder.AppendLine("if((id455 < 0))");
            builder.AppendLine("{");
            builder.AppendLine("float id6lr = (float)(id455) * *((float *)(i + input));");
            builder.AppendLine("id455 = (signed int)(id6lr - (float)SharcTriangleWave_Fc);");
            builder.AppendLine("}else");
            builder.AppendLine("{");
            builder.AppendLine("id455 = (signed int)((float)(id455) * *((float *)(i + input)) + (float)SharcTriangleWave_Fc);");
            builder.AppendLine("} *((float *)(i + output)) = (float)(id455) - (float)SharcTriangleWave_Amp_int;");
            builder.AppendLine("}");
            builder.AppendLine("#pragma extern");
            builder.AppendLine("#pragma file_attr(\"SysCfgCrossReference=algorithms\\\\SharcTriangleWave_ProcType.h\");");
            if (crossReference)
            {
                builder.AppendLine("#pragma file_attr(\"SysCfgCrossReference=algorithms\\\\SharcTriangleWave_ProcType.h\");");
            }
            // Offset is the negated block size formatted with the invariant culture, so BlockSize
            // 64 becomes Offset=-64 with a plain minus sign.
            builder.AppendLine("#pragma file_attr(\"Offset=" + (-1L * base.BlockSize).ToString(CultureInfo.InvariantCulture) + ";libName=" + prefix + "SharcTriangleWave\");");
            builder.AppendLine("#ifdef __ADI_2153x__");
            builder.AppendLine("#ifndef IN_VDSP_BUILD_ENV");
            // These register mappings are emitted inside two conditionals, so they take effect
            // only when __ADI_2153x__ is defined and IN_VDSP_BUILD_ENV is not.
            builder.AppendLine("#pragma sharcGetReg(\"SharcTriangleWave_Fc\", \"sharc_proc.SharcTriangleWave_Fc\");");
            builder.AppendLine("#pragma sharcGetReg(\"SharcTriangleWave_Fs\", \"sharc_proc.SharcTriangleWave_Fs\");");
            builder.AppendLine("");
            builder.AppendLine("#pragma sharcGetReg(\"SharcTriangleWave_Amp_int\", \"sharc_proc.SharcTriangleWave_Amp_int\");");
            builder.AppendLine("#endif");
            builder.AppendLine("#endif");
            builder.AppendLine("#pragma file_attr(\"Cc_compliant=1\")");
            builder.AppendLine("void SharcTriangleWave_apply(float *input, float *output)");
            // Bound here is BlockSize - 1, not half of it. For BlockSize 64, i runs 0 to 62 in
            // steps of 2, which is 32 iterations. The product is computed once before the sign
            // test.
            builder.AppendLine("{ for(int i = 0; i < " + (base.BlockSize - 1U).ToString(CultureInfo.CurrentCulture) + "; i+=2) { signed int id455 = *__circindex(&" + base.Uid + "_State, i, 5);");
            builder.AppendLine("float id6rm = (float)(id455) * *((float *)(i + input));");
            builder.AppendLine("if((id455 < 0)) id455 = (signed int)(id6rm - (float)SharcTriangleWave_Fc); else id455 = (signed int)(id6rm + (float)SharcTriangleWave_Fc);");
            builder.AppendLine("");
            builder.AppendLine("*((float *)(i + output)) = (float)(id455) - (float)SharcTriangleWave_Amp_int; } }");
            builder.AppendLine("void");
            // Init is named after Uid. It calls the prefixed routine first and then sets the three
            // globals that the process and apply bodies read.
            builder.AppendLine(base.Uid + "_Init(signed int const CCHANDLE, struct SharcTriangleWave *state, unsigned int fs, float frequency, int Amp)");
            builder.AppendLine("{");
            builder.AppendLine("asm(\"call " + prefix + "SharcTriangleWave\");");
            // Shifts Amp left by the low two bits of ProcessorRegisterOffset(L1), so by 0 to 3
            // places. Amp 5 with offset 6 gives 6 & 3 = 2, so 5 << 2 = 20.
            builder.AppendLine("SharcTriangleWave_Amp_int = (int)(Amp << ((signed int const)(ProcessorRegisterOffset(L1)) & ((signed int const)0x0003)));");
            builder.AppendLine("SharcTriangleWave_Fs = (float)(fs);");
            // Fc is 4 * frequency / fs. For example, 1000 at fs 48000 gives 4000 / 48000, about
            // 0.0833 per sample.
            builder.AppendLine("SharcTriangleWave_Fc = (float)((float)(4 * frequency) / (float)(fs));");
            builder.AppendLine("}");
            // Closes the library block with a UsesLib line that repeats the same prefix used in
            // libName and the asm call.
            builder.AppendLine("#pragma file_attr(\"UsesLib=" + prefix + "SharcTriangleWave\");");
            return builder.ToString();
        }


        /// <summary>
        /// Fixed reference C source. Its loop bound is hard-coded at 32, and each iteration updates
        /// slots i and i+1 and writes both results back into the state array before producing two
        /// outputs. In Init, the assignments sit under #ifndef __ADI_2153x__, in the same block as
        /// local declarations of the same three names.
        /// </summary>
        private static ArrayList GetCSourceLines()
        {
            return new ArrayList() { "#include <math.h>",
"#if (!defined (NO_32BIT_INTEGERS) && !defined (NO_48BIT_INTEGERS)) || defined (NO_48BIT_INTEGERS)",
"#define STATESIZE    5",
"",
"struct SharcTriangleWave",
"{",
"int delay_line[STATESIZE];",
"int Phase;",
"int Amp;",
"int frameCount;",
"int frameCountSetToMinusOne;",
"};",
"float SharcTriangleWave_Fc; // in steps*100; sinusoid frequency = fc/400 * Fs",
"float SharcTriangleWave_Fs; // sampling frequency",
"",
"int SharcTriangleWave_Amp_int; // fixed point amplitude (for sharc)",
"void SharcTriangleWave_process(float *input, float *output)",
"{",
"        ",
"        // Note: each iteration through the loop determines the samples to go",
"        // into the output buffer index [n+1] and [n], hence this loop is over",
"        // 16 so that the final array position referenced is [31].  The loop",
"        // can have been over 32 if we wanted to, but it needn't be.  The key",
"        // is the operation inside a \"for\" loop is vectorized up by the SHARC",
"        // compiler, so it is important that these operations are coded in a way",
"        // that the compiler can vectorize them efficiently.",
"",
"    for(int i = 0; i < 32; i+=2)",
"    {",
"        ",
"                if((SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] < 0) )",
"                        SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] = (int)( ( float )( SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] ) * *(float *)(i + input) - ( float ) SharcTriangleWave_Fc );",
"                else",
"                        SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] = (int)( ( float )( SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] ) * *(float *)(i + input) + ( float ) SharcTriangleWave_Fc );",
"                if((SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] < 0) )",
"                {",
"                    SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] = (int)( ( float )( SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] ) * *(float *)(1 + i + input) - ( float ) SharcTriangleWave_Fc );",
"        ",
"                }",
"                else",
"                {",
"                        SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] = (int)( ( float )( SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] ) * *(float *)(1 + i + input) + ( float ) SharcTriangleWave_Fc );",
"        ",
"                }",
"                *(i + output) = (float)(SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, i, STATESIZE)] - SharcTriangleWave_Amp_int)",
"                               ;",
"                *(1 + i + output) = (float)(SharcTriangleWave_State[*__circindex(&SharcTriangleWave_State, 1+i, STATESIZE)] - SharcTriangleWave_Amp_int)       ;",
"    }",
"}",
"",
"#include \"systemconfig.h\"",
"",
"extern void SharcTriangleWave_Init(int const CCHANDLE, int * const state, unsigned int fs, float frequency, int Amp);",
"#pragma FastLib=True",
"#pragma always_inline",
"void SharcTriangleWave_Init(int const CCHANDLE, int * const state, unsigned int fs, float frequency, int Amp)",
"{",
"#ifndef __ADI_2153x__",
"        int SharcTriangleWave_Amp_int;",
"        float SharcTriangleWave_Fc;",
"        float SharcTriangleWave_Fs;",
"#endif",
"_Pragma(\"location_assumption_begin\")",
"_Pragma(\"location_assumption_end\")",
"#ifndef __ADI_2153x__",
"SharcTriangleWave_Amp_int = (int) (Amp << (( int const )( ProcessorRegisterOffset( L1 ) ) & (( int const ) 0x0003 ) ) );",
"SharcTriangleWave_Fs = (float)(fs);",
"SharcTriangleWave_Fc = (float)((4 * frequency) / (float)(fs));",
"#endif",
"}",
"",
"#endif",
"",  };
		}
	}
}
