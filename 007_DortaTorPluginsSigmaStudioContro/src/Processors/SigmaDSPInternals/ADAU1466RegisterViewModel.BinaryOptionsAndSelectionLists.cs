/*
 * Supplies fixed choice tables for ADAU1466RegisterViewModel. Each GetBinaryOptions method except
 * GetBinaryOptions37 builds a new two-entry map from a label to 0 or 1, and GetBinaryOptions37
 * returns an empty map. Each GetSelectionList method builds a new ordered list of labels. Every
 * label is the result of a call to ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with an
 * integer argument, not a literal. No method here reads or writes instance state, so they can run
 * in any order, and each call allocates its own collection.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Maps the label from the first J8t8bNyjk4I call to 0 and the label from the second to 1.
        /// Looking up the second label through the indexer gives 1. Looking up a string that is not
        /// a key makes the indexer throw KeyNotFoundException, while TryGetValue returns false
        /// instead.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions01()
        {
            // The collection initializer calls Add once per pair, in order. If both calls return
            // equal strings, construction throws ArgumentException, and a null label throws
            // ArgumentNullException, so no map is returned in either case.
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258926), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260180), 1 }
            };
        }

        /// <summary>
        /// Passes the same two arguments as GetBinaryOptions22, so both methods ask for identical
        /// labels. Editing an argument here leaves GetBinaryOptions22 unchanged, so the pair can
        /// drift apart.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions02()
        {
            // A new Dictionary is built on every call. A caller that adds or removes entries
            // changes only its own copy, and the next call again yields both entries.
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258986), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275610), 1 }
            };
        }

        /// <summary>
        /// Shares its arguments with GetBinaryOptions23. Across GetBinaryOptions02 to
        /// GetBinaryOptions11 the first argument rises by 60 per method (258986, 259046, 259106 and
        /// so on), and the second rises by 188 (275610, 275798, 275986 and so on).
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions03()
        {
            // Values are fixed at 0 for the first pair and 1 for the second. Changing a label
            // argument never changes which number it maps to.
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259046), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275798), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions24. In this run the method number sets the step:
        /// GetBinaryOptions04 is two steps past GetBinaryOptions02, so its first argument is 258986
        /// + 2 × 60 = 259106.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions04()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259106), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275986), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions25. The second argument, 276174, is 275610 + 3 × 188,
        /// three steps past GetBinaryOptions02.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions05()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259166), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276174), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions26 argument for argument.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions06()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259226), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276362), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions27. Because the two maps are separate objects, a caller holding
        /// one cannot affect the other.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions07()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259286), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276550), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions28.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions08()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259346), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276738), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions29.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions09()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259406), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276926), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions30.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions10()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259466), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(277114), 1 }
            };
        }

        /// <summary>
        /// Mirrors GetBinaryOptions31. This is the last step of the +60 / +188 run: 258986 + 9 × 60
        /// = 259526 and 275610 + 9 × 188 = 277302.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions11()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259526), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(277302), 1 }
            };
        }

        /// <summary>
        /// Starts a second run of first arguments, 258386, 258446, 258506 and so on, stepping by 60
        /// through GetBinaryOptions20. GetBinaryOptions33 repeats this pair exactly.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions12()
        {
            // Both keys come from calls made while the map is built. The map therefore holds
            // whatever J8t8bNyjk4I returns at that moment, and nothing here caches it between
            // calls.
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258386), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259640), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions34.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions13()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258446), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259694), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions35.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions14()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258506), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259748), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions36.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions15()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258566), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259802), 1 }
            };
        }

        /// <summary>
        /// No other method in this file passes this pair (258626, 259856).
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions16()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258626), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259856), 1 }
            };
        }

        /// <summary>
        /// Its pair (258686, 259964) is the most reused in this file, appearing also in
        /// GetBinaryOptions32, GetBinaryOptions38 and GetBinaryOptions39.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions17()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259964), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions40.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions18()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258746), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260018), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions41.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions19()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258806), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260072), 1 }
            };
        }

        /// <summary>
        /// Its pair (258866, 260126) appears in no other method. Its first argument is 258386 + 8 ×
        /// 60.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions20()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258866), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260126), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions01. Its first argument, 258926, is the next +60 step after
        /// GetBinaryOptions20's 258866.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions21()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258926), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260180), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions02, so it opens the repeated +60 / +188 run that
        /// GetBinaryOptions22 to GetBinaryOptions31 reproduce.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions22()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258986), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275610), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions03.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions23()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259046), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275798), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions04.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions24()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259106), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(275986), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions05.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions25()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259166), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276174), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions06.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions26()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259226), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276362), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions07.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions27()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259286), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276550), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions08.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions28()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259346), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276738), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions09.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions29()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259406), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(276926), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions10.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions30()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259466), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(277114), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions11, the last of the repeated run.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions31()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259526), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(277302), 1 }
            };
        }

        /// <summary>
        /// Repeats the pair of GetBinaryOptions17, breaking the order in which GetBinaryOptions33
        /// to GetBinaryOptions36 then restate GetBinaryOptions12 to GetBinaryOptions15.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions32()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259964), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions12.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions33()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258386), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259640), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions13.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions34()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258446), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259694), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions14.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions35()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258506), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259748), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions15.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions36()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258566), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259802), 1 }
            };
        }

        /// <summary>
        /// Differs from every other GetBinaryOptions method because it has no entries at all.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions37()
        {
            // The map is empty, so Count is 0, enumeration yields nothing, ContainsKey is false
            // for every string, and any indexer lookup throws KeyNotFoundException. A caller that
            // assumes two entries will find neither 0 nor 1 here.
            return new Dictionary<string, int>();
        }

        /// <summary>
        /// Same pair as GetBinaryOptions17 and GetBinaryOptions32.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions38()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259964), 1 }
            };
        }

        /// <summary>
        /// A further copy of the GetBinaryOptions17 pair, identical to GetBinaryOptions38.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions39()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(259964), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions18.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions40()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258746), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260018), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions19, closing the run of binary option maps that precedes the
        /// selection lists.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions41()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258806), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(260072), 1 }
            };
        }

        /// <summary>
        /// Unlike the option maps, a selection list carries no numbers, so each label's only
        /// identity is its position. GetSelectionList4 asks for the same seven labels in the same
        /// order.
        /// </summary>
        private List<string> GetSelectionList1()
        {
            // The list starts empty, so after AddRange its Count equals the array length, which is
            // 7 here.
            List<string> lists = new List<string>();
            // Arguments step by 18, from 160270 to 160378. Array order becomes list order: the
            // 160270 label sits at index 0 and the 160378 label at index 6.
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160288), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160306), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160342), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160360), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160378) };
            // AddRange appends the elements in array order and keeps duplicates and nulls.
            // Reordering this array shifts every later index.
            lists.AddRange(str);
            // A new list is returned on each call, so callers may sort or edit it without
            // affecting later calls.
            return lists;
        }

        /// <summary>
        /// Fourteen labels, with indexes 0 through 13. GetSelectionList5 repeats the same arguments
        /// in the same order.
        /// </summary>
        private List<string> GetSelectionList2()
        {
            List<string> lists = new List<string>();
            // The step between arguments is 20 up to 160596, then 22 for the last three (160618,
            // 160640, 160662).
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160396), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160416), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160436), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160476), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160516), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160536), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160556), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160576), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160618), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160640), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160662) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// Eight labels, with indexes 0 through 7. GetSelectionList6 is an exact copy.
        /// </summary>
        private List<string> GetSelectionList3()
        {
            List<string> lists = new List<string>();
            // The step between arguments is 26 for the first five labels and 28 for the remaining
            // three.
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160684), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160710), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160736), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160762), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160788), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160816), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160844), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160872) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// The binary option maps from here on draw on a lower argument range (28814 and 43376)
        /// than GetBinaryOptions01 to GetBinaryOptions41. GetBinaryOptions46 repeats this pair.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions42()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43376), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions47.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions43()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43500), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions48.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions44()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43648), 1 }
            };
        }

        /// <summary>
        /// Same arguments as GetBinaryOptions49. Together with GetBinaryOptions42 to
        /// GetBinaryOptions44, it forms a group of four that the next block of methods restates.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions45()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43812), 1 }
            };
        }

        /// <summary>
        /// Rebuilds exactly what GetSelectionList1 builds, but as a separate list instance.
        /// </summary>
        private List<string> GetSelectionList4()
        {
            List<string> lists = new List<string>();
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160288), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160306), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160342), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160360), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160378) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// Rebuilds what GetSelectionList2 builds.
        /// </summary>
        private List<string> GetSelectionList5()
        {
            List<string> lists = new List<string>();
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160396), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160416), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160436), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160476), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160516), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160536), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160556), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160576), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160618), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160640), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160662) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// Rebuilds what GetSelectionList3 builds.
        /// </summary>
        private List<string> GetSelectionList6()
        {
            List<string> lists = new List<string>();
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160684), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160710), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160736), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160762), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160788), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160816), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160844), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160872) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// Copy of GetBinaryOptions42, opening a second group of four maps that follows
        /// GetSelectionList4 to GetSelectionList6.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions46()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43376), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions43.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions47()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43500), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions44.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions48()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43648), 1 }
            };
        }

        /// <summary>
        /// Copy of GetBinaryOptions45.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptions49()
        {
            return new Dictionary<string, int>()
            {
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43812), 1 }
            };
        }

        /// <summary>
        /// A two-label list, so valid indexes are 0 and 1. Its arguments, 160900 and 160928, appear
        /// in no other method.
        /// </summary>
        private List<string> GetSelectionList7()
        {
            List<string> lists = new List<string>();
            // Index 0 holds the 160900 label and index 1 the 160928 label. Swapping them swaps
            // which position each label occupies.
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// Another two-label list, built from its own pair of arguments.
        /// </summary>
        private List<string> GetSelectionList8()
        {
            List<string> lists = new List<string>();
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
            lists.AddRange(str);
            return lists;
        }

        /// <summary>
        /// The last two-label list. As with every list here, a caller that reads index 2 or higher
        /// gets ArgumentOutOfRangeException from the List indexer.
        /// </summary>
        private List<string> GetSelectionList9()
        {
            List<string> lists = new List<string>();
            string[] str = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
            lists.AddRange(str);
            return lists;
        }

    }
}
