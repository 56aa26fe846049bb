/*
 * Builds fixed lists of decimal option strings for the ADAU145XRegisterViewModel partial class,
 * each holding "0" up to one less than its count, with two, four or eight entries. No method here
 * reads or writes a field of the class, so they share no state and can be called in any order and
 * any number of times. Each call allocates its own list, so a caller that adds, removes or
 * reorders entries changes only its own copy. Methods with the same count return equal contents
 * but always as separate list objects.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPRoom;
using DortaTor.SigmaStudioFW.Backend;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two entries whose text matches their position, index 0 holding "0" and index 1
        /// holding "1", so a selected index and its string agree.
        /// </summary>
        private List<string> GetTwoStateOptionsC0()
        {
            // Created empty on each call; nothing is cached between calls, so the returned list
            // can be modified without affecting any later result.
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            // AddRange copies the array elements into the list in array order, so the list holds
            // exactly "0" then "1" and its Count is 2.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns eight strings "0" through "7", as many as the distinct values three bits can
        /// take; for example index 6 holds "6".
        /// </summary>
        private List<string> GetEightStateOptions1()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            // The list is filled from an array local to this call, so the returned list is never
            // the same object as the one another call returns.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings "0" to "3", as many as the distinct values of two bits; the highest valid
        /// index is 3, one less than the count.
        /// </summary>
        private List<string> GetFourStateOptions1()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same contents as GetTwoStateOptionsC0 but built from its own array literal, so editing
        /// the entries here leaves every other method's output unchanged.
        /// </summary>
        private List<string> GetTwoStateOptionsA1()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Reading index 2 or higher on the returned list throws ArgumentOutOfRangeException from
        /// the List&lt;T&gt; indexer, because only indices 0 and 1 exist.
        /// </summary>
        private List<string> GetTwoStateOptionsB1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries, "0" and "1"; the list's Count is 2 right after the AddRange call.
        /// </summary>
        private List<string> GetTwoStateOptionsC1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries in ascending order; Count is 8 and the last entry, at index 7, is "7".
        /// </summary>
        private List<string> GetEightStateOptions2()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four entries; a value such as 3 maps to index 3 and the string "3", while 4 is outside
        /// the list.
        /// </summary>
        private List<string> GetFourStateOptions2()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two-entry list, freshly allocated on every call, with "0" first.
        /// </summary>
        private List<string> GetTwoStateOptionsA2()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries; the array literal is local, so its contents are fixed at compile time and
        /// never vary between calls.
        /// </summary>
        private List<string> GetTwoStateOptionsB2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns "0" and "1" in that order.
        /// </summary>
        private List<string> GetTwoStateOptionsC2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight strings from "0" to "7"; index and text coincide, so index 5 holds "5".
        /// </summary>
        private List<string> GetEightStateOptions3()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings; the list can hold indices 0 to 3 only.
        /// </summary>
        private List<string> GetFourStateOptions3()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries, "0" and "1", in a new list per call.
        /// </summary>
        private List<string> GetTwoStateOptionsA3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns a two-entry list; adding items to it afterwards does not change what the next
        /// call returns.
        /// </summary>
        private List<string> GetTwoStateOptionsB3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings, "0" then "1".
        /// </summary>
        private List<string> GetTwoStateOptionsC3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight strings; List&lt;T&gt; grows as needed, so AddRange on the empty list yields Count
        /// 8 with no further steps.
        /// </summary>
        private List<string> GetEightStateOptions4()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings "0" to "3" in ascending order.
        /// </summary>
        private List<string> GetFourStateOptions4()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries; Count is 2.
        /// </summary>
        private List<string> GetTwoStateOptionsA4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns a fresh list holding "0" and "1".
        /// </summary>
        private List<string> GetTwoStateOptionsB4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings, index 0 holding "0" and index 1 holding "1".
        /// </summary>
        private List<string> GetTwoStateOptionsC4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries, "0" through "7", in a newly allocated list.
        /// </summary>
        private List<string> GetEightStateOptions5()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four entries; for example index 2 holds "2".
        /// </summary>
        private List<string> GetFourStateOptions5()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings, "0" then "1", in a list owned by the caller.
        /// </summary>
        private List<string> GetTwoStateOptionsA5()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns "0" and "1"; removing an entry from the result leaves later calls unaffected.
        /// </summary>
        private List<string> GetTwoStateOptionsB5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries in a new list on every call.
        /// </summary>
        private List<string> GetTwoStateOptionsC5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight strings "0" to "7"; index 7 is the last valid position.
        /// </summary>
        private List<string> GetEightStateOptions6()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings "0" to "3"; Count is 4.
        /// </summary>
        private List<string> GetFourStateOptions6()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries, with positions equal to their text.
        /// </summary>
        private List<string> GetTwoStateOptionsA6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns a new two-entry list.
        /// </summary>
        private List<string> GetTwoStateOptionsB6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings, "0" and "1".
        /// </summary>
        private List<string> GetTwoStateOptionsC6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries; index 4 holds "4", matching its position.
        /// </summary>
        private List<string> GetEightStateOptions7()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings in ascending order.
        /// </summary>
        private List<string> GetFourStateOptions7()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries, "0" then "1".
        /// </summary>
        private List<string> GetTwoStateOptionsA7()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns "0" and "1" in a fresh list.
        /// </summary>
        private List<string> GetTwoStateOptionsB7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings; Count is 2.
        /// </summary>
        private List<string> GetTwoStateOptionsC7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight strings, "0" through "7".
        /// </summary>
        private List<string> GetEightStateOptions8()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four entries; index 3 holds "3".
        /// </summary>
        private List<string> GetFourStateOptions8()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries in a list that no other call shares.
        /// </summary>
        private List<string> GetTwoStateOptionsA8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns "0" and "1".
        /// </summary>
        private List<string> GetTwoStateOptionsB8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two strings in ascending order.
        /// </summary>
        private List<string> GetTwoStateOptionsC8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries; the highest, "7", sits at index 7.
        /// </summary>
        private List<string> GetEightStateOptions9()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "0", "1", "2", "3", "4", "5", "6", "7"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four strings "0" to "3", freshly allocated.
        /// </summary>
        private List<string> GetFourStateOptions9()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1", "2", "3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries, "0" and "1", with index equal to value as in the other lists.
        /// </summary>
        private List<string> GetTwoStateOptionsA9()
        {
            List<string> list = new List<string>();

            string[] collection = new string[]
            {
                "0", "1"
            };
            list.AddRange(collection);
            return list;
        }
    }
}
