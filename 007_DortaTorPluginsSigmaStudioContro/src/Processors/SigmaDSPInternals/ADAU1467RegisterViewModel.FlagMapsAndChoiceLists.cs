/*
 * Supplies fixed lookup tables for ADAU1467RegisterViewModel. Each GetFlagMap method returns a new
 * Dictionary that maps two strings to 0 and 1, and each GetChoiceList method returns a new List of
 * two to ten strings in a fixed order. Every string comes from
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I called with an integer literal, so methods
 * that pass the same numbers in the same order give equal contents. The methods share no state and
 * can be called in any order, and each call builds fresh collections, so a caller that edits a
 * result does not change what the next call returns. Sets 0 through 7 repeat the same four methods
 * with identical arguments, and the lettered methods after them mostly use numbers of their own.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel: INotifyPropertyChanged
    {

        /// <summary>
        /// Builds a two-entry map from text to 0 or 1. The collection initializer calls Add for
        /// each pair, so construction throws ArgumentException if the two lookups return equal
        /// strings and ArgumentNullException if either returns null. The dictionary uses the
        /// default ordinal, case-sensitive string comparer, so a lookup key must match the text
        /// exactly.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA0()
        {
            // Worked case: indexing with the string for 297742 gives 1, and the string for 293052
            // gives 0. Any other text makes the indexer throw KeyNotFoundException, so a caller
            // that may hold other text needs TryGetValue.
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Same shape as GetFlagMapA0 but keyed by the strings for 293094 and 297890. These are
        /// separate tables even though both map onto 0 and 1.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB0()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Returns four strings at positions 0 to 3 in array order. Code that turns a choice into a
        /// number with IndexOf, or reads an entry by index, depends on that order, so reordering
        /// the literals changes every such index.
        /// </summary>
        private List<string> GetChoiceListA0()
        {
            // The list starts empty and AddRange copies the array's elements into it, so the list
            // is the only object that leaves the method.
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Four strings for 301068, 301130, 301194 and 301260, in that order. Like every list here
        /// it is rebuilt on each call, so two callers never share one instance.
        /// </summary>
        private List<string> GetChoiceListB0()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 1 passes the same two numbers as GetFlagMapA0, so the returned maps have equal keys
        /// and values. Editing one set's arguments leaves the other seven unchanged, and the sets
        /// would then differ.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA1()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Same numbers as GetFlagMapB0, giving the string for 293094 the value 0 and the string
        /// for 297890 the value 1.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB1()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Same four numbers in the same order as GetChoiceListA0, so an index valid for one list
        /// (0 to 3) picks the equal item in the other.
        /// </summary>
        private List<string> GetChoiceListA1()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Matches GetChoiceListB0 item for item. Count is 4, so any index above 3 makes the list
        /// indexer throw ArgumentOutOfRangeException.
        /// </summary>
        private List<string> GetChoiceListB1()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 2 flag map. The first initializer pair gets 0 and the second gets 1, so swapping the
        /// pairs swaps which string yields which value.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA2()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 2 counterpart of GetFlagMapB0, with the same keys and values.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB2()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 2 copy of the four-item A list. A new List is returned, so a caller can Add or
        /// Remove items without affecting any later call.
        /// </summary>
        private List<string> GetChoiceListA2()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 2 copy of the four-item B list.
        /// </summary>
        private List<string> GetChoiceListB2()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 3 flag map, identical to the A map of every other numbered set.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA3()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 3 B map, keyed by the strings for 293094 and 297890.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB3()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 3 A list. Position 0 holds the string for 301004 and position 3 the string for
        /// 301052.
        /// </summary>
        private List<string> GetChoiceListA3()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 3 B list. Position 0 holds the string for 301068 and position 3 the string for
        /// 301260.
        /// </summary>
        private List<string> GetChoiceListB3()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 4 A map. The two keys must differ, or the initializer's second Add throws.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA4()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 4 B map, identical to the other B maps.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB4()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 4 A list, built the same way as GetChoiceListA0.
        /// </summary>
        private List<string> GetChoiceListA4()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 4 B list, built the same way as GetChoiceListB0.
        /// </summary>
        private List<string> GetChoiceListB4()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 5 A map, the same two entries as the other A maps.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA5()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 5 B map, the same two entries as the other B maps.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB5()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 5 A list with the usual four items.
        /// </summary>
        private List<string> GetChoiceListA5()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 5 B list with the usual four items.
        /// </summary>
        private List<string> GetChoiceListB5()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 6 A map.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA6()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 6 B map.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB6()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 6 A list. Count is 4, so valid indexes run from 0 to 3.
        /// </summary>
        private List<string> GetChoiceListA6()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 6 B list. Count is 4, so valid indexes run from 0 to 3.
        /// </summary>
        private List<string> GetChoiceListB6()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 7, the last numbered set, A map. It matches sets 0 through 6.
        /// </summary>
        private Dictionary<string,int> GetFlagMapA7()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293052), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297742), 1}};
        }

        /// <summary>
        /// Set 7 B map, matching sets 0 through 6.
        /// </summary>
        private Dictionary<string,int> GetFlagMapB7()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(293094), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(297890), 1}};
        }

        /// <summary>
        /// Set 7 A list.
        /// </summary>
        private List<string> GetChoiceListA7()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301004), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301020), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301052)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Set 7 B list, the last of the numbered methods.
        /// </summary>
        private List<string> GetChoiceListB7()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301130), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301194), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(301260)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Keyed by the strings for 166060 and 166106. As in every map here, order in the
        /// initializer fixes the value: the first key gives 0 and the second gives 1.
        /// </summary>
        private Dictionary<string,int> GetFlagMapC()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166060), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166106), 1}};
        }

        /// <summary>
        /// Keyed by the strings for 28886 and 164052, which share no numbers with any other map in
        /// this class.
        /// </summary>
        private Dictionary<string,int> GetFlagMapD()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), 1}};
        }

        /// <summary>
        /// Keyed by the strings for 166172 and 166188. Lookup is exact and case-sensitive, like the
        /// other maps.
        /// </summary>
        private Dictionary<string,int> GetFlagMapE()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166172), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166188), 1}};
        }

        /// <summary>
        /// Four strings in the order 165050, 166200, 165068, 166218, which is not numeric order, so
        /// sorting the arguments would change the positions. GetChoiceListL passes the same four
        /// numbers in the same order, so both lists hold equal items.
        /// </summary>
        private List<string> GetChoiceListC()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166200), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166218)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Ten strings at indexes 0 to 9. GetChoiceListE passes the same ten numbers in the same
        /// order, so the two lists match item for item and an index chosen in one selects the equal
        /// string in the other.
        /// </summary>
        private List<string> GetChoiceListD()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Same ten-entry content as GetChoiceListD but returned as a separate instance, so
        /// changing one list leaves the other unchanged.
        /// </summary>
        private List<string> GetChoiceListE()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166292), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166314), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166336), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166380), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166402), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166424), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166446), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166358) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Two strings, for 166468 then 166478. Count is 2, so only indexes 0 and 1 are valid.
        /// </summary>
        private List<string> GetChoiceListF()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166468), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166478)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Two strings, for 166488 then 166498, at indexes 0 and 1.
        /// </summary>
        private List<string> GetChoiceListG()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166488), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166498)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Keyed by the strings for 166522 (value 0) and 166634 (value 1).
        /// </summary>
        private Dictionary<string,int> GetFlagMapF()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166522), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166634), 1}};
        }

        /// <summary>
        /// Two strings, for 166730 then 166784.
        /// </summary>
        private List<string> GetChoiceListH()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166730), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166784)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Keyed by the strings for 260234 (value 0) and 288462 (value 1). GetFlagMapH passes the
        /// same pair, so the two maps are equal but separate.
        /// </summary>
        private Dictionary<string,int> GetFlagMapG()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260234), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(288462), 1}};
        }

        /// <summary>
        /// Same keys and values as GetFlagMapG. Editing the arguments of only one of them would
        /// make the two maps disagree.
        /// </summary>
        private Dictionary<string,int> GetFlagMapH()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260234), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(288462), 1}};
        }

        /// <summary>
        /// Two strings, for 166846 then 166944.
        /// </summary>
        private List<string> GetChoiceListI()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166846), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166944)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Five strings, at indexes 0 to 4, in the order 167036, 167080, 167134, 167188, 167242.
        /// </summary>
        private List<string> GetChoiceListJ()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167080), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167134), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167188), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167242)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Two strings, for 167296 then 167356.
        /// </summary>
        private List<string> GetChoiceListK()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167296), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167356)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Keyed by the strings for 1352 (value 0) and 1372 (value 1). Like every map here, a fresh
        /// instance comes back on each call.
        /// </summary>
        private Dictionary<string,int> GetFlagMapI()
        {
            return new Dictionary<string,int>(){{ ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352), 0}, {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372), 1}};
        }

        /// <summary>
        /// Same four numbers and order as GetChoiceListC, so index 1 in either list is the string
        /// for 166200.
        /// </summary>
        private List<string> GetChoiceListL()
        {
            List<string> items = new List<string>();
            string[] values  = {ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166200), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166218)};
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Two strings, for 167408 then 167460. Like the others, it is a new List on each call.
        /// </summary>
        private List<string> GetChoiceListM()
        {
            List<string> items = new List<string>();
            string[] values  = { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(167460)};
            items.AddRange(values);
            return items;
        }
    }
}
