/*
 * Describes a mono dynamic bass boost block for the ISharcXIAlgorithm and ISharc46xAlgorithm
 * interfaces. It reports a fixed word count for each memory region and keeps a hard-coded assembly
 * template for the entry table, the init routine and a sample-rate lookup table. It also generates
 * per-pin assembly text. Only the parameter size depends on the base class, through LogCoeffs and
 * TableSize. Both Code getters route to GetCode, which walks the pin definitions and emits a text
 * block for every target pin. The members can be called in any order and keep no state of their
 * own.
 */
namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System;

    /// <summary>
    /// DynamicBassBoost Mono Algorithm for SharcXI.
    /// </summary>
    public sealed class SharcXIDynamicBassBoostMono : DynamicBassBoostMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets size of State32 memory.
        /// </summary>
        public long SizeState32Mem
        {
            // A constant that does not depend on any parameter values; of the sizes reported here,
            // only SizeParamMem is computed.
            get { return 4; }
        }

        /// <summary>
        /// Gets SizeState48Mem.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeParamMem.
        /// </summary>
        public long SizeParamMem
        {
            // Grows with the base class's LogCoeffs array and TableSize, plus seven fixed words;
            // for example, 16 coefficients and a TableSize of 32 give 16 + 32 + 7 = 55.
            get { return LogCoeffs.Length + TableSize + 7; }
        }

        /// <summary>
        /// Gets SizeCirc32Mem.
        /// </summary>
        public long SizeCirc32Mem
        {
            // Five words, the same total the template spells out as (1+1+3) for
            // ENTRY_SIZE_CIRC32_0.
            get { return 5; }
        }

        /// <summary>
        /// Gets SizeCirc48Mem.
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeScratchMem.
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeSIMDCirc32Mem.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeScratchExtPreMem.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeScratchMemPM.
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeTableMem.
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeState32BMem.
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets SizeState32CMem.
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets source code related to the algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // Calls GetCode with false and an empty suffix, so the suffix-only lines in the
            // generated text come out empty.
            get { return GetCode(false, ""); }
        }

        /// <summary>
        /// Gets CSource for assembly files.
        /// </summary>
        public string CSource
        {
            get
            {
                // The list holds the assembler text lines in order: the entry table, the exported
                // entry points that jump to the shared routines, the InitMemory routine and the
                // sample-rate lookup table. The strings carry numbered placeholders such as {2:X},
                // {14} and {15} that nothing in this class fills. The header and the InitMemory
                // routine both use {0} and {1}.
                return ArrayListToString(new System.Collections.ArrayList{
                ";=============================================================================",
										"; Copyright (c) {0} DortaTor, Inc.  All Rights Reserved.",
										";",
										"; This software is proprietary and confidential to DortaTor, Inc. and",
										"; its licensors.",
										";",
										"; This file was generated automatically based on:",
										"; Build Date: {1}",
										";=============================================================================",
										"",
										"#include \"audio-algorithm-common.h\"",
										"#include \"asm_sport_macros.h\"",
										"",
										".section L1_dat;",
										".global _gAlgorithmEntryTable;",
										"",
										".align = 4;",
										"_gAlgorithmEntryTable:",
										" .VAR     TABLE_VALID       = 0xBA5EBA11;",
										" .VAR     TABLE_VERSION     = 0x00000001;",
										" .VAR     ALGORITHM_COUNT   = 1;",
										"",
										" .VAR     ENTRY_UNIQUEID0   ={2:X};",
										" .VAR     ENTRY_SIZE_STATE32_0 = ({3}+{4}+({5}*8)+4);",
										" .VAR     ENTRY_SIZE_STATE48_0 = 0;",
										" .VAR     ENTRY_SIZE_PARAM_0 = ({6}+{7}+11);",
										" .VAR     ENTRY_SIZE_CIRC32_0 = (1+1+3);",
										" .VAR     ENTRY_SIZE_CIRC48_0 = 0;",
										" .VAR     ENTRY_SIZE_SCRATCH_0 = 0;",
										" .VAR     ENTRY_SIZE_SIMDCIRC32_0 = 0;",
										" .VAR     ENTRY_SIZE_SCRATCHEXTPRE_0 = 0;",
										" .VAR     ENTRY_SIZE_SCRATCHPM_0 = 0;",
										" .VAR     ENTRY_SIZE_TABLE_0 = 0;",
										" .VAR     ENTRY_SIZE_STATE32B_0 = 0;",
										" .VAR     ENTRY_SIZE_STATE32C_0 = 0;",
										" .endseg;",
										"",
										".section L2_code;",
										".align = 4;",
										".global gBassBoostAlgorithmMono_InitMemory;",
										".global gBassBoostAlgorithmMono_InitAlgorithm;",
										".global gBassBoostAlgorithmMono_UpdateParameters;",
										".global gBassBoostAlgorithmMono_UpdateControl;",
										".global gBassBoostAlgorithmMono_Process32_Buffered;",
										".global gBassBoostAlgorithmMono_Process32_Inplace;",
										"",
										"gBassBoostAlgorithmMono_InitMemory: jump InitMemory_new;",
										"gBassBoostAlgorithmMono_InitAlgorithm: jump gDynamicBassBoost_Init/(RTI);",
										"gBassBoostAlgorithmMono_UpdateParameters: jump gDynamicBassBoost_UpdateParams/(RTI);",
										"gBassBoostAlgorithmMono_UpdateControl: jump gDynamicBassBoost_UpdateControl/(RTI);",
										"gBassBoostAlgorithmMono_Process32_Buffered: jump BassBoostAlg_Process_Inplace_Mono/(RTI);",
										"gBassBoostAlgorithmMono_Process32_Inplace: jump BassBoostAlg_Process_Inplace_Mono/(RTI);",
										"",
										"InitMemory_new:",
										"  // R0 = External Memory Pointer",
										"",
										"  // Create Circular",
										"  // I1= pointer to circular struct",
										"  dm (I1,+1) = L0;",
										"  dm (I1,+1) = L1;",
										"  dm (I1,+1) = L2;",
										"  dm (I1,+1) = L3;",
										"  dm (I1,+1) = PC;",
										"  dm (I1,+1) = I0;",
										"  dm (I1,-5) = R1;  // Pointer for input",
										"",
										"  I1 = R0;",
										"  DM(I1,+1) = R1;  // Pointer on external memory given as argument",
										"",
										"  // Create Param",
										"  // I1 is already Param area",
										"  DM(I1,1) = DM(UID);",
										"",
										"//Begin - Link Pointers for Param& State",
										"  DM({0},1) = I1; // algorithmParams Pointer [ {0}: Starting Address ]",
										"  DM({1},1) = I2; // algorithmState  Pointer [ {1}: Data Address Generator 2]",
										"//End - Link Pointers",
										"",
										"  // Create States",
										"  M3 = ({2}+{3}+({4}*8)+4);",
										"  R3 = BM0 - M3;",
										"  I2 = R3;",
										"  L2 = ({2}+{3}+({4}*8)+4);",
										"  A2 = PM(-1,I4);",
										"  M3 = {5};",
										"  L3 = 2;",
										"  R3 = R3 + A2 + M3;",
										"  I6 = R3;  // Pointer to delays",
										"  R3 = R3 + 2;",
										"  BM16 = R3;",
										"  I16 = R3;  // Pointer to free memory",
										"",
										"{14}",
										"",
										"#ifdef _RALDAREN_CCES_LEGACY_COMPILER",
										"gBassBoostAlgorithmMono_InitMemory.end:",
										"#else",
										"gBassBoostAlgorithmMono_InitMemory.end:",
										"#endif",
										"  rts;",
										"",
										"{15}",
										"",
										"gDynamicBassBoost_InitParams_Size1.32.16.16.16.16.16.16.16.16.16.16:"
										,"  .VAR  ISPSIZE = 1; /* Algorithm id '{2:X}' */"
										,"#ifdef __WORKAROUND_3_7_1_2"
										,"  .VAR gDynamicBassBoost_SampleRate_LUT[12] ="
										,"#else"
										,"  .VAR gDynamicBassBoost_SampleRate_LUT[] ="
										,"#endif"
										,"  0x7d012800, // 32000 Hz"
										,"  0x5622ac00, // 44100 Hz"
										,"  0x5622ac00, // 44100 Hz"
										,"  0x7d012800, // 32000 Hz"
										,"  0x56220000, // 48000 Hz"
										,"  0x7d000000, // 32000 Hz"
										,"  0x56220000, // 48000 Hz"
										,"  0x56220000, // 48000 Hz"
										,"  0x7d000000, // 32000 Hz"
										,"  0x56220000, // 48000 Hz"
										,"  0x7d000000, // 32000 Hz"
										,"  0x56220000, // 48000 Hz"
                    });
            }
        }

        /// <summary>
        /// Gets source type of the algorithm.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Gets the properties this algorithm has support for.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is built on every call, so adding to the returned
                // collection changes nothing that later callers see.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }

        /// <summary>
        /// Gets source code related to the algorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            // Calls GetCode with true and string.Empty, so the suffix-only lines are empty here as
            // well.
            get { return GetCode(true, string.Empty); }
        }

        /// <summary>
        /// Gets processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets name of the algorithm.
        /// </summary>
        public override string Name
        {
            get { return "Dynamic Bass Boost Mono"; }
        }

        /// <summary>
        /// Gets version of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Builds assembler text by appending one fixed block for each pin definition whose
        /// IsTarget is set, in list order. Pins that are not targets add nothing, and with no
        /// target pins the result is an empty string. Two target pins produce the block twice, each
        /// with its own pin name.
        /// </summary>
        private string GetCode(bool e, string suffix)
        {
            var s = new StringBuilder();

            // Walks _pinDefinitions by index and only reads the list, never changing it.
            for (int x = 0; x < _pinDefinitions.Count; x++)
            {
                // The pin's Name appears only in the comment on the RTOSCOMPATIBLE load line.
                if (_pinDefinitions[x].IsTarget)
                {
                    // The block wraps the pin work in preprocessor branches. With RTOSCOMPATIBLE
                    // defined, the assembler takes the lock through SharcLib_LockRTOS and jumps
                    // through SHAREDAUDIORTOSUNLOCKFUNC. Without it, the block pushes the loop
                    // stack and, if GATEKEEPERSUPPORT is defined, calls SharcLib_LockGatekeeper.
                    s.AppendLine("; Get algorithm pin pointers relative to state memory pointer set by framework for this algorithm");
                    s.AppendLine("R15 = DM(\"algorithmState\");");
                    s.AppendLine("#ifdef RTOSCOMPATIBLE");
                    s.AppendLine(" DM(" + Uid + "); // " + _pinDefinitions[x].Name + " Address");
                    s.AppendLine("PUSH R0;");
                    s.AppendLine("#endif");
                    s.AppendLine("#ifndef RTOSCOMPATIBLE");
                    s.AppendLine("push loop;");
                    s.AppendLine("#endif");
                    s.AppendLine("#ifdef RTOSCOMPATIBLE");
                    s.AppendLine("R0 = DM(AUDIO_FW_LOCK);");
                    s.AppendLine("Pass R0;");
                    s.AppendLine(" CALL SharcLib_LockRTOS(R0); CNTR=LCNTR;");
                    s.AppendLine("#else");
                    s.AppendLine("#ifdef GATEKEEPERSUPPORT");
                    s.AppendLine("CALL SharcLib_LockGatekeeper; CNTR=LCNTR ;");
                    s.AppendLine("#endif");
                    s.AppendLine("#endif");
                    s.AppendLine("#ifdef RTOSCOMPATIBLE");
                    s.AppendLine(" R0 = DM(SHAREDAUDIORTOSUNLOCKFUNC); CJMP(R0);");
                    s.AppendLine("#endif");
                    s.AppendLine("ALGOUPDATEPINMACRODONE: NOP;");
                    s.AppendLine("#ifndef RTOSCOMPATIBLE");
                    s.AppendLine("OK_PinBoot;");
                    s.AppendLine("" + LogCoeffs.Length.ToString(CultureInfo.CurrentCulture) + "" + Uid + "");
                    s.AppendLine("#endif");
                    s.AppendLine(Uid + "");
                    s.AppendLine("");
                    s.AppendLine("");
                    // With the empty suffix that both Code getters pass, this line and the one at
                    // 353 are blank.
                    s.AppendLine("" + suffix + "");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("" + TableSize.ToString(CultureInfo.CurrentCulture) + "" + suffix + "");
                    s.AppendLine("" + suffix + "");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                    s.AppendLine("");
                }
            }

            // Returns every appended block joined together; AppendLine ends each line with
            // Environment.NewLine, so the result follows the host platform's line endings.
            return s.ToString();
        }
    }
}
