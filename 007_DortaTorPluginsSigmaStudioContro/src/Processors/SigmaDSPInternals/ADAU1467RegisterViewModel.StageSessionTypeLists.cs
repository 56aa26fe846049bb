/*
 * Supplies fixed lists of strings, one private method per list, each building and returning a new
 * List<string>. The methods come in numbered sets: an unnumbered set, then sets 2 through 9. Each
 * set holds up to five methods: a StageSessionTypeList method and getSessionTypeFor methods for
 * PEQ, XOVER, TC and BM. A numbered copy returns the same strings, in the same order, as the
 * unnumbered method of the same kind. None of these methods reads or writes a field or raises a
 * change notification, so they can be called in any order and any number of times.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns a two-item list, "Datasection" at index 0 and "Datasection1" at index 1.
        /// </summary>
        private List<string> StageSessionTypeList()
        {
            // A new list is built on every call, so a caller that adds to, removes from or sorts
            // the result does not change what the next call returns.
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            // AddRange appends the array elements in array order, so the list order always matches
            // the literal order.
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// Returns two entries that differ only in the separator character: '&lt;' in the first
        /// entry, '&gt;' in the second.
        /// </summary>
        private List<string> getSessionTypeForPEQ()
        {
            var lists = new List<string>();
            // Because the two strings differ in one character, an ordinal lookup tells them apart;
            // IndexOf("Audio In>Device Default") on this list yields 1.
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// Returns eight entries in two runs of four, In11 to In14 and then In21 to In24, each
        /// followed by "&lt;Device Default".
        /// </summary>
        private List<string> getSessionTypeForXOVER()
        {
            var lists = new List<string>();
            // The literal spans two source lines but is a single array. Index 3 holds "Audio
            // In14<Device Default", index 4 holds "Audio In21<Device Default", and Count is 8.
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// Returns four entries, Audio Out1 to Audio Out4, each with the "&lt;Device Default"
        /// suffix.
        /// </summary>
        private List<string> getSessionTypeForTC()
        {
            var lists = new List<string>();
            // Valid indices run from 0 to 3, and the entry at index n names output n+1, so index 2
            // is "Audio Out3<Device Default".
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// Returns "Datasection2" then "Datasection3", two values that do not appear in the
        /// StageSessionTypeList result.
        /// </summary>
        private List<string> getSessionTypeForBM()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the second set and returns the same two entries as StageSessionTypeList, in a
        /// list of its own.
        /// </summary>
        private List<string> StageSessionTypeList2()
        {
            var lists = new List<string>();
            // This is the same literal as in the first set. A change to one set's values has to be
            // repeated in every numbered copy to keep the sets equal.
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// Same two entries as getSessionTypeForPEQ, with the '&lt;' entry first.
        /// </summary>
        private List<string> getSessionTypeForPEQ2()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// Same eight entries, in the same order, as getSessionTypeForXOVER.
        /// </summary>
        private List<string> getSessionTypeForXOVER2()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// Same four outputs as getSessionTypeForTC, Out1 first.
        /// </summary>
        private List<string> getSessionTypeForTC2()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// Same pair as getSessionTypeForBM.
        /// </summary>
        private List<string> getSessionTypeForBM2()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the third set, with the same content as the first set and a fresh list on each
        /// call.
        /// </summary>
        private List<string> StageSessionTypeList3()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 3, with a Count of 2.
        /// </summary>
        private List<string> getSessionTypeForPEQ3()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 3, with a Count of 8.
        /// </summary>
        private List<string> getSessionTypeForXOVER3()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 3, with a Count of 4.
        /// </summary>
        private List<string> getSessionTypeForTC3()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 3, holding Datasection2 and Datasection3.
        /// </summary>
        private List<string> getSessionTypeForBM3()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the fourth set, again returning "Datasection" and "Datasection1".
        /// </summary>
        private List<string> StageSessionTypeList4()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 4, holding the '&lt;' and '&gt;' variants.
        /// </summary>
        private List<string> getSessionTypeForPEQ4()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 4, where In11 comes first and In24 comes last.
        /// </summary>
        private List<string> getSessionTypeForXOVER4()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 4, with four entries.
        /// </summary>
        private List<string> getSessionTypeForTC4()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 4.
        /// </summary>
        private List<string> getSessionTypeForBM4()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the fifth set, with the same two entries as the first StageSessionTypeList.
        /// </summary>
        private List<string> StageSessionTypeList5()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 5.
        /// </summary>
        private List<string> getSessionTypeForPEQ5()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 5, holding eight entries.
        /// </summary>
        private List<string> getSessionTypeForXOVER5()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 5.
        /// </summary>
        private List<string> getSessionTypeForTC5()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 5.
        /// </summary>
        private List<string> getSessionTypeForBM5()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the sixth set.
        /// </summary>
        private List<string> StageSessionTypeList6()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 6.
        /// </summary>
        private List<string> getSessionTypeForPEQ6()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 6.
        /// </summary>
        private List<string> getSessionTypeForXOVER6()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 6.
        /// </summary>
        private List<string> getSessionTypeForTC6()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 6.
        /// </summary>
        private List<string> getSessionTypeForBM6()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the seventh set, with the same content and ordering as the first.
        /// </summary>
        private List<string> StageSessionTypeList7()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 7.
        /// </summary>
        private List<string> getSessionTypeForPEQ7()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 7.
        /// </summary>
        private List<string> getSessionTypeForXOVER7()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 7.
        /// </summary>
        private List<string> getSessionTypeForTC7()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 7.
        /// </summary>
        private List<string> getSessionTypeForBM7()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the eighth set.
        /// </summary>
        private List<string> StageSessionTypeList8()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 8.
        /// </summary>
        private List<string> getSessionTypeForPEQ8()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 8.
        /// </summary>
        private List<string> getSessionTypeForXOVER8()
        {
            var lists = new List<string>();
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }

        /// <summary>
        /// TC list for set 8.
        /// </summary>
        private List<string> getSessionTypeForTC8()
        {
            var lists = new List<string>();
            string[] l5 = { "Audio Out1<Device Default", "Audio Out2<Device Default", "Audio Out3<Device Default", "Audio Out4<Device Default" };
            lists.AddRange(l5);
            return lists;
        }
        /// <summary>
        /// BM list for set 8.
        /// </summary>
        private List<string> getSessionTypeForBM8()
        {
            var lists = new List<string>();
            string[] l3 = { "Datasection2", "Datasection3" };
            lists.AddRange(l3);
            return lists;
        }
        /// <summary>
        /// Starts the ninth set. Like every StageSessionTypeList variant, it returns "Datasection"
        /// and "Datasection1".
        /// </summary>
        private List<string> StageSessionTypeList9()
        {
            var lists = new List<string>();
            string[] l1 = { "Datasection", "Datasection1" };
            lists.AddRange(l1);
            return lists;
        }

        /// <summary>
        /// PEQ list for set 9, with the '&lt;' entry at index 0 and the '&gt;' entry at index 1.
        /// </summary>
        private List<string> getSessionTypeForPEQ9()
        {
            var lists = new List<string>();
            string[] l2 = { "Audio In<Device Default", "Audio In>Device Default" };
            lists.AddRange(l2);
            return lists;
        }

        /// <summary>
        /// XOVER list for set 9, the last method in this file.
        /// </summary>
        private List<string> getSessionTypeForXOVER9()
        {
            var lists = new List<string>();
            // The last element, at index 7, is "Audio In24<Device Default". Adding a name to this
            // literal shifts no earlier index only if the name goes at the end.
            string[] l4 = { "Audio In11<Device Default", "Audio In12<Device Default", "Audio In13<Device Default", "Audio In14<Device Default", "Audio In21<Device Default",
            "Audio In22<Device Default", "Audio In23<Device Default", "Audio In24<Device Default"};
            lists.AddRange(l4);
            return lists;
        }
    }
}
