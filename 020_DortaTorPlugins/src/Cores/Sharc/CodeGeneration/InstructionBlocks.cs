/*
 * Supplies the fixed register-name lists, macro-name lists and instruction text used to build
 * SHARC instruction blocks. Each list member builds a new ArrayList or Hashtable on every call, so
 * a caller can change what it gets back without affecting later calls. Flags pick the variant:
 * block-schematic mode appends entries for I12–I15, and the diff-DXE and legacy-SHARC flags choose
 * between alternative macro sets and instruction lines. ChannelOffsetMacros is the one member that
 * computes values, combining its size argument with ConstantMacros.Count.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Class for creating instruction lines block
    /// </summary>
    public static partial class InstructionBlocks
    {
        private static readonly ArrayList reservedMacrosA;
        private static readonly ArrayList reservedMacrosB;
        private static readonly ArrayList reservedMacrosC;

        /// <summary>
        /// Constant 4, returned by a getter, so every read yields the same value.
        /// </summary>
        public static uint BW_2_DM_SCALE_FACTOR
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Constant 6, returned the same way as the other scale factors.
        /// </summary>
        public static uint BW_2_PM_SCALE_FACTOR
        {
            get
            {
                return 6;
            }
        }
        /// <summary>
        /// Constant 2; of the three scale factors this is the smallest.
        /// </summary>
        public static uint BW_2_SW_SCALE_FACTOR
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Always starts with I0 through I12, giving 13 entries; block-schematic mode appends four
        /// _REVERSE names, giving 17. I12 then appears both plain and as I12_REVERSE.
        /// </summary>
        public static ArrayList PointerRegisterMacros(bool isBlockSchematic)
        {
            ArrayList list = new ArrayList()
            {
                "I0"
                ,"I1"
                ,"I2"
                ,"I3"
                ,"I4"
                ,"I5"
                ,"I6"
                ,"I7"
                ,"I8"
                ,"I9"
                ,"I10"
                ,"I11"
                ,"I12"
            };
            if (isBlockSchematic)
            {
                list.Add("I12_REVERSE");
                list.Add("I13_REVERSE");
                list.Add("I14_REVERSE");
                list.Add("I15_REVERSE");
            }
            return list;
        }

        /// <summary>
        /// Ten names, M0 through M9. PushModifyRegistersList and ModifyAssignList stop at M7, so M8
        /// and M9 appear only here.
        /// </summary>
        public static ArrayList ModifyRegisterMacros
        {
            get
            {
                return new ArrayList()
                {
                    "M0"
                    ,"M1"
                    ,"M2"
                    ,"M3"
                    ,"M4"
                    ,"M5"
                    ,"M6"
                    ,"M7"
                    ,"M8"
                    ,"M9"
                };
            }
        }

        /// <summary>
        /// The base list repeats a six-name group for indices 0 to 7: even indices use the
        /// DM_BEGIN_BUFFER/DM_ names and odd indices use the PM_DM_ names. It ends with a lone
        /// DM_BEGIN_BUFFER_8, for 48 + 1 = 49 entries.
        /// </summary>
        public static ArrayList DAGRegisterMacros(bool isBlockSchematic)
        {
            ArrayList list = new ArrayList()
                {
                    "DM_BEGIN_BUFFER_0",
                    "DM_BUFFER_SIZE_0",
                    "DM_LENGTH_0",
                    "DM_POINTER_RESET_0",
                    "DM_END_POINTER_0",
                    "DM_BASE_0",
                    "PM_DM_BUFFER_1",
                    "PM_DM_BUFFER_SIZE_1",
                    "PM_DM_LENGTH_1",
                    "PM_DM_POINTER_RESET_1",
                    "PM_DM_END_POINTER_1",
                    "PM_DM_BASE_1",
                    "DM_BEGIN_BUFFER_2",
                    "DM_BUFFER_SIZE_2",
                    "DM_LENGTH_2",
                    "DM_POINTER_RESET_2",
                    "DM_END_POINTER_2",
                    "DM_BASE_2",
                    "PM_DM_BUFFER_3",
                    "PM_DM_BUFFER_SIZE_3",
                    "PM_DM_LENGTH_3",
                    "PM_DM_POINTER_RESET_3",
                    "PM_DM_END_POINTER_3",
                    "PM_DM_BASE_3",
                    "DM_BEGIN_BUFFER_4",
                    "DM_BUFFER_SIZE_4",
                    "DM_LENGTH_4",
                    "DM_POINTER_RESET_4",
                    "DM_END_POINTER_4",
                    "DM_BASE_4",
                    "PM_DM_BUFFER_5",
                    "PM_DM_BUFFER_SIZE_5",
                    "PM_DM_LENGTH_5",
                    "PM_DM_POINTER_RESET_5",
                    "PM_DM_END_POINTER_5",
                    "PM_DM_BASE_5",
                    "DM_BEGIN_BUFFER_6",
                    "DM_BUFFER_SIZE_6",
                    "DM_LENGTH_6",
                    "DM_POINTER_RESET_6",
                    "DM_END_POINTER_6",
                    "DM_BASE_6",
                    "PM_DM_BUFFER_7",
                    "PM_DM_BUFFER_SIZE_7",
                    "PM_DM_LENGTH_7",
                    "PM_DM_POINTER_RESET_7",
                    "PM_DM_END_POINTER_7",
                    "PM_DM_BASE_7",
                    "DM_BEGIN_BUFFER_8",
                };
            // Adds LENGTH, END_POINTER and BASE for each of I12–I15, which is 12 more names and 61
            // in total. These match the extra pointers that PointerRegisterMacros adds in the same
            // mode.
            if (isBlockSchematic)
            {
                list.Add("I12_LENGTH");
                list.Add("I12_END_POINTER");
                list.Add("I12_BASE");
                list.Add("I13_LENGTH");
                list.Add("I13_END_POINTER");
                list.Add("I13_BASE");
                list.Add("I14_LENGTH");
                list.Add("I14_END_POINTER");
                list.Add("I14_BASE");
                list.Add("I15_LENGTH");
                list.Add("I15_END_POINTER");
                list.Add("I15_BASE");
            }
            return list;
        }

        /// <summary>
        /// Builds the list in three stages: five shared names, then a flag-dependent group, then
        /// five more shared names. That gives 5 + 2 + 5 = 12 names for diff DXE and 5 + 5 + 5 = 15
        /// otherwise.
        /// </summary>
        public static ArrayList MiscMacros(bool isDiffDXE)
        {
            ArrayList list = new ArrayList()
            {
                "MADI_TX_RADDR",
                "MADI_RX_RADDR",
                "MADI_TX_DMA_WADDR",
                "MADI_RX_DMA_WADDR",
                "MADI_RATE"
            };
            // Diff DXE gets the zero-fill and address-count names, while the other case gets the
            // TX/RX DMA base and TX pre-clear/IO names. The RX pre-clear/IO names below are added
            // in both cases.
            if(isDiffDXE)
            {
                list.Add("MADI_INACTIVE_CHANNEL_ZERO_FILL");
                list.Add("MADI_TX_ADDR_CNT");
            }
            else
            {
                list.Add("MADI_TX_DMA_BASE");
                list.Add("MADI_RX_DMA_BASE");
                list.Add("MADI_TX_DMA_PRE_CLR_WADDR");
                list.Add("MADI_TX_DMA_IO_A_WADDR");
                list.Add("MADI_TX_DMA_IO_B_WADDR");
            }
            list.Add("MADI_RX_DMA_PRE_CLR_WADDR");
            list.Add("MADI_RX_DMA_IO_A_WADDR");
            list.Add("MADI_RX_DMA_IO_B_WADDR");
            list.Add("MADI_COMMIT_WADDR");
            list.Add("MADI_COMMIT_DATA");
            return list;
        }


        /// <summary>
        /// Ten data-register names: four more _H index names after I0_H and I1_H, then four SCLIP
        /// names for I4–I7.
        /// </summary>
        public static ArrayList PushDataRegistersList
        {
            get
            {
                return new ArrayList()
                {
                    "I0_H", "I1_H", "I2_H", "I3_H", "I4_H", "I5_H", "I4_SCLIP", "I5_SCLIP", "I6_SCLIP", "I7_SCLIP"
                };
            }
        }

        /// <summary>
        /// Five loop and PC-stack names; the property name marks them as always pushed.
        /// </summary>
        public static ArrayList MustPushRegisters
        {
            get
            {
                return new ArrayList()
                {
                    "LCNTR", "PC_STACK", "LADDR_1", "LADDR_0", "CURLCNTR_0"
                };
            }
        }

        /// <summary>
        /// 25 index-register names in fixed groups. I0–I3 carry _H and _REVERSE, I4–I7 carry only
        /// _H, I8 and I9 are paired with I0_H_REVERSE and I1_H_REVERSE, and I10 stands alone.
        /// </summary>
        public static ArrayList PushIndexRegistersList
        {
            get
            {
                return new ArrayList()
                {
                  "I0", "I0_H", "I0_REVERSE"
                  ,"I1", "I1_H", "I1_REVERSE"
                  ,"I2", "I2_H", "I2_REVERSE"
                  ,"I3", "I3_H", "I3_REVERSE"
                  ,"I4", "I4_H"
                  ,"I5", "I5_H"
                  ,"I6", "I6_H"
                  ,"I7", "I7_H"
                  ,"I8", "I0_H_REVERSE"
                  ,"I9", "I1_H_REVERSE"
                  ,"I10"
                };
            }
        }
        /// <summary>
        /// 20 length-register names that follow the index list's pattern. L8 and L9 are paired with
        /// L0_H_REVERSE and L1_H_REVERSE, and there is no L10.
        /// </summary>
        public static ArrayList PushLengthRegistersList
        {
            get
            {
                return new ArrayList()
                {
                    "L0", "L0_H"
                    ,"L1", "L1_H"
                    ,"L2", "L2_H"
                    ,"L3", "L3_H"
                    ,"L4" , "L4_H"
                    ,"L5" , "L5_H"
                    ,"L6" , "L6_H"
                    ,"L7" , "L7_H"
                    ,"L8" , "L0_H_REVERSE"
                    ,"L9" , "L1_H_REVERSE"
                };
            }
        }

        /// <summary>
        /// Eight names, M0 to M7, the same set as the keys of ModifyAssignList.
        /// </summary>
        public static ArrayList PushModifyRegistersList
        {
            get
            {
                return new ArrayList()
                {
                    "M0"
                    ,"M1"
                    ,"M2"
                    ,"M3"
                    ,"M4"
                    ,"M5"
                    ,"M6"
                    ,"M7"
                };
            }
        }

        /// <summary>
        /// Maps each of M0–M7 to its own index as a string, for example "M3" to "3". The keys match
        /// PushModifyRegistersList exactly.
        /// </summary>
        public static Hashtable ModifyAssignList
        {
            get
            {
                return new Hashtable
                {
                    {"M0", "0"}, {"M1", "1"}, {"M2", "2"}, {"M3", "3"}, {"M4", "4"}, {"M5", "5"},
                    {"M6", "6"}, {"M7", "7"}
                };
            }
        }
        /// <summary>
        /// Method to get the channel offset macros (IO_OFFSET)
        /// </summary>
        /// <param name="SizeOffsetIO"></param>
        /// <returns></returns>
        public static ArrayList ChannelOffsetMacros(uint SizeOffsetIO)
        {
            // Returns an empty list when SizeOffsetIO is 0.
            ArrayList list = new ArrayList();
            for (int i = 0; i < SizeOffsetIO; i++)
            {
                // i is an int and SizeOffsetIO is a uint, so the subtraction is done in long and
                // can go negative. For example, SizeOffsetIO = 3 with ConstantMacros.Count = 2
                // gives "CH0ENTRY: -5", "CH1ENTRY: -4" and "CH2ENTRY: -3". The channel number uses
                // the current culture and the offset uses the invariant culture.
                list.Add("CH" + i.ToString(CultureInfo.CurrentCulture) + "ENTRY: " + (i - SizeOffsetIO - ConstantMacros.Count).ToString(CultureInfo.InvariantCulture));
            }
            return list;
        }

        /// <summary>
        /// Get the blocks for beginning of function
        /// </summary>
        /// <param name="isDiffDXE">Is the schematic diff DXE</param>
        /// <param name="isLegacySharc">Is the schematic legacy SHARC</param>
        /// <returns></returns>
        public static ArrayList FunctionBegin(bool isDiffDXE, bool isLegacySharc)
        {
            // Produces 11 lines when not diff DXE and 10 lines for diff DXE, legacy or not.
            // isLegacySharc is read only when isDiffDXE is true.
            ArrayList list = new ArrayList() {
                "ENTRY: "
            };
            // The first two branches emit identical lines. Only diff-DXE legacy SHARC tests with
            // "if sz" instead of "if lce".
            if (!isDiffDXE)
            {
                list.Add("push compare(curlcntr, 0);");
                list.Add("if lce jump ExitNoDo;");
            }
            else if (!isLegacySharc)
            {
                list.Add("push compare(curlcntr, 0);");
                list.Add("if lce jump ExitNoDo;");
            }
            else
            {
                list.Add("push compare(curlcntr, 0);");
                list.Add("if sz jump ExitNoDo;");
            }
            // A second "ENTRY: " line opens the loop-setup part, so the list contains the label
            // twice.
            list.Add("ENTRY: ");
            // As before, the first two branches are the same. Legacy SHARC sets up the loop in one
            // instruction that loads lcntr from curlcntr.
            if (!isDiffDXE)
            {
                list.Add("push loop PendLoopBegin;");
            }
            else if (!isLegacySharc)
            {
                list.Add("push loop PendLoopBegin;");
            }
            else
            {
                list.Add("push lcntr = curlcntr, do PendLoopBegin until lce;");
            }
            list.Add("rti db;");
            list.Add("rti db;");
            // Only the non-diff-DXE output has this compare, placed between the two pairs of "rti
            // db;" lines. It is the only thing that makes that output one line longer.
            if (!isDiffDXE)
            {
                list.Add("push compare(lcntr, 1);");
            }
            list.Add("rti db;");
            list.Add("rti db;");
            // Non-diff-DXE and legacy SHARC emit a plain jump, while diff-DXE non-legacy adds
            // "(db)". This is the last point where the three variants differ.
            if (!isDiffDXE)
            {
                list.Add("jump LOOP_BEGIN;");
            }
            else if (!isLegacySharc)
            {
                list.Add("jump LOOP_BEGIN (db);");
            }
            else
            {
                list.Add("jump LOOP_BEGIN;");
            }
            return list;
        }
    }
}
