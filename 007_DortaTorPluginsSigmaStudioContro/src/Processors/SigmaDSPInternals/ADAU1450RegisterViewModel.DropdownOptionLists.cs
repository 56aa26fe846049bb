/*
 * Builds fixed lists of strings: each private method creates a new List<string> and fills it from
 * a string array whose entries come from J8t8bNyjk4I called with integer keys. The 44 methods
 * follow a repeating cycle of five shapes: two entries from keys 160900 and 160928; two from
 * 160954 and 160996; two from 161024 and 161078; eight from keys 161132 through 161300 in steps of
 * 24; and four from 161324, 161386, 161456 and 161524. The cycle runs eight full times, and the
 * ninth pass ends after the eight-entry shape. No method reads or writes a field, so the methods
 * need no call order and share no state beyond whatever J8t8bNyjk4I holds.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// First of the two-entry shapes: entry 0 is the string for key 160900 and entry 1 is the
        /// string for key 160928. niw82wOrJA, vNn8AxPGbf, Q9l8aUgQBo, inc8H2XkYd, lUs8WHjk2R,
        /// G4V8umAYZG, tPq8ij3A8Z and U1pgSUMn7f return the same pair.
        /// </summary>
        private List<string> IZX8rrd0QE()
        {
            // A new list is built on every call, so a caller may add, remove or reorder entries
            // without changing what the next call, or any other method, returns.
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            // AddRange keeps array order, so a caller that treats a position in the list as a
            // value relies on the 160900 string staying at index 0.
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Second two-entry shape, keys 160954 then 160996. yaU8INClkn, Mo187JZ20l, wI08UxWpmS,
        /// zpT8VveUBZ, J1t8mceOwA, heH8CUFwAT, AJr8znylEA and hc1gZwXFsu build the same list.
        /// </summary>
        private List<string> Sb58N5uRPj()
        {
            List<string> l = new List<string>();
            // The array is spread over several lines here, but its contents and order match the
            // single-line arrays in the other methods that use these two keys.
            string[] i = (new[] {
ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954),
ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996)
});
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Third two-entry shape, keys 161024 then 161078. o1Y8D6xops, EAF8lbXAe8, nlF8RVPGDb,
        /// vQH8yCyOKh, B728nR6Xl2, Ud78PMZdiV, ifDg9wiitJ and IhUgL3o1rn share it.
        /// </summary>
        private List<string> eEj8pwAfg2()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight-entry shape: keys rise from 161132 by 24 each time, so entry n uses key 161132 +
        /// 24n. For example, entry 3 uses 161204 and entry 7 uses 161300.
        /// </summary>
        private List<string> htk8KYTvXq()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            // The list ends with exactly eight entries, indexes 0 to 7, in key order. Adding or
            // dropping a key shifts every later index.
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four-entry shape with keys 161324, 161386, 161456 and 161524. Unlike the eight-entry
        /// shape, the gaps between keys are uneven (62, 70, 68), so no key can be worked out from
        /// its neighbour.
        /// </summary>
        private List<string> nv88wbPNWj()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Matches IZX8rrd0QE entry for entry and opens the second pass of the five-shape cycle.
        /// </summary>
        private List<string> niw82wOrJA()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Same two strings as Sb58N5uRPj, from keys 160954 then 160996, in that order.
        /// </summary>
        private List<string> yaU8INClkn()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Returns the 161024 and 161078 pair, matching eEj8pwAfg2.
        /// </summary>
        private List<string> o1Y8D6xops()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Uses the same eight keys as htk8KYTvXq, so both lists hold equal strings in equal
        /// positions while remaining separate list objects.
        /// </summary>
        private List<string> c1h8eOO6pS()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four-entry shape again. The array is written across lines but holds the same keys, in
        /// the same order, as nv88wbPNWj.
        /// </summary>
        private List<string> xg38ccD8Gm()
        {
            List<string> l = new List<string>();
            string[] i = (new[] {
      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324),
      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386),
      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456),
      ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524)
      });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the third pass with two entries from keys 160900 and 160928.
        /// </summary>
        private List<string> vNn8AxPGbf()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Keys 160954 and 160996, the pair every second-shape method uses.
        /// </summary>
        private List<string> Mo187JZ20l()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries from 161024 and 161078, with the 161024 string at index 0.
        /// </summary>
        private List<string> EAF8lbXAe8()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight entries from keys 161132 to 161300. The last index, 7, holds the 161300 string.
        /// </summary>
        private List<string> AIQ8fb3w5m()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four entries. Index 2 holds the string for key 161456.
        /// </summary>
        private List<string> y118BYxg4P()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the fourth pass: a two-entry list with the key 160900 string at index 0.
        /// </summary>
        private List<string> Q9l8aUgQBo()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Same 160954 and 160996 pair as the other second-shape methods.
        /// </summary>
        private List<string> wI08UxWpmS()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Returns two entries, from keys 161024 and 161078.
        /// </summary>
        private List<string> nlF8RVPGDb()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight-entry list. For example, index 5 uses key 161132 + 24 × 5 = 161252.
        /// </summary>
        private List<string> zAn8FXOHSA()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four-entry list. Index 3 holds the string for key 161524, the highest key used in this
        /// file.
        /// </summary>
        private List<string> VSp8QJGy1R()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the fifth pass with the 160900 and 160928 pair.
        /// </summary>
        private List<string> inc8H2XkYd()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries: 160954 first, then 160996.
        /// </summary>
        private List<string> zpT8VveUBZ()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries: 161024 first, then 161078.
        /// </summary>
        private List<string> vQH8yCyOKh()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight entries in ascending key order, starting at 161132.
        /// </summary>
        private List<string> lmx8vZihxV()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four entries, with key 161324 first and 161524 last.
        /// </summary>
        private List<string> IFH85ic4MV()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the sixth pass with the first two-entry shape, keys 160900 and 160928.
        /// </summary>
        private List<string> lUs8WHjk2R()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Second shape: the strings for keys 160954 and 160996.
        /// </summary>
        private List<string> J1t8mceOwA()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Third shape: the strings for keys 161024 and 161078.
        /// </summary>
        private List<string> B728nR6Xl2()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight-entry shape. Index 1 is 161132 + 24 = 161156.
        /// </summary>
        private List<string> joQ8o9b89V()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four-entry shape. Index 1 holds the string for key 161386.
        /// </summary>
        private List<string> itH8OmPhs7()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the seventh pass with the 160900 and 160928 pair.
        /// </summary>
        private List<string> G4V8umAYZG()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Returns the 160954 and 160996 strings in that order.
        /// </summary>
        private List<string> heH8CUFwAT()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Returns the 161024 and 161078 strings in that order.
        /// </summary>
        private List<string> Ud78PMZdiV()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight entries. Index 4 is 161132 + 24 × 4 = 161228.
        /// </summary>
        private List<string> uf88kXIpCc()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four entries from the same keys as every other four-entry method.
        /// </summary>
        private List<string> MV183SgoII()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the eighth pass, the last full one, with keys 160900 and 160928.
        /// </summary>
        private List<string> tPq8ij3A8Z()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries from 160954 and 160996.
        /// </summary>
        private List<string> AJr8znylEA()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries from 161024 and 161078.
        /// </summary>
        private List<string> ifDg9wiitJ()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Eight entries. Index 6 is 161132 + 24 × 6 = 161276.
        /// </summary>
        private List<string> gfVg6QN3ES()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Four entries. This is the last four-entry method; the ninth pass has none.
        /// </summary>
        private List<string> PDxgqxlX4Z()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Opens the ninth pass with keys 160900 and 160928.
        /// </summary>
        private List<string> U1pgSUMn7f()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries from 160954 and 160996.
        /// </summary>
        private List<string> hc1gZwXFsu()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Two entries from 161024 and 161078.
        /// </summary>
        private List<string> IhUgL3o1rn()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });
            l.AddRange(i);
            return l;
        }
        /// <summary>
        /// Last method: eight entries from 161132 to 161300. The ninth pass stops here, so no
        /// four-entry method follows it.
        /// </summary>
        private List<string> Onhgs3mcZi()
        {
            List<string> l = new List<string>();
            string[] i = (new[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });
            // As in every method, the list holds exactly the array's entries in array order.
            // Nothing is filtered, sorted or de-duplicated.
            l.AddRange(i);
            return l;
        }
    }
}
