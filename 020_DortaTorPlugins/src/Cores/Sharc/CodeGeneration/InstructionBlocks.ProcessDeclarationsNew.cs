/*
 * Builds, as a list of text lines, the declarations section of the generated SHARC code. The list
 * starts with a fixed header of prototypes, an I/O link pointer and extern globals. Extern lines
 * chosen by the flags come next, then a fixed block of init segment and pointer data lines, then
 * optional sticky-flag pointer lines. Placeholders such as ${Algorithm Project Name} stay in the
 * text unchanged. Offsets are formatted with the current culture.
 */
using System;
using System.Collections;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static partial class InstructionBlocks
    {
        /// <summary>
        /// This method generates the data globals code
        /// </summary>
        /// <returns>a list containing the data globals code</returns>
        public static ArrayList ProcessDeclarationsNew(UInt32 nBypassStickyFl, UInt32 nPlugInStickyFl, Boolean bFIRAccPresent, Boolean bIIRAccPresent, Boolean bDualCoreMode, UInt32 nPMScratchOffset, UInt32 PinScratchOffset, UInt32 nMaxInPins, UInt32 nMaxOutPins)
        {
            // List order is output order. The pin counts are appended straight onto the symbol
            // names with default conversion, so nMaxInPins = 8 yields SharcGlobalNumInputPins8.
            // The I/O link array is placed PinScratchOffset past the parameter pointer.
            var tmpInstArray = new ArrayList()
            {
                "from <cdef.h> import *", //Should come first
                "prototype ${Algorithm Project Name}_API_" + POINTER_STATE + "(" + PROCESS_API_ARGUMENTS + ");",
                "prototype ${Algorithm Project Name}_API_" + POINTER_EXTPRE_STATE + "(" + PROCESS_API_ARGUMENTS + ");",
                "/* API Function Param ptr */",
                "prototype ${Algorithm Project Name}_API_" + POINTER_PARAMETER + "(" + PROCESS_API_ARGUMENTS + ");",
                "/* API External Active State Ptr */",
                "prototype ${Algorithm Project Name}_API_" + POINTER_STATE_B + "(" + PROCESS_API_ARGUMENTS + ");",
                "prototype ${Algorithm Project Name}_API_" + POINTER_STATE_C + "(" + PROCESS_API_ARGUMENTS + ");",
                "/* I/O Link Array */",
                "data (" + POINTER_IO_LINK_ARRAY + ") = (unsigned int) pm " + POINTER_PARAMETER + " + " + PinScratchOffset.ToString(CultureInfo.CurrentCulture) + ";",
                "extern unsigned int SharcGlobalNumInputPins" + nMaxInPins + ";",
                "extern unsigned int SharcGlobalNumOutputPins" + nMaxOutPins + ";",
                "extern unsigned int SharcGlobalOutputPinsEnable" + nMaxOutPins + ";",
                "extern int PlugInActiveFlagMask;",
                "extern int Sharc_Global_Bypass;",
                "extern int Sharc_Global_OutputMute_Active_Latched;",
                "/* Global Flag Declarations */",
                "/* Global Array Declarations*/",
                "/* Optional Declarations */"
            };

            // The tuning request global is declared only in dual-core mode.
            if (bDualCoreMode)
            {
                tmpInstArray.Add("extern unsigned int Sharc_Global_SigmaStudioTuningRequest;");
            }

            // The sticky flags are compared with exactly 1, so any other value, 2 included, leaves
            // these lines out.
            if (nBypassStickyFl == 1)
            {
                tmpInstArray.Add("extern unsigned int Sharc_Global_Bypass_Latched;");
            }
            // These four masks go together with the three sticky data groups added later under the
            // same test.
            if (nPlugInStickyFl == 1)
            {
                tmpInstArray.Add("extern int PlugInStickyFlagMask;");
                tmpInstArray.Add("extern int PlugInStickyDelayMask;");
                tmpInstArray.Add("extern int DataMask1;");
                tmpInstArray.Add("extern int DataMask2;");
            }
            // With both accelerators present, the order is FIR align, IIR align, FIR scratch, then
            // IIR scratch, because the scratch offsets are added in a second pass.
            if (bFIRAccPresent)
            {
                tmpInstArray.Add("extern int FIRAlignBuffer;");
                tmpInstArray.Add("extern int FIRAlignData;");
            }
            if (bIIRAccPresent)
            {
                // The IIR buffer is declared as a pointer, unlike the FIR buffer, which is a plain
                // int.
                tmpInstArray.Add("extern int * IIRAlignBuffer ;");
                tmpInstArray.Add("extern int IIRAlignData;");
            }

            // Kept separate from the align test above so each scratch offset follows all alignment
            // externs.
            if (bFIRAccPresent == true)
            {
                tmpInstArray.Add("extern int FIRScratchOffset;");
            }
            if (bIIRAccPresent == true)
            {
                tmpInstArray.Add("extern unsigned int IIRScratchOffset;");
            }

            // Appended after every optional extern, so PMScratchOffset always ends the extern run.
            // The pmScratch pointer is the parameter pointer plus nPMScratchOffset, and it follows
            // a switch to the "Memory" memory.
            tmpInstArray.AddRange(new ArrayList {
                "extern unsigned int PMScratchOffset;",
                ".align 0x2000;",
                "__DSPBLK SigmaStudio__; /* @{MEM_CTRLLR_REGISTERS} */",
                "segment seg_${Algorithm Project Name}_Init;",
                "prototype ${Algorithm Project Name}_Init(" + PROCESS_API_ARGUMENTS + ");",
                "/* Mem Pointers inside the Workspace */",
                "data (" + POINTER_OFFSET_TABLE + ") = pm " + POINTER_PARAMETER + ";",
                "/* Link Buffer Base Address */",
                "data (" + POINTER_LINK_BUFFER_BASE_ADDRESS + ") = pm " + POINTER_STATE + " + " + STATE_BUFFER_OFFSET.ToString(CultureInfo.CurrentCulture) + ";",
                "prototype ${Algorithm Project Name}_Process(" + PROCESS_API_ARGUMENTS + ");",
                "prototype ${Algorithm Project Name}_ExtPreProcess(" + PROCESS_API_ARGUMENTS + ");",
                "",
                "data (" + POINTER_EXTPRE_SCRATCH + ") = dm " + POINTER_EXTPRE_STATE + ";",
                "switch memory(\"Memory\");",
                "data (pmScratch) = pm " + POINTER_PARAMETER + " + " + nPMScratchOffset.ToString(CultureInfo.CurrentCulture) + ";",
                "/* Scratch */"
            });

            // Each of the three groups repeats the scratch block's pattern: a dm pointer on the
            // external pre-state, a memory switch, a pm pointer, and a label. All three pm
            // pointers use nPMScratchOffset, the same offset as pmScratch.
            if (nPlugInStickyFl == 1)
            {
                tmpInstArray.Add("data (cStickyFlag_" + POINTER_EXTPRE_SCRATCH + ") = dm " + POINTER_EXTPRE_STATE + ";");
                tmpInstArray.Add("switch memory(\"Memory\");");
                tmpInstArray.Add("data (pmStickyFlag) = pm " + POINTER_PARAMETER + " + " + nPMScratchOffset.ToString(CultureInfo.CurrentCulture) + ";");
                tmpInstArray.Add("/* Sticky Flag */");
                tmpInstArray.Add("data (cStickyDelay_" + POINTER_EXTPRE_SCRATCH + ") = dm " + POINTER_EXTPRE_STATE + ";");
                tmpInstArray.Add("switch memory(\"Memory\");");
                tmpInstArray.Add("data (pmStickyDelay) = pm " + POINTER_PARAMETER + " + " + nPMScratchOffset.ToString(CultureInfo.CurrentCulture) + ";");
                tmpInstArray.Add("/* Sticky Delay */");
                tmpInstArray.Add("data (cDataMask_" + POINTER_EXTPRE_SCRATCH + ") = dm " + POINTER_EXTPRE_STATE + ";");
                tmpInstArray.Add("switch memory(\"Memory\");");
                tmpInstArray.Add("data (pmDataMask) = pm " + POINTER_PARAMETER + " + " + nPMScratchOffset.ToString(CultureInfo.CurrentCulture) + ";");
                tmpInstArray.Add("/* Data Mask */");
            }

            // A trailing empty line closes the section in every case.
            tmpInstArray.Add("");

            // Each call builds and returns a new list.
            return tmpInstArray;
        }
    }
}
