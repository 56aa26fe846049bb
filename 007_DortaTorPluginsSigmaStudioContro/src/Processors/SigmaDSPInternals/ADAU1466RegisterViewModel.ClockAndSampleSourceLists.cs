/*
 * Builds lookup collections for sixteen clock and sample-source register fields. Each field has
 * three methods: one returns four source names, one maps source names to integer codes, and one
 * returns four detect-state labels. The contents are the same for all sixteen fields; only the
 * method names differ. The methods share no state and need no call order. Each call allocates new
 * collections, so a caller may change what it gets without affecting later calls or other fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region Lists
        /// <summary>
        /// Copies the four-name array into a new list in its written order, so index 0 is
        /// "Internal" and index 3 is "pll1".
        /// </summary>
        private List<string> GetClkSrc()
        {
            List<String> _lst = new List<string>();
            // List<string>.IndexOf compares ordinally and case-sensitively, so IndexOf("pll1")
            // returns 3 while IndexOf("PLL1") returns -1; lookups must match this spelling and
            // casing exactly.
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// The dictionary uses the default case-sensitive string comparer: "Internal" gives 0 and
        /// "Ext" gives 1. A key not present makes the indexer throw KeyNotFoundException, while
        /// TryGetValue returns false instead.
        /// </summary>
        private Dictionary<string, int> GetClkSrcValues()
        {
            // The collection initializer calls Add once per pair, so a repeated key would throw
            // ArgumentException when the dictionary is built; keys must stay distinct.
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Returns four detect-state labels, so Count is always 4.
        /// </summary>
        private List<string> GetClkSrcDetect0()
        {
            List<String> _lst = new List<string>();
            // Both "Rsvd" entries are equal strings, so only their position separates them:
            // IndexOf("Rsvd") yields 2 and never 3.
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Holds the same four names in the same order as the clock-source list, but as its own
        /// newly built instance.
        /// </summary>
        private List<string> GetLrclkSamplSrc()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        /// <summary>
        /// Builds a new two-entry map on each call, so a caller's edits to one result never show up
        /// in another.
        /// </summary>
        private Dictionary<string, int> GetLrclkSamplSrcValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Same label layout as the clock-source detect list: "Off" at 0, "On" at 1, "Rsvd" at 2
        /// and 3.
        /// </summary>
        private List<string> GetLrclkSamplSrcDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// A caller that picks by index gets "PLL0" at 2; a caller that picks by name must use
        /// exact casing.
        /// </summary>
        private List<string> GetBclkSamplSrc()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Only the key strings link this map to the name list; renaming an entry in one without
        /// the other breaks name-based lookups.
        /// </summary>
        private Dictionary<string, int> GetBclkSamplSrcValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Detect labels for this field are built fresh each call from a literal array.
        /// </summary>
        private List<string> GetBclkSamplSrcDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Same name array as the other source lists; changing one field's names means editing its
        /// own copy here.
        /// </summary>
        private List<string> GetTdmStereoModeBclkSamplSrc()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Codes are written in hex, but 0x0 and 0x1 are simply the ints 0 and 1.
        /// </summary>
        private Dictionary<string, int> GetTdmStereoModeBclkSamplSrcValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Four labels; Contains("Rsvd") is true, and Remove("Rsvd") would drop only the first of
        /// the two.
        /// </summary>
        private List<string> GetTdmStereoModeBclkSamplSrcDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Returns a list of capacity at least four built by AddRange from the array.
        /// </summary>
        private List<string> GetTdm8ChModeBclkSamplSrc()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Returns the same two pairs as every other Values method in this region.
        /// </summary>
        private Dictionary<string, int> GetTdm8ChModeBclkSamplSrcValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Detect labels are identical to every other Detect0 list, at the same positions.
        /// </summary>
        private List<string> GetTdm8ChModeBclkSamplSrcDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Reference-source names for the sync counter field, in the shared order.
        /// </summary>
        private List<string> GetDspSyncCntrRef()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        /// <summary>
        /// Map for this field; ContainsKey is case-sensitive here too, so "ext" is not found.
        /// </summary>
        private Dictionary<string, int> GetDspSyncCntrRefValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Index positions 0 to 3 are the only valid ones; indexing at 4 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<string> GetDspSyncCntrRefDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// The name lists for the four decimator LRCLK ranges that follow hold the same contents.
        /// </summary>
        private List<string> GetDecSrcLrclk4To0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        /// <summary>
        /// Values map for the first LRCLK range; it is built independently of the ranges after it.
        /// </summary>
        private Dictionary<string, int> GetDecSrcLrclk4To0Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Detect labels for the first LRCLK range.
        /// </summary>
        private List<string> GetDecSrcLrclk4To0Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Same names again; List equality is by reference, so two results never compare equal with
        /// ==.
        /// </summary>
        private List<string> GetDecSrcLrclk9To5()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcLrclk9To5Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcLrclk9To5Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Name list for the third LRCLK range.
        /// </summary>
        private List<string> GetDecSrcLrclk14To10()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcLrclk14To10Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcLrclk14To10Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Name list for the last LRCLK range.
        /// </summary>
        private List<string> GetDecSrcLrclk19To15()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcLrclk19To15Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcLrclk19To15Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// The four BCLK ranges repeat the LRCLK ranges' three-method layout with the same
        /// contents.
        /// </summary>
        private List<string> GetDecSrcBclk4To0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcBclk4To0Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcBclk4To0Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Name list for the second BCLK range.
        /// </summary>
        private List<string> GetDecSrcBclk9To5()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcBclk9To5Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcBclk9To5Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Name list for the third BCLK range.
        /// </summary>
        private List<string> GetDecSrcBclk14To10()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcBclk14To10Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcBclk14To10Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Name list for the last BCLK range.
        /// </summary>
        private List<string> GetDecSrcBclk19To15()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        private Dictionary<string, int> GetDecSrcBclk19To15Values()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        private List<string> GetDecSrcBclk19To15Detect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Frequency-source names for the LRCLK decimator field, with the same four entries.
        /// </summary>
        private List<string> GetDecFreqLrclk()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        /// <summary>
        /// Values map for the LRCLK frequency field.
        /// </summary>
        private Dictionary<string, int> GetDecFreqLrclkValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Detect labels for the LRCLK frequency field.
        /// </summary>
        private List<string> GetDecFreqLrclkDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }

        /// <summary>
        /// Frequency-source names for the BCLK decimator field.
        /// </summary>
        private List<string> GetDecFreqBclk()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Internal", "Ext", "PLL0", "pll1" };
            _lst.AddRange(_n);
            return _lst;
        }
        /// <summary>
        /// Values map for the BCLK frequency field.
        /// </summary>
        private Dictionary<string, int> GetDecFreqBclkValues()
        {
            return new Dictionary<string, int> { { "Internal", 0x0 }, { "Ext", 0x1 } };
        }

        /// <summary>
        /// Detect labels for the BCLK frequency field, the last of the sixteen groups.
        /// </summary>
        private List<string> GetDecFreqBclkDetect0()
        {
            List<String> _lst = new List<string>();
            string[] _n = { "Off", "On", "Rsvd", "Rsvd" };
            _lst.AddRange(_n);
            return _lst;
        }
        
        #endregion
    }
}
