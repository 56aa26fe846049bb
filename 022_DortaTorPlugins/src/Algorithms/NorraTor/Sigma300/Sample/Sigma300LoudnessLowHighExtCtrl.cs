/*
 * Generates the Sigma300 listing text for a loudness low/high external control block with RepCount
 * repeated channel stages. The Code getter walks the pin definitions once. It declares each pin as
 * a one-unit parameter and sorts target and non-target pins into two address lists, which it
 * interleaves into totalAddrList. It then writes stage-count bindings, INIT entries for the shared
 * volume module and for each repetition, and then the data links, where each repetition is tied to
 * a target pin picked from totalAddrList by odd index. The text is rebuilt on every read of Code
 * and nothing is stored between reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Fixes the base loudness control to the Sigma300 processing type and supplies its listing
    /// through an explicit ISigma300Algorithm.Code, so Code is reachable only through an
    /// ISigma300Algorithm reference.
    /// </summary>
    public sealed class Sigma300LoudnessLowHighExtCtrl : LoudnessLowHighExtCtrl, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public Sigma300LoudnessLowHighExtCtrl() : base()
        {

        }

        public override string Name
        {
            get
            {
                return "Loudness Low and High External Control (Sigma300)";
            }
        }

        /// <summary>
        /// A new Version instance is created on every read.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                // Addresses of target pins in pin-definition order; the interleaving below needs
                // at least RepCount + 1 of them, and with none at all reading leftAddrList[0]
                // throws ArgumentOutOfRangeException.
                List<String> leftAddrList = new List<string>();
                // Addresses of non-target pins in pin-definition order; at least RepCount of them
                // are needed for the interleaving.
                List<String> coreAddrList = new List<string>();
                List<String> totalAddrList = new List<string>();

                // Param instantiation section
                code.AppendLine("PARAM " + Uid);

                // Defines pins addresses
                foreach (PinDefinition pin in PinDefinitions)
                {
                    if (pin.IsTarget)
                    {
                        code.AppendLine("\t" + Uid + pin.Name + ", " + "1");
                        leftAddrList.Add(Uid + pin.Name.ToString());
                    }
                    else
                    {
                        coreAddrList.Add(Uid + pin.Name.ToString());
                        code.AppendLine("\t" + Uid + pin.Name + ", " + "1");
                    }
                }

                // The resulting layout is left0, left1, core0, left2, core1, and so on; for
                // RepCount 2 that is [left0, left1, core0, left2, core1], so every odd position
                // holds one of the target pins 1 to RepCount.
                totalAddrList.Add(leftAddrList[0]);

                for (int i = 1; i <= RepCount; i++)
                {
                    totalAddrList.Add(leftAddrList[i]);
                    totalAddrList.Add(coreAddrList[i-1]);
                }

                // Start of the actual code
                code.AppendLine(string.Format("\n\t\t;Start of {0}\n", Uid));

                // MST
                code.AppendLine("MOD_MSTCNT1555_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                // Internal MST
                code.AppendLine("MOD_" + Uid +"_MSTCNT1555_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                // Module Parameters.
                code.AppendLine("MOD_" + Uid + "_VOLPOTENTIOMETERMC1_M1CHNONMUTESTATUS_ADDR, " +
                                "INIT");

                code.AppendLine("MOD_" + Uid + "_VOLPOTENTIOMETERMC1_ALG0_TARGETINDEX_MOD_PV_ADDR, " +
                                "INIT");

                // The repetition index is appended directly after Uid, so a Uid of V with i 0
                // gives MOD_V0_...; the link loop below rebuilds the same names from i/2, and the
                // two must stay in step.
                for(int i = 0; i < RepCount; i++)
                {
                    code.AppendLine("MOD_" + Uid + i + "_VOLPOTENTIOMETER2LLMC1_NONMUTEFLAGS1_ADDR, " +
                                "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_VOLPOTENTIOMETER2LLMC1_ALG0_TDMINPUTMODE2_MOD_PV_ADDR, " +
                                    "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_VOLPOTENTIOMETER2LLMC1_ALG0_INDEX_MOD_PV_ADDR, " +
                                    "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_LEV2MIN_ALG0_SWTCHVALUE_MOD_FREECOUNTERENABLE_ADDR, " +
                                    "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_LEV2MIN_ALG0_SWTCHVALUE_MOD_SWTCHMODE_ADDR, " +
                                    "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_LEV2MIN_ALG0_SWTCHVALUE_MOD__SWTCHLEV_ADDR, " +
                                    "INIT");

                    code.AppendLine("MOD_" + Uid + i + "_LEV2MIN_ALG0_SWTCHVALUE_MOD__TRANCNT_ADDR, " +
                                    "INIT");
                }
                code.AppendLine(";Parameter address declarations");

                code.AppendLine(";Data links from GUI to code");
                // The shared volume module links take the first pin definition by position,
                // whether or not it is a target, so reordering the pins changes these links.
                code.AppendLine("MOD_" + Uid + "_VOLPOTENTIOMETERMC1_M1CHNONMUTESTATUS_ADDR, DM1APCChannelStatus_0_," +
                                 "MODADDR_" + Uid + _pinDefinitions[0].Name);

                code.AppendLine("MOD_" + Uid + "_VOLPOTENTIOMETERMC1_ALG0_TARGETINDEX_MOD_PV_ADDR, DM1APCForwardStatus_0_," +
                                 "MODADDR_" + Uid + _pinDefinitions[0].Name);

                code.AppendLine("DM1APC_PVALUE_SETBANK_0__ADDR," +
                                "PIN_AC_Mod_Data_Loader_2_pvalsetting");

                code.AppendLine("MOD_" + Uid + "_VOLPOTENTIOMETERMC1_M1CHNONMUTESTATUS_ADDR, DM1MT_NonmuteAllChannels_0_Out___Channel_status_," +
                                 "MODADDR_" + Uid + _pinDefinitions[0].Name);

                // i steps through the odd numbers 1, 3, ... up to 2*RepCount - 1. Integer division
                // i/2 recovers the repetition index 0 to RepCount - 1, and totalAddrList[i] gives
                // its target pin. With RepCount 2, i=1 gives repetition 0 with left1, and i=3
                // gives repetition 1 with left2. With RepCount 0 the loop does not run.
                for (int i = 1; i < 2 * RepCount + 1; i+= 2 )
                {
                    code.AppendLine("MOD_" + Uid + (i/2).ToString() + "_VOLPOTENTIOMETER2LLMC1_NONMUTEFLAGS1_ADDR, DM1APC_Channel_NonMute_Status_0_" + i.ToString() + "," +
                                    "MODADDR_" + totalAddrList[i]);

                    code.AppendLine("MOD_" + Uid + (i/2).ToString() + "_VOLPOTENTIOMETER2LLMC1_ALG0_TDMINPUTMODE2_MOD_PV_ADDR, DM1APC_Forward_Status_" + i.ToString() + "," +
                                    "MODADDR_" + totalAddrList[i]);

                    code.AppendLine("MOD_" + Uid + (i/2).ToString() + "_VOLPOTENTIOMETER2LLMC1_ALG0_INDEX_MOD_PV_ADDR, DM1APC_Backward_Status_0_," +
                                    "MODADDR_" + totalAddrList[i]);

                    code.AppendLine("MOD_" + Uid + (i/2).ToString() + "_VOLPOTENTIOMETER2LLMC1_ALG0_INDEX_MOD_PV_ADDR, DM1APC_process_index_clock_0_," +
                                    "PIN_" + (i/2).ToString() + "_AC_Generic_MC_Volume_Control_Ch23_gain_out");

                    // The loader pin number is i + 1, giving PIN_2, PIN_4, ..., while the volume
                    // control pin uses i/2, giving PIN_0, PIN_1, ...
                    code.AppendLine("PIN_" + (i + 1).ToString() + "_AC_Mod_Data_Loader_3_gain, DM0DL_Gain_Reg_0_23_," +
                                    "PIN_" + (i/2).ToString() + "_AC_Generic_MC_Volume_Control_Ch23_gain_Rx_");

                    // These lines start with ';' like the section headers and always name
                    // repetition 0, so every pass writes them identically.
                    code.AppendLine(";MOD_" + Uid + "0_VOLPOTENTIOMETER2LLMC1_NONMUTEFLAGS1_ADDR" + " ,DM1APC_Channel_NonMute_Status_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_VOLPOTENTIOMETER2LLMC1_ALG0_TDMINPUTMODE2_MOD_PV_ADDR" + " ,DM1APC_Forward_Status_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_VOLPOTENTIOMETER2LLMC1_ALG0_INDEX_MOD_PV_ADDR" + " ,DM1APC_Backward_Status_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_VOLPOTENTIOMETER2LLMC1_ALG0_INDEX_MOD_PV_ADDR" + " ,DM1APC_process_index_clock_0_23_");

                    // Only the first pass writes this loader line, and it is written without a
                    // leading ';'.
                    if (i == 1)
                    {
                        code.AppendLine("PIN_" + (i + 1).ToString() + "_AC_Mod_Data_Loader_3_gain" + " ,DM0DL_Gain_Reg_0_23_");
                    }

                    code.AppendLine(";MOD_" + Uid + "0_LEV2MIN_ALG0_SWTCHVALUE_MOD_FREECOUNTERENABLE_ADDR" + " ,DM1SWI_FreeCounter_Enable_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_LEV2MIN_ALG0_SWTCHVALUE_MOD_SWTCHMODE_ADDR" + " ,DM1SWI_Mode_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_LEV2MIN_ALG0_SWTCHVALUE_MOD__SWTCHLEV_ADDR" + " ,DM1SWI_Select_level_0_23_");
                    code.AppendLine(";MOD_" + Uid + "0_LEV2MIN_ALG0_SWTCHVALUE_MOD__TRANCNT_ADDR" + " ,DM1SWI_Shift_count_0_23_");
                }

                code.AppendLine("\t\t;End for " + Uid + "\n\n");

                return code.ToString();
            }
        }

        /// <summary>
        /// Returns false, while the pitch transposer and stereo samples return true.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return false;
            }
        }
    }
}
