/*
 * Builds the fixed choice tables for a partial view-model class. Each GetOptionMap method returns
 * a new two-entry dictionary that maps a display string to 0 or 1. Each GetOptionList method
 * returns a new list of strings, where a string's position in the array literal becomes its index
 * in the list. Every string comes from ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with a
 * numeric argument. The methods keep no state and call nothing in one another, so they can be
 * called in any order and as often as needed.
 */
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds a map of two choices by adding the string for 33362 with value 0 and the string
        /// for 156734 with value 1. A caller looks up a chosen string to get its integer.
        /// </summary>
        private Dictionary<String, int> GetOptionMap01()
        {
            // A new dictionary is created on each call. A caller that edits the returned map does
            // not change what the next call returns, and two callers never share one instance.
            Dictionary<String, int> options = new Dictionary<String, int>();

            // Dictionary.Add throws ArgumentException when the key is already present, so the two
            // strings this method adds must differ. A null key would throw ArgumentNullException.
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            // The values 0 and 1 are distinct, so the map can also be inverted. Value 1 leads back
            // to the string made from 156734.
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        /// <summary>
        /// Map02 through Map08 add exactly the same two entries as Map01: 33362 gives 0 and 156734
        /// gives 1. Each returns an equal but separate dictionary, so changing one method's entries
        /// leaves the other seven as they are.
        /// </summary>
        private Dictionary<String, int> GetOptionMap02()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap03()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap04()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap05()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap06()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap07()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap08()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156734), 1);

            return options;
        }

        /// <summary>
        /// Uses its own pair of numbers, 156754 for 0 and 156780 for 1. No other map in this file
        /// uses either number.
        /// </summary>
        private Dictionary<String, int> GetOptionMap09()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            // If the string from 156754 is looked up with the dictionary indexer, the result is 0.
            // A string that is in neither entry makes the indexer throw KeyNotFoundException,
            // while TryGetValue returns false and leaves the out value at 0. Because 0 is also a
            // real value here, callers must check TryGetValue's result rather than the value
            // alone.
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156754), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156780), 1);

            return options;
        }

        /// <summary>
        /// Map10 and Map11 share one pair: the string for 1372 maps to 0 and the string for 1352
        /// maps to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap10()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap11()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352), 1);

            return options;
        }

        /// <summary>
        /// Map12 through Map19 are eight identical tables. In each, the string for 156792 gives 0
        /// and the string for 156810 gives 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap12()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap13()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap14()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap15()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        /// <summary>
        /// Same entries as Map12, built again as a separate dictionary instance.
        /// </summary>
        private Dictionary<String, int> GetOptionMap16()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap17()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap18()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap19()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156792), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156810), 1);

            return options;
        }

        /// <summary>
        /// Uses the same two strings as Map10 and Map11 but with the values swapped. Traced: the
        /// string for 1372 gives 0 through Map10 and 1 through this map, and the string for 1352
        /// gives 1 through Map10 and 0 here. The integer a string yields depends on which map is
        /// consulted.
        /// </summary>
        private Dictionary<String, int> GetOptionMap20()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 1);

            return options;
        }

        /// <summary>
        /// Returns four strings in a fixed order. A caller that stores a position gets index 0 for
        /// the string from 156824 and index 3 for the one from 156902.
        /// </summary>
        private List<String> GetOptionList01()
        {
            List<String> options = new List<String>();

            // The order of this array literal is the list order. Moving an element shifts the
            // index of every string after it.
            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156824),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156850),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156876),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156902)
            };

            // AddRange on the empty list copies the items in array order and performs no duplicate
            // check, unlike Dictionary.Add. A repeated string would appear twice and take two
            // indexes.
            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Returns a two-item list with the string from 156928 at index 0 and the one from 156972
        /// at index 1, so Count is 2.
        /// </summary>
        private List<String> GetOptionList02()
        {
            List<String> options = new List<String>();

            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156972)
            };

            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Holds the same entries as Map20, with 1352 giving 0 and 1372 giving 1, and is built as
        /// an independent instance.
        /// </summary>
        private Dictionary<String, int> GetOptionMap21()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 26522 to 0 and the string for 31480 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap22()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26522), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31480), 1);

            return options;
        }

        /// <summary>
        /// Returns four strings, with indexes 0 through 3 following the order 156994, 157068,
        /// 157144 and 157222.
        /// </summary>
        private List<String> GetOptionList03()
        {
            List<String> options = new List<String>();

            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(156994),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157068),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157144),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157222)
            };
            // The list is built from a fresh array on each call, so removing or inserting items in
            // the returned list does not affect later calls.
            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Maps the string for 157300 to 0 and the string for 157334 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap23()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157300), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157334), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 26586 to 0 and the string for 31900 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap24()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26586), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31900), 1);

            return options;
        }

        /// <summary>
        /// Returns two strings, with the one from 157366 at index 0 and the one from 157400 at
        /// index 1.
        /// </summary>
        private List<String> GetOptionList04()
        {
            List<String> options = new List<String>();

            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157366),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157400)
            };

            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Returns fifteen strings, so valid indexes run from 0 to 14.
        /// </summary>
        private List<String> GetOptionList05()
        {
            List<String> options = new List<String>();

            // The comma after the last element is allowed in a C# array initializer and adds no
            // element. The string from 158044 is therefore the fifteenth item, at index 14, not
            // followed by an empty entry.
            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157448),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157490),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157532),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157616),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157658),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157700),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157742),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157784),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157826),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157868),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157912),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(157956),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(158000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(158044),
            };

            // Reading index 15 or beyond from the returned list throws
            // ArgumentOutOfRangeException.
            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Maps the string for 26632 to 0 and the string for 33362 to 1. The string for 33362 is
        /// the same key that Map01 through Map08 map to 0, so its integer here is the opposite of
        /// its integer there.
        /// </summary>
        private Dictionary<String, int> GetOptionMap25()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26632), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 26656 to 0 and the string for 33450 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap26()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26656), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33450), 1);

            return options;
        }

        /// <summary>
        /// Returns seventeen strings, so Count is 17 and the last index is 16.
        /// </summary>
        private List<String> GetOptionList06()
        {
            List<String> options = new List<String>();

            // The first eight elements come from numbers 288662 through 289810 and the last nine
            // from 158908 through 159252. In the list they form one run in array order, and the
            // trailing comma again adds nothing.
            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(288662),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(288828),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(288994),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(289150),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(289314),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(289480),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(289644),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(289810),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(158908),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(158950),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(158992),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159034),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159076),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159120),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159164),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159208),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159252),
            };
            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// Maps the string for 33674 to 0 and the string for 26690 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap27()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33674), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26690), 1);

            return options;
        }

        private List<String> GetOptionList07()
        {
            List<String> options = new List<String>();

            // The second element uses 33674, the same argument as Map27's first key. That string
            // therefore sits at index 1 in this list, whereas Map27 gives it the value 0, so a
            // list index and a map value for the same string are not interchangeable.
            String[] items = new String[] 
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159296),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33674),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159338),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159370),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159416),
            };
            // Five strings are appended in array order, so the string from 159416 ends up at index
            // 4.
            options.AddRange(items);

            return options;
        }

        /// <summary>
        /// From this map through Map55, each method uses its own pair of numbers, used by no other
        /// method in this file. In every pair the first argument is the smaller one and maps to 0,
        /// and the second maps to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap28()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26800), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(34368), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 26854 to 0 and the string for 34482 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap29()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26854), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(34482), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap30()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26928), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(34736), 1);

            return options;
        }

        /// <summary>
        /// Looking up the string from 27002 gives 0 and the string from 34990 gives 1. Count is 2
        /// for this and every other map in the file.
        /// </summary>
        private Dictionary<String, int> GetOptionMap31()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27002), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(34990), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap32()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27076), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(35244), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 27150 to 0 and the string for 35498 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap33()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27150), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(35498), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap34()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27224), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(35752), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap35()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27298), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36006), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 27372 to 0 and the string for 36260 to 1. ContainsKey returns true
        /// only for these two strings.
        /// </summary>
        private Dictionary<String, int> GetOptionMap36()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27372), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36260), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap37()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27446), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36502), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap38()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27508), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36720), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 27570 to 0 and the string for 36942 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap39()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27570), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36942), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap40()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27636), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37172), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap41()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27702), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37334), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 27746 to 0 and the string for 37486 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap42()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27746), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37486), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap43()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27794), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37618), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap44()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27836), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37756), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 27876 to 0 and the string for 37888 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap45()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27876), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37888), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap46()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27896), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37970), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap47()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27964), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38146), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 28028 to 0 and the string for 38320 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap48()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28028), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38320), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap49()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28094), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38504), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap50()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28166), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38694), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 28214 to 0 and the string for 38854 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap51()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28214), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38854), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap52()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28262), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39014), 1);

            return options;
        }

        private Dictionary<String, int> GetOptionMap53()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28310), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39174), 1);

            return options;
        }

        /// <summary>
        /// Maps the string for 28358 to 0 and the string for 39334 to 1.
        /// </summary>
        private Dictionary<String, int> GetOptionMap54()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28358), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39334), 1);

            return options;
        }

        /// <summary>
        /// The last map in the file: the string for 28406 maps to 0 and the string for 39494 maps
        /// to 1. Like the others, it is created anew on each call.
        /// </summary>
        private Dictionary<String, int> GetOptionMap55()
        {
            Dictionary<String, int> options = new Dictionary<String, int>();

            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28406), 0);
            options.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39494), 1);

            return options;
        }
    }
}
