/*
 * Builds, on every call, fresh string lists and string-to-integer maps for sixteen numbered
 * groups, 01 to 16, in ADAU1467RegisterViewModel. Each group has three private methods: a
 * four-entry primary list, a four-entry secondary list, and a two-entry map that gives one string
 * 0 and another 1. Every string comes from ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I
 * called with a fixed integer. All sixteen groups pass the same arguments for their lists. Groups
 * 15 and 16 pass different arguments for their map than groups 01 to 14. Nothing here reads or
 * writes shared state, so the methods may be called in any order, and each returns a new
 * collection the caller owns.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns four strings in a fixed order. Index 0 holds the result for argument 164022 and
        /// index 3 the result for 164064, so any stored index into this list depends on that order.
        /// </summary>
        private List<string> GetPrimaryOptions01()
        {
            // A List is returned rather than the array, so the caller gets a resizable collection
            // of its own. It starts empty and is filled from the array on the next line.
            List<string> list = new List<string>();
            // Each element is what J8t8bNyjk4I returns for one integer. Their written order
            // decides each string's position in the returned list.
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            // AddRange copies the four references in array order onto the empty list, giving Count
            // 4. The temporary array is not kept after the method returns.
            list.AddRange(collection);
            // A new list is built per call, so items that one caller adds or removes never appear
            // in another call's result.
            return list;
        }

        /// <summary>
        /// Follows the same steps as GetPrimaryOptions01 with a second set of four arguments,
        /// 164082, 164098, 164108 and 164120. The result is another four-entry list whose index
        /// order follows that argument order.
        /// </summary>
        private List<string> GetSecondaryOptions01()
        {
            List<string> list = new List<string>();
            // None of these arguments repeats one from the primary list. List<string> still
            // accepts duplicates, so if two lookups returned equal strings, both would be kept at
            // separate indexes.
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            // Each call runs J8t8bNyjk4I four more times, because nothing is cached between calls.
            return list;
        }

        /// <summary>
        /// Builds a two-key lookup from a string to an integer. The string for argument 29034 maps
        /// to 0 and the one for 128092 maps to 1. For example, looking up the second string yields
        /// 1, which lets a caller turn a chosen text into a 0 or 1 value.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap01()
        {
            // The dictionary uses the default string comparer, so keys match only by exact,
            // case-sensitive ordinal comparison. A key that differs in casing or spacing will not
            // be found.
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            // Add throws ArgumentException on a repeated key, unlike the indexer. So if both
            // lookups returned the same string, this method would throw rather than keep one
            // entry. A null key would throw ArgumentNullException.
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            // Value 1 goes with the second key. These are the only two values the map holds, so
            // reading it back never yields any other integer.
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            // With the indexer, a key that is not one of these two throws KeyNotFoundException.
            // TryGetValue instead returns false and sets the out value to 0, the same value the
            // first key maps to, so the returned flag must be checked.
            return dictionary;
        }

        /// <summary>
        /// Group 02 passes the same four arguments, in the same order, as GetPrimaryOptions01. Its
        /// list is still a separate instance, so changing one group's list leaves the other
        /// unchanged.
        /// </summary>
        private List<string> GetPrimaryOptions02()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Uses the same arguments as GetSecondaryOptions01. The group number only decides which
        /// method is called; the contents are built the same way.
        /// </summary>
        private List<string> GetSecondaryOptions02()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Uses the same key arguments and values as GetBinaryValueMap01: 29034 to 0 and 128092 to
        /// 1. Each map is built on its own, so changing a value here affects group 02 only.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap02()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        /// <summary>
        /// Group 03 repeats the group 01 pattern without change: this primary list uses 164022,
        /// 164040, 164052 and 164064 in that order.
        /// </summary>
        private List<string> GetPrimaryOptions03()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions03()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// The dictionary's enumeration order is not something the contract promises. Code that
        /// needs the 0 key first should select it by value, not by iterating.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap03()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        /// <summary>
        /// Each group has its own method, so changing one group's options, for example adding a
        /// fifth entry here, would not reach any other group.
        /// </summary>
        private List<string> GetPrimaryOptions04()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions04()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Count is 2 whenever both Add calls succeed. No group's map has a third entry.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap04()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        /// <summary>
        /// Group 05 primary list: four lookups in the same argument order as every other group,
        /// yielding a list of Count 4.
        /// </summary>
        private List<string> GetPrimaryOptions05()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions05()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// A map from groups 01 to 14. A string obtained from group 15 or 16 is not guaranteed to
        /// be a key here, because those groups use other arguments.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap05()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions06()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 06 secondary list. It is identical in construction to the earlier secondary lists
        /// and is allocated anew on each call.
        /// </summary>
        private List<string> GetSecondaryOptions06()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        private Dictionary<string, int> GetBinaryValueMap06()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        /// <summary>
        /// Groups 07 to 14 continue the same layout: each has primary, secondary and map methods
        /// whose arguments match group 01 exactly.
        /// </summary>
        private List<string> GetPrimaryOptions07()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions07()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 07 map. The string for 29034 gives 0 and the one for 128092 gives 1.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap07()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions08()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions08()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 08 map. Looking up its second key returns 1. Any string outside the two keys must
        /// be handled by the caller.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap08()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions09()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions09()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 09 map. Because a new dictionary is built per call, a caller that adds or removes
        /// keys changes only its own copy.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap09()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions10()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions10()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 10 map. Its keys and values are the same as group 01's.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap10()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions11()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions11()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 11 map. A lookup by exact string returns 0 or 1. A near-match with different
        /// casing is absent.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap11()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions12()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions12()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 12 map. Every call repeats the two J8t8bNyjk4I lookups, so the cost grows with the
        /// number of calls.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap12()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions13()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions13()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 13 map. It is still built from 29034 and 128092, like all groups before 15.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap13()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        private List<string> GetPrimaryOptions14()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions14()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 14 is the last group whose map uses 29034 for 0 and 128092 for 1.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap14()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(128092), 1);
            return dictionary;
        }

        /// <summary>
        /// Group 15's primary list uses the same four arguments as every earlier group. Only its
        /// binary map differs.
        /// </summary>
        private List<string> GetPrimaryOptions15()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetSecondaryOptions15()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 15 differs from groups 01 to 14 only in this map. Its keys come from arguments
        /// 29074 and 137400 instead of 29034 and 128092, while the values stay 0 and 1. Code that
        /// translates strings to integers for this group must use this map, not one from an earlier
        /// group.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap15()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            // The key for 0 comes from argument 29074. A string that is the 0 key in group 14's
            // map may not be a key here.
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074), 0);
            // Argument 137400 supplies the key for 1. The same duplicate-key rule applies: if both
            // lookups returned equal strings, this Add would throw.
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400), 1);
            return dictionary;
        }

        /// <summary>
        /// Group 16 primary list. It uses the same arguments as groups 01 to 15.
        /// </summary>
        private List<string> GetPrimaryOptions16()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164022), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164040), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164052), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164064) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 16 secondary list. It uses the same four arguments as every other group's
        /// secondary list.
        /// </summary>
        private List<string> GetSecondaryOptions16()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164082), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164098), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164108), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164120) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Group 16 repeats group 15's map arguments, 29074 to 0 and 137400 to 1. So the last two
        /// groups form a pair whose keys can differ from those of the first fourteen.
        /// </summary>
        private Dictionary<string, int> GetBinaryValueMap16()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074), 0);
            dictionary.Add(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(137400), 1);
            // As with every other map here, the caller receives a new dictionary and may change it
            // without affecting later calls.
            return dictionary;
        }
    }
}
