/*
 * Supplies fixed label lists and a label-to-number map for sixteen numbered sets, building each
 * one from literals on every call. For every set N, GetModeOptionsN gives four mode labels,
 * GetSourceOptionsN gives four source labels, and GetModeValuesN maps the two mode labels that
 * carry numbers to 0 and 1. All sixteen sets hold the same contents, but each set keeps its own
 * literals. A mode label taken from the first list can be turned into its number through the
 * matching map, but only the first two labels have entries. None of these methods reads or changes
 * instance state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Xml.Serialization;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may add, remove or reorder items without
        /// touching what any other call returns. Positions run from 0 to 3, and position matters
        /// here: the labels at 0 and 1 sit at the same numbers that GetModeValues1 assigns to them.
        /// </summary>
        private List<string> GetModeOptions1()
        {
            List<string> list = new List<string>();
            // The last two entries hold the same text, so a search by text such as IndexOf("NA")
            // returns 2 and can never yield 3. Code that needs position 3 has to keep the index
            // rather than the label.
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            // AddRange copies the array elements into the list in order, so the local array is not
            // shared with the caller once this method returns.
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Returns four source labels that are all distinct, so unlike the mode list, each label
        /// maps back to exactly one position through IndexOf. No value map for these labels exists
        /// in this file, so the only numbering they carry here is their position, 0 to 3.
        /// </summary>
        private List<string> GetSourceOptions1()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Maps a mode label to its number. Worked example: a caller holding position 1 of
        /// GetModeOptions1 gets "RD/WR", and this map turns that into 1; position 0 gives "Bypass"
        /// and 0. The "NA" labels at positions 2 and 3 have no key, so the indexer throws
        /// KeyNotFoundException for them, while TryGetValue returns false.
        /// </summary>
        private Dictionary<string, int> GetModeValues1()
        {
            // The collection initializer calls Add for each pair. A second pair with an existing
            // key would therefore throw ArgumentException when this method runs, not at compile
            // time.
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        /// <summary>
        /// Holds the same four labels as set 1, but in separate literals. An edit meant for every
        /// set has to be made in all sixteen copies, because nothing here is shared between them.
        /// </summary>
        private List<string> GetModeOptions2()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions2()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Keys use the default string comparer, which is ordinal and case-sensitive, so "bypass"
        /// or "RD / WR" find nothing. The exact text returned by GetModeOptions2 is what must be
        /// looked up.
        /// </summary>
        private Dictionary<string, int> GetModeValues2()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        /// <summary>
        /// The list Count is 4, while GetModeValues3 holds only 2 entries. Code that sizes a loop
        /// or a range from one of them gets a different bound than it would from the other.
        /// </summary>
        private List<string> GetModeOptions3()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions3()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Renaming a label in GetModeOptions3 without changing the key here breaks the lookup for
        /// that label. The two methods stay in step only because their text matches.
        /// </summary>
        private Dictionary<string, int> GetModeValues3()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions4()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Each call yields a new List&lt;string&gt;. Two calls return different instances with
        /// equal contents, so comparing them by reference gives false.
        /// </summary>
        private List<string> GetSourceOptions4()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues4()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions5()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions5()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// A new dictionary is created on each call. A caller that adds keys to it, for instance
        /// for the "NA" labels, changes only its own copy and not what later calls return.
        /// </summary>
        private Dictionary<string, int> GetModeValues5()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions6()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// The bracketed digits in the first two labels are part of the text itself. The list
        /// stores them as plain strings and applies them as indexes to nothing.
        /// </summary>
        private List<string> GetSourceOptions6()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues6()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        /// <summary>
        /// This method is private, so only members of ADAU145XRegisterViewModel can call it,
        /// whether they sit in this part or in any other part of the partial class.
        /// </summary>
        private List<string> GetModeOptions7()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions7()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues7()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions8()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions8()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Values are plain ints, with "Bypass" at 0 and "RD/WR" at 1. The dictionary indexes only
        /// by label, so a caller mapping a number back to a label has to search the values.
        /// </summary>
        private Dictionary<string, int> GetModeValues8()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions9()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions9()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues9()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions10()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// Labels come out in the order written, from "SPORT0_CTRL_5[0]" at position 0 to
        /// "S1_SDO_SRC1" at position 3. Reordering the literals shifts every position a caller may
        /// have stored.
        /// </summary>
        private List<string> GetSourceOptions10()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues10()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions11()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions11()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues11()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions12()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions12()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// The key "RD/WR" contains a slash and must match exactly, slash included, for the lookup
        /// to succeed.
        /// </summary>
        private Dictionary<string, int> GetModeValues12()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions13()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions13()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues13()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        /// <summary>
        /// The list starts empty and is filled only from the literal array, so its Count is always
        /// exactly 4 and no null entries can appear.
        /// </summary>
        private List<string> GetModeOptions14()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions14()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues14()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions15()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// The label order matches every other GetSourceOptions method. A position saved against
        /// one set therefore selects the same label in any other set, as long as the literals stay
        /// identical.
        /// </summary>
        private List<string> GetSourceOptions15()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        private Dictionary<string, int> GetModeValues15()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
        private List<string> GetModeOptions16()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "Bypass",
                "RD/WR",
                "NA",
                "NA",
            };
            list.AddRange(e);
            return list;
        }
        private List<string> GetSourceOptions16()
        {
            List<string> list = new List<string>();
            string[] e = new string[]
            {
                "SPORT0_CTRL_5[0]",
                "SPORT0_CTRL_5[1]",
                "S1_SDO_SRC0",
                "S1_SDO_SRC1",
            };
            list.AddRange(e);
            return list;
        }
        /// <summary>
        /// With only two entries, Count is 2, and among the labels GetModeOptions16 returns,
        /// ContainsKey is true for exactly "Bypass" and "RD/WR".
        /// </summary>
        private Dictionary<string, int> GetModeValues16()
        {
            return new Dictionary<string, int>
            {
                { "Bypass", 0 },
                { "RD/WR", 1 },
            };
        }
    }
}
