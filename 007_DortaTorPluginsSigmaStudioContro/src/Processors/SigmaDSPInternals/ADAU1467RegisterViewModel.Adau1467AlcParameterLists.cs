/*
 * Supplies fixed lists of string labels, grouped into numbered sets (no suffix, then _2 to _9)
 * and, inside each set, into categories named Ma1, Ma2, Hy, Gain and Ad. Each method copies a
 * local string array literal into a new List and returns it. No fields or shared state are read or
 * written, so the methods can be called in any order and any number of times, and none of them
 * takes input that could be null or out of range. Methods with the same category name return the
 * same entries in the same order whatever their set number.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns "Gain_DB1" at index 0 and "Gain_DB2" at index 1; the indices follow the array
        /// order below because AddRange appends in sequence.
        /// </summary>
        private List<string> GetAdau1467Ma1()
        {
            // A new list is created on every call, so a caller that adds to, removes from or sorts
            // the result cannot change what any later call returns.
            List<string> MA1 = new List<string>();
            // The array only feeds the copy below; it is never stored or returned, so nothing
            // outside this method can change the entries.
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            // AddRange copies the string references in order; strings are immutable, so lists
            // returned by different calls share those strings without any list being able to alter
            // another.
            MA1.AddRange(Strings);
            // Never returns null or an empty list; Count here is always 2.
            return MA1;
        }

        /// <summary>
        /// Returns "Alvl" at index 0 and "Param_Accel" at index 1, the same contents as every other
        /// Ma2 method in this class.
        /// </summary>
        private List<string> GetAdau1467Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        /// <summary>
        /// Returns eight entries: "Attack" at index 0, "Release_1" to "Release_6" at indices 1 to
        /// 6, and "Hold" at index 7, so the last valid index is 7.
        /// </summary>
        private List<string> GetAdau1467Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            // Example: after this call HY.IndexOf("Release_3") is 3 and HY[HY.Count - 1] is
            // "Hold"; an index of 8 or more would throw ArgumentOutOfRangeException.
            HY.AddRange(Strings);
            return HY;
        }

        /// <summary>
        /// Returns four entries in literal order: "Gain_DB1", "Gain_DB10", "Gain_DB11",
        /// "Gain_DB12". No sorting is done; the order is exactly the array order, so inserting a
        /// new entry in the array shifts the index of every entry after it.
        /// </summary>
        private List<string> GetAdau1467Gain()
        {
            // "Gain_DB1" is also the first entry of the Ma1 lists, so appending a Gain list to a
            // Ma1 list yields that string twice unless duplicates are removed.
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        /// <summary>
        /// Returns "Alg0_LevelDetect20" then "Alg0_LevelDetect21"; Count is always 2.
        /// </summary>
        private List<string> GetAdau1467Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _2 set. Its methods build the same contents as the unsuffixed set but from
        /// their own literals, so an edit to an entry in one set has to be repeated in every set
        /// for the sets to keep matching.
        /// </summary>
        private List<string> GetAdau1467_2Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        /// <summary>
        /// Same two entries as the other Ma2 builders, "Alvl" then "Param_Accel".
        /// </summary>
        private List<string> GetAdau1467_2Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        /// <summary>
        /// Two calls return lists with equal contents but different instances, so compare results
        /// with SequenceEqual rather than by reference.
        /// </summary>
        private List<string> GetAdau1467_2Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        /// <summary>
        /// Four entries; for example IndexOf("Gain_DB11") is 2 and IndexOf("Gain_DB12") is 3.
        /// </summary>
        private List<string> GetAdau1467_2Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        /// <summary>
        /// Same two level-detect labels as the unsuffixed Ad list, in the same order.
        /// </summary>
        private List<string> GetAdau1467_2Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _3 set, built the same way; Ma1 here again yields "Gain_DB1" and "Gain_DB2".
        /// </summary>
        private List<string> GetAdau1467_3Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_3Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        /// <summary>
        /// Eight entries, "Attack" first and "Hold" last, with the six release labels between them.
        /// </summary>
        private List<string> GetAdau1467_3Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        /// <summary>
        /// Count is 4; the first entry repeats the first Ma1 entry, as in every Gain list.
        /// </summary>
        private List<string> GetAdau1467_3Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        private List<string> GetAdau1467_3Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _4 set; each call again allocates a fresh two-entry list.
        /// </summary>
        private List<string> GetAdau1467_4Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_4Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        /// <summary>
        /// Same eight-entry order as every Hy builder, so code that reads by index gets the same
        /// label from any set.
        /// </summary>
        private List<string> GetAdau1467_4Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        private List<string> GetAdau1467_4Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        private List<string> GetAdau1467_4Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _5 set, with the same Ma1 contents as the sets before it.
        /// </summary>
        private List<string> GetAdau1467_5Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_5Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        private List<string> GetAdau1467_5Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        /// <summary>
        /// Four entries in array order; Contains("Gain_DB2") is false here, since that label
        /// appears only in the Ma1 lists.
        /// </summary>
        private List<string> GetAdau1467_5Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        private List<string> GetAdau1467_5Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _6 set; same Ma1 entries and the same build pattern.
        /// </summary>
        private List<string> GetAdau1467_6Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_6Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        private List<string> GetAdau1467_6Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        private List<string> GetAdau1467_6Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        /// <summary>
        /// Returns the same two level-detect labels; the lists have no link to one another, so
        /// editing one result leaves the others unchanged.
        /// </summary>
        private List<string> GetAdau1467_6Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _7 set; the Ma1 result is again "Gain_DB1" and "Gain_DB2".
        /// </summary>
        private List<string> GetAdau1467_7Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_7Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        private List<string> GetAdau1467_7Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        private List<string> GetAdau1467_7Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        private List<string> GetAdau1467_7Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _8 set, identical in contents to the _7 set.
        /// </summary>
        private List<string> GetAdau1467_8Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        private List<string> GetAdau1467_8Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        private List<string> GetAdau1467_8Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            return HY;
        }

        private List<string> GetAdau1467_8Gain()
        {
            List<string> GAIN = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB10",
                "Gain_DB11",
                "Gain_DB12"
            };
            GAIN.AddRange(Strings);
            return GAIN;
        }

        /// <summary>
        /// Count is always 2; index 0 is "Alg0_LevelDetect20".
        /// </summary>
        private List<string> GetAdau1467_8Ad()
        {
            List<string> AD = new List<string>();
            string[] Strings =
            {
                "Alg0_LevelDetect20",
                "Alg0_LevelDetect21"
            };
            AD.AddRange(Strings);
            return AD;
        }

        /// <summary>
        /// Starts the _9 set; Ma1 yields the same two entries as in every other set.
        /// </summary>
        private List<string> GetAdau1467_9Ma1()
        {
            List<string> MA1 = new List<string>();
            string[] Strings =
            {
                "Gain_DB1",
                "Gain_DB2"
            };
            MA1.AddRange(Strings);
            return MA1;
        }

        /// <summary>
        /// Returns "Alvl" and "Param_Accel", in that order, like every Ma2 builder.
        /// </summary>
        private List<string> GetAdau1467_9Ma2()
        {
            List<string> MA2 = new List<string>();
            string[] Strings =
            {
                "Alvl",
                "Param_Accel"
            };
            MA2.AddRange(Strings);
            return MA2;
        }

        /// <summary>
        /// Returns the same eight Hy entries, "Attack" through "Hold".
        /// </summary>
        private List<string> GetAdau1467_9Hy()
        {
            List<string> HY = new List<string>();
            string[] Strings =
            {
                "Attack",
                "Release_1",
                "Release_2",
                "Release_3",
                "Release_4",
                "Release_5",
                "Release_6",
                "Hold"
            };
            HY.AddRange(Strings);
            // The caller receives the only reference to the new list; nothing in this class keeps
            // a copy, so changes made to it stay with the caller.
            return HY;
        }
    }
}
