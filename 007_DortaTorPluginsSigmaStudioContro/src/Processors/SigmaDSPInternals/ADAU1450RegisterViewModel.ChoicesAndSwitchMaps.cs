/*
 * Supplies the fixed option data for sixteen numbered slots of ADAU1450RegisterViewModel. For each
 * slot N, GetFirstChoicesN and GetSecondChoicesN each return a four-item list of strings, and
 * GetSwitchMapN returns a two-entry dictionary that maps a string to 0 or 1. Every string is
 * fetched at call time from h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with a fixed integer argument. All
 * sixteen slots pass the same arguments, so the slots differ only by method name. No method here
 * reads or writes view-model state, so they can be called in any order, and each call hands the
 * caller a newly allocated collection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using ksrPhdWvwPcsUvpH96;
using Clipboard = System.Windows.Clipboard;
using MessageBox = System.Windows.MessageBox;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Windows.Controls;
using System.CodeDom;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the first option list for slot 1. The four lookups run again on every call, so a
        /// caller may add or remove items in the returned list without changing what later calls
        /// return.
        /// </summary>
        private List<string> GetFirstChoices1()
        {
            // Starts empty and ends with a Count of 4, at positions 0 to 3 in the same order as
            // the array below.
            List<string> list = new List<string>();
            // Array order fixes list order: the text for argument 164082 lands at index 0 and the
            // text for 164120 at index 3, so an index chosen in this list identifies the same
            // lookup every time.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            // AddRange appends the array's elements in sequence, so the list holds the same four
            // string references as the array.
            list.AddRange(str);
            // Only the list leaves the method; the temporary array is dropped.
            return list;
        }

       
        /// <summary>
        /// Maps the two strings for slot 1 to the numbers 0 and 1, so a selected string can be
        /// turned into a numeric value.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap1()
        {
            // The collection initializer calls Add once per pair. If both lookups returned equal
            // text, the second Add would throw ArgumentException, and a null key would throw
            // ArgumentNullException. Any string other than these two has no entry, so reading it
            // through the indexer throws KeyNotFoundException, while TryGetValue returns false.
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// With no access modifier this member is private, like those marked explicitly. It
        /// supplies the second four-item list for slot 1, built from a different set of lookup
        /// arguments than GetFirstChoices1 uses.
        /// </summary>
        List<string> GetSecondChoices1()
        {
            // Also ends with exactly four items, indexed 0 to 3.
            List<string> list = new List<string>();
            // The arguments 164022 to 164064 fill positions 0 to 3 in that order. They do not
            // overlap with the arguments of the first list, so the two lists are built from
            // separate lookups.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            // Appends in array order, matching the pattern used for the first list.
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 2 passes the same four arguments as slot 1, so its list matches GetFirstChoices1
        /// item by item but is a separate instance.
        /// </summary>
        private List<string> GetFirstChoices2()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Same two keys and values as GetSwitchMap1, so a given string yields the same number in
        /// slot 2 as in slot 1.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap2()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 2. It has the same contents as GetSecondChoices1, in a newly
        /// allocated list.
        /// </summary>
        List<string> GetSecondChoices2()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 3, with the same four lookups as the slots before it.
        /// </summary>
        private List<string> GetFirstChoices3()
        {
            List<string> list = new List<string>();
            // This initializer has no comma after its last element, unlike slot 2. Both forms are
            // legal C# and both produce exactly four strings.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Two-entry map for slot 3, returning 0 or 1 for its two keys.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap3()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 3, built again on each call.
        /// </summary>
        List<string> GetSecondChoices3()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 4. Its index 2 holds the text for argument 164108, as it does in
        /// every other slot.
        /// </summary>
        private List<string> GetFirstChoices4()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 4 map. Because each call creates a new dictionary, changes a caller makes to one
        /// slot's map do not affect any other slot.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap4()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 4. Its index 0 holds the text for argument 164022.
        /// </summary>
        List<string> GetSecondChoices4()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 5, built from the same four lookups.
        /// </summary>
        private List<string> GetFirstChoices5()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 5 map with the same 0 and 1 entries as the other slots.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap5()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 5.
        /// </summary>
        List<string> GetSecondChoices5()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 6. The lookups run on each call, so repeated calls cost four lookups
        /// each time.
        /// </summary>
        private List<string> GetFirstChoices6()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 6 map. For example, the text for argument 128092 looks up to 1 here and in every
        /// other slot's map.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap6()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 6, with four items in the fixed argument order.
        /// </summary>
        List<string> GetSecondChoices6()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 7.
        /// </summary>
        private List<string> GetFirstChoices7()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 7 map. The text for argument 29034 yields 0.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap7()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 7.
        /// </summary>
        List<string> GetSecondChoices7()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 8, identical in content to slots 1 through 7.
        /// </summary>
        private List<string> GetFirstChoices8()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 8 map, with the same two keys as the other slots.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap8()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 8.
        /// </summary>
        List<string> GetSecondChoices8()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 9.
        /// </summary>
        private List<string> GetFirstChoices9()
        {
            List<string> list = new List<string>();
            // As in slot 3, there is no trailing comma here, and the element count is still four.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 9 map.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap9()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 9.
        /// </summary>
        List<string> GetSecondChoices9()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 10. It has no access modifier, so it is private by default.
        /// </summary>
        List<string> GetFirstChoices10()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 10 map, returning 0 or 1 for its two keys.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap10()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 10.
        /// </summary>
        List<string> GetSecondChoices10()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 11.
        /// </summary>
        private List<string> GetFirstChoices11()
        {
            List<string> list = new List<string>();
            // This initializer also has no trailing comma after its fourth element, and the result
            // is unchanged.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 11 map.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap11()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 11.
        /// </summary>
        List<string> GetSecondChoices11()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 12, with the same four lookups as every other slot.
        /// </summary>
        List<string> GetFirstChoices12()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 12 map. A key outside its two strings has no entry.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap12()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 12.
        /// </summary>
        List<string> GetSecondChoices12()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 13.
        /// </summary>
        List<string> GetFirstChoices13()
        {
            List<string> list = new List<string>();
            // The array again has no trailing comma, and it still holds four elements.
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120)
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 13 map.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap13()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 13. This one is marked private explicitly, which has the same
        /// effect as the unmarked methods.
        /// </summary>
        private List<string> GetSecondChoices13()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 14.
        /// </summary>
        List<string> GetFirstChoices14()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 14 map. If both lookups returned equal text, the duplicate Add would make this call
        /// throw.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap14()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 14.
        /// </summary>
        List<string> GetSecondChoices14()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 15.
        /// </summary>
        List<string> GetFirstChoices15()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 15 map.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap15()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 15, built from the same four arguments used in slots 1 through 14.
        /// </summary>
        List<string> GetSecondChoices15()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// First list for slot 16, the last slot. Like the others, it returns four strings at
        /// indices 0 to 3.
        /// </summary>
        List<string> GetFirstChoices16()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120),
        };
            list.AddRange(str);
            return list;
        }

        /// <summary>
        /// Slot 16 map, with the text for argument 29034 mapped to 0 and the text for argument
        /// 128092 mapped to 1.
        /// </summary>
        private Dictionary<string, int> GetSwitchMap16()
        {
            return new Dictionary<string, int>
        {
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0},
            { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1}
        };
        }

        /// <summary>
        /// Second list for slot 16. It returns a new four-item list on every call, as all sixteen
        /// second-list methods do.
        /// </summary>
        private List<string> GetSecondChoices16()
        {
            List<string> list = new List<string>();
            string[] str = new string[] {
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052),
            h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064),
        };
            list.AddRange(str);
            return list;
        }

    }
}
