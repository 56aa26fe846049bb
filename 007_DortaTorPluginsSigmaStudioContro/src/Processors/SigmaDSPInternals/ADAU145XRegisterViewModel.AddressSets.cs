/*
 * Builds fixed lists of address strings, grouped into numbered sets, for the register view model
 * that this partial class belongs to. Every getter allocates a new List<string>, fills it with one
 * AddRange call from a local string array literal, and returns it. No state is shared between
 * calls or between getters, so a caller may change a returned list freely. Sets 1 through 8 each
 * have five getters (base, sub and three two-entry range lists), while set 9 has only base, sub
 * and first-range getters. Entries are returned exactly as typed, with no parsing and no change of
 * letter case.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the eight base address strings of set 1 in their written order, from "100" up to
        /// "900"; every set's base getter returns these same eight strings.
        /// </summary>
        private List<string> GetBaseAddressesSet1()
        {
            // A new list is created on every call, so a caller that adds, removes or sorts entries
            // changes only its own copy and not later results.
            List<string> list = new List<string>();
            // This array literal is the only source of set 1's base entries; editing it changes no
            // other set, because each set has its own array.
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            // AddRange copies the array elements in order, so index 0 holds "100", index 4 holds
            // "600" and index 7 holds "900", giving a Count of 8.
            list.AddRange(collection);
            // The caller receives the list itself rather than the array, so it can grow or shrink
            // it without touching the literal.
            return list;
        }

        /// <summary>
        /// Returns set 1's four sub address strings, "101" through "104", in order, giving a Count
        /// of 4.
        /// </summary>
        private List<string> GetSubAddressesSet1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            // The order of the array decides the list order; index 0 is "101" and index 3 is
            // "104".
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns set 1's first range as two entries, "600" at index 0 and "60C" at index 1; "600"
        /// is also present in the base list of the same set.
        /// </summary>
        private List<string> GetFirstRangeAddressesSet1()
        {
            List<string> list = new List<string>();
            // The capital "C" is kept exactly as typed, because the strings pass through without
            // any case change, so plain text comparison sees it as written.
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns set 1's second range, "60e" then "610"; every range getter here yields exactly
        /// two entries, so indexes 0 and 1 are the only valid ones.
        /// </summary>
        private List<string> GetSecondRangeAddressesSet1()
        {
            List<string> list = new List<string>();
            // This literal uses a lowercase letter, unlike the first range, and that casing
            // reaches the caller unchanged.
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns set 1's third range, "618" then "61c", as a fresh two-entry list.
        /// </summary>
        private List<string> GetThirdRangeAddressesSet1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2's base list has the same eight entries in the same order as set 1, but it is built
        /// from its own array, so editing one set's literal does not change the other.
        /// </summary>
        private List<string> GetBaseAddressesSet2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2's sub list matches set 1's: "101", "102", "103", "104", Count 4.
        /// </summary>
        private List<string> GetSubAddressesSet2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2's first range: "600" at index 0, "60C" at index 1, with the case as typed.
        /// </summary>
        private List<string> GetFirstRangeAddressesSet2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2's second range: "60e" then "610", two entries.
        /// </summary>
        private List<string> GetSecondRangeAddressesSet2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2's third range: "618" then "61c", two entries.
        /// </summary>
        private List<string> GetThirdRangeAddressesSet2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3's base list; Count is 8, so the last valid index is 7, which holds "900".
        /// </summary>
        private List<string> GetBaseAddressesSet3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3's sub list, four entries from "101" to "104".
        /// </summary>
        private List<string> GetSubAddressesSet3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3's first range; index 0 is "600" and index 1 is "60C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3's second range, "60e" then "610".
        /// </summary>
        private List<string> GetSecondRangeAddressesSet3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4's base list; because each call allocates again, two calls return two distinct
        /// lists with equal contents.
        /// </summary>
        private List<string> GetBaseAddressesSet4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4's sub list, the same four strings in the same order as the other sets.
        /// </summary>
        private List<string> GetSubAddressesSet4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4's first range, "600" then "60C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4's second range, "60e" then "610".
        /// </summary>
        private List<string> GetSecondRangeAddressesSet4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5's base list, eight entries from "100" to "900"; the letter-free strings here need
        /// no case handling.
        /// </summary>
        private List<string> GetBaseAddressesSet5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5's sub list, "101" through "104".
        /// </summary>
        private List<string> GetSubAddressesSet5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5's first range; its second entry carries the capital "C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5's second range, "60e" then "610", lowercase as typed.
        /// </summary>
        private List<string> GetSecondRangeAddressesSet5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6's base list, compared element by element equal to every other set's base list.
        /// </summary>
        private List<string> GetBaseAddressesSet6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6's sub list, four entries.
        /// </summary>
        private List<string> GetSubAddressesSet6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6's first range, "600" then "60C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6's second range, "60e" then "610".
        /// </summary>
        private List<string> GetSecondRangeAddressesSet6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7's base list, eight entries in written order.
        /// </summary>
        private List<string> GetBaseAddressesSet7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7's sub list, "101" through "104".
        /// </summary>
        private List<string> GetSubAddressesSet7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7's first range, "600" then "60C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7's second range, "60e" then "610".
        /// </summary>
        private List<string> GetSecondRangeAddressesSet7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8's base list, the last set that also provides second and third range getters.
        /// </summary>
        private List<string> GetBaseAddressesSet8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8's sub list, four entries.
        /// </summary>
        private List<string> GetSubAddressesSet8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8's first range, "600" then "60C".
        /// </summary>
        private List<string> GetFirstRangeAddressesSet8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8's second range, "60e" then "610".
        /// </summary>
        private List<string> GetSecondRangeAddressesSet8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "60e",
                "610"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8's third range, "618" then "61c".
        /// </summary>
        private List<string> GetThirdRangeAddressesSet8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "618",
                "61c"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 9's base list, the same eight entries as the earlier sets, built from its own array.
        /// </summary>
        private List<string> GetBaseAddressesSet9()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "100",
                "200",
                "400",
                "500",
                "600",
                "700",
                "800",
                "900"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 9's sub list, "101" through "104", Count 4.
        /// </summary>
        private List<string> GetSubAddressesSet9()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "101",
                "102",
                "103",
                "104"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 9's first range, "600" then "60C"; it is the last getter and returns a new two-entry
        /// list like the others.
        /// </summary>
        private List<string> GetFirstRangeAddressesSet9()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "600",
                "60C"
            };
            list.AddRange(collection);
            return list;
        }
    }
}
