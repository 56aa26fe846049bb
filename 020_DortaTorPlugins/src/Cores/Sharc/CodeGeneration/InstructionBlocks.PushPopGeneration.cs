using System;
using System.Collections;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Class with methods to generate BLOCKS of related instruction code.
    /// </summary>
    public static partial class InstructionBlocks
    {
        #region Public Properties
        /// <summary>
        /// Gets Vector pointing to Assign EMU header's memory map.
        /// </summary>
        public static string PROCESS_API_INPUT_POINTER_ARRAY
        {
            get { return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886900); }
        }

        /// <summary>
        /// Gets Vector pointing to Assign EMU header's memory map.
        /// </summary>
        public static string PROCESS_API_OUTPUT_POINTER_ARRAY
        {
            get { return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886930); }
        }

        /// <summary>
        /// Gets Buffer offset of states in the external memory.
        /// </summary>
        public static UInt32 STATE_BUFFER_OFFSET
        {
            get { return Convert.ToUInt32(InstructionBlocks.ConstantMacros.Count, CultureInfo.CurrentCulture); }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// This function writes PUSH/POP instructions and add them in array list.
        /// </summary>
        /// <param name="aCode">generated code that will be checked for
        ///  R<?> or D<?> or I<?> to push and pop.</param>
        public static void GenPushPopInst(ArrayList aCode)
        {
            // init the array lists
            aPushInst.Clear();
            // All three lists are static and shared, so each call clears them first and describes
            // only the code passed in this time.
            aRestoreInst.Clear();
            aAssignInst.Clear();

            // Stack offsets for saved registers start at -3 and go down by one for each saved
            // register. The push and the matching restore use the same offset, so each register is
            // reloaded from the slot it was saved to.
            int iStackLevel = -3;

            // function will check all aCode entries for any register
            // defined in VarPushList and insert push in asPushInst and
            // pop in asRestoreInst.

            // Add push for Data(high) and length register if present
            foreach (string strPushData in PushDataRegistersList)
            {
                // The first line of the code that mentions the register with any of the three
                // prefixes produces exactly one save. The break then stops a register used many
                // times from taking extra stack slots.
                foreach (string strData in aCode)
                {
                    // common, to push them, push D register and Length
                    if (strData.ToUpper(CultureInfo.CurrentCulture).Contains(
                        rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(500030) + strPushData)
                        || strData.ToUpper(CultureInfo.CurrentCulture).Contains(
                            rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886764) + strPushData)
                        || strData.ToUpper(CultureInfo.CurrentCulture).Contains(
                            rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886770) + strPushData))
                    {
                        // save the level in front of each register
                        // for multi register instructions
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + iStackLevel.ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886776)
                            + strPushData.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                        // The post-decrement happens only after the push text has been built with
                        // the same level. With two registers found, the first gets -3 in both its
                        // push and its restore, and the second gets -4.
                        aRestoreInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493398) +
                            strPushData.ToString(CultureInfo.CurrentCulture) +
                            rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886798) + (iStackLevel--).ToString(CultureInfo.InvariantCulture) +
                            rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886814));
                        break;
                    }
                }
            } // end of foreach

            // Insert number of instructions depends this above list
            // with POP instruction at the end with registers
            foreach (string strRegisterPush in MustPushRegisters)
            {
                // Registers in MustPushRegisters are saved whether or not the code uses them, so
                // they always take the next stack slots after the data registers.
                aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886830) + strRegisterPush + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));

                // start with -3 Data push instructions
                aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + iStackLevel.ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886844));
                // These restore entries are added in the order register, then level. Reversing the
                // list at the end turns each pair into level, then register.
                aRestoreInst.Add(strRegisterPush + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886870));

                // insert restore instructions
                aRestoreInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317948) + (iStackLevel--).ToString(CultureInfo.InvariantCulture)
                    + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886814));
            }

            // Add push for Index register and if present MOD Register
            foreach (string strPushIndex in PushIndexRegistersList)
            {
                // The search here is a plain substring match of the register name against the
                // upper-cased line. A short name can therefore also match inside a longer register
                // name and cause a save that is not needed.
                foreach (string strIndexCode in aCode)
                {
                    // It contains M
                    if (strIndexCode.ToUpper(CultureInfo.CurrentCulture).Contains(strPushIndex))
                    {
                        // common, to push them, push I and M Registers
                        // save the Register in front of the instruction
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886830) + strPushIndex + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));

                        // save the level in front of each register
                        // for multi register instructions
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + iStackLevel.ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886844));
                        aRestoreInst.Add(strPushIndex + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886870));

                        // insert restore instructions
                        aRestoreInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317948) + (iStackLevel--).ToString(CultureInfo.InvariantCulture)
                            + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886814));
                        // One save per register, however many lines use it.
                        break;
                    }
                }
            }

            // Unlike the index and modify groups, these registers add a third push line after the
            // stack store. The restore side stays at two entries.
            foreach (string strPushLength in PushLengthRegistersList)
            {
                foreach (string strLengthCode in aCode)
                {
                    // It contains MX|MY|MR; then push PUSH L
                    if (strLengthCode.ToUpper(CultureInfo.CurrentCulture).Contains(strPushLength))
                    {
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886830) + strPushLength + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));

                        // save the level in front of each register
                        // for multi register instructions
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + iStackLevel.ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886844));
                        // This extra line goes only into the push list and has no matching restore
                        // entry.
                        aPushInst.Add(strPushLength + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886886));

                        // insert restore instructions
                        aRestoreInst.Add(strPushLength + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886870));

                        // insert restore instructions
                        aRestoreInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317948) + (iStackLevel--).ToString(CultureInfo.InvariantCulture)
                            + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886814));
                        break;
                    }
                }
            }

            // Push modify registers if and only if the registers contain
            // modify load there is no point pushing and poping modify register
            foreach (string strPushModify in PushModifyRegistersList)
            {
                // A modify register found in the code also records its assign entry.
                // ModifyAssignList must hold a key for every entry in PushModifyRegistersList, or
                // the indexer fails here.
                foreach (string strModifyCode in aCode)
                {
                    // It contains MF|MY|MR; then push PUSH M
                    if (strModifyCode.ToUpper(CultureInfo.CurrentCulture).Contains(strPushModify))
                    {
                        // save the level in front of each register
                        // for multi register instructions
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886830) + strPushModify + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                        aPushInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + iStackLevel.ToString(CultureInfo.InvariantCulture)
                            + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886844));

                        // Pop Instructions
                        aRestoreInst.Add(strPushModify + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886870));

                        // insert restore instructions
                        aRestoreInst.Add(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317948) + (iStackLevel--).ToString(CultureInfo.InvariantCulture)
                           + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(886814));

                        // modify assign is kept during push and pop, because
                        // some operations use assign to modify their output
                        aAssignInst.Add(ModifyAssignList[strPushModify]);
                        // The break keeps one assign entry per modify register, just as with the
                        // saves.
                        break;
                    }
                }
            }

            // reverse the array, because stack will pop the registers in the reverse order
            aRestoreInst.Reverse();
        }
        #endregion
    }
}
