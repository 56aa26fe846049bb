/*
 * Builds fixed lists of text options for numbered option sets, with one private method per set and
 * letter. Each method writes its entries into a string array in a set order, copies them into a
 * new List<string> with AddRange and returns that list. No method takes input, shares a field or
 * has a side effect, so they can be called in any order and any number of times. Sets 1 through 8
 * each have letters A to E, and set 9 has A to C; a given letter holds the same strings in every
 * set. Entries come in pairs, each minus-signed text followed by its unsigned text.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the two entries "-16" then "16". The signed text comes first, so index 0 holds
        /// the minus form and index 1 the plain form.
        /// </summary>
        private List<string> GetOptionsSet1A()
        {
            // A new list is made on every call, so a caller that adds, removes or reorders items
            // changes only its own copy. The next call still returns the full set.
            List<string> list = new List<string>();
            // Values are kept as text, not numbers, so a reader gets exactly these strings with
            // their signs.
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            // AddRange keeps the array's order, so the list reads [-16, 16], the same order as the
            // literals above.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the same shape as 1A with the pair -17 and 17. Count is 2 and the minus form sits at
        /// index 0.
        /// </summary>
        private List<string> GetOptionsSet1B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds four pairs, eight strings in all, for 18 to 21, where the two-entry letters hold
        /// one pair. Each minus form sits directly before its plain form.
        /// </summary>
        private List<string> GetOptionsSet1C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            // In this list an even index holds the signed text of pair index/2 and the next odd
            // index holds its plain text. For example, index 4 is "-20" (pair 2) and index 5 is
            // "20".
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds the pairs for 0 and 1. The text "-0" is an entry separate from "0", and the two
        /// strings never compare equal. Parsing both with int.Parse gives 0 for each, so code that
        /// turns these entries back into integers cannot tell them apart.
        /// </summary>
        private List<string> GetOptionsSet1D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            // The resulting order is [-0, 0, -1, 1], four entries.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds a single pair, -12 then 12, so Count is 2.
        /// </summary>
        private List<string> GetOptionsSet1E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 2 repeats set 1 letter for letter, so 2A returns the same two strings as 1A. Each
        /// call builds its own list, so the two results are different objects and a change to one
        /// does not show in the other.
        /// </summary>
        private List<string> GetOptionsSet2A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Gives the same strings as 1B: "-17" at index 0 and "17" at index 1.
        /// </summary>
        private List<string> GetOptionsSet2B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Gives the same eight strings as 1C, from "-18" at index 0 to "21" at index 7.
        /// </summary>
        private List<string> GetOptionsSet2C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Gives the same strings as 1D, so "-0" and "0" again appear as two separate entries.
        /// </summary>
        private List<string> GetOptionsSet2D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Gives the same pair as 1E, -12 then 12.
        /// </summary>
        private List<string> GetOptionsSet2E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 3 follows set 1 letter for letter. Because each method has its own literals, a value
        /// changed here alters only set 3.
        /// </summary>
        private List<string> GetOptionsSet3A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair -17 and 17 in signed-then-plain order.
        /// </summary>
        private List<string> GetOptionsSet3B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds eight entries. Its last item, index 7, is "21".
        /// </summary>
        private List<string> GetOptionsSet3C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has four entries, [-0, 0, -1, 1], kept as text.
        /// </summary>
        private List<string> GetOptionsSet3D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the two-entry pair for 12.
        /// </summary>
        private List<string> GetOptionsSet3E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4 begins with the same -16 and 16 pair as the other sets' letter A.
        /// </summary>
        private List<string> GetOptionsSet4A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has a Count of 2, "-17" then "17".
        /// </summary>
        private List<string> GetOptionsSet4B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has pairs 18, 19, 20 and 21, eight strings, with each minus form before its plain form.
        /// </summary>
        private List<string> GetOptionsSet4C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Keeps "-0" distinct from "0", as the other D lists do.
        /// </summary>
        private List<string> GetOptionsSet4D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has -12 then 12.
        /// </summary>
        private List<string> GetOptionsSet4E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5 repeats the same five letter layouts. Its A list is "-16" then "16".
        /// </summary>
        private List<string> GetOptionsSet5A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair for 17, signed first.
        /// </summary>
        private List<string> GetOptionsSet5B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds eight entries. For example, "-19" sits at index 2 and "19" at index 3, which is
        /// pair 1.
        /// </summary>
        private List<string> GetOptionsSet5C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has four entries, the pairs for 0 and 1.
        /// </summary>
        private List<string> GetOptionsSet5D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair for 12.
        /// </summary>
        private List<string> GetOptionsSet5E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6 has the same A pair, -16 and 16.
        /// </summary>
        private List<string> GetOptionsSet6A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has "-17" at index 0 and "17" at index 1.
        /// </summary>
        private List<string> GetOptionsSet6B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the same eight-entry run from 18 to 21.
        /// </summary>
        private List<string> GetOptionsSet6C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Keeps "-0" and "0" as two entries in a list of four.
        /// </summary>
        private List<string> GetOptionsSet6D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has -12 then 12.
        /// </summary>
        private List<string> GetOptionsSet6E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7 starts with the A pair for 16.
        /// </summary>
        private List<string> GetOptionsSet7A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the B pair for 17.
        /// </summary>
        private List<string> GetOptionsSet7B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds eight entries, four signed-then-plain pairs.
        /// </summary>
        private List<string> GetOptionsSet7C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has [-0, 0, -1, 1].
        /// </summary>
        private List<string> GetOptionsSet7D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair for 12.
        /// </summary>
        private List<string> GetOptionsSet7E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8 is the last set with all five letters. Its A list is -16 then 16.
        /// </summary>
        private List<string> GetOptionsSet8A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair for 17.
        /// </summary>
        private List<string> GetOptionsSet8B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds eight entries ending with "-21" and "21".
        /// </summary>
        private List<string> GetOptionsSet8C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has four entries, with "-0" kept apart from "0".
        /// </summary>
        private List<string> GetOptionsSet8D()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-0",
                "0",
                "-1",
                "1"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the E pair for 12, closing set 8.
        /// </summary>
        private List<string> GetOptionsSet8E()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-12",
                "12"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 9 has letters A to C only. Its A list matches the other A lists: "-16", "16".
        /// </summary>
        private List<string> GetOptionsSet9A()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-16",
                "16"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Has the pair for 17, with Count 2.
        /// </summary>
        private List<string> GetOptionsSet9B()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-17",
                "17"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Holds eight strings, the same C list as in every other set.
        /// </summary>
        private List<string> GetOptionsSet9C()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "-18",
                "18",
                "-19",
                "19",
                "-20",
                "20",
                "-21",
                "21"
            };
            // Copies all eight strings into the new list in array order, so the caller gets [-18,
            // 18, -19, 19, -20, 20, -21, 21].
            list.AddRange(collection);
            return list;
        }
    }
}
