using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// DSP Algorithm Plugin for the Sharc Core
    /// </summary>
    public sealed partial class SharcXIRMSExtInputNChannel : RMSExtInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets an implementation of the algorithm's Code.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetSharcCode(true);
        /// <summary>
        /// Gets an implementation of the algorithm's Code.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetSharcCode(false);

        /// <summary>
        /// Converts from the list to a string
        /// </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(CSource46x());

        /// <summary>
        /// Gets the amount of data in 32 bit memory required by this algorithm
        /// </summary>
        public long SizeState32Mem => 3;

        /// <summary>
        /// Gets the amount of data in 48 bit memory required by this algorithm
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the amount of data in parameter memory required by this algorithm
        /// </summary>
        public long SizeParamMem => logcoeffs.Length + (TableSize + 1) + ParamAndSRLength;

        /// <summary>
        /// Gets the amount of data in 32 bit circular memory required by this algorithm
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the amount of data in 48 bit circular memory required by this algorithm
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the amount of data in SIMD circular memory required by this algorithm
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the amount of data in normal scratch memory required by this algorithm
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the amount of data in external pre-scratch memory required by this algorithm
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the amount of data in PM scratch memory required by this algorithm
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the amount of data in table memory required by this algorithm
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the amount of data used in the B Block of 32 bit memory
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the amount of data used in the C Block of 32 bit memory
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the type of the source of this algorithm (assembly, file, codegen)
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets a list of the properties that this algorithm can be configured with
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();
               
        /// <summary>
        /// Gets the processing type used by this algorithm
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the name of the RMS External Input algorithm
        /// </summary>
        public override string Name => "Core - RMS External Input (N-Channel)";

        /// <summary>
        /// Gets the version number of RMS External Input algorithm
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        
        /// <summary>
        /// Builds the assembly module text for this block; the 46x interface passes true and the XI
        /// interface passes false. Uid is appended to most symbol and macro names so that several
        /// instances of the block can share one module.
        /// </summary>
        private string GetSharcCode(bool includeOrg)
        {
            StringBuilder macro = new StringBuilder();
          
            macro.AppendLine(".MODULE/RAM/ABS=0 SingleSampleRms;");
            // The circular buffer holds two entries per repetition, so a RepCount of 4 gives
            // _l1[8].
            macro.AppendLine("\t.VAR/Cir _l1[" + (RepCount * 2).ToString(CultureInfo.InvariantCulture) + "]; // Circular Buffer");
            macro.AppendLine("\t#ifdef __ADI_HAS_CACHE__ALGO" + Uid);
            macro.AppendLine("\t.SECTION/PM seg_pmco;");          
            macro.AppendLine("\t#endif\n");
            macro.AppendLine("\t.VAR _l1[" + NumInputChannels + "] = ");
            macro.AppendLine("\t\t//Audio Channels");

            #region Pasting code for Audio Input
            macro.AppendLine("\t.SECTION/DM seg_dmd;");
            
            macro.AppendLine("\tlbl_input_buffer:");
            // Integer division by four sets these lengths, so a BlockSize of 64 gives
            // inputaudio[15] and delay_input[14]. With a BlockSize below 12 the delay length comes
            // out as zero or negative.
            macro.AppendLine("\t.VAR/CIRC inputaudio[" + (BlockSize / 4 - 1).ToString(CultureInfo.InvariantCulture) + "] = \"sin2.dat\";// input ch" + Uid);
            macro.AppendLine("\t.VAR/CIRC delay_input" + Uid + "[" + (BlockSize / 4 - 2).ToString(CultureInfo.InvariantCulture) + "]; //Delay for input" + Uid);
            macro.AppendLine("\t.VAR/CIRC pre_input" + Uid + "[2];");
            macro.AppendLine("\t//RMS55 output");
            macro.AppendLine("\t.VAR inputaudio_outs[" + BlockSize / 4 + "]; //Generic Peak Input");
            macro.AppendLine("\t.VAR pre_airms[2];");
            // The audio delay is sized BlockSize + 2, so 64 gives 66 entries. The same BlockSize +
            // 2 length is used for the other circular delays below.
            macro.AppendLine("\t.VAR/CIRC delay_audio" + Uid + "[" + (BlockSize + 2).ToString(CultureInfo.InvariantCulture) + "]; // 2 more than delay for input delay"+Uid);
            macro.AppendLine();
            #endregion
            
            #region Config and RMS Detect Audio Input
            // One leading channel-count slot plus two slots per channel. With two channels this
            // gives _p1[5] = 0, 0, 0, 0, 0. The joined "0,\t 0" pairs must stay in step with this
            // length.
            macro.AppendLine("\t.VAR _p1[" + (2 * NumInputChannels + 1) + "] = "); ;
            macro.AppendLine("\t0," //Number Of Channels);
                             + string.Join(",\n\t", Enumerable.Repeat("0,\t 0", NumInputChannels))//Coefficients, RMS RC1 RC2 RMS
                             + ";");
            macro.AppendLine(string.Empty);
            macro.AppendLine("\t.VAR rms_reg[" + (BlockSize / 2) + "];" + " //// Size = Number of channels*blocksize");
            macro.AppendLine();
            #endregion
            
            #region Compressor
            macro.AppendLine("\t//Compressor");
            macro.AppendLine("\t.VAR comp_output" + Uid + "[" + BlockSize + "];");           
            macro.AppendLine("\t.VAR log_output" + Uid + "[" + BlockSize + "];");
            // dbout holds every log coefficient followed by one extra entry, which is why its
            // length is logcoeffs.Length + 1.
            macro.AppendLine("\t.VAR dbout[" + (logcoeffs.Length + 1) + "] = ");
            macro.AppendLine("\t\t" + string.Join(", ", logcoeffs.Select(d => BaseAlgorithm.FormatFloatSingle(d, TypeString.float64SharcFormats))));
            // The extra entry is ten raised to the last coefficient. A last coefficient of 2
            // stores 100. logcoeffs must not be empty, or the index here fails.
            macro.AppendLine("\t\t," + BaseAlgorithm.FormatFloatSingle(Math.Pow(10, logcoeffs[logcoeffs.Length - 1]), TypeString.float64SharcFormats) + ";");
            macro.AppendLine();
            macro.AppendLine("\t.VAR fast_attack_gain" + Uid + "[" + BlockSize / 4 + "];");
            macro.AppendLine("\t.VAR att_reg[1] = 1.0;");
            macro.AppendLine("\t.VAR rel_reg[1] = 1.0;");
            macro.AppendLine();
            #endregion
            
            #region Fractional Delays
            macro.AppendLine("\t.VAR/CIRC delay_pre_level_shift" + Uid + "[" + (BlockSize + 2) + "]; //Input Pre Level Shift Delay Fast Attack");
            macro.AppendLine("\t.VAR/CIRC delay" + Uid + "[" + (BlockSize + 2) + "]; //Input Pre Level Shift Delay");
            #endregion
            
            #region Compressor
            macro.AppendLine("\t.VAR level_shift_reg" + Uid + "[" + BlockSize / 2 + "];");
            macro.AppendLine("\t.VAR/CIRC delay_level_shift" + Uid + "[" + (BlockSize + 2) + "]; // Input Level shift as a Delay");
            #endregion
            
            #region Table
            // When the special-instruction symbol is defined, the whole table of TableSize + 1
            // shorts is emitted in one piece. Otherwise the #else branch below splits it in two.
            macro.AppendLine("#ifdef __SPECIALINSTRUCTION_IMPLEMENTED" + Uid);
            macro.AppendLine("\t.VAR/SHORT table_short" + Uid + "[" + (TableSize + 1) + "] = ");
            macro.AppendLine("\t\t" + GetFormattedTable(TableConstants));
            macro.AppendLine("\t;");
            macro.AppendLine();
            macro.AppendLine("\t.PM .SEG/ABS=4900 /RAM/NW pmco"+ Uid + "[" + TableSize + "];");
            macro.AppendLine("\t.GLOBAL rdtableindirect" + Uid + ";");
            macro.AppendLine();
            macro.AppendLine("#else");
            #endregion
            
            #region macro.Append
            // DMEM_AYS expands to an absolute RAM segment on parts without __256KBSHARC__ and to a
            // DM section otherwise. The directive that follows uses this macro.
            macro.AppendLine("\t#ifndef __256KBSHARC__");
            macro.AppendLine("\t\t#define DMEM_AYS\t.SEG/RAM/ABS=0 ");
            macro.AppendLine("\t#else");
            macro.AppendLine("\t\t#define DMEM_AYS\t.SECTION/DM ");
            macro.AppendLine("\t#endif");

            macro.AppendLine();
            macro.AppendLine("\twhenzero"+ Uid + ":.SECTION/PM seg_pmco;");
            macro.AppendLine("\tDMEM_AYS seg_dmco;");
            macro.AppendLine("\t.GLOBAL rdtableindirect" + Uid + ";");
            // In the split form, the first 64 entries are aligned to 64 and the rest follow in a
            // second array. A TableSize of 128 gives a second array of 65 entries. A TableSize
            // below 63 would make that length negative.
            macro.AppendLine("\t.VAR/SHORT/ALIGN=64 table_short" + Uid + "[64] = ");
            macro.AppendLine("\t\t" + GetFormattedTable(TableConstantsPart1));
            macro.AppendLine(";");
            macro.AppendLine("\t.VAR/SHORT table_short" + Uid + "_2[" + (TableSize + 1 - 64) + "] =");
            macro.AppendLine("\t\t" + GetFormattedTable(TableConstantsPart2));
            macro.AppendLine("\t;"); 
            macro.AppendLine();
            
            macro.AppendLine("#endif");
            #endregion

            #region Circular buffer Declarations for input
           
            macro.AppendLine();
            macro.AppendLine("#ifndef __256KBSHARC__");
            macro.AppendLine("\t.SEG/RAM/ABS=0 seg_dmd;");
            macro.AppendLine("#else");
            macro.AppendLine("\t.SECTION/DM seg_dmd;");
            macro.AppendLine("#endif");
            macro.AppendLine();
            // The buffer length matches its four initial values.
            macro.AppendLine("\tslow_attack_coef"+ Uid + ":\t.VAR/CIRC  slowac_buffer" + Uid + "[4] = 0.0153, 0.015, 0.01475,0.01445;");
            macro.AppendLine("\tdelay_slow" + Uid + ":\t.VAR/CIRC  slowac_delay" + Uid + "[" + (BlockSize + 2).ToString(CultureInfo.InvariantCulture) + "]; ");
            macro.AppendLine();
            #endregion

            // The preprocessor directives above are emitted as plain text. The assembler resolves
            // them, not this generator.
            return macro.ToString();
        }

        /// <summary>
        /// C-side extern declarations for the routines and buffers the assembly provides. Each name
        /// must match a symbol emitted in the assembly without its Uid suffix, so renaming a buffer
        /// there means updating it here.
        /// </summary>
        private static ArrayList CSource46x()
        {
            return new ArrayList
            {
                @"#ifndef PI",
                @"#define PI 3.14159265",
                @"#endif",    
                @"extern void rmsdb_modules(int *);",
                @"extern void comp_module(int *);",
                @"extern void preprocessing_module(int *);",
                @"extern void avg_module(int *);",
                @"extern const int rdtableindirect;",
                @"extern const short table_short[];",
                @"extern float inputaudio[];",
                "extern float pre_input[];",
                @"extern float inputaudio_outs[];",
                @"extern float comp_output[];",
                "extern float pre_airms;",
                @"extern float delay_input[];",
                @"extern float delay_audio[];",
                "extern float dbout[];",
                @"extern float rms_reg[];",
                @"extern float delay_level_shift[];",
                "extern float delay_pre_level_shift[];",
                "extern float level_shift_reg[];",
                "extern float fast_attack_gain[];",
                "extern float att_reg[];",
                "extern float rel_reg[];",
                @"extern float log_output[];",
                @"extern float delay[];",
                "extern float _l1[];",
                "extern float _p1[];",
                @"extern float pmco[];",
                @"extern float slowac_buffer[];"
            };
        }     
    }
}
