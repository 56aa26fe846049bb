/*
 * Builds the source text of a SHARC assembly processing loop as an ArrayList of strings, one
 * assembly line per entry, and picks the snippets to include from the sticky-flag and presence
 * arguments. ProcessLoop appends sections in a fixed order: a header with the aligned PROCESS_LOOP
 * labels, an optional dual-core sync block, optional FIR and IIR dependency end blocks, an
 * optional bypass head, the process_cycle body, optional output and plug-in sections, an optional
 * bypass tail, an optional dual-core transfer block, and a closing .ENDSEG line. The plug-in
 * section comes from ProcessPlugIn and is copied in line by line. No state is kept between calls,
 * and each call returns a newly built list.
 */
using System.Collections;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>Genenarte instructions as blocks of strings.</summary>
    public static partial class InstructionBlocks
    {
        /// <summary>Code snippets to stitch together to perform SHARC Audio Module
        /// processing.</summary>
        /// <param name="nBypassStickyFl">IF = 1, SAM bypass sticky flag is set.</param>
        /// <param name="nPlugInStickyFl">IF = 1, Sticky flag for plug ins is set.</param>
        /// <param name="nPlugInWAStickyFl">IF = 1, Plug in adjacency algorithm support.</param>
        /// <param name="nPlugInOldVerStickyFl">IF = 1, Plug ins regress to older implementation
        /// for backward compatibility.</param>
        /// <param name="bExtPreStickyFl">IF = 1, Enable external pre-processing.</param>
        /// <param name="bFIRAccDepStickyFl">IF = 1, Enable FIR Accelerator Dependency
        /// Algorithm.</param>
        /// <param name="bIIRAccDepStickyFl">IF = 1, Enable IIR Accelerator Dependency
        /// Algorithm.</param>
        /// <param name="bOutputPresent">"True" if any plug in has outMask other than 0xff.
        /// </param>
        /// <param name="bFIRAccPresent">"True" if any any plug in has makeUseOfFIRAccel
        /// field set.</param>
        /// <param name="bIIRAccPresent">"True" if any any plug in has makeUseOfIIRAccel
        /// field set.</param>
        /// <param name="bDualCoreMode"><c>true</c> IF = 1 means dual core is in use.</param>
        public static ArrayList ProcessLoop(uint nBypassStickyFl, uint nPlugInStickyFl,
            uint nPlugInWAStickyFl, uint nPlugInOldVerStickyFl, bool bExtPreStickyFl,
            bool bFIRAccDepStickyFl, bool bIIRAccDepStickyFl, bool bOutputPresent,
            bool bFIRAccPresent, bool bIIRAccPresent, bool bDualCoreMode)
        {
            // The header is always the first 17 entries of the result. With every flag off or
            // zero, the method returns these 17 lines, the 57 fixed process_cycle lines, the
            // single rframe line from the plug-in else branch and the .ENDSEG line, which is 76
            // entries in all. Every later section is appended after these, so the header stays at
            // the front whatever flags are passed.
            var loop = new ArrayList
            {
                "align 128 PROCESS_LOOP: [--CCALIGN--]",

                "__BEGIN_PROCESS_LOOP:             ",
                "    call    (pc,3)              ",
                "    jump    __END_PROCESS_LOOP  ",
                "    nop;nop;nop;                ",
                "                                ",

                "__NEXT_PROCESS_LOOP:              ",
                "    call    (pc,3)              ",
                "    jump    __END_PROCESS_LOOP  ",
                "    nop;nop;nop;                ",

                "__END_PROCESS_LOOP:                 ",
                "    rframe      = 0;                ",
                "    toggleframe = 1;                ",
                "    nop;nop;nop;                    ",
                "    call JUMP_Reset_FFT_STAGE_OFFS; ",
                "    call JUMP_sync_sal_block;       ",
                "                                "
            };

            // The dual-core sync code adds 18 lines placed right after the header and before the
            // dependency blocks. The transfer block near the end uses the same bDualCoreMode test,
            // so the two dual-core parts are always emitted together or both left out.
            if (bDualCoreMode)
            {
                loop.Add("    call Wait_CORE1_PROCSS_DONE;        ");
                loop.Add("    call copy_core1_proc_buffers;       ");
                loop.Add("    ustat1 = RESET,copy DM(pc_sync_fl) BY R3;   ");
                loop.Add("    call JUMP_CORE1_signal_sync;        ");
                loop.Add("    r11 = 0;                            ");
                loop.Add("    nop;                                               ");
                loop.Add("    DM(_samprise_hw_reset_cnt) = r11;   ");
                loop.Add("    i1 = fir_core_rd_buf;       ");
                loop.Add("    DM(Plugin2_Process_Status) = r11;   ");
                loop.Add("    DM(Core2Curr_State) = r11;          ");
                // The lines after this jump are still appended, because the block is plain text
                // with no branching in the generator, so they follow the jump in the emitted
                // program.
                loop.Add("    JUMP Start_New_proc_cycle;          ");
                loop.Add("    nop;nop;                            ");
                loop.Add("                                ");
                loop.Add("    r11 = 1;                               ");
                loop.Add("    DM(pc_sync_fl) = R11;                  ");
                loop.Add("    call Clear_FIR_Accelerator  ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    nop;                                ");
            }

            // The end_proc_cycle_dep label is emitted only when bFIRAccDepStickyFl is true. The
            // bypass section emits "leaf_call end_proc_cycle_dep" only under the same flag, so the
            // call and the label always appear together.
            if (bFIRAccDepStickyFl)
            {
                loop.Add("end_proc_cycle_dep:                                    ");
                loop.Add("    rframe = 0;                                        ");
                loop.Add("    toggleframe = 1;                                   ");
                loop.Add("    nop;                                               ");
                loop.Add("    txcnt = 16;                 ");
                // The do line and its until txdone line are separate list entries. Any entry
                // inserted between them lands inside the emitted loop text, because the generator
                // only concatenates strings and checks no labels or syntax.
                loop.Add("    do  fir_obuf_dep_clear      ");
                loop.Add("    until  txdone;              ");
                loop.Add("    txwait;                     ");
                loop.Add("    i1 = fir_core_rd_buf;       ");
                loop.Add("    i4 = fir_core_wr_buf;       ");
                loop.Add("    call Clear_FIR_Accelerator  ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    nop; nop; nop;              ");
            }

            // This block mirrors the FIR dependency block, keyed on bIIRAccDepStickyFl, and
            // defines end_proc_cycle_iir_dep. Bypass calls that label only under the same flag.
            if (bIIRAccDepStickyFl)
            {
                loop.Add("end_proc_cycle_iir_dep:                                ");
                loop.Add("    rframe = 0;                                        ");
                loop.Add("    toggleframe = 1;                                   ");
                loop.Add("    nop;                                               ");
                loop.Add("    txcnt = 16;                 ");
                // This block differs from the FIR dependency block only in its entry label and its
                // do-loop label, fir_obuf_iir_dep_clear instead of fir_obuf_dep_clear. Both blocks
                // can therefore be emitted together without defining the same label twice.
                loop.Add("    do  fir_obuf_iir_dep_clear  ");
                loop.Add("    until  txdone;              ");
                loop.Add("    txwait;                     ");
                loop.Add("    i1 = fir_core_rd_buf;       ");
                loop.Add("    i4 = fir_core_wr_buf;       ");
                loop.Add("    call Clear_FIR_Accelerator  ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    nop; nop; nop;              ");
            }

            // The bypass head defines process_cycle_bypass, and the jump back to it in the bypass
            // tail is the only reference to that label in this list. Both use the same
            // nBypassStickyFl == 1 test, so the jump never appears without its label. Only the
            // exact value 1 enables bypass; 0, 2 or any other value leaves out both the head and
            // the tail.
            if (nBypassStickyFl == 1)
            {
                loop.Add("process_cycle_bypass:            ");
                loop.Add("    txcnt = 16,l15 = 0          ");
                loop.Add("                                ");
                loop.Add("    do fir_obuf_bypass_zero_clear_0   ");
                loop.Add("    rframe = 0;                                        ");
                loop.Add("    until txdone                ");
                loop.Add("    txwait                      ");
                loop.Add("    i1 = fir_core_rd_buf;       ");
                loop.Add("    txwait                      ");
                loop.Add("    i5 = fir_core_wr_buf;       ");
                loop.Add("    nop;                                               ");
                loop.Add("    l1 = 0x80; c1 = l15;        ");
                loop.Add("    i5 = i5                     ");
                loop.Add("    nop;nop;                    ");
                loop.Add("                                ");

                loop.Add("    l5 = AR85(TX_CHSelect);     ");
                loop.Add("    txwait                      ");
                loop.Add("    do movetx until ce;         ");
                loop.Add("    nop;                                               ");
                loop.Add("    f1 = dm(i1,m1)              ");
                loop.Add("    i5 = i5                     ");
                loop.Add("    nop;nop;                    ");
                loop.Add("                                ");

                loop.Add("    fie eni1_bypass_0           ");
                loop.Add("    txwait                      ");
                loop.Add("    l5 = AR146(TX_CHSelect);    ");
                loop.Add("    nop;                                               ");
                loop.Add("    l15 = 0x200                 ");
                loop.Add("    i5 = i5                     ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    nop; nop; nop;              ");
                loop.Add("                                ");

                // The bypass head ends at ODD with no jump, and process_cycle is appended right
                // after it. In the emitted text, this label is therefore followed directly by the
                // process_cycle body.
                loop.Add("ODD:                             ");
                loop.Add("    rframe = 0;                                        ");
            }

            // The process_cycle body is emitted on every call. Its fixed part is 57 lines, and
            // bExtPreStickyFl adds 5 lines at each of four insertion points, which is 20 more
            // lines when the flag is set.
            loop.Add("process_cycle:         ");
            loop.Add("    rframe = 0;                                        ");
            loop.Add("    txcnt = 16,l15 = 0");
            loop.Add("                       ");
            loop.Add("    do fir_obuf_clear   ");
            loop.Add("    until txdone       ");
            loop.Add("    nop;                                               ");
            loop.Add("    txwait             ");
            loop.Add("    i1 = fir_core_rd_buf;");
            loop.Add("    nop;nop;                    ");
            loop.Add("                       ");

            // External pre-processing inserts come in pairs. One pair surrounds the l15 = 0x80
            // line, and the same two blocks are repeated around the second until txdone below, so
            // setting bExtPreStickyFl changes four places.
            if (bExtPreStickyFl)
            {
                loop.Add("    i1 = i1            ");
                loop.Add("    nop;                                               ");
                loop.Add("    i5 = fir_core_wr_buf;");
                loop.Add("    l5 = AR603(TX_CHSelect); ");
                loop.Add("    nop;nop;                    ");
            }

            loop.Add("    l15 = 0x80;        ");
            loop.Add("                       ");

            // This is the second half of the first pair. It is appended after l15 = 0x80 and
            // before the first piped_filter loop opener, so its dm(i1, m1) load comes before that
            // loop in the emitted text.
            if (bExtPreStickyFl)
            {
                loop.Add("    i5 = i5;           ");
                loop.Add("    nop;                                               ");
                loop.Add("    c1 = l15           ");
                loop.Add("    l1 = 0x80, f2 = dm(i1, m1)");
                loop.Add("    nop;nop;                    ");
            }

            loop.Add("    nop; nop; nop;              ");
            loop.Add("    c2 = l15, f0 = dm(i1, m1);");
            loop.Add("    rframe = 0;                                        ");
            loop.Add("    do piped_filter until ce;");
            loop.Add("                       ");

            // This is the piped_filter loop body text: f7 takes f3 + f2*f1, the operands are
            // reloaded through dm(i1, m1), and f3 is updated from f7. The output section emits
            // these same eight lines again for its own piped_filter loop.
            loop.Add("    f7 = f3+f2*f1      ");
            loop.Add("    f1 = dm(i1, m1)    ");
            loop.Add("    nop;                                               ");
            loop.Add("    f2 = dm(i1, m1)    ");
            loop.Add("    i1 = fir_core_rd_buf;");
            loop.Add("    f3 = f7;           ");
            loop.Add("    nop;nop;                    ");
            loop.Add("                       ");

            loop.Add("    fie eni1           ");
            loop.Add("    l5 = AR670(TX_CHSelect); ");
            loop.Add("    nop;                                               ");
            loop.Add("    do fir_obuf_clear  ");
            loop.Add("    i1 = fir_core_rd_buf;");
            loop.Add("    nop;nop;                    ");
            loop.Add("                       ");

            // This repeats the first external pre-processing insert word for word. Here it is
            // appended inside the second fir_obuf_clear loop text, before that loop's until txdone
            // line.
            if (bExtPreStickyFl)
            {
                loop.Add("    i1 = i1            ");
                loop.Add("    nop;                                               ");
                loop.Add("    i5 = fir_core_wr_buf;");
                loop.Add("    l5 = AR603(TX_CHSelect); ");
                loop.Add("    nop;nop;                    ");
            }

            loop.Add("    until txdone  ");

            // This repeats the second insert from the first pair. It is placed between the second
            // until txdone and the next piped_filter loop opener, mirroring the earlier placement.
            if (bExtPreStickyFl)
            {
                loop.Add("    i5 = i5;           ");
                loop.Add("    nop;                                               ");
                loop.Add("    c1 = l15           ");
                loop.Add("    l1 = 0x80, f2 = dm(i1, m1)");
                loop.Add("    nop;nop;                    ");
            }

            loop.Add("    nop; nop; nop;              ");
            loop.Add("    l1 = 0x80         ");
            loop.Add("    rframe = 0;                                        ");
            loop.Add("    do piped_filter until ce;");
            loop.Add("                      ");

            loop.Add("    l5 = AR734(TX_CHSelect);");
            loop.Add("    l5 = AR670(TX_CHSelect); ");
            loop.Add("    nop;                                               ");
            loop.Add("    c1 = l15          ");
            loop.Add("    i1 = fir_core_rd_buf;");
            loop.Add("    do movetx_2 until ce;");
            loop.Add("    nop;nop;                    ");
            loop.Add("                      ");

            loop.Add("    f1 = dm(i1,m1)     ");
            loop.Add("fie eni1_2              ");
            loop.Add("    l5 = AR797(TX_CHSelect); ");
            loop.Add("    l5 = AR670(TX_CHSelect); ");
            loop.Add("    nop;                                               ");
            loop.Add("    l1 = 0x90         ");
            loop.Add("    nop;nop;                    ");
            loop.Add("                      ");

            loop.Add("    until txdone  ");
            loop.Add("    nop; nop; nop;              ");

            // The output section adds 23 lines only when bOutputPresent is true. It appends a
            // third piped_filter loop and the movetx_1 transfer after the main body and before the
            // plug-in lines, so the plug-in code follows this until txdone when both are enabled.
            if (bOutputPresent)
            {
                loop.Add("    l5 = AR861(TX_CHSelect) ; ");
                loop.Add("    rframe = 0;                                        ");
                loop.Add("    do piped_filter until ce;");
                loop.Add("                      ");

                loop.Add("    f7 = f3+f2*f1      ");
                loop.Add("    f1 = dm(i1, m1)    ");
                loop.Add("    nop;                                               ");
                loop.Add("    f2 = dm(i1, m1)    ");
                loop.Add("    i1 = fir_core_rd_buf;");
                loop.Add("    f3 = f7;           ");
                loop.Add("    nop;nop;                    ");
                loop.Add("                      ");

                loop.Add("    fie eni1           ");
                loop.Add("    c1 = l15;         ");
                loop.Add("    do movetx_1 until ce;");
                loop.Add("    f1 = dm(i1, m1)    ");
                loop.Add("    nop;                                               ");
                loop.Add("    fie eni1_1         ");
                loop.Add("    l5 = AR924(TX_CHSelect);");
                loop.Add("    nop;nop;                    ");
                loop.Add("                      ");

                loop.Add("    until txdone  ");
                loop.Add("    nop; nop; nop;              ");
            }

            // When nPlugInStickyFl is exactly 1, the lines returned by ProcessPlugIn are spliced
            // in here. They receive the adjacency flag, the old-version flag and both accelerator
            // presence flags unchanged. For any other value, a single rframe = 0 line is emitted
            // instead.
            if (nPlugInStickyFl == 1)
            {
                // The returned collection is first copied into a new ArrayList and then iterated.
                // foreach casts each element to string, so an element that is not a string would
                // throw InvalidCastException at that point.
                foreach (string line in new ArrayList(ProcessPlugIn(nPlugInWAStickyFl,
                                                                    nPlugInOldVerStickyFl,
                                                                    bFIRAccPresent,
                                                                    bIIRAccPresent)))
                {
                    // Calling ToString with a format provider on a string returns the same text.
                    // Each plug-in line is therefore appended unchanged and in its original order.
                    loop.Add(line.ToString(CultureInfo.CurrentCulture));
                }
            }
            else
            {
                loop.Add("    rframe = 0                          ");
            }

            // The bypass tail opens with the jump back to process_cycle_bypass. It then emits the
            // IIR and FIR status lines, the dummy module calls with their optional dependency leaf
            // calls, and an accelerator clear. It ends with an unconditional jump to process_done.
            if (nBypassStickyFl == 1)
            {
                loop.Add("    nop; nop; nop;              ");
                loop.Add("    jump process_cycle_bypass;          ");
                loop.Add("    rframe = 0;                                        ");
                loop.Add("    IIR_OUT_S = AR1516;                 ");
                loop.Add("    nop;                                               ");
                loop.Add("    FIR_OUT_S = DM(FLIR_PROCESS_C);     ");
                loop.Add("    nop;nop;                    ");
                loop.Add("                                        ");
                loop.Add("    if IIR_OP_BKGROUND_MODE EQ jump interrupt_mdma_S;");
                loop.Add("    nop;                                               ");
                loop.Add("interrupt_mdma_S:                       ");
                loop.Add("    nop;nop;                    ");
                loop.Add("                                        ");
                loop.Add("    jump Check_IIR_Delay;               ");
                loop.Add("    nop;                                               ");
                loop.Add("    call dummy_sharc_mod");
                loop.Add("    nop;nop;                    ");
                if (bFIRAccDepStickyFl)
                {
                    loop.Add("    leaf_call end_proc_cycle_dep");
                }
                loop.Add("    nop;                                               ");
                loop.Add("    call dummy_sharc_mod2");
                loop.Add("    nop;nop;                    ");
                if (bIIRAccDepStickyFl)
                {
                    loop.Add("    leaf_call end_proc_cycle_iir_dep");
                }
                loop.Add("    nop;                                               ");
                loop.Add("    call Clear_FIR_Accelerator          ");
                loop.Add("    delayed_acc = 0;                    ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    jump process_done;                  ");

                // FIR_UPDATE_S and IIR_UPDATE_S exist only when bypass is on and the matching
                // accelerator flag is set. With bypass off, these labels are absent even if an
                // accelerator is present. They follow the unconditional jump process_done, so
                // execution cannot fall through into them from the lines above.
                if (bFIRAccPresent)
                {
                    loop.Add("FIR_UPDATE_S:                       ");
                    loop.Add("    nop;                                               ");
                    loop.Add("    JUMP FIR_UPDATE_INII;           ");
                    loop.Add("    nop;nop;                    ");
                }

                if (bIIRAccPresent)
                {
                    loop.Add("IIR_UPDATE_S:                       ");
                    loop.Add("    nop;                                               ");
                    loop.Add("    jump IIR_UPDATE_INII;           ");
                    loop.Add("    nop;nop;                    ");
                }

                loop.Add("    nop; nop; nop;              ");
            }

            // The dual-core transfer block comes after all bypass and plug-in code. Its two
            // Start_Core1_transfer labels are emitted back to back, so both name the same position
            // in the program.
            if (bDualCoreMode)
            {
                loop.Add("Start_Core1_transfer_S1:                  ");
                loop.Add("Start_Core1_transfer_S2:                  ");
                loop.Add("    r12 = dm(FLAG_CSC_INPUTS);            ");
                loop.Add("    nop;                                               ");
                loop.Add("    BTST r12 with CHAR_MASK_BIT0;         ");
                loop.Add("    i1 = fir_core_rd_buf;       ");

                // The non-short-circuit | evaluates both booleans and gives the same result as ||
                // here, since neither operand has side effects. When neither accelerator is
                // present, these five lines are skipped and the BTST line is followed directly by
                // CSC_Copy_Data_AK.
                if (bIIRAccPresent | bFIRAccPresent)
                {
                    loop.Add("    IF NE jump CSC_Copy_Data_AK;          ");
                    loop.Add("    BTST r12 with CHAR_MASK_BIT1;         ");
                    loop.Add("    IF NE jump CSC_Copy_Data_AD;          ");
                    loop.Add("    r0 = dm(flag_codec1_1);               ");
                    loop.Add("    comp(r0,0);                           ");
                }

                loop.Add("CSC_Copy_Data_AK:                         ");
                loop.Add("Check_CSC_Out_Ready_AK:                    ");
                loop.Add("                                        ");
                loop.Add("    r11 = dm(csc_out_ready);               ");
                loop.Add("    comp(r11,1);                           ");
                loop.Add("    call Clear_FIR_Accelerator  ");
                loop.Add("    nop;nop;                    ");
                loop.Add("    nop;                                ");
            }

            // .ENDSEG is always the last entry, whatever the flags, so every returned list ends
            // with this one closing line after all optional sections.
            loop.Add("    .ENDSEG;                                ");
            return loop;
        }
    }
}
