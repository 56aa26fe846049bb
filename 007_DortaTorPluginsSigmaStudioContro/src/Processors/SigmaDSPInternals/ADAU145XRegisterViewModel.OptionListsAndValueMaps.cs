/*
 * Builds the fixed choice lists and label-to-number maps for ADAU145XRegisterViewModel, each
 * through a private factory method that returns a new collection on every call. Every entry string
 * comes from a call to ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with an integer argument,
 * so the text of each entry depends entirely on that call. The methods come in lettered groups
 * with numeric suffixes, and methods with the same letter pass the same arguments, except that G3
 * and G4 leave out the fourth argument that G1 and G2 use. The methods share no state and need no
 * call order; list positions follow the argument order, and each map pairs two strings with 0 and
 * 1.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DortaTor.Plugins.SigmaStudioControls.Legacy;
using DortaTor.Plugins.SigmaStudioControls.Annotations;
using System.Collections.Generic;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a new five-entry list in argument order, so index 0 holds the result for 165976
        /// and index 4 the result for 166020. Each caller gets its own list and can change it
        /// without affecting any other list built here.
        /// </summary>
        private List<string> CreateOptionListA1()
        {
            List<string> stringList = new List<string>();
            // The array only stages the values. The five lookups run left to right, and reordering
            // the arguments changes which string sits at each index.
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            // AddRange appends the array's elements in order. A null from the lookup would be
            // stored as-is, because List<string> accepts null entries.
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries. The first four arguments (164784, 164834, 164884, 164934) are the same
        /// ones the C lists use, and only the last one differs: 164984 here, 165018 in
        /// CreateOptionListC1.
        /// </summary>
        private List<string> CreateOptionListB1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Shares indices 0 to 3 with CreateOptionListB1. Index 4 comes from argument 165018
        /// instead of 164984, so any difference between the two lists sits at their last position.
        /// </summary>
        private List<string> CreateOptionListC1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Returns a two-entry map. The collection initializer calls Add for each pair, so equal
        /// strings from both lookups would throw ArgumentException and a null key would throw
        /// ArgumentNullException. With distinct strings, indexing by the 29638 result gives 0 and
        /// by the 146264 result gives 1.
        /// </summary>
        private Dictionary<string, int> CreateValueMapD1()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 } };
        }

        /// <summary>
        /// The first key comes from argument 29686, the same as in CreateValueMapF1, and maps to 0
        /// in both methods. Only the key for 1 differs: 146418 here, 146590 in F1.
        /// </summary>
        private Dictionary<string, int> CreateValueMapE1()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 } };
        }

        /// <summary>
        /// Builds its own dictionary on each call. Looking up the 29686 string gives 0 here just as
        /// it does in CreateValueMapE1, while 1 is reached only through the 146590 string.
        /// </summary>
        private Dictionary<string, int> CreateValueMapF1()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 } };
        }

        /// <summary>
        /// Four entries. The first three arguments (165050, 165068, 165086) appear in every G
        /// method. The fourth, 166032, is absent from CreateOptionListG3 and G4, so index 3 is
        /// valid here but out of range for those lists.
        /// </summary>
        private List<string> CreateOptionListG1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Four entries, with indices 0 to 3 holding the results for 165104, 165150, 165182 and
        /// 165266.
        /// </summary>
        private List<string> CreateOptionListH1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Six entries, the longest list built here, so valid indices run from 0 to 5. Reading
        /// index 6 would make the List&lt;string&gt; indexer throw ArgumentOutOfRangeException.
        /// </summary>
        private List<string> CreateOptionListI1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Unlike the D, E and F maps, the first key here maps to 1 and the second to 0. Code that
        /// assumes the first listed string means 0 would read the opposite value from this map.
        /// </summary>
        private Dictionary<string, int> CreateValueMapJ1()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Three entries, from arguments 165690, 165776 and 165874, giving indices 0 to 2.
        /// </summary>
        private List<string> CreateOptionListK1()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Passes the same five arguments as CreateOptionListA1, so it performs the same lookups
        /// but returns a separate list; adding to or clearing one leaves the other unchanged.
        /// </summary>
        private List<string> CreateOptionListA2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Matches CreateOptionListB1 argument for argument, ending in 164984 at index 4.
        /// </summary>
        private List<string> CreateOptionListB2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Matches CreateOptionListC1, ending in 165018 where CreateOptionListB2 ends in 164984.
        /// </summary>
        private List<string> CreateOptionListC2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Holds the same pairs as CreateValueMapD1: 29638 maps to 0 and 146264 maps to 1. It is
        /// returned as a new dictionary on every call.
        /// </summary>
        private Dictionary<string, int> CreateValueMapD2()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 } };
        }

        /// <summary>
        /// Holds the same pairs as CreateValueMapE1, so its 0 key is the same 29686 lookup that
        /// CreateValueMapF2 uses.
        /// </summary>
        private Dictionary<string, int> CreateValueMapE2()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 } };
        }

        /// <summary>
        /// Holds the same pairs as CreateValueMapF1. The 1 key comes from 146590, which sets it
        /// apart from CreateValueMapE2.
        /// </summary>
        private Dictionary<string, int> CreateValueMapF2()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 } };
        }

        /// <summary>
        /// Keeps the fourth argument 166032 like CreateOptionListG1, so Count is 4 and index 3 can
        /// be read.
        /// </summary>
        private List<string> CreateOptionListG2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Holds the same four arguments as CreateOptionListH1, in the same order.
        /// </summary>
        private List<string> CreateOptionListH2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Six entries like CreateOptionListI1, indices 0 to 5.
        /// </summary>
        private List<string> CreateOptionListI2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Inverted like CreateValueMapJ1: the 29724 string maps to 1 and the 147092 string maps to
        /// 0.
        /// </summary>
        private Dictionary<string, int> CreateValueMapJ2()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Holds the same three arguments as CreateOptionListK1, so indices 0 to 2 line up between
        /// the two lists.
        /// </summary>
        private List<string> CreateOptionListK2()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries with the same arguments as the other A lists.
        /// </summary>
        private List<string> CreateOptionListA3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Ends in 164984 like the other B lists.
        /// </summary>
        private List<string> CreateOptionListB3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Ends in 165018 like the other C lists.
        /// </summary>
        private List<string> CreateOptionListC3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// 29638 maps to 0 and 146264 maps to 1, as in the other D maps.
        /// </summary>
        private Dictionary<string, int> CreateValueMapD3()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 } };
        }

        /// <summary>
        /// 29686 maps to 0 and 146418 maps to 1, as in the other E maps.
        /// </summary>
        private Dictionary<string, int> CreateValueMapE3()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 } };
        }

        /// <summary>
        /// 29686 maps to 0 and 146590 maps to 1, as in the other F maps.
        /// </summary>
        private Dictionary<string, int> CreateValueMapF3()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 } };
        }

        /// <summary>
        /// Only three entries: 166032 is not passed, so Count is 3 rather than the 4 of
        /// CreateOptionListG1 and G2. Reading index 3 on this list throws
        /// ArgumentOutOfRangeException, while the same index works on the G1 and G2 lists.
        /// </summary>
        private List<string> CreateOptionListG3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Four entries, in the same order as the other H lists.
        /// </summary>
        private List<string> CreateOptionListH3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            stringList.AddRange(strArray);
            return stringList;
        }

        private List<string> CreateOptionListI3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Keeps the inverted 1-then-0 mapping of the other J maps.
        /// </summary>
        private Dictionary<string, int> CreateValueMapJ3()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Three entries, in the same order as the other K lists.
        /// </summary>
        private List<string> CreateOptionListK3()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries, from 165976 through 166020.
        /// </summary>
        private List<string> CreateOptionListA4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries, with the last from 164984.
        /// </summary>
        private List<string> CreateOptionListB4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries, with the last from 165018.
        /// </summary>
        private List<string> CreateOptionListC4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Two keys mapping to 0 and 1, built with Add, so equal or null keys throw as described
        /// for CreateValueMapD1.
        /// </summary>
        private Dictionary<string, int> CreateValueMapD4()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 } };
        }

        /// <summary>
        /// The 29686 key maps to 0 and the 146418 key maps to 1.
        /// </summary>
        private Dictionary<string, int> CreateValueMapE4()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 } };
        }

        /// <summary>
        /// The 29686 key maps to 0 and the 146590 key maps to 1.
        /// </summary>
        private Dictionary<string, int> CreateValueMapF4()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 } };
        }

        /// <summary>
        /// Three entries, without 166032, so this list has the same Count of 3 as
        /// CreateOptionListG3.
        /// </summary>
        private List<string> CreateOptionListG4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Four entries, indices 0 to 3.
        /// </summary>
        private List<string> CreateOptionListH4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Six entries, indices 0 to 5.
        /// </summary>
        private List<string> CreateOptionListI4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// The 29724 key maps to 1 and the 147092 key maps to 0.
        /// </summary>
        private Dictionary<string, int> CreateValueMapJ4()
        {
            return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }

        /// <summary>
        /// Three entries, indices 0 to 2.
        /// </summary>
        private List<string> CreateOptionListK4()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            stringList.AddRange(strArray);
            return stringList;
        }

        /// <summary>
        /// Five entries with the same arguments as CreateOptionListA1 through A4, returned as a new
        /// list on each call.
        /// </summary>
        private List<string> CreateOptionListA5()
        {
            List<string> stringList = new List<string>();
            string[] strArray = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            stringList.AddRange(strArray);
            return stringList;
        }
    }
}
