/*
 * Supplies fixed lists of display strings for the register view model. Each GetValueNames method
 * creates a new list, fills it with strings decoded from EncodedStrings.StringTable by integer
 * key, and returns it. The methods share no state and can be called in any order. Methods with the
 * same letter prefix decode the same keys in the same order, whatever their number suffix. The A,
 * B, C, D and E lists therefore hold two, eight, four, two and two entries.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Numerics;

    /// <summary>
    /// Abstraction of a register in the IC.
    /// </summary>
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two names decoded from keys 161024 and 161078. AddRange keeps array order, so
        /// index 0 holds the 161024 string and index 1 the 161078 string.
        /// </summary>
        private List<string> GetValueNamesA1()
        {
            // A new list is made on every call. A caller that adds, removes or sorts entries
            // changes only its own copy, never the result another caller received.
            List<string> list = new List<string>();
            // Decode runs once per key on every call, because this method keeps nothing between
            // calls. Any cost in Decode is paid again each time the list is requested.
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            // AddRange copies the array elements in their order. If Decode returned null for a
            // key, the list would hold a null entry, because List<string> accepts nulls.
            list.AddRange(names);
            // The result is typed as List<string>, so callers receive a mutable collection rather
            // than a read-only view.
            return list;
        }

        /// <summary>
        /// Builds the longest list in this set, eight entries, from keys 161132 through 161300.
        /// Valid indexes run from 0 to 7, and index 7 comes from key 161300.
        /// </summary>
        private List<string> GetValueNamesB1()
        {
            List<string> list = new List<string>();
            // Array position decides list position. Swapping the first two keys here would move
            // the 161156 string to index 0 and the 161132 string to index 1.
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns four names, so valid indexes are 0 to 3. Reading index 4 from the returned list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private List<string> GetValueNamesC1()
        {
            List<string> list = new List<string>();
            // The keys are decoded left to right while the array is built, so the 161324 string
            // always ends up first.
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns two names, from keys 160900 and 160928 in that order. The list has Count 2 after
        /// the single AddRange.
        /// </summary>
        private List<string> GetValueNamesD1()
        {
            List<string> list = new List<string>();
            // A and D methods both return two entries, but from different key pairs, so their
            // lists are not interchangeable by content.
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns two names from keys 160954 and 160996. It uses the same build-fill-return steps
        /// as every method in this file, with its own key pair.
        /// </summary>
        private List<string> GetValueNamesE1()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Decodes the same two keys as GetValueNamesA1 in the same order, yet returns a separate
        /// list object. A change made to one returned list does not show in the other.
        /// </summary>
        private List<string> GetValueNamesA2()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Uses the same eight keys and order as GetValueNamesB1. Editing this array affects only
        /// the list built here, because no key array is shared between methods.
        /// </summary>
        private List<string> GetValueNamesB2()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Uses the C key set 161324, 161386, 161456, 161524 in that order, as every C method in
        /// this file does.
        /// </summary>
        private List<string> GetValueNamesC2()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Shares its key pair with GetValueNamesD1. The returned list again has exactly two
        /// entries.
        /// </summary>
        private List<string> GetValueNamesD2()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Matches GetValueNamesE1 key for key, and its first entry comes from key 160954.
        /// </summary>
        private List<string> GetValueNamesE2()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Two entries in A order. A caller indexing with a value of 0 or 1 gets the 161024 or
        /// 161078 string respectively.
        /// </summary>
        private List<string> GetValueNamesA3()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Eight entries in the B key order. Nothing is sorted after decoding, so the key order in
        /// the array is the final order.
        /// </summary>
        private List<string> GetValueNamesB3()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Four entries. The list is built empty and filled by one AddRange call, so there is no
        /// partial state a caller could observe.
        /// </summary>
        private List<string> GetValueNamesC3()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Two entries from the D pair. The list stays empty only if the array were empty, which it
        /// is not here.
        /// </summary>
        private List<string> GetValueNamesD3()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E key pair, with index 1 taken from key 160996.
        /// </summary>
        private List<string> GetValueNamesE3()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Another two-entry A list. Each call allocates both a temporary array and the returned
        /// list; the array is dropped when the method returns.
        /// </summary>
        private List<string> GetValueNamesA4()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Eight-entry B list. Count is 8, so a loop from 0 while below Count visits every decoded
        /// name once.
        /// </summary>
        private List<string> GetValueNamesB4()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list of four. Its position-to-string mapping is identical to that of the C methods
        /// with other suffixes.
        /// </summary>
        private List<string> GetValueNamesC4()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair again, decoded in the order 160900 then 160928.
        /// </summary>
        private List<string> GetValueNamesD4()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E pair; a fresh list is returned each time, even when the method is called repeatedly on
        /// the same instance.
        /// </summary>
        private List<string> GetValueNamesE4()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// A pair. The method reads no instance fields, so its result does not depend on the
        /// object's current state.
        /// </summary>
        private List<string> GetValueNamesA5()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// B list of eight entries, decoded from the eight consecutive array slots from left to
        /// right.
        /// </summary>
        private List<string> GetValueNamesB5()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list; a caller that sorts it changes only its own copy, and the next call returns the
        /// original key order again.
        /// </summary>
        private List<string> GetValueNamesC5()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair, returning exactly two entries.
        /// </summary>
        private List<string> GetValueNamesD5()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E pair, with Count 2 and the same order as the other E methods.
        /// </summary>
        private List<string> GetValueNamesE5()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// A pair. Nothing in the method filters or removes duplicates, so whatever Decode returns
        /// is kept as is.
        /// </summary>
        private List<string> GetValueNamesA6()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// B list of eight; removing a key from this array would shift every later name down by one
        /// index.
        /// </summary>
        private List<string> GetValueNamesB6()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list; adding a fifth key here would make this list longer than the other C lists,
        /// which hold four.
        /// </summary>
        private List<string> GetValueNamesC6()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair, built the same way as the other suffixes.
        /// </summary>
        private List<string> GetValueNamesD6()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E pair; any exception thrown by Decode passes to the caller, because nothing here
        /// catches it.
        /// </summary>
        private List<string> GetValueNamesE6()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// A pair. An exception from the second Decode call leaves no list behind, since the array
        /// is completed before the list is filled.
        /// </summary>
        private List<string> GetValueNamesA7()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// B list of eight entries, with index 0 from key 161132.
        /// </summary>
        private List<string> GetValueNamesB7()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list; index 2 comes from key 161456.
        /// </summary>
        private List<string> GetValueNamesC7()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair; index 0 comes from key 160900.
        /// </summary>
        private List<string> GetValueNamesD7()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E pair; the last E method in this file, with the same keys as E1 through E7.
        /// </summary>
        private List<string> GetValueNamesE7()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// A pair for suffix 8; its content and order are the same as the other A methods.
        /// </summary>
        private List<string> GetValueNamesA8()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// B list of eight for suffix 8; index 4 comes from key 161228.
        /// </summary>
        private List<string> GetValueNamesB8()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list of four for suffix 8; index 3 comes from key 161524.
        /// </summary>
        private List<string> GetValueNamesC8()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair for suffix 8; index 1 comes from key 160928.
        /// </summary>
        private List<string> GetValueNamesD8()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// E pair for suffix 8, decoded in the order 160954 then 160996.
        /// </summary>
        private List<string> GetValueNamesE8()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160954), EncodedStrings.StringTable.Decode(160996) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// A pair for suffix 9, built from key 161024 and then key 161078.
        /// </summary>
        private List<string> GetValueNamesA9()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161024), EncodedStrings.StringTable.Decode(161078) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// B list for suffix 9; the eight keys run in order from 161132 to 161300.
        /// </summary>
        private List<string> GetValueNamesB9()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161132), EncodedStrings.StringTable.Decode(161156), EncodedStrings.StringTable.Decode(161180), EncodedStrings.StringTable.Decode(161204), EncodedStrings.StringTable.Decode(161228), EncodedStrings.StringTable.Decode(161252), EncodedStrings.StringTable.Decode(161276), EncodedStrings.StringTable.Decode(161300) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// C list for suffix 9, holding four entries in the C key order.
        /// </summary>
        private List<string> GetValueNamesC9()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(161324), EncodedStrings.StringTable.Decode(161386), EncodedStrings.StringTable.Decode(161456), EncodedStrings.StringTable.Decode(161524) };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// D pair for suffix 9, the last method in the file. It still returns a new two-entry list
        /// on every call.
        /// </summary>
        private List<string> GetValueNamesD9()
        {
            List<string> list = new List<string>();
            string[] names = new string[] { EncodedStrings.StringTable.Decode(160900), EncodedStrings.StringTable.Decode(160928) };
            list.AddRange(names);
            return list;
        }
    }
}
