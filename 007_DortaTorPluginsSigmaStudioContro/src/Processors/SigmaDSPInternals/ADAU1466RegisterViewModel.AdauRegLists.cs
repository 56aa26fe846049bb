/*
 * Supplies fixed, ordered lists of register name strings as part of the register view model, one
 * list per numbered method from AdauRegList0 to AdauRegList43. Every method builds a new
 * List<string> from a string array literal and returns it, so no state is kept between calls and
 * no two calls share a list. The contents repeat with a period of five: a method's number modulo 5
 * picks its list, with remainder 0 giving four R1_ names, 1 and 2 giving two R4_ names each, 3
 * giving two R7_ names and 4 giving eight R8_ names.
 */
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Configurations;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Base case for remainder 0 of the five-way cycle, shared by methods 5, 10, 15, 20, 25,
        /// 30, 35 and 40. The method is private, so only code inside ADAU1466RegisterViewModel can
        /// reach it.
        /// </summary>
        private List<string> AdauRegList0()
        {
            // A new list is made on every call, so a caller that adds, removes or sorts entries
            // changes only its own copy and leaves later calls unaffected.
            List<string> myList = new List<string>();
            // AddRange appends the array elements in literal order, so index 0 is the first name
            // written here and Count is 4; code that reads entries by position depends on this
            // order.
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            // The list is never empty and holds no null entries, because the literal supplies
            // exactly four non-null strings.
            return myList;
        }
        /// <summary>
        /// Remainder 1 of the cycle, which methods 6, 11, 16, 21, 26, 31, 36 and 41 repeat. It
        /// returns two R4_ names in the order shown.
        /// </summary>
        private List<string> AdauRegList1()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        /// <summary>
        /// Remainder 2 of the cycle, which methods 7, 12, 17, 22, 27, 32, 37 and 42 repeat. It
        /// returns two entries that differ from AdauRegList1 only in the second name segment.
        /// </summary>
        private List<string> AdauRegList2()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        /// <summary>
        /// Remainder 3 of the cycle, which methods 8, 13, 18, 23, 28, 33, 38 and 43 repeat. It
        /// returns two R7_ names, and the first of them is the longer combined name.
        /// </summary>
        private List<string> AdauRegList3()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        /// <summary>
        /// Remainder 4 of the cycle, which is the largest list at eight entries. Methods 9, 14, 19,
        /// 24, 29, 34 and 39 repeat it.
        /// </summary>
        private List<string> AdauRegList4()
        {
            List<string> myList = new List<string>();
            // The suffixes run from _00 to _07 in order, so entry i ends with the two-digit form
            // of i; for example, index 5 is R8_DAP0SETTINGS_05.
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 5 gives 5 mod 5 = 0, so this method starts the second round of the cycle and
        /// returns the same four names as AdauRegList0.
        /// </summary>
        private List<string> AdauRegList5()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList6()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList7()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList8()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList9()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 10 gives 10 mod 5 = 0, so this is a third copy of the four-entry list; an edit to
        /// one copy leaves the others unchanged.
        /// </summary>
        private List<string> AdauRegList10()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList11()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList12()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList13()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList14()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 15 gives 15 mod 5 = 0 and the four-entry list again; each copy has to be edited
        /// on its own to keep the cycle consistent.
        /// </summary>
        private List<string> AdauRegList15()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList16()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList17()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList18()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList19()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 20 gives remainder 0, so this method returns the four-name list in the same order
        /// as AdauRegList0.
        /// </summary>
        private List<string> AdauRegList20()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList21()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList22()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList23()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList24()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 25 gives remainder 0, so this method returns the same four names in literal
        /// order.
        /// </summary>
        private List<string> AdauRegList25()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList26()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList27()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList28()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList29()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 30 gives remainder 0, which is the seventh occurrence of the four-entry list.
        /// </summary>
        private List<string> AdauRegList30()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList31()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList32()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList33()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList34()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 35 gives remainder 0, so it returns the four-entry list; method 39 after it is
        /// the last eight-entry list.
        /// </summary>
        private List<string> AdauRegList35()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        private List<string> AdauRegList36()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        private List<string> AdauRegList37()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        private List<string> AdauRegList38()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
        private List<string> AdauRegList39()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R8_DAP0SETTINGS_00","R8_DAP0SETTINGS_01","R8_DAP0SETTINGS_02","R8_DAP0SETTINGS_03","R8_DAP0SETTINGS_04","R8_DAP0SETTINGS_05","R8_DAP0SETTINGS_06","R8_DAP0SETTINGS_07"});
            return myList;
        }
        /// <summary>
        /// Number 40 gives 40 mod 5 = 0, so this method opens the final, partial round of the
        /// cycle, which covers numbers 40 to 43.
        /// </summary>
        private List<string> AdauRegList40()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R1_IKP1_ALG1I2S0ADCon","R1_IKP1_ALG1I2S0DACon","R1_IKP1_ALG3I2S1ADCon","R1_IKP1_ALG3I2S1DACon"});
            return myList;
        }
        /// <summary>
        /// Number 41 gives remainder 1, so this method returns the same two names as AdauRegList1.
        /// </summary>
        private List<string> AdauRegList41()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC0_KP0","R4_ASRC0_KP1"});
            return myList;
        }
        /// <summary>
        /// Number 42 gives remainder 2, so this method returns the same two names as AdauRegList2.
        /// </summary>
        private List<string> AdauRegList42()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R4_ASRC1_KP0","R4_ASRC1_KP1"});
            return myList;
        }
        /// <summary>
        /// Number 43 gives 43 mod 5 = 3, so it returns the same two names as AdauRegList3. It is
        /// the highest-numbered method, so the final round stops before an eight-entry list and the
        /// cycle has nine four-entry lists but only eight of each other kind.
        /// </summary>
        private List<string> AdauRegList43()
        {
            List<string> myList = new List<string>();
            myList.AddRange(new string[] {"R7_SPDIF0ChannelStatus0_DAP0Ctrl0","R7_SPDIF0ChannelStatus1"});
            return myList;
        }
    }
}
