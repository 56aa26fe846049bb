/*
 * Supplies fixed option tables for the register view model: lists of display strings that are read
 * by position, and dictionaries that map bit-pattern text to integer values. Every method takes no
 * input and builds a new collection on each call. No state is shared, so a caller that edits its
 * copy does not change what the next call returns, and the methods can be called in any order. The
 * first six groups each pair a B list of four recommended-value texts and an A list of four
 * identical texts with a two-entry dictionary.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel
    {
        /// <summary>
        /// Index 0 to 3 gives the text for recommended value 0x0, 0x8, 0xA or 0xD in that order, so
        /// index 2 yields the 0xA entry. Index 4 or beyond throws ArgumentOutOfRangeException from
        /// the List indexer.
        /// </summary>
        private List<string> RESERVED_REG_OPTIONS_B() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// All four entries hold the same text, so searching by text with IndexOf returns 0
        /// whichever entry is passed. Only the position, 0 to 3, tells them apart, and it lines up
        /// with the four positions of the B list above.
        /// </summary>
        private List<string> RESERVED_REG_OPTIONS_A() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// Keys are single-digit text, so a lookup with "1" gives 1, while "01" or " 1" is not a
        /// key. The indexer throws KeyNotFoundException for a missing key, whereas TryGetValue
        /// returns false and 0.
        /// </summary>
        private Dictionary<string, int> INCLK_OVER_DICT_B() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// Holds the same four texts in the same order as the first B list, but as its own method,
        /// so each caller still gets its own new list.
        /// </summary>
        private List<string> RESERVED_REG_OPTIONS_B2() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// Repeats the same text four times like the other A lists and pairs by position with the B
        /// list above.
        /// </summary>
        private List<string> RESERVED_REG_OPTIONS_A2() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// Has two entries only, "0" to 0 and "1" to 1, so Count is 2 and any other bit value has
        /// no entry.
        /// </summary>
        private Dictionary<string, int> INV_INCLK_DICT_B() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// The third group repeats the same B and A texts. Each method has its own literal, so
        /// editing one group's strings does not change the others.
        /// </summary>
        private List<string> RESERVED_REG_OPTIONS_B3() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        private List<string> RESERVED_REG_OPTIONS_A3() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// Each value equals the numeric reading of its key, so the key text and the int agree for
        /// both entries.
        /// </summary>
        private Dictionary<string, int>RESEVED_DICT_B() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        private List<string> RESERVED_REG_OPTIONS_B4() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        private List<string> RESERVED_REG_OPTIONS_A4() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// The dictionary maps only text to int, so finding a key for a given value needs a search
        /// over the entries. For value 1 that search finds key "1".
        /// </summary>
        private Dictionary<string, int> I2S_MODE_DICT_A() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        private List<string> RESERVED_REG_OPTIONS_B5() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        private List<string> RESERVED_REG_OPTIONS_A5() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        private Dictionary<string, int> I2S_MODE_DICT_B() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        private List<string> RESERVED_REG_OPTIONS_B6() {return new List<string> { "Recommended 0x0 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0x8 - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xA - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Recommended 0xD - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        private List<string> RESERVED_REG_OPTIONS_A6() {return new List<string> { "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]", "Proper Setting - [Bits 4:2 - should be programmed according to value specified in datasheet]" };}
        /// <summary>
        /// Mapping an int back to text for display goes the same way: value 0 corresponds to key
        /// "0" and value 1 to "1".
        /// </summary>
        private Dictionary<string, int> SRC_MODE_DICT_A() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// Returns the same two pairs as the one-digit dictionaries above, as a new instance on
        /// each call.
        /// </summary>
        private Dictionary<string, int> SEL_FABV1_BIT6_DICT_A() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// Keys here are two-digit text, so ["01"] gives 1, but ["1"] throws KeyNotFoundException
        /// because "1" and "01" are distinct string keys. Only "00" and "01" exist, so the patterns
        /// "10" and "11" have no entry.
        /// </summary>
        private Dictionary<string, int> ASRC_INPUT_SEL_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        private Dictionary<string, int> ASRC_SRATE_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        /// <summary>
        /// Uses the same two-digit key shape as the two dictionaries above, with values 0 and 1.
        /// </summary>
        private Dictionary<string, int> SEL_FABV1_BIT11_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        /// <summary>
        /// Keys here have four digits, so "0001" maps to 1 while "1" or "01" is not found. This
        /// method and the three below return equal contents, each as its own new dictionary.
        /// </summary>
        private Dictionary<string, int> SEL_FABPLL_INPUT_DICT_A() {return new Dictionary<string, int>{{"0000", 0},{"0001", 1}};}
        private Dictionary<string, int> SEL_FABPLL_INPUT_DICT_B() {return new Dictionary<string, int>{{"0000", 0},{"0001", 1}};}
        private Dictionary<string, int> SEL_FABPLL_INPUT_DICT_C() {return new Dictionary<string, int>{{"0000", 0},{"0001", 1}};}
        private Dictionary<string, int> SEL_FABPLL_INPUT_DICT_D() {return new Dictionary<string, int>{{"0000", 0},{"0001", 1}};}

        /// <summary>
        /// This table and the next each hold just "00" and "01", so Count is 2 in both.
        /// </summary>
        private Dictionary<string, int> FABPLL_P_MSB_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        private Dictionary<string, int> FABPLL_P_LSB_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        /// <summary>
        /// Holds the same "00" and "01" keys as the tables above, with values 0 and 1.
        /// </summary>
        private Dictionary<string, int> DAI_PERF_OPT_IN_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        private Dictionary<string, int> DAI_PERF_OPT_ASRC_DICT_A() {return new Dictionary<string, int>{{"00", 0},{"01", 1}};}

        /// <summary>
        /// Keys are back to one digit, unlike the two-digit tables just above, so pass "0" or "1",
        /// not "00" or "01".
        /// </summary>
        private Dictionary<string, int> OUT_12S_MODE_DICT_A() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}
        private Dictionary<string, int> OUT_12S_MODE_DICT_B() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        private Dictionary<string, int> OUT_12S_MODE_DICT_D() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// Accepts only the four-digit keys "0000" and "0001", matching the other four-digit
        /// tables.
        /// </summary>
        private Dictionary<string, int> SRC_SDATA_SEL4_DICT_A() {return new Dictionary<string, int>{{"0000", 0},{"0001", 1}};}

        /// <summary>
        /// A single-digit table with entries "0" to 0 and "1" to 1.
        /// </summary>
        private Dictionary<string, int> SPDIF_OUT_CTRL1_DICT_A() {return new Dictionary<string, int>{{"0", 0},{"1", 1}};}

        /// <summary>
        /// Has 24 entries, where index i holds "Source i": index 0 gives "Source 0", index 23 gives
        /// "Source 23", and index 24 throws ArgumentOutOfRangeException. IndexOf on a label returns
        /// its number, so "Source 12" gives 12.
        /// </summary>
        private List<string> SOURCE_SELECT_OPTIONS_A() {return new List<string> { "Source 0", "Source 1", "Source 2", "Source 3", "Source 4", "Source 5", "Source 6", "Source 7", "Source 8", "Source 9", "Source 10", "Source 11", "Source 12", "Source 13", "Source 14", "Source 15", "Source 16", "Source 17", "Source 18", "Source 19", "Source 20", "Source 21", "Source 22", "Source 23" };}
        /// <summary>
        /// Has six entries, where index i holds "Mode i", so valid indexes run from 0 to 5 and
        /// Count is 6.
        /// </summary>
        private List<string> MODE_SELECT_OPTIONS_A() {return new List<string> { "Mode 0", "Mode 1", "Mode 2", "Mode 3", "Mode 4", "Mode 5" };}
        /// <summary>
        /// Holds the same 24 labels in the same order as the A source list, as a distinct new list
        /// on each call.
        /// </summary>
        private List<string> SOURCE_SELECT_OPTIONS_B() {return new List<string> { "Source 0", "Source 1", "Source 2", "Source 3", "Source 4", "Source 5", "Source 6", "Source 7", "Source 8", "Source 9", "Source 10", "Source 11", "Source 12", "Source 13", "Source 14", "Source 15", "Source 16", "Source 17", "Source 18", "Source 19", "Source 20", "Source 21", "Source 22", "Source 23" };}
        /// <summary>
        /// Holds the same six labels in the same order as the A mode list.
        /// </summary>
        private List<string> MODE_SELECT_OPTIONS_B() {return new List<string> { "Mode 0", "Mode 1", "Mode 2", "Mode 3", "Mode 4", "Mode 5" };}
        /// <summary>
        /// The third copy of the 24 source labels. Changing one list's literal would make its
        /// index-to-label mapping differ from the others.
        /// </summary>
        private List<string> SOURCE_SELECT_OPTIONS_C() {return new List<string> { "Source 0", "Source 1", "Source 2", "Source 3", "Source 4", "Source 5", "Source 6", "Source 7", "Source 8", "Source 9", "Source 10", "Source 11", "Source 12", "Source 13", "Source 14", "Source 15", "Source 16", "Source 17", "Source 18", "Source 19", "Source 20", "Source 21", "Source 22", "Source 23" };}
    }
}
