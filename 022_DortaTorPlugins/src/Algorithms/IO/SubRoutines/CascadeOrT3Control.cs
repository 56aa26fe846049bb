/*
 * Builds two blocks of DSP assembly text, one line per list entry. The first class emits a
 * soft-port handshake: a port wait routine, master-control cell setup, data-port and control-port
 * writers, and a status wait routine, with lines chosen by isSPI and spiMode. The second class
 * emits an interrupt-side check that classifies the HW_Port value and records the result. Each
 * class keeps its lines in its own static ArrayList, which the constructor clears and refills, so
 * the last instance built decides the list's contents. The emitted routines share named DM
 * locations: the writers set HW_Port and LAST_STATUS_RCV_REG, and the interrupt-side check reads
 * them.
 */
namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    using System.Collections;
    using System;


    #region Subroutine for Setting up Master Control Port and Common Init
    /// <summary>
    /// Emits the soft-port routine set. The constructor arguments only switch which lines are
    /// added, so the routine names stay the same for every build.
    /// </summary>
    public class S300MasterControlPortCommonInitSub
    {
        #region Constructor
        /// <summary>
        /// isSPI adds the control-port call and the Write_Val_To_Ctl routine. spiMode counts only
        /// when isSPI is true: mode 0 keeps the non-SPI branches, and mode 2 appends a frame-delay
        /// send after each writer loop. Any other value, such as 1, gets neither.
        /// </summary>
        public S300MasterControlPortCommonInitSub(bool isSPI, int spiMode)
        {
            // Clearing first matters because the list is static: without it, a second construction
            // would append a second copy of every label after the first.
            m_CodeArray.Clear();
            m_CodeArray.Add(S300IOCommon.SOFTPORT_SAMPLE_START);
            m_CodeArray.Add("\tCALL Soft_Port;   ; Setup and write Init commands to master control ports after APEX init complete");
            #region Soft port sub
            // Soft_Port only saves AY0 into Soft_Port_Indicator and returns. The CALL above
            // reaches it directly because it is emitted right after the CALL.
            m_CodeArray.Add("Soft_Port:");
            m_CodeArray.Add("\tDM(Soft_Port_Indicator) = PASS AY0;");
            m_CodeArray.Add("\tRTS;");
            #endregion

            m_CodeArray.Add("");
            // Saves I4 and the port count in AY1, then repeats: wait on the hardware port, build
            // the master-control cell, write the data port and, for SPI, the control port.
            // HW_Port_Num_To_Check set here is the pass count for both wait loops below.
            m_CodeArray.Add("Soft_Port_To_Hold_Data:");
            m_CodeArray.Add("\tDM(SP_Temp_Reg) = PASS I4; ");
            m_CodeArray.Add("\tDM(HW_Port_Num_To_Check) = AY1");
            m_CodeArray.Add("SOFT_PORT_LOOP:");
            m_CodeArray.Add("\tCALL WAIT_FOR_HW_PORT;");
            m_CodeArray.Add("\tCALL OUTPUT_DATA_PORT_SETUP;");
            m_CodeArray.Add("\tCALL Write_Val_To_DspRegData;");  // Data Port
            // The call and the Write_Val_To_Ctl body further down are guarded by the same isSPI
            // test, so they appear together or not at all.
            if (isSPI)
                m_CodeArray.Add("\tCALL Write_Val_To_Ctl;");        // CTL Port

            m_CodeArray.Add("");
            m_CodeArray.Add("END_SOFT_HANDSHAKE:");
            m_CodeArray.Add("\tCALL Wait_For_HW_Port;");
            // No condition ends this loop here. Leaving it depends on jumps taken inside the
            // called routines, such as the jump to START_DSP STEER in the wait routine.
            m_CodeArray.Add("\tJUMP SOFT_PORT_LOOP;");

            m_CodeArray.Add("");
            // Stores AY0 as the bit mask, then runs two counted loops of HW_Port_Num_To_Check
            // passes each. Either loop jumps out to START_DSP STEER as soon as the stored mask is
            // non-zero.
            m_CodeArray.Add("WAIT_FOR_HW_PORT:");
            m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = PASS AY0;");
            m_CodeArray.Add("WAIT_FOR_HW_BIT_LOOP:");
            m_CodeArray.Add("\tDM(HW_Port_Loop_Ctr) = DM(HW_Port_Num_To_Check)");
            m_CodeArray.Add("\tLCNTR = DM(HW_Port_Loop_Ctr), DO HW_Port_AND_LOOP UNTIL LCE;");
            m_CodeArray.Add("\tNOP;");

            // The AND is written back into the mask, so after one pass only bit 2 can remain. For
            // example, a mask of 5 becomes 5 AND 4 = 4, which is non-zero, so the jump is taken; a
            // mask of 3 becomes 0 and the next pass runs.
            m_CodeArray.Add("\tAY0 = 4;");
            m_CodeArray.Add("\tAX0 = DM(WAIT_FOR_HW_BIT_SET);");
            m_CodeArray.Add("\tAR = AX0 AND AY0;");
            m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = AR;");

            m_CodeArray.Add("\tAR = DM(WAIT_FOR_HW_BIT_SET)");  // Check if first bit has been register
            m_CodeArray.Add("\tIF NE JUMP START_DSP STEER");
            m_CodeArray.Add("\tAR = 0;");
            m_CodeArray.Add("HW_Port_AND_LOOP:");
            m_CodeArray.Add("\tNOP;");

            // Once the AND loop has run, AY0 still holds 4, so the mask restarts at 4. ORing in 2
            // then gives 6, which is non-zero, so the jump below is taken on the first pass.
            m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = PASS AY0;      ; Dont clear out the first two bits");
            m_CodeArray.Add("\tDM(HW_Port_Loop_Ctr) = DM(HW_Port_Num_To_Check)");
            m_CodeArray.Add("\tLCNTR = DM(HW_Port_Loop_Ctr), DO HW_Port_OR_LOOP UNTIL LCE;");


            m_CodeArray.Add("\tAY0 = 2;");
            m_CodeArray.Add("\tAX0 = DM(WAIT_FOR_HW_BIT_SET);");
            m_CodeArray.Add("\tAR = AX0 OR AY0;");
            m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = AR;");

            m_CodeArray.Add("\tAR = DM(WAIT_FOR_HW_BIT_SET)");  // Check if bits has been register
            m_CodeArray.Add("\tIF NE JUMP START_DSP STEER");
            m_CodeArray.Add("\tAR = 0;");
            m_CodeArray.Add("HW_Port_OR_LOOP:");
            m_CodeArray.Add("\tNOP;");

            // delay required for the SPIHD to latch data that is stored in the first HW buffer to SPI shift reg.
            // 4 cycle delay
            if (!isSPI || spiMode == 0)
            {
                // Only non-SPI builds and SPI mode 0 OR 4 into the mask before the final jump.
                // Other SPI modes jump with the mask as the OR loop left it.
                m_CodeArray.Add("\tAY1 = 4;");
                m_CodeArray.Add("\tAX0 = DM(WAIT_FOR_HW_BIT_SET);");
                m_CodeArray.Add("\tAR = AY1 OR AX0;");
                m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = AR;  	; Dont clear out the first two bits");
            }
            m_CodeArray.Add("\tJUMP START_DSP STEER;");

            m_CodeArray.Add("");
            // Picks one cell in the emit buffer and fills it with a clock-dependent modifier and
            // the master-control value. It then advances the cell pointer and flips bit 0 of both
            // port config words, ready for the next call.
            m_CodeArray.Add("OUTPUT_DATA_PORT_SETUP:");
            // This C# value is used only to compute the three thresholds compared against
            // MCLK_VALUE_STORE. With integer division, 49152000/1000/12 = 4096, 49152000/1000/24 =
            // 2048 and 49152000/1000/256 = 192.
            int masterCtrlPortMCLK = 49152000;
            m_CodeArray.Add("\tL2 = 5");    // Load register for Master Control Word in modifier opcode
            m_CodeArray.Add("\tAX1 = DM(Cap_0_Out_SS1_Incr_Addr);");
            m_CodeArray.Add("\tAR = M2 + AX1");  // Load the 4th Cap out Cell in Emit Buffer as modifier is ramped down to fill 4 cells.
            m_CodeArray.Add("\tDM(Cell_Modifier_Val_For_Cell0) = PASS AR");   // Contains the cell that needs to get updated with the appropriate tags.

            // The branches write different DM locations. Non-SPI builds and SPI mode 0 clear
            // LAST_READ_PORT_FROM_SW; any other SPI mode sets OUTSIDE_FRAME_PULSE_WAIT_CTR to 6
            // instead.
            if (!isSPI || spiMode == 0)
            {
                m_CodeArray.Add("\tAY1 = 0;");
                m_CodeArray.Add("\tDM(LAST_READ_PORT_FROM_SW) = AY1;");
            }
            else
                m_CodeArray.Add("\tDM(OUTSIDE_FRAME_PULSE_WAIT_CTR) = 6;  // For Raw Port Mode");

            // Both branches emit the same two lines, so HW_BIT_SEEN_AY_VAL is 3 whatever isSPI is.
            // The end of this routine copies it into WAIT_FOR_HW_BIT_SET.
            if (isSPI)
            {
                m_CodeArray.Add("\tAY0 = 3;");
                m_CodeArray.Add("\tDM(HW_BIT_SEEN_AY_VAL) = AY0;");
            }
            else
            {
                m_CodeArray.Add("\tAY0 = 3;");
                m_CodeArray.Add("\tDM(HW_BIT_SEEN_AY_VAL) = AY0;");
            }

            // Each threshold is tested twice. The first test records MCLK_VALUE_STORE in
            // MCLK_Value_For_MC_Store when it is below the threshold; the second writes the
            // matching M-prefixed modifier into the cell. The thresholds fall from 4096 to 2048 to
            // 192, so a later match overwrites an earlier one. For example, 1000 is below 4096 and
            // 2048 but not 192, so the cell holds the MC_PORT modifier after these checks.
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 12).ToString() + ";  ; " + S300IOCommon.MC_PORT_MCLK);
            m_CodeArray.Add("\tAR= AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_MCLK_52_Value_Store;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tDM(MCLK_Value_For_MC_Store) = AY0;");
            m_CodeArray.Add("End_MCLK_52_Value_Store:");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 12).ToString() + ";  ; " + S300IOCommon.MC_PORT_MCLK);
            m_CodeArray.Add("\tAR= AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_Check_MCLK_52_Value;");
            m_CodeArray.Add("");
            // I0 is reloaded from Cell_Modifier_Val_For_Cell0 before each write, so every write in
            // this block lands in the same cell, whatever M0's post-modify does to I0.
            m_CodeArray.Add("\tAY0 = M" + S300IOCommon.MC_PORT_MCLK);
            m_CodeArray.Add("\tAX0 = DM(Cell_Modifier_Val_For_Cell0);");
            m_CodeArray.Add("\tI0 = AX0");
            m_CodeArray.Add("\tDM(I0, M0) = AY0;");
            m_CodeArray.Add("End_Check_MCLK_52_Value:");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 24).ToString() + ";  ; " + S300IOCommon.MC_PORT);
            m_CodeArray.Add("\tAR = AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_MCLK_26_Value_Store;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tDM(MCLK_Value_For_MC_Store) = AY0;");
            m_CodeArray.Add("End_MCLK_26_Value_Store:");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 24).ToString() + ";  ; " + S300IOCommon.MC_PORT);
            m_CodeArray.Add("\tAR = AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_Check_MCLK_26_Value;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = M" + S300IOCommon.MC_PORT);
            m_CodeArray.Add("\tAX0 = DM(Cell_Modifier_Val_For_Cell0);");
            m_CodeArray.Add("\tI0 = AX0");
            m_CodeArray.Add("\tDM(I0, M0) = AY0;");
            m_CodeArray.Add("End_Check_MCLK_26_Value:");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 256).ToString() + ";  ; " + S300IOCommon.MC_PORT_MCLK_256);
            m_CodeArray.Add("\tAR = AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_MCLK_256_Value_Store;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tDM(MCLK_Value_For_MC_Store) = AY0;");
            m_CodeArray.Add("End_MCLK_256_Value_Store:");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(MCLK_VALUE_STORE);");
            m_CodeArray.Add("\tAY1 = " + (masterCtrlPortMCLK / 1000 / 256).ToString() + ";  ; " + S300IOCommon.MC_PORT_MCLK_256);
            m_CodeArray.Add("\tAR = AY0 - AY1;");
            m_CodeArray.Add("\tIF GE JUMP End_Check_MCLK_256_Value;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = M" + S300IOCommon.MC_PORT_MCLK_256);
            m_CodeArray.Add("\tAX0 = DM(Cell_Modifier_Val_For_Cell0);");
            m_CodeArray.Add("\tI0 = AX0");
            m_CodeArray.Add("\tDM(I0, M0) = AY0;");
            m_CodeArray.Add("End_Check_MCLK_256_Value:");
            m_CodeArray.Add("");
            // This write is unconditional and targets the same cell as the clock-check writes, so
            // it comes last in that cell's write order.
            m_CodeArray.Add("\tAY0 = DM(Master_Ctrl_Value);");
            m_CodeArray.Add("\tAX0 = DM(Cell_Modifier_Val_For_Cell0);");
            m_CodeArray.Add("\tI0 = AX0");
            m_CodeArray.Add("\tDM(I0, M0) = AY0;");
            m_CodeArray.Add("");
            // Advancing Cap_0_Out_SS1_Incr_Addr by M2 moves the next call to a different cell,
            // because this is the same base the routine's first lines add M2 to.
            m_CodeArray.Add("\tAX1 = DM(Cap_0_Out_SS1_Incr_Addr);");
            m_CodeArray.Add("\tAR = AX1 + M2;  ");
            m_CodeArray.Add("\tDM(Cap_0_Out_SS1_Incr_Addr) = AR; ");
            m_CodeArray.Add("");
            // XOR with 1 flips bit 0 on every call, so each config word alternates between two
            // values. For example, 6 becomes 7, then 6 again on the next call.
            m_CodeArray.Add("\tAY0 = DM(Data_Port_Cfg);");
            m_CodeArray.Add("\tAY1 = 1;");
            m_CodeArray.Add("\tAR = AY0 XOR AY1;");
            m_CodeArray.Add("\tDM(Data_Port_Cfg) = AR;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = DM(Cfg_Port_Cfg);");
            m_CodeArray.Add("\tAY1 = 1;");
            m_CodeArray.Add("\tAR = AY0 XOR AY1;");
            m_CodeArray.Add("\tDM(Cfg_Port_Cfg) = AR;");
            m_CodeArray.Add("");
            // Reloading the mask with HW_BIT_SEEN_AY_VAL, which is 3, starts the next wait with
            // bits 0 and 1 set.
            m_CodeArray.Add("\tAY0 = DM(HW_BIT_SEEN_AY_VAL);");
            m_CodeArray.Add("\tDM(WAIT_FOR_HW_BIT_SET) = AY0;");
            m_CodeArray.Add("\tRTS;");

            // Write_Val_To_Ctl has no RTS of its own: its text runs on into the optional mode 2
            // block and then into the RTS emitted after it.
            if (isSPI)
            {
                m_CodeArray.Add("");
                m_CodeArray.Add("Write_Val_To_Ctl:");

                // The outer counted loop runs Ctl_16_Bit_As_32_bit_Loop_Ctr = 2 times. One_Add_One
                // = 1 is the step used to count down the inner buffer counter.
                m_CodeArray.Add("\tM2 = 0;");
                m_CodeArray.Add("\tDM(Ctl_16_Bit_As_32_bit_Loop_Ctr) = 2;");
                m_CodeArray.Add("\tAY1 = 1;");
                m_CodeArray.Add("\tDM(One_Add_One) = AY1");
                m_CodeArray.Add("\tDM(Ctl_16_Bit_As_32_bit_Loop_Ctr) = 2;");
                m_CodeArray.Add("");

                m_CodeArray.Add("\tDM(SET_FLAG_OUT_SS1) = PASS AY0;");
                m_CodeArray.Add("\tAY1 = DM(HW_Status_Port);");
                m_CodeArray.Add("\tAR = AY0 AND NOT AY1;");

                m_CodeArray.Add("\tCLEAR FLAG_OUT;");
                m_CodeArray.Add("\tAR = 0;");
                m_CodeArray.Add("\tM2 = 0;");
                // SP_Ctl_MOD starts at 0. Each outer pass adds M2, which is cleared to 0 above,
                // and subtracts 1, so the table offset is -1 on the first pass and -2 on the
                // second.
                m_CodeArray.Add("\tDM(SP_Ctl_MOD) = AR;");
                m_CodeArray.Add("CTL_SPI_SETUP_LOOP:");
                m_CodeArray.Add("\tDM(Write_SS1_Ctr) = DM(Ctl_16_Bit_As_32_bit_Loop_Ctr);");
                m_CodeArray.Add("\tLCNTR = DM(Write_SS1_Ctr), DO CTL_SPI_PORT_LOOP UNTIL LCE;");
                m_CodeArray.Add("\tNOP;");

                // store out values to modifier at location for Cell BUF0MOD
                m_CodeArray.Add("\tAX1 = DM(SP_Ctl_MOD);");
                m_CodeArray.Add("\tAY0 = M2;");
                m_CodeArray.Add("\tAR = AY0 + AX1;");   // increment modifier val by input val (To account for multiple Master Control writes)
                m_CodeArray.Add("\tAY1 = 1;");
                m_CodeArray.Add("\tAR = AR - AY1;"); // subtract one
                m_CodeArray.Add("\tDM(SP_Ctl_MOD) = AR");

                // Each outer pass reloads this counter with 2 and decrements it by One_Add_One at
                // the loop end, jumping back while it is non-zero. 2 goes to 1 and jumps back; 1
                // goes to 0 and falls through, so each pass sends twice.
                m_CodeArray.Add("\tDM(LOAD_BUFF_CTR_REG_CTL) = 2;     	; Num Times To do this");
                m_CodeArray.Add("LOAD_BUFF_CTL_LOOP:");
                m_CodeArray.Add("\tCALL Wait_Until_Hw_Status_Flag_Set;");
                // The status word is both masked down to the control-port bits for HW_Port and
                // saved raw to LAST_STATUS_RCV_REG_CTL. The table entry at I7, offset by M0
                // (SP_Ctl_MOD), is ORed with IO_COMPLETED_CTL and sent, with FL0 cleared before
                // and after the rsGW write.
                m_CodeArray.Add("\tAY1 = DM(HW_Status_Port);");
                m_CodeArray.Add("\tAX0 = " + S300IOCommon.MC_PORT_CTL + ";");
                m_CodeArray.Add("\tAR = AX0 AND AY1;   ; filter out entire port status leaving only buffer4");
                m_CodeArray.Add("\tAY0 = DM(SP_Ctl_MOD);");
                m_CodeArray.Add("\tM0 = AY0;");
                m_CodeArray.Add("\tAX0 = " + S300IOCommon.IO_COMPLETED_CTL + ";");
                m_CodeArray.Add("\tDM(LAST_STATUS_RCV_REG_CTL) = PASS AY1;");
                m_CodeArray.Add("\tDM(HW_Port) = PASS AR;");
                m_CodeArray.Add("\tI7 = " + S300IOCommon.MC_BUFF_WR_IND_CTL + ";  ; " + S300IOCommon.MC_BUFF_WR_IND_CTL_SPIHD);
                m_CodeArray.Add("\tAY1 = DM(M0, I7);");
                m_CodeArray.Add("\tAR = AY1 OR AX0;");
                m_CodeArray.Add("\tFL0 = 0;");
                m_CodeArray.Add("\trsgw = 0;");
                m_CodeArray.Add("\trsGW = AR;   	; Send the value to SPIHD");
                m_CodeArray.Add("\tFL0 = 0;");
                m_CodeArray.Add("");
                m_CodeArray.Add("CTL_SPI_PORT_LOOP:");
                m_CodeArray.Add("\tAX1 = DM(LOAD_BUFF_CTR_REG_CTL);");
                m_CodeArray.Add("\tAY1 = DM(One_Add_One);");
                m_CodeArray.Add("\tAR = AX1 - AY1;");
                m_CodeArray.Add("\tDM(LOAD_BUFF_CTR_REG_CTL) = AR;     	; Num Times To do this");
                m_CodeArray.Add("\tAY1 = 0;");
                m_CodeArray.Add("\tAR = AR - AY1;");
                m_CodeArray.Add("\tIF NE JUMP LOAD_BUFF_CTL_LOOP;");
            }

            // SPI mode 2 appends one more send after the loop. It reuses the M0 offset left by the
            // loop's last pass, with the same table lookup and IO_COMPLETED_CTL OR.
            if (isSPI && spiMode == 2)
            {
                // write frame delay bits out
                m_CodeArray.Add("\tAY0 = " + S300IOCommon.FRAME_DELAY + "; ; " + S300IOCommon.FRAME_DELAY_SPIHD);
                m_CodeArray.Add("\tAX0 = " + S300IOCommon.IO_COMPLETED_CTL + ";");
                m_CodeArray.Add("\tDM(LAST_STATUS_RCV_REG_CTL) = PASS AY1;");
                m_CodeArray.Add("\tI7 = " + S300IOCommon.MC_BUFF_WR_IND_CTL + ";  ; " + S300IOCommon.MC_BUFF_WR_IND_CTL_SPIHD);
                m_CodeArray.Add("\tAY1 = DM(M0, I7);");
                m_CodeArray.Add("\tAR = AY1 OR AX0;");
                m_CodeArray.Add("\tFL0 = 0;");
                m_CodeArray.Add("\trsgw = 0;");
                m_CodeArray.Add("\trsGW = AR;   	; Send the value to SPIHD");
                m_CodeArray.Add("\tFL0 = 0;");
            }

            m_CodeArray.Add("\tRTS;");

            int i = 294896700;
            m_CodeArray.Add("");
            // Mirrors the control writer for the data port, and is emitted for every build. It
            // uses 4 outer passes instead of 2, and SP_Data_MOD, MC_PORT_DATA, IO_COMPLETED_DATA,
            // LAST_STATUS_RCV_REG and FL1 in place of the control-port names.
            m_CodeArray.Add("Write_Val_To_DspRegData:");
            m_CodeArray.Add("\tM2 = 0;");
            m_CodeArray.Add("\tDM(Data_32_Bit_As_16_bit_Loop_Ctr) = 4;");
            m_CodeArray.Add("\tAY1 = 1;");
            m_CodeArray.Add("\tDM(One_Add_One) = AY1");
            m_CodeArray.Add("\tDM(Data_32_Bit_As_16_bit_Loop_Ctr) = 4;");
            m_CodeArray.Add("");

            m_CodeArray.Add("\tDM(SET_FLAG_OUT_SS0) = PASS AY0;");
            m_CodeArray.Add("\tAY1 = DM(HW_Status_Port);");
            m_CodeArray.Add("\tAR = AY0 AND NOT AY1;");

            m_CodeArray.Add("\tCLEAR FLAG_OUT;");
            m_CodeArray.Add("\tAR = 0;");
            m_CodeArray.Add("\tM2 = 0;");
            // With M2 held at 0, each outer pass lowers SP_Data_MOD by 1. Across the four passes
            // the table offsets are -1, -2, -3 and -4.
            m_CodeArray.Add("\tDM(SP_Data_MOD) = AR;");
            m_CodeArray.Add("SPI_SETUP_LOOP:");
            m_CodeArray.Add("\tDM(Write_SS0_Ctr) = DM(Data_32_Bit_As_16_bit_Loop_Ctr);");
            m_CodeArray.Add("\tLCNTR = DM(Write_SS0_Ctr), DO SPI_PORT_LOOP UNTIL LCE;");
            m_CodeArray.Add("\tNOP;");

            // store out values to modifier at location for Cell BUF0MOD
            m_CodeArray.Add("\tAX1 = DM(SP_Data_MOD);");
            m_CodeArray.Add("\tAY0 = M2;");
            m_CodeArray.Add("\tAR = AY0 + AX1;");   // increment modifier val by input val (To account for multiple Master Control writes)
            m_CodeArray.Add("\tAY1 = 1;");
            m_CodeArray.Add("\tAR = AR - AY1;");
            m_CodeArray.Add("\tDM(SP_Data_MOD) = AR");

            m_CodeArray.Add("\tDM(LOAD_BUFF_CTR_REG_DATA) = 2;     	; Num Times To do this");
            m_CodeArray.Add("LOAD_BUFF_DATA_LOOP:");
            m_CodeArray.Add("\tCALL Wait_Until_Hw_Status_Flag_Set;");
            m_CodeArray.Add("\tAY1 = DM(HW_Status_Port);");
            m_CodeArray.Add("\tAX0 = " + S300IOCommon.MC_PORT_DATA + ";");
            m_CodeArray.Add("\tAR = AX0 AND AY1;");
            m_CodeArray.Add("\tAY0 = DM(SP_Data_MOD);");
            m_CodeArray.Add("\tM0 = AY0;");
            m_CodeArray.Add("\tAX0 = " + S300IOCommon.IO_COMPLETED_DATA + ";");
            // This raw status is what the second class's Restore_Status code reloads into AY1.
            m_CodeArray.Add("\tDM(LAST_STATUS_RCV_REG) = PASS AY1;");
            // HW_Port gets only the data-port bits of the status word. The interrupt-side check in
            // the second class tests this same location against its masks.
            m_CodeArray.Add("\tDM(HW_Port) = PASS AR;");
            m_CodeArray.Add("\tI7 = " + S300IOCommon.MC_BUFF_WR_IND_DATA + "; ; " + S300IOCommon.MC_BUFF_WR_IND_DATA_SPIHD);
            m_CodeArray.Add("\tAY1 = DM(M0, I7);");
            m_CodeArray.Add("\tAR = AY1 OR AX0;");
            m_CodeArray.Add("\tFL1 = 0;");
            m_CodeArray.Add("\trsgw = 0;");
            m_CodeArray.Add("\trsGW = AR;   	; Send the value to SPIHD");
            m_CodeArray.Add("\tFL1 = 0;");
            m_CodeArray.Add("");
            m_CodeArray.Add("SPI_PORT_LOOP:");
            m_CodeArray.Add("\tAX1 = DM(LOAD_BUFF_CTR_REG_DATA);");
            m_CodeArray.Add("\tAY1 = DM(One_Add_One);");
            m_CodeArray.Add("\tAR = AX1 - AY1;");
            m_CodeArray.Add("\tDM(LOAD_BUFF_CTR_REG_DATA) = AR;     	; Num Times To do this");
            m_CodeArray.Add("\tAY1 = 0;");
            m_CodeArray.Add("\tAR = AR - AY1;");
            m_CodeArray.Add("\tIF NE JUMP LOAD_BUFF_DATA_LOOP;");

            // SPI mode 2 appends one more data-port send after the loop, reusing the last pass's
            // M0 offset with IO_COMPLETED_DATA and FL1.
            if (isSPI && spiMode == 2)
            {
                // write frame delay bits out
                m_CodeArray.Add("\tAY0 = " + S300IOCommon.FRAME_DELAY + "; ; " + S300IOCommon.FRAME_DELAY_SPIHD);
                m_CodeArray.Add("\tAX0 = " + S300IOCommon.IO_COMPLETED_DATA + ";");
                m_CodeArray.Add("\tDM(LAST_STATUS_RCV_REG) = PASS AY1;");
                m_CodeArray.Add("\tI7 = " + S300IOCommon.MC_BUFF_WR_IND_DATA + ";  ; " + S300IOCommon.MC_BUFF_WR_IND_DATA_SPIHD);
                m_CodeArray.Add("\tAY1 = DM(M0, I7);");
                m_CodeArray.Add("\tAR = AY1 OR AX0;");
                m_CodeArray.Add("\tFL1 = 0;");
                m_CodeArray.Add("\trsgw = 0;");
                m_CodeArray.Add("\trsGW = AR;   	; Send the value to SPIHD");
                m_CodeArray.Add("\tFL1 = 0;");
            }

            m_CodeArray.Add("\tRTS;");
            m_CodeArray.Add("");
            // Both writers call this at the top of each buffer send. No jumps separate the
            // bad-CRC, aNoMatch3 and tear_status3 blocks, so a path entering an earlier block runs
            // through the later ones to the single RTS at the end.
            m_CodeArray.Add("Wait_Until_Hw_Status_Flag_Set:");

            // polling wait loop
            m_CodeArray.Add("Wait_Flag_Input_Loop:");
            m_CodeArray.Add("\tast = 0;");                    // This instruction is added incase there ast is already set with the interrupt flag

            // Set the flag out
            m_CodeArray.Add("\tCPJGE = (16) <ssi > (1+8+8/10)*FS, flags/xmit1=0;");

            // AY1 is loaded from WAIT_FOR_HW_BIT_SET and AX1 with CRC_RES_GOOD before the first
            // idle wait. AX1 is then ANDed into AR just ahead of the CPJNE that can branch toward
            // CRC_RESEED_CHECK.
            m_CodeArray.Add("\tSTTCR start;");
            m_CodeArray.Add("\tTICD = <ssi>3,mem/rd16=1;  		; CRC Shift first. SR=RX Data");
            m_CodeArray.Add("\tAY1 = DM(WAIT_FOR_HW_BIT_SET);");
            m_CodeArray.Add("\tAX1 = CRC_RES_GOOD");
            m_CodeArray.Add("\t15 SR  		start:   	CALL(ast, INTR==1), IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\tAR = AX1 AND AR;");
            m_CodeArray.Add("\tCPJNE = 'CRC_RESEED_CHECK' <aNoMatch3> (NONE), flags/xmit1=2;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\t15 NOP;");

            // This goes off only if the CRC returns bad
            m_CodeArray.Add("\ttahold;");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\tttrans = 2;");
            m_CodeArray.Add("\tBCLR crc16 NOALPHA;	; Reset crc16 register ready for another block.");
            m_CodeArray.Add("\tCALL(ast, INTR==1), IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\ttarrivenow;");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\tIDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tast = 0;");

            // Ten identical TICD <ssi>4 and wait pairs follow, so adding or removing a pair
            // changes how many shift steps run before the tx data register is set up.
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>4;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");

            // MRSD is read from HW_Status_Port, the same status word the writers mask into
            // HW_Port.
            m_CodeArray.Add("\tMIDA = <dpad>3,datareg = tx;");
            m_CodeArray.Add("\tMRSD = DM(HW_Status_Port);");

            m_CodeArray.Add("\tTICD = <ssi>8, datareg = tx;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>8;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");


            m_CodeArray.Add("\tTICD = <ssi>8,mem/rd3=1;					; check if return is all 8 bits");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>8,cpnargu(zat)=(TX << 12);		; TX Data == 0x00ff");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tTICD = <ssi>8, cropping = PASS TX;");
            m_CodeArray.Add("\t15 SR,IDLE (ml) WAIT SE;");
            // Both branch targets are packed into one value, tear_status3 shifted left by 12 and
            // ORed with aNoMatch3, the same 12-bit shift the surrounding cpnargu comparisons use.
            m_CodeArray.Add("\tCPJMPD = ('tear_status3' << 12 | 'aNoMatch3', flags/mem3=0);");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tcpnargu(zat)=(SR << 12) CPJNE = 'mem/one3' <aNoMatch3> (NONE), flags/xmit3=2;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");

            // Bad CRC
            m_CodeArray.Add("\tBCLR crc16 NOALPHA;	; Reset crc16 register ready for another block.");
            m_CodeArray.Add("\tCALL(ast, INTR==3), IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\ttarrivenow;");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\tIDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tast = 0;");
            m_CodeArray.Add("\tttrans = 3;");

            // Channel CRC error
            m_CodeArray.Add("aNoMatch3:");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tBCLR crc16 NOALPHA;	; Reset crc16 register ready for another block.");

            // Good frame
            m_CodeArray.Add("tear_status3:");
            // ast is cleared again before the RTS, so the routine returns with ast at 0, just as
            // it sets ast to 0 on entry.
            m_CodeArray.Add("\tSTTCR fifoen, ttrans = 1, cterr, ALPHA;");
            m_CodeArray.Add("\t15 NOP, IDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tttrans = -1;");
            m_CodeArray.Add("\ttarrive;");
            m_CodeArray.Add("\ttstart;");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\tCALL(ast, INTR==1), IDLE (ml) WAIT SE;		; Start RX");
            m_CodeArray.Add("\t15 NOP;");
            m_CodeArray.Add("\tIDLE (ml) WAIT SE;");
            m_CodeArray.Add("\tast = 0;");

            m_CodeArray.Add("\tRTS;");
        }
        #endregion

        #region ISubroutine Members
        /// <summary>
        /// A fixed constant that ignores the constructor arguments, so SPI and non-SPI builds
        /// report the same name.
        /// </summary>
        public string Name
        {
            get
            {
                return S300IOCommon.SOFTPORT;
            }
        }

        /// <summary>
        /// Returns the static list itself. A later construction of this class clears and refills
        /// that same object, so a caller holding it sees the new lines.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_CodeArray;
            }
        }

        /// <summary>
        /// A fixed 0; it does not reflect how many lines were emitted.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The Guid is created once, when the class's static fields initialise, and every instance
        /// returns it.
        /// </summary>
        public Guid UniqueID
        {
            get
            {
                return m_InputSingleSubRutineGuid;
            }
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Static, so every instance shares one list, and each constructor's Clear resets it for
        /// all of them.
        /// </summary>
        private static ArrayList m_CodeArray = new ArrayList();
        private static Guid m_InputSingleSubRutineGuid = Guid.NewGuid();
        #endregion
    }
    #endregion
}

namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    using System.Collections;
    using System;


    #region Sub for master control port writes
    /// <summary>
    /// Emits the interrupt-side handshake text. It takes no arguments, so every construction
    /// produces the same lines.
    /// </summary>
    public class S300MasterCtrlWriteISRSub
    {
        #region Constructor
        public S300MasterCtrlWriteISRSub()
        {
            // Clear is needed because m_CodeArray is static; without it, each construction would
            // append another full copy.
            m_CodeArray.Clear();
            m_CodeArray.Add(S300IOCommon.SOFTPORT_SAMPLE_START);
            m_CodeArray.Add("\tSTRUCT /dataflow slot = 0 frame = 1, slot = 1 frame = 8, endframe; ; 2 Total in the system");
            m_CodeArray.Add("");

            m_CodeArray.Add("");
            // AY0 is saved into InterruptExecuted before any test, and the JUMP lands on the label
            // emitted directly after it.
            m_CodeArray.Add("\tDO NON_ZERO_MASTER_CTRL_EXISTS UNTIL CE;");
            m_CodeArray.Add("\tDM(InterruptExecuted) = AY0;");

            m_CodeArray.Add("\tJUMP Check_For_Dsp_Write_Port;");
            m_CodeArray.Add("");

            m_CodeArray.Add("Check_For_Dsp_Write_Port:");
            // Comparison to see if the PORT is DATA or CTRL
            m_CodeArray.Add("\tAY0 = " + S300IOCommon.MC_PORT_DATA + ";");
            m_CodeArray.Add("\tAR = DM(HW_Port) AND AY0;");
            m_CodeArray.Add("\tIF NE JUMP Restore_Status;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tAY0 = " + S300IOCommon.MC_PORT_CTL + ";");
            m_CodeArray.Add("\tAR = DM(HW_Port) AND AY0;");
            m_CodeArray.Add("\tIF NE JUMP Restore_Status;");
            m_CodeArray.Add("");

            // Exact matches are checked only when neither mask bit is set. If HW_Port equals
            // IO_COMPLETED_DATA or IO_COMPLETED_CTL, the subtraction gives 0, so SPIHD_CTR
            // receives 0. AY0 still holds MC_PORT_CTL from the earlier test, and that is what
            // Port_Was_DataPort receives in both branches.
            m_CodeArray.Add("\tAX1 = DM(HW_Port);");
            m_CodeArray.Add("\tAY1 = " + S300IOCommon.IO_COMPLETED_DATA + ";  ; For the SPIHD port");
            m_CodeArray.Add("\tAR = AX1 - AY1");
            m_CodeArray.Add("\tIF NE JUMP CHECK_FOR_CTRL;");
            m_CodeArray.Add("\tDM(Port_Was_DataPort) = PASS AY0;");
            m_CodeArray.Add("\tDM(SPIHD_CTR) = AR;  	; Clear the counter so next write is the ISR");
            m_CodeArray.Add("\tJUMP MC_SPI_WRITE_LOOP;");

            m_CodeArray.Add("CHECK_FOR_CTRL:");
            m_CodeArray.Add("\tAX1 = DM(HW_Port);");
            m_CodeArray.Add("\tAY1 = " + S300IOCommon.IO_COMPLETED_CTL + ";");
            m_CodeArray.Add("\tAR = AX1 - AY1");
            m_CodeArray.Add("\tIF NE JUMP CHECK_FOR_H_FRAME;");
            m_CodeArray.Add("\tDM(Port_Was_DataPort) = PASS AY0;  ; HW was Callback port CTL  = 0");
            m_CodeArray.Add("\tDM(SPIHD_CTR) = AR;                     ; Clear the counter so first write is the ISR");
            m_CodeArray.Add("\tJUMP MC_SPI_WRITE_LOOP;");

            // With no exact match, the H frame bit decides. If it is set, control goes to
            // Restore_Status; if it is clear, control falls into MC_SPI_WRITE_LOOP with AR = 0
            // from the AND, so every path reaching that label stores 0 into SPIHD_CTR.
            m_CodeArray.Add("CHECK_FOR_H_FRAME:");
            m_CodeArray.Add("\tAY0 = " + S300IOCommon.FRAME_DELAY_H_FRAME + ";");
            m_CodeArray.Add("\tAR = DM(HW_Port) AND AY0;");
            m_CodeArray.Add("\tIF NE JUMP Restore_Status;");
            m_CodeArray.Add("MC_SPI_WRITE_LOOP:");
            m_CodeArray.Add("\tDM(SPIHD_CTR) = PASS AR;");

            // Every path of the check reaches here, and AY1 is reloaded from the raw status that
            // the data-port writer saved.
            m_CodeArray.Add("Restore_Status:");
            m_CodeArray.Add("\tAY1 = DM(LAST_STATUS_RCV_REG);  		; restore the AY1 data that would have been there");

            // The GOTO goes straight to ctl_nz_mc_check_end, so the AY01 high and low loads and
            // the conditional branch below it are not executed on this path.
            m_CodeArray.Add("\tDSTOREI m6, low(AY01);");
            m_CodeArray.Add("\tDIS non_zero_master_ctrl_exists;");
            m_CodeArray.Add("\tGOTO ctl_nz_mc_check_end;");

            m_CodeArray.Add("\tDLOADI ax01, high(AY01);");
            m_CodeArray.Add("\tAY0 = MR0;");
            m_CodeArray.Add("\tDOWHILE ~ANEQ;");

            m_CodeArray.Add("\tDLOADI ax01, low(AY01);");
            m_CodeArray.Add("\tIF NZ GOTO non_zero_master_ctrl_exists;");

            // m6, lc6 and cntr are each loaded with 0 before frame_check_loop begins.
            m_CodeArray.Add("ctl_nz_mc_check_end:");
            m_CodeArray.Add("\tDLOADI m6, 0");

            m_CodeArray.Add("\tDLOADI lc6, 0");
            m_CodeArray.Add("\tDLOADI cntr, 0");
            m_CodeArray.Add("");
            // The GOTO inside frame_check_loop jumps to no_master_ctrl, past the mode25 load and
            // the slot-0 wait that follow it in the text.
            m_CodeArray.Add("\tDO frame_check_loop UNTIL CE;");
            m_CodeArray.Add("\tDIS s;");
            m_CodeArray.Add("\tGOTO no_master_ctrl;");
            m_CodeArray.Add("");
            m_CodeArray.Add("\tDLOADI mode25, " + S300IOCommon.FRAME_SYNC_EN + ";");
            m_CodeArray.Add("\tECNTR = 0x1, DO slot_0_loop UNTIL ECE; ; Wait here till Valid entry at slot0");
            m_CodeArray.Add("\tNOP;");
            m_CodeArray.Add("");
            m_CodeArray.Add("no_master_ctrl:");
            // The emitted text ends with this GOSUB to handshake_out.
            m_CodeArray.Add("\tGOSUB handshake_out;");
        }
        #endregion

        #region ISubroutine Members
        /// <summary>
        /// A fixed constant, the same for every instance.
        /// </summary>
        public string Name
        {
            get
            {
                return S300IOCommon.MC_ISR_POLLING_HANDSHAKE;
            }
        }

        /// <summary>
        /// Returns the static list itself. It is separate from the first class's list because each
        /// class declares its own static field.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return m_CodeArray;
            }
        }

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public Guid UniqueID
        {
            get
            {
                return m_InputSingleSubRutineGuid;
            }
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Each class has its own static list and Guid, so the two classes never overwrite each
        /// other's lines; instances of the same class do.
        /// </summary>
        private static ArrayList m_CodeArray = new ArrayList();
        private static Guid m_InputSingleSubRutineGuid = Guid.NewGuid();
        #endregion
    }
}
    #endregion
