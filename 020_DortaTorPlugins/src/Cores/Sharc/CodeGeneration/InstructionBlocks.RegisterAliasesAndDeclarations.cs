/*
 * Supplies lines of SHARC-style assembly and preprocessor text as string ArrayLists, which a code
 * generator emits in order. The register-alias properties map logical pointer roles onto
 * register-name constants, and several roles share one register, so the order of the emitted
 * assignments decides what each register holds. The offset-init block and the bypass copy and
 * clear blocks are expression-bodied properties, so every read builds a new list.
 * ProcessDeclarations starts from a common prologue and appends optional blocks chosen by its
 * flags. Process-only lines go in the middle and at the tail.
 */
using System;
using System.Collections;
using System.Linq;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Class to provide assembly code blocks.
    /// </summary>
    public static partial class InstructionBlocks
    {
        // Following are state pointer variables from system and plugin header:
        static public string PROCESS_API_ARGUMENTS { get { return Constants.SYSMOD_PARAM1_R4; } }
        /// <summary>
        /// POINTER_STATE and PROCESS_API_ARGUMENTS return the same R4 constant. POINTER_STATE_B,
        /// POINTER_PARAMETER and OFFSET_INPUT_OUTPUT share R0, POINTER_STATE_C and
        /// POINTER_IO_LINK_ARRAY share R1, and POINTER_SAFE_LOAD, POINTER_OFFSET_TABLE and
        /// POINTER_LINK_BUFFER_BASE_ADDRESS share R2. An emitted line that loads one role therefore
        /// overwrites the others on that register, and reordering generated lines can change what a
        /// later line reads.
        /// </summary>
        static public string POINTER_STATE { get { return Constants.SYSMOD_PARAM1_R4; } }
        /// <summary>
        /// POINTER_EXTPRE_STATE (R8) and POINTER_EXTPRE_SCRATCH (R12) are used as a pair in the
        /// sClr lines of ProcessDeclarations, where the scratch register is set from memory at the
        /// state pointer.
        /// </summary>
        static public string POINTER_EXTPRE_STATE { get { return Constants.SYSMOD_PARAM2_R8; } }
        static public string POINTER_EXTPRE_SCRATCH { get { return Constants.SYSMOD_PARAM3_R12; } }
        static public string POINTER_STATE_B { get { return Constants.SYSMOD_PARAM5_R0; } }
        static public string POINTER_STATE_C { get { return Constants.SYSMOD_PARAM6_R1; } }
        static public string POINTER_SAFE_LOAD { get { return Constants.SYSMOD_PARAM7_R2; } }
        static public string POINTER_PARAMETER { get { return Constants.SYSMOD_PARAM5_R0; } }
        static public string POINTER_OFFSET_TABLE { get { return Constants.SYSMOD_PARAM7_R2; } }
        static public string POINTER_LINK_BUFFER_BASE_ADDRESS { get { return Constants.SYSMOD_PARAM7_R2; } }
        static public string POINTER_IO_LINK_ARRAY { get { return Constants.SYSMOD_PARAM6_R1; } }
        static public string OFFSET_INPUT_OUTPUT { get { return Constants.SYSMOD_PARAM5_R0; } }

        // Array of Sharc Asm offset for init function
        static public ArrayList SC5xxASMOffsets =>
          new ArrayList()
          {
            $".VAR_INIT .OFT_0 {Constants.SYSMOD_OFST_INIT_SFLAG} = 0x80000000;",
            $".VAR_INIT .OFT_1 {Constants.SYSMOD_OFST_EXT80BIT_STATE_46x} = 0;",
            $".VAR_INIT .OFT_2 {Constants.SYSMOD_OFST_SRAND_SEED_ADDR} = $FRAND_HI4;",
            $".VAR_INIT .OFT_3 {Constants.SYSMOD_OFST_PINK_RAND_SEED_ADDR} = $FRAND_HI4;",
            $".VAR_INIT .OFT_4 {Constants.SYSMOD_OFST_WHITE_RAND_SEED_98x} = $FRAND_HI4;",
            $".VAR_INIT .OFT_5 {Constants.SYSMOD_OFST_WHITE_RAND_SEED_99x} = $FRAND_HI4;",
            $".VAR_INIT .OFT_6 {Constants.SYSMOD_OFST_STICKY_STATUS} = 0x00000000;", //clear all sticky status here
            $".VAR_INIT .OFT_7 {Constants.SYSMOD_OFST_ILAT_VALUE99x} = 0x00000000;",
            $".VAR_INIT .OFT_8 {Constants.SYSMOD_OFST_DB_SHARED} = 0x00000000;",
            $".VAR_INIT .OFT_9 {Constants.SYSMOD_OFST_MOD_IOFFSET} = 0x00000000;",
            $".VAR_INIT .OFT_A {Constants.SYSMOD_OFST_MOD_NUMINPINS} = 0x00000000;",
            $".VAR_INIT .OFT_B {Constants.SYSMOD_OFST_MOD_NUMOUTPINS} = 0x00000000;",
            $".VAR_INIT .OFT_C {Constants.SYSMOD_OFST_MOD_OOFFSET} = 0x00000000;",
          };

        // Array of BypassModuleCopy for process function
        static public ArrayList BypassModuleCopy =>
          new ArrayList()
          {
            "",
            $"// Copy all inputs",
            $"// R8 -> Number of pins copied; R12 -> Input buffer; R13 -> Output buffer; I9, L9 -> Input block pointer; I10, L10 -> Output block pointer",
            $".LABEL COPY_LOOP;",
            "",
            $"{Constants.SYSMOD_PARAM3_R12}.SET_VAR sClr = {Constants.SC5xx_CORE_DATA_SCLR}; // switch to floating point clear",
            $"{Constants.SYSMOD_PARAM4_R12}.SET = {Constants.SYSMOD_RESV_BYPASS};     // Reserved Scratch if not enough registers",
            $"LCNTR = 0, DO (PC,1) UNTIL LCE;                 // Set hardware loop for clearing registers",
            $" {Constants.CORE_REG_F0}.SET = {Constants.SYSMOD_PARAM3_R12};             // Set F0 zero (for float, int value 0 is same as floating point value 0)",
            "",
            "",
            $"I9=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_IN_DATA}), L9=0;            // Block pointer for input source buffer; Input buffer",
            $"M9={Constants.PIN_SIZE};  // blocksize",
            $"I10=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_OUT_DATA}), L10=0;         // Block pointer for output dest buffer; Output buffer",
            $"M10 = {Constants.PIN_SIZE};  // blocksize",
            $"MODIFY ( I9,M9);                         // denote blocksize increment",
            $" R8=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_IN_NUMPINS});              // number of inputs",
            "",
            "",
            "",
          };

        /// <summary>
        /// Emits the same pointer setup as BypassModuleCopy but has no reserved-scratch line, and
        /// it reads the pin count from the output-pin tag instead of the input one, so R8 holds the
        /// number of outputs. Each read returns a new list, so a caller may append to it without
        /// affecting later reads.
        /// </summary>
        static public ArrayList BypassModuleClearOutput =>
          new ArrayList()
          {
            "",
            $"// Clear all outputs",
            $"// R8 -> Number of pins copied; R13 -> Output buffer; I10, L10 -> Output block pointer",
            $".LABEL CLEAR_LOOP;",
            "",
            $"{Constants.SYSMOD_PARAM3_R12}.SET_VAR sClr = {Constants.SC5xx_CORE_DATA_SCLR}; // switch to floating point clear",
            "",
            $"LCNTR = 0, DO (PC,1) UNTIL LCE;                 // Set hardware loop for clearing registers",
            $" {Constants.CORE_REG_F0}.SET = {Constants.SYSMOD_PARAM3_R12};             // Set F0 zero (for float, int value 0 is same as floating point value 0)",
            "",
            "",
            $"I9=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_IN_DATA}), L9=0;            // Block pointer for input source buffer; Input buffer",
            $"M9={Constants.PIN_SIZE};  // blocksize",
            $"I10=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_OUT_DATA}), L10=0;         // Block pointer for output dest buffer; Output buffer",
            $"M10 = {Constants.PIN_SIZE};  // blocksize",
            $"MODIFY ( I9,M9);                         // denote blocksize increment",
            $" R8=DM({Constants.SYSMOD_PARAM5_R0} + {Constants.TAG_IO_PINS_OUT_NUMPINS});       // number of outputs",
            "",
            "",
            "",
          };

        /// <summary>
        /// bIsProcess selects the process-function extras, while bIsInit matters only when
        /// bIsProcess is false too. The two sticky-flag values pick at most one extra block, and
        /// only when bIsProcess is true and each value is exactly 0 or 1.
        /// </summary>
        static public ArrayList ProcessDeclarations(
          bool bIsProcess,
          uint nPlugInWAStickyFl,
          uint nPlugInOldVerStickyFl,
          bool bIsInit,
          bool bFIRAccPresent,
          bool bIIRAccPresent,
          uint maxiochannels,
          uint nPMScratchOffset,
          uint PinScratchOffset,
          uint nMaxInPins,
          uint nMaxOutPins)
        {
            // This common head is emitted on every call. It copies the argument register into each
            // state-pointer role, then writes #define lines from the caller's numbers. For
            // example, nMaxInPins 4 and nMaxOutPins 2 give BYPASS_MAX_IN_PIN_COUNT 4,
            // BYPASS_MAX_OUT_PIN_COUNT 2 and BYPASS_MAX_LINK_COUNT 2. PinScratchOffset is added to
            // the parameter pointer in the WAIT_REGS line.
            ArrayList TempArray = new ArrayList()
            {
              $".GLOBAL {Constants.GLOBAL_FLOAT_MODE}; // Results used by other plug-ins and expected as IEEE float",
              $"{POINTER_STATE}={PROCESS_API_ARGUMENTS}; /// set data access register to pointer to state data structure",
              $"{POINTER_EXTPRE_STATE}={PROCESS_API_ARGUMENTS}; /// set data access register to pointer to state data structure",
              $"{Constants.SYSMOD_PARAM3_R12}={Constants.SYSMOD_PARAM1_R4}; /// set data access register to pointer to state data structure",
              $"{POINTER_PARAMETER}={PROCESS_API_ARGUMENTS};",
              "",
              $"{POINTER_STATE_B}={PROCESS_API_ARGUMENTS};",
              $"{POINTER_STATE_C}={PROCESS_API_ARGUMENTS};",
              "",
              $"{POINTER_IO_LINK_ARRAY}.WAIT_REGS {POINTER_PARAMETER} + {PinScratchOffset};",
              $"#define BYPASS_MAX_IN_PIN_COUNT {nMaxInPins}",
              $"#define BYPASS_MAX_OUT_PIN_COUNT {nMaxOutPins}",
              $"#define BYPASS_MAX_LINK_COUNT {nMaxOutPins}",
              $"I2 = ^AccumulatorInfo;",
              $"I3 = ^AccumulatorData;",
            };

            // I4 and I5 are loaded only when the matching FIR or IIR accelerator is present, so
            // with both flags false the list goes straight from I3 to I6.
            if(bFIRAccPresent)
            {
                TempArray.Add($"I4 = ^FIRSRAMInfo;");
            }
            if(bIIRAccPresent)
            {
                TempArray.Add($"I5 = ^IIRSRAMInfo;");
            }
            // I6 through I8 are emitted on every call, after any accelerator pointers.
            TempArray.Add($"I6 = ^DataMemAddrOffsets;");
            TempArray.Add($"I7 = ^StaticData;");
            TempArray.Add($"I8 = ^TempData;");
            // R2 is loaded from the argument register before the two DM stores that address
            // through it, and again after them. POINTER_OFFSET_TABLE and
            // POINTER_LINK_BUFFER_BASE_ADDRESS name this same register, so the two WAIT_REG lines
            // that follow each write R2 as well.
            TempArray.Add($"{Constants.SYSMOD_PARAM7_R2}={Constants.SYSMOD_PARAM1_R4};");
            TempArray.Add($"R1=0x1002;");
            TempArray.Add($"DM ( {Constants.SYSMOD_PARAM7_R2}+ {Constants.SYSMOD_OFST_TBLSIZE} )={Constants.SYSMOD_CONST_DMBLOCKCNT_R0};");
            TempArray.Add($"DM ( {Constants.SYSMOD_PARAM7_R2} + {Constants.SYSMOD_OFST_BLOCKSTART} )={PROCESS_API_ARGUMENTS};");
            TempArray.Add($"{Constants.SYSMOD_PARAM7_R2}={Constants.SYSMOD_PARAM1_R4};");
            TempArray.Add($"{POINTER_OFFSET_TABLE}.WAIT_REG dm ( {POINTER_PARAMETER});");
            TempArray.Add("");
            TempArray.Add($"{POINTER_LINK_BUFFER_BASE_ADDRESS}.WAIT_REG dm ( {POINTER_STATE} + {STATE_BUFFER_OFFSET});");
            // The argument register is stored at fixed addresses 19 and 12 on every call, and in
            // process mode addresses 11 and 7 are written as well.
            TempArray.Add($"DM(19) = {PROCESS_API_ARGUMENTS};");
            TempArray.Add($"DM(12) = {PROCESS_API_ARGUMENTS};");

            // Process-only block: it sets the safe-load pointer, which is the same register as the
            // offset table. It also sizes both safe-load buffers from maxiochannels, so
            // maxiochannels 8 yields two defines with the value 8.
            if (bIsProcess)
            {
                TempArray.Add($"DM(11) = {Constants.SYSMOD_PARAM1_R4};");
                TempArray.Add($"{POINTER_SAFE_LOAD}={PROCESS_API_ARGUMENTS};");
                TempArray.Add($"#pragma asm(nostrip)");
                TempArray.Add($"#define _PM_SAFE_LOAD_BUFFER_SIZE {maxiochannels}");
                TempArray.Add($"#define _DM_SAFE_LOAD_BUFFER_SIZE {maxiochannels}");
                TempArray.Add("");
                // OFFSET_INPUT_OUTPUT is the parameter-pointer register, so dm(7) receives
                // whatever that register holds at this point in the emitted code.
                TempArray.Add($"dm(7) = {OFFSET_INPUT_OUTPUT};");
            }

            // These lines are emitted on every call. The nPMScratchOffset line sets the parameter
            // pointer; for example, 64 gives a line ending in ".SET = 64;".
            TempArray.Add($"");
            TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
            TempArray.Add($"{Constants.SYSMOD_PARAM3_R12}.SET_VAR MrCtr = dm({Constants.SYSMOD_PARAM2_R8});");

            TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");

            // The three sticky-flag blocks exclude one another and all need bIsProcess. A flag
            // value other than 0 or 1, such as 2, matches none of them, and both flags at 0 add
            // nothing beyond the common lines.
            if (bIsProcess && nPlugInWAStickyFl == 1 && nPlugInOldVerStickyFl == 0)
            {
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
            }

            // Only this variant also re-emits the MrCtr load, repeating the pair that was emitted
            // unconditionally just before.
            if (bIsProcess && nPlugInOldVerStickyFl == 1 && nPlugInWAStickyFl == 0)
            {
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{Constants.SYSMOD_PARAM3_R12}.SET_VAR MrCtr = dm({Constants.SYSMOD_PARAM2_R8});");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
            }

            if (bIsProcess && nPlugInOldVerStickyFl == 1 && nPlugInWAStickyFl == 1)
            {
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
            }

            // Runs only when both bIsInit and bIsProcess are false. With bIsInit true and
            // bIsProcess false, neither this block nor any process block is added.
            if (!bIsInit && !bIsProcess)
            {
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{Constants.SYSMOD_PARAM3_R12}.SET_VAR MrCtr = dm({Constants.SYSMOD_PARAM2_R8});");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
                TempArray.Add($"{POINTER_EXTPRE_SCRATCH}.SET_VAR sClr = dm ( {POINTER_EXTPRE_STATE} );");
                TempArray.Add($"{POINTER_PARAMETER}.SET = {nPMScratchOffset};");
            }

            if (bIsProcess)
            {
                TempArray.Add($"#pragma asm()");
                TempArray.Add($"{POINTER_STATE}.SET_VAR[{Constants.C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME}] = 0;");
                TempArray.Add($"{POINTER_STATE}.SET_VAR[{Constants.C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME}] = 0;");
                TempArray.Add($"{POINTER_STATE}.SET_VAR[{Constants.C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME}] = 0;");
                TempArray.Add($"{POINTER_STATE}.SET_VAR[{Constants.C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME}] = 0;");
                TempArray.Add($"");
                // The following lines are C-style statements emitted as text. They read the word
                // at SHARC_METADATA_DBG through a volatile pointer, may set bit 0 of it, and write
                // it back through pIntCaster to the same address.
                TempArray.Add($"unsigned int *pIntCaster, plugInDebugState;");
                TempArray.Add($"pIntCaster = (unsigned int *)(SHARC_METADATA_DBG);");
                TempArray.Add($"");
                TempArray.Add($"plugInDebugState = *((volatile unsigned int *)(SHARC_METADATA_DBG));");
                // The #ifdef and #endif are plain emitted text, so
                // ENABLE_PROCESS_TIMER_ON_FIRST_ALGO is tested when the generated source is
                // preprocessed, not when this C# runs. The lines between them are always added to
                // the list.
                TempArray.Add("#ifdef ENABLE_PROCESS_TIMER_ON_FIRST_ALGO");
                TempArray.Add($"plugInDebugState = plugInDebugState | 1;");
                TempArray.Add($"{maxiochannels};");
                TempArray.Add($"M9={Constants.PIN_SIZE};  // blocksize");
                TempArray.Add($"#endif /* ENABLE_PROCESS_TIMER_ON_FIRST_ALGO */");
                TempArray.Add($"*pIntCaster = plugInDebugState;");
                TempArray.Add("");
            }
            // Each call builds and returns a new list whose order is the emission order, and the
            // caller owns it.
            return TempArray;
        }
    }
}
