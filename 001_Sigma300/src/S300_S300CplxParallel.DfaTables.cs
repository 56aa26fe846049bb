/*
 * Fills, once per type load, the static tables that the parser's ANTLR 3 decision DFAs and its
 * error recovery read. For each of DFA21 through DFA34 it fetches encoded strings by numeric index
 * from StringPool.StringTable, keeps the per-state edge rows as a string array, and unpacks the
 * eot, eof, min, max, accept and special columns and the edge rows into arrays. It then builds the
 * FOLLOW_* BitSets, each holding the token types that may come after one element of one grammar
 * rule. Within each DFA block the transitionS array must be assigned before it is unpacked,
 * because the unpack call reads that field.
 */
using Antlr.Runtime;

namespace Sigma300;
public partial class S300_S300CplxParallel : Sigma300.SigmaParser 
{
   /// <summary>
   /// The CLR runs this body exactly once, before the first instance is created or any static
   /// member is read, so parser methods always see filled tables. An exception thrown anywhere in
   /// it surfaces as a TypeInitializationException and leaves the class unusable for the rest of
   /// the AppDomain, so every StringTable index used here has to resolve.
   /// </summary>
   static S300_S300CplxParallel()
   {
      // Row s holds the encoded outgoing edges of DFA21 state s; for a lookahead symbol t the
      // runtime reads position t minus DFA21_min[s] of that row. Several states reuse one table
      // entry, for example index 47766 at several positions, so those states have identical edges.
      DFA21_transitionS = new string[]{StringPool.StringTable.Get(47418), StringPool.StringTable.Get(47462), "", "", "", StringPool.StringTable.Get(47486), StringPool.StringTable.Get(47514), StringPool.StringTable.Get(22470), StringPool.StringTable.Get(42916), StringPool.StringTable.Get(47538), StringPool.StringTable.Get(47570), StringPool.StringTable.Get(47602), StringPool.StringTable.Get(47610), StringPool.StringTable.Get(47630), StringPool.StringTable.Get(47638), StringPool.StringTable.Get(47686), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47702), StringPool.StringTable.Get(47718), StringPool.StringTable.Get(47766), StringPool.StringTable.Get(47766), StringPool.StringTable.Get(47806), StringPool.StringTable.Get(47766), StringPool.StringTable.Get(25238), StringPool.StringTable.Get(47814), StringPool.StringTable.Get(47854), StringPool.StringTable.Get(47914), "", StringPool.StringTable.Get(35598), StringPool.StringTable.Get(35598), StringPool.StringTable.Get(47986), StringPool.StringTable.Get(48034), StringPool.StringTable.Get(48094), StringPool.StringTable.Get(48166), StringPool.StringTable.Get(48222), "", StringPool.StringTable.Get(48290), StringPool.StringTable.Get(39098), StringPool.StringTable.Get(48298), StringPool.StringTable.Get(48358), StringPool.StringTable.Get(48430), "", "", "", StringPool.StringTable.Get(48454), "", "", "", StringPool.StringTable.Get(48478), StringPool.StringTable.Get(48486), StringPool.StringTable.Get(48510), StringPool.StringTable.Get(48538), StringPool.StringTable.Get(47766), StringPool.StringTable.Get(48566), StringPool.StringTable.Get(48594), StringPool.StringTable.Get(36910), StringPool.StringTable.Get(23834), StringPool.StringTable.Get(48610), StringPool.StringTable.Get(33834), StringPool.StringTable.Get(3114), StringPool.StringTable.Get(48626), StringPool.StringTable.Get(48634), StringPool.StringTable.Get(48654), StringPool.StringTable.Get(23890), StringPool.StringTable.Get(47814), StringPool.StringTable.Get(48662), StringPool.StringTable.Get(48662), StringPool.StringTable.Get(23914), StringPool.StringTable.Get(48662), StringPool.StringTable.Get(23794), StringPool.StringTable.Get(47814), StringPool.StringTable.Get(48702), StringPool.StringTable.Get(48758), "", StringPool.StringTable.Get(48826), StringPool.StringTable.Get(33834), "", "", "", StringPool.StringTable.Get(48834), StringPool.StringTable.Get(48662)};
      // UnpackEncodedString expands run-length pairs of (count, value) characters into a short
      // array, so a pair 3,7 becomes three entries of 7, and the value 0xFFFF becomes -1. Entry s
      // of eot is the state to move to when state s has no explicit edge for the current symbol,
      // with -1 meaning none.
      DFA21_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(48842));
      // eof is decoded from the same entry as eot, so for DFA21 the two columns hold identical
      // values; entry s is the state to enter when input runs out while in state s.
      DFA21_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(48842));
      // min and max are decoded to char arrays, one value per state, bounding the symbols that
      // have an explicit edge from that state. Example: with min[s] = 5 and max[s] = 9, symbol 7
      // reads transition[s][2], while symbol 12 lies outside the range and falls back to eot or a
      // no-viable-alternative error.
      DFA21_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(48850));
      // Must be decoded from an entry of the same length as min, since the runtime indexes both by
      // state number.
      DFA21_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(49090));
      // accept[s] is the alternative the decision predicts when it reaches state s, or -1 for a
      // state that is not accepting; the rule's decision code branches on this number to choose
      // which alternative to parse.
      DFA21_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(49354));
      // special[s] is -1 for ordinary states; any other value sends that state to the DFA's
      // special-state handler instead of the table, which is where predicates are evaluated.
      DFA21_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(49450));
      // Converts each encoded row of DFA21_transitionS into a short array, giving the
      // two-dimensional table the DFA walks; it reads DFA21_transitionS, so it has to stay after
      // that assignment.
      DFA21_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA21_transitionS);
      // DFA22 follows the same pattern as DFA21: rows first, then the decoded columns, then the
      // unpacked rows.
      DFA22_transitionS = new string[]{StringPool.StringTable.Get(49462), StringPool.StringTable.Get(49470), StringPool.StringTable.Get(49478), StringPool.StringTable.Get(49486), StringPool.StringTable.Get(49502), StringPool.StringTable.Get(49534), StringPool.StringTable.Get(49566), "", StringPool.StringTable.Get(49614), StringPool.StringTable.Get(49662), StringPool.StringTable.Get(49722), StringPool.StringTable.Get(49790), StringPool.StringTable.Get(49850), StringPool.StringTable.Get(49918), StringPool.StringTable.Get(49942), StringPool.StringTable.Get(49966), StringPool.StringTable.Get(49994), StringPool.StringTable.Get(50022), StringPool.StringTable.Get(50038), ""};
      // As with DFA21, eot and eof for this decision are decoded from a single table entry.
      DFA22_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
      DFA22_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
      DFA22_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(50054));
      DFA22_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(50122));
      DFA22_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(50194));
      DFA22_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42484));
      // Reads DFA22_transitionS, so the order within this block matters just as it does for DFA21.
      DFA22_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA22_transitionS);
      // DFA23 has the longest row list in this constructor. Its first four rows use the same
      // entries as the first four rows of DFA28 and DFA32, and many later rows repeat one entry,
      // such as 52634, so those states share edges.
      DFA23_transitionS = new string[]{StringPool.StringTable.Get(50214), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50254), StringPool.StringTable.Get(50306), StringPool.StringTable.Get(50334), StringPool.StringTable.Get(50350), StringPool.StringTable.Get(50366), StringPool.StringTable.Get(50378), StringPool.StringTable.Get(50386), StringPool.StringTable.Get(50394), StringPool.StringTable.Get(36474), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50402), StringPool.StringTable.Get(50402), StringPool.StringTable.Get(50410), StringPool.StringTable.Get(50410), StringPool.StringTable.Get(50418), StringPool.StringTable.Get(50434), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(47694), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50450), StringPool.StringTable.Get(50482), StringPool.StringTable.Get(50514), StringPool.StringTable.Get(50514), StringPool.StringTable.Get(50522), StringPool.StringTable.Get(50522), StringPool.StringTable.Get(50530), StringPool.StringTable.Get(50554), StringPool.StringTable.Get(50570), StringPool.StringTable.Get(50570), StringPool.StringTable.Get(50578), StringPool.StringTable.Get(50602), StringPool.StringTable.Get(48478), StringPool.StringTable.Get(48478), StringPool.StringTable.Get(50618), StringPool.StringTable.Get(50650), StringPool.StringTable.Get(50682), StringPool.StringTable.Get(25462), StringPool.StringTable.Get(50682), StringPool.StringTable.Get(36910), StringPool.StringTable.Get(50698), StringPool.StringTable.Get(50714), StringPool.StringTable.Get(50698), StringPool.StringTable.Get(23834), StringPool.StringTable.Get(50722), StringPool.StringTable.Get(50746), StringPool.StringTable.Get(50762), StringPool.StringTable.Get(50762), StringPool.StringTable.Get(50802), StringPool.StringTable.Get(36634), StringPool.StringTable.Get(50826), StringPool.StringTable.Get(50826), StringPool.StringTable.Get(50866), StringPool.StringTable.Get(50926), StringPool.StringTable.Get(50986), StringPool.StringTable.Get(51002), StringPool.StringTable.Get(50986), StringPool.StringTable.Get(51010), StringPool.StringTable.Get(51070), "", StringPool.StringTable.Get(51142), StringPool.StringTable.Get(3146), StringPool.StringTable.Get(51142), StringPool.StringTable.Get(51158), StringPool.StringTable.Get(51218), "", StringPool.StringTable.Get(50826), StringPool.StringTable.Get(50826), StringPool.StringTable.Get(50826), StringPool.StringTable.Get(50762), StringPool.StringTable.Get(50762), StringPool.StringTable.Get(50762), StringPool.StringTable.Get(51290), StringPool.StringTable.Get(3298), StringPool.StringTable.Get(3306), StringPool.StringTable.Get(51306), StringPool.StringTable.Get(51358), StringPool.StringTable.Get(51386), StringPool.StringTable.Get(51402), StringPool.StringTable.Get(51410), StringPool.StringTable.Get(51462), StringPool.StringTable.Get(51490), StringPool.StringTable.Get(51506), StringPool.StringTable.Get(51522), StringPool.StringTable.Get(51530), StringPool.StringTable.Get(51554), StringPool.StringTable.Get(51570), StringPool.StringTable.Get(51586), StringPool.StringTable.Get(51594), StringPool.StringTable.Get(51602), StringPool.StringTable.Get(51610), StringPool.StringTable.Get(51618), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(3306), StringPool.StringTable.Get(3306), StringPool.StringTable.Get(3306), StringPool.StringTable.Get(51634), StringPool.StringTable.Get(51634), StringPool.StringTable.Get(51642), StringPool.StringTable.Get(3646), StringPool.StringTable.Get(28690), StringPool.StringTable.Get(28698), StringPool.StringTable.Get(51650), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(51402), StringPool.StringTable.Get(51402), StringPool.StringTable.Get(51402), StringPool.StringTable.Get(51658), StringPool.StringTable.Get(51658), StringPool.StringTable.Get(51666), StringPool.StringTable.Get(51690), StringPool.StringTable.Get(51706), StringPool.StringTable.Get(51722), StringPool.StringTable.Get(51762), StringPool.StringTable.Get(51722), StringPool.StringTable.Get(51770), StringPool.StringTable.Get(51778), StringPool.StringTable.Get(51834), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(51626), StringPool.StringTable.Get(3306), StringPool.StringTable.Get(51850), StringPool.StringTable.Get(51882), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(28734), StringPool.StringTable.Get(51402), StringPool.StringTable.Get(51898), StringPool.StringTable.Get(51930), StringPool.StringTable.Get(51970), StringPool.StringTable.Get(51930), StringPool.StringTable.Get(51978), StringPool.StringTable.Get(51986), StringPool.StringTable.Get(52042), StringPool.StringTable.Get(52098), StringPool.StringTable.Get(52166), StringPool.StringTable.Get(51722), StringPool.StringTable.Get(52174), StringPool.StringTable.Get(52174), StringPool.StringTable.Get(52182), StringPool.StringTable.Get(52206), StringPool.StringTable.Get(29350), StringPool.StringTable.Get(29350), StringPool.StringTable.Get(52222), StringPool.StringTable.Get(52222), StringPool.StringTable.Get(52230), StringPool.StringTable.Get(52254), StringPool.StringTable.Get(52270), StringPool.StringTable.Get(52270), StringPool.StringTable.Get(52278), StringPool.StringTable.Get(52334), StringPool.StringTable.Get(52402), StringPool.StringTable.Get(51930), "", StringPool.StringTable.Get(52410), StringPool.StringTable.Get(52458), StringPool.StringTable.Get(52490), StringPool.StringTable.Get(29342), StringPool.StringTable.Get(52490), StringPool.StringTable.Get(52506), StringPool.StringTable.Get(52514), StringPool.StringTable.Get(52546), StringPool.StringTable.Get(29402), StringPool.StringTable.Get(52546), StringPool.StringTable.Get(4042), StringPool.StringTable.Get(52562), StringPool.StringTable.Get(52610), StringPool.StringTable.Get(4090), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52674), StringPool.StringTable.Get(52734), StringPool.StringTable.Get(52758), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52774), StringPool.StringTable.Get(52834), StringPool.StringTable.Get(52850), StringPool.StringTable.Get(52834), StringPool.StringTable.Get(52858), StringPool.StringTable.Get(52890), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52938), StringPool.StringTable.Get(52954), StringPool.StringTable.Get(52938), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52634), StringPool.StringTable.Get(52962), StringPool.StringTable.Get(30006), StringPool.StringTable.Get(52978), StringPool.StringTable.Get(53002), StringPool.StringTable.Get(53018), StringPool.StringTable.Get(53034), StringPool.StringTable.Get(53074), StringPool.StringTable.Get(53034), StringPool.StringTable.Get(53082), StringPool.StringTable.Get(53090), StringPool.StringTable.Get(53146), StringPool.StringTable.Get(53178), StringPool.StringTable.Get(53226), StringPool.StringTable.Get(53034), "", StringPool.StringTable.Get(53234)};
      DFA23_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(53282));
      DFA23_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(53282));
      // DFA23's min and max come from separate entries, unlike eot and eof, which share one.
      DFA23_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(53290));
      DFA23_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(53870));
      DFA23_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(54530));
      DFA23_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(54570));
      DFA23_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA23_transitionS);
      // DFA24 and DFA26 are built from exactly the same indices in every row and column, so the
      // two decisions have identical tables and change together if any shared entry changes.
      DFA24_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54622), StringPool.StringTable.Get(54654), "", StringPool.StringTable.Get(54702), StringPool.StringTable.Get(33562), StringPool.StringTable.Get(54718), StringPool.StringTable.Get(54742), StringPool.StringTable.Get(54758), "", StringPool.StringTable.Get(39098), "", StringPool.StringTable.Get(42916), ""};
      DFA24_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
      DFA24_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
      DFA24_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(54774));
      DFA24_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(54826));
      DFA24_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(54886));
      DFA24_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(43060));
      DFA24_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA24_transitionS);
      // DFA25, DFA27, DFA31 and DFA33 use identical indices throughout. DFA34 differs from them
      // only in rows 1 and 2, so it shares their column data but not those two states' edges.
      DFA25_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54922), StringPool.StringTable.Get(54954), "", ""};
      DFA25_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA25_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA25_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55010));
      DFA25_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55030));
      DFA25_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55050));
      DFA25_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA25_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA25_transitionS);
      // Every index here matches DFA24.
      DFA26_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54622), StringPool.StringTable.Get(54654), "", StringPool.StringTable.Get(54702), StringPool.StringTable.Get(33562), StringPool.StringTable.Get(54718), StringPool.StringTable.Get(54742), StringPool.StringTable.Get(54758), "", StringPool.StringTable.Get(39098), "", StringPool.StringTable.Get(42916), ""};
      DFA26_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
      DFA26_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
      DFA26_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(54774));
      DFA26_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(54826));
      DFA26_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(54886));
      DFA26_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(43060));
      DFA26_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA26_transitionS);
      // Every index here matches DFA25.
      DFA27_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54922), StringPool.StringTable.Get(54954), "", ""};
      DFA27_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA27_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA27_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55010));
      DFA27_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55030));
      DFA27_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55050));
      DFA27_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA27_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA27_transitionS);
      // DFA28 and DFA32 share every index; rows 0 to 3 also match DFA23.
      DFA28_transitionS = new string[]{StringPool.StringTable.Get(50214), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50254), StringPool.StringTable.Get(50306), "", "", StringPool.StringTable.Get(55078), StringPool.StringTable.Get(55090), StringPool.StringTable.Get(35414), StringPool.StringTable.Get(55098), StringPool.StringTable.Get(55106), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(50246)};
      DFA28_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55114));
      DFA28_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55114));
      DFA28_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55122));
      DFA28_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55182));
      DFA28_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55242));
      DFA28_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55262));
      DFA28_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA28_transitionS);
      // DFA29 shares eot, eof and special with DFA25 but has its own row 0, min, max and accept.
      // DFA30 reuses all of DFA29's columns and row 0 and differs only in rows 1 and 2.
      DFA29_transitionS = new string[]{StringPool.StringTable.Get(55274), StringPool.StringTable.Get(55290), StringPool.StringTable.Get(55338), "", ""};
      DFA29_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA29_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA29_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55386));
      DFA29_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55402));
      DFA29_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55422));
      DFA29_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA29_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA29_transitionS);
      // Only rows 1 and 2 differ from DFA29; everything else uses the same entries.
      DFA30_transitionS = new string[]{StringPool.StringTable.Get(55274), StringPool.StringTable.Get(55438), StringPool.StringTable.Get(55486), "", ""};
      DFA30_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA30_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA30_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55386));
      DFA30_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55402));
      DFA30_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55422));
      DFA30_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA30_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA30_transitionS);
      // Same indices as DFA25, DFA27 and DFA33.
      DFA31_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54922), StringPool.StringTable.Get(54954), "", ""};
      DFA31_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA31_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA31_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55010));
      DFA31_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55030));
      DFA31_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55050));
      DFA31_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA31_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA31_transitionS);
      // Same indices as DFA28.
      DFA32_transitionS = new string[]{StringPool.StringTable.Get(50214), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50254), StringPool.StringTable.Get(50306), "", "", StringPool.StringTable.Get(55078), StringPool.StringTable.Get(55090), StringPool.StringTable.Get(35414), StringPool.StringTable.Get(55098), StringPool.StringTable.Get(55106), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(50246), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(35462), StringPool.StringTable.Get(50246)};
      DFA32_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55114));
      DFA32_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55114));
      DFA32_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55122));
      DFA32_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55182));
      DFA32_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55242));
      DFA32_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55262));
      DFA32_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA32_transitionS);
      // Same indices as DFA25, DFA27 and DFA31.
      DFA33_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(54922), StringPool.StringTable.Get(54954), "", ""};
      DFA33_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA33_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA33_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55010));
      DFA33_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55030));
      DFA33_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55050));
      DFA33_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA33_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA33_transitionS);
      // Rows 1 and 2 are the only entries that differ from DFA25.
      DFA34_transitionS = new string[]{StringPool.StringTable.Get(54582), StringPool.StringTable.Get(55534), StringPool.StringTable.Get(55558), "", ""};
      DFA34_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA34_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(55002));
      DFA34_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55010));
      DFA34_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(55030));
      DFA34_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(55050));
      DFA34_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(55066));
      DFA34_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA34_transitionS);
      // Each BitSet packs token types into 64-bit words: bit n of word k stands for type 64k + n.
      // Here 1024ul is 2 to the 10th in word 0, so type 10 is the only one allowed after MC in
      // cplx_parallel.
      FOLLOW_MC_in_cplx_parallel54 = new BitSet(new ulong[]{1024ul});
      // This three-word value recurs wherever a cplx_parll_ops may start. Word 0, 862017519091968,
      // is 2^49 + 2^48 + 2^44 + 2^28 + 2^27 + 2^18 + 2^8, and word 2 is 2^61, which is type 189.
      FOLLOW_OPENBRACE_in_cplx_parallel57 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parallel59 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      // 2304 is 2^11 + 2^8, so after cplx_parll_ops the parser accepts type 8, 11 or 189; the set
      // after the following parll_seperator keeps only type 11 (2048), one of those three.
      FOLLOW_cplx_parll_ops_in_cplx_parallel62 = new BitSet(new ulong[]{2304ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parallel64 = new BitSet(new ulong[]{2048ul});
      // 2ul is bit 1 alone. The ANTLR runtime reserves type 1 for end-of-rule, so a set holding
      // only it means nothing else can follow within this rule, and recovery consults the caller's
      // follow set instead.
      FOLLOW_CLOSEBRACE_in_cplx_parallel67 = new BitSet(new ulong[]{2ul});
      FOLLOW_PP_in_cplx_parallel89 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      // Here bit 1 is joined by type 189 in word 2, so after cplx_parll_ops the rule may either
      // end or take one more token of type 189 before PP is matched.
      FOLLOW_cplx_parll_ops_in_cplx_parallel92 = new BitSet(new ulong[]{2ul, 0ul, 2305843009213693952ul});
      FOLLOW_PP_in_cplx_parallel95 = new BitSet(new ulong[]{2ul, 0ul, 2305843009213693952ul});
      // The first three alternatives of cplx_parll_ops consist of one element each and end right
      // after it, hence the bare end-of-rule sets.
      FOLLOW_alu_inst_prll_in_cplx_parll_ops121 = new BitSet(new ulong[]{2ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops128 = new BitSet(new ulong[]{2ul});
      FOLLOW_load_store_inst_in_cplx_parll_ops135 = new BitSet(new ulong[]{2ul});
      // 256 is bit 8; bits 8 and 189 together form the set used at every point in this constructor
      // where a parll_seperator is matched next.
      FOLLOW_alu_inst_prll_in_cplx_parll_ops142 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      // Word 1 value 8589934592 is 2^33, type 97. The same single-type set is used after ASSIGN in
      // single_alu_prll and dual_alu_prll, where ACCUMAB is matched next.
      FOLLOW_parll_seperator_in_cplx_parll_ops144 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops147 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops155 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      // Word 0, 402915328, is 2^28 + 2^27 + 2^18. That is the union of 268697600 (2^28 + 2^18) and
      // 134479872 (2^27 + 2^18), which are used before cplx_ldst_dm1 and cplx_ldst_dm0 inside
      // load_store_inst, and load_store_inst can start with either of them.
      FOLLOW_parll_seperator_in_cplx_parll_ops157 = new BitSet(new ulong[]{402915328ul, 4389456576512ul});
      FOLLOW_load_store_inst_in_cplx_parll_ops160 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops170 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      // 844424930131968 is 2^49 + 2^48, types 48 and 49. The same set precedes ptrindex in
      // cplx_prll_dm0 and cplx_prll_dm1, and cplx_prll_dags begins with cplx_norm_inc, which
      // begins with ptrindex.
      FOLLOW_parll_seperator_in_cplx_parll_ops172 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_cplx_prll_dags_in_cplx_parll_ops175 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops183 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops185 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops188 = new BitSet(new ulong[]{2ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops196 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops198 = new BitSet(new ulong[]{402915328ul, 4389456576512ul});
      FOLLOW_load_store_inst_in_cplx_parll_ops201 = new BitSet(new ulong[]{2ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops209 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops211 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_cplx_prll_dags_in_cplx_parll_ops214 = new BitSet(new ulong[]{2ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops224 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops226 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops229 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops237 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops239 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops242 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops244 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_cplx_prll_dags_in_cplx_parll_ops247 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops255 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops257 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops260 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops262 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops265 = new BitSet(new ulong[]{2ul});
      FOLLOW_alu_inst_prll_in_cplx_parll_ops273 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops275 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_mac_inst_prll_in_cplx_parll_ops278 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_parll_ops280 = new BitSet(new ulong[]{402915328ul, 4389456576512ul});
      FOLLOW_load_store_inst_in_cplx_parll_ops283 = new BitSet(new ulong[]{2ul});
      // The last two alternatives are cplx_prll_dags or cplx_prll_rb_dags on its own, so again
      // only end-of-rule may follow.
      FOLLOW_cplx_prll_dags_in_cplx_parll_ops290 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops296 = new BitSet(new ulong[]{2ul});
      // 258 is 2^8 + 2^1, so after COMMA the separator may end or take type 8; after PP it may end
      // or take type 189.
      FOLLOW_COMMA_in_parll_seperator305 = new BitSet(new ulong[]{258ul});
      FOLLOW_PP_in_parll_seperator310 = new BitSet(new ulong[]{2ul, 0ul, 2305843009213693952ul});
      FOLLOW_single_alu_prll_in_alu_inst_prll324 = new BitSet(new ulong[]{2ul});
      FOLLOW_dual_alu_prll_in_alu_inst_prll328 = new BitSet(new ulong[]{2ul});
      // 65536 is 2^16, the single type allowed after this ACCUMAB; the same value is used before
      // every ASSIGN matched in these rules.
      FOLLOW_ACCUMAB_in_single_alu_prll339 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_single_alu_prll341 = new BitSet(new ulong[]{0ul, 8589934592ul});
      // After the second ACCUMAB the set holds bit 25 of word 0 and bit 24 of word 2 (type 152).
      // In dual_alu_prll these are kept apart: bit 25 alone before MINUS and type 152 alone before
      // PLUS.
      FOLLOW_ACCUMAB_in_single_alu_prll345 = new BitSet(new ulong[]{33554432ul, 0ul, 16777216ul});
      // Word 0 bit 4 (16), word 1 bits 33 and 46 (70377334112256 = 2^46 + 2^33) and word 2 bit 35
      // together list the types allowed after pom, where cpx_alu_op or the final ACCUMAB comes
      // next.
      FOLLOW_pom_in_single_alu_prll347 = new BitSet(new ulong[]{16ul, 70377334112256ul, 34359738368ul});
      FOLLOW_cpx_alu_op_in_single_alu_prll349 = new BitSet(new ulong[]{0ul, 8589934592ul});
      // 66 is 2^6 + 2^1, so the rule may end after this ACCUMAB or continue with type 6, after
      // which CLOSEPAREN is matched.
      FOLLOW_ACCUMAB_in_single_alu_prll354 = new BitSet(new ulong[]{66ul});
      FOLLOW_CLOSEPAREN_in_single_alu_prll356 = new BitSet(new ulong[]{2ul});
      // Word 2 bit 35 is the single type expected after OPENPAREN, where J is matched; it is also
      // one of the bits allowed after pom.
      FOLLOW_OPENPAREN_in_cpx_alu_op396 = new BitSet(new ulong[]{0ul, 0ul, 34359738368ul});
      FOLLOW_J_in_cpx_alu_op399 = new BitSet(new ulong[]{0ul, 4398046511104ul});
      FOLLOW_MULT_in_cpx_alu_op401 = new BitSet(new ulong[]{2ul});
      // 18 is 2^4 + 2^1, so after CONJ the rule may end or take type 4, which
      // FOLLOW_CONJ_in_cplx_mac_op611 requires outright (16) before its own OPENPAREN.
      FOLLOW_CONJ_in_cpx_alu_op414 = new BitSet(new ulong[]{18ul});
      FOLLOW_OPENPAREN_in_cpx_alu_op416 = new BitSet(new ulong[]{2ul});
      // The two dual_alu_prll alternatives mirror each other, one with PLUS before the separator
      // and MINUS after it, the other with MINUS first and PLUS second, and their sets line up
      // element by element.
      FOLLOW_ACCUMAB_in_dual_alu_prll436 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_dual_alu_prll438 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll442 = new BitSet(new ulong[]{0ul, 0ul, 16777216ul});
      FOLLOW_PLUS_in_dual_alu_prll444 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll448 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_dual_alu_prll450 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll454 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_dual_alu_prll456 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll460 = new BitSet(new ulong[]{33554432ul});
      FOLLOW_MINUS_in_dual_alu_prll462 = new BitSet(new ulong[]{0ul, 8589934592ul});
      // Both alternatives end after their last ACCUMAB, with the bare end-of-rule set.
      FOLLOW_ACCUMAB_in_dual_alu_prll466 = new BitSet(new ulong[]{2ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll477 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_dual_alu_prll479 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll483 = new BitSet(new ulong[]{33554432ul});
      FOLLOW_MINUS_in_dual_alu_prll485 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll489 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_dual_alu_prll491 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll495 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_dual_alu_prll497 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll501 = new BitSet(new ulong[]{0ul, 0ul, 16777216ul});
      FOLLOW_PLUS_in_dual_alu_prll503 = new BitSet(new ulong[]{0ul, 8589934592ul});
      FOLLOW_ACCUMAB_in_dual_alu_prll507 = new BitSet(new ulong[]{2ul});
      FOLLOW_ACCUMAB_in_mac_inst_prll546 = new BitSet(new ulong[]{65536ul});
      // Word 1, 74758200754176, equals 4380866641920 + 70377334112256. That is the set placed
      // before cplx_xy plus bits 33 and 46, because after ASSIGN either cplx_mac_op, which has
      // extra starting alternatives, or cplx_xy may come.
      FOLLOW_ASSIGN_in_mac_inst_prll548 = new BitSet(new ulong[]{0ul, 74758200754176ul});
      FOLLOW_cplx_mac_op_in_mac_inst_prll552 = new BitSet(new ulong[]{0ul, 4398046511104ul});
      // 4380866641920 is 2^42 minus 2^34, which is bits 34 to 41 of word 1, types 98 to 105. The
      // same set precedes cplx_xy after OPENPAREN in cplx_mac_op.
      FOLLOW_MULT_in_mac_inst_prll554 = new BitSet(new ulong[]{0ul, 4380866641920ul});
      FOLLOW_cplx_xy_in_mac_inst_prll556 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_xy_in_mac_inst_prll560 = new BitSet(new ulong[]{0ul, 4398046511104ul});
      FOLLOW_MULT_in_mac_inst_prll562 = new BitSet(new ulong[]{0ul, 74758200754176ul});
      FOLLOW_cplx_mac_op_in_mac_inst_prll564 = new BitSet(new ulong[]{2ul});
      // Every alternative of cplx_mac_op closes the rule right after its last element, whether
      // that element is cplx_xy, CLOSEPAREN or ACCUMAB.
      FOLLOW_cplx_xy_in_cplx_mac_op596 = new BitSet(new ulong[]{2ul});
      FOLLOW_CONJ_in_cplx_mac_op611 = new BitSet(new ulong[]{16ul});
      FOLLOW_OPENPAREN_in_cplx_mac_op613 = new BitSet(new ulong[]{0ul, 4380866641920ul});
      FOLLOW_cplx_xy_in_cplx_mac_op615 = new BitSet(new ulong[]{64ul});
      FOLLOW_CLOSEPAREN_in_cplx_mac_op617 = new BitSet(new ulong[]{2ul});
      FOLLOW_ACCUMAB_in_cplx_mac_op632 = new BitSet(new ulong[]{2ul});
      // After cplx_ldst_dm0 the rule may end or see type 8 or 189, which begin cplx_post_increment
      // through its leading parll_seperator.
      FOLLOW_cplx_ldst_dm0_in_load_store_inst660 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst664 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst670 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_ldst_dm1_in_load_store_inst708 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst712 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst718 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_ldst_dm0_in_load_store_inst758 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst762 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      // After the separator, word 0 268697600 (2^28 + 2^18) is what may begin cplx_ldst_dm1; the
      // mirrored alternative below uses 134479872 (2^27 + 2^18) before cplx_ldst_dm0.
      FOLLOW_parll_seperator_in_load_store_inst766 = new BitSet(new ulong[]{268697600ul, 4389456576512ul});
      FOLLOW_cplx_ldst_dm1_in_load_store_inst770 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_ldst_dm1_in_load_store_inst776 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst780 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_load_store_inst784 = new BitSet(new ulong[]{134479872ul, 4389456576512ul});
      FOLLOW_cplx_ldst_dm0_in_load_store_inst788 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst794 = new BitSet(new ulong[]{2ul});
      // In this last alternative bit 1 is missing after every part until the final
      // cplx_post_increment, whose set is the bare end-of-rule.
      FOLLOW_cplx_ldst_dm0_in_load_store_inst836 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_load_store_inst838 = new BitSet(new ulong[]{268697600ul, 4389456576512ul});
      FOLLOW_cplx_ldst_dm1_in_load_store_inst842 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_ldst_dm1_in_load_store_inst848 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_load_store_inst850 = new BitSet(new ulong[]{134479872ul, 4389456576512ul});
      FOLLOW_cplx_ldst_dm0_in_load_store_inst854 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst860 = new BitSet(new ulong[]{256ul, 0ul, 2305843009213693952ul});
      FOLLOW_cplx_post_increment_in_load_store_inst865 = new BitSet(new ulong[]{2ul});
      // After cplx_norm_inc the rule may end or see a separator; the separator's set lists every
      // type that can start the remaining increment part.
      FOLLOW_cplx_norm_inc_in_cplx_prll_dags909 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_prll_dags913 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_cplx_post_inc_in_cplx_prll_dags917 = new BitSet(new ulong[]{2ul});
      // Reversed order from cplx_prll_dags: the ring-buffer style increment first, then
      // cplx_norm_inc, whose starting set (types 48 and 49) follows the separator.
      FOLLOW_cplx_rb_inc_in_cplx_prll_rb_dags952 = new BitSet(new ulong[]{258ul, 0ul, 2305843009213693952ul});
      FOLLOW_parll_seperator_in_cplx_prll_rb_dags955 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_cplx_norm_inc_in_cplx_prll_rb_dags959 = new BitSet(new ulong[]{2ul});
      // cplx_ldst_dm0 and cplx_ldst_dm1 each choose between a load form and a store form and end
      // right after it.
      FOLLOW_cplx_load_dm0_in_cplx_ldst_dm0994 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_store_dm0_in_cplx_ldst_dm0996 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_load_dm1_in_cplx_ldst_dm11006 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_store_dm1_in_cplx_ldst_dm11008 = new BitSet(new ulong[]{2ul});
      // The load form matches cplx_prll_ld and then ASSIGN (65536); after ASSIGN the set equals
      // the one placed before cplx_ldst_dm0 in load_store_inst.
      FOLLOW_cplx_prll_ld_in_cplx_load_dm01024 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_cplx_load_dm01026 = new BitSet(new ulong[]{134479872ul, 4389456576512ul});
      FOLLOW_cplx_prll_dm0_in_cplx_load_dm01028 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_prll_ld_in_cplx_load_dm11064 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_cplx_load_dm11066 = new BitSet(new ulong[]{268697600ul, 4389456576512ul});
      FOLLOW_cplx_prll_dm1_in_cplx_load_dm11068 = new BitSet(new ulong[]{2ul});
      FOLLOW_xy_complex_in_cplx_prll_ld1098 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_prll_str_in_cplx_prll_ld1100 = new BitSet(new ulong[]{2ul});
      // The store form reverses the order. 262144 is 2^18, and together with the shared word-1
      // value it is the set before cplx_prll_str, the part that the dm0 and dm1 starting sets have
      // in common.
      FOLLOW_cplx_prll_dm0_in_cplx_store_dm01118 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_cplx_store_dm01120 = new BitSet(new ulong[]{262144ul, 4389456576512ul});
      FOLLOW_cplx_prll_str_in_cplx_store_dm01124 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_prll_dm1_in_cplx_store_dm11162 = new BitSet(new ulong[]{65536ul});
      FOLLOW_ASSIGN_in_cplx_store_dm11164 = new BitSet(new ulong[]{262144ul, 4389456576512ul});
      FOLLOW_cplx_prll_str_in_cplx_store_dm11168 = new BitSet(new ulong[]{2ul});
      // 262160 is 2^18 + 2^4, so after DM0 either type 4 or type 18 is accepted, with OPENPAREN
      // and OPENBRAC as the two elements that follow.
      FOLLOW_DM0_in_cplx_prll_dm01196 = new BitSet(new ulong[]{262160ul});
      FOLLOW_OPENPAREN_in_cplx_prll_dm01199 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_OPENBRAC_in_cplx_prll_dm01201 = new BitSet(new ulong[]{844424930131968ul});
      // 34603072 is 2^25 + 2^20 + 2^6; with type 152 in word 2 this allows ptr_mod_cp or an
      // immediate close. After ptr_mod_cp only the two closing types, 6 and 20 (1048640), remain.
      FOLLOW_ptrindex_in_cplx_prll_dm01206 = new BitSet(new ulong[]{34603072ul, 0ul, 16777216ul});
      FOLLOW_ptr_mod_cp_in_cplx_prll_dm01211 = new BitSet(new ulong[]{1048640ul});
      FOLLOW_CLOSEPAREN_in_cplx_prll_dm01216 = new BitSet(new ulong[]{2ul});
      FOLLOW_CLOSEBRAC_in_cplx_prll_dm01218 = new BitSet(new ulong[]{2ul});
      // cplx_prll_dm1 repeats the dm0 sets exactly, starting after DM1.
      FOLLOW_DM1_in_cplx_prll_dm11245 = new BitSet(new ulong[]{262160ul});
      FOLLOW_OPENPAREN_in_cplx_prll_dm11248 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_OPENBRAC_in_cplx_prll_dm11250 = new BitSet(new ulong[]{844424930131968ul});
      FOLLOW_ptrindex_in_cplx_prll_dm11255 = new BitSet(new ulong[]{34603072ul, 0ul, 16777216ul});
      FOLLOW_ptr_mod_cp_in_cplx_prll_dm11260 = new BitSet(new ulong[]{1048640ul});
      FOLLOW_CLOSEPAREN_in_cplx_prll_dm11265 = new BitSet(new ulong[]{2ul});
      FOLLOW_CLOSEBRAC_in_cplx_prll_dm11267 = new BitSet(new ulong[]{2ul});
      // ptr_mod_cp is one of two alternatives, each ending the rule.
      FOLLOW_pre_offset_in_ptr_mod_cp1315 = new BitSet(new ulong[]{2ul});
      FOLLOW_ptr_modify_in_ptr_mod_cp1319 = new BitSet(new ulong[]{2ul});
      // cplx_post_increment is a separator followed by cplx_post_inc, so after the separator every
      // type that can start an increment is allowed.
      FOLLOW_parll_seperator_in_cplx_post_increment1390 = new BitSet(new ulong[]{862017519091968ul, 4389456576512ul, 2305843009213693952ul});
      FOLLOW_cplx_post_inc_in_cplx_post_increment1395 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_norm_inc_in_cplx_post_inc1420 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_rb_inc_in_cplx_post_inc1435 = new BitSet(new ulong[]{2ul});
      // 43980465111040 is 2^45 + 2^43. After ptrindex one of these two types must come, leading
      // into cplx_inc_dec or cplx_inc_mod, and no end-of-rule bit is present.
      FOLLOW_ptrindex_in_cplx_norm_inc1458 = new BitSet(new ulong[]{43980465111040ul});
      FOLLOW_cplx_inc_dec_in_cplx_norm_inc1461 = new BitSet(new ulong[]{2ul});
      FOLLOW_cplx_inc_mod_in_cplx_norm_inc1465 = new BitSet(new ulong[]{2ul});
      // 8796093022208 is 2^43, the single type matched next as INCREASE; the same bit is in the
      // set after ptrindex, and cplx_inc_mod also opens with INCREASE.
      FOLLOW_POINTER_MOD_in_cplx_rb_inc1489 = new BitSet(new ulong[]{8796093022208ul});
      // 70368744177680 is 2^46 + 2^4, so either type 4 or type 46 may follow INCREASE; after
      // OPENPAREN only type 46 (70368744177664) remains.
      FOLLOW_INCREASE_in_cplx_rb_inc1491 = new BitSet(new ulong[]{70368744177680ul});
      FOLLOW_OPENPAREN_in_cplx_rb_inc1493 = new BitSet(new ulong[]{70368744177664ul});
      // 140737488355394 is 2^47 + 2^6 + 2^1, so after POINTER_LEN the rule may end, take type 47
      // and then DIV, or take type 6 and then the closing paren. After DIV the single type 19
      // (524288) precedes INTEGER.
      FOLLOW_POINTER_LEN_in_cplx_rb_inc1498 = new BitSet(new ulong[]{140737488355394ul});
      FOLLOW_DIV_in_cplx_rb_inc1501 = new BitSet(new ulong[]{524288ul});
      FOLLOW_INTEGER_in_cplx_rb_inc1503 = new BitSet(new ulong[]{66ul});
      FOLLOW_CLOSEPAREN_in_cplx_rb_inc1507 = new BitSet(new ulong[]{2ul});
      FOLLOW_INCREASE_in_cplx_inc_mod1541 = new BitSet(new ulong[]{17592186044416ul});
      FOLLOW_POINTER_MOD_in_cplx_inc_mod1545 = new BitSet(new ulong[]{2ul});
      // Follows a token matched from a set of alternatives. 34078720 is 2^25 + 2^19, the types
      // allowed before number.
      FOLLOW_set_in_cplx_inc_dec1564 = new BitSet(new ulong[]{34078720ul});
      FOLLOW_number_in_cplx_inc_dec1570 = new BitSet(new ulong[]{2ul});
      // Worked value: 2^55 + 2^53 + 2^52 + 2 is 36028797018963968 + 9007199254740992 +
      // 4503599627370496 + 2 = 49539595901075458. After ACCUMAB the rule may end or take one of
      // types 52, 53 or 55, where cplx_accum_fld_ chooses among RH, RF and RHL.
      FOLLOW_ACCUMAB_in_cplx_prll_str1770 = new BitSet(new ulong[]{49539595901075458ul});
      FOLLOW_cplx_accum_fld__in_cplx_prll_str1772 = new BitSet(new ulong[]{2ul});
      // Each single-token alternative of cplx_accum_fld_ ends the rule, so RH, RF and RHL all
      // carry the bare end-of-rule set.
      FOLLOW_RH_in_cplx_accum_fld_1784 = new BitSet(new ulong[]{2ul});
      FOLLOW_RF_in_cplx_accum_fld_1786 = new BitSet(new ulong[]{2ul});
      FOLLOW_RHL_in_cplx_accum_fld_1788 = new BitSet(new ulong[]{2ul});
   }
}
