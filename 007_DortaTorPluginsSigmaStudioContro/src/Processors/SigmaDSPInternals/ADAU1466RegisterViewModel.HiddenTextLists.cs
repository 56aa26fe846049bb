using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using static ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {


        /// <summary>
        /// Each call builds a fresh list, so a caller that edits the result never changes what
        /// later calls return. The eight names keep the order they are written in, so the position
        /// of each name in the list stays fixed from call to call.
        /// </summary>
        private List<string> xanqMYi3nHM()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Seven entries in a fixed order, with a new list on every call. Adding or reordering
        /// entries changes the position at which each existing name appears.
        /// </summary>
        private List<string> ndYqMjwbdb5()
        {
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }

        /// <summary>
        /// This returns a two-entry list, and its order is fixed in the same way as the longer
        /// lists.
        /// </summary>
        private List<string> M9vqMda42sb()
        {
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Eight names in written order, copied into a new list through AddRange. The list returned
        /// is separate from the local array.
        /// </summary>
        private List<string> ax3qMhmKfiR()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as xanqMYi3nHM. Each call still builds its own list, so the
        /// two results never share storage.
        /// </summary>
        private List<string> DQTqMM0ZBQT()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as ndYqMjwbdb5, built as a new list on every call.
        /// </summary>
        private List<string> BOdqMbvWopq()
        {
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as M9vqMda42sb.
        /// </summary>
        private List<string> suEqM4kvQhn()
        {
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as ax3qMhmKfiR, copied into a new list.
        /// </summary>
        private List<string> e5qqMXcKLH1()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as xanqMYi3nHM, in a new list on each call.
        /// </summary>
        private List<string> hBtqMG582Ug()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as ndYqMjwbdb5.
        /// </summary>
        private List<string> UGdqM0oQB1Z()
        {
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as M9vqMda42sb.
        /// </summary>
        private List<string> EsJqMEkZpaK()
        {
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as ax3qMhmKfiR.
        /// </summary>
        private List<string> HHSqM1lyl8m()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as xanqMYi3nHM.
        /// </summary>
        private List<string> BdVqMJJkTXY()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as ndYqMjwbdb5.
        /// </summary>
        private List<string> LmaqMtIXChi()
        {
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as M9vqMda42sb.
        /// </summary>
        private List<string> EiXqMr4jqyW()
        {
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }

        /// <summary>
        /// Same eight names and order as ax3qMhmKfiR.
        /// </summary>
        private List<string> PsSqMNpXTjQ()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162108),
                J8t8bNyjk4I(162156),
                J8t8bNyjk4I(162204),
                J8t8bNyjk4I(162252),
                J8t8bNyjk4I(162300),
                J8t8bNyjk4I(162348),
                J8t8bNyjk4I(162396),
                J8t8bNyjk4I(162444)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight names and order as xanqMYi3nHM.
        /// </summary>
        private List<string> zWeqMpRxaCI()
        {

            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                J8t8bNyjk4I(162492),
                J8t8bNyjk4I(162518),
                J8t8bNyjk4I(162550),
                J8t8bNyjk4I(162582),
                J8t8bNyjk4I(162614),
                J8t8bNyjk4I(162646),
                J8t8bNyjk4I(162680),
                J8t8bNyjk4I(162714)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven names and order as ndYqMjwbdb5.
        /// </summary>
        private List<string> CN3qMKWOefF()
        {
            return new List<string>
            {
                J8t8bNyjk4I(162748),
                J8t8bNyjk4I(162780),
                J8t8bNyjk4I(162840),
                J8t8bNyjk4I(162882),
                J8t8bNyjk4I(289982),
                J8t8bNyjk4I(290050),
                J8t8bNyjk4I(290112)
            };
        }


        /// <summary>
        /// Same two names and order as M9vqMda42sb.
        /// </summary>
        private List<string> ge0qMwA3eXD()
        {
            return new List<string>
            {
                J8t8bNyjk4I(290196),
                J8t8bNyjk4I(290278)
            };
        }


        /// <summary>
        /// The two-entry maps return only 0 or 1, so a name chosen from one of them always yields a
        /// single-bit value. The dictionary initializer adds keys one by one, so if the two names
        /// ever came back equal, building the map would throw ArgumentException instead of
        /// returning.
        /// </summary>
        private Dictionary<string, int> JSaqM255WMm()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as JSaqM255WMm, in a new dictionary on each call.
        /// </summary>
        private Dictionary<string, int> SmMqMIuvvqW()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> RQfqMD5SwhV()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> R2dqMe0p1tD()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> iDDqMcPtPLn()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> oZ8qMAIlXB3()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> w1mqM7FGpgc()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> V1NqMlhgX7p()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> dH6qMf4UGWI()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> KG7qMBWVZtx()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> m5VqMa06qhd()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> cOnqMUcSiRx()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> iGHqMRbFuXh()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }



        /// <summary>
        /// Same names and values as JSaqM255WMm.
        /// </summary>
        private Dictionary<string, int> MPkqMF9k9rg()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28960),
                        0
                    },
                    {
                        J8t8bNyjk4I(126098),
                        1
                    }
            };
        }


        /// <summary>
        /// This map pairs a different pair of names with 0 and 1 than the maps above it. Its keys
        /// must match the names its own drop-down shows, or a lookup by a displayed name will miss.
        /// </summary>
        private Dictionary<string, int> CprqMQnWchK()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as CprqMQnWchK, in a new dictionary on each call.
        /// </summary>
        private Dictionary<string, int> PcTqMH7uSnQ()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> KvNqMVe5lsQ()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> SwrqMyNYXj8()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> BaIqMvLXkXX()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> D1vqM5YhJaF()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> xckqMWn2pjC()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> IS3qMmE4sW8()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> dQHqMnmQtJU()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> tueqMoFYG6E()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> YvqqMOSDiYH()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> CBRqMu10aur()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }


        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> LPfqMC46io2()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }

        /// <summary>
        /// Same names and values as CprqMQnWchK.
        /// </summary>
        private Dictionary<string, int> tNdqMP6YKRv()
        {
            return new Dictionary<string, int>
            {
                    {
                        J8t8bNyjk4I(28998),
                        0
                    },
                    {
                        J8t8bNyjk4I(127122),
                        1
                    }
            };
        }
    }
}
