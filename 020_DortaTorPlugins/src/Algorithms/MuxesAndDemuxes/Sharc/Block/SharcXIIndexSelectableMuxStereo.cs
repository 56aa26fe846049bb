/*
 * Generates DSP-side C source text and memory-size figures for a seamless index-selectable stereo
 * mux on SHARC targets. Almost every member branches on the inherited SelectedSlewType string,
 * compared exactly against "None". The two explicit Code implementations build text at run time
 * through GetSlewAlgoCode, which reads the inherited RepCount, BlockSize, Uid and _pinDefinitions.
 * CSource instead returns one of two static templates. The size properties report one parameter
 * word and seven 32-bit state words for any slew type other than "None", and zero otherwise;
 * nothing is cached, so each read recomputes its result.
 */
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Seamless Index Selectable Mux for Sharc XI
    /// </summary>
    public sealed class SharcXIIndexSelectableMuxStereo : IndexSelectableMuxStereoNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {                
        /// <summary>
        /// Used for SHARC XI targets: text is produced only when SelectedSlewType equals "None"
        /// under ordinal, case-sensitive comparison, and every other slew type yields an empty
        /// string.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {                
                // The C# literal holds a single backslash, so the generated include lines read
                // #include "switchAlgo\Switch_Slewed_Safeload_dec.h".
                return SelectedSlewType == "None" ? this.GetSlewAlgoCode(false, "switchAlgo\\Switch_Slewed_Safeload_dec") : string.Empty;
            }
        }

        /// <summary>
        /// Uses the same "None" gate as the XI code, so for a given slew type both interfaces
        /// return text or both return empty.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Reuses the same builder, but the location passed here is empty, so nothing
                // precedes ".h" in the two include lines it writes.
                return SelectedSlewType == "None" ? this.GetSlewAlgoCode(true, string.Empty) : string.Empty;
            }
        }

        /// <summary>
        /// Fixed metadata reported to the host; VersionNumber builds a fresh Version instance on
        /// every read.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Index Mux";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Declares block processing, consistent with the BlockSize that sizes Switch_Buff in the
        /// generated text.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Chooses between two static templates; unlike the Code properties, it picks the no-slew
        /// template for "None" and the slewed template otherwise, and neither template reads
        /// instance state.
        /// </summary>
        public string CSource
        {
            get
            {
                return this.SelectedSlewType == "None" ? CSourceSourceNoSlew() : CSourceSource();
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                // Both branches give InternalC, so the result never depends on the slew type.
                return this.SelectedSlewType == "None" ? EAlgorithmSource.InternalC : EAlgorithmSource.InternalC;
            }
        }

        public ICollection<string> Properties
        {
            get
            {
                // Returns a new, empty collection on each read, so a caller that adds to it does
                // not affect later reads.
                return new Collection<string>();
            }
        }

        public long SizeParamMem
        {
            get
            {
                // One parameter word for any slew type other than "None", none for "None";
                // SizeState32Mem follows the same gate with seven words.
                return this.SelectedSlewType == "None" ? 0 : 1;
            }
        }

        public long SizeState32Mem
        {
            get
            {
                return this.SelectedSlewType == "None" ? 0 : 7;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                // Every remaining memory region is reported as zero whatever the slew type.
                return 0;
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
        /// Builds DSP-side C text line by line; is46WithIPCores is accepted but not read here, and
        /// codeLocationForXI is inserted verbatim into the #include lines.
        /// </summary>
        private string GetSlewAlgoCode(bool is46WithIPCores, string codeLocationForXI)
        {
            // Lines are appended in order into one builder; the state array length is RepCount -
            // 1, so RepCount 2 gives state[1], and RepCount and BlockSize are formatted with the
            // current culture.
            StringBuilder code = new StringBuilder();
            code.AppendLine("#define DSP_TYPE SIGMA");
            code.AppendLine("#include <stddef.h>");
            code.AppendLine("#include \"SIGMA_USER.h\"");
            code.AppendLine("#include \"sigma.h\"");
            code.AppendLine("#include \"littleendian.h\"");
            // export_table is defined only later in the generated text; this line takes its
            // address.
            code.AppendLine("const void * export_table_header = (const void *)(&export_table);");
            code.AppendLine("#include \"" + codeLocationForXI + ".h\"");
            code.AppendLine();
            code.AppendLine("NCASCADE_t Switch;");
            code.AppendLine("void Switch_SetSwitchTime(const int rate);");

            // add stereo state allocation
            code.AppendLine("State_Switch_t state[" + (this.RepCount - 1).ToString(CultureInfo.CurrentCulture) + "] DM1;");
            code.AppendLine();
            code.AppendLine();
            code.AppendLine();
            code.AppendLine();
            // Writes one group of three REAL4_t declarations plus a blank line per repetition, so
            // RepCount 2 yields six declaration lines.
            for (int i = 0; i < this.RepCount; i++)
            {
                code.AppendLine("REAL4_t Last_Out_Exp;");
                code.AppendLine("REAL4_t Last_Out_Mant;");
                code.AppendLine("REAL4_t Last_Out_Mant_Next;");
                code.AppendLine();
            }

            code.AppendLine();
            code.AppendLine();
            // The sigma and littleendian headers and the location header are written a second time
            // here, after the per-repetition declarations.
            code.AppendLine("#include \"sigma.h\"");
            code.AppendLine("#include \"littleendian.h\"");
            code.AppendLine();
            code.AppendLine("#include \"" + codeLocationForXI + ".h\"");
            // The first dimension is BlockSize / 2 under integer division, so both 64 and 65 give
            // 32; the second dimension is the Uid text inserted as-is.
            code.AppendLine("unsigned int Switch_Buff[" + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "][" + this.Uid + "] RAMDATA;");
            code.AppendLine();
            // Export table header: the UID line is Uid followed by the _ALGORITHM_NUM suffix,
            // while the length and program size are fixed text.
            code.AppendLine("SIGMASTUDIOTYPE export_table = {16,                        // Length");
            code.AppendLine("\t\t\t\t\t\t\t\"Seamless Index Selectable Mux\",   // Friendly algorithm name");
            code.AppendLine(this.Uid + "_ALGORITHM_NUM,                  // UID");
            code.AppendLine("\t\t\t\t\t\t\t5710,                                // Program size");
            code.AppendLine("};");
            // The Hard/Soft Switch descriptor is fixed text and does not vary with any instance
            // value.
            code.AppendLine("ALGORITHM_CONTROL_t export_data[8] = { {\"Hard/Soft Switch\",100,18,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)1,(PARAM_UNION_t)(int)(-0x7fffffff),(PARAM_UNION_t)(int)(0x7fffffff),(void*)(int*)0x0,0.0f,null,0,null},");
            // The fifth field is the negated pin count, so four pin definitions give -4; it is
            // formatted with the invariant culture, so the sign is always a plain hyphen.
            code.AppendLine("{\"Selected Input Index\",104,20,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ",(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)0,(void*)0,0.0f,null,0.0f,0}");
            // Returns the accumulated text; because nothing is cached, each Code read rebuilds it.
            return code.ToString();
        }

        /// <summary>
        /// Fixed template that CSource returns for "None": it declares only the export table
        /// header, with no state or buffers, matching the zero memory sizes reported for that case.
        /// </summary>
        private static string CSourceSourceNoSlew()
        { 
            // BaseAlgorithm.ArrayListToString receives the lines in list order; the blank entries
            // come from string.Empty.
            return BaseAlgorithm.ArrayListToString(new ArrayList
            {              
                "#define DSP_TYPE SIGMA",
                "#include <stddef.h>",
                "#include \"SIGMA_USER.h\"",
                "const void * export_table_header = (const void *)(&export_table);",
                "#include \"sigma.h\"",
                "#include \"SIGMA_MACROS.H\"",
                "#include \"littleendian.h\"",
                string.Empty,

                "SIGMASTUDIOTYPE export_table = {18,     // Length",
                "                              \"Seamless Index Selectable Mux\",   // Friendly algorithm name",
                "                               3,                                   // Program size",
                "                               NULL,                                // Program address",
                "                               NULL,                                // Export Data Ptr",
                string.Empty,

                "                               8,                                 // Number of controls",
                "                               (ALGORITHM_CONTROL_t *)(export_data) // Algorithm control export description",
                "};"
            });
        }
        
        /// <summary>
        /// Fixed template for any slew type other than "None": it includes the
        /// Switch_Slewed_Safeload_dec header through an angle-bracket path and defines four control
        /// descriptors inline. Being static, it reads no instance data, so the UID line holds only
        /// the _ALGORITHM_NUM suffix, and the Selected Input Index entry carries the literal -4
        /// where GetSlewAlgoCode writes the negated pin count.
        /// </summary>
        private static string CSourceSource()
        {
            // Every memory pointer in this export table is zero except state32, which points at
            // state; this pairs with the nonzero SizeState32Mem reported outside "None". The
            // Switch Time Source descriptor ends with &Switch_SetSwitchTime, the function declared
            // earlier in the same template.
            return BaseAlgorithm.ArrayListToString(new ArrayList
            {
                "#define DSP_TYPE SIGMA                                                                      ",
                "#include <stddef.h>                                                                           ",
                "#include <SABRE_AudioChannels\\switchAlgo\\Switch_Slewed_Safeload_dec.h>                        ",
                "#include \"SIGMA_USER.h\"                                                                      ",
                "const void * export_table_header = (const void *)(&export_table);                            ",
                "#include \"littleendian.h\"                                                                    ",
                string.Empty,
                "void Switch_SetSwitchTime(const int rate);                                                   ",
                string.Empty,
                "SIGMASTUDIOTYPE export_table = {16,                        // Length                         ",
                "                                \"Seamless Index Selectable Mux\",   // Friendly algorithm name",
                "                                " + "_ALGORITHM_NUM,                  // UID              ",
                "                                132,                                // Program size       ",
                "                                NULL,                               // Program address    ",
                "                                NULL,                               // Export Data Ptr    ",
                string.Empty,
                "                                (void *)&state,                       // state32        // 32-_bit state space",
                "                                (void *)0x00000000,                   // param32        // Size of 32-bit parameters in DSP words",
                "                                (void *)0x00000000,                   // state48        // 48-_bit state space",
                "                                (void *)0x00000000,                   // circ32         // Circular buffer in 32-bit words",
                "                                (void *)0x00000000, (void *)0x00000000,// circ48lo/circ48hi CIRCDAT48  range for circular buffer 48-_bit",
                "                                (void *)0x00000000,                   // simdcirc32 SIMD 168x32-bit circular buffer // Size of 32-bit parameters in DSP words",
                "                                (void *)0x00000000,                   // scratch          // Scratch memory",
                "                                (void *)0x00000000, (void *)0x00000000,// scratchExtPre/Post // External Scratch",
                "                                (void *)0x00000000, (void *)0x00000000,// scratchpmext48lo/scratchpmext48hi  48-_bit SHARC CCI Scratch memory in PM ",
                "                                (void *)0x00000000,                   // table48        // Pointer to ADI_DSP_TABLE48",
                string.Empty,
                "                                (void *)0x00000000,                   // state32B       State Block 32B  ",
                "                                (void *)0x00000000,                   // state32C       State Block 32C  ",
                "                                0,                                    // exportSize     Size of export data specific to this export descriptor			",
                "                                {0,0},                                // Reserved[8];",
                "                                0,                                    // Pointer to functions used to determining run-time parameters(e.g.SamplingRate, MasterSoftBypassValue) - NULL not used",
                string.Empty,
                "                                0,                                    // NumberPolynomials;   Number of polynomials terms in the functions",
                "                                0,                                    // PolynomialTerms;     Actual polynomial data",
                string.Empty,
                "                                8,                                    // Number of controls",
                "                                (ALGORITHM_CONTROL_t *)(export_data)     // Algorithm control export description",
                "};",
                string.Empty,                

                "ALGORITHM_CONTROL_t export_data[8] = { {\"Hard/Soft Switch\",100,18,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)1,(PARAM_UNION_t)(int)(-0x7fffffff),(PARAM_UNION_t)(int)(0x7fffffff),(void*)(int*)0x0,0.0f,null,0,null},",
                "{\"Switch Time Source\",100,18,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)1,(PARAM_UNION_t)(int)(-0x7fffffff),(PARAM_UNION_t)(int)(0x7fffffff),(void*)(int*)0x0,0.0f,null,0,&Switch_SetSwitchTime},",
                "{\"Switch Time\",104,17,(PARAM_UNION_t)(int)1,(PARAM_UNION_t)(int)170000,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)(0x7fffffff),(void*)&Switch,0.0f,null,1.0f,0},",
                "{\"Selected Input Index\",104,20,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)-4,(PARAM_UNION_t)(int)0,(PARAM_UNION_t)(int)0,(void*)0,0.0f,null,0.0f,0}"
            });
        }
    }
 }
