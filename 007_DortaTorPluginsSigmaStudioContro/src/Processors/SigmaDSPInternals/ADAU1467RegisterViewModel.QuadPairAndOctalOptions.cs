/*
 * Builds lists of strings to be offered as choices. Each private method creates a new
 * List<string>, fills it from an array filled by calls to
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with fixed integer keys, and returns it. The
 * methods share no state, read or write no field, and can be called in any order. Many methods are
 * exact copies of each other. Every GetQuadOptions method uses the same four keys, each pair
 * letter uses one fixed pair of keys, and every GetOctalOptions method from 1 to 7 uses the same
 * eight keys. Each list keeps the order of its keys.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds a four-entry list from keys 161324, 161386, 161456 and 161524, in that order. A
        /// new list is made on every call, so a caller that edits the result does not change what
        /// later calls return.
        /// </summary>
        private List<string> GetQuadOptions0()
        {
            // The list starts empty. AddRange then appends the array in index order, so list
            // position 0 holds the string from the first key.
            List<string> options = new List<string>();
            // Each element comes from one J8t8bNyjk4I call with a fixed integer key. The lookups
            // run on every call because nothing here caches the strings.
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            // The cast only changes the static type of the argument. A string[] already implements
            // IEnumerable<string>, so AddRange gets the same four elements either way.
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 160900 and 160928. GetPairOptionsA2 through A7 pass
        /// the same keys, so all seven return equal contents as separate list objects.
        /// </summary>
        private List<string> GetPairOptionsA1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 160954 and 160996. Every B method up to B7 repeats
        /// this pair.
        /// </summary>
        private List<string> GetPairOptionsB1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 161024 and 161078, repeated by C2 to C7. A change to a
        /// key pair must be made in every copy, or the lists for different suffixes will stop
        /// matching.
        /// </summary>
        private List<string> GetPairOptionsC1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds an eight-entry list from keys 161132 to 161300 in steps of 24. For example,
        /// 161132 + 24 × 7 = 161300 is the last key, so the list has indexes 0 to 7.
        /// </summary>
        private List<string> GetOctalOptions1()
        {
            List<string> options = new List<string>();
            // The keys must stay in ascending order here. Position in the array becomes position
            // in the returned list, and GetQuadSubsetOptions1 repeats the first four of them in
            // this order.
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Uses the same four keys as GetQuadOptions0, so its list equals that one element for
        /// element. It follows the suffix-1 pair and octal methods, a grouping that repeats for
        /// each suffix up to 7.
        /// </summary>
        private List<string> GetQuadOptions1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsA1 with keys 160900 and 160928. It returns a new list, so it never
        /// shares an instance with A1.
        /// </summary>
        private List<string> GetPairOptionsA2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsB1 with keys 160954 and 160996.
        /// </summary>
        private List<string> GetPairOptionsB2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsC1 with keys 161024 and 161078.
        /// </summary>
        private List<string> GetPairOptionsC2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Uses the same eight keys as GetOctalOptions1, so it returns an equal list with a count
        /// of 8.
        /// </summary>
        private List<string> GetOctalOptions2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Uses the same four keys as GetQuadOptions0 and GetQuadOptions1, so it returns an equal
        /// four-entry list.
        /// </summary>
        private List<string> GetQuadOptions2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the A pair for suffix 3, with keys 160900 and 160928.
        /// </summary>
        private List<string> GetPairOptionsA3()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the B pair for suffix 3, with keys 160954 and 160996.
        /// </summary>
        private List<string> GetPairOptionsB3()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the C pair for suffix 3, with keys 161024 and 161078.
        /// </summary>
        private List<string> GetPairOptionsC3()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the eight-key octal list for suffix 3, with keys 161132 through 161300 in steps
        /// of 24.
        /// </summary>
        private List<string> GetOctalOptions3()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the quad list for suffix 3, with keys 161324, 161386, 161456 and 161524.
        /// </summary>
        private List<string> GetQuadOptions3()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the A pair for suffix 4. Its contents match A1 because the keys are identical.
        /// </summary>
        private List<string> GetPairOptionsA4()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the B pair for suffix 4. Its contents match B1 because the keys are identical.
        /// </summary>
        private List<string> GetPairOptionsB4()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the C pair for suffix 4. Its contents match C1 because the keys are identical.
        /// </summary>
        private List<string> GetPairOptionsC4()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the octal list for suffix 4, with a count of 8 and the same order as
        /// GetOctalOptions1.
        /// </summary>
        private List<string> GetOctalOptions4()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the quad list for suffix 4, with a count of 4 and the same order as
        /// GetQuadOptions0.
        /// </summary>
        private List<string> GetQuadOptions4()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the A pair for suffix 5, with keys 160900 and 160928.
        /// </summary>
        private List<string> GetPairOptionsA5()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the B pair for suffix 5, with keys 160954 and 160996.
        /// </summary>
        private List<string> GetPairOptionsB5()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the C pair for suffix 5, with keys 161024 and 161078.
        /// </summary>
        private List<string> GetPairOptionsC5()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the octal list for suffix 5. The eight keys still run from 161132 to 161300.
        /// </summary>
        private List<string> GetOctalOptions5()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the quad list for suffix 5, with the same four keys as every other
        /// GetQuadOptions method.
        /// </summary>
        private List<string> GetQuadOptions5()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the A pair for suffix 6.
        /// </summary>
        private List<string> GetPairOptionsA6()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the B pair for suffix 6.
        /// </summary>
        private List<string> GetPairOptionsB6()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the C pair for suffix 6.
        /// </summary>
        private List<string> GetPairOptionsC6()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the octal list for suffix 6, with eight entries in key order.
        /// </summary>
        private List<string> GetOctalOptions6()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the quad list for suffix 6, with four entries in key order.
        /// </summary>
        private List<string> GetQuadOptions6()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the A pair for suffix 7, the last of the A series. Seven A methods exist in all,
        /// from A1 to A7.
        /// </summary>
        private List<string> GetPairOptionsA7()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the B pair for suffix 7, the last of the B series.
        /// </summary>
        private List<string> GetPairOptionsB7()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the C pair for suffix 7, the last of the C series.
        /// </summary>
        private List<string> GetPairOptionsC7()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the octal list for suffix 7, the last of GetOctalOptions1 through 7.
        /// </summary>
        private List<string> GetOctalOptions7()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of the quad list for suffix 7. It is the eighth GetQuadOptions method, counting
        /// GetQuadOptions0.
        /// </summary>
        private List<string> GetQuadOptions7()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 161584 and 161612. These keys differ from those of the
        /// A pair, and nothing here ties the strings of the two pairs together.
        /// </summary>
        private List<string> GetPairOptionsD1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 161638 and 161680. GetPairOptionsE2 passes the same
        /// pair.
        /// </summary>
        private List<string> GetPairOptionsE1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a two-entry list from keys 161708 and 161764. GetPairOptionsF2 passes the same
        /// pair.
        /// </summary>
        private List<string> GetPairOptionsF1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds an eight-entry list from keys 161820 to 162072 in steps of 36. For example,
        /// 161820 + 36 × 7 = 162072. None of these keys appear in GetOctalOptions1 through 7.
        /// </summary>
        private List<string> GetOctalOptionsB1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Builds a four-entry list from keys 161132, 161156, 161180 and 161204. These are the
        /// first four keys of GetOctalOptions1, so this list matches indexes 0 to 3 of that list in
        /// the same order.
        /// </summary>
        private List<string> GetQuadSubsetOptions1()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsD1 with keys 161584 and 161612. It returns a separate list with
        /// equal contents.
        /// </summary>
        private List<string> GetPairOptionsD2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsE1 with keys 161638 and 161680.
        /// </summary>
        private List<string> GetPairOptionsE2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }

        /// <summary>
        /// Copy of GetPairOptionsF1 with keys 161708 and 161764, the last pair method in this part
        /// of the class.
        /// </summary>
        private List<string> GetPairOptionsF2()
        {
            List<string> options = new List<string>();
            string[] values = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)};
            options.AddRange((IEnumerable<string>)values);
            return options;
        }
    }
}
