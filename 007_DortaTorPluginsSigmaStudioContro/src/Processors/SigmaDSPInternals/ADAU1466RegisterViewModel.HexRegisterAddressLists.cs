/*
 * Forty-three private methods each return a newly built List<string> of "0x"-prefixed, four-digit
 * uppercase hexadecimal strings, copied from a local array literal in array order. Only five
 * distinct contents exist, and they cycle with period five: method N carries the contents of
 * method ((N - 1) mod 5) + 1, so 27 gives (26 mod 5) + 1 = 2 and matches GetRegisterAddressList02.
 * No state is shared and no call order matters, because each call builds its array and its list
 * from literals. None of the eighteen distinct strings appears in two groups or twice in one list,
 * and calling every method once yields 156 entries (9×2 + 9×2 + 9×8 + 8×4 + 8×2).
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Two-entry list. GetRegisterAddressList06, GetRegisterAddressList11, GetRegisterAddressList16, GetRegisterAddressList21, GetRegisterAddressList26,
        /// GetRegisterAddressList31, GetRegisterAddressList36 and GetRegisterAddressList41 return the same pair. Each method holds its own
        /// array, so editing one leaves the others unchanged.
        /// </summary>
        private List<string> GetRegisterAddressList01()
        {
            // A new list on every call means a caller may add, remove or reorder entries in the
            // result without changing what the next call returns.
            List<string> registerlist_temp = new List<string>();
            // The array is rebuilt on each call and only read by AddRange, so nothing outside the
            // method keeps a reference to it.
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            // AddRange copies the strings in array order, so index 0 holds "0x700D" and index 1
            // holds "0x9AB0".
            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 2 for every list in this group, so code that indexes the result must stay
            // at index 0 or 1.
            return registerlist_temp;
        }
        /// <summary>
        /// Two-entry list. GetRegisterAddressList07, GetRegisterAddressList12, GetRegisterAddressList17, GetRegisterAddressList22, GetRegisterAddressList27,
        /// GetRegisterAddressList32, GetRegisterAddressList37 and GetRegisterAddressList42 repeat it unchanged, each with its own array.
        /// </summary>
        private List<string> GetRegisterAddressList02()
        {
            // Built the same way as GetRegisterAddressList01: the list starts empty and gets its
            // entries only from the array below.
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            // Each entry differs from its counterpart in GetRegisterAddressList01 by one hex digit
            // ("0x700C" against "0x700D", "0x9CB0" against "0x9AB0"), so an ordinal comparison
            // tells the two pairs apart.
            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 2, and a method whose number N gives (N - 1) mod 5 = 1 returns this same
            // pair.
            return registerlist_temp;
        }
        /// <summary>
        /// Eight-entry list with no repeated values. GetRegisterAddressList08, GetRegisterAddressList13, GetRegisterAddressList18,
        /// GetRegisterAddressList23, GetRegisterAddressList28, GetRegisterAddressList33, GetRegisterAddressList38 and GetRegisterAddressList43 return the same eight
        /// entries in the same order.
        /// </summary>
        private List<string> GetRegisterAddressList03()
        {
            List<string> registerlist_temp = new List<string>();
            // All eight strings use uppercase digits; a lowercase value such as "0x238c" is not
            // equal to "0x238C" under default ordinal string equality, so lookups must match the
            // case or compare case-insensitively.
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            // After AddRange the list follows the literal order, so IndexOf("0x3BF2") returns 4
            // and IndexOf("0x2B6A") returns 7.
            registerlist_temp.AddRange(registerlist_hex_temp);
            // The list is not sorted: "0x2364" sits at index 2 and "0x23AA" at index 3, but
            // "0x238C" comes later at index 5, so code must not binary-search it or assume
            // ascending order.
            return registerlist_temp;
        }
        /// <summary>
        /// Four-entry list. GetRegisterAddressList09, GetRegisterAddressList14, GetRegisterAddressList19, GetRegisterAddressList24, GetRegisterAddressList29,
        /// GetRegisterAddressList34 and GetRegisterAddressList39 repeat it, each from a separate array.
        /// </summary>
        private List<string> GetRegisterAddressList04()
        {
            List<string> registerlist_temp = new List<string>();
            // Four entries, none repeated; "0x2B60" here and "0x2B6A" in GetRegisterAddressList03
            // differ only in the last digit, so each string still belongs to exactly one group.
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            // IndexOf on this result gives 0 to 3 for these four values and -1 for any string from
            // the other four groups.
            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 4, and (N - 1) mod 5 = 3 selects this group, as for 4, 9, and so on up to
            // 39.
            return registerlist_temp;
        }
        /// <summary>
        /// Two-entry list. GetRegisterAddressList10, GetRegisterAddressList15, GetRegisterAddressList20, GetRegisterAddressList25, GetRegisterAddressList30,
        /// GetRegisterAddressList35 and GetRegisterAddressList40 repeat it, each from a separate array.
        /// </summary>
        private List<string> GetRegisterAddressList05()
        {
            List<string> registerlist_temp = new List<string>();
            // This is the fifth group: for N = 5, (5 - 1) mod 5 = 4, and the same remainder holds
            // for every later member of the group.
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            // The order is "0x2BD6" then "0x98CC", and that order is the same in every method of
            // this group.
            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as GetRegisterAddressList01, held in its own array.
        /// </summary>
        private List<string> GetRegisterAddressList06()
        {
            // For N = 6, (6 - 1) mod 5 + 1 = 1, which places this method in the first group.
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // The result is a separate instance from any list returned by
            // GetRegisterAddressList01, so == and List.Equals report false; compare contents with
            // SequenceEqual.
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as GetRegisterAddressList02, held in its own array.
        /// </summary>
        private List<string> GetRegisterAddressList07()
        {
            // For N = 7, (7 - 1) mod 5 + 1 = 2, which places this method in the second group.
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 2; index 0 is "0x700C" and index 1 is "0x9CB0".
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 8, (8 - 1) mod 5 + 1 = 3, which gives the eight-entry group.
        /// </summary>
        private List<string> GetRegisterAddressList08()
        {
            List<string> registerlist_temp = new List<string>();
            // Same eight entries in the same order as GetRegisterAddressList03. An edit made there is not
            // reflected here.
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 8; IndexOf("0x3668") returns 0 and IndexOf("0x3844") returns 6, as in the
            // other members of this group.
            return registerlist_temp;
        }
        /// <summary>
        /// Same four entries as GetRegisterAddressList04, held in its own array.
        /// </summary>
        private List<string> GetRegisterAddressList09()
        {
            List<string> registerlist_temp = new List<string>();
            // For N = 9, (9 - 1) mod 5 + 1 = 4, which gives the four-entry group.
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // Returns a fresh list each call, so clearing or extending it leaves later results
            // with their four entries.
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as GetRegisterAddressList05, held in its own array.
        /// </summary>
        private List<string> GetRegisterAddressList10()
        {
            List<string> registerlist_temp = new List<string>();
            // For N = 10, (10 - 1) mod 5 + 1 = 5, which gives the last two-entry group.
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 11, (11 - 1) mod 5 + 1 = 1; the pair is "0x700D" then "0x9AB0".
        /// </summary>
        private List<string> GetRegisterAddressList11()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // A new list each call, so this result does not reflect edits to lists returned
            // earlier by this or any other method.
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 12, (12 - 1) mod 5 + 1 = 2; the pair is "0x700C" then "0x9CB0".
        /// </summary>
        private List<string> GetRegisterAddressList12()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 13, (13 - 1) mod 5 + 1 = 3, which gives the eight entries starting with "0x3668"
        /// and ending with "0x2B6A".
        /// </summary>
        private List<string> GetRegisterAddressList13()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            // Order is preserved, so Contains succeeds for each of the eight values and
            // IndexOf("0x238C") returns 5.
            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 14, (14 - 1) mod 5 + 1 = 4; entries run "0x2B60", "0x2361", "0x23E9", "0x2F65".
        /// </summary>
        private List<string> GetRegisterAddressList14()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 15, (15 - 1) mod 5 + 1 = 5, which gives the "0x2BD6" and "0x98CC" pair.
        /// </summary>
        private List<string> GetRegisterAddressList15()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 16, (16 - 1) mod 5 + 1 = 1, so this is again the first group.
        /// </summary>
        private List<string> GetRegisterAddressList16()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 17, (17 - 1) mod 5 + 1 = 2.
        /// </summary>
        private List<string> GetRegisterAddressList17()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 2; compare this result with another list by content, since each call yields
            // a distinct instance.
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 18, (18 - 1) mod 5 + 1 = 3, which gives the eight-entry group.
        /// </summary>
        private List<string> GetRegisterAddressList18()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 19, (19 - 1) mod 5 + 1 = 4, which gives the four-entry group.
        /// </summary>
        private List<string> GetRegisterAddressList19()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 20, (20 - 1) mod 5 + 1 = 5.
        /// </summary>
        private List<string> GetRegisterAddressList20()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 21, (21 - 1) mod 5 + 1 = 1.
        /// </summary>
        private List<string> GetRegisterAddressList21()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // Count is 2, with "0x700D" at index 0.
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 22, (22 - 1) mod 5 + 1 = 2.
        /// </summary>
        private List<string> GetRegisterAddressList22()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 23, (23 - 1) mod 5 + 1 = 3; of the five groups, this one has the most entries.
        /// </summary>
        private List<string> GetRegisterAddressList23()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 24, (24 - 1) mod 5 + 1 = 4.
        /// </summary>
        private List<string> GetRegisterAddressList24()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 25, (25 - 1) mod 5 + 1 = 5.
        /// </summary>
        private List<string> GetRegisterAddressList25()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 26, (26 - 1) mod 5 + 1 = 1.
        /// </summary>
        private List<string> GetRegisterAddressList26()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 27, (27 - 1) mod 5 + 1 = 2.
        /// </summary>
        private List<string> GetRegisterAddressList27()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 28, (28 - 1) mod 5 + 1 = 3.
        /// </summary>
        private List<string> GetRegisterAddressList28()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            // Index 7 holds "0x2B6A"; reading index 8 or higher throws
            // ArgumentOutOfRangeException.
            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 29, (29 - 1) mod 5 + 1 = 4.
        /// </summary>
        private List<string> GetRegisterAddressList29()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 30, (30 - 1) mod 5 + 1 = 5.
        /// </summary>
        private List<string> GetRegisterAddressList30()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 31, (31 - 1) mod 5 + 1 = 1.
        /// </summary>
        private List<string> GetRegisterAddressList31()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 32, (32 - 1) mod 5 + 1 = 2.
        /// </summary>
        private List<string> GetRegisterAddressList32()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 33, (33 - 1) mod 5 + 1 = 3.
        /// </summary>
        private List<string> GetRegisterAddressList33()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 34, (34 - 1) mod 5 + 1 = 4.
        /// </summary>
        private List<string> GetRegisterAddressList34()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            // Count is 4; reading index 4 throws ArgumentOutOfRangeException.
            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 35, (35 - 1) mod 5 + 1 = 5.
        /// </summary>
        private List<string> GetRegisterAddressList35()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 36, (36 - 1) mod 5 + 1 = 1.
        /// </summary>
        private List<string> GetRegisterAddressList36()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 37, (37 - 1) mod 5 + 1 = 2.
        /// </summary>
        private List<string> GetRegisterAddressList37()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 38, (38 - 1) mod 5 + 1 = 3.
        /// </summary>
        private List<string> GetRegisterAddressList38()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 39, (39 - 1) mod 5 + 1 = 4; this is the last member of the four-entry group.
        /// </summary>
        private List<string> GetRegisterAddressList39()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 40, (40 - 1) mod 5 + 1 = 5; this is the last member of its group.
        /// </summary>
        private List<string> GetRegisterAddressList40()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 41, (41 - 1) mod 5 + 1 = 1; this is the last member of the first group, which
        /// has nine members in all.
        /// </summary>
        private List<string> GetRegisterAddressList41()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 42, (42 - 1) mod 5 + 1 = 2; this closes the second group, also at nine members.
        /// </summary>
        private List<string> GetRegisterAddressList42()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// For N = 43, (43 - 1) mod 5 + 1 = 3; as the highest-numbered method, it gives the
        /// eight-entry group nine members while groups four and five stop at eight.
        /// </summary>
        private List<string> GetRegisterAddressList43()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            // The caller owns this fresh eight-entry list; changing it has no effect on any other
            // method's result.
            return registerlist_temp;
        }
    }
}
