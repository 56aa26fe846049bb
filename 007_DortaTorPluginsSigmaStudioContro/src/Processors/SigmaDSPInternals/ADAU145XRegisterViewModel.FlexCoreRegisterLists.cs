/*
 * Builds fixed lists of name strings, one private factory method per list. There are five FlexCore
 * list kinds (page, memory address, memory data, memory read data, program memory) and numbered
 * Method lists, repeated for the suffixes ADAU1451, ADAU1452, ADAU1455 and ADAU145x. Every method
 * allocates a new List<String>, copies a hard-coded array into it with AddRange and returns it, so
 * calls share no state and can run in any order. Across suffixes the arrays match entry for entry
 * except the Method5 lists, whose second entry differs per suffix. The ADAU145x set ends at
 * Method4, and Method1 has a single unsuffixed version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;

    #region ADAU1451

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region ADAU1451RegisterList

        /// <summary>
        /// Returns four entries in ascending order, FlexCorePage0Reg0 at index 0 through
        /// FlexCorePage0Reg3 at index 3. The ADAU1452, ADAU1455 and ADAU145x versions and
        /// Method1RegistersList return the same four strings in the same order.
        /// </summary>
        private List<String> FlexCorePageRegistersList_ADAU1451()
        {
            // A fresh list on every call means a caller that adds, removes or reorders entries
            // changes only its own copy, and the next call starts again from the fixed four.
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCorePage0Reg0",
                   "FlexCorePage0Reg1",
                   "FlexCorePage0Reg2",
                   "FlexCorePage0Reg3"};
            // AddRange keeps array order, so the position of each string in the initializer is
            // exactly its index in the returned list.
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns two entries with FlexCoreMemAddr1 at index 0 and FlexCoreMemAddr0 at index 1, so
        /// the higher-numbered name comes first. Swapping them changes which name a reader finds at
        /// each index.
        /// </summary>
        private List<String> FlexCoreMemAddrRegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreMemAddr1",
                   "FlexCoreMemAddr0"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns Register161638 then Register161680, Count 2. The same pair in the same order is
        /// returned by the memory-data method of every other suffix.
        /// </summary>
        private List<String> FlexCoreMemDataRegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161638",
                   "Register161680"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns Register161708 then Register161764, Count 2. Every other suffix returns this
        /// identical pair from its memory-read-data method.
        /// </summary>
        private List<String> FlexCoreMemReadDataRegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161708",
                   "Register161764"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns eight entries in descending page order, FlexCoreProgMemPage7 at index 0 down to
        /// FlexCoreProgMemPage0 at index 7. Page number p therefore sits at index 7 - p; for
        /// example page 5 is at index 2 and page 0 at index 7.
        /// </summary>
        private List<String> FlexCoreDSPInstr_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreProgMemPage7",
                   "FlexCoreProgMemPage6",
                   "FlexCoreProgMemPage5",
                   "FlexCoreProgMemPage4",
                   "FlexCoreProgMemPage3",
                   "FlexCoreProgMemPage2",
                   "FlexCoreProgMemPage1",
                   "FlexCoreProgMemPage0"};
            // The returned Count is 8. Each suffix keeps its own copy of this array, so adding or
            // reordering a page here leaves the ADAU1452, ADAU1455 and ADAU145x versions
            // unchanged.
            regList.AddRange(strRegs);
            return regList;
        }

        #endregion ADAU1451RegisterList

        #region ADAU1452RegisterList

        /// <summary>
        /// ADAU1452 page list, identical to the ADAU1451 one: FlexCorePage0Reg0 to
        /// FlexCorePage0Reg3 at indexes 0 to 3.
        /// </summary>
        private List<String> FlexCorePageRegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCorePage0Reg0",
                   "FlexCorePage0Reg1",
                   "FlexCorePage0Reg2",
                   "FlexCorePage0Reg3"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 address list, FlexCoreMemAddr1 before FlexCoreMemAddr0, matching the ADAU1451
        /// order.
        /// </summary>
        private List<String> FlexCoreMemAddrRegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreMemAddr1",
                   "FlexCoreMemAddr0"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 memory-data pair, the same two strings as the ADAU1451 version.
        /// </summary>
        private List<String> FlexCoreMemDataRegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161638",
                   "Register161680"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 memory-read-data pair, the same two strings as the ADAU1451 version.
        /// </summary>
        private List<String> FlexCoreMemReadDataRegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161708",
                   "Register161764"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 program-memory list, again descending from page 7 at index 0 to page 0 at index
        /// 7.
        /// </summary>
        private List<String> FlexCoreDSPInstr_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreProgMemPage7",
                   "FlexCoreProgMemPage6",
                   "FlexCoreProgMemPage5",
                   "FlexCoreProgMemPage4",
                   "FlexCoreProgMemPage3",
                   "FlexCoreProgMemPage2",
                   "FlexCoreProgMemPage1",
                   "FlexCoreProgMemPage0"};
            regList.AddRange(strRegs);
            return regList;
        }

        #endregion ADAU1452RegisterList

        #region ADAU1455RegisterList

        /// <summary>
        /// ADAU1455 page list, the same four strings and order as the other suffixes.
        /// </summary>
        private List<String> FlexCorePageRegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCorePage0Reg0",
                   "FlexCorePage0Reg1",
                   "FlexCorePage0Reg2",
                   "FlexCorePage0Reg3"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 address list, with index 0 holding FlexCoreMemAddr1 as in every other suffix.
        /// </summary>
        private List<String> FlexCoreMemAddrRegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreMemAddr1",
                   "FlexCoreMemAddr0"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 memory-data pair, identical to the ADAU1451 and ADAU1452 versions.
        /// </summary>
        private List<String> FlexCoreMemDataRegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161638",
                   "Register161680"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 memory-read-data pair, identical to the ADAU1451 and ADAU1452 versions.
        /// </summary>
        private List<String> FlexCoreMemReadDataRegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161708",
                   "Register161764"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 program-memory list, eight entries in descending page order with index equal to
        /// 7 minus the page number.
        /// </summary>
        private List<String> FlexCoreDSPInstr_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreProgMemPage7",
                   "FlexCoreProgMemPage6",
                   "FlexCoreProgMemPage5",
                   "FlexCoreProgMemPage4",
                   "FlexCoreProgMemPage3",
                   "FlexCoreProgMemPage2",
                   "FlexCoreProgMemPage1",
                   "FlexCoreProgMemPage0"};
            regList.AddRange(strRegs);
            return regList;
        }

        #endregion ADAU1455RegisterList

        #region ADAU145xRegisterList
        /// <summary>
        /// ADAU145x page list, the same four strings as the suffixed variants, each in a newly
        /// built list.
        /// </summary>
        private List<String> FlexCorePageRegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCorePage0Reg0",
                   "FlexCorePage0Reg1",
                   "FlexCorePage0Reg2",
                   "FlexCorePage0Reg3"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x address list, FlexCoreMemAddr1 then FlexCoreMemAddr0.
        /// </summary>
        private List<String> FlexCoreMemAddrRegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreMemAddr1",
                   "FlexCoreMemAddr0"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x memory-data pair, the same strings as every other suffix.
        /// </summary>
        private List<String> FlexCoreMemDataRegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161638",
                   "Register161680"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x memory-read-data pair, the same strings as every other suffix.
        /// </summary>
        private List<String> FlexCoreMemReadDataRegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register161708",
                   "Register161764"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x program-memory list, eight entries with page 7 first and page 0 last.
        /// </summary>
        private List<String> FlexCoreDSPInstr_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCoreProgMemPage7",
                   "FlexCoreProgMemPage6",
                   "FlexCoreProgMemPage5",
                   "FlexCoreProgMemPage4",
                   "FlexCoreProgMemPage3",
                   "FlexCoreProgMemPage2",
                   "FlexCoreProgMemPage1",
                   "FlexCoreProgMemPage0"};
            regList.AddRange(strRegs);
            return regList;
        }
        #endregion

        #region MethodRegisterList

        /// <summary>
        /// Carries no suffix, so all variants get this one list. Its four strings and their order
        /// equal those of the FlexCorePageRegistersList methods.
        /// </summary>
        private List<String> Method1RegistersList()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "FlexCorePage0Reg0",
                   "FlexCorePage0Reg1",
                   "FlexCorePage0Reg2",
                   "FlexCorePage0Reg3"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns eight name strings in ascending numeric order, Count 8. The ADAU1452, ADAU1455
        /// and ADAU145x Method2 lists hold the same eight in the same order.
        /// </summary>
        private List<String> Method2RegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162108",
                   "Register162156",
                   "Register162204",
                   "Register162252",
                   "Register162300",
                   "Register162348",
                   "Register162396",
                   "Register162444"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns eight name strings in ascending numeric order. The first entry, Register162492,
        /// follows the last Method2 entry, Register162444, so the Method2 and Method3 ranges do not
        /// overlap.
        /// </summary>
        private List<String> Method3RegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162492",
                   "Register162518",
                   "Register162550",
                   "Register162582",
                   "Register162614",
                   "Register162646",
                   "Register162680",
                   "Register162714"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns seven entries, not eight like Method2 and Method3, so valid indexes are 0 to 6.
        /// Reading index 7 through the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private List<String> Method4RegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162748",
                   "Register162780",
                   "Register162840",
                   "Register162882",
                   "Register162930",
                   "Register162992",
                   "Register163046"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Returns two entries. The first, Register163122, is shared by every Method5 list; the
        /// second, Register163202, belongs to this ADAU1451 version only.
        /// </summary>
        private List<String> Method5RegistersList_ADAU1451()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register163122",
                   "Register163202"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 Method2 list, identical to the ADAU1451 one with eight ascending entries.
        /// </summary>
        private List<String> Method2RegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162108",
                   "Register162156",
                   "Register162204",
                   "Register162252",
                   "Register162300",
                   "Register162348",
                   "Register162396",
                   "Register162444"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 Method3 list, the same eight entries as the ADAU1451 version.
        /// </summary>
        private List<String> Method3RegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162492",
                   "Register162518",
                   "Register162550",
                   "Register162582",
                   "Register162614",
                   "Register162646",
                   "Register162680",
                   "Register162714"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1452 Method4 list, again seven entries with valid indexes 0 to 6.
        /// </summary>
        private List<String> Method4RegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162748",
                   "Register162780",
                   "Register162840",
                   "Register162882",
                   "Register162930",
                   "Register162992",
                   "Register163046"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Shares Register163122 at index 0 with the other Method5 lists. Index 1 holds
        /// Register163260, which differs from the ADAU1451 and ADAU1455 values, so choosing the
        /// wrong suffix changes only this second entry.
        /// </summary>
        private List<String> Method5RegistersList_ADAU1452()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register163122",
                   "Register163260"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 Method2 list, the same eight ascending entries as the other suffixes.
        /// </summary>
        private List<String> Method2RegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162108",
                   "Register162156",
                   "Register162204",
                   "Register162252",
                   "Register162300",
                   "Register162348",
                   "Register162396",
                   "Register162444"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 Method3 list, the same eight ascending entries as the other suffixes.
        /// </summary>
        private List<String> Method3RegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162492",
                   "Register162518",
                   "Register162550",
                   "Register162582",
                   "Register162614",
                   "Register162646",
                   "Register162680",
                   "Register162714"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU1455 Method4 list, seven entries like every Method4 version.
        /// </summary>
        private List<String> Method4RegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162748",
                   "Register162780",
                   "Register162840",
                   "Register162882",
                   "Register162930",
                   "Register162992",
                   "Register163046"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// Register163122 at index 0 as in every Method5 list; index 1 holds Register163318, the
        /// value for this suffix only.
        /// </summary>
        private List<String> Method5RegistersList_ADAU1455()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register163122",
                   "Register163318"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x Method2 list, eight entries identical to those of the suffixed variants.
        /// </summary>
        private List<String> Method2RegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162108",
                   "Register162156",
                   "Register162204",
                   "Register162252",
                   "Register162300",
                   "Register162348",
                   "Register162396",
                   "Register162444"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x Method3 list, eight entries identical to those of the suffixed variants.
        /// </summary>
        private List<String> Method3RegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162492",
                   "Register162518",
                   "Register162550",
                   "Register162582",
                   "Register162614",
                   "Register162646",
                   "Register162680",
                   "Register162714"};
            regList.AddRange(strRegs);
            return regList;
        }

        /// <summary>
        /// ADAU145x Method4 list, seven entries with valid indexes 0 to 6. The ADAU145x set ends
        /// here with no Method5 version, so only the three chip-specific suffixes offer a Method5
        /// list.
        /// </summary>
        private List<String> Method4RegistersList_ADAU145x()
        {
            List<String> regList = new List<string>();
            String[] strRegs = new String[] {
                   "Register162748",
                   "Register162780",
                   "Register162840",
                   "Register162882",
                   "Register162930",
                   "Register162992",
                   "Register163046"};
            regList.AddRange(strRegs);
            return regList;
        }

        #endregion MethodRegisterList
    }

    #endregion ADAU1451
}
