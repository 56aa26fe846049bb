/*
 * Supplies fixed string sequences and two-entry string-to-integer maps for this view model. Each
 * one comes from a parameterless private method that builds a new collection on every call. Every
 * string is whatever J8t8bNyjk4I returns for a constant number, so contents and order depend only
 * on those numbers. The list methods form four groups with identical entries (eight, seven, two
 * and eight strings), and the dictionary methods form two groups of fourteen, each mapping two
 * strings to 0 and 1. None of these methods reads or writes a field of the class or raises
 * PropertyChanged, so they can be called in any order and any number of times.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using static ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {


        /// <summary>
        /// Returns eight strings in a fixed order, from J8t8bNyjk4I(162492) at index 0 to
        /// J8t8bNyjk4I(162714) at index 7. GetNameList05, 09, 13 and 17 return the same entries, so
        /// any change to a number here has to be repeated in those four to keep the lists in step.
        /// </summary>
        private List<string> GetNameList01()
        {

            // The list starts empty and is owned by the caller, who may add, remove or reorder
            // entries without touching the result of any later call.
            List<string> list = new List<string>();
            // The array only stages the values; its elements are evaluated left to right when it
            // is created, so J8t8bNyjk4I runs eight times per call.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            // AddRange copies the array's elements in order onto the end of the empty list, so
            // list position n matches array position n; a null or repeated string would be kept as
            // it is, since List<string> accepts both.
            list.AddRange(collection);
            // Only the list escapes the method, and its Count is always 8; the staging array is
            // dropped here.
            return list;
        }

        /// <summary>
        /// Returns seven strings; GetNameList06, 10, 14 and 18 return the same seven, so edits here
        /// have to be matched there.
        /// </summary>
        private List<string> GetNameList02()
        {
            // The collection initializer calls Add once per entry in the order written, so index 0
            // holds J8t8bNyjk4I(162748) and index 6, the last, holds J8t8bNyjk4I(290112).
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }

        /// <summary>
        /// Returns a two-string list; GetNameList07, 11, 15 and 19 repeat it entry for entry.
        /// </summary>
        private List<string> GetNameList03()
        {
            // With two entries the valid indexes are 0 and 1, and reading index 2 of the result
            // throws ArgumentOutOfRangeException.
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Returns an eight-string list built from different numbers than GetNameList01;
        /// GetNameList08, 12 and 16 repeat it.
        /// </summary>
        private List<string> GetNameList04()
        {

            // Same two-step build as GetNameList01: an empty list followed by one bulk copy, which
            // yields the same contents a collection initializer would.
            List<string> list = new List<string>();
            // Entries run from J8t8bNyjk4I(162108) at index 0 to J8t8bNyjk4I(162444) at index 7,
            // each evaluated once per call.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            // The copy keeps array order, so the result always has Count 8.
            list.AddRange(collection);
            // Because every call returns a different instance, a caller that clears or sorts this
            // list leaves the next call's result untouched.
            return list;
        }

        /// <summary>
        /// Same eight names and order as GetNameList01. Each call still builds its own list, so the
        /// two results never share storage.
        /// </summary>
        private List<string> GetNameList05()
        {

            // Starts from a new empty list even though the entries match GetNameList01; returning
            // one shared instance instead would let one caller's edits show up for every other
            // caller.
            List<string> list = new List<string>();
            // The same numbers sit in the same positions as in GetNameList01's array; changing one
            // position here alone would make the two lists disagree at that index.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            // Copies the eight staged strings into the list in array order.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as GetNameList02, built as a new list on every call.
        /// </summary>
        private List<string> GetNameList06()
        {
            // Seven entries are added at indexes 0 to 6, matching GetNameList02 position for
            // position.
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as GetNameList03.
        /// </summary>
        private List<string> GetNameList07()
        {
            // Two entries at indexes 0 and 1, matching GetNameList03.
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as GetNameList04, copied into a new list.
        /// </summary>
        private List<string> GetNameList08()
        {

            // Empty list filled by one AddRange below.
            List<string> list = new List<string>();
            // Same eight numbers and order as GetNameList04's array, so index 3 here and there
            // both hold J8t8bNyjk4I(162252).
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            // Elements are appended in array order, giving Count 8.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as GetNameList01, in a new list on each call.
        /// </summary>
        private List<string> GetNameList09()
        {

            // Filled in two steps like GetNameList01, so the result and that method's result
            // compare equal entry by entry.
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as GetNameList02.
        /// </summary>
        private List<string> GetNameList10()
        {
            // Seven entries in the same order as GetNameList02; J8t8bNyjk4I is called seven times
            // per call.
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as GetNameList03.
        /// </summary>
        private List<string> GetNameList11()
        {
            // Two-entry list, rebuilt on every call.
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as GetNameList04.
        /// </summary>
        private List<string> GetNameList12()
        {

            List<string> list = new List<string>();
            // Same numbers as GetNameList04's array, ending with J8t8bNyjk4I(162444) at index 7.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as GetNameList01.
        /// </summary>
        private List<string> GetNameList13()
        {

            List<string> list = new List<string>();
            // Same numbers as GetNameList01's array, starting with J8t8bNyjk4I(162492) at index 0.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as GetNameList02.
        /// </summary>
        private List<string> GetNameList14()
        {
            // Seven entries matching GetNameList02, each evaluated when the initializer runs.
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as GetNameList03.
        /// </summary>
        private List<string> GetNameList15()
        {
            // Two entries matching GetNameList03.
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as GetNameList04.
        /// </summary>
        private List<string> GetNameList16()
        {

            List<string> list = new List<string>();
            // Same numbers as GetNameList04's array; the result's Count is 8.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as GetNameList01.
        /// </summary>
        private List<string> GetNameList17()
        {

            List<string> list = new List<string>();
            // Same numbers as GetNameList01's array; the result's Count is 8.
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as GetNameList02.
        /// </summary>
        private List<string> GetNameList18()
        {
            // Seven entries matching GetNameList02, in a list owned by the caller.
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as GetNameList03.
        /// </summary>
        private List<string> GetNameList19()
        {
            // Two entries matching GetNameList03; this is the last list-returning method before
            // the dictionaries.
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }


        /// <summary>
        /// Returns a map in which J8t8bNyjk4I(28960) maps to 0 and J8t8bNyjk4I(126098) maps to 1.
        /// GetNameList21 through 33 build the same map, so a change here has to be copied into
        /// those thirteen methods.
        /// </summary>
        private Dictionary<string, int> GetNameList20()
        {
            // The dictionary initializer calls Add for each pair. If both calls returned equal
            // strings, the second Add would throw ArgumentException, and a null string would throw
            // ArgumentNullException; in either case no dictionary is returned. Lookups use the
            // default string comparer, which is ordinal and case-sensitive, so a key that differs
            // only in letter case is not found.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as GetNameList20, in a new dictionary on each call.
        /// </summary>
        private Dictionary<string, int> GetNameList21()
        {
            // Looking up J8t8bNyjk4I(126098) in the result yields 1. For a string that is not one
            // of the two keys, the indexer throws KeyNotFoundException, while TryGetValue returns
            // false and sets the value to 0.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList22()
        {
            // A caller that adds a third key or changes a value affects only its own copy, because
            // this method builds a new dictionary each time.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList23()
        {
            // Each value is written beside its key, so swapping the two pairs would not change
            // which key maps to 0; at most the order in which the pairs are enumerated could
            // change.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList24()
        {
            // Both key expressions are evaluated when the initializer runs, so J8t8bNyjk4I is
            // called twice per call of this method.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList25()
        {
            // Construction throws before anything is returned if the two key strings are equal, as
            // in GetNameList20.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList26()
        {
            // When the method returns normally, the result always has Count 2.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList27()
        {
            // ContainsValue(0) and ContainsValue(1) are both true for the result, and no other
            // value is present.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList28()
        {
            // Same two pairs as GetNameList20, in a new dictionary.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList29()
        {
            // Same two pairs as GetNameList20; lookups are case-sensitive.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList30()
        {
            // Same two pairs as GetNameList20.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList31()
        {
            // Same two pairs as GetNameList20; an unknown key read through the indexer throws.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList32()
        {
            // Same two pairs as GetNameList20.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as GetNameList20.
        /// </summary>
        private Dictionary<string, int> GetNameList33()
        {
            // Same two pairs as GetNameList20; this is the last method in that group.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Returns a second two-entry map built from different numbers than GetNameList20:
        /// J8t8bNyjk4I(28998) maps to 0 and J8t8bNyjk4I(127122) maps to 1. GetNameList35 through 47
        /// repeat it, so edits here have to be copied into those thirteen methods.
        /// </summary>
        private Dictionary<string, int> GetNameList34()
        {
            // The same Add rules as GetNameList20 apply: an equal or null key makes construction
            // throw before any dictionary is returned.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList34, in a new dictionary on each call.
        /// </summary>
        private Dictionary<string, int> GetNameList35()
        {
            // Looking up J8t8bNyjk4I(28998) in the result yields 0, and TryGetValue with any other
            // string returns false.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList36()
        {
            // Each call returns a different instance, so changes a caller makes stay local to that
            // caller.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList37()
        {
            // Both key expressions run on every call, which means two J8t8bNyjk4I calls each time.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList38()
        {
            // When construction succeeds, the result always holds exactly two pairs.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList39()
        {
            // Same two pairs as GetNameList34.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList40()
        {
            // Same two pairs as GetNameList34; the default comparer makes lookups ordinal and
            // case-sensitive.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList41()
        {
            // Same two pairs as GetNameList34.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList42()
        {
            // Same two pairs as GetNameList34; only the values 0 and 1 occur.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList43()
        {
            // Same two pairs as GetNameList34.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList44()
        {
            // Same two pairs as GetNameList34, built fresh on each call.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList45()
        {
            // Same two pairs as GetNameList34.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList46()
        {
            // Same two pairs as GetNameList34; reading an unknown key through the indexer throws
            // KeyNotFoundException.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as GetNameList34.
        /// </summary>
        private Dictionary<string, int> GetNameList47()
        {
            // Same two pairs as GetNameList34; this is the last method of that group and of the
            // class part.
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }
    }
}
