#pragma warning	disable	CS1573,	CS1591,	CS0108,	CS8970
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the eight-entry list from keys 161132 through 161300, which rise in steps of 24,
        /// so index 0 holds the string for 161132 and index 7 the one for 161300.
        /// </summary>
        private List<string> GetEightValueOptions1()
        {
            // A new list is made on every call, so a caller that adds, removes or reorders entries
            // leaves every other returned list untouched.
            List<string> a = new List<string>();
            // The array initializer runs on every call, so each of the eight lookups is repeated
            // each time the method runs; nothing is cached between calls.
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            // AddRange appends the elements in array order, so the list's count equals the array
            // length, eight here, and its indexes match the array's.
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Builds the four-entry list from keys 161324, 161386, 161456 and 161524, whose gaps are
        /// 62, 70 and 68, so the keys cannot be derived from a fixed step.
        /// </summary>
        private List<string> GetFourValueOptions1()
        {
            List<string> a = new List<string>();
            // Array order fixes the list order: index 0 gets key 161324 and index 3 gets key
            // 161524, and swapping keys swaps the strings at those indexes.
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            // The returned list always has exactly four entries, because the array literal has
            // four elements and the list starts empty.
            return a;
        }

        /// <summary>
        /// First two-entry kind, keyed by 160900 then 160928, so index 0 and index 1 follow that
        /// order.
        /// </summary>
        private List<string> GetTwoValueOptionsA1()
        {
            List<string> a = new List<string>();
            // Swapping the two keys would swap which string appears at index 0 for every caller of
            // this method.
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Second two-entry kind, keyed by 160954 then 160996, keys the A kind does not use, so B
        /// lists are built from different lookups than A lists.
        /// </summary>
        private List<string> GetTwoValueOptionsB1()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Third two-entry kind, keyed by 161024 then 161078, distinct from the keys of both the A
        /// and B kinds.
        /// </summary>
        private List<string> GetTwoValueOptionsC1()
        {
            List<string> a = new List<string>();
            // The closing brace on the next line is only layout; the array still has exactly two
            // elements.
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Second eight-entry set, matching GetEightValueOptions1 key for key; editing one set's
        /// keys without the others makes the numbered sets differ.
        /// </summary>
        private List<string> GetEightValueOptions2()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            // Returns a fresh eight-entry list, a different object from the one
            // GetEightValueOptions1 returns even though the lookups are the same.
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Second four-entry set, using the same four keys and order as GetFourValueOptions1.
        /// </summary>
        private List<string> GetFourValueOptions2()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Second A-kind list, with keys 160900 and 160928 as in GetTwoValueOptionsA1.
        /// </summary>
        private List<string> GetTwoValueOptionsA2()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Second B-kind list, with keys 160954 and 160996 in the same order as
        /// GetTwoValueOptionsB1.
        /// </summary>
        private List<string> GetTwoValueOptionsB2()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Second C-kind list; index 0 comes from key 161024 and index 1 from key 161078.
        /// </summary>
        private List<string> GetTwoValueOptionsC2()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Third eight-entry set; its list indexes 0 to 7 line up with keys 161132, 161156 and so
        /// on in steps of 24.
        /// </summary>
        private List<string> GetEightValueOptions3()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Third four-entry set, with four lookups made fresh on each call.
        /// </summary>
        private List<string> GetFourValueOptions3()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Third A-kind list; the list holds two entries and nothing is added later in this method.
        /// </summary>
        private List<string> GetTwoValueOptionsA3()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Third B-kind list, with the same two lookups as the other B-kind methods.
        /// </summary>
        private List<string> GetTwoValueOptionsB3()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Third C-kind list, with keys 161024 then 161078.
        /// </summary>
        private List<string> GetTwoValueOptionsC3()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Fourth eight-entry set; the key list is identical to every other eight-entry method in
        /// the file.
        /// </summary>
        private List<string> GetEightValueOptions4()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fourth four-entry set; its keys are not evenly spaced, so copying them by pattern from
        /// the eight-entry set would give wrong keys.
        /// </summary>
        private List<string> GetFourValueOptions4()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fourth A-kind list; index order follows keys 160900 then 160928.
        /// </summary>
        private List<string> GetTwoValueOptionsA4()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fourth B-kind list; each call returns a new two-entry list.
        /// </summary>
        private List<string> GetTwoValueOptionsB4()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Fourth C-kind list, with the same lookups as the other C-kind methods.
        /// </summary>
        private List<string> GetTwoValueOptionsC4()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Fifth eight-entry set; eight lookups run on each call because the array is rebuilt every
        /// time.
        /// </summary>
        private List<string> GetEightValueOptions5()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fifth four-entry set, with keys 161324, 161386, 161456 and 161524 in that order.
        /// </summary>
        private List<string> GetFourValueOptions5()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fifth A-kind list, with two entries in key order 160900 then 160928.
        /// </summary>
        private List<string> GetTwoValueOptionsA5()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Fifth B-kind list; the first key 160954 gives index 0.
        /// </summary>
        private List<string> GetTwoValueOptionsB5()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Fifth C-kind list; the second key 161078 gives index 1.
        /// </summary>
        private List<string> GetTwoValueOptionsC5()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Sixth eight-entry set; since a new list is returned, callers may change it freely
        /// without affecting the other sets.
        /// </summary>
        private List<string> GetEightValueOptions6()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)};
            a.AddRange(b); return a;
        }

        /// <summary>
        /// Sixth four-entry set, matching the others key for key.
        /// </summary>
        private List<string> GetFourValueOptions6()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Sixth A-kind list, using the same two lookups as the other A-kind methods.
        /// </summary>
        private List<string> GetTwoValueOptionsA6()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Sixth B-kind list, with keys 160954 and 160996.
        /// </summary>
        private List<string> GetTwoValueOptionsB6()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Sixth C-kind list, with keys 161024 and 161078.
        /// </summary>
        private List<string> GetTwoValueOptionsC6()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Seventh eight-entry set; the count is eight because the list starts empty and receives
        /// only the array's elements.
        /// </summary>
        private List<string> GetEightValueOptions7()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Seventh four-entry set, whose index 3 comes from key 161524.
        /// </summary>
        private List<string> GetFourValueOptions7()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Seventh A-kind list, whose index 1 comes from key 160928.
        /// </summary>
        private List<string> GetTwoValueOptionsA7()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Seventh B-kind list, whose index 1 comes from key 160996.
        /// </summary>
        private List<string> GetTwoValueOptionsB7()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Seventh C-kind list, whose index 0 comes from key 161024.
        /// </summary>
        private List<string> GetTwoValueOptionsC7()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Eighth eight-entry set; its first lookup uses key 161132 and its last uses key 161300.
        /// </summary>
        private List<string> GetEightValueOptions8()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Eighth four-entry set, whose index 0 comes from key 161324.
        /// </summary>
        private List<string> GetFourValueOptions8()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Eighth A-kind list, a new two-entry list on each call.
        /// </summary>
        private List<string> GetTwoValueOptionsA8()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Eighth B-kind list, with keys in the same order as every other B-kind method.
        /// </summary>
        private List<string> GetTwoValueOptionsB8()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Eighth C-kind list, with keys in the same order as every other C-kind method.
        /// </summary>
        private List<string> GetTwoValueOptionsC8()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078)
            }; a.AddRange(b); return a;
        }

        /// <summary>
        /// Ninth eight-entry set, with the same eight lookups in the same order as the other
        /// eight-entry methods.
        /// </summary>
        private List<string> GetEightValueOptions9()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Ninth four-entry set, with the same four lookups in the same order as the other
        /// four-entry methods.
        /// </summary>
        private List<string> GetFourValueOptions9()
        {
            List<string> a = new List<string>();
            string[] b = new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
            ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)}; a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Ninth A-kind list, with keys 160900 then 160928.
        /// </summary>
        private List<string> GetTwoValueOptionsA9()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            a.AddRange(b);
            return a;
        }

        /// <summary>
        /// Ninth B-kind list, with keys 160954 then 160996; like every method here it reads no
        /// fields, so its result depends only on those two lookups.
        /// </summary>
        private List<string> GetTwoValueOptionsB9()
        {
            List<string> a = new List<string>();
            string[] b = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
            }; a.AddRange(b); return a;
        }
    }
}
