/*
 * Supplies the fixed choice sets for this partial view model class: string lists for port mode,
 * port rate, gain and source, and name-to-number dictionaries for enable switches. Every method
 * here is private, takes no arguments, reads no field and builds a new collection on each call.
 * That means the methods can be called in any order and as often as needed, and a caller that
 * edits a returned collection changes only its own copy. Methods that share a name stem but differ
 * in their number return the same entries in the same order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged {
        /// <summary>
        /// Builds the four port mode entries in a new list; all four mode methods here return the
        /// same entries.
        /// </summary>
        private List<string> GetPortModeOptions1() {
            List<string> list = new List<string>();
            // Entries keep the spelling and case written here, so any code that compares against
            // them must match those exact strings; the list order is the order of this array.
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs192k", "i2S", "TDM24" });
            return list;
        }
        /// <summary>
        /// Maps each enable choice's display text to a number: "Disable" to 0 and "Enable" to 1.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions1() {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException when the dictionary is built rather than overwrite the earlier
            // entry.
            return new Dictionary<string, int>()
            {
                {
                    "Disable",
                    0
                },
                {
                    "Enable",
                    1
                }
            };
        }
        /// <summary>
        /// Builds the four port rate entries in a new list.
        /// </summary>
        private List<string> GetPortRateOptions1() {
            List<string> list = new List<string>();
            // The first entry is the same string that heads the mode list, so both kinds of list
            // start with it at index 0.
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs48k", "pdm", "Off" });
            return list;
        }
        /// <summary>
        /// Returns the same four mode entries as the first mode method, as a separate list
        /// instance.
        /// </summary>
        private List<string> GetPortModeOptions2() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs192k", "i2S", "TDM24" });
            return list;
        }
        /// <summary>
        /// Same two-entry mapping as the first enable method, built fresh so changes to one
        /// dictionary do not show in another.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions2() {
            return new Dictionary<string, int>()
            {
                {
                    "Disable",
                    0
                },
                {
                    "Enable",
                    1
                }
            };
        }
        /// <summary>
        /// Same four rate entries as the first rate method, in a new list.
        /// </summary>
        private List<string> GetPortRateOptions2() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs48k", "pdm", "Off" });
            return list;
        }
        /// <summary>
        /// Third copy of the mode entries, built independently of the others.
        /// </summary>
        private List<string> GetPortModeOptions3() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs192k", "i2S", "TDM24" });
            return list;
        }
        /// <summary>
        /// Third enable mapping; "Disable" gives 0 and "Enable" gives 1, as in the others.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions3() {
            return new Dictionary<string, int>()
            {
                {
                    "Disable",
                    0
                },
                {
                    "Enable",
                    1
                }
            };
        }
        /// <summary>
        /// Third copy of the rate entries.
        /// </summary>
        private List<string> GetPortRateOptions3() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs48k", "pdm", "Off" });
            return list;
        }
        /// <summary>
        /// Fourth copy of the mode entries; from here the numbered rate methods stop, while enable
        /// methods continue up to twenty-one.
        /// </summary>
        private List<string> GetPortModeOptions4() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[4]{ "tRIGGERED", "fs192k", "i2S", "TDM24" });
            return list;
        }
        /// <summary>
        /// Written on one line, but it holds the same two pairs as the multi-line enable methods
        /// above.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions4() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        /// <summary>
        /// The enable methods from here through the twenty-first differ only in their names; each
        /// returns a new dictionary with the same two pairs.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions5() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions6() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions7() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions8() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions9() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions10() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions11() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions12() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions13() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions14() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions15() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions16() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions17() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions18() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions19() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        private Dictionary<string, int> GetEnableOptions20() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        /// <summary>
        /// Last enable mapping; a lookup of any key other than the two here throws
        /// KeyNotFoundException through the indexer, while TryGetValue returns false.
        /// </summary>
        private Dictionary<string, int> GetEnableOptions21() {
            return new Dictionary<string, int>() { { "Disable", 0 }, { "Enable", 1 } };
        }
        /// <summary>
        /// Builds 24 gain entries going up in steps of 0.5: index k holds -24.0 + 0.5k, so index 0
        /// is "-24.0", index 1 is "-23.5" and index 23 is "-12.5".
        /// </summary>
        private List<string> GetGainOptions1() {
            List<string> list = new List<string>();
            // Values are stored as text with one decimal place, so a caller needing a number must
            // parse them; under a culture that uses a comma as the decimal separator, a
            // culture-sensitive parse reads the dot differently.
            list.AddRange((IEnumerable<string>)new string[24]{ "-24.0", "-23.5", "-23.0", "-22.5", "-22.0", "-21.5", "-21.0", "-20.5", "-20.0", "-19.5", "-19.0", "-18.5", "-18.0", "-17.5", "-17.0", "-16.5", "-16.0", "-15.5", "-15.0", "-14.5", "-14.0", "-13.5", "-13.0", "-12.5" });
            return list;
        }
        /// <summary>
        /// Builds six source entries: four numbered inputs at indexes 0 to 3, then two mix entries
        /// at indexes 4 and 5.
        /// </summary>
        private List<string> GetSourceOptions1() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[6]{ "INPUT1", "INPUT2", "INPUT3", "INPUT4", "Mix-1", "Mix-2" });
            return list;
        }
        /// <summary>
        /// Second gain list, with the same 24 entries from "-24.0" to "-12.5".
        /// </summary>
        private List<string> GetGainOptions2() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[24]{ "-24.0", "-23.5", "-23.0", "-22.5", "-22.0", "-21.5", "-21.0", "-20.5", "-20.0", "-19.5", "-19.0", "-18.5", "-18.0", "-17.5", "-17.0", "-16.5", "-16.0", "-15.5", "-15.0", "-14.5", "-14.0", "-13.5", "-13.0", "-12.5" });
            return list;
        }
        /// <summary>
        /// Second source list, identical in content and order to the first.
        /// </summary>
        private List<string> GetSourceOptions2() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[6]{ "INPUT1", "INPUT2", "INPUT3", "INPUT4", "Mix-1", "Mix-2" });
            return list;
        }
        /// <summary>
        /// Third gain list, built as a new instance.
        /// </summary>
        private List<string> GetGainOptions3() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[24]{ "-24.0", "-23.5", "-23.0", "-22.5", "-22.0", "-21.5", "-21.0", "-20.5", "-20.0", "-19.5", "-19.0", "-18.5", "-18.0", "-17.5", "-17.0", "-16.5", "-16.0", "-15.5", "-15.0", "-14.5", "-14.0", "-13.5", "-13.0", "-12.5" });
            return list;
        }
        /// <summary>
        /// Third source list, built as a new instance.
        /// </summary>
        private List<string> GetSourceOptions3() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[6]{ "INPUT1", "INPUT2", "INPUT3", "INPUT4", "Mix-1", "Mix-2" });
            return list;
        }
        /// <summary>
        /// Fourth gain list, with the same 0.5-step range as the other three.
        /// </summary>
        private List<string> GetGainOptions4() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[24]{ "-24.0", "-23.5", "-23.0", "-22.5", "-22.0", "-21.5", "-21.0", "-20.5", "-20.0", "-19.5", "-19.0", "-18.5", "-18.0", "-17.5", "-17.0", "-16.5", "-16.0", "-15.5", "-15.0", "-14.5", "-14.0", "-13.5", "-13.0", "-12.5" });
            return list;
        }
        /// <summary>
        /// Fourth and last source list; like every method here, it returns a new list on each call.
        /// </summary>
        private List<string> GetSourceOptions4() {
            List<string> list = new List<string>();
            list.AddRange((IEnumerable<string>)new string[6]{ "INPUT1", "INPUT2", "INPUT3", "INPUT4", "Mix-1", "Mix-2" });
            return list;
        }
    }
}
