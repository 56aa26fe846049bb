/*
 * Supplies fixed choice lists to ADAU1467RegisterViewModel. Each private method builds a new
 * List<string> by calling ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I once per entry with a
 * fixed integer key, and keeps the entries in array order. There are five families: a four-entry
 * list, three two-entry lists labelled A, B and C, and an eight-entry list. Each family is
 * repeated under the suffixes 1 to 9, except the eight-entry family, which stops at 8. Every copy
 * of a family passes the same keys in the same order. The methods share no state, and they can be
 * called in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds four entries from the keys 161324, 161386, 161456 and 161524, in that order.
        /// Index 0 holds the string for 161324 and index 3 holds the string for 161524. AddRange
        /// copies the array into a list that belongs to the caller.
        /// </summary>
        private List<string> GetFourChoiceList1()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// Builds two entries from the keys 160900 and 160928, so index 0 and index 1 follow that
        /// order. Families A, B and C use six different keys, so none of their entries come from a
        /// shared key.
        /// </summary>
        private List<string> GetTwoChoiceListA1()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// Family B uses the keys 160954 and 160996. In value these sit between family A's 160928
        /// and family C's 161024.
        /// </summary>
        private List<string> GetTwoChoiceListB1()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// Family C uses the keys 161024 and 161078. Each call returns a new list, so adding to or
        /// clearing one result does not change what later calls return.
        /// </summary>
        private List<string> GetTwoChoiceListC1()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Builds eight entries from keys running 161132, 161156, 161180, 161204, 161228, 161252,
        /// 161276 and 161300. Each key is 24 above the one before, and the entries fill list
        /// indices 0 to 7 in ascending key order.
        /// </summary>
        private List<string> GetEightChoiceList1()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Uses the same four keys in the same order as GetFourChoiceList1; only the suffix
        /// differs. Any change to one copy's keys must be made in every copy if the suffixes are to
        /// stay alike.
        /// </summary>
        private List<string> GetFourChoiceList2()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// Repeats the A pair, 160900 then 160928, for suffix 2.
        /// </summary>
        private List<string> GetTwoChoiceListA2()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// Repeats the B pair for suffix 2. AddRange with a two-element array leaves Count at 2.
        /// </summary>
        private List<string> GetTwoChoiceListB2()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// Repeats the C pair, 161024 and 161078, for suffix 2. The last valid index is 1.
        /// </summary>
        private List<string> GetTwoChoiceListC2()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 2. Index 5 maps to key 161252, that is 161132 + 5 × 24.
        /// </summary>
        private List<string> GetEightChoiceList2()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 3. Index 2 comes from key 161456.
        /// </summary>
        private List<string> GetFourChoiceList3()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 3. Its first entry is the string for 160900.
        /// </summary>
        private List<string> GetTwoChoiceListA3()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 3. Its second entry is the string for 160996.
        /// </summary>
        private List<string> GetTwoChoiceListB3()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 3, built in the same order as the C copies for suffixes 1 and 2.
        /// </summary>
        private List<string> GetTwoChoiceListC3()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 3. Index 7 is the largest key, 161300 = 161132 + 7 × 24.
        /// </summary>
        private List<string> GetEightChoiceList3()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 4. Index 1 holds the string for 161386.
        /// </summary>
        private List<string> GetFourChoiceList4()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 4, with the same two keys as every other A copy.
        /// </summary>
        private List<string> GetTwoChoiceListA4()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 4. A new list is built on each call rather than reused.
        /// </summary>
        private List<string> GetTwoChoiceListB4()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 4. Index 0 is the string for 161024.
        /// </summary>
        private List<string> GetTwoChoiceListC4()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 4. Index 3 maps to key 161204, that is 161132 + 3 × 24.
        /// </summary>
        private List<string> GetEightChoiceList4()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 5. Its last entry, index 3, is the string for 161524.
        /// </summary>
        private List<string> GetFourChoiceList5()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 5, in the order 160900 then 160928.
        /// </summary>
        private List<string> GetTwoChoiceListA5()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 5, in the order 160954 then 160996.
        /// </summary>
        private List<string> GetTwoChoiceListB5()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 5. Index 1 is the string for 161078.
        /// </summary>
        private List<string> GetTwoChoiceListC5()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 5. Index 1 maps to key 161156, that is 161132 + 24.
        /// </summary>
        private List<string> GetEightChoiceList5()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 6, with the same keys and order as suffixes 1 to 5.
        /// </summary>
        private List<string> GetFourChoiceList6()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 6. Count is always 2.
        /// </summary>
        private List<string> GetTwoChoiceListA6()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 6. Its keys appear in no other family.
        /// </summary>
        private List<string> GetTwoChoiceListB6()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 6, built anew on each call.
        /// </summary>
        private List<string> GetTwoChoiceListC6()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 6. Index 4 maps to key 161228, that is 161132 + 4 × 24.
        /// </summary>
        private List<string> GetEightChoiceList6()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 7. Index 0 is the string for 161324.
        /// </summary>
        private List<string> GetFourChoiceList7()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 7, matching the A copies for suffixes 1 to 6.
        /// </summary>
        private List<string> GetTwoChoiceListA7()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 7. Index 0 is the string for 160954.
        /// </summary>
        private List<string> GetTwoChoiceListB7()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 7, in the order 161024 then 161078.
        /// </summary>
        private List<string> GetTwoChoiceListC7()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Eight-entry copy for suffix 7. Index 6 maps to key 161276, that is 161132 + 6 × 24.
        /// </summary>
        private List<string> GetEightChoiceList7()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 8, with the same four keys as every other four-entry copy.
        /// </summary>
        private List<string> GetFourChoiceList8()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 8. Index 1 is the string for 160928.
        /// </summary>
        private List<string> GetTwoChoiceListA8()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 8, matching the B copies for the other suffixes.
        /// </summary>
        private List<string> GetTwoChoiceListB8()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// C pair for suffix 8, with Count fixed at 2.
        /// </summary>
        private List<string> GetTwoChoiceListC8()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
        /// <summary>
        /// Last eight-entry copy; suffix 9 has no eight-entry method. Index 2 maps to key 161180,
        /// that is 161132 + 2 × 24.
        /// </summary>
        private List<string> GetEightChoiceList8()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) });return list;
        }
        /// <summary>
        /// Four-entry copy for suffix 9, with keys 161324 through 161524 in ascending order.
        /// </summary>
        private List<string> GetFourChoiceList9()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) });return list;
        }
        /// <summary>
        /// A pair for suffix 9, in the order 160900 then 160928.
        /// </summary>
        private List<string> GetTwoChoiceListA9()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) });return list;
        }
        /// <summary>
        /// B pair for suffix 9, in the order 160954 then 160996.
        /// </summary>
        private List<string> GetTwoChoiceListB9()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) });return list;
        }
        /// <summary>
        /// Last method in the class. It builds the C pair for suffix 9 from keys 161024 and 161078,
        /// in the same order as the other C copies.
        /// </summary>
        private List<string> GetTwoChoiceListC9()
        { List<string> list = new List<string>(); list.AddRange(new string[]{ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) });return list;
        }
    }
}
