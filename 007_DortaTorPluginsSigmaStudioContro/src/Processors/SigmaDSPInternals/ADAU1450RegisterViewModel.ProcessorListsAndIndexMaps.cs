/*
 * Supplies fixed sets of display strings and string-to-index lookups for
 * ADAU1450RegisterViewModel, built on demand from strings returned by
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I for fixed integer arguments. Each
 * GetOptionList method allocates a new List<string> and copies a fixed array of those strings into
 * it, keeping array order. Each GetIndexMap method allocates a new Dictionary<string, int> holding
 * two keys mapped to 0 and 1. None of the methods read or write fields of the class, so they share
 * no state and can be called in any order and any number of times. Many methods are built from
 * identical arguments, so they fall into a few groups with matching contents.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        #region PROCESSOR_LISTS
        /// <summary>
        /// Returns eight strings in initializer order, one per lookup call with the arguments
        /// 162108 through 162444. GetOptionList5 passes exactly the same eight arguments in the
        /// same order, so a change meant for both must be made in both places.
        /// </summary>
        private List<string> GetOptionList1() 
        {
            // The list is created empty and grows as AddRange copies the array. Because each call
            // makes a fresh instance, a caller that sorts, adds to or clears the result does not
            // change what later calls return.
            List<string> optionList = new List<string>();
            // The array initializer evaluates its lookups left to right, so element 0 comes from
            // 162108 and element 7 from 162444. The array itself is only a staging step and is
            // dropped once its contents are copied.
            string[] tempFreuencyList = new string[] {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162108), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162156), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162204), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162252), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162300), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162348), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162396), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162444)};

            // AddRange appends elements in array order, so each string's list index equals its
            // position in the initializer. A null element would be copied as is, since List<T>
            // accepts null entries.
            optionList.AddRange(tempFreuencyList);
            return optionList;
        }
        /// <summary>
        /// Builds an eight-entry list from the arguments 162492 to 162714, the same sequence
        /// GetOptionList6 uses. The result has Count 8, with valid indices 0 to 7.
        /// </summary>
        private List<string> GetOptionList2() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[] {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162492), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162518), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162550), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162582), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162614), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162646), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162680), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162714)};

            // Order matters to any caller that reads by position: reordering the initializer above
            // shifts which string sits at each index.
            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Builds a seven-entry list, one shorter than lists 1 and 2, from the arguments 162748 to
        /// 163046. GetOptionList7 repeats the same seven arguments.
        /// </summary>
        private List<string> GetOptionList3() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]{	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162748), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162780), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162840), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162882), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162930), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162992), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163046)};

            // With seven elements the valid indices are 0 to 6. Reading index 7 through the
            // List<T> indexer throws ArgumentOutOfRangeException rather than returning null.
            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Returns a two-entry list. Its first argument, 163122, matches the first argument of
        /// GetOptionList8, but the second differs: 163902 here and 163962 there. So these two
        /// methods are not matched copies the way lists 1 and 5, 2 and 6, or 3 and 7 are.
        /// </summary>
        private List<string> GetOptionList4() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163122), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163902)};

            // With two elements, the valid indices are 0 and 1, the same two values the
            // GetIndexMap methods below store.
            optionList.AddRange(options);
            return optionList;
        }

        /// <summary>
        /// Uses the same eight arguments as GetOptionList1, in the same order. It still returns a
        /// separate object, so callers holding the results of list 1 and list 5 never see each
        /// other's changes.
        /// </summary>
        private List<string> GetOptionList5() 
        {
            List<string> optionList = new List<string>();
            // Nothing is cached: every call to this method repeats all eight lookup calls and
            // builds a new array.
            string[] options = new string[] {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162108), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162156), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162204), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162252), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162300), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162348), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162396), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162444)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Repeats GetOptionList2's eight arguments, 162492 through 162714. The two results are
        /// equal only as far as the lookup returns equal strings for equal arguments.
        /// </summary>
        private List<string> GetOptionList6() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[] {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162492), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162518), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162550), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162582), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162614), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162646), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162680), 
                                                      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162714)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Uses the same seven arguments as GetOptionList3, giving a list with Count 7.
        /// </summary>
        private List<string> GetOptionList7() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]{	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162748), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162780), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162840), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162882), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162930), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162992), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163046)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Builds a two-entry list. Index 0 comes from the same lookup argument, 163122, as index 0
        /// of GetOptionList4. Index 1 comes from 163962 rather than 163902, so the two lists differ
        /// at that position.
        /// </summary>
        private List<string> GetOptionList8() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]{	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163122), 
                                                    ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(163962)};

            optionList.AddRange(options);
            return optionList;
        }

        #endregion
        #region PROCESSOR_INDICESH

        /// <summary>
        /// Returns a dictionary with two keys, the strings for 28960 and 126098, mapped to 0 and 1
        /// respectively. GetIndexMap2 through GetIndexMap14 are built from exactly the same
        /// arguments and values, so all fourteen yield equal contents in separate objects.
        /// </summary>
        private Dictionary<string, int> GetIndexMap1() 
        {
            // The collection initializer calls Add for each pair in order. If both lookups
            // produced equal strings, the second Add would throw ArgumentException, and a null key
            // would throw ArgumentNullException. Looking up an absent string through the indexer
            // throws KeyNotFoundException, while TryGetValue returns false.
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// Has the same content as GetIndexMap1. No comparer is passed, so keys use the default
        /// ordinal, case-sensitive string comparison, and a string that differs only in letter case
        /// will not match.
        /// </summary>
        private Dictionary<string, int> GetIndexMap2() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// Another copy of the first group's pair. The dictionary is mutable and new on each call,
        /// so entries a caller adds do not appear in later results.
        /// </summary>
        private Dictionary<string, int> GetIndexMap3()
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// First-group pair again. On success, ContainsKey on the result is true only for the two
        /// strings looked up here.
        /// </summary>
        private Dictionary<string, int> GetIndexMap4() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// First-group pair. The values are the literals 0 and 1, so no key in this map yields any
        /// other integer.
        /// </summary>
        private Dictionary<string, int> GetIndexMap5()
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap6()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap7()
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap8() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap9()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// First-group pair. Enumeration order of a fresh dictionary with only Add calls follows
        /// insertion, which puts the 28960 key first; code should still look values up by key
        /// rather than rely on that order.
        /// </summary>
        private Dictionary<string, int> GetIndexMap10()   
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap11() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap12()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap13()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// GetIndexMap14 is the last method that uses the first group's keys, 28960 and 126098.
        /// </summary>
        private Dictionary<string, int> GetIndexMap14()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(126098), 1 }
            };
        }

        /// <summary>
        /// Starts the second group of maps, keyed by the strings for 28998 and 127122 instead of
        /// 28960 and 126098. GetIndexMap15 through GetIndexMap28 all use this pair, mapped to 0 and
        /// 1 in the same order. A key taken from a first-group map is therefore not guaranteed to
        /// be found here.
        /// </summary>
        private Dictionary<string, int> GetIndexMap15() 
        {
            // The same duplicate-key and null-key rules apply here as in the first group, because
            // this initializer also builds the dictionary through Add.
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap16() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap17()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap18()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap19()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        /// <summary>
        /// Second-group pair. This map holds 28998 to 0 and 127122 to 1, like the other maps
        /// numbered 15 to 28.
        /// </summary>
        private Dictionary<string, int> GetIndexMap20()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap21()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap22()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap23() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap24()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap25()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap26()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        private Dictionary<string, int> GetIndexMap27()  
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        /// <summary>
        /// GetIndexMap28 is the last method that uses the second group's keys.
        /// </summary>
        private Dictionary<string, int> GetIndexMap28() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(127122), 1 }
            };
        }

        /// <summary>
        /// Starts a third group, keyed by the strings for 29034 and 128092. GetIndexMap30 through
        /// GetIndexMap34 repeat this pair. From here on, map methods alternate with option list
        /// methods in the source order, which has no effect on behavior.
        /// </summary>
        private Dictionary<string, int> GetIndexMap29() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// Builds a four-entry list from the arguments 164022, 164040, 164052 and 164064. The same
        /// four arguments appear in GetOptionList11, 13, 15, 17 and 19, so those six methods form
        /// one group.
        /// </summary>
        private List<string> GetOptionList9() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]   {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            // As elsewhere, AddRange keeps the initializer order, so the string from 164022 fills
            // index 0 and the string from 164064 fills index 3.
            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Builds a four-entry list from the arguments 164082, 164098, 164108 and 164120, the same
        /// set used by GetOptionList12, 14, 16 and 18. None of these arguments overlap with the
        /// GetOptionList9 group, so editing one group leaves the other untouched.
        /// </summary>
        private List<string> GetOptionList10() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]  {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Uses the same third-group pair as GetIndexMap29: 29034 maps to 0 and 128092 maps to 1.
        /// </summary>
        private Dictionary<string, int> GetIndexMap30() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// A member of the GetOptionList9 group with identical arguments and Count 4.
        /// </summary>
        private List<string> GetOptionList11() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]  {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// A member of the GetOptionList10 group, with the same four arguments in the same order.
        /// </summary>
        private List<string> GetOptionList12()
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]  {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)};

            optionList.AddRange(options);
            return optionList;
        } 
        /// <summary>
        /// Third-group pair again, returned as a new mutable dictionary on each call.
        /// </summary>
        private Dictionary<string, int> GetIndexMap31() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// A member of the GetOptionList9 group. Its contents match lists 9, 11, 15, 17 and 19
        /// position by position.
        /// </summary>
        private List<string> GetOptionList13() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]     {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// A member of the GetOptionList10 group. Index 3 comes from 164120, as in lists 10, 12, 16
        /// and 18.
        /// </summary>
        private List<string> GetOptionList14() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]   {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), 
                                                        ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Third-group pair, the same as GetIndexMap29 through GetIndexMap31.
        /// </summary>
        private Dictionary<string, int> GetIndexMap32() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// A member of the GetOptionList9 group, built from 164022 through 164064.
        /// </summary>
        private List<string> GetOptionList15() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]   {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// A member of the GetOptionList10 group, built from 164082 through 164120.
        /// </summary>
        private List<string> GetOptionList16() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]    {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// Third-group pair. The keys are 29034 and 128092 in the same Add order.
        /// </summary>
        private Dictionary<string, int> GetIndexMap33() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// A member of the GetOptionList9 group. The list is new per call and holds four strings.
        /// </summary>
        private List<string> GetOptionList17() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]    {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// GetOptionList18 is the last member of the GetOptionList10 group, with the same four
        /// arguments as the others.
        /// </summary>
        private List<string> GetOptionList18() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]    {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)};

            optionList.AddRange(options);
            return optionList;
        }
        /// <summary>
        /// GetIndexMap34 is the last of the third-group maps and the last index map in this part of
        /// the class.
        /// </summary>
        private Dictionary<string, int> GetIndexMap34() 
        {
            return new Dictionary<string, int> 
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1 }
            };
        }
        /// <summary>
        /// GetOptionList19 is the last member of the GetOptionList9 group, bringing that group to
        /// six methods with identical arguments.
        /// </summary>
        private List<string> GetOptionList19() 
        {
            List<string> optionList = new List<string>();
            string[] options = new string[]    {	ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 
                                                            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064)};

            // As in every option list here, the returned list is a fresh copy, so the caller owns
            // it and may change it freely.
            optionList.AddRange(options);
            return optionList;
        }

        #endregion //PROCESSOR_INDICES
    }
}
