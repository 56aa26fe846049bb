/*
 * Builds the fixed choice lists and name-to-number maps that ADAU1466RegisterViewModel draws on.
 * Each one is assembled from strings that h9YsiKJFb2idrbVPPA.J8t8bNyjk4I returns for integer keys
 * written in the code. Every method is private, takes no input and builds a new list or dictionary
 * on each call, so nothing is kept in fields or shared between calls. The ten port-option methods
 * all use the same eight keys in the same order, and the ten mode-option methods all use the same
 * six keys, so the numbered variants yield equal content. The four dictionaries pair two strings
 * with 0 and 1, and one of them reverses that pairing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight entries whose order follows the key array: element 0 is the string for key
        /// 164138 and element 7 is the string for key 164250, so a position in this list maps
        /// straight back to one key.
        /// </summary>
        private List<string> GetPortOptions0()
        {
            // The list starts empty and is filled in one step below, so the caller gets a list it
            // owns and can change it without affecting lists from later calls.
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            // AddRange over a List built from the array adds the strings in array order; list
            // positions 0 to 7 match array positions 0 to 7.
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Returns six entries. The fourth, at index 3, comes from key 164496, while the other five
        /// use keys from 292320 to 292552, and the result keeps that written order.
        /// </summary>
        private List<string> GetModeOptions0()
        {
            List<string> arrayList = new List<string>();
            // Key 292426 sits at index 2 and key 292488 at index 4, so reordering this array
            // changes which string a given list index returns.
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Uses the same eight keys in the same order as GetPortOptions0, so both return equal
        /// lists, but each call returns a separate instance.
        /// </summary>
        private List<string> GetPortOptions1()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Uses the same six keys and order as GetModeOptions0, giving an equal but separate list.
        /// </summary>
        private List<string> GetModeOptions1()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 key for key, but each numbered variant repeats its own array, so
        /// editing the keys here leaves the other variants unchanged.
        /// </summary>
        private List<string> GetPortOptions2()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 key for key; editing this array affects only this variant.
        /// </summary>
        private List<string> GetModeOptions2()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 in content and returns a fresh list on each call.
        /// </summary>
        private List<string> GetPortOptions3()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 in content and returns a fresh list on each call.
        /// </summary>
        private List<string> GetModeOptions3()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0: eight strings from keys 164138 through 164250, taken in steps
        /// of 16.
        /// </summary>
        private List<string> GetPortOptions4()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0: six strings, with key 164496 at index 3.
        /// </summary>
        private List<string> GetModeOptions4()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 in keys and order.
        /// </summary>
        private List<string> GetPortOptions5()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 in keys and order.
        /// </summary>
        private List<string> GetModeOptions5()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 in keys and order.
        /// </summary>
        private List<string> GetPortOptions6()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 in keys and order.
        /// </summary>
        private List<string> GetModeOptions6()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 in keys and order.
        /// </summary>
        private List<string> GetPortOptions7()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 in keys and order.
        /// </summary>
        private List<string> GetModeOptions7()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetPortOptions0 in keys and order.
        /// </summary>
        private List<string> GetPortOptions8()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Matches GetModeOptions0 in keys and order.
        /// </summary>
        private List<string> GetModeOptions8()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Last of the port-option variants; it matches GetPortOptions0 in keys and order.
        /// </summary>
        private List<string> GetPortOptions9()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Last of the mode-option variants; it matches GetModeOptions0 in keys and order.
        /// </summary>
        private List<string> GetModeOptions9()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292320), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292374), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292426), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292488), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292552) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Returns three entries from keys 255450, 292616 and 292636, in that order, so indices 0
        /// through 2 follow those keys.
        /// </summary>
        private List<string> GetThreeWayOptions()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(255450), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292616), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(292636) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Returns five entries from keys 164784 through 164984, taken in steps of 50, with the
        /// list order matching the array.
        /// </summary>
        private List<string> GetFiveOptionsA()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Shares its first four keys and their order with GetFiveOptionsA and differs only in the
        /// last entry, which comes from key 165018 instead of 164984. Indices 0 to 3 of both lists
        /// therefore hold equal strings.
        /// </summary>
        private List<string> GetFiveOptionsB()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Maps the string for key 29638 to 0 and the string for key 146264 to 1, and returns a new
        /// dictionary on each call.
        /// </summary>
        private Dictionary<string, int> GetBinaryMapA()
        {
            // The collection initializer calls Add for each pair, so if both keys returned equal
            // strings, building the map would throw ArgumentException instead of returning it.
            return new Dictionary<string, int>() { { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 }, { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 } };
        }

        /// <summary>
        /// Maps the string for key 29686 to 0 and the string for key 146418 to 1.
        /// </summary>
        private Dictionary<string, int> GetBinaryMapB()
        {
            return new Dictionary<string, int>() { { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 } };
        }

        /// <summary>
        /// Uses the same string for 0 as GetBinaryMapB (key 29686) and differs only in the entry
        /// for 1, which comes from key 146590.
        /// </summary>
        private Dictionary<string, int> GetBinaryMapC()
        {
            return new Dictionary<string, int>() { { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 }, { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 } };
        }

        /// <summary>
        /// Returns four entries from keys 165050, 165068, 165086 and 166032. The first three step
        /// by 18, the last does not follow that step, and the list order follows the array.
        /// </summary>
        private List<string> GetFourOptionsA()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166032) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Returns four entries from keys 165104, 165150, 165182 and 165266, in that order.
        /// </summary>
        private List<string> GetFourOptionsB()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Returns six entries from keys 165352 to 165634 in the order written, so index 5 holds
        /// the string for key 165634.
        /// </summary>
        private List<string> GetSixOptions()
        {
            List<string> arrayList = new List<string>();
            var strArrays = new string[] { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            arrayList.AddRange(new List<string>(strArrays));
            return arrayList;
        }

        /// <summary>
        /// Reverses the pairing used by the other maps: the first listed string, from key 29724,
        /// maps to 1, and the second, from key 147092, maps to 0.
        /// </summary>
        private Dictionary<string, int> GetInvertedBinaryMap()
        {
            // As with the other maps, the two looked-up strings must differ, because a repeated
            // key makes the initializer's Add throw.
            return new Dictionary<string, int>() { { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 }, { h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 } };
        }
    }
}
