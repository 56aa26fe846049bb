/*
 * Produces fragments of C-like source text for a SHARC target as ArrayLists of strings, one string
 * per emitted line. The properties return fixed text, built as a new list on each access, so a
 * caller may append to or edit the result without affecting later calls. The methods splice
 * numeric sizes and names into the text. The flags isDiffDXE and isLegacySharc decide whether
 * buffer bases are offset upward or downward from input_samples32_circbuffer. SetUpDAGs and
 * SetUpCircBuffer emit addresses and lengths for the same DAG1/DAG2 buffer registers that
 * push_index_regs saves.
 */
using System;
using System.Globalization;
using System.Collections;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static partial class InstructionBlocks
    {
        /// <summary>
        /// The emitted function is left open: the list ends inside the body of init_memory_blocks,
        /// with no closing brace, so further lines have to follow it to complete the function.
        /// </summary>
        public static ArrayList InitFunctionBegin
        {
            get
            {
                return new ArrayList {
                "void init_memory_blocks(void) {",
                "    uint32_t i;",
                "    uint32_t *ptr;",
                "    /* clearing the memory blocks. */"};
            }
        }

        /// <summary>
        /// Each emitted line saves an index register together with the modify register of the same
        /// number, for pairs 0 through 11. The trailing empty string becomes a blank line after the
        /// closing brace.
        /// </summary>
        public static ArrayList PushDataRegisters
        {
            get
            {
                return new ArrayList { "void push_data_regs(void) {",
                                       "    push i0, m0; push i1, m1;", 
                                       "    push i2, m2; push i3, m3;",
                                       "    push i4, m4; push i5, m5;",
                                       "    push i6, m6; push i7, m7;",
                                       "    push i8, m8; push i9, m9;",
                                       "    push i10, m10; push i11, m11;",
                                       "}",
                                       ""
                };
            }
        }

        /// <summary>
        /// Only m8 and i15 are saved with indentation; the DAG buffer lines are emitted flush left.
        /// The two trailing empty strings give two blank lines after the function.
        /// </summary>
        public static ArrayList PushIndexRegisters
        {
            get
            {
                return new ArrayList {
                    "void push_index_regs(void) {",
                    "    push m8;",
                    "    push i15;",
                    "",
                    "    /* Note that this should not usually be needed,",
                    " *    as the functions are called from the main routine */",
                    "",
                    "push dag1_ibuffer0;",
                    "push dag1_ibuffer1;",
                    "push dag1_ibuffer2;",
                    "push dag1_ibuffer3;",
                    "push dag1_lbuffer0;",
                    "push dag1_lbuffer1;",
                    "push dag1_lbuffer2;",
                    "push dag1_lbuffer3;",
                    "",
                    "push dag2_ibuffer0;",
                    "push dag2_ibuffer1;",
                    "push dag2_ibuffer2;",
                    "push dag2_ibuffer3;",
                    "push dag2_lbuffer0;",
                    "push dag2_lbuffer1;",
                    "push dag2_lbuffer2;",
                    "push dag2_lbuffer3;",
                    "}",
                    "",
                    ""
                };
            }
        }

        /// <summary>
        /// m8 does not appear in this list; it is saved by push_index_regs instead.
        /// </summary>
        public static ArrayList PushModifyRegisters
        {
            get
            {
                return new ArrayList { "void push_modify_regs(void) {",
                                       "    push m0;",
                                       "    push m1;",
                                       "    push m2;",
                                       "    push m3;",
                                       "    push m4;",
                                       "    push m5;",
                                       "    push m6;",
                                       "    push m7;",
                                       "    push m9;",
                                       "    push m10;",
                                       "    push m11;",
                                       "}",
                                       ""
                };
            }
        }

        /// <summary>
        /// Builds the body of setup_DAGs from flag-dependent lines. The list ends without a closing
        /// brace for the function.
        /// </summary>
        public static ArrayList SetUpDAGs(bool isBlockSchematic, bool isDiffDXE, bool isLegacySharc)
        {
            ArrayList instList = new ArrayList { 
                "void setup_DAGs(void) {",
                "   uint32_t i;",
                "",
                "   volatile uint32_t temp;",
                "",
                "   i=(uint32_t) &input_samples32_circbuffer;",
                "   /* buffers for dag access */",
                "   bit set MODE1 CBUFEN;",
                "",
                "   /* Initialize DAG1 */",
                "   b0 = i; /* i is DM address derived from & */",
                "   temp = 0x0011A0;",
                "   l0 = 0 ;"
            };
            // The b0 offset is negated in every case except isDiffDXE with a non-legacy part,
            // where "+temp" is emitted. For example, (false, any) and (true, true) both give
            // "modify(b0,-temp);".
            if (!isDiffDXE)
            {
                instList.Add("   modify(b0,-temp);");
            }
            else
            {
                if (isLegacySharc)
                {
                    instList.Add("   modify(b0,-temp);");
                }
                else
                {
                    instList.Add("   modify(b0,+temp);");
                }
            }
            // The input delay line bases b1 and b2 are emitted only for block schematics;
            // otherwise those registers are not set here.
            if (isBlockSchematic)
            {
                instList.Add("   /*input delay line*/");
                instList.Add("   b1 = &input_buffer[0];");
                instList.Add("   b2 = &input_buffer[0];");
            }
            // i is reloaded in the generated code, so b3 and b4 take the circular buffer address
            // whichever branches came before.
            instList.Add("   i = (uint32_t) &input_samples32_circbuffer;");
            instList.Add("   b3 = i;");
            instList.Add("   b4 = i;");
            instList.Add("   l3 = 0;");
            instList.Add("   l4 = 0;");
            // This swap depends on isDiffDXE alone: b3 is set 5 below and b4 6 above the base
            // normally, and the reverse when isDiffDXE is true, with no check of isLegacySharc.
            if (!isDiffDXE)
            {
                instList.Add("   b3 = b3 - 5;");
                instList.Add("   b4 = b4 + 6;");
            }
            else
            {
                instList.Add("   b3 = b3 + 6;");
                instList.Add("   b4 = b4 - 5;");
            }

            // Initialize DAG2
            instList.Add("   /* codeblock for setting buffers 5,6 */");
            // The two statements must stay in this order, because the second reads through the
            // address that the first places in i.
            instList.Add("   i = (uint32_t) &input_buffer2;");
            instList.Add("   i = dm(i + 1); /* pointer from translation table */");

            instList.Add("   b5 = i;");
            instList.Add("   b6 = i;");
            instList.Add("   modify(b5, 5);");
            instList.Add("   i = (uint32_t) &input_samples48_circbuffer;");
            instList.Add("   b15 = i;");
            instList.Add("   m15 = 0;");

            instList.Add("   i = (uint32_t) &input_samples32_circbuffer;");
            instList.Add("   b7 = i;");
            instList.Add("   b8 = i;");
            instList.Add("   l7 = 0;");
            instList.Add("   l8 = 0;");
            // b7/b8 follow the same table as b0: the swapped offsets (+6, -5) appear only for
            // isDiffDXE on a non-legacy part.
            if (!isDiffDXE)
            {
                instList.Add("   modify(b7, -5);");
                instList.Add("   modify(b8, 6);");
            }
            else if (!isLegacySharc)
            {
                instList.Add("   modify(b7, 6);");
                instList.Add("   modify(b8, -5);");
            }
            else
            {
                instList.Add("   modify(b7, -5);");
                instList.Add("   modify(b8, 6);");
            }

            return instList;
        }

        /// <summary>
        /// Emits a block that fills consecutive biquads_dxe entries starting at &lt;name&gt;_Index,
        /// where &lt;name&gt; is name with every "register_" removed. For example, sizeIOOffset 4
        /// and name "register_coef" give "uint32_t i = 4, j = coef_Index;". The first loop then
        /// covers four entries, and the second covers the two entries after them. With sizeIOOffset
        /// 0, the first loop body never runs.
        /// </summary>
        public static ArrayList ConstantAssignment(uint sizeIOOffset, bool isInterleavedBuffer, String name)
        {
            ArrayList instructArrayList;
            instructArrayList = new ArrayList { "{",
                                                "    uint32_t i = " + sizeIOOffset.ToString(CultureInfo.CurrentCulture) + ", j = " +
                                                 name.Replace("register_","") + "_Index;",
                                                "    for (i += j; j < i; j++) {"
            };
            // The element added here ends in a cast, and the element added after the if completes
            // that C statement. The two Adds therefore form one statement over two output lines
            // and must stay adjacent.
            if (isInterleavedBuffer)
            {
                instructArrayList.Add("        biquads_dxe[j].ureg = 0x1B; biquads_dxe[j].i = (unsigned int)");
            }
            else
            {
                instructArrayList.Add("        biquads_dxe[j].ureg = 0xB; biquads_dxe[j].i = (unsigned int)");
            }
            
            instructArrayList.Add(name.Replace("register_", "") + "_generic;");
            instructArrayList.Add("    }");
            // j has already advanced past the first range, so this loop handles exactly the next
            // two entries.
            instructArrayList.Add("    for (i = j + 0x2; j < i; j++) {");
            instructArrayList.Add("        biquads_dxe[j].ureg = 0x1B;");
            instructArrayList.Add("    }");
            instructArrayList.Add("}");
            return instructArrayList;
        }

        /// <summary>
        /// Each suffix is -1 minus the list size before that Add, giving DATA_INSTRUCTION-1,
        /// DAG_INSTRUCTION0-2, DAG_INSTRUCTION1-3 and MODIFY_INSTRUCTION-4. Reordering the Adds
        /// changes which name gets which number.
        /// </summary>
        public static ArrayList ConstantMacros
        {
            get
            {
                ArrayList macroArrayList = new ArrayList();
                macroArrayList.Add("DATA_INSTRUCTION" + (-1 - macroArrayList.Count).ToString(CultureInfo.InvariantCulture));
                macroArrayList.Add("DAG_INSTRUCTION0" + (-1 - macroArrayList.Count).ToString(CultureInfo.InvariantCulture));
                macroArrayList.Add("DAG_INSTRUCTION1" + (-1 - macroArrayList.Count).ToString(CultureInfo.InvariantCulture));
                macroArrayList.Add("MODIFY_INSTRUCTION" + (-1 - macroArrayList.Count).ToString(CultureInfo.InvariantCulture));
                return macroArrayList;
            }
        }

        /// <summary>
        /// Emits an opening brace and the register setup for DAG1 buffers 0–3 and DAG2 buffers 0–2.
        /// The brace is not closed within this list.
        /// </summary>
        public static ArrayList SetUpCircBuffer(bool isDiffDXE, uint sizeState32Buffer,
            uint sizeState48Buffer, uint sizeCirc32Buffer, uint sizeCirc48Buffer,
            uint sizeSIMDCircBUffer, bool isLegacySharc)
        {
            ArrayList instructList = new ArrayList
            {
                "{",
                "   /* codeblock for setting buffers 3,4 */",
                "   uint32_t i;"
            };

            // The state buffer base sits sizeState32Buffer below the circular buffer, except for
            // isDiffDXE on a non-legacy part, where it sits above.
            if (!isDiffDXE)
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer - " + sizeState32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            else if (!isLegacySharc)
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer + " + sizeState32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            else
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer - " + sizeState32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            instructList.Add("   dag1_ibuffer3 = i;");
            instructList.Add("   dag1_lbuffer3 = 0;");
            instructList.Add("   bit set MODE1 CBUFEN;");
            instructList.Add("   i = (uint32_t) &input_samples32_circbuffer;");
            instructList.Add("   dag1_ibuffer0 = i;");
            instructList.Add("   dag1_lbuffer0 = " + sizeCirc32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            // The second buffer starts one buffer length away from the first: with
            // sizeCirc32Buffer 64, dag1_ibuffer1 is i + 64 normally and i - 64 when isDiffDXE is
            // set. It has the same length as buffer 0.
            if (!isDiffDXE)
            {
                instructList.Add("   dag1_ibuffer1 = i + dag1_lbuffer0;");
            }
            else
            {
                instructList.Add("   dag1_ibuffer1 = i - dag1_lbuffer0;");
            }
            instructList.Add("   dag1_lbuffer1 = dag1_lbuffer0;");
            // The 48-bit state offset is always subtracted; no flag is consulted here.
            instructList.Add("   i = (uint32_t) &input_samples48_circbuffer - " + sizeState48Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            instructList.Add("   dag1_ibuffer2 = i;");
            instructList.Add("   dag1_lbuffer2 = 0;");
            instructList.Add("   i = (uint32_t) &input_samples48_circbuffer;");
            instructList.Add("   dag1_ibuffer3 = i;");
            instructList.Add("   dag1_lbuffer3 = " + sizeCirc48Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            
            instructList.Add("   /* codeblock for setting buffers 5,6 */");
            // Uses the same three-way sign choice as the 32-bit state base above, with
            // sizeCirc32Buffer as the offset.
            if (!isDiffDXE)
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer - " + sizeCirc32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            else if (!isLegacySharc)
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer + " + sizeCirc32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            else
            {
                instructList.Add("   i = (uint32_t) &input_samples32_circbuffer - " + sizeCirc32Buffer.ToString(CultureInfo.CurrentCulture) + ";");
            }
            instructList.Add("   dag2_ibuffer2 = i;");
            instructList.Add("   dag2_lbuffer2 = 0;");
            instructList.Add("   i = (uint32_t) &input_samples32_circbuffer;");
            instructList.Add("   dag2_ibuffer0 = i;");
            instructList.Add("   dag2_lbuffer0 = " + sizeSIMDCircBUffer.ToString(CultureInfo.CurrentCulture) + ";");
            // Mirrors the DAG1 pairing, with sizeSIMDCircBUffer as the length. For example, with
            // 32, buffer 1 begins 32 words after buffer 0, or 32 before it under isDiffDXE.
            if (!isDiffDXE)
            {
                instructList.Add("   dag2_ibuffer1 = i + dag2_lbuffer0;");
            }
            else
            {
                instructList.Add("   dag2_ibuffer1 = i - dag2_lbuffer0;");
            }
            instructList.Add("   dag2_lbuffer1 = dag2_lbuffer0;");
            return instructList;
        }

        /// <summary>
        /// The concatenated pieces form one output line. For example, extraPrecisionBlock 3 yields
        /// "set_42bit (dm(REG(DMACTL,3)));".
        /// </summary>
        public static ArrayList EnableExtPreAccess(uint extraPrecisionBlock)
        {
            return new ArrayList
            {
                "void enable_extra_precision_access (void) {",
                "    /* IO Space Extended 42Bit Precision Mode */",
                "set_42bit (dm(REG(DMACTL,"+extraPrecisionBlock.ToString(CultureInfo.CurrentCulture)+
                ")));",
                "}"

            };
        }
    }
}
