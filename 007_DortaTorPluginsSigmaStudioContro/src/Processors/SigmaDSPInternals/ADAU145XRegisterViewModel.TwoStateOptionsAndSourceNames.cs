/*
 * Supplies fixed choice tables for the register view model. There are seventeen two-entry
 * dictionaries, each pairing a label with 0 or 1, and ordered name lists of 24 primary and 6
 * secondary entries. Every label is fetched when the method runs, by calling
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with an integer key, so no label text appears
 * as a literal. Each method builds and returns a new collection on every call and reads or writes
 * no field of the class, so calls can come in any order. Callers may change what they receive
 * without affecting later calls. Several numbered variants pass identical keys and so return equal
 * content.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds a new two-entry map: the label J8t8bNyjk4I returns for key 29166 maps to 0, and
        /// the label for key 141144 maps to 1. Indexing the result with the first label yields 0.
        /// Finding the label for a given value means scanning the entries, since the map is keyed
        /// by label.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions1()
        {
            // Both pairs go through Dictionary.Add via the collection initializer. The two labels
            // must therefore be different non-null strings: equal labels make the construction
            // throw ArgumentException, and a null label throws ArgumentNullException.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29166), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141144), 1 } };
        }

        /// <summary>
        /// Same shape as GetTwoStateOptions1 but with keys 29222 for 0 and 141276 for 1; no other
        /// method here passes either key.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions2()
        {
            // The 0 entry is added first. Dictionary does not promise enumeration order, so a list
            // of choices built from this map should not depend on position.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29222), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141276), 1 } };
        }

        /// <summary>
        /// Uses keys 29278 and 141408, the same pair as GetTwoStateOptions4. The two methods return
        /// equal but separate dictionaries, and editing one returned map leaves the other
        /// untouched.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions3()
        {
            // The integer values are fixed here and do not depend on the fetched labels.
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141408), 1 } };
        }

        /// <summary>
        /// Identical content to GetTwoStateOptions3. Changing the keys in only one of the two makes
        /// their labels differ.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions4()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141408), 1 } };
        }

        /// <summary>
        /// First of four methods, 5 through 8, that pass keys 29318 and 141606 and so return equal
        /// content.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions5()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606), 1 } };
        }

        /// <summary>
        /// Same keys as GetTwoStateOptions5; returns a new instance per call.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions6()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606), 1 } };
        }

        /// <summary>
        /// Same keys as GetTwoStateOptions5 and 6.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions7()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606), 1 } };
        }

        /// <summary>
        /// Last of the 29318/141606 group.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions8()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606), 1 } };
        }

        /// <summary>
        /// Methods 9 through 12 share keys 29376 for 0 and 141950 for 1.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions9()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } };
        }
        /// <summary>
        /// Equal content to GetTwoStateOptions9.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions10()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } };
        }
        /// <summary>
        /// Equal content to GetTwoStateOptions9 and 10.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions11()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } };
        }
        /// <summary>
        /// Last of the 29376/141950 group.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions12()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } };
        }
        /// <summary>
        /// Methods 13 and 14 share keys 29432 for 0 and 142284 for 1.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions13()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142284), 1 } };
        }
        /// <summary>
        /// Equal content to GetTwoStateOptions13.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions14()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142284), 1 } };
        }
        /// <summary>
        /// Uses keys 29470 and 142460, which no other method here passes.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions15()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29470), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142460), 1 } };
        }
        /// <summary>
        /// Uses keys 29538 and 142592, which no other method here passes.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions16()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29538), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142592), 1 } };
        }
        /// <summary>
        /// Uses keys 29600 and 142718, which no other method here passes.
        /// </summary>
        private Dictionary<string, int> GetTwoStateOptions17()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29600), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142718), 1 } };
        }
        /// <summary>
        /// Returns a new list of 24 names fetched for keys 254414 through 255406, kept in array
        /// order. For example, list[0] is the string for 254414 and list[23] the string for 255406.
        /// Inserting, removing or reordering a key shifts the index of every later name.
        /// </summary>
        private List<string> GetPrimarySourceNames1()
        {
            // Starts empty; AddRange fills it in one step.
            List<string> list = new List<string>();
            // Keys ascend in array order, and that order becomes the list order. Each call asks
            // J8t8bNyjk4I again for all 24 strings.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // AddRange copies the array's elements in order. The array's length is known up front,
            // so the list grows to fit once rather than item by item. List accepts nulls and
            // duplicates, so every returned string is kept as is.
            list.AddRange(items);
            // The method keeps no reference to the list, so changes by the caller do not reach
            // later calls.
            return list;
        }
        /// <summary>
        /// Returns a new 6-name list from keys 255450, 255470, 255508, 255544, 255588 and 255670 in
        /// that order. For example, list[0] is the string for 255450 and list[5] the string for
        /// 255670, so Count is 6 and valid indexes run from 0 to 5.
        /// </summary>
        private List<string> GetSecondarySourceNames1()
        {
            // Filled by AddRange below.
            List<string> list = new List<string>();
            // Array order fixes each name's index in the returned list.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255508),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255670)
            };
            // Copies all six entries in order; duplicates or nulls would be kept.
            list.AddRange(items);
            // A fresh list per call, owned by the caller.
            return list;
        }
        /// <summary>
        /// Same 24 keys in the same order as GetPrimarySourceNames1. The result is equal element by
        /// element but is a distinct list object.
        /// </summary>
        private List<string> GetPrimarySourceNames2()
        {
            List<string> list = new List<string>();
            // Editing this key sequence alone makes it differ from the other primary variants,
            // which repeat it exactly.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // Copies the 24 entries in array order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Same six keys and order as GetSecondarySourceNames1, returned as a separate list.
        /// </summary>
        private List<string> GetSecondarySourceNames2()
        {
            List<string> list = new List<string>();
            // Changing this sequence alone makes it differ from the other secondary variants.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255508),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255670)
            };
            // Copies the six entries in array order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Third primary variant; its 24 keys and their order match GetPrimarySourceNames1.
        /// </summary>
        private List<string> GetPrimarySourceNames3()
        {
            List<string> list = new List<string>();
            // Index i of the result holds the string for the i-th key below.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // Copies all 24 entries in order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Third secondary variant; its six keys and order match GetSecondarySourceNames1.
        /// </summary>
        private List<string> GetSecondarySourceNames3()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255508),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255670)
            };
            // Copies the six entries in array order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Fourth primary variant, equal in content to the others.
        /// </summary>
        private List<string> GetPrimarySourceNames4()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // Copies all 24 entries in order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Fourth secondary variant; a new six-entry list per call.
        /// </summary>
        private List<string> GetSecondarySourceNames4()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255508),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255670)
            };
            // Copies the six entries in array order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Fifth primary variant; same 24 keys in the same order.
        /// </summary>
        private List<string> GetPrimarySourceNames5()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // Copies all 24 entries in order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Fifth secondary variant; same six keys in the same order.
        /// </summary>
        private List<string> GetSecondarySourceNames5()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255508),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255670)
            };
            // Copies the six entries in array order.
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Sixth primary variant; same 24 keys and order, returned as its own list.
        /// </summary>
        private List<string> GetPrimarySourceNames6()
        {
            List<string> list = new List<string>();
            // Each of the 24 strings is fetched afresh on every call.
            string[] items = new string[] {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254746),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(254966),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255010),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255098),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255142),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255186),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255362),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255406)
            };
            // Copies all 24 entries in order.
            list.AddRange(items);
            // The caller owns the returned list; later calls build new ones.
            return list;
        }
    }
}
