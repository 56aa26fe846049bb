/*
 * Fills the shared Instructions list with one batch of instruction descriptions. Each Instr is
 * built from a pooled name, a large unsigned constant, an optional ushort array, a size of 64 or
 * 32, and an array of Field layouts. Every name is fetched by integer key from
 * StringPool.StringTable, including those of the fields and their choice lists, so no literal text
 * appears here. Fields take one of three shapes: two numbers alone, two numbers with a minimum and
 * maximum, or two numbers with a pooled label and a list of pooled choice names. The two numbers
 * behave as a start bit and a bit count: the ranged bounds are what that many bits can hold, such
 * as 0 to 15 for 4.
 */
using System;
using System.Text;

namespace Sigma300
{
    internal static partial class InstructionTable
    {
        /// <summary>
        /// Its only effect is the series of appends to Instructions; it reads nothing else and
        /// returns nothing. Entries go in strictly in source order, so anything that scans the list
        /// meets them in this sequence.
        /// </summary>
        private static void RegisterInstructions2()
        {
            // Binds StringTable.Get once as a delegate, so every name below is a short str(key)
            // call. Keys such as 171218 and 171246 recur across many entries, so those entries
            // share whatever name the pool returns for that key.
            Func<int, string> str = StringPool.StringTable.Get;

            // Carries a one-value ushort array (24) and size 64. Read as start and width, the
            // three fields occupy bits 20-23, 16-19 and 0-15 without overlap. The 16-bit field is
            // signed, -32768 to 32767, while the two 4-bit fields are unsigned, 0 to 15.
            Instructions.Add(new Sigma300.Instr(str(173818), 13835058057463201792ul, new ushort[] { 24 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 20, 4, 0, 15),
                new Sigma300.Field(str(171246), 16, 4, 0, 15),
                new Sigma300.Field(str(173838), 0, 16, -32768, 32767)
            }));
            // Has the same three-field layout as the entry above, but uses the Instr overload with
            // no ushort array. It has its own name, and its constant is 16777216 larger than the
            // one above.
            Instructions.Add(new Sigma300.Instr(str(173860), 13835058057479979008ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 20, 4, 0, 15),
                new Sigma300.Field(str(171246), 16, 4, 0, 15),
                new Sigma300.Field(str(173838), 0, 16, -32768, 32767)
            }));
            // Read as start and width, the nine fields cover bits 23-30, 21, 19-20, 18, 15-17, 14,
            // 12-13, 4-11 and 0-3. The 1-bit field at 21 picks between two pooled names and the
            // 2-bit field at 19 among four, which matches the 2 and 4 values those widths hold.
            // The fields at 18 and 14 are plain single bits with no bounds.
            Instructions.Add(new Sigma300.Instr(str(173892), 13835058126149124096ul, new ushort[] { 35 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173918), 23, 8, 0, 255),
                new Sigma300.Field(str(171206), 21, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171186), 19, 2, str(170064), new string[] { str(170074), str(170088), str(170100), str(170110) }),
                new Sigma300.Field(str(173152), 18, 1),
                new Sigma300.Field(str(171218), 15, 3, 0, 7),
                new Sigma300.Field(str(173066), 14, 1),
                new Sigma300.Field(str(173084), 12, 2, str(18558), new string[] { str(570), str(590), str(640) }),
                new Sigma300.Field(str(173944), 4, 8, 0, 255),
                new Sigma300.Field(str(171246), 0, 4, 0, 15)
            }));
            // Mirrors the entry above. Its constant is 4194304 higher and every position and width
            // is the same. Key 171246 takes the 3-bit slot at 15 and key 171218 the 4-bit slot at
            // 0, the reverse of the entry above, and the slots at 21, 19, 18 and 12 use different
            // keys.
            Instructions.Add(new Sigma300.Instr(str(173968), 13835058126153318400ul, new ushort[] { 35 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173918), 23, 8, 0, 255),
                new Sigma300.Field(str(171236), 21, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171328), 19, 2, str(170064), new string[] { str(170074), str(170088), str(170100), str(170110) }),
                new Sigma300.Field(str(171592), 18, 1),
                new Sigma300.Field(str(171246), 15, 3, 0, 7),
                new Sigma300.Field(str(173066), 14, 1),
                new Sigma300.Field(str(171960), 12, 2, str(18558), new string[] { str(570), str(590), str(640) }),
                new Sigma300.Field(str(173944), 4, 8, 0, 255),
                new Sigma300.Field(str(171218), 0, 4, 0, 15)
            }));
            // Uses the overload without a ushort array. The 2-bit fields at 20 and 18 offer three
            // and four pooled names. The 3-bit field at 15 takes its choice names from a long
            // pooled list shared with the next entry.
            Instructions.Add(new Sigma300.Instr(str(173996), 13835058160508862464ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173918), 23, 8, 0, 255),
                new Sigma300.Field(str(173220), 20, 2, str(170178), new string[] { str(170188), str(170194), str(170258) }),
                new Sigma300.Field(str(173242), 18, 2, str(170558), new string[] { str(170658), str(16596), str(170690), str(170674) }),
                new Sigma300.Field(str(171206), 15, 3, str(170178), new string[] {
                    str(1744), str(1752), str(1760), str(1768), str(1776), str(1784), str(1792), str(1800),
                    str(16996), str(856), str(924), str(934), str(1992), str(17010), str(1976), str(1984),
                    str(1808), str(1816), str(1824), str(1832), str(1840), str(1848), str(1856), str(1864),
                    str(17024), str(17036), str(17048), str(17060), str(17072), str(17084), str(17096), str(17108),
                    str(17120), str(17132), str(17144), str(17156), str(17168), str(17180), str(17192), str(17204),
                    str(17490), str(17506), str(17522), str(17666), str(17682), str(17698), str(17730), str(17770),
                    str(18172), str(18192), str(18212), str(18232), str(17954), str(17994) }),
                new Sigma300.Field(str(173066), 14, 1),
                new Sigma300.Field(str(173084), 12, 2, str(18558), new string[] { str(570), str(590), str(640) }),
                new Sigma300.Field(str(173944), 4, 8, 0, 255),
                new Sigma300.Field(str(171246), 0, 4, 0, 15)
            }));
            // Is the counterpart of the entry above, with a constant 4194304 higher. It swaps key
            // 171206 for 171236 at bit 15 and key 171246 for 171218 at bit 0, and it changes the
            // keys at 20 and 12. Every position and width stays the same.
            Instructions.Add(new Sigma300.Instr(str(174024), 13835058160513056768ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173918), 23, 8, 0, 255),
                new Sigma300.Field(str(173282), 20, 2, str(170178), new string[] { str(170188), str(170194), str(170258) }),
                new Sigma300.Field(str(173242), 18, 2, str(170558), new string[] { str(170658), str(16596), str(170690), str(170674) }),
                new Sigma300.Field(str(171236), 15, 3, str(170178), new string[] {
                    str(1744), str(1752), str(1760), str(1768), str(1776), str(1784), str(1792), str(1800),
                    str(16996), str(856), str(924), str(934), str(1992), str(17010), str(1976), str(1984),
                    str(1808), str(1816), str(1824), str(1832), str(1840), str(1848), str(1856), str(1864),
                    str(17024), str(17036), str(17048), str(17060), str(17072), str(17084), str(17096), str(17108),
                    str(17120), str(17132), str(17144), str(17156), str(17168), str(17180), str(17192), str(17204),
                    str(17490), str(17506), str(17522), str(17666), str(17682), str(17698), str(17730), str(17770),
                    str(18172), str(18192), str(18212), str(18232), str(17954), str(17994) }),
                new Sigma300.Field(str(173066), 14, 1),
                new Sigma300.Field(str(171960), 12, 2, str(18558), new string[] { str(570), str(590), str(640) }),
                new Sigma300.Field(str(173944), 4, 8, 0, 255),
                new Sigma300.Field(str(171218), 0, 4, 0, 15)
            }));
            // Its ushort array holds two values, 42 and 41, which the next two entries carry one
            // each. The fields sit above and below bit 32: a 2-bit named field at 35, a 3-bit
            // named field at 32, and two 16-bit fields at 16 and 0 with no bounds given.
            Instructions.Add(new Sigma300.Instr(str(174054), 13835066853522669568ul, new ushort[] { 42, 41 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173242), 35, 2, str(170558), new string[] { str(170658), str(16596), str(170674), str(170690) }),
                new Sigma300.Field(str(171800), 32, 3, str(170558), new string[] { str(170778), str(170794) }),
                new Sigma300.Field(str(173480), 16, 16),
                new Sigma300.Field(str(173436), 0, 16)
            }));
            // Keeps the two upper named fields of the entry above. Its upper 16-bit field is
            // replaced by a 1-bit field at 28, a signed 8-bit field at 20 (-128 to 127) and a
            // 4-bit field at 16. Key 173436 stays at bit 0, and only 42 is in its ushort array.
            Instructions.Add(new Sigma300.Instr(str(174082), 13835069052545925120ul, new ushort[] { 42 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173242), 35, 2, str(170558), new string[] { str(170658), str(16596), str(170674), str(170690) }),
                new Sigma300.Field(str(171800), 32, 3, str(170558), new string[] { str(170778), str(170794) }),
                new Sigma300.Field(str(173066), 28, 1),
                new Sigma300.Field(str(171078), 20, 8, -128, 127),
                new Sigma300.Field(str(171218), 16, 4, 0, 15),
                new Sigma300.Field(str(173436), 0, 16)
            }));
            // Has the same shape as the entry above, but the 4-bit slot at 16 uses key 171246. The
            // low 16 bits use key 173480, the field that sat at bit 16 in the two-value entry. Its
            // ushort array holds only 41.
            Instructions.Add(new Sigma300.Instr(str(174110), 13835071251569180672ul, new ushort[] { 41 }, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173242), 35, 2, str(170558), new string[] { str(170658), str(16596), str(170674), str(170690) }),
                new Sigma300.Field(str(171800), 32, 3, str(170558), new string[] { str(170778), str(170794) }),
                new Sigma300.Field(str(173066), 28, 1),
                new Sigma300.Field(str(171078), 20, 8, -128, 127),
                new Sigma300.Field(str(171246), 16, 4, 0, 15),
                new Sigma300.Field(str(173480), 0, 16)
            }));
            // Packs two signed 8-bit fields, each bounded -128 to 127, and each has its own 1-bit
            // and 4-bit companions. Bit 28, bits 20-27 and bits 16-19 form one group; bit 12, bits
            // 4-11 and bits 0-3 form the other.
            Instructions.Add(new Sigma300.Instr(str(174138), 13835073450592436224ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(173242), 35, 2, str(170558), new string[] { str(170658), str(16596), str(170674), str(170690) }),
                new Sigma300.Field(str(171800), 32, 3, str(170558), new string[] { str(170778), str(170794) }),
                new Sigma300.Field(str(174166), 28, 1),
                new Sigma300.Field(str(174194), 20, 8, -128, 127),
                new Sigma300.Field(str(171218), 16, 4, 0, 15),
                new Sigma300.Field(str(174220), 12, 1),
                new Sigma300.Field(str(174246), 4, 8, -128, 127),
                new Sigma300.Field(str(171246), 0, 4, 0, 15)
            }));
            // This is the only entry here with a 32-bit field at bit 0, bounded by int.MinValue
            // and int.MaxValue. The 3-bit field at 38 lists eight names, one for each value three
            // bits can hold, and the 2-bit field at 32 lists four.
            Instructions.Add(new Sigma300.Instr(str(1432), 13835093241801736192ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 38, 3, str(170178), new string[] { str(170188), str(170194), str(21786), str(21792), str(170210), str(170218), str(170226), str(170234) }),
                new Sigma300.Field(str(171218), 34, 4, 0, 15),
                new Sigma300.Field(str(171186), 32, 2, str(170064), new string[] { str(170074), str(170088), str(170100), str(170110) }),
                new Sigma300.Field(str(174270), 0, 32, int.MinValue, int.MaxValue)
            }));
            // None of these fields carries bounds or names. Read as start and width, they run
            // without gaps from bit 0 to bit 50: 0-10, 11-23, 24-29, 30-35 and 36-50.
            Instructions.Add(new Sigma300.Instr(str(119628), 13871086854448611328ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(120980), 36, 15),
                new Sigma300.Field(str(119692), 30, 6),
                new Sigma300.Field(str(119714), 24, 6),
                new Sigma300.Field(str(119736), 11, 13),
                new Sigma300.Field(str(119746), 0, 11)
            }));
            // This is the first entry with size 32, and its constant is 0. Its fields stop below
            // bit 15. The 5-bit field at 0 is bounded -16 to 15, the full two's-complement range
            // of five bits.
            Instructions.Add(new Sigma300.Instr(str(120992), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(174284), 14, 1),
                new Sigma300.Field(str(174300), 10, 4, 0, 15),
                new Sigma300.Field(str(174318), 6, 4, 0, 15),
                new Sigma300.Field(str(173066), 5, 1),
                new Sigma300.Field(str(171078), 0, 5, -16, 15)
            }));
            // Keeps the layout of the entry named by key 119628, with the same keys at bits 30,
            // 24, 11 and 0. Its top is split into two 10-bit fields at 36 and 46, so the fields
            // span bits 0 to 55.
            Instructions.Add(new Sigma300.Instr(str(119594), 14987979562036494336ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(119668), 46, 10),
                new Sigma300.Field(str(119680), 36, 10),
                new Sigma300.Field(str(119692), 30, 6),
                new Sigma300.Field(str(119714), 24, 6),
                new Sigma300.Field(str(119736), 11, 13),
                new Sigma300.Field(str(119746), 0, 11)
            }));
            // This entry and the next three share one identical field list: a 1-bit field at 5
            // choosing between two names, and a 3-bit field at 2 bounded 0 to 7. They differ only
            // in name and in a constant of 1 or 3.
            Instructions.Add(new Sigma300.Instr(str(120536), 1ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173356), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120490), 3ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173356), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120420), 1ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173356), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120374), 3ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173356), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            // Has the same shape as the four entries above, but with keys 171938 and 171246 in the
            // two slots. This entry and the next have identical fields and the same constant 2, so
            // only their names differ.
            Instructions.Add(new Sigma300.Instr(str(120570), 2ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171938), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171246), 2, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120454), 2ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171938), 5, 1, str(170064), new string[] { str(170122), str(170150) }),
                new Sigma300.Field(str(171246), 2, 3, 0, 7)
            }));
            // Matches the next entry except for the name. It has a 1-bit field at 9, a 4-bit field
            // at 5 bounded 0 to 15, and a signed 5-bit field at 0 bounded -16 to 15.
            Instructions.Add(new Sigma300.Instr(str(120900), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 9, 1),
                new Sigma300.Field(str(174336), 5, 4, 0, 15),
                new Sigma300.Field(str(171078), 0, 5, -16, 15)
            }));
            Instructions.Add(new Sigma300.Instr(str(120940), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 9, 1),
                new Sigma300.Field(str(174336), 5, 4, 0, 15),
                new Sigma300.Field(str(171078), 0, 5, -16, 15)
            }));
            // This entry and the next five step the constant by 512, from 512 to 3072, and all
            // take the ushort array holding 12. Each splits bits 0-8 into three 3-bit fields. The
            // entries at 512, 1536 and 2560 bound them 0 to 7; the other three give no bounds.
            Instructions.Add(new Sigma300.Instr(str(120842), 512ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3, 0, 7),
                new Sigma300.Field(str(171698), 3, 3, 0, 7),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120810), 1024ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3),
                new Sigma300.Field(str(171698), 3, 3),
                new Sigma300.Field(str(171728), 0, 3)
            }));
            Instructions.Add(new Sigma300.Instr(str(120770), 1536ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3, 0, 7),
                new Sigma300.Field(str(171698), 3, 3, 0, 7),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120730), 2048ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3),
                new Sigma300.Field(str(171698), 3, 3),
                new Sigma300.Field(str(171728), 0, 3)
            }));
            Instructions.Add(new Sigma300.Instr(str(120688), 2560ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3, 0, 7),
                new Sigma300.Field(str(171698), 3, 3, 0, 7),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120646), 3072ul, new ushort[] { 12 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 6, 3),
                new Sigma300.Field(str(171698), 3, 3),
                new Sigma300.Field(str(171728), 0, 3)
            }));
            // Keeps the two low 3-bit fields of the 512-step group. The 3-bit field at 6 is
            // replaced by keys 174352 at bit 9 and 174378 at bit 6. It sets no bounds and no
            // ushort array.
            Instructions.Add(new Sigma300.Instr(str(120606), 4096ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(174352), 9, 3),
                new Sigma300.Field(str(174378), 6, 3),
                new Sigma300.Field(str(171698), 3, 3),
                new Sigma300.Field(str(171728), 0, 3)
            }));
            // Its 2-bit field at 6 lists three choice names. The 3-bit fields at 8, 3 and 0 are
            // each bounded 0 to 7, so the four fields together cover bits 0 to 10.
            Instructions.Add(new Sigma300.Instr(str(120874), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 8, 3, 0, 7),
                new Sigma300.Field(str(171800), 6, 2, str(170558), new string[] { str(170906), str(170924), str(170950) }),
                new Sigma300.Field(str(171698), 3, 3, 0, 7),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            // Reuses keys 119692, 119714, 119736 and 119746 from the entries named by 119628 and
            // 119594, but at bits 50, 43, 34 and 18 with new widths. Two 9-bit fields at 9 and 0
            // take the place of the earlier 10-bit pair, so the fields run from bit 0 to 56.
            Instructions.Add(new Sigma300.Instr(str(119576), 16140901066643341312ul, 64, new Sigma300.Field[] {
                new Sigma300.Field(str(119692), 50, 7),
                new Sigma300.Field(str(119714), 43, 7),
                new Sigma300.Field(str(119736), 34, 9),
                new Sigma300.Field(str(119746), 18, 16),
                new Sigma300.Field(str(119668), 9, 9),
                new Sigma300.Field(str(119680), 0, 9)
            }));
            // The 5-bit field at 2 lists 32 names, exactly one for each value a 5-bit field can
            // hold (2^5 = 32).
            Instructions.Add(new Sigma300.Instr(str(119886), 1ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 2, 5, str(170352), new string[] {
                    str(1744), str(1752), str(1760), str(1768), str(1776), str(1784), str(1792), str(1800),
                    str(1808), str(1816), str(1824), str(1832), str(1840), str(1848), str(1856), str(1864),
                    str(17024), str(17036), str(17048), str(17060), str(17120), str(17132), str(17144), str(17156),
                    str(17490), str(17522), str(17666), str(17698), str(17730), str(17770), str(17954), str(17994) })
            }));
            // Has a 1-bit field at 6 and another at 5, each with two names, then a 3-bit field at
            // 2 bounded 0 to 7. The entry with name key 119756 repeats this layout with the same
            // constant 3.
            Instructions.Add(new Sigma300.Instr(str(119848), 3ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 6, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171186), 5, 1, str(170064), new string[] { str(21908), str(21922) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            // Its field list is a copy of the one under name key 119886, including all 32 names
            // and the constant 1. Changing one list leaves the other as it was.
            Instructions.Add(new Sigma300.Instr(str(119794), 1ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 2, 5, str(170352), new string[] {
                    str(1744), str(1752), str(1760), str(1768), str(1776), str(1784), str(1792), str(1800),
                    str(1808), str(1816), str(1824), str(1832), str(1840), str(1848), str(1856), str(1864),
                    str(17024), str(17036), str(17048), str(17060), str(17120), str(17132), str(17144), str(17156),
                    str(17490), str(17522), str(17666), str(17698), str(17730), str(17770), str(17954), str(17994) })
            }));
            Instructions.Add(new Sigma300.Instr(str(119756), 3ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 6, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171186), 5, 1, str(170064), new string[] { str(21908), str(21922) }),
                new Sigma300.Field(str(171218), 2, 3, 0, 7)
            }));
            // Is the counterpart of the constant-3 layouts above, with keys 171236, 171328 and
            // 171246 in the three slots and constant 2. The next entry is identical except for its
            // name.
            Instructions.Add(new Sigma300.Instr(str(119912), 2ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171236), 6, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171328), 5, 1, str(170064), new string[] { str(21908), str(21922) }),
                new Sigma300.Field(str(171246), 2, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(119820), 2ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171236), 6, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171328), 5, 1, str(170064), new string[] { str(21908), str(21922) }),
                new Sigma300.Field(str(171246), 2, 3, 0, 7)
            }));
            // Pairs with the entry at name key 120246. Both have the 1-bit field at 8 and the
            // 3-bit field at 5, bounded 0 to 7. This one adds a signed 5-bit field at 0 and keeps
            // the constant 0.
            Instructions.Add(new Sigma300.Instr(str(120278), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 8, 1),
                new Sigma300.Field(str(174336), 5, 3, 0, 7),
                new Sigma300.Field(str(171078), 0, 5, -15, 15)
            }));
            // Drops the 5-bit field of the entry above, sets its constant to 16, and carries the
            // four-value ushort array 3, 2, 1, 0. The next two entries repeat the same pairing
            // under other names.
            Instructions.Add(new Sigma300.Instr(str(120246), 16ul, new ushort[] { 3, 2, 1, 0 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 8, 1),
                new Sigma300.Field(str(174336), 5, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120342), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 8, 1),
                new Sigma300.Field(str(174336), 5, 3, 0, 7),
                new Sigma300.Field(str(171078), 0, 5, -15, 15)
            }));
            Instructions.Add(new Sigma300.Instr(str(120310), 16ul, new ushort[] { 3, 2, 1, 0 }, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(173066), 8, 1),
                new Sigma300.Field(str(174336), 5, 3, 0, 7)
            }));
            // Its 2-bit field at 7 lists three names. Two 3-bit fields at 4 and 0, bounded 0 to 7,
            // sit on either side of a 1-bit field at 3 with two names.
            Instructions.Add(new Sigma300.Instr(str(119940), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(174404), 7, 2, str(170480), new string[] { str(21426), str(21440), str(21454) }),
                new Sigma300.Field(str(171218), 4, 3, 0, 7),
                new Sigma300.Field(str(171236), 3, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171246), 0, 3, 0, 7)
            }));
            // Read as start and width, the eight fields cover bits 0 to 15 with no gaps: 15,
            // 12-14, 9-11, 8, 6-7, 4-5, 3 and 0-2. Six of them draw on named lists; the two 3-bit
            // fields at 12 and 0 are bounded 0 to 7.
            Instructions.Add(new Sigma300.Instr(str(120222), 0ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(174420), 9, 3, str(170558), new string[] { str(170810), str(170824), str(170838), str(170852), str(170866), str(170886) }),
                new Sigma300.Field(str(171800), 8, 1, str(170558), new string[] { str(170702), str(170714) }),
                new Sigma300.Field(str(171848), 6, 2, str(170340), new string[] {
                    str(17024), str(17036), str(17048), str(17060), str(17490), str(17506), str(17522), str(17538),
                    str(17730), str(17750), str(17770), str(17790), str(17120), str(17144) }),
                new Sigma300.Field(str(171860), 4, 2, str(170340), new string[] {
                    str(17120), str(17132), str(17144), str(17156), str(17666), str(17682), str(17698), str(17714),
                    str(17954), str(17974), str(17994), str(18014) }),
                new Sigma300.Field(str(171872), 3, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171886), 0, 3, 0, 7)
            }));
            // This entry and the next, at constants 512 and 2560, have identical field lists. Each
            // has a 1-bit named field at 15, 3-bit bounded fields at 12, 4 and 0, a 2-bit field at
            // 7 with four names, and a 1-bit field at 3 with two.
            Instructions.Add(new Sigma300.Instr(str(120202), 512ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171686), 7, 2, str(170178), new string[] { str(170188), str(170194), str(21786), str(21792) }),
                new Sigma300.Field(str(171698), 4, 3, 0, 7),
                new Sigma300.Field(str(171716), 3, 1, str(170178), new string[] { str(170188), str(170194) }),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            Instructions.Add(new Sigma300.Instr(str(120176), 2560ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171686), 7, 2, str(170178), new string[] { str(170188), str(170194), str(21786), str(21792) }),
                new Sigma300.Field(str(171698), 4, 3, 0, 7),
                new Sigma300.Field(str(171716), 3, 1, str(170178), new string[] { str(170188), str(170194) }),
                new Sigma300.Field(str(171728), 0, 3, 0, 7)
            }));
            // Shares the bit-15, bit-12, bit-8, bit-3 and bit-0 slots of the layout under name key
            // 120222. It narrows the field at 6 to one bit with two names, and gives the 2-bit
            // field at 4 four names.
            Instructions.Add(new Sigma300.Instr(str(120150), 3072ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171800), 8, 1, str(170558), new string[] { str(170702), str(170714) }),
                new Sigma300.Field(str(171848), 6, 1, str(170352), new string[] { str(17730), str(17770) }),
                new Sigma300.Field(str(171860), 4, 2, str(170178), new string[] { str(17120), str(17132), str(17144), str(17156) }),
                new Sigma300.Field(str(171872), 3, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171886), 0, 3, 0, 7)
            }));
            // Has only two fields: a 3-bit field at 12 bounded 0 to 7 and a 1-bit field at 5 with
            // two names. From here on the constants rise 3584, 3648, 3712, 3840, 3968.
            Instructions.Add(new Sigma300.Instr(str(120112), 3584ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171800), 5, 1, str(170558), new string[] { str(170746), str(170754) })
            }));
            // Its 2-bit field at 4 lists three names and its 2-bit field at 2 lists four. Both use
            // the same pooled label key 170340.
            Instructions.Add(new Sigma300.Instr(str(120076), 3648ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171848), 4, 2, str(170340), new string[] { str(18452), str(18464), str(18476) }),
                new Sigma300.Field(str(171860), 2, 2, str(170340), new string[] { str(17120), str(17132), str(17144), str(17156) })
            }));
            // Uses the same keys as the entry above in the 15, 12 and 4 slots. It adds a 1-bit
            // named field at 6, narrows the key-171860 field to one bit at 3, and adds a 3-bit
            // field at 0 bounded 0 to 7.
            Instructions.Add(new Sigma300.Instr(str(120040), 3712ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(171872), 6, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171848), 4, 2, str(170340), new string[] { str(18452), str(18464), str(18476) }),
                new Sigma300.Field(str(171860), 3, 1, str(170340), new string[] { str(17666), str(17682), str(17698) }),
                new Sigma300.Field(str(171886), 0, 3, 0, 7)
            }));
            // The 3-bit field at 4 lists eight names, one per value. It sits between two plain
            // 3-bit fields at 12 and 0, each bounded 0 to 7.
            Instructions.Add(new Sigma300.Instr(str(120000), 3840ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(174442), 4, 3, str(170352), new string[] { str(40884), str(170368), str(170376), str(170384), str(170392), str(170400), str(170408), str(170416) }),
                new Sigma300.Field(str(174454), 0, 3, 0, 7)
            }));
            // In the last entry of the group, the two 3-bit fields at 3 and 0 share the same
            // eight-name list, so each maps its values 0-7 onto identical names. Above them sit a
            // 3-bit field at 12 and a 1-bit named field at 15.
            Instructions.Add(new Sigma300.Instr(str(119956), 3968ul, 32, new Sigma300.Field[] {
                new Sigma300.Field(str(171206), 15, 1, str(170178), new string[] { str(21786), str(21792) }),
                new Sigma300.Field(str(171218), 12, 3, 0, 7),
                new Sigma300.Field(str(174442), 3, 3, str(170178), new string[] { str(1872), str(1882), str(1892), str(1902), str(1912), str(1922), str(1932), str(1942) }),
                new Sigma300.Field(str(174474), 0, 3, str(170178), new string[] { str(1872), str(1882), str(1892), str(1902), str(1912), str(1922), str(1932), str(1942) })
            }));
        }
    }
}
