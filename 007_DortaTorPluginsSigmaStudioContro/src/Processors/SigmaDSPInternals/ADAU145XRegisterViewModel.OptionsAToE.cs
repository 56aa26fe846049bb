/*
 * Supplies fixed lists of option strings, looked up in StringTable.Reader by integer key, for the
 * partial ADAU145XRegisterViewModel class, which implements INotifyPropertyChanged. The methods
 * form five letter groups, and each group reuses one key set whatever its numeric suffix. The A, B
 * and C groups return two strings, D returns eight and E returns four; suffixes run 1 through 9
 * for A to D and 1 through 8 for E. Every method creates a new list, fills a string array by
 * calling GetString once per key in a fixed order, copies the array in with AddRange and returns
 * the list. No state is shared between calls and no call order is required, because each call does
 * fresh lookups and returns its own list.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a two-entry list for the A group. A2 through A9 pass the identical pair of keys,
        /// so editing a key here alone makes this list differ from its siblings.
        /// </summary>
        private List<string> GetOptionsA1()
        {
            // A new list is created on every call. A caller that adds, removes or sorts entries
            // changes only its own copy, and the next call starts fresh.
            var options = new List<string>();
            // Array order fixes list order: the string for the first key lands at index 0 and the
            // second at index 1, so swapping the keys swaps their positions.
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            // AddRange appends the array's elements in sequence to the still-empty list, giving a
            // Count of 2 here.
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Two-entry list for the B group, built from a key pair different from the A group's; B2
        /// to B9 reuse exactly these keys.
        /// </summary>
        private List<string> GetOptionsB1()
        {
            var options = new List<string>();
            // GetString runs once per key each time the method is called; nothing here caches a
            // result between calls.
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// C group list of two strings, drawn from its own key pair, which C2 to C9 repeat
        /// unchanged.
        /// </summary>
        private List<string> GetOptionsC1()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// D group list with eight strings, the longest list here, at indices 0 to 7. D2 to D9 use
        /// the same eight keys in the same order.
        /// </summary>
        private List<string> GetOptionsD1()
        {
            var options = new List<string>();
            // The keys are read one after another. If any lookup throws, the method ends before
            // returning, so no partly filled list reaches the caller.
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            // After this copy the list holds eight entries, one per key. AddRange does not filter,
            // so equal strings returned for different keys would both be kept.
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// E group list of four strings at indices 0 to 3; E2 to E8 repeat these four keys.
        /// </summary>
        private List<string> GetOptionsE1()
        {
            var options = new List<string>();
            // The keys appear in ascending order, and the result keeps that order.
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Same two keys and order as A1, so this returns an equal but separate list; changing one
        /// method does not update the other.
        /// </summary>
        private List<string> GetOptionsA2()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Matches B1 key for key; callers get a distinct list instance each time.
        /// </summary>
        private List<string> GetOptionsB2()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Mirrors C1, returning the same two strings in the same positions.
        /// </summary>
        private List<string> GetOptionsC2()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Repeats D1's eight keys, so a change to the D option set must be made in every D method
        /// to keep them aligned.
        /// </summary>
        private List<string> GetOptionsD2()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Returns the four E strings in the same order as E1.
        /// </summary>
        private List<string> GetOptionsE2()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Uses the A pair again. Because AddRange runs on an empty list, the result has exactly
        /// two entries.
        /// </summary>
        private List<string> GetOptionsA3()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Returns the B pair. A null from GetString would be stored as is, because
        /// List&lt;string&gt; accepts null entries and nothing here checks for it.
        /// </summary>
        private List<string> GetOptionsB3()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Repeats the C keys and returns a fresh two-item list.
        /// </summary>
        private List<string> GetOptionsC3()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Yields the same eight D strings, with the first key at index 0 and the last at index 7.
        /// </summary>
        private List<string> GetOptionsD3()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Gives the four E strings; the result has a Count of 4 whenever every lookup returns.
        /// </summary>
        private List<string> GetOptionsE3()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Another copy of the A pair in A1's order.
        /// </summary>
        private List<string> GetOptionsA4()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Builds the B list. Each call repeats both lookups rather than reusing an earlier list.
        /// </summary>
        private List<string> GetOptionsB4()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Reproduces C1's two entries and their order.
        /// </summary>
        private List<string> GetOptionsC4()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Carries the full eight-key D set. Dropping or reordering a key here would shift the
        /// later indices in this list only.
        /// </summary>
        private List<string> GetOptionsD4()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Returns the E set of four in ascending key order.
        /// </summary>
        private List<string> GetOptionsE4()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// The A pair once more. Callers that compare this list with A1's get equal contents but
        /// not the same list object.
        /// </summary>
        private List<string> GetOptionsA5()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// B pair again, first key at index 0.
        /// </summary>
        private List<string> GetOptionsB5()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Two C strings, built independently of C1 to C4.
        /// </summary>
        private List<string> GetOptionsC5()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// The eight D strings, looked up afresh on this call.
        /// </summary>
        private List<string> GetOptionsD5()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// The E set of four. If a lookup fails partway, the exception leaves the method and
        /// nothing is returned.
        /// </summary>
        private List<string> GetOptionsE5()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// A pair, same keys and order as the other A methods.
        /// </summary>
        private List<string> GetOptionsA6()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// B pair in B1's order.
        /// </summary>
        private List<string> GetOptionsB6()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// C pair. Each call allocates both the array and the list anew.
        /// </summary>
        private List<string> GetOptionsC6()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// D set of eight. Any edit to the D keys must also be made here.
        /// </summary>
        private List<string> GetOptionsD6()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// E set of four, same as E1 to E5.
        /// </summary>
        private List<string> GetOptionsE6()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// A pair in A1's order, returned as a new list.
        /// </summary>
        private List<string> GetOptionsA7()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// B pair; the second key's string ends up at index 1.
        /// </summary>
        private List<string> GetOptionsB7()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// C pair, unchanged from C1.
        /// </summary>
        private List<string> GetOptionsC7()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight D strings; the list Count is 8 once AddRange completes.
        /// </summary>
        private List<string> GetOptionsD7()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// E set of four in ascending key order.
        /// </summary>
        private List<string> GetOptionsE7()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// A pair once more, as an independent list.
        /// </summary>
        private List<string> GetOptionsA8()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// B pair, looked up on every call.
        /// </summary>
        private List<string> GetOptionsB8()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// C pair matching C1.
        /// </summary>
        private List<string> GetOptionsC8()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// The D group's eight keys in their usual order.
        /// </summary>
        private List<string> GetOptionsD8()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Four E strings; this is the highest E suffix in this class.
        /// </summary>
        private List<string> GetOptionsE8()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161324),
                StringTable.Reader.GetString(161386),
                StringTable.Reader.GetString(161456),
                StringTable.Reader.GetString(161524)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// A pair again, at indices 0 and 1.
        /// </summary>
        private List<string> GetOptionsA9()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160900),
                StringTable.Reader.GetString(160928)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// B pair again; as in every method here, the caller owns the returned list.
        /// </summary>
        private List<string> GetOptionsB9()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(160954),
                StringTable.Reader.GetString(160996)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// C pair, built the same way as C1.
        /// </summary>
        private List<string> GetOptionsC9()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161024),
                StringTable.Reader.GetString(161078)
            };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight D strings, identical in keys and order to D1.
        /// </summary>
        private List<string> GetOptionsD9()
        {
            var options = new List<string>();
            string[] items =
            {
                StringTable.Reader.GetString(161132),
                StringTable.Reader.GetString(161156),
                StringTable.Reader.GetString(161180),
                StringTable.Reader.GetString(161204),
                StringTable.Reader.GetString(161228),
                StringTable.Reader.GetString(161252),
                StringTable.Reader.GetString(161276),
                StringTable.Reader.GetString(161300)
            };
            // Eight references are copied from the array into the list, so later changes to the
            // list never touch this local array.
            options.AddRange(items);
            return options;
        }
    }
}
