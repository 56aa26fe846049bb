/*
 * Describes a block-based seven band level detector plugin for two SHARC targets: fixed memory
 * sizes, a module descriptor with data declarations, and a list of assembly source lines. The
 * constructor fills centerFrequenciesValues, and only its length is read afterwards, by
 * SizeParamMem and by the numberOfBands declaration in GetCode. The two explicit Code properties
 * both call GetCode, differing only in the flag and the text inserted into the plugin name lines.
 * CSource takes the static line list from GetPriv and joins it with
 * BaseAlgorithm.ArrayListToString. None of these members change instance state, so they can be
 * read in any order and any number of times.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SHARC SevenBandLevelDetector plugin automatic class.
    /// </summary>
    public sealed class SharcSevenBandLevelDetector : SevenBandLevelDetector, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Band values; their count sizes the parameter memory.
        /// </summary>
        private double[] centerFrequenciesValues;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcSevenBandLevelDetector"/> class.
        /// </summary>
        public SharcSevenBandLevelDetector()
        {
            // Five entries, and only the count is used by the shown code: SizeParamMem gives 5 +
            // 45 = 50, and GetCode writes 5 as the first numberOfBands value. Adding or removing
            // an entry changes both results together.
            this.centerFrequenciesValues = new double[] { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };
        }

        /// <summary>
        /// Output minimum size.
        /// </summary>
        private uint OutputSize
        {
            get
            { 
                // GetCode writes this value on the "parameters" line of the descriptor, so that
                // line does not follow SizeParamMem, which gives 50 with the five bands in the
                // constructor.
                return 35;
            }
        }

        /// <summary>
        /// SHARC 32-Bit memory state requirements.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // GetCode writes the same 50 as literal text, both on the state_memory_32_bit line
                // and in .VAR state[50], so changing this value alone makes the reported size and
                // the emitted declarations differ.
                return 50;
            }
        }

        /// <summary>
        /// SHARC 48-Bit memory state requirements.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                // Zero, matching the state_memory_48_bit line that GetCode writes with 0.
                return 0;
            }
        }

        /// <summary>
        /// SHARC parameters memory requirements.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // The size is derived from the band count plus a fixed 45: with the five
                // constructor values it is 5 + 45 = 50, and with seven values it would be 52.
                return this.centerFrequenciesValues.Length + 45;
            }
        }

        /// <summary>
        /// SHARC Circular buffers 32-bit memory requirements.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // Zero, in line with the circbuf_32_bit line that GetCode emits as 0.
                return 0;
            }
        }

        /// <summary>
        /// SHARC Circular buffers 48-bit memory requirements.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                // Zero, in line with the emitted circbuf_48_bit line.
                return 0;
            }
        }

        /// <summary>
        /// SHARC SIMD circular buffers 32-bit memory requirements.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Zero, in line with the emitted simdcircbuf_32_bit line.
                return 0;
            }
        }

        /// <summary>
        /// SHARC Scratch memory requirements.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Zero, in line with the emitted scratch_memory line.
                return 0;
            }
        }

        /// <summary>
        /// SHARC Scratch Ext Pre memory requirements.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                // Zero, and GetCode writes no descriptor line for this memory kind.
                return 0;
            }
        }

        /// <summary>
        /// SHARC Scratch PM memory requirements.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                // Zero, and no descriptor line exists for PM scratch in the generated text.
                return 0;
            }
        }

        /// <summary>
        /// SHARC table memory requirements.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                // Zero, and the generated text contains no table memory line.
                return 0;
            }
        }

        /// <summary>
        /// SHARC16 32-Bit memory state requirements.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                // Zero, and GetCode writes no descriptor line for this state memory.
                return 0;
            }
        }

        /// <summary>
        /// SHARC16 32-Bit memory state requirements.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                // Zero, and no descriptor line exists for this second extra state memory either.
                return 0;
            }
        }

        /// <summary>
        /// Algorithm code (SHARC+).
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Passes false, so GetCode adds neither of its extra blank lines, and passes the
                // cycle text that then appears in each plugin name line. For example, the header
                // reads "; Plugin name: - cycle_stall_reg_latency2 - cycle_latency Seven Band
                // Level Detector".
                return this.GetCode(false, "- cycle_stall_reg_latency2 - cycle_latency");
            }
        }

        /// <summary>
        /// Gets C Source code.
        /// </summary>
        public string CSource
        {
            get
            {
                // GetPriv builds a new list on each call, so repeated reads give the same text and
                // share no list between callers.
                return BaseAlgorithm.ArrayListToString(GetPriv());
            }
        }

        /// <summary>
        /// Gets the algorithm source type.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reports the algorithm as internal C even though the shown lines are
                // assembly-style source.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets algorithm properties.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so anything a caller adds is
                // not seen by the next read.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Algorithm code (SHARC).
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passes true and an empty string, so the two blank lines are added and the name
                // lines hold only surrounding spaces, e.g. "; Plugin name:  Seven Band Level
                // Detector".
                return this.GetCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the plugin processing type. Defines if the plugin is a block based or sample based implementation.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Block, so the plugin works on whole blocks rather than single samples.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the plugin name.
        /// </summary>
        public override string Name
        {
            get
            {
                // The display name, which differs from the name text GetCode writes into the
                // generated header.
                return "Block Seven Band Level Detector";
            }
        }

        /// <summary>
        /// Gets the plugin version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // Matches the "version 1.0;" line that GetCode emits.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets a string containing SHARC Code.
        /// </summary>
        /// <param name="detectionEnabled">True for the SHARC variant, which adds extra separator lines.</param>
        /// <param name="extraCycles">Gets a string to subtract extra cycles.</param>
        /// <returns>A string with the algorithm code</returns>
        private string GetCode(bool detectionEnabled, string extraCycles)
        {
            // The text is built in one pass, and lines appear in the output in the order of the
            // AppendLine calls below.
            StringBuilder strb = new StringBuilder();

            strb.AppendLine(";*******************************************************************************");
            strb.AppendLine("; This file is generated by AddOn Algorithm Builder");
            // extraCycles is concatenated into the name text here and again in the name, end and
            // generated-for lines, so whatever the caller passes appears verbatim in four places.
            strb.AppendLine("; Plugin name: " + extraCycles + " Seven Band Level Detector");
            strb.AppendLine(";*******************************************************************************");
            strb.AppendLine("; This section defines I/O, parameter buffers 'param[]' and any 'static' variables");
            strb.AppendLine("name \"named_" + extraCycles + " Seven Band Level Detector");
            strb.AppendLine("about_to_define_modinfo_macros ;");
            strb.AppendLine("version 1.0;");
            strb.AppendLine("number_of_inputs 1;");
            strb.AppendLine("number_of_outputs 1;");
            strb.AppendLine("samples_per_frame 1;");
            strb.AppendLine("target_if modular_32b;");
            // These sizes are literal text, not read from the properties above, so keeping them
            // equal to SizeState32Mem and the other sizes depends on editing both places.
            strb.AppendLine("state_memory_32_bit    50;");
            strb.AppendLine("state_memory_48_bit     0;");
            // OutputSize is 35 and is formatted with the current culture; for a plain integer like
            // this the digits come out the same in common cultures.
            strb.AppendLine("parameters           " + OutputSize.ToString(CultureInfo.CurrentCulture) + ";");
            strb.AppendLine("circbuf_32_bit          0;");
            strb.AppendLine("circbuf_48_bit          0;");
            strb.AppendLine("simdcircbuf_32_bit          0;");
            strb.AppendLine("scratch_memory          0;");
            strb.AppendLine("about_to_end_modinfo_macros;");
            strb.AppendLine(".SECTION/DM seg_dmda;");
            // Declares 50 state words, the same count as SizeState32Mem.
            strb.AppendLine(".VAR state[50];");
            strb.AppendLine(".VAR params[] = {");
            // The first entry is BlockSize divided by 2, e.g. 64 gives 32, and the Uid value is
            // concatenated to build the "_params" label reference. Elsewhere in the emitted text,
            // label names beginning with "Uid" keep those three letters as literal characters,
            // because only concatenated pieces carry the Uid value.
            strb.AppendLine("			" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ", " + Uid + "_params, 0, 0, 0, 0, 0, 0, 0, 0,	/* inBlockSize,params,getLinkBuffer,startMeasuring,envelopeAverageRingBufferPos,measurementBandPos,max33Ms,elevenD,elevenBandCounter,timer1Msec*/");
            strb.AppendLine("			EnvelopeRingBufferStart10, EnvelopeRingBufferStart20, 0,                                                              /* 33-Ms buffers: EnvelopeRingBufferStart1,band2, band3*/");
            strb.AppendLine("			EnvelopeRingBufferStart1, EnvelopeRingBufferStart2, EnvelopeRingBufferStart3, EnvelopeRingBufferStart4, EnvelopeRingBufferStart5, EnvelopeRingBufferStart6, EnvelopeRingBufferStart7,																																		/* 2-Ms buffers:*/");
            strb.AppendLine("			0, 0, 0, 0, 0, 0, 0,								/* max1MSecTmp, bandsResults  */");
            strb.AppendLine("			2, 1,                                           /* ProductOfOne,filterQuantization */");
            strb.AppendLine("			6144.0, 7168.0*6144.0, 6144.0, 7168.0*6144.0,   /* 1:band low threshold(40)*/");
            // References the label Uid + "_params_current_times", which is written with the same
            // concatenation later in this method, so both spellings must stay identical.
            strb.AppendLine("			0, " + Uid + "_params_current_times, 0, 0, 0, 0, 0,		/*7 : applyFiltersStart, currentTimes, applyFiltersBuff2Start, relativeTimestart, relativeTimes, relativeTimesMax */");
            strb.AppendLine("			4096.0, 5120.0*4096.0, 4096.0, 5120.0*4096.0,   /* 1:band high threshold(-32)*/");
            strb.AppendLine("			7168.0, -6144.0,                                /* 1:band alpha lt, 1 - alpha lp*/");
            strb.AppendLine("			5120.0, -4096.0,                                /* 1:band alpha ht, 1 - alpha hp*/");
            strb.AppendLine("			0,                                              /* leak1Sec, decreaseMinimum*/");
            strb.AppendLine("			//RESULTS interval:                               /*threshold*/");
            strb.AppendLine("			CONST1, CONST2,                             /*CONST log2, 20log2*/");
            strb.AppendLine("			0, 0, 0, 0,                            /*4 : Reserved in case we need*/");
            strb.AppendLine("			//curTimes currentTimesPointerStart, relativeTimes (relativeTimesPointerStart), relativeTimesMax filters");
            strb.AppendLine("			seg_pmco, CONST, seg_pmco, CONST, 								/*{(ringBuffer)1and30MS_block   mapData(+8)   arrayData,   1and30MS_pointer_0,    mapData, arrayData,   1and30MS_pointer_1},*/");
            strb.AppendLine("			seg_pmco, CONST, seg_pmco, CONST, 								/*{(ringBuffer)30MS_block       mapData(+12)  arrayData,   30MS_pointer_0,        mapData, arrayData,   30MS_pointer_1},*/");
            strb.AppendLine("			seg_pmda, locCounters,                    	/* firAndIIR */");
            strb.AppendLine("			0, 0, 0,                                       	/* outputs */");
            strb.AppendLine("			0, 0, 0, 0,                                /* collision info: */");
            strb.AppendLine("			Uid_outMap7, Uid_outHardMap7, Uid_hardscales7};                  /* output maps for 7 bands */");
            strb.AppendLine(".VAR /DM/RW locCountersUid[1];");
            strb.AppendLine(".VAR /DM/RW algResultsUid[100];");
            strb.AppendLine("");
            // The flag's only effect in this method is this blank line and the second one further
            // down; the declarations around it are written in every case.
            if (detectionEnabled)
            {
                strb.AppendLine("");
            }
            strb.AppendLine(".VAR /DM/RW Uid_15sLowMin[8];");
            strb.AppendLine(".VAR /DM/RW Uid_2sHighMax[8];");
            strb.AppendLine(".VAR /DM/RW Uid_2sLowMin[8];");
            strb.AppendLine(".VAR /DM/RW Uid_33msHighMax[8];");
            strb.AppendLine(".VAR /DM/RW Uid_actualInputLenghSamp;");
            strb.AppendLine(".VAR /DM/RW Uid_blockCounter;");
            strb.AppendLine(".VAR /DM/RW Uid_bufferCountIndex;");
            strb.AppendLine(".VAR /DM/RW Uid_collisionCounter;");
            strb.AppendLine(".VAR /DM/RW Uid_collisionValue;");
            strb.AppendLine(".VAR /DM/RW Uid_outpBufPos;");
            strb.AppendLine(".VAR/RW Uid_leak1Sec[7] = 0, 0, 0, 0, 0, 0, 0;");
            strb.AppendLine(".VAR/RW Uid_M1msecTimer[7] = 0, 0, 0, 0, 0, 0, 0;");
            // The first value is the band count, 5 with the constructor values, and the second is
            // a label built from the Uid value.
            strb.AppendLine(".VAR numberOfBands[2] = " + centerFrequenciesValues.Length.ToString(CultureInfo.CurrentCulture) + ", " + Uid + "_bands_index_inv;");
            strb.AppendLine(".VAR/RW Uid_previousEnvelope[7] = 0, 0, 0, 0, 0, 0, 0;");
            // This label is built from the Uid value and must match the reference written inside
            // the params block above.
            strb.AppendLine(Uid + "_params_current_times:");
            strb.AppendLine(".VAR        Uid_currentTimes[7] = 	11, 	512, 	512, 	512, 	512, 	512, 	512;");
            strb.AppendLine(".VAR/RW Uid_currentTimesPointer[7];");
            strb.AppendLine(".VAR/RW Uid_relativeTimes[7];");
            strb.AppendLine(".VAR/RW Uid_relativeTimesPointer[7];");
            strb.AppendLine(".VAR/RW Uid_relativeTimesMax[7];");
            strb.AppendLine(".VAR/RW Uid_relativeTimesMaxPointer[7];");
            strb.AppendLine("Uid_params_m1msec_current_relative:");
            strb.AppendLine(".VAR        Uid_M1msecCurrentRelative[7] = 	512, 	1, 	512, 	1, 	512, 	1, 	512, 	1, 	512, 	1, 	512, 	1, 	512, 	1;");
            strb.AppendLine(".VAR/RW Uid_M1msecCurentRelativePointer[7];");
            // Second and last place where detectionEnabled changes the output, again by one empty
            // line.
            if (detectionEnabled)
            {
                strb.AppendLine("");
            }
            // Unlike the labels built from the Uid value, this label and the two section labels
            // below are literal text.
            strb.AppendLine("Uid_params_buffer:");
            strb.AppendLine(".VAR/RW Uid_firAndIIRBuffer[15] = ZERO(15);");
            strb.AppendLine(".SECTION/DM seg_dmda;");
            strb.AppendLine(".ALIGN 2 ;");
            strb.AppendLine(".VAR/RW Uid_tempFilterBuffer[15] = ZERO(15);");
            strb.AppendLine(".VAR/RW Uid_minMaxValues[16] = ZERO(16);");
            strb.AppendLine(";-------------------------------------------------------------------------------");
            strb.AppendLine("Uid_outMap7:");
            strb.AppendLine(".SECTION/DM seg_dmda;");
            strb.AppendLine(".ALIGN 2 ;");
            strb.AppendLine(".VAR Uid_out7_1[7] = 0, 0, 0, 0, 0, 0,0;");
            strb.AppendLine(".VAR Uid_out7_30[7] = 0, 0, 0, 0, 0, 0,0;");
            strb.AppendLine(".VAR Uid_out7_4[7] = 0, 0, 0, 0, 0, 0,0;");
            strb.AppendLine(";-------------------------------------------------------------------------------");
            strb.AppendLine(".VAR Uid_redFire7[1];");
            strb.AppendLine(".VAR Uid_redNoFire7[1];");
            strb.AppendLine(".VAR Uid_out7_26[7] = 0, 0, 0, 0, 0, 0,0;");
            // Label for the second output map, referenced by name as Uid_outHardMap7 in the params
            // block.
            strb.AppendLine(Uid + "_outHardMap7:");
            strb.AppendLine(".VAR Uid_out7_30_hard[7] = 0, 0, 0, 0, 0, 0,0;");
            strb.AppendLine(".VAR Uid_out7_4_hard[7] = 0, 0, 0, 0, 0, 0,0;");
            // Label for the hard-scale words that follow, referenced as Uid_hardscales7 at the end
            // of the params block.
            strb.AppendLine(Uid + "_hardscales7:");
            strb.AppendLine(".VAR Uid_hardctrl7_30_0;");
            strb.AppendLine(".VAR Uid_hardctrl7_30_1;");
            strb.AppendLine(".VAR Uid_hardctrl7_4_0;");
            strb.AppendLine("; End of plugin: " + extraCycles + " Seven Band Level Detector");
            strb.AppendLine("; Generated for: " + extraCycles + " Seven Band Level Detector");
            strb.AppendLine(";*******************************************************************************");
            // Every line ends with the line terminator that AppendLine adds, so the result ends
            // with one after the closing banner.
            return strb.ToString();
        }

        /// <summary>
        /// Functions to be applied.
        /// </summary>
        /// <returns>Array list with functions order</returns>
        private static ArrayList GetPriv()
        {
            // The list order is the emitted source order: include lines, segment and section
            // directives, data words, then the Uid_inputStateProcessing routine. That routine
            // saves two registers on the I7 stack and reads the input length word. It calls
            // Uid_saveInputSamp1 six times and Uid_saveInputSamp2 four times, then calls the
            // filter, buffer test, twelve-pass min/max and level-detector loops, and the
            // output-collision routine. Finally it restores the registers and returns. The two
            // save routines come after that return, and they differ only in the modify(i6,2) step
            // that Uid_saveInputSamp2 adds.
            return new ArrayList
            {
                "#include <def21364.h>",
                "#include <asm_sprt.h>",
                "#include \"levelDetector_ABS_globalSubroutines.asm\"",
                "#include <dsp_corran.h>CBUILD",
                "#include \"OutputsLevelDetectors.h\"",
                "#include \"VectorArrays.h\"",
                "#include \"filterBank.asm\"",
                "#include \"OutputsLevelDetectors.asm\"",
                ".EXTERN Uid__params_filterDesign,Uid_entryPoint_3_0_;",
                
                ".SEGMENT/DM/RW  seg_dmda;",
                ".SEGMENT/PM/RW  seg_pmda;",
                ".SEGMENT/PM/RW   init_code;",
                ".SEGMENT/PM/RW seg_pmco;",
                ".SEGMENT/DM/RW seg_dmda;",

                ".SECTION/pm      seg_pmda;",
                ".ALIGN 2 ;",
                ".VAR locCounters_Uid[1]={0};",
                ".VAR CONST1=0x3BA3D70A;",
                ".VAR CONST2=0x42d147ae;",
                ".VAR ONE=1;",

                ".SECTION/pm      seg_pmco;",
                ".ALIGN 64 ;",

                ".SECTION/pm      init_code;",

                ".GLOBAL      Uid_inputStateProcessing;",
                "Uid_inputStateProcessing:",
                "modify(I7,-2);",
                "dm(I7, 0) = mrf;",
                "mrf =dm(mx0,my0);",
                "dm(I7, 1) = mrf;",
                "mrf = dm(Uid__params +37);",
                "dm(Uid_actualInputLenghSamp)=mrf;",

                "i6=Uid__params;",
                "i6=i6+36;",
                "m5=dm(i6,36);",
                ".VAR/DM/RW        inputBuffer1[6];",
                "call Uid_saveInputSamp1;",
                "call Uid_saveInputSamp1;",
                "call Uid_saveInputSamp1;",
                "call Uid_saveInputSamp1;",
                "call Uid_saveInputSamp1;",
                "call Uid_saveInputSamp1;",

                ".VAR/DM/RW inputBuffer2            [4];",
                "call Uid_saveInputSamp2;",
                "call Uid_saveInputSamp2;",
                "call Uid_saveInputSamp2;",
                "call Uid_saveInputSamp2;",

                "i6=Uid__params_buffer;",
                "m5=1;",
                "m4=4;",
                ".VAR/DM/RW inputBuffer1_data      =0;",
                ".VAR/DM/RW inputBuffer1_dataB     =0;",
                "call_loop:",
                @"
                    i5=Uid__params;
                    i0 = inputBuffer1_data;
                    call firstOrder_LClip_HClip_ithElement (db);
                    
                    i6=Uid__params_buffer;
                    i0 =dm (i6 ,1);
                    mr=i0;
                    dm(inputBuffer1_data)=mr;
                    i0=i6;
                    call Uid_firIIR;
                ",
                @"	i6=Uid__params_buffer;
                    i0=i6;
                    call Uid_bufferTest;
                ",
                @"
                    i6=Uid__params_buffer;
                    ICNTR = 6*2;
                    LCNTR = 6*2 , Do lastIndexLoop UNTIL LCE;
                    call	Uid_minMax_rms_bands;
                    Uid_blaaat_:
                    nop;
                lastIndexLoop:	nop;
                ",

                @"
                    i0=Uid__params;
                    i6=Uid__params_buffer;
                    cdivs=12;
                    LCNTR =cdivs , Do Uid_blaaat_1 UNTIL LCE;
                        call Uid_computeLevelDetectors;
                    Uid_blaaat_1:
                        nop;
                ",
                
                @"i6=Uid__params_buffer;
                i0=i6;
                i1=i6;
                i2=i6;
                i3=i6;
                i5=i6;
                call Uid_outputsCollisions;
                   
                nop;
                LCNTR=1, DO endProcessing_loop UNTIL LCE ;
                    NOP;
                    dm(i7, -2)=dm(i7,-2)-0;
                    i4 = dm (i7, -2);
                endProcessing_loop:
                     nop;

                ",
                "mx0=dm(i7,0);",
                "my0=dm(i7,1)",
                "modify(I7,2);",
                "RTS;",

                "Uid_saveInputSamp1:",
                "ax1=fpack dm(I4,I6);",
                "ay1= CL15;",
                "ar=ax1*ay1(su);",
                "dm(I4,M5)=ar;",
                "RTS;",
                
                "Uid_saveInputSamp2:",
                "ax1=fpack dm(I4,I6);",
                "ay1= CL15;",
                "ar=ax1*ay1(su);",
                "modify(i6,2);",
                "dm(I4,M5)=ar;",
                "RTS;",
            };
        }
    }
}
