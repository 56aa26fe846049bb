/*
 * Builds fixed option lists of strings for ADAU1467RegisterViewModel. There are eight-entry,
 * four-entry and three kinds of two-entry (A, B, C) lists, repeated in numbered sets 0 through 7,
 * and set 8 holds only the eight, four and A pair lists. Each method allocates a new List<string>,
 * fills it from a literal array of StringTable.Get lookups and returns it. No state is shared
 * between calls. Methods of the same family use the same keys in the same order, so for example
 * GetFourOptions0 and GetFourOptions7 give lists with equal contents that are still separate
 * instances.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using StringProtection;
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight strings looked up by key. List position follows array position, so index 0
        /// comes from key 0x2756C and index 7 from 0x27614. The keys rise by a constant 0x18, for
        /// example 0x2756C + 0x18 = 0x27584, and seven steps reach 0x27614.
        /// </summary>
        private List<string> GetEightOptions0()
        {
            // A new list on every call means the caller owns the result. Adding to it or removing
            // from it cannot affect what any later call returns.
            List<string> list = new List<string>();
            // StringTable.Get runs for all eight keys each time the method is called. The array
            // only exists to hand the lookups to AddRange in one call.
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            // AddRange keeps the array order, so the list index a caller selects matches the array
            // position written here.
            list.AddRange(collection);
            // Returning a List<string> rather than the array lets callers grow or shrink the
            // result.
            return list;
        }

        /// <summary>
        /// Returns four strings. Every GetFourOptions method in this class uses exactly these four
        /// keys in this order, so an index chosen from one of them refers to the same lookup in any
        /// other.
        /// </summary>
        private List<string> GetFourOptions0()
        {
            List<string> list = new List<string>();
            // Unlike the eight-entry keys, these four are not evenly spaced. 0x2766A - 0x2762C =
            // 0x3E, followed by gaps of 0x46 and 0x44, so the keys cannot be generated from a
            // start and a stride.
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// First of three two-entry families, built from keys 0x27484 and 0x274A0. The B and C
        /// families use different key pairs, so the A, B and C lists are not interchangeable even
        /// though each has two entries.
        /// </summary>
        private List<string> GetPairOptionsA0()
        {
            List<string> list = new List<string>();
            // Index 0 maps to 0x27484 and index 1 to 0x274A0. Swapping them would swap which entry
            // sits at each index for every caller.
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two-entry list B, from keys 0x274BA and 0x274E4. It has the same shape as list A, but
        /// its keys are different.
        /// </summary>
        private List<string> GetPairOptionsB0()
        {
            List<string> list = new List<string>();
            // The order is fixed here: 0x274BA at index 0 and 0x274E4 at index 1.
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two-entry list C, from keys 0x27500 and 0x27536. Like A and B, it returns a fresh
        /// two-element list each call.
        /// </summary>
        private List<string> GetPairOptionsC0()
        {
            List<string> list = new List<string>();
            // 0x27500 lands at index 0 and 0x27536 at index 1.
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 1. Its keys and order are identical to GetEightOptions0, but it is a separate
        /// method with its own list instance. List&lt;string&gt; does not override ==, so comparing
        /// this result with GetEightOptions0() that way gives false even though the contents match.
        /// </summary>
        private List<string> GetEightOptions1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same four keys as GetFourOptions0, in the same order.
        /// </summary>
        private List<string> GetFourOptions1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetPairOptionsA0. The result is a distinct list instance.
        /// </summary>
        private List<string> GetPairOptionsA1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetPairOptionsB0.
        /// </summary>
        private List<string> GetPairOptionsB1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetPairOptionsC0. This completes set 1.
        /// </summary>
        private List<string> GetPairOptionsC1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 2, which repeats the five families of set 0 with unchanged keys. Editing a
        /// key here alters only set 2, because no method delegates to another.
        /// </summary>
        private List<string> GetEightOptions2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same key sequence as every other GetFourOptions method.
        /// </summary>
        private List<string> GetFourOptions2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as the other A pair methods.
        /// </summary>
        private List<string> GetPairOptionsA2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as the other B pair methods.
        /// </summary>
        private List<string> GetPairOptionsB2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as the other C pair methods. This completes set 2.
        /// </summary>
        private List<string> GetPairOptionsC2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 3, with the eight keys unchanged from set 0. A change meant for all sets has
        /// to be repeated in each numbered copy.
        /// </summary>
        private List<string> GetEightOptions3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four entries, keys unchanged from GetFourOptions0.
        /// </summary>
        private List<string> GetFourOptions3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsA3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsB3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsC3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 4, again the unchanged eight-key sequence.
        /// </summary>
        private List<string> GetEightOptions4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 4 four-entry list, with keys as in every other set.
        /// </summary>
        private List<string> GetFourOptions4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsA4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsB4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsC4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 5, with the same eight keys and order as set 0.
        /// </summary>
        private List<string> GetEightOptions5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 5 four-entry list, with the shared key sequence.
        /// </summary>
        private List<string> GetFourOptions5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsA5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsB5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsC5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 6, with an eight-entry list identical in content to the other sets.
        /// </summary>
        private List<string> GetEightOptions6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 6 four-entry list, with the shared key sequence.
        /// </summary>
        private List<string> GetFourOptions6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsA6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsB6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsC6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 7, the last set that defines all five families.
        /// </summary>
        private List<string> GetEightOptions7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 7 four-entry list, with the shared key sequence.
        /// </summary>
        private List<string> GetFourOptions7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsA7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsB7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x274BA), StringTable.Get(0x274E4) };
            list.AddRange(collection);
            return list;
        }

        private List<string> GetPairOptionsC7()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27500), StringTable.Get(0x27536) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Starts set 8, which has only the eight-entry, four-entry and A pair lists.
        /// </summary>
        private List<string> GetEightOptions8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2756C), StringTable.Get(0x27584), StringTable.Get(0x2759C), StringTable.Get(0x275B4), StringTable.Get(0x275CC), StringTable.Get(0x275E4), StringTable.Get(0x275FC), StringTable.Get(0x27614) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Set 8 four-entry list, with keys unchanged from GetFourOptions0.
        /// </summary>
        private List<string> GetFourOptions8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x2762C), StringTable.Get(0x2766A), StringTable.Get(0x276B0), StringTable.Get(0x276F4) };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Last method of set 8, returning the A pair keys 0x27484 and 0x274A0 as a fresh two-entry
        /// list. No GetPairOptionsB8 or GetPairOptionsC8 is defined alongside it.
        /// </summary>
        private List<string> GetPairOptionsA8()
        {
            List<string> list = new List<string>();
            string[] collection = new string[] { StringTable.Get(0x27484), StringTable.Get(0x274A0) };
            list.AddRange(collection);
            return list;
        }
    }
}
