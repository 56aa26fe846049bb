/*
 * Supplies the fixed option sets that the ADAU1467 register view model offers for selection: plain
 * string lists for pick-one choices, and label-to-integer dictionaries for two-way settings. The
 * factories come in numbered groups 1 to 4 of the same shapes, plus a single A5 list at the end.
 * Groups 2 to 4 repeat the same text except in their clock-source lists, and group 1 also differs
 * in its A and clock lists. No method reads or writes a field of the class, so they can be called
 * in any order and as often as needed. Every call builds a new collection, so a caller that edits
 * the result changes only its own copy.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows;
    using System.Xml.XPath;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region methods

        /// <summary>
        /// Builds group 1's A option list from five two-character codes kept as text. A2 to A5 use
        /// the words One to Five instead, so entries of this list never match those lists by string
        /// comparison.
        /// </summary>
        private List<string> GetOptionListA1()
        {
            // The list starts empty and is filled from the array below, so its count and order
            // come straight from the array: five entries, with "0B" at index 0 and "0F" at index
            // 4.
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0B",
                "0C",
                "0D",
                "0E",
                "0F"
            };
            // AddRange appends in array order, so moving an entry in the array shifts the index of
            // every entry after it.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Maps each toggle label to its integer value: "One This" to 0 and "Two That" to 1. The
        /// initializer calls Add for each pair, so a repeated label would throw ArgumentException
        /// every time the method runs.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsA1()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Holds the same labels and values as A1. A new dictionary is returned on each call, so a
        /// change made to one caller's copy does not reach another caller.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsB1()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Third toggle set of group 1, with the same content as A1 and B1. Reading an unlisted
        /// label such as "One" through the indexer throws KeyNotFoundException; TryGetValue returns
        /// false instead.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsC1()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Lists four error-source names, indexed 0 to 3 in the order written; for example "Safe
        /// Load Error" sits at index 2.
        /// </summary>
        private List<string> GetErrorSourceList1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "QM Pipeline Error",
                "Internal Register Parity Error",
                "Safe Load Error",
                "DAC Error"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns four number words, "One" at index 0 through "Four" at index 3, which is one
        /// entry fewer than the A and D lists.
        /// </summary>
        private List<string> GetOptionListB1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 1's clock sources are six plain number words. Groups 2 to 4 hold named sources
        /// that also have six entries, so index positions line up across groups even though the
        /// text does not.
        /// </summary>
        private List<string> GetClockSourceList1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five",
                "Six"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Maps the two 5 V tolerance labels to 1 and 0. The value is not the entry's position: the
        /// first label, the "Allow" one, carries 1 and the second carries 0.
        /// </summary>
        private Dictionary<string, int> GetVoltageToleranceOptions1()
        {
            return new Dictionary<string, int>
            {
                {
                    "Allow 5 V tolerance on GPIO pins",
                    1
                },
                {
                    "Dont Allow 5 V tolerance on GPIO pins",
                    0
                }
            };
        }

        /// <summary>
        /// Four pin modes in fixed order: the tri-state input at index 0, then the three output
        /// variants at indexes 1 to 3.
        /// </summary>
        private List<string> GetPinModeList1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Input (Tri-State)",
                "Output (Pull High)",
                "Output (Pull Low)",
                "Output (Normal)"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Five pin sources, with MCLK_OUT at index 0, then MP3, MP2 and MP1 in descending order,
        /// and LRCLK at index 4.
        /// </summary>
        private List<string> GetPinSourceList1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "MCLK_OUT",
                "MP3",
                "MP2",
                "MP1",
                "LRCLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Five number words from "One" at index 0 to "Five" at index 4, the same text as the A
        /// lists of groups 2 to 5.
        /// </summary>
        private List<string> GetOptionListD1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 2 begins here. Its A list matches D1 rather than A1, using number words where A1
        /// uses codes.
        /// </summary>
        private List<string> GetOptionListA2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Copies group 1's toggles exactly, with 0 for "One This" and 1 for "Two That".
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsA2()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Holds the same two pairs. Keys use the default string comparer, which is case-sensitive,
        /// so "one this" would not be found.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsB2()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Holds the same two pairs as every other toggle factory shown here.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsC2()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same four error sources in the same order as group 1.
        /// </summary>
        private List<string> GetErrorSourceList2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "QM Pipeline Error",
                "Internal Register Parity Error",
                "Safe Load Error",
                "DAC Error"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds four entries, identical to B1.
        /// </summary>
        private List<string> GetOptionListB2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 2 clock sources use underscore names, with "Default" at index 0 and "DPLL_CLK" at
        /// index 5. GetClockSourceList4 holds the same six strings in the same order.
        /// </summary>
        private List<string> GetClockSourceList2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Default",
                "PLL_LOCK",
                "CORE_CLK2",
                "CORE_CLK3",
                "PLL_CLK",
                "DPLL_CLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Uses the same mapping as group 1: the "Allow" label carries 1 and the "Dont Allow" label
        /// carries 0.
        /// </summary>
        private Dictionary<string, int> GetVoltageToleranceOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "Allow 5 V tolerance on GPIO pins",
                    1
                },
                {
                    "Dont Allow 5 V tolerance on GPIO pins",
                    0
                }
            };
        }

        /// <summary>
        /// Holds the same four pin modes in the same order as group 1.
        /// </summary>
        private List<string> GetPinModeList2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Input (Tri-State)",
                "Output (Pull High)",
                "Output (Pull Low)",
                "Output (Normal)"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same five pin sources in the same order as group 1.
        /// </summary>
        private List<string> GetPinSourceList2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "MCLK_OUT",
                "MP3",
                "MP2",
                "MP1",
                "LRCLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Five number words, identical to D1.
        /// </summary>
        private List<string> GetOptionListD2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 3's A list holds the same five number words as A2.
        /// </summary>
        private List<string> GetOptionListA3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same toggle pairs again, "One This" with 0 and "Two That" with 1.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsA3()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same two-entry toggle dictionary, rebuilt on each call.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsB3()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same two-entry toggle dictionary as A3 and B3.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsC3()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same four error sources; "DAC Error" stays last at index 3.
        /// </summary>
        private List<string> GetErrorSourceList3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "QM Pipeline Error",
                "Internal Register Parity Error",
                "Safe Load Error",
                "DAC Error"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds four number words, like B1 and B2.
        /// </summary>
        private List<string> GetOptionListB3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 3 clock sources differ from groups 2 and 4. "OFF" replaces "Default" and "PLL"
        /// replaces "PLL_LOCK", and the remaining names use spaces where those lists use
        /// underscores. A clock name taken from one of those lists therefore never matches this
        /// list by text, although the positions still correspond.
        /// </summary>
        private List<string> GetClockSourceList3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "OFF",
                "PLL",
                "CORE CLK2",
                "CORE CLK3",
                "PLL CLK",
                "DPLL CLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Uses the same 1 and 0 mapping for the two tolerance labels as the other groups.
        /// </summary>
        private Dictionary<string, int> GetVoltageToleranceOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "Allow 5 V tolerance on GPIO pins",
                    1
                },
                {
                    "Dont Allow 5 V tolerance on GPIO pins",
                    0
                }
            };
        }

        /// <summary>
        /// Holds the same four pin modes, with the tri-state input at index 0.
        /// </summary>
        private List<string> GetPinModeList3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Input (Tri-State)",
                "Output (Pull High)",
                "Output (Pull Low)",
                "Output (Normal)"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same five pin sources, with LRCLK last at index 4.
        /// </summary>
        private List<string> GetPinSourceList3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "MCLK_OUT",
                "MP3",
                "MP2",
                "MP1",
                "LRCLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Five number words, identical to D1 and D2.
        /// </summary>
        private List<string> GetOptionListD3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 4's A list holds the same five number words as A2 and A3.
        /// </summary>
        private List<string> GetOptionListA4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same toggle pairs, "One This" with 0 and "Two That" with 1.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsA4()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same two-entry toggle dictionary.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsB4()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same two-entry toggle dictionary, the last of the toggle factories.
        /// </summary>
        private Dictionary<string, int> GetToggleOptionsC4()
        {
            return new Dictionary<string, int>
            {
                {
                    "One This",
                    0
                },
                {
                    "Two That",
                    1
                }
            };
        }

        /// <summary>
        /// Same four error sources in the same order.
        /// </summary>
        private List<string> GetErrorSourceList4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "QM Pipeline Error",
                "Internal Register Parity Error",
                "Safe Load Error",
                "DAC Error"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds four number words, matching B1 to B3.
        /// </summary>
        private List<string> GetOptionListB4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same six underscore-named sources as group 2, in the same order, rather than
        /// group 3's spaced names.
        /// </summary>
        private List<string> GetClockSourceList4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Default",
                "PLL_LOCK",
                "CORE_CLK2",
                "CORE_CLK3",
                "PLL_CLK",
                "DPLL_CLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// The "Allow" label again carries 1 and the "Dont Allow" label carries 0.
        /// </summary>
        private Dictionary<string, int> GetVoltageToleranceOptions4()
        {
            return new Dictionary<string, int>
            {
                {
                    "Allow 5 V tolerance on GPIO pins",
                    1
                },
                {
                    "Dont Allow 5 V tolerance on GPIO pins",
                    0
                }
            };
        }

        /// <summary>
        /// Holds the same four pin modes in the same order.
        /// </summary>
        private List<string> GetPinModeList4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Input (Tri-State)",
                "Output (Pull High)",
                "Output (Pull Low)",
                "Output (Normal)"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the same five pin sources in the same order.
        /// </summary>
        private List<string> GetPinSourceList4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "MCLK_OUT",
                "MP3",
                "MP2",
                "MP1",
                "LRCLK"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Five number words, identical to the other D lists.
        /// </summary>
        private List<string> GetOptionListD4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Closes the set with a group 5 A list, holding the same five number words as A2 to A4.
        /// </summary>
        private List<string> GetOptionListA5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "One",
                "Two",
                "Three",
                "Four",
                "Five"
            };
            list.AddRange(collection);
            return list;
        }

        #endregion
    }
}
