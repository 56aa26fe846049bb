/*
 * Fills, once per process, the static tables that the S300TreeParser tree walker reads: a
 * token-name array indexed by token type, the packed tables of nine prediction DFAs, and a BitSet
 * of allowed next token types for each element the tree grammar matches. Every string comes from
 * StringPool.StringTable by integer key. A BitSet stores type t as bit t%64 of ulong word t/64.
 * ANTLR walks a subtree ^(ROOT a b) as ROOT DOWN a b UP, with DOWN as type 2 and UP as type 3, so
 * 4UL follows roots, 8UL follows last children, and 2UL (type 1) marks where a rule may end.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162

#pragma warning disable 168, 169

namespace Sigma300;
[System.Diagnostics.DebuggerNonUserCode]
 public partial class S300TreeParser : TreeParser 
{
    /// <summary>
    /// C# runs this static constructor once, before the first instance is built or any static
    /// member is used, so every table is ready before a tree is walked. If a pool lookup or an
    /// unpack call throws here, the runtime wraps it in a TypeInitializationException, and every
    /// later use of S300TreeParser fails with that same exception, far from the entry that caused
    /// it. The only ordering rule inside is that each DfaNTransitions assignment needs its
    /// DfaNPackedTransitions array first; the groups do not depend on one another.
    /// </summary>
    static S300TreeParser()
    {
        // Entry i is the display name of token type i, and ANTLR's error messages look names up by
        // type. The order is therefore the token numbering itself: inserting or dropping one entry
        // renames every later type. The array has 376 entries, types 0 to 375, and the follow sets
        // below stay inside that range; for example, word 5 of the acc_sat_high set holds bits 35
        // and 36, which are types 5×64+35 = 355 and 356. The names come from pool keys, so the
        // keys, not any literal here, fix each name.
        tokenNames = new string[] {
            StringPool.StringTable.Get(16182), StringPool.StringTable.Get(16204), StringPool.StringTable.Get(16218), StringPool.StringTable.Get(16234), StringPool.StringTable.Get(16246), StringPool.StringTable.Get(640), StringPool.StringTable.Get(16268), StringPool.StringTable.Get(16292), StringPool.StringTable.Get(16310), StringPool.StringTable.Get(16324),
            StringPool.StringTable.Get(16336), StringPool.StringTable.Get(16358), StringPool.StringTable.Get(16382), StringPool.StringTable.Get(16396), StringPool.StringTable.Get(16410), StringPool.StringTable.Get(16426), StringPool.StringTable.Get(16438), StringPool.StringTable.Get(16454), StringPool.StringTable.Get(16466), StringPool.StringTable.Get(16486),
            StringPool.StringTable.Get(16504), StringPool.StringTable.Get(16526), StringPool.StringTable.Get(16548), StringPool.StringTable.Get(16558), StringPool.StringTable.Get(16572), StringPool.StringTable.Get(16582), StringPool.StringTable.Get(16596), StringPool.StringTable.Get(570), StringPool.StringTable.Get(590), StringPool.StringTable.Get(608),
            StringPool.StringTable.Get(1188), StringPool.StringTable.Get(16612), StringPool.StringTable.Get(16628), StringPool.StringTable.Get(1252), StringPool.StringTable.Get(16644), StringPool.StringTable.Get(924), StringPool.StringTable.Get(934), StringPool.StringTable.Get(16658), StringPool.StringTable.Get(16668), StringPool.StringTable.Get(16680),
            StringPool.StringTable.Get(16690), StringPool.StringTable.Get(16702), StringPool.StringTable.Get(16712), StringPool.StringTable.Get(16724), StringPool.StringTable.Get(16744), StringPool.StringTable.Get(16770), StringPool.StringTable.Get(16790), StringPool.StringTable.Get(16816), StringPool.StringTable.Get(16826), StringPool.StringTable.Get(16844),
            StringPool.StringTable.Get(16874), StringPool.StringTable.Get(16902), StringPool.StringTable.Get(16910), StringPool.StringTable.Get(16918), StringPool.StringTable.Get(16928), StringPool.StringTable.Get(16944), StringPool.StringTable.Get(16952), StringPool.StringTable.Get(16964), StringPool.StringTable.Get(16980), StringPool.StringTable.Get(1744),
            StringPool.StringTable.Get(1752), StringPool.StringTable.Get(1760), StringPool.StringTable.Get(1768), StringPool.StringTable.Get(1776), StringPool.StringTable.Get(1784), StringPool.StringTable.Get(1792), StringPool.StringTable.Get(1800), StringPool.StringTable.Get(1808), StringPool.StringTable.Get(1816), StringPool.StringTable.Get(1824),
            StringPool.StringTable.Get(1832), StringPool.StringTable.Get(1840), StringPool.StringTable.Get(1848), StringPool.StringTable.Get(1856), StringPool.StringTable.Get(1864), StringPool.StringTable.Get(16996), StringPool.StringTable.Get(1992), StringPool.StringTable.Get(17010), StringPool.StringTable.Get(1976), StringPool.StringTable.Get(1984),
            StringPool.StringTable.Get(944), StringPool.StringTable.Get(17024), StringPool.StringTable.Get(17036), StringPool.StringTable.Get(17048), StringPool.StringTable.Get(17060), StringPool.StringTable.Get(17072), StringPool.StringTable.Get(17084), StringPool.StringTable.Get(17096), StringPool.StringTable.Get(17108), StringPool.StringTable.Get(17120),
            StringPool.StringTable.Get(17132), StringPool.StringTable.Get(17144), StringPool.StringTable.Get(17156), StringPool.StringTable.Get(17168), StringPool.StringTable.Get(17180), StringPool.StringTable.Get(17192), StringPool.StringTable.Get(17204), StringPool.StringTable.Get(17216), StringPool.StringTable.Get(17234), StringPool.StringTable.Get(17250),
            StringPool.StringTable.Get(17266), StringPool.StringTable.Get(17282), StringPool.StringTable.Get(17298), StringPool.StringTable.Get(17314), StringPool.StringTable.Get(17330), StringPool.StringTable.Get(17346), StringPool.StringTable.Get(17362), StringPool.StringTable.Get(17374), StringPool.StringTable.Get(17386), StringPool.StringTable.Get(17398),
            StringPool.StringTable.Get(1964), StringPool.StringTable.Get(17410), StringPool.StringTable.Get(17420), StringPool.StringTable.Get(17430), StringPool.StringTable.Get(17440), StringPool.StringTable.Get(17450), StringPool.StringTable.Get(17460), StringPool.StringTable.Get(17470), StringPool.StringTable.Get(17480), StringPool.StringTable.Get(17490),
            StringPool.StringTable.Get(17506), StringPool.StringTable.Get(17522), StringPool.StringTable.Get(17538), StringPool.StringTable.Get(17554), StringPool.StringTable.Get(17568), StringPool.StringTable.Get(17582), StringPool.StringTable.Get(17596), StringPool.StringTable.Get(17610), StringPool.StringTable.Get(17624), StringPool.StringTable.Get(17638),
            StringPool.StringTable.Get(17652), StringPool.StringTable.Get(17666), StringPool.StringTable.Get(17682), StringPool.StringTable.Get(17698), StringPool.StringTable.Get(17714), StringPool.StringTable.Get(17730), StringPool.StringTable.Get(17750), StringPool.StringTable.Get(17770), StringPool.StringTable.Get(17790), StringPool.StringTable.Get(17810),
            StringPool.StringTable.Get(17828), StringPool.StringTable.Get(17846), StringPool.StringTable.Get(17864), StringPool.StringTable.Get(17882), StringPool.StringTable.Get(17900), StringPool.StringTable.Get(17918), StringPool.StringTable.Get(17936), StringPool.StringTable.Get(17954), StringPool.StringTable.Get(17974), StringPool.StringTable.Get(17994),
            StringPool.StringTable.Get(18014), StringPool.StringTable.Get(18034), StringPool.StringTable.Get(18042), StringPool.StringTable.Get(1668), StringPool.StringTable.Get(974), StringPool.StringTable.Get(954), StringPool.StringTable.Get(1016), StringPool.StringTable.Get(18054), StringPool.StringTable.Get(1050), StringPool.StringTable.Get(18064),
            StringPool.StringTable.Get(18074), StringPool.StringTable.Get(18084), StringPool.StringTable.Get(1158), StringPool.StringTable.Get(18092), StringPool.StringTable.Get(1078), StringPool.StringTable.Get(1144), StringPool.StringTable.Get(1338), StringPool.StringTable.Get(1290), StringPool.StringTable.Get(1314), StringPool.StringTable.Get(18098),
            StringPool.StringTable.Get(18126), StringPool.StringTable.Get(18154), StringPool.StringTable.Get(1358), StringPool.StringTable.Get(1382), StringPool.StringTable.Get(1422), StringPool.StringTable.Get(1402), StringPool.StringTable.Get(18172), StringPool.StringTable.Get(18192), StringPool.StringTable.Get(18212), StringPool.StringTable.Get(18232),
            StringPool.StringTable.Get(18252), StringPool.StringTable.Get(18270), StringPool.StringTable.Get(18288), StringPool.StringTable.Get(18306), StringPool.StringTable.Get(18324), StringPool.StringTable.Get(18342), StringPool.StringTable.Get(18360), StringPool.StringTable.Get(18378), StringPool.StringTable.Get(18392), StringPool.StringTable.Get(18400),
            StringPool.StringTable.Get(18408), StringPool.StringTable.Get(18416), StringPool.StringTable.Get(18428), StringPool.StringTable.Get(18440), StringPool.StringTable.Get(18452), StringPool.StringTable.Get(18464), StringPool.StringTable.Get(18476), StringPool.StringTable.Get(18488), StringPool.StringTable.Get(18502), StringPool.StringTable.Get(18516),
            StringPool.StringTable.Get(18530), StringPool.StringTable.Get(18544), StringPool.StringTable.Get(18558), StringPool.StringTable.Get(18568), StringPool.StringTable.Get(18580), StringPool.StringTable.Get(18592), StringPool.StringTable.Get(16016), StringPool.StringTable.Get(18616), StringPool.StringTable.Get(16062), StringPool.StringTable.Get(16106),
            StringPool.StringTable.Get(18628), StringPool.StringTable.Get(18650), StringPool.StringTable.Get(18672), StringPool.StringTable.Get(18696), StringPool.StringTable.Get(15636), StringPool.StringTable.Get(15660), StringPool.StringTable.Get(18706), StringPool.StringTable.Get(18748), StringPool.StringTable.Get(18786), StringPool.StringTable.Get(18824),
            StringPool.StringTable.Get(18864), StringPool.StringTable.Get(18890), StringPool.StringTable.Get(18918), StringPool.StringTable.Get(18948), StringPool.StringTable.Get(18978), StringPool.StringTable.Get(19008), StringPool.StringTable.Get(19042), StringPool.StringTable.Get(19072), StringPool.StringTable.Get(19106), StringPool.StringTable.Get(19142),
            StringPool.StringTable.Get(19178), StringPool.StringTable.Get(19214), StringPool.StringTable.Get(19242), StringPool.StringTable.Get(19270), StringPool.StringTable.Get(19302), StringPool.StringTable.Get(19340), StringPool.StringTable.Get(19378), StringPool.StringTable.Get(19406), StringPool.StringTable.Get(19442), StringPool.StringTable.Get(19468),
            StringPool.StringTable.Get(19494), StringPool.StringTable.Get(19524), StringPool.StringTable.Get(19552), StringPool.StringTable.Get(19576), StringPool.StringTable.Get(19610), StringPool.StringTable.Get(19646), StringPool.StringTable.Get(19680), StringPool.StringTable.Get(19716), StringPool.StringTable.Get(19748), StringPool.StringTable.Get(19790),
            StringPool.StringTable.Get(19834), StringPool.StringTable.Get(19852), StringPool.StringTable.Get(19878), StringPool.StringTable.Get(19906), StringPool.StringTable.Get(19934), StringPool.StringTable.Get(19946), StringPool.StringTable.Get(19960), StringPool.StringTable.Get(19982), StringPool.StringTable.Get(20006), StringPool.StringTable.Get(20038),
            StringPool.StringTable.Get(20062), StringPool.StringTable.Get(20088), StringPool.StringTable.Get(20114), StringPool.StringTable.Get(20148), StringPool.StringTable.Get(20178), StringPool.StringTable.Get(20204), StringPool.StringTable.Get(20232), StringPool.StringTable.Get(20258), StringPool.StringTable.Get(20292), StringPool.StringTable.Get(20322),
            StringPool.StringTable.Get(20348), StringPool.StringTable.Get(20376), StringPool.StringTable.Get(20406), StringPool.StringTable.Get(20430), StringPool.StringTable.Get(20458), StringPool.StringTable.Get(20486), StringPool.StringTable.Get(20514), StringPool.StringTable.Get(20542), StringPool.StringTable.Get(20574), StringPool.StringTable.Get(20602),
            StringPool.StringTable.Get(20630), StringPool.StringTable.Get(20652), StringPool.StringTable.Get(20672), StringPool.StringTable.Get(20692), StringPool.StringTable.Get(20722), StringPool.StringTable.Get(20742), StringPool.StringTable.Get(20762), StringPool.StringTable.Get(20782), StringPool.StringTable.Get(20802), StringPool.StringTable.Get(20842),
            StringPool.StringTable.Get(20882), StringPool.StringTable.Get(20922), StringPool.StringTable.Get(20962), StringPool.StringTable.Get(21004), StringPool.StringTable.Get(21028), StringPool.StringTable.Get(21056), StringPool.StringTable.Get(21078), StringPool.StringTable.Get(21096), StringPool.StringTable.Get(21114), StringPool.StringTable.Get(21132),
            StringPool.StringTable.Get(21150), StringPool.StringTable.Get(21170), StringPool.StringTable.Get(21190), StringPool.StringTable.Get(21210), StringPool.StringTable.Get(21230), StringPool.StringTable.Get(21250), StringPool.StringTable.Get(21268), StringPool.StringTable.Get(21292), StringPool.StringTable.Get(21314), StringPool.StringTable.Get(21338),
            StringPool.StringTable.Get(21348), StringPool.StringTable.Get(21364), StringPool.StringTable.Get(21376), StringPool.StringTable.Get(21392), StringPool.StringTable.Get(21408), StringPool.StringTable.Get(21426), StringPool.StringTable.Get(21440), StringPool.StringTable.Get(21454), StringPool.StringTable.Get(21470), StringPool.StringTable.Get(21488),
            StringPool.StringTable.Get(21506), StringPool.StringTable.Get(21516), StringPool.StringTable.Get(21532), StringPool.StringTable.Get(994), StringPool.StringTable.Get(21542), StringPool.StringTable.Get(21558), StringPool.StringTable.Get(21584), StringPool.StringTable.Get(21600), StringPool.StringTable.Get(21614), StringPool.StringTable.Get(1100),
            StringPool.StringTable.Get(21630), StringPool.StringTable.Get(21644), StringPool.StringTable.Get(21664), StringPool.StringTable.Get(856), StringPool.StringTable.Get(1720), StringPool.StringTable.Get(1736), StringPool.StringTable.Get(21680), StringPool.StringTable.Get(21688), StringPool.StringTable.Get(21698), StringPool.StringTable.Get(21706),
            StringPool.StringTable.Get(21716), StringPool.StringTable.Get(21724), StringPool.StringTable.Get(21736), StringPool.StringTable.Get(21744), StringPool.StringTable.Get(21754), StringPool.StringTable.Get(21774), StringPool.StringTable.Get(21786), StringPool.StringTable.Get(21792), StringPool.StringTable.Get(21798), StringPool.StringTable.Get(21824),
            StringPool.StringTable.Get(21840), StringPool.StringTable.Get(21850), StringPool.StringTable.Get(21860), StringPool.StringTable.Get(21866), StringPool.StringTable.Get(21878), StringPool.StringTable.Get(21908), StringPool.StringTable.Get(21922), StringPool.StringTable.Get(21936), StringPool.StringTable.Get(21950), StringPool.StringTable.Get(21964),
            StringPool.StringTable.Get(21982), StringPool.StringTable.Get(22000), StringPool.StringTable.Get(22018), StringPool.StringTable.Get(22036), StringPool.StringTable.Get(22050), StringPool.StringTable.Get(22070), StringPool.StringTable.Get(22082), StringPool.StringTable.Get(22098), StringPool.StringTable.Get(22114), StringPool.StringTable.Get(22130),
            StringPool.StringTable.Get(22154), StringPool.StringTable.Get(22172), StringPool.StringTable.Get(22180), StringPool.StringTable.Get(22196), StringPool.StringTable.Get(22216), StringPool.StringTable.Get(22248)
        };

        // Dfa1's transition rows, one pooled string per DFA state as ANTLR lays them out. They
        // stay packed in this array and are turned into Dfa1Transitions at the end of the group,
        // so that later assignment must keep coming after this one.
        Dfa1PackedTransitions = new string[] { StringPool.StringTable.Get(42180), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        // Eot gives, for each state, the state entered on an end-of-token edge, and Eof gives the
        // state entered when input runs out. DFA.UnpackEncodedString reads the string as
        // count-and-value pairs and writes each value count times; a pair (3, 7), for example,
        // becomes 7, 7, 7.
        Dfa1Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42256));
        // Unpacked from the same pool key as Dfa1Eot, so the two tables hold equal contents, and
        // editing that entry changes both.
        Dfa1Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42256));
        // Min and Max give, per state, the lowest and highest token type with an outgoing edge;
        // UnpackEncodedStringToUnsignedChars expands the same count-and-value pairs into chars.
        // ANTLR's DFA reads a state's transition row only when the lookahead type c lies in
        // Min..Max, at index c − Min. With Min 10 and Max 12, type 11 reads element 1 of the row,
        // while type 13 falls outside it.
        Dfa1Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42264));
        Dfa1Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42276));
        // Accept gives, per state, the alternative number the DFA predicts when it reaches that
        // state. ANTLR treats a value of 1 or more as accepting and returns it; any smaller value
        // means the DFA must read more input.
        Dfa1Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(42288));
        // Special gives, per state, either an index for SpecialStateTransition or a negative
        // value. ANTLR's DFA calls that method for any state whose entry is 0 or more; this is how
        // checks the plain tables cannot express get evaluated during prediction.
        Dfa1Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42304));
        // Built from Dfa1PackedTransitions, which is why this assignment comes last in the group;
        // the result is the row table that prediction indexes with c − Min.
        Dfa1Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa1PackedTransitions);

        // Dfa2, Dfa3 and Dfa4 are built from exactly the same pool keys in every table. The three
        // DFAs therefore hold equal contents, and a change to any of these keys changes all three
        // at once. A long run of rows in the middle reuses one key, so those states all leave on
        // the same edges.
        Dfa2PackedTransitions = new string[] { StringPool.StringTable.Get(42316), "", StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), "", "" };
        Dfa2Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa2Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa2Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42420));
        Dfa2Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42440));
        Dfa2Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(42460));
        Dfa2Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42484));
        // Same ordering rule as for Dfa1: this call reads the packed array assigned at the top of
        // the group.
        Dfa2Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa2PackedTransitions);

        // Every key here repeats the Dfa2 group one for one, so Dfa3 predicts from tables equal to
        // Dfa2's.
        Dfa3PackedTransitions = new string[] { StringPool.StringTable.Get(42316), "", StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), "", "" };
        Dfa3Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa3Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa3Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42420));
        Dfa3Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42440));
        Dfa3Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(42460));
        Dfa3Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42484));
        Dfa3Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa3PackedTransitions);

        // Every key again repeats the Dfa2 group, making Dfa4 the third DFA built from the same
        // data.
        Dfa4PackedTransitions = new string[] { StringPool.StringTable.Get(42316), "", StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), StringPool.StringTable.Get(42396), "", "" };
        Dfa4Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa4Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa4Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42420));
        Dfa4Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42440));
        Dfa4Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(42460));
        Dfa4Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42484));
        Dfa4Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa4PackedTransitions);

        // Dfa5 has its own Eot, Eof, Min, Max, Accept and Special keys. One of its rows uses a key
        // that Dfa7 also uses, and another uses a key that Dfa6 also uses, so editing either
        // shared entry moves two DFAs together.
        Dfa5PackedTransitions = new string[] { StringPool.StringTable.Get(42496), "", StringPool.StringTable.Get(42552), "", StringPool.StringTable.Get(42584), StringPool.StringTable.Get(42584), StringPool.StringTable.Get(42624), StringPool.StringTable.Get(42624), StringPool.StringTable.Get(39066), "", StringPool.StringTable.Get(39098), "", "", StringPool.StringTable.Get(42640), "" };
        Dfa5Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42648));
        Dfa5Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42648));
        Dfa5Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42656));
        Dfa5Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42704));
        Dfa5Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(42756));
        Dfa5Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42800));
        Dfa5Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa5PackedTransitions);

        // Dfa6 shares one row key with Dfa5; its other rows and all six of its per-state tables
        // have keys of their own.
        Dfa6PackedTransitions = new string[] { StringPool.StringTable.Get(42812), StringPool.StringTable.Get(42828), "", StringPool.StringTable.Get(42860), StringPool.StringTable.Get(42860), StringPool.StringTable.Get(42900), StringPool.StringTable.Get(42900), StringPool.StringTable.Get(33562), "", "", StringPool.StringTable.Get(39098), "", StringPool.StringTable.Get(42916), "" };
        Dfa6Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
        Dfa6Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42924));
        Dfa6Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42932));
        Dfa6Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(42976));
        Dfa6Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(43024));
        Dfa6Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(43060));
        Dfa6Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa6PackedTransitions);

        // Dfa7 shares one row key with Dfa5. Its Eot and Eof come from a single key, like every
        // other group here, so those two tables are equal.
        Dfa7PackedTransitions = new string[] { StringPool.StringTable.Get(43072), "", "", "", "", StringPool.StringTable.Get(39066), "", "", "", StringPool.StringTable.Get(43116), "", "" };
        Dfa7Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(43132));
        Dfa7Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(43132));
        Dfa7Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43140));
        Dfa7Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43168));
        Dfa7Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(43196));
        Dfa7Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(43248));
        Dfa7Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa7PackedTransitions);

        // Dfa8 has its own rows, Min, Max and Accept, but takes Eot, Eof and Special from the same
        // keys as Dfa2 to Dfa4. Editing those shared entries therefore changes four DFAs at once.
        Dfa8PackedTransitions = new string[] { StringPool.StringTable.Get(43260), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), StringPool.StringTable.Get(43340), "", "", "" };
        Dfa8Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa8Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(42412));
        Dfa8Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43356));
        Dfa8Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43372));
        Dfa8Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(43388));
        Dfa8Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(42484));
        Dfa8Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa8PackedTransitions);

        // Dfa9's rows repeat one key across a run of states. Its Eot, Eof and Special keys sit
        // apart from the range the other eight DFAs draw on, but Eot and Eof still share one key.
        Dfa9PackedTransitions = new string[] { StringPool.StringTable.Get(43408), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), StringPool.StringTable.Get(43456), "", "", "", "" };
        Dfa9Eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(22502));
        Dfa9Eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(22502));
        Dfa9Min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43488));
        Dfa9Max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(43504));
        Dfa9Accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(43520));
        Dfa9Special = DFA.UnpackEncodedString(StringPool.StringTable.Get(22614));
        Dfa9Transitions = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(Dfa9PackedTransitions);

        // From here on, each BitSet lists the token types allowed right after one matched element,
        // named FOLLOW_element_in_rule plus a grammar position. ANTLR's recognizer consults such
        // sets to report and recover from a mismatch. After a top-level statement, word 0 is 36994
        // = 2^15 + 2^12 + 2^7 + 2^1: types 15, 12 and 7, or end of rule. Word 3 is 12595200 = 2^23
        // + 2^22 + 2^13 + 2^12, types 215, 214, 205 and 204. Word 5 is 1010, types 321 and 324 to
        // 329.
        FOLLOW_statement_in_program57 = new BitSet(new ulong[]{36994UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        // Each statement alternative is a single element and finishes the rule, so only bit 1
        // (2UL, end of rule) follows. The set above then offers another statement or the end of
        // the program.
        FOLLOW_instruction_in_statement66 = new BitSet(new ulong[]{2UL});
        FOLLOW_memory_instr_in_statement70 = new BitSet(new ulong[]{2UL});
        FOLLOW_cond_block_in_statement74 = new BitSet(new ulong[]{2UL});
        FOLLOW_else_block_in_statement78 = new BitSet(new ulong[]{2UL});
        FOLLOW_module_in_statement82 = new BitSet(new ulong[]{2UL});
        FOLLOW_empty_instr_in_statement86 = new BitSet(new ulong[]{2UL});
        FOLLOW_report_in_statement90 = new BitSet(new ulong[]{2UL});
        FOLLOW_report_text_in_statement94 = new BitSet(new ulong[]{2UL});
        FOLLOW_config_in_statement98 = new BitSet(new ulong[]{2UL});
        FOLLOW_debug_in_statement102 = new BitSet(new ulong[]{2UL});
        FOLLOW_region_in_statement106 = new BitSet(new ulong[]{2UL});
        FOLLOW_end_do_in_statement110 = new BitSet(new ulong[]{2UL});
        // MODULE is a subtree root, so 4UL (2^2, the DOWN type) is the only thing allowed next:
        // the walker must step into the children before anything else.
        FOLLOW_MODULE_in_module127 = new BitSet(new ulong[]{4UL});
        // 36212872 is 37000 plus 36175872. The 37000 part is the statement-start and UP bits;
        // 36175872 = 2^25 + 2^21 + 2^19 is the three-type set seen before integer and number
        // elements throughout this table. So after the module's TEXT, the integer is optional,
        // statements may start at once, and bit 3 (8) lets the module close with no further
        // children.
        FOLLOW_TEXT_in_module129 = new BitSet(new ulong[]{36212872UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        FOLLOW_integer_in_module133 = new BitSet(new ulong[]{37000UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        // 37000 differs from the program-level 36994 only in word 0, by −2 + 8. End of rule (bit
        // 1) is replaced by UP (bit 3), so inside a module the statement loop ends by closing the
        // subtree, not by ending the rule. The same value closes the loops in cond_block and
        // else_block.
        FOLLOW_statement_in_module145 = new BitSet(new ulong[]{37000UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        FOLLOW_COND_BLOCK_in_cond_block168 = new BitSet(new ulong[]{4UL});
        // After the INV child, the set offers every statement start together with the UP bit, so a
        // cond_block may hold any number of statements, none included.
        FOLLOW_INV_in_cond_block172 = new BitSet(new ulong[]{37000UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        FOLLOW_statement_in_cond_block178 = new BitSet(new ulong[]{37000UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        FOLLOW_ELSE_BLOCK_in_else_block203 = new BitSet(new ulong[]{4UL});
        FOLLOW_statement_in_else_block215 = new BitSet(new ulong[]{37000UL, 0UL, 0UL, 12595200UL, 0UL, 1010UL});
        // ENDDO opens a subtree (4UL), its single NOP child is followed only by UP (8UL = 2^3),
        // and then the node is complete.
        FOLLOW_ENDDO_in_end_do228 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_end_do230 = new BitSet(new ulong[]{8UL});
        // EMPTY_INST, REPORT, REPORT_TEXT, CONFIG, DEBUG and REGION below repeat the ENDDO shape
        // exactly: root, DOWN, one NOP, UP. A second child under any of them would fail to match.
        FOLLOW_EMPTY_INST_in_empty_instr250 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_empty_instr252 = new BitSet(new ulong[]{8UL});
        FOLLOW_REPORT_in_report263 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_report265 = new BitSet(new ulong[]{8UL});
        FOLLOW_REPORT_TEXT_in_report_text278 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_report_text280 = new BitSet(new ulong[]{8UL});
        FOLLOW_CONFIG_in_config295 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_config297 = new BitSet(new ulong[]{8UL});
        FOLLOW_DEBUG_in_debug312 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_debug314 = new BitSet(new ulong[]{8UL});
        FOLLOW_REGION_in_region329 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_region331 = new BitSet(new ulong[]{8UL});
        // Each mem_type alternative is one token and ends the rule. The start set of mem_type,
        // seen later as 939524128 = 2^29 + 2^28 + 2^27 + 2^5, has four bits, as many as these four
        // entries.
        FOLLOW_DM0_in_mem_type344 = new BitSet(new ulong[]{2UL});
        FOLLOW_DM1_in_mem_type352 = new BitSet(new ulong[]{2UL});
        FOLLOW_PM_in_mem_type360 = new BitSet(new ulong[]{2UL});
        FOLLOW_VM_in_mem_type369 = new BitSet(new ulong[]{2UL});
        // value is integer, doubles or mem_address, and each of these ends the rule directly.
        FOLLOW_integer_in_value388 = new BitSet(new ulong[]{2UL});
        FOLLOW_doubles_in_value397 = new BitSet(new ulong[]{2UL});
        FOLLOW_mem_address_in_value406 = new BitSet(new ulong[]{2UL});
        // integer is HEXNUMBER or number, and both end the rule. The set 36175872 appears before
        // integer and number elements, for example after SHR and after mem_type in mempool. It has
        // three bits because number may open with a sign.
        FOLLOW_HEXNUMBER_in_integer427 = new BitSet(new ulong[]{2UL});
        FOLLOW_number_in_integer437 = new BitSet(new ulong[]{2UL});
        // 524288 is 2^19, a single type. After number's MINUS only the INTEGER may come, so a sign
        // without digits cannot match. Type 19 is also one of the three bits in 36175872, which
        // fits number starting either with the sign or directly with the digits.
        FOLLOW_MINUS_in_number456 = new BitSet(new ulong[]{524288UL});
        FOLLOW_INTEGER_in_number459 = new BitSet(new ulong[]{2UL});
        // 512 is 2^9. After the AND of mem_address only type 9, the TEXT naming the address, can
        // follow.
        FOLLOW_AND_in_mem_address486 = new BitSet(new ulong[]{512UL});
        FOLLOW_TEXT_in_mem_address491 = new BitSet(new ulong[]{2UL});
        // 67108864 is 2^26. A negative double needs its DOUBLE token immediately after the MINUS.
        FOLLOW_MINUS_in_doubles514 = new BitSet(new ulong[]{67108864UL});
        FOLLOW_DOUBLE_in_doubles517 = new BitSet(new ulong[]{2UL});
        // Each comparison in condition is a single token ending the rule.
        FOLLOW_LT_in_condition534 = new BitSet(new ulong[]{2UL});
        FOLLOW_LTE_in_condition537 = new BitSet(new ulong[]{2UL});
        FOLLOW_GT_in_condition545 = new BitSet(new ulong[]{2UL});
        FOLLOW_GTE_in_condition548 = new BitSet(new ulong[]{2UL});
        FOLLOW_EQ_in_condition556 = new BitSet(new ulong[]{2UL});
        FOLLOW_DIFF_in_condition559 = new BitSet(new ulong[]{2UL});
        // The alu_ops start set spans three words: 37748736 = 2^25 + 2^22 in word 0, 25786580992
        // in word 2 (types 152, 161 and 162), and 67553994410557440 in word 4 (types 308 to 311).
        // That makes nine types, matching the nine one-token entries here.
        FOLLOW_PLUS_in_alu_ops570 = new BitSet(new ulong[]{2UL});
        FOLLOW_MINUS_in_alu_ops577 = new BitSet(new ulong[]{2UL});
        FOLLOW_NEGLHS_RHS_in_alu_ops584 = new BitSet(new ulong[]{2UL});
        FOLLOW_RHS_in_alu_ops591 = new BitSet(new ulong[]{2UL});
        FOLLOW_NEGRHS_in_alu_ops598 = new BitSet(new ulong[]{2UL});
        FOLLOW_AND_in_alu_ops605 = new BitSet(new ulong[]{2UL});
        FOLLOW_OR_in_alu_ops612 = new BitSet(new ulong[]{2UL});
        FOLLOW_XOR_in_alu_ops619 = new BitSet(new ulong[]{2UL});
        FOLLOW_NONE_in_alu_ops626 = new BitSet(new ulong[]{2UL});
        // The pointer start set is 2058285767196672 in word 0 (2^50 + 2^49 + 2^48 + 2^46 + 2^44)
        // and 2^41 in word 2, which is type 169. That is six types, as many as these six entries.
        FOLLOW_POINTER_in_pointer642 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_INDEX_in_pointer646 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_MOD_in_pointer650 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_BASE_in_pointer654 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_LEN_in_pointer658 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_IBLM_in_pointer662 = new BitSet(new ulong[]{2UL});
        // pointer_index lists the same six tokens as pointer, but as a separate rule it gets its
        // own named follow sets.
        FOLLOW_POINTER_in_pointer_index680 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_INDEX_in_pointer_index684 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_MOD_in_pointer_index688 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_BASE_in_pointer_index692 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_LEN_in_pointer_index696 = new BitSet(new ulong[]{2UL});
        FOLLOW_POINTER_IBLM_in_pointer_index700 = new BitSet(new ulong[]{2UL});
        // 141863388262170626 = 2^56 + 2^55 + 2^54 + 2^53 + 2^52 + 2^51 + 2: types 51 to 56, or end
        // of rule. So accum_fields after the accumulator is optional and takes one of six types.
        // accum_and_fld_full and acc_implicit_fld use the same value, so all three rules accept
        // the same field tokens.
        FOLLOW_accum_in_accum_and_fld718 = new BitSet(new ulong[]{141863388262170626UL});
        FOLLOW_accum_fields_in_accum_and_fld723 = new BitSet(new ulong[]{2UL});
        FOLLOW_accum_in_accum_and_fld_full743 = new BitSet(new ulong[]{141863388262170626UL});
        FOLLOW_accum_fields_in_accum_and_fld_full748 = new BitSet(new ulong[]{2UL});
        // 36028797018963970 is 2^55 + 2, and word 5 holds 103079215104 = 2^36 + 2^35. Together
        // that is types 55, 355 and 356, or end of rule: acc_sat_flds is optional and has the
        // three entries listed next.
        FOLLOW_accum_in_acc_sat_high766 = new BitSet(new ulong[]{36028797018963970UL, 0UL, 0UL, 0UL, 0UL, 103079215104UL});
        FOLLOW_acc_sat_flds_in_acc_sat_high771 = new BitSet(new ulong[]{2UL});
        FOLLOW_RH_in_acc_sat_flds788 = new BitSet(new ulong[]{2UL});
        FOLLOW_SAT32_in_acc_sat_flds798 = new BitSet(new ulong[]{2UL});
        FOLLOW_SAT64_in_acc_sat_flds808 = new BitSet(new ulong[]{2UL});
        FOLLOW_accum_in_acc_implicit_fld817 = new BitSet(new ulong[]{141863388262170626UL});
        FOLLOW_accum_fields_in_acc_implicit_fld819 = new BitSet(new ulong[]{2UL});
        // A FOLLOW_set name belongs to a token-set match, one element that accepts any of several
        // types. Like a single token, it ends the rule here.
        FOLLOW_set_in_accum_fields830 = new BitSet(new ulong[]{2UL});
        // The accum start set appears as 432345564227567616 in word 0 (2^58 + 2^57) and
        // 216172782113783808 in word 4 (2^57 + 2^56). That is types 57, 58, 312 and 313, four
        // types for these four entries. Where only the word-0 value appears, as after prll_accum
        // below, just 57 and 58 remain, the same count as prll_accum's two entries.
        FOLLOW_ACCUMA_in_accum851 = new BitSet(new ulong[]{2UL});
        FOLLOW_ACCUMB_in_accum859 = new BitSet(new ulong[]{2UL});
        FOLLOW_BANKA0_in_accum867 = new BitSet(new ulong[]{2UL});
        FOLLOW_BANKB0_in_accum875 = new BitSet(new ulong[]{2UL});
        // regxym is regxy or misc, and either choice ends the rule.
        FOLLOW_regxy_in_regxym889 = new BitSet(new ulong[]{2UL});
        FOLLOW_misc_in_regxym891 = new BitSet(new ulong[]{2UL});
        FOLLOW_regx_in_regxy900 = new BitSet(new ulong[]{2UL});
        FOLLOW_regy_in_regxy902 = new BitSet(new ulong[]{2UL});
        // The regxy start set is 17870283321406128128 in word 0 and 2047 in word 1. The first
        // value is 2^64 − 2^59, bits 59 to 63; 2047 is bits 0 to 10 of word 1, types 64 to 74.
        // That is sixteen types, the same as the eight regx plus eight regy entries.
        FOLLOW_X0_in_regx914 = new BitSet(new ulong[]{2UL});
        FOLLOW_X1_in_regx918 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2_in_regx922 = new BitSet(new ulong[]{2UL});
        FOLLOW_X3_in_regx926 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4_in_regx930 = new BitSet(new ulong[]{2UL});
        FOLLOW_X5_in_regx934 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6_in_regx938 = new BitSet(new ulong[]{2UL});
        FOLLOW_X7_in_regx942 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0_in_regy957 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y1_in_regy961 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2_in_regy965 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y3_in_regy969 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4_in_regy973 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y5_in_regy977 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y6_in_regy981 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y7_in_regy985 = new BitSet(new ulong[]{2UL});
        // The misc start set is 2^36 + 2^35 in word 0 plus 129024 = 2^17 − 2^11 in word 1, which
        // is types 75 to 80. That is eight types for the eight entries here.
        FOLLOW_ROUND_in_misc1001 = new BitSet(new ulong[]{2UL});
        FOLLOW_CDB_in_misc1005 = new BitSet(new ulong[]{2UL});
        FOLLOW_CCA_in_misc1009 = new BitSet(new ulong[]{2UL});
        FOLLOW_CCB_in_misc1013 = new BitSet(new ulong[]{2UL});
        FOLLOW_SP_in_misc1017 = new BitSet(new ulong[]{2UL});
        FOLLOW_SHIFT_in_misc1021 = new BitSet(new ulong[]{2UL});
        FOLLOW_SB_in_misc1025 = new BitSet(new ulong[]{2UL});
        FOLLOW_SL_in_misc1029 = new BitSet(new ulong[]{2UL});
        // conststant offers CONST_ZERO or CONST_ONE, each ending the rule.
        FOLLOW_CONST_ZERO_in_conststant1041 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONST_ONE_in_conststant1046 = new BitSet(new ulong[]{2UL});
        // 121597189939003394 = 2^56 + 2^55 + 2^53 + 2^52 + 2: four field types, or end of rule. So
        // after ACCUMAB the complex_fields element is optional; the four bits match its four
        // entries below.
        FOLLOW_ACCUMAB_in_complex_accum1056 = new BitSet(new ulong[]{121597189939003394UL});
        FOLLOW_complex_fields_in_complex_accum1065 = new BitSet(new ulong[]{2UL});
        // The same four bits without the 2: after cplx_xy, complex_fields is required, unlike
        // after ACCUMAB.
        FOLLOW_cplx_xy_in_complex_xy1082 = new BitSet(new ulong[]{121597189939003392UL});
        FOLLOW_complex_fields_in_complex_xy1084 = new BitSet(new ulong[]{2UL});
        FOLLOW_RF_in_complex_fields1094 = new BitSet(new ulong[]{2UL});
        FOLLOW_RH_in_complex_fields1110 = new BitSet(new ulong[]{2UL});
        FOLLOW_RHL_in_complex_fields1126 = new BitSet(new ulong[]{2UL});
        FOLLOW_RGHL_in_complex_fields1136 = new BitSet(new ulong[]{2UL});
        // The complex_regs start set is 4389456576512 in word 1 (bits 33 to 41, types 97 to 105)
        // plus 2^58 in word 4 (type 314). That is ten types: ACCUMAB, the eight cplx_xy entries
        // and BANKAB0.
        FOLLOW_ACCUMAB_in_complex_regs1146 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_xy_in_complex_regs1154 = new BitSet(new ulong[]{2UL});
        FOLLOW_BANKAB0_in_complex_regs1161 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY0_in_cplx_xy1176 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY1_in_cplx_xy1180 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY2_in_cplx_xy1184 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY3_in_cplx_xy1188 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY4_in_cplx_xy1192 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY5_in_cplx_xy1196 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY6_in_cplx_xy1200 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGXY7_in_cplx_xy1204 = new BitSet(new ulong[]{2UL});
        // xy_group is simply xy_quad, so its follow is end of rule.
        FOLLOW_xy_quad_in_xy_group1218 = new BitSet(new ulong[]{2UL});
        // After the first regxy of xy_dbl, the set is the regxy start set with no end-of-rule bit,
        // so a pair always holds both registers.
        FOLLOW_regxy_in_xy_dbl1228 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_xy_dbl1230 = new BitSet(new ulong[]{2UL});
        // The extra 2 (…130 instead of …128) adds end of rule. After xy_dbl, xy_triple may stop or
        // take one more regxy. xy_quad, built on xy_triple with the same set, may do the same, so
        // it accepts two to four registers.
        FOLLOW_xy_dbl_in_xy_triple1240 = new BitSet(new ulong[]{17870283321406128130UL, 2047UL});
        FOLLOW_regxy_in_xy_triple1242 = new BitSet(new ulong[]{2UL});
        FOLLOW_xy_triple_in_xy_quad1254 = new BitSet(new ulong[]{17870283321406128130UL, 2047UL});
        FOLLOW_regxy_in_xy_quad1256 = new BitSet(new ulong[]{2UL});
        // mult2_regx_accum offers eight single-token entries, X0A to X6B, each ending the rule.
        FOLLOW_X0A_in_mult2_regx_accum1276 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2A_in_mult2_regx_accum1285 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4A_in_mult2_regx_accum1294 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6A_in_mult2_regx_accum1303 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0B_in_mult2_regx_accum1312 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2B_in_mult2_regx_accum1321 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4B_in_mult2_regx_accum1330 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6B_in_mult2_regx_accum1339 = new BitSet(new ulong[]{2UL});
        // mult2_regxy offers eleven register-pair tokens; the mult3 and mult4 rules below follow
        // the same one-token pattern with their own lists.
        FOLLOW_X0X1_in_mult2_regxy1355 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2_in_mult2_regxy1359 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3_in_mult2_regxy1363 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X4_in_mult2_regxy1367 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5_in_mult2_regxy1371 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X6_in_mult2_regxy1375 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6X7_in_mult2_regxy1379 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y1_in_mult2_regxy1383 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2Y3_in_mult2_regxy1387 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4Y5_in_mult2_regxy1391 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y6Y7_in_mult2_regxy1395 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1A_in_mult3_regx_accum1426 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3A_in_mult3_regx_accum1435 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5A_in_mult3_regx_accum1444 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2A_in_mult3_regx_accum1453 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1B_in_mult3_regx_accum1462 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3B_in_mult3_regx_accum1471 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5B_in_mult3_regx_accum1480 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2B_in_mult3_regx_accum1489 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1X2_in_mult3_regxy1506 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3X4_in_mult3_regxy1510 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5X6_in_mult3_regxy1514 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2X4_in_mult3_regxy1518 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y1Y2_in_mult3_regxy1522 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2Y3Y4_in_mult3_regxy1526 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4Y5Y6_in_mult3_regxy1530 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y2Y4_in_mult3_regxy1534 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1X2A_in_mult4_regx_accum1559 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3X4A_in_mult4_regx_accum1568 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5X6A_in_mult4_regx_accum1577 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2X4A_in_mult4_regx_accum1586 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1X2B_in_mult4_regx_accum1595 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3X4B_in_mult4_regx_accum1604 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5X6B_in_mult4_regx_accum1613 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2X4B_in_mult4_regx_accum1622 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X1X2X3_in_mult4_regxy1639 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3X4X5_in_mult4_regxy1643 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5X6X7_in_mult4_regxy1647 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2X4X6_in_mult4_regxy1651 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y1Y2Y3_in_mult4_regxy1655 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2Y3Y4Y5_in_mult4_regxy1659 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4Y5Y6Y7_in_mult4_regxy1663 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y2Y4Y6_in_mult4_regxy1667 = new BitSet(new ulong[]{2UL});
        // The cond_reg start set is 103079215104 = 2^36 + 2^35, types 35 and 36, as many as the
        // CCA and CCB entries.
        FOLLOW_CCA_in_cond_reg1683 = new BitSet(new ulong[]{2UL});
        FOLLOW_CCB_in_cond_reg1692 = new BitSet(new ulong[]{2UL});
        // The cnd start set is 8658654068736 = 2^43 − 2^37, bits 37 to 42, plus 2^55 in word 4
        // (type 311). That is seven types for these seven entries. Type 311 also appears in the
        // alu_ops and alu_func start sets, and each of those three rules has a NONE entry.
        FOLLOW_LTZ_in_cnd1705 = new BitSet(new ulong[]{2UL});
        FOLLOW_LTEZ_in_cnd1712 = new BitSet(new ulong[]{2UL});
        FOLLOW_GTZ_in_cnd1719 = new BitSet(new ulong[]{2UL});
        FOLLOW_GTEZ_in_cnd1726 = new BitSet(new ulong[]{2UL});
        FOLLOW_EQZ_in_cnd1733 = new BitSet(new ulong[]{2UL});
        FOLLOW_NEQZ_in_cnd1740 = new BitSet(new ulong[]{2UL});
        FOLLOW_NONE_in_cnd1747 = new BitSet(new ulong[]{2UL});
        // memory_instr is declaration, mempool or memgroup, each ending the rule.
        FOLLOW_declaration_in_memory_instr1767 = new BitSet(new ulong[]{2UL});
        FOLLOW_mempool_in_memory_instr1769 = new BitSet(new ulong[]{2UL});
        FOLLOW_memgroup_in_memory_instr1771 = new BitSet(new ulong[]{2UL});
        // MEMPOOL and ARGS are both roots (4UL each), so the tree nests: MEMPOOL DOWN ARGS DOWN
        // mem_type integers UP TEXT allocs UP.
        FOLLOW_MEMPOOL_in_mempool1784 = new BitSet(new ulong[]{4UL});
        FOLLOW_ARGS_in_mempool1787 = new BitSet(new ulong[]{4UL});
        // After mem_type, only the integer set (36175872) is allowed, so at least one integer is
        // required. After the first and second integers, 36175880 adds UP (8), so the next integer
        // is optional. After the third, only UP remains. ARGS therefore holds one to three
        // integers.
        FOLLOW_mem_type_in_mempool1789 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_integer_in_mempool1793 = new BitSet(new ulong[]{36175880UL});
        FOLLOW_integer_in_mempool1798 = new BitSet(new ulong[]{36175880UL});
        FOLLOW_integer_in_mempool1802 = new BitSet(new ulong[]{8UL});
        // 32768 is 2^15 alone. At least one alloc, whose DATA root is type 15, must follow the
        // pool name. After each alloc, 32776 = 2^15 + 8 allows another DATA subtree or the closing
        // UP.
        FOLLOW_TEXT_in_mempool1810 = new BitSet(new ulong[]{32768UL});
        FOLLOW_alloc_in_mempool1820 = new BitSet(new ulong[]{32776UL});
        FOLLOW_GROUP_in_memgroup1836 = new BitSet(new ulong[]{4UL});
        // 2048 in word 3 is 2^11, type 203. After vpm in memgroup, the ARGS subtree is required.
        FOLLOW_vpm_in_memgroup1838 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 2048UL});
        FOLLOW_ARGS_in_memgroup1842 = new BitSet(new ulong[]{4UL});
        // 1109917696 = 36175872 + 2^30: an integer, or type 30. After the first integer the set is
        // the same; after the second, only 2^30 remains. memgroup's ARGS therefore holds zero to
        // two integers before the type-30 token, which the next entry matches as NOP.
        FOLLOW_mem_type_in_memgroup1846 = new BitSet(new ulong[]{1109917696UL});
        FOLLOW_integer_in_memgroup1852 = new BitSet(new ulong[]{1109917696UL});
        FOLLOW_integer_in_memgroup1856 = new BitSet(new ulong[]{1073741824UL});
        FOLLOW_NOP_in_memgroup1861 = new BitSet(new ulong[]{8UL});
        FOLLOW_alloc_in_memgroup1871 = new BitSet(new ulong[]{32776UL});
        FOLLOW_DATA_in_alloc1888 = new BitSet(new ulong[]{4UL});
        // The set is the same after vpm, after ALIGN and after GLOBAL: 24576 = 2^14 + 2^13 in word
        // 0 and 1536 = 2^10 + 2^9 in word 3, types 13, 14, 201 and 202. The set after GLOBAL must
        // include the starts of memalloc and arrayalloc, and the set after vpm is identical, so
        // neither ALIGN nor GLOBAL is required.
        FOLLOW_vpm_in_alloc1890 = new BitSet(new ulong[]{24576UL, 0UL, 0UL, 1536UL});
        FOLLOW_ALIGN_in_alloc1896 = new BitSet(new ulong[]{24576UL, 0UL, 0UL, 1536UL});
        FOLLOW_GLOBAL_in_alloc1905 = new BitSet(new ulong[]{24576UL, 0UL, 0UL, 1536UL});
        // 65544 = 2^16 + 8: either an initialize subtree, whose ASSIGN root is type 16, or UP. The
        // initializer is optional, and after it only UP is allowed.
        FOLLOW_memalloc_in_alloc1915 = new BitSet(new ulong[]{65544UL});
        FOLLOW_arrayalloc_in_alloc1918 = new BitSet(new ulong[]{65544UL});
        FOLLOW_initialize_in_alloc1922 = new BitSet(new ulong[]{8UL});
        FOLLOW_DATA_in_declaration1938 = new BitSet(new ulong[]{4UL});
        // 975724576 = 939524128 + 36175872 + 24576: the mem_type start, the integer set and the
        // two word-0 types seen in alloc. Word 3 is again 1536. A declaration may therefore skip
        // mem_type and the integers and go straight to its allocation subtree.
        FOLLOW_vpm_in_declaration1940 = new BitSet(new ulong[]{975724576UL, 0UL, 0UL, 1536UL});
        FOLLOW_ALIGN_in_declaration1945 = new BitSet(new ulong[]{975724576UL, 0UL, 0UL, 1536UL});
        FOLLOW_GLOBAL_in_declaration1950 = new BitSet(new ulong[]{975724576UL, 0UL, 0UL, 1536UL});
        // 36200448 = 36175872 + 24576. Once mem_type is present, up to two integers may follow;
        // after the second integer, only the four types seen in alloc remain.
        FOLLOW_mem_type_in_declaration1955 = new BitSet(new ulong[]{36200448UL, 0UL, 0UL, 1536UL});
        FOLLOW_integer_in_declaration1961 = new BitSet(new ulong[]{36200448UL, 0UL, 0UL, 1536UL});
        FOLLOW_integer_in_declaration1965 = new BitSet(new ulong[]{24576UL, 0UL, 0UL, 1536UL});
        FOLLOW_memalloc_in_declaration1977 = new BitSet(new ulong[]{65544UL});
        FOLLOW_arrayalloc_in_declaration1980 = new BitSet(new ulong[]{65544UL});
        FOLLOW_initialize_in_declaration1984 = new BitSet(new ulong[]{8UL});
        // MEM holds exactly one TEXT child and then UP.
        FOLLOW_MEM_in_memalloc2005 = new BitSet(new ulong[]{4UL});
        FOLLOW_TEXT_in_memalloc2007 = new BitSet(new ulong[]{8UL});
        // ARRAY holds a TEXT and then the number set, so the size is required and may carry a
        // sign.
        FOLLOW_ARRAY_in_arrayalloc2027 = new BitSet(new ulong[]{4UL});
        FOLLOW_TEXT_in_arrayalloc2029 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_arrayalloc2033 = new BitSet(new ulong[]{8UL});
        // ASSIGN's children are either a quoted filename or one or more values.
        FOLLOW_ASSIGN_in_initialize2059 = new BitSet(new ulong[]{4UL});
        FOLLOW_filename_text_in_initialize2064 = new BitSet(new ulong[]{8UL});
        // 107479560 = 2^26 + 36175872 + 2^22 + 2^9 + 8. This covers the types that can begin
        // another value, plus UP, so values repeat until the ASSIGN subtree closes.
        FOLLOW_value_in_initialize2072 = new BitSet(new ulong[]{107479560UL});
        FOLLOW_VPM_in_vpm2102 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_vpm2104 = new BitSet(new ulong[]{8UL});
        // filename_text is a fixed five-token chain with a single allowed type at each step. After
        // QUOTE comes 512 (type 9); after TEXT, 16777216 (2^24); after DOT, 512 again; after the
        // second TEXT, 8388608 (2^23). The closing QUOTE then ends the rule, so a name without the
        // dot-separated second part cannot match.
        FOLLOW_QUOTE_in_filename_text2123 = new BitSet(new ulong[]{512UL});
        FOLLOW_TEXT_in_filename_text2127 = new BitSet(new ulong[]{16777216UL});
        FOLLOW_DOT_in_filename_text2129 = new BitSet(new ulong[]{512UL});
        FOLLOW_TEXT_in_filename_text2133 = new BitSet(new ulong[]{8388608UL});
        FOLLOW_QUOTE_in_filename_text2135 = new BitSet(new ulong[]{2UL});
        FOLLOW_INST_in_instruction2163 = new BitSet(new ulong[]{4UL});
        // The set after label, after cond and after pipeline is the same six-word value, so all
        // three leave the walker facing the same choices. After operations, only UP is allowed.
        FOLLOW_label_in_instruction2168 = new BitSet(new ulong[]{33285996544UL, 65536UL, 13606456393728UL, 4375229445789483008UL, 137472507903UL, 49152UL});
        FOLLOW_cond_in_instruction2173 = new BitSet(new ulong[]{33285996544UL, 65536UL, 13606456393728UL, 4375229445789483008UL, 137472507903UL, 49152UL});
        FOLLOW_pipeline_in_instruction2176 = new BitSet(new ulong[]{33285996544UL, 65536UL, 13606456393728UL, 4375229445789483008UL, 137472507903UL, 49152UL});
        FOLLOW_operations_in_instruction2181 = new BitSet(new ulong[]{8UL});
        FOLLOW_LABEL_in_label2197 = new BitSet(new ulong[]{4UL});
        FOLLOW_TEXT_in_label2199 = new BitSet(new ulong[]{8UL});
        // COND takes one child, SKIPIF, DOIF or SKIP, and then UP.
        FOLLOW_COND_in_cond2213 = new BitSet(new ulong[]{4UL});
        FOLLOW_SKIPIF_in_cond2216 = new BitSet(new ulong[]{8UL});
        FOLLOW_DOIF_in_cond2219 = new BitSet(new ulong[]{8UL});
        FOLLOW_SKIP_in_cond2222 = new BitSet(new ulong[]{8UL});
        // pipeline is a DB subtree or a PD subtree, each holding one NOP.
        FOLLOW_db_in_pipeline2234 = new BitSet(new ulong[]{2UL});
        FOLLOW_pd_in_pipeline2238 = new BitSet(new ulong[]{2UL});
        FOLLOW_DB_in_db2250 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_db2252 = new BitSet(new ulong[]{8UL});
        FOLLOW_PD_in_pd2269 = new BitSet(new ulong[]{4UL});
        FOLLOW_NOP_in_pd2271 = new BitSet(new ulong[]{8UL});
        // operations is single32bit or double64bit. Their alternatives below each end the rule, so
        // one instruction carries exactly one operation subtree.
        FOLLOW_single32bit_in_operations2286 = new BitSet(new ulong[]{2UL});
        FOLLOW_double64bit_in_operations2291 = new BitSet(new ulong[]{2UL});
        FOLLOW_special_intr_in_single32bit2302 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_intr_in_single32bit2304 = new BitSet(new ulong[]{2UL});
        FOLLOW_reg2reg_move_in_single32bit2306 = new BitSet(new ulong[]{2UL});
        FOLLOW_mult_in_single32bit2308 = new BitSet(new ulong[]{2UL});
        FOLLOW_dualmult_in_single32bit2310 = new BitSet(new ulong[]{2UL});
        FOLLOW_condaluupdate_in_single32bit2312 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_instruction_in_single32bit2314 = new BitSet(new ulong[]{2UL});
        FOLLOW_ctrl_instruction_in_single32bit2324 = new BitSet(new ulong[]{2UL});
        FOLLOW_memidxloadstore_in_single32bit2326 = new BitSet(new ulong[]{2UL});
        FOLLOW_stack_ppgs_in_single32bit2328 = new BitSet(new ulong[]{2UL});
        FOLLOW_memimmloadstore_in_single32bit2330 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_copy_in_double64bit2339 = new BitSet(new ulong[]{2UL});
        FOLLOW_memory_move_in_double64bit2343 = new BitSet(new ulong[]{2UL});
        FOLLOW_load_immediate_in_double64bit2347 = new BitSet(new ulong[]{2UL});
        FOLLOW_parallel_real_in_double64bit2351 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_parallel_in_double64bit2355 = new BitSet(new ulong[]{2UL});
        // special_intr has six one-element entries; apart from skip_flag, which is a CDB subtree,
        // each is a bare token.
        FOLLOW_nop_in_special_intr2366 = new BitSet(new ulong[]{2UL});
        FOLLOW_intdis_in_special_intr2370 = new BitSet(new ulong[]{2UL});
        FOLLOW_intena_in_special_intr2375 = new BitSet(new ulong[]{2UL});
        FOLLOW_pause_in_special_intr2379 = new BitSet(new ulong[]{2UL});
        FOLLOW_sleep_in_special_intr2383 = new BitSet(new ulong[]{2UL});
        FOLLOW_skip_flag_in_special_intr2387 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_nop2398 = new BitSet(new ulong[]{2UL});
        FOLLOW_INTDIS_in_intdis2413 = new BitSet(new ulong[]{2UL});
        FOLLOW_INTENA_in_intena2425 = new BitSet(new ulong[]{2UL});
        FOLLOW_PAUSE_in_pause2438 = new BitSet(new ulong[]{2UL});
        FOLLOW_SLEEP_in_sleep2452 = new BitSet(new ulong[]{2UL});
        // After cond_reg in skip_flag, the set is the cnd start plus 8, so the condition may be
        // omitted. jmp_call_imm, jmp_call_idx and ctrl_return use the same set without the 8, so a
        // condition is required there.
        FOLLOW_CDB_in_skip_flag2465 = new BitSet(new ulong[]{4UL});
        FOLLOW_cond_reg_in_skip_flag2467 = new BitSet(new ulong[]{8658654068744UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        FOLLOW_cnd_in_skip_flag2469 = new BitSet(new ulong[]{8UL});
        FOLLOW_dag_offset_in_dag_intr2486 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_modify_in_dag_intr2488 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_reverse_bin_in_dag_intr2490 = new BitSet(new ulong[]{2UL});
        FOLLOW_DAGOFFSET_in_dag_offset2500 = new BitSet(new ulong[]{4UL});
        // 2097152 in word 3 is 2^21, type 213. Only that type may follow the pointer, yet both
        // dag_inc and dag_dec open with an IMM root, so this one bit cannot tell them apart; the
        // choice rests on what lies inside the IMM subtree.
        FOLLOW_pointer_in_dag_offset2504 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 2097152UL});
        FOLLOW_dag_inc_in_dag_offset2509 = new BitSet(new ulong[]{8UL});
        FOLLOW_dag_dec_in_dag_offset2513 = new BitSet(new ulong[]{8UL});
        FOLLOW_IMM_in_dag_inc2534 = new BitSet(new ulong[]{4UL});
        FOLLOW_number_in_dag_inc2538 = new BitSet(new ulong[]{8UL});
        FOLLOW_IMM_in_dag_dec2558 = new BitSet(new ulong[]{4UL});
        // After dag_dec's MINUS comes the three-type set 36175872 = 2^25 + 2^21 + 2^19, the same
        // set that precedes number elsewhere.
        FOLLOW_MINUS_in_dag_dec2560 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_dag_dec2564 = new BitSet(new ulong[]{8UL});
        FOLLOW_DAGMODIFY_in_dag_modify2578 = new BitSet(new ulong[]{4UL});
        FOLLOW_pointer_in_dag_modify2580 = new BitSet(new ulong[]{8UL});
        FOLLOW_DAGREVERSE_in_dag_reverse_bin2593 = new BitSet(new ulong[]{4UL});
        FOLLOW_pointer_in_dag_reverse_bin2595 = new BitSet(new ulong[]{8UL});
        // reg2reg_move is single, double or complex; reg2reg_single further splits by destination
        // kind into move2ab, move2ptr, move2xy and move2misc.
        FOLLOW_reg2reg_single_in_reg2reg_move2609 = new BitSet(new ulong[]{2UL});
        FOLLOW_reg2reg_dbl_in_reg2reg_move2611 = new BitSet(new ulong[]{2UL});
        FOLLOW_reg2reg_cmplx_in_reg2reg_move2613 = new BitSet(new ulong[]{2UL});
        FOLLOW_move2ab_in_reg2reg_single2622 = new BitSet(new ulong[]{2UL});
        FOLLOW_move2ptr_in_reg2reg_single2624 = new BitSet(new ulong[]{2UL});
        FOLLOW_move2xy_in_reg2reg_single2626 = new BitSet(new ulong[]{2UL});
        FOLLOW_move2misc_in_reg2reg_single2628 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGMOVE_SINGLE_AB_in_move2ab2638 = new BitSet(new ulong[]{4UL});
        // In move2ab, after a pointer, a regxym or a full-accumulator source, the set is the accum
        // start (types 57, 58, 312 and 313), so the destination must be an accumulator. After that
        // destination, only UP is allowed.
        FOLLOW_pointer_in_move2ab2641 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_regxym_in_move2ab2649 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_and_fld_full_in_move2ab2657 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_and_fld_full_in_move2ab2666 = new BitSet(new ulong[]{8UL});
        FOLLOW_REGMOVE_SINGLE_PTR_in_move2ptr2678 = new BitSet(new ulong[]{4UL});
        // In move2ptr, after the first pointer and after acc_sat_high, the set is the six-type
        // pointer start, so the destination is always a pointer.
        FOLLOW_pointer_in_move2ptr2681 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_acc_sat_high_in_move2ptr2689 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_move2ptr2703 = new BitSet(new ulong[]{8UL});
        FOLLOW_REGMOVE_SINGLE_XY_in_move2xy2718 = new BitSet(new ulong[]{4UL});
        // In move2xy, after a regxy or accum_and_fld source, the set is the regxy start, so the
        // destination is one of the sixteen X or Y registers.
        FOLLOW_regxy_in_move2xy2721 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_accum_and_fld_in_move2xy2729 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_move2xy2739 = new BitSet(new ulong[]{8UL});
        FOLLOW_REGMOVE_SINGLE_MISC_in_move2misc2749 = new BitSet(new ulong[]{4UL});
        // 103079215104 in word 0 is types 35 and 36, and 129024 in word 1 is types 75 to 80. These
        // are the eight misc types, so move2misc always writes to a misc register.
        FOLLOW_acc_sat_high_in_move2misc2751 = new BitSet(new ulong[]{103079215104UL, 129024UL});
        FOLLOW_misc_in_move2misc2760 = new BitSet(new ulong[]{8UL});
        FOLLOW_REGMOVE_DBL_in_reg2reg_dbl2776 = new BitSet(new ulong[]{4UL});
        FOLLOW_move2xydbl_in_reg2reg_dbl2778 = new BitSet(new ulong[]{8UL});
        // move2xydbl goes from xy_dbl or acc_sat_high_low to xy_dbl. After either source the set
        // is the regxy start, because xy_dbl opens with a regxy.
        FOLLOW_xy_dbl_in_move2xydbl2788 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_acc_sat_high_low_in_move2xydbl2796 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_xy_dbl_in_move2xydbl2806 = new BitSet(new ulong[]{2UL});
        FOLLOW_REGMOVE_CMPX_in_reg2reg_cmplx2819 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_reg2reg_cmplx2821 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_reg2reg_cmplx2823 = new BitSet(new ulong[]{8UL});
        // 13510798882111490 = 2^53 + 2^52 + 2: after the accumulator, an optional field from a
        // two-type token set.
        FOLLOW_accum_in_acc_sat_high_low2833 = new BitSet(new ulong[]{13510798882111490UL});
        FOLLOW_set_in_acc_sat_high_low2838 = new BitSet(new ulong[]{2UL});
        FOLLOW_sgl_sgl_mult_in_mult2860 = new BitSet(new ulong[]{2UL});
        FOLLOW_dbl_sgl_mult_in_mult2862 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_real_mult_in_mult2864 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplxconj_real_mult_in_mult2866 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_cplx_mult_in_mult2868 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplxconj_cplx_mult_in_mult2870 = new BitSet(new ulong[]{2UL});
        FOLLOW_mult_dots2_in_mult2877 = new BitSet(new ulong[]{2UL});
        FOLLOW_mult_dots3_in_mult2879 = new BitSet(new ulong[]{2UL});
        FOLLOW_mult_dots4_in_mult2881 = new BitSet(new ulong[]{2UL});
        FOLLOW_SINGLEMULT_SS_in_sgl_sgl_mult2891 = new BitSet(new ulong[]{4UL});
        // sgl_sgl_mult runs accum, regxy, regxy, accum. After the first accum and the first regxy
        // the set is the regxy start, after the second regxy it is the accum start, and after the
        // last accum only UP.
        FOLLOW_accum_in_sgl_sgl_mult2894 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_sgl_sgl_mult2896 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_sgl_sgl_mult2899 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_sgl_sgl_mult2901 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DS_in_dbl_sgl_mult2916 = new BitSet(new ulong[]{4UL});
        // After acc_implicit_fld, mult_src0_bank1 or mult_src0_bank2, the set is the same regxy
        // start, so one register operand always follows.
        FOLLOW_acc_implicit_fld_in_dbl_sgl_mult2919 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_mult_src0_bank1_in_dbl_sgl_mult2921 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_mult_src0_bank2_in_dbl_sgl_mult2923 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_dbl_sgl_mult2926 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dbl_sgl_mult2928 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_CR_in_cplx_real_mult2945 = new BitSet(new ulong[]{4UL});
        // In cplx_real_mult, after the complex source the regxy start follows, and after the regxy
        // the ten-type complex_regs start.
        FOLLOW_complex_regs_in_cplx_real_mult2947 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_cplx_real_mult2949 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_real_mult2951 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_CNJR_in_cplxconj_real_mult2970 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cplxconj_real_mult2972 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_cplxconj_real_mult2974 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplxconj_real_mult2976 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_CC_in_cplx_cplx_mult2992 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cplx_cplx_mult2994 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_cplx_mult2996 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_cplx_mult2998 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_CNJC_in_cplxconj_cplx_mult3014 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cplxconj_cplx_mult3016 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplxconj_cplx_mult3018 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplxconj_cplx_mult3020 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS2_in_mult_dots23036 = new BitSet(new ulong[]{4UL});
        // The set after the first source, after mult_accums and after mult2_regx_accum is the same
        // value. After the second mult2_regxy, only 432345564227567616 (types 57 and 58) remains,
        // so the tree must end with mult_accums and then UP.
        FOLLOW_mult2_regxy_in_mult_dots23040 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult_accums_in_mult_dots23044 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regx_accum_in_mult_dots23050 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regxy_in_mult_dots23053 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_mult_accums_in_mult_dots23057 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS3_in_mult_dots33073 = new BitSet(new ulong[]{4UL});
        // mult_dots3 follows the mult_dots2 shape. Here the wider set's word 1 is
        // 540431955284459520 = 2^58 + 2^57 + 2^56 + 2^55 (types 119 to 122) and word 2 is 120 =
        // bits 3 to 6 (types 131 to 134).
        FOLLOW_mult3_regxy_in_mult_dots33077 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult_accums_in_mult_dots33081 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult3_regx_accum_in_mult_dots33087 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult3_regxy_in_mult_dots33090 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_mult_accums_in_mult_dots33094 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS4_in_mult_dots43110 = new BitSet(new ulong[]{4UL});
        // In mult_dots4, word 2 is 7866240 = 2^22 + 2^21 + 2^20 + 2^19 + 1920, where 1920 is bits
        // 7 to 10: types 135 to 138 and 147 to 150, alongside types 57 and 58.
        FOLLOW_mult4_regxy_in_mult_dots43114 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_mult_accums_in_mult_dots43118 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_mult4_regx_accum_in_mult_dots43124 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_mult4_regxy_in_mult_dots43127 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_mult_accums_in_mult_dots43131 = new BitSet(new ulong[]{8UL});
        // mult_src0_bank1 lists fourteen adjacent register-pair tokens, and mult_src0_bank2 below
        // lists eight matched X/Y pairs; each ends the rule.
        FOLLOW_X0X1_in_mult_src0_bank13152 = new BitSet(new ulong[]{2UL});
        FOLLOW_X1X2_in_mult_src0_bank13156 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X3_in_mult_src0_bank13160 = new BitSet(new ulong[]{2UL});
        FOLLOW_X3X4_in_mult_src0_bank13164 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X5_in_mult_src0_bank13168 = new BitSet(new ulong[]{2UL});
        FOLLOW_X5X6_in_mult_src0_bank13172 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6X7_in_mult_src0_bank13176 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y0Y1_in_mult_src0_bank13180 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y1Y2_in_mult_src0_bank13184 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2Y3_in_mult_src0_bank13188 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y3Y4_in_mult_src0_bank13192 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4Y5_in_mult_src0_bank13196 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y5Y6_in_mult_src0_bank13200 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y6Y7_in_mult_src0_bank13204 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0Y0_in_mult_src0_bank23231 = new BitSet(new ulong[]{2UL});
        FOLLOW_X1Y1_in_mult_src0_bank23233 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2Y2_in_mult_src0_bank23236 = new BitSet(new ulong[]{2UL});
        FOLLOW_X3Y3_in_mult_src0_bank23239 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4Y4_in_mult_src0_bank23242 = new BitSet(new ulong[]{2UL});
        FOLLOW_X5Y5_in_mult_src0_bank23250 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6Y6_in_mult_src0_bank23253 = new BitSet(new ulong[]{2UL});
        FOLLOW_X7Y7_in_mult_src0_bank23256 = new BitSet(new ulong[]{2UL});
        // mult_accums is a token-set match ending the rule.
        FOLLOW_set_in_mult_accums3272 = new BitSet(new ulong[]{2UL});
        FOLLOW_dmult_data_data_in_dualmult3286 = new BitSet(new ulong[]{2UL});
        FOLLOW_dmult_stream_in_dualmult3288 = new BitSet(new ulong[]{2UL});
        FOLLOW_dmult_accum_data_in_dualmult3290 = new BitSet(new ulong[]{2UL});
        FOLLOW_DUALMUTLT_DD_in_dmult_data_data3299 = new BitSet(new ulong[]{4UL});
        FOLLOW_regx_in_dmult_data_data3301 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regy_in_dmult_data_data3303 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        // 17870283321406128128 with word 1 = 7 keeps bits 59 to 63 and 64 to 66: eight types, as
        // many as the regx entries, rather than all sixteen regxy types. The second triple of
        // dmult_data_data must therefore open with an X register.
        FOLLOW_accum_in_dmult_data_data3305 = new BitSet(new ulong[]{17870283321406128128UL, 7UL});
        // After that regx, the full regxy start follows, and after the regy comes the accum start.
        // So each triple is regx, regy, accum, and the second triple ends with UP.
        FOLLOW_regx_in_dmult_data_data3307 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regy_in_dmult_data_data3309 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_data_data3311 = new BitSet(new ulong[]{8UL});
        // DUALMUTLT_STRM holds two dmult_stm_src/accum pairs. After the first source and after the
        // last accum, the accum start and UP appear respectively.
        FOLLOW_DUALMUTLT_STRM_in_dmult_stream3327 = new BitSet(new ulong[]{4UL});
        FOLLOW_dmult_stm_src_in_dmult_stream3329 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_stream3331 = new BitSet(new ulong[]{432345564227567616UL, 35888060035891200UL, 0UL, 28UL});
        FOLLOW_dmult_stm_src_in_dmult_stream3333 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_stream3335 = new BitSet(new ulong[]{8UL});
        FOLLOW_mult2_regxy_in_dmult_stm_src3350 = new BitSet(new ulong[]{432345564227567616UL, 503316480UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_stm_src3354 = new BitSet(new ulong[]{432345564227567616UL, 503316480UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_mult2_regx_accum_in_dmult_stm_src3360 = new BitSet(new ulong[]{432345564227567616UL, 503316480UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_dmult_stm_src1_in_dmult_stm_src3365 = new BitSet(new ulong[]{2UL});
        // dmult_stm_src1 offers the four even-numbered Y-pair tokens.
        FOLLOW_Y0Y1_in_dmult_stm_src13383 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y2Y3_in_dmult_stm_src13386 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y4Y5_in_dmult_stm_src13389 = new BitSet(new ulong[]{2UL});
        FOLLOW_Y6Y7_in_dmult_stm_src13392 = new BitSet(new ulong[]{2UL});
        FOLLOW_DUALMUTLT_AD_in_dmult_accum_data3402 = new BitSet(new ulong[]{4UL});
        // 17906312118425092096 is the regxy start plus 2^55 (type 55), so RH may appear between
        // the accumulator and the Y register. After RH that bit is gone, so RH appears at most
        // once there.
        FOLLOW_accum_in_dmult_accum_data3404 = new BitSet(new ulong[]{17906312118425092096UL, 2047UL});
        FOLLOW_RH_in_dmult_accum_data3408 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regy_in_dmult_accum_data3411 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_accum_data3413 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_accum_data3415 = new BitSet(new ulong[]{17906312118425092096UL, 2047UL});
        FOLLOW_RH_in_dmult_accum_data3419 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regy_in_dmult_accum_data3422 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_dmult_accum_data3424 = new BitSet(new ulong[]{8UL});
        FOLLOW_condalusingle_in_condaluupdate3440 = new BitSet(new ulong[]{2UL});
        FOLLOW_condaludual_in_condaluupdate3442 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONDALUUPDATE_SGL_in_condalusingle3452 = new BitSet(new ulong[]{4UL});
        // condalusingle's first operand is accum or conststant, and either is followed by the
        // accum start. After the next accum comes 8658654068736 plus word-4 type 311, the cnd
        // start with no UP, so the condition is required.
        FOLLOW_accum_in_condalusingle3455 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_conststant_in_condalusingle3457 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_condalusingle3460 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        FOLLOW_cnd_in_condalusingle3462 = new BitSet(new ulong[]{8UL});
        // condaludual repeats accum, accum, cnd twice. The first cnd is followed by the accum
        // start, the second by UP.
        FOLLOW_CONDALUUPDATE_DBL_in_condaludual3476 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_condaludual3478 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_condaludual3480 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        FOLLOW_cnd_in_condaludual3482 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_condaludual3484 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_condaludual3486 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        FOLLOW_cnd_in_condaludual3488 = new BitSet(new ulong[]{8UL});
        FOLLOW_alu_dual_reg_in_alu_instruction3503 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_dual_abs_in_alu_instruction3505 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_dual_shift_in_alu_instruction3507 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_dual_asym_in_alu_instruction3509 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_math_in_alu_instruction3511 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_logic_in_alu_instruction3513 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_complex_in_alu_instruction3515 = new BitSet(new ulong[]{2UL});
        FOLLOW_alu_math_cmp_in_alu_instruction3517 = new BitSet(new ulong[]{2UL});
        // Each DUALALU tree runs accum, accum, alu_ops, accum twice. alu_ops is entered after the
        // second accum of each half, and the last accum is followed by UP. DUALALU_ABS,
        // DUALALU_SHIFT and DUALALU_ASYM below repeat these sets value for value.
        FOLLOW_DUALALU_REG_in_alu_dual_reg3527 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_dual_reg3529 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_reg3531 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_reg3533 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_reg3535 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_reg3537 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_reg3539 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_reg3541 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_reg3543 = new BitSet(new ulong[]{8UL});
        FOLLOW_DUALALU_ABS_in_alu_dual_abs3557 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_dual_abs3559 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_abs3561 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_abs3563 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_abs3565 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_abs3567 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_abs3569 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_abs3571 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_abs3573 = new BitSet(new ulong[]{8UL});
        FOLLOW_DUALALU_SHIFT_in_alu_dual_shift3587 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_dual_shift3589 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_shift3591 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_shift3593 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_shift3595 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_shift3597 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_shift3599 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_shift3601 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_shift3603 = new BitSet(new ulong[]{8UL});
        FOLLOW_DUALALU_ASYM_in_alu_dual_asym3617 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_dual_asym3619 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_asym3621 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_asym3623 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_asym3625 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_asym3627 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_asym3629 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_dual_asym3631 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_dual_asym3633 = new BitSet(new ulong[]{8UL});
        // alu_math is alu_real or alu_shift, then accum, then alu_eval, then an optional alu_ucr.
        FOLLOW_SINGLE_ALU_in_alu_math3647 = new BitSet(new ulong[]{4UL});
        FOLLOW_alu_real_in_alu_math3651 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_alu_shift_in_alu_math3653 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        // 1073741824 = 2^30 in word 0 and 2^63 in word 3 (type 255): two types, as many as
        // alu_eval's STORE and NOP entries. There is no UP bit, so an evaluation mode is required.
        FOLLOW_accum_in_alu_math3656 = new BitSet(new ulong[]{1073741824UL, 0UL, 0UL, 9223372036854775808UL});
        // 103079215112 = 2^36 + 2^35 + 8, and word 2 is 2^27 (type 155): the three alu_ucr types
        // or UP, so alu_ucr is optional. alu_logic, alu_complex and alu_math_cmp end the same way.
        FOLLOW_alu_eval_in_alu_math3658 = new BitSet(new ulong[]{103079215112UL, 0UL, 134217728UL});
        FOLLOW_alu_ucr_in_alu_math3663 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLE_ALU_REAL_in_alu_real3681 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_real3683 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        // The alu_func start set is 70368744185856 in word 1 (types 77 and 110), 39996882944 in
        // word 2 (types 156, 158, 160 and 163) and 39406496739491840 in word 4 (types 306, 307 and
        // 311). That is nine types for alu_func's nine entries.
        FOLLOW_accum_in_alu_real3685 = new BitSet(new ulong[]{0UL, 70368744185856UL, 39996882944UL, 0UL, 39406496739491840UL});
        FOLLOW_alu_func_in_alu_real3687 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_real3689 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLE_ALU_SHIFT_in_alu_shift3708 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_shift3710 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        // 2684354560 in word 2 is 2^31 + 2^29, types 159 and 157, as many as alu_imm_shift's SHR
        // and SHL entries.
        FOLLOW_accum_in_alu_shift3712 = new BitSet(new ulong[]{0UL, 0UL, 2684354560UL});
        FOLLOW_alu_imm_shift_in_alu_shift3714 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_shift3716 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLE_ALU_LOGIC_in_alu_logic3730 = new BitSet(new ulong[]{4UL});
        // The set after alu_logic's first accum contains every accum-start and alu_func-start bit,
        // so the leading alu_func is optional. After the second accum, 70931694131085312 in word 4
        // (bits 50 to 55) is the union of the alu_func and alu_ops word-4 bits, so that alu_func
        // is optional as well.
        FOLLOW_accum_in_alu_logic3732 = new BitSet(new ulong[]{432345564227567616UL, 70368744185856UL, 39996882944UL, 0UL, 255579278853275648UL});
        FOLLOW_alu_func_in_alu_logic3737 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_logic3752 = new BitSet(new ulong[]{37748736UL, 70368744185856UL, 65783463936UL, 0UL, 70931694131085312UL});
        FOLLOW_alu_func_in_alu_logic3757 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_logic3773 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_logic3775 = new BitSet(new ulong[]{1073741824UL, 0UL, 0UL, 9223372036854775808UL});
        FOLLOW_alu_eval_in_alu_logic3777 = new BitSet(new ulong[]{103079215112UL, 0UL, 134217728UL});
        FOLLOW_alu_ucr_in_alu_logic3782 = new BitSet(new ulong[]{8UL});
        // alu_complex takes two complex_regs, then alu_func, alu_ops and a third complex_regs,
        // ending like alu_math with alu_eval and an optional alu_ucr.
        FOLLOW_SINGLE_ALU_CMPX_in_alu_complex3800 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_alu_complex3802 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_alu_complex3804 = new BitSet(new ulong[]{0UL, 70368744185856UL, 39996882944UL, 0UL, 39406496739491840UL});
        FOLLOW_alu_func_in_alu_complex3806 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_complex3808 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_alu_complex3810 = new BitSet(new ulong[]{1073741824UL, 0UL, 0UL, 9223372036854775808UL});
        FOLLOW_alu_eval_in_alu_complex3812 = new BitSet(new ulong[]{103079215112UL, 0UL, 134217728UL});
        FOLLOW_alu_ucr_in_alu_complex3817 = new BitSet(new ulong[]{8UL});
        // SHR and SHL are each followed by the three-type number set, so a shift amount is
        // required and may be signed.
        FOLLOW_SHR_in_alu_imm_shift3835 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_alu_imm_shift3839 = new BitSet(new ulong[]{2UL});
        FOLLOW_SHL_in_alu_imm_shift3851 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_alu_imm_shift3855 = new BitSet(new ulong[]{2UL});
        FOLLOW_SINGLE_ALU_CMP_in_alu_math_cmp3871 = new BitSet(new ulong[]{4UL});
        // 216172782113783808 in word 3 is 2^57 + 2^56, types 248 and 249, the two roots
        // alu_real_cmp and alu_shift_cmp.
        FOLLOW_accum_in_alu_math_cmp3873 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_alu_real_cmp_in_alu_math_cmp3876 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_alu_shift_cmp_in_alu_math_cmp3878 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_in_alu_math_cmp3881 = new BitSet(new ulong[]{1073741824UL, 0UL, 0UL, 9223372036854775808UL});
        FOLLOW_alu_eval_in_alu_math_cmp3883 = new BitSet(new ulong[]{103079215112UL, 0UL, 134217728UL});
        FOLLOW_alu_ucr_in_alu_math_cmp3888 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLE_ALU_REAL_CMP_in_alu_real_cmp3905 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_real_cmp3907 = new BitSet(new ulong[]{0UL, 70368744185856UL, 39996882944UL, 0UL, 39406496739491840UL});
        FOLLOW_alu_func_in_alu_real_cmp3909 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_real_cmp3911 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLE_ALU_SHIFT_CMP_in_alu_shift_cmp3930 = new BitSet(new ulong[]{4UL});
        FOLLOW_accum_in_alu_shift_cmp3932 = new BitSet(new ulong[]{0UL, 0UL, 2684354560UL});
        FOLLOW_alu_imm_shift_in_alu_shift_cmp3934 = new BitSet(new ulong[]{37748736UL, 0UL, 25786580992UL, 0UL, 67553994410557440UL});
        FOLLOW_alu_ops_in_alu_shift_cmp3936 = new BitSet(new ulong[]{8UL});
        // alu_ucr is a token-set match. Its three types appear after every alu_eval above.
        FOLLOW_set_in_alu_ucr0 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_alu_eval3964 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_alu_eval3972 = new BitSet(new ulong[]{2UL});
        // alu_func's nine single tokens each end the rule. Two of them, J and CONJ, reappear in
        // cplx_sgl_alu_opr below.
        FOLLOW_NONE_in_alu_func3983 = new BitSet(new ulong[]{2UL});
        FOLLOW_ABS_in_alu_func3991 = new BitSet(new ulong[]{2UL});
        FOLLOW_SHIFT_in_alu_func3999 = new BitSet(new ulong[]{2UL});
        FOLLOW_LSB_in_alu_func4007 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONST_ONE_in_alu_func4015 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONST_ZERO_in_alu_func4023 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOT_in_alu_func4033 = new BitSet(new ulong[]{2UL});
        FOLLOW_J_in_alu_func4041 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONJ_in_alu_func4049 = new BitSet(new ulong[]{2UL});
        // ctrl_instruction has six alternatives, each a subtree with its own root token.
        FOLLOW_ctrl_do_loop_in_ctrl_instruction4062 = new BitSet(new ulong[]{2UL});
        FOLLOW_ctrl_cond_break_in_ctrl_instruction4064 = new BitSet(new ulong[]{2UL});
        FOLLOW_ctrl_do_imm_loop_in_ctrl_instruction4066 = new BitSet(new ulong[]{2UL});
        FOLLOW_jmp_call_imm_in_ctrl_instruction4068 = new BitSet(new ulong[]{2UL});
        FOLLOW_jmp_call_idx_in_ctrl_instruction4070 = new BitSet(new ulong[]{2UL});
        FOLLOW_ctrl_return_in_ctrl_instruction4072 = new BitSet(new ulong[]{2UL});
        FOLLOW_DO_LOOP_in_ctrl_do_loop4082 = new BitSet(new ulong[]{4UL});
        // 36176392 = 36175872 + 512 + 8: an integer-set type, type 9 or UP. do_loop_end, which is
        // TEXT or integer, may therefore be left out of a DO_LOOP; DO_IMM_LOOP uses the same set
        // after its count.
        FOLLOW_accum_in_ctrl_do_loop4084 = new BitSet(new ulong[]{36176392UL});
        FOLLOW_do_loop_end_in_ctrl_do_loop4088 = new BitSet(new ulong[]{8UL});
        FOLLOW_DO_IMM_LOOP_in_ctrl_do_imm_loop4103 = new BitSet(new ulong[]{4UL});
        FOLLOW_number_in_ctrl_do_imm_loop4107 = new BitSet(new ulong[]{36176392UL});
        FOLLOW_do_loop_end_in_ctrl_do_imm_loop4111 = new BitSet(new ulong[]{8UL});
        FOLLOW_BREAK_in_ctrl_cond_break4126 = new BitSet(new ulong[]{4UL});
        FOLLOW_cond_reg_in_ctrl_cond_break4128 = new BitSet(new ulong[]{8658654068744UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        FOLLOW_cnd_in_ctrl_cond_break4130 = new BitSet(new ulong[]{8UL});
        FOLLOW_JMP_CALL_IMM_in_jmp_call_imm4147 = new BitSet(new ulong[]{4UL});
        // After JUMP or CALL, only the cond_reg types 35 and 36 are allowed, so an immediate jump
        // always names its condition register.
        FOLLOW_jump_or_call_imm_in_jmp_call_imm4149 = new BitSet(new ulong[]{103079215104UL});
        FOLLOW_cond_reg_in_jmp_call_imm4151 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        // 36176384 = 36175872 + 512. The target, a TEXT label (type 9) or an integer, is required.
        FOLLOW_cnd_in_jmp_call_imm4153 = new BitSet(new ulong[]{36176384UL});
        // 2147483656 = 2^31 + 8: an optional trailing INTDIS (type 31) before UP. The indexed form
        // uses the same value after its pointer.
        FOLLOW_jump_or_call_add_in_jmp_call_imm4155 = new BitSet(new ulong[]{2147483656UL});
        FOLLOW_INTDIS_in_jmp_call_imm4159 = new BitSet(new ulong[]{8UL});
        FOLLOW_JMP_CALL_IDX_in_jmp_call_idx4175 = new BitSet(new ulong[]{4UL});
        FOLLOW_jump_or_call_idx_in_jmp_call_idx4177 = new BitSet(new ulong[]{103079215104UL});
        FOLLOW_cond_reg_in_jmp_call_idx4179 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        // In the indexed form, the cnd is followed by the six-type pointer start, so the target is
        // a register pointer rather than an address.
        FOLLOW_cnd_in_jmp_call_idx4181 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_jmp_call_idx4183 = new BitSet(new ulong[]{2147483656UL});
        FOLLOW_INTDIS_in_jmp_call_idx4187 = new BitSet(new ulong[]{8UL});
        FOLLOW_RTS_in_ctrl_return4204 = new BitSet(new ulong[]{4UL});
        FOLLOW_cond_reg_in_ctrl_return4206 = new BitSet(new ulong[]{8658654068736UL, 0UL, 0UL, 0UL, 36028797018963968UL});
        // 4294967304 = 2^32 + 8: RTS may end with an optional INTENA (type 32).
        FOLLOW_cnd_in_ctrl_return4208 = new BitSet(new ulong[]{4294967304UL});
        FOLLOW_INTENA_in_ctrl_return4212 = new BitSet(new ulong[]{8UL});
        FOLLOW_TEXT_in_do_loop_end4239 = new BitSet(new ulong[]{2UL});
        FOLLOW_integer_in_do_loop_end4249 = new BitSet(new ulong[]{2UL});
        FOLLOW_TEXT_in_jump_or_call_add4265 = new BitSet(new ulong[]{2UL});
        FOLLOW_integer_in_jump_or_call_add4275 = new BitSet(new ulong[]{2UL});
        FOLLOW_JUMP_in_jump_or_call_imm4284 = new BitSet(new ulong[]{2UL});
        FOLLOW_CALL_in_jump_or_call_imm4292 = new BitSet(new ulong[]{2UL});
        FOLLOW_JUMP_in_jump_or_call_idx4303 = new BitSet(new ulong[]{2UL});
        FOLLOW_CALL_in_jump_or_call_idx4311 = new BitSet(new ulong[]{2UL});
        // memidxloadstore has eight alternatives, one root token each, covering indexed loads and
        // stores plus the dynamic array and release trees.
        FOLLOW_indexedAccStClr_in_memidxloadstore4325 = new BitSet(new ulong[]{2UL});
        FOLLOW_indexed_ldst_ab_in_memidxloadstore4327 = new BitSet(new ulong[]{2UL});
        FOLLOW_indexed_ldst_ptr_in_memidxloadstore4329 = new BitSet(new ulong[]{2UL});
        FOLLOW_indexed_ldst_xym_in_memidxloadstore4331 = new BitSet(new ulong[]{2UL});
        FOLLOW_indexed_ldst_cpx_in_memidxloadstore4333 = new BitSet(new ulong[]{2UL});
        FOLLOW_indexed_ldst_pointer_in_memidxloadstore4335 = new BitSet(new ulong[]{2UL});
        FOLLOW_dynamic_array_in_memidxloadstore4337 = new BitSet(new ulong[]{2UL});
        FOLLOW_dynamic_release_in_memidxloadstore4339 = new BitSet(new ulong[]{2UL});
        FOLLOW_MEMSTORE_PTR_CLR_in_indexedAccStClr4348 = new BitSet(new ulong[]{4UL});
        FOLLOW_pointer_in_indexedAccStClr4350 = new BitSet(new ulong[]{939524128UL});
        // After mem_type, the set is the accum start plus 43980498665472 = 2^45 + 2^43 + 2^25 in
        // word 0 and type 152 in word 2. Those are the ptr_offset opening types, so the offset is
        // optional.
        FOLLOW_mem_type_in_indexedAccStClr4352 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        FOLLOW_ptr_offset_in_indexedAccStClr4357 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        // 8 plus 2^25 in word 2 (type 153): NS after the accumulator is optional. The same value
        // follows the accumulator in imm_ldst_accum and the complex target in imm_ldst_cplx.
        FOLLOW_accum_and_fld_in_indexedAccStClr4369 = new BitSet(new ulong[]{8UL, 0UL, 33554432UL});
        FOLLOW_NS_in_indexedAccStClr4374 = new BitSet(new ulong[]{8UL});
        FOLLOW_LDSTIA_AB_in_indexed_ldst_ab4390 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_or_store_ab_in_indexed_ldst_ab4394 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_ab4396 = new BitSet(new ulong[]{939524128UL});
        // 433233969656365056 is the accum start plus 888405428797440 = 2^49 + 2^48 + 2^45 + 2^43 +
        // 2^25, the word-0 value that precedes pre_post_offset in several ldst trees. Word 2 is
        // 50331648 = 2^25 + 2^24 (types 153 and 152). So pre_post_offset and NS are both optional
        // before the accumulator.
        FOLLOW_mem_type_in_indexed_ldst_ab4398 = new BitSet(new ulong[]{433233969656365056UL, 0UL, 50331648UL, 0UL, 216172782113783808UL});
        FOLLOW_pre_post_offset_in_indexed_ldst_ab4409 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 50331648UL, 0UL, 216172782113783808UL});
        FOLLOW_NS_in_indexed_ldst_ab4424 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_and_fld_in_indexed_ldst_ab4430 = new BitSet(new ulong[]{8UL});
        // LOAD and STORE are separate one-token rules for each ldst family, each ending the rule.
        FOLLOW_LOAD_in_load_or_store_ab4446 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_load_or_store_ab4454 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIA_PTR_in_indexed_ldst_ptr4466 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_or_store_pt_in_indexed_ldst_ptr4468 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_ptr4470 = new BitSet(new ulong[]{939524128UL});
        // 2102266265862144 is the pointer start plus 43980498665472, and word 2 adds type 152 to
        // type 169. So after mem_type either the optional offset or the destination pointer may
        // come.
        FOLLOW_mem_type_in_indexed_ldst_ptr4472 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pre_post_offset_in_indexed_ldst_ptr4483 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_ptr4496 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_load_or_store_pt4503 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_load_or_store_pt4511 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIA_POINTER_in_indexed_ldst_pointer4521 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_or_store_pointer_in_indexed_ldst_pointer4523 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_pointer4525 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_indexed_ldst_pointer4527 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pre_post_offset_in_indexed_ldst_pointer4538 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pointer_index_in_indexed_ldst_pointer4551 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_load_or_store_pointer4558 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_load_or_store_pointer4566 = new BitSet(new ulong[]{2UL});
        // DYNAMICARRAY and RELEASE share one shape: mem_type, a required integer, a pointer, then
        // 36175880 (the integer set plus 8), so the final integer is optional.
        FOLLOW_DYNAMICARRAY_in_dynamic_array4583 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_dynamic_array4587 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_integer_in_dynamic_array4591 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_dynamic_array4595 = new BitSet(new ulong[]{36175880UL});
        FOLLOW_integer_in_dynamic_array4599 = new BitSet(new ulong[]{8UL});
        FOLLOW_RELEASE_in_dynamic_release4618 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_dynamic_release4620 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_integer_in_dynamic_release4624 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_dynamic_release4628 = new BitSet(new ulong[]{36175880UL});
        FOLLOW_integer_in_dynamic_release4632 = new BitSet(new ulong[]{8UL});
        FOLLOW_LDSTIA_XYM_in_indexed_ldst_xym4646 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_or_store_xy_in_indexed_ldst_xym4648 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_xym4650 = new BitSet(new ulong[]{939524128UL});
        // 17871171829914140672 is the regxy-plus-misc value 17870283424485343232 plus
        // 888405428797440. With word 1 = 131071 and word 2 type 152, pre_post_offset is optional,
        // and the target is misc, regxy or xy_group.
        FOLLOW_mem_type_in_indexed_ldst_xym4652 = new BitSet(new ulong[]{17871171829914140672UL, 131071UL, 16777216UL});
        FOLLOW_pre_post_offset_in_indexed_ldst_xym4663 = new BitSet(new ulong[]{17871171829914140672UL, 131071UL, 16777216UL});
        FOLLOW_misc_in_indexed_ldst_xym4677 = new BitSet(new ulong[]{8UL});
        FOLLOW_regxy_in_indexed_ldst_xym4679 = new BitSet(new ulong[]{8UL});
        FOLLOW_xy_group_in_indexed_ldst_xym4681 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_load_or_store_xy4697 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_load_or_store_xy4705 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIA_CMPX_in_indexed_ldst_cpx4716 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_or_store_cpx_in_indexed_ldst_cpx4718 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_indexed_ldst_cpx4720 = new BitSet(new ulong[]{939524128UL});
        // After mem_type in the complex tree, type 44 (2^44) is absent; after pre_post_offset the
        // set gains exactly 17592186044416 = 2^44. So ptr_rvb can appear only right after a
        // pre_post_offset, ahead of the optional NS and the complex target.
        FOLLOW_mem_type_in_indexed_ldst_cpx4722 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_pre_post_offset_in_indexed_ldst_cpx4736 = new BitSet(new ulong[]{905997614841856UL, 4389456576512UL, 50331648UL});
        FOLLOW_ptr_rvb_in_indexed_ldst_cpx4740 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_NS_in_indexed_ldst_cpx4762 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_complex_accum_in_indexed_ldst_cpx4767 = new BitSet(new ulong[]{8UL});
        FOLLOW_complex_xy_in_indexed_ldst_cpx4769 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_load_or_store_cpx4784 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_load_or_store_cpx4792 = new BitSet(new ulong[]{2UL});
        // pre_post_offset is ptr_offset or ptr_increment; ptr_increment is a load_str_ptr token
        // followed by a ptr_offset.
        FOLLOW_ptr_offset_in_pre_post_offset4810 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_increment_in_pre_post_offset4821 = new BitSet(new ulong[]{2UL});
        FOLLOW_SAT32_in_saturate4833 = new BitSet(new ulong[]{2UL});
        FOLLOW_SAT64_in_saturate4841 = new BitSet(new ulong[]{2UL});
        // 43980498665472 = 2^45 + 2^43 + 2^25, with type 152 in word 2: four opening types for
        // ptr_offset. ptr_inc, ptr_mod and mod_mem_offset each open with PLUS or INCREASE, so one
        // lookahead token does not settle which offset it is.
        FOLLOW_load_str_ptr_in_ptr_increment4858 = new BitSet(new ulong[]{43980498665472UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_ptr_increment4862 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_inc_in_ptr_offset4882 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_dec_in_ptr_offset4894 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_mod_in_ptr_offset4906 = new BitSet(new ulong[]{2UL});
        FOLLOW_mod_mem_offset_in_ptr_offset4918 = new BitSet(new ulong[]{2UL});
        // ptr_inc is PLUS or INCREASE and then the number set; ptr_dec below is MINUS or DECREASE
        // and then the number set.
        FOLLOW_PLUS_in_ptr_inc4938 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_INCREASE_in_ptr_inc4943 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_ptr_inc4950 = new BitSet(new ulong[]{2UL});
        FOLLOW_MINUS_in_ptr_dec4973 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_DECREASE_in_ptr_dec4978 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_ptr_dec4985 = new BitSet(new ulong[]{2UL});
        // 17592186044416 is 2^44. After PLUS or INCREASE in ptr_mod, only POINTER_MOD (type 44)
        // may come; type 44 is also one of the six pointer start types.
        FOLLOW_PLUS_in_ptr_mod5007 = new BitSet(new ulong[]{17592186044416UL});
        FOLLOW_INCREASE_in_ptr_mod5012 = new BitSet(new ulong[]{17592186044416UL});
        FOLLOW_POINTER_MOD_in_ptr_mod5017 = new BitSet(new ulong[]{2UL});
        // 4194816 = 2^22 + 2^9. After PLUS or INCREASE, AND (type 22) may be left out and TEXT
        // (type 9) can come directly; after AND, only 512 remains.
        FOLLOW_PLUS_in_mod_mem_offset5040 = new BitSet(new ulong[]{4194816UL});
        FOLLOW_INCREASE_in_mod_mem_offset5045 = new BitSet(new ulong[]{4194816UL});
        FOLLOW_AND_in_mod_mem_offset5050 = new BitSet(new ulong[]{512UL});
        // 33554434 = 2^25 + 2, with type 152 in word 2: the signed number after TEXT is optional
        // and opens with PLUS or MINUS.
        FOLLOW_TEXT_in_mod_mem_offset5053 = new BitSet(new ulong[]{33554434UL, 0UL, 16777216UL});
        FOLLOW_PLUS_in_mod_mem_offset5058 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_MINUS_in_mod_mem_offset5062 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_mod_mem_offset5067 = new BitSet(new ulong[]{2UL});
        // ptr_rvb is a fixed three-token chain: 2^43 after POINTER_MOD, 2^46 after INCREASE, then
        // end of rule after POINTER_LEN.
        FOLLOW_POINTER_MOD_in_ptr_rvb5085 = new BitSet(new ulong[]{8796093022208UL});
        FOLLOW_INCREASE_in_ptr_rvb5087 = new BitSet(new ulong[]{70368744177664UL});
        FOLLOW_POINTER_LEN_in_ptr_rvb5089 = new BitSet(new ulong[]{2UL});
        // load_str_ptr is a token-set match ending the rule.
        FOLLOW_set_in_load_str_ptr0 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_push_pop_in_stack_ppgs5114 = new BitSet(new ulong[]{2UL});
        FOLLOW_pointer_push_pop_in_stack_ppgs5118 = new BitSet(new ulong[]{2UL});
        FOLLOW_accum_push_pop_in_stack_ppgs5122 = new BitSet(new ulong[]{2UL});
        FOLLOW_xym_push_pop_in_stack_ppgs5126 = new BitSet(new ulong[]{2UL});
        FOLLOW_cmpx_push_pop_in_stack_ppgs5130 = new BitSet(new ulong[]{2UL});
        FOLLOW_PUSHPOP_PTR_in_ptr_push_pop5139 = new BitSet(new ulong[]{4UL});
        // 263882790666240 in word 2 is 2^47 + 2^46 + 2^45 + 2^44, types 172 to 175, the same count
        // as the PUSH, POP, GET and SET entries. The same value follows stack_offset in all five
        // push/pop trees.
        FOLLOW_stack_offset_in_ptr_push_pop5143 = new BitSet(new ulong[]{0UL, 0UL, 263882790666240UL});
        FOLLOW_push_pop_ptr_in_ptr_push_pop5147 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        // After push_pop_ptr or get_set_ptr comes the pointer start, and after the pointer only
        // UP.
        FOLLOW_get_set_ptr_in_ptr_push_pop5149 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_ptr_push_pop5153 = new BitSet(new ulong[]{8UL});
        FOLLOW_PUSH_in_push_pop_ptr5162 = new BitSet(new ulong[]{2UL});
        FOLLOW_POP_in_push_pop_ptr5170 = new BitSet(new ulong[]{2UL});
        FOLLOW_GET_in_get_set_ptr5183 = new BitSet(new ulong[]{2UL});
        FOLLOW_SET_in_get_set_ptr5192 = new BitSet(new ulong[]{2UL});
        FOLLOW_PUSHPOP_POINTER_in_pointer_push_pop5203 = new BitSet(new ulong[]{4UL});
        FOLLOW_stack_offset_in_pointer_push_pop5207 = new BitSet(new ulong[]{0UL, 0UL, 263882790666240UL});
        FOLLOW_push_pop_pointer_in_pointer_push_pop5211 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_get_set_pointer_in_pointer_push_pop5213 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pointer_index_in_pointer_push_pop5217 = new BitSet(new ulong[]{8UL});
        FOLLOW_PUSH_in_push_pop_pointer5226 = new BitSet(new ulong[]{2UL});
        FOLLOW_POP_in_push_pop_pointer5234 = new BitSet(new ulong[]{2UL});
        FOLLOW_GET_in_get_set_pointer5247 = new BitSet(new ulong[]{2UL});
        FOLLOW_SET_in_get_set_pointer5256 = new BitSet(new ulong[]{2UL});
        FOLLOW_PUSHPOP_ACCUM_in_accum_push_pop5270 = new BitSet(new ulong[]{4UL});
        // 274877906944 in word 4 is 2^38, type 294. After the optional NS comes the STACK_OFFSET
        // root.
        FOLLOW_NS_in_accum_push_pop5275 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 274877906944UL});
        FOLLOW_stack_offset_in_accum_push_pop5281 = new BitSet(new ulong[]{0UL, 0UL, 263882790666240UL});
        FOLLOW_push_pop_ab_in_accum_push_pop5285 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        FOLLOW_get_set_ab_in_accum_push_pop5287 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_and_fld_in_accum_push_pop5293 = new BitSet(new ulong[]{8UL});
        FOLLOW_PUSH_in_push_pop_ab5306 = new BitSet(new ulong[]{2UL});
        FOLLOW_POP_in_push_pop_ab5314 = new BitSet(new ulong[]{2UL});
        FOLLOW_GET_in_get_set_ab5327 = new BitSet(new ulong[]{2UL});
        FOLLOW_SET_in_get_set_ab5335 = new BitSet(new ulong[]{2UL});
        FOLLOW_PUSHPOP_XYM_in_xym_push_pop5347 = new BitSet(new ulong[]{4UL});
        FOLLOW_stack_offset_in_xym_push_pop5351 = new BitSet(new ulong[]{0UL, 0UL, 263882790666240UL});
        FOLLOW_push_pop_xym_in_xym_push_pop5355 = new BitSet(new ulong[]{17871171829914140672UL, 131071UL, 16777216UL});
        FOLLOW_get_set_xym_in_xym_push_pop5357 = new BitSet(new ulong[]{17871171829914140672UL, 131071UL, 16777216UL});
        FOLLOW_misc_in_xym_push_pop5362 = new BitSet(new ulong[]{8UL});
        FOLLOW_regxy_in_xym_push_pop5364 = new BitSet(new ulong[]{8UL});
        FOLLOW_xy_group_in_xym_push_pop5366 = new BitSet(new ulong[]{8UL});
        FOLLOW_PUSH_in_push_pop_xym5376 = new BitSet(new ulong[]{2UL});
        FOLLOW_POP_in_push_pop_xym5384 = new BitSet(new ulong[]{2UL});
        FOLLOW_GET_in_get_set_xym5397 = new BitSet(new ulong[]{2UL});
        FOLLOW_SET_in_get_set_xym5405 = new BitSet(new ulong[]{2UL});
        FOLLOW_PUSHPOP_CMPX_in_cmpx_push_pop5417 = new BitSet(new ulong[]{4UL});
        FOLLOW_NS_in_cmpx_push_pop5422 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 274877906944UL});
        FOLLOW_stack_offset_in_cmpx_push_pop5428 = new BitSet(new ulong[]{0UL, 0UL, 263882790666240UL});
        FOLLOW_push_pop_cmpx_in_cmpx_push_pop5432 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_get_set_cmpx_in_cmpx_push_pop5434 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_complex_accum_in_cmpx_push_pop5439 = new BitSet(new ulong[]{8UL});
        FOLLOW_complex_xy_in_cmpx_push_pop5441 = new BitSet(new ulong[]{8UL});
        FOLLOW_PUSH_in_push_pop_cmpx5455 = new BitSet(new ulong[]{2UL});
        FOLLOW_POP_in_push_pop_cmpx5463 = new BitSet(new ulong[]{2UL});
        FOLLOW_GET_in_get_set_cmpx5476 = new BitSet(new ulong[]{2UL});
        FOLLOW_SET_in_get_set_cmpx5484 = new BitSet(new ulong[]{2UL});
        // STACK_OFFSET holds one child, stack_increments or ptr_offset, and then UP.
        FOLLOW_STACK_OFFSET_in_stack_offset5508 = new BitSet(new ulong[]{4UL});
        FOLLOW_stack_increments_in_stack_offset5511 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_offset_in_stack_offset5516 = new BitSet(new ulong[]{8UL});
        // stack_increments offers eight fixed step tokens, four positive and four negative, each
        // ending the rule.
        FOLLOW_STACK_1_in_stack_increments5532 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_2_in_stack_increments5540 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_3_in_stack_increments5548 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_4_in_stack_increments5556 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_M1_in_stack_increments5564 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_M2_in_stack_increments5572 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_M3_in_stack_increments5580 = new BitSet(new ulong[]{2UL});
        FOLLOW_STACK_M4_in_stack_increments5588 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_ldst_ptr_in_memimmloadstore5606 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_ldst_pointer_in_memimmloadstore5610 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_ldst_accum_in_memimmloadstore5613 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_ldst_xym_in_memimmloadstore5617 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_ldst_cplx_in_memimmloadstore5621 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIMM_PTR_in_imm_ldst_ptr5629 = new BitSet(new ulong[]{4UL});
        FOLLOW_ld_st_ptr_imm_in_imm_ldst_ptr5631 = new BitSet(new ulong[]{939524128UL});
        // 844424930131968 in word 4 is 2^49 + 2^48, types 304 and 305, the same count as immt's
        // IMM_ADDR and IMM_VAR. Each of the five immediate load/store trees has this set after
        // mem_type.
        FOLLOW_mem_type_in_imm_ldst_ptr5633 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_imm_ldst_ptr5635 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_imm_ldst_ptr5637 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_ld_st_ptr_imm5651 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_ld_st_ptr_imm5659 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIMM_POINTER_in_imm_ldst_pointer5670 = new BitSet(new ulong[]{4UL});
        FOLLOW_ld_st_pointer_imm_in_imm_ldst_pointer5672 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_imm_ldst_pointer5674 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_imm_ldst_pointer5676 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pointer_index_in_imm_ldst_pointer5678 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_ld_st_pointer_imm5692 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_ld_st_pointer_imm5700 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIMM_ACCUM_in_imm_ldst_accum5713 = new BitSet(new ulong[]{4UL});
        FOLLOW_ld_st_accum_imm_in_imm_ldst_accum5715 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_imm_ldst_accum5717 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_imm_ldst_accum5719 = new BitSet(new ulong[]{432389544726233088UL, 0UL, 16777216UL, 0UL, 216172782113783808UL});
        // After the accumulator, NS is optional (8 plus type 153).
        FOLLOW_accum_and_fld_in_imm_ldst_accum5723 = new BitSet(new ulong[]{8UL, 0UL, 33554432UL});
        FOLLOW_NS_in_imm_ldst_accum5728 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_ld_st_accum_imm5748 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_ld_st_accum_imm5756 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIMM_XYM_in_imm_ldst_xym5767 = new BitSet(new ulong[]{4UL});
        FOLLOW_ld_st_xym_imm_in_imm_ldst_xym5769 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_imm_ldst_xym5771 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_imm_ldst_xym5773 = new BitSet(new ulong[]{17871171829914140672UL, 131071UL, 16777216UL});
        FOLLOW_misc_in_imm_ldst_xym5776 = new BitSet(new ulong[]{8UL});
        FOLLOW_regxy_in_imm_ldst_xym5778 = new BitSet(new ulong[]{8UL});
        FOLLOW_xy_group_in_imm_ldst_xym5780 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_ld_st_xym_imm5791 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_ld_st_xym_imm5799 = new BitSet(new ulong[]{2UL});
        FOLLOW_LDSTIMM_CMPX_in_imm_ldst_cplx5813 = new BitSet(new ulong[]{4UL});
        FOLLOW_ld_st_cplx_imm_in_imm_ldst_cplx5815 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_imm_ldst_cplx5817 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        // The complex target is complex_accum or complex_xy; either may be followed by NS or UP.
        FOLLOW_immt_in_imm_ldst_cplx5819 = new BitSet(new ulong[]{888405428797440UL, 4389456576512UL, 50331648UL});
        FOLLOW_complex_accum_in_imm_ldst_cplx5822 = new BitSet(new ulong[]{8UL, 0UL, 33554432UL});
        FOLLOW_complex_xy_in_imm_ldst_cplx5824 = new BitSet(new ulong[]{8UL, 0UL, 33554432UL});
        FOLLOW_NS_in_imm_ldst_cplx5830 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_in_ld_st_cplx_imm5847 = new BitSet(new ulong[]{2UL});
        FOLLOW_STORE_in_ld_st_cplx_imm5855 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_addr_in_immt5868 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_var_in_immt5872 = new BitSet(new ulong[]{2UL});
        FOLLOW_IMM_ADDR_in_imm_addr5887 = new BitSet(new ulong[]{4UL});
        // 33554440 = 2^25 + 8, with type 152 in word 2: imm_offset, a PLUS or MINUS number, is
        // optional in IMM_ADDR. IMM_VAR uses the same set after its TEXT.
        FOLLOW_integer_in_imm_addr5891 = new BitSet(new ulong[]{33554440UL, 0UL, 16777216UL});
        FOLLOW_imm_offset_in_imm_addr5896 = new BitSet(new ulong[]{8UL});
        FOLLOW_IMM_VAR_in_imm_var5916 = new BitSet(new ulong[]{4UL});
        FOLLOW_TEXT_in_imm_var5918 = new BitSet(new ulong[]{33554440UL, 0UL, 16777216UL});
        FOLLOW_imm_offset_in_imm_var5923 = new BitSet(new ulong[]{8UL});
        FOLLOW_imm_inc_in_imm_offset5950 = new BitSet(new ulong[]{2UL});
        FOLLOW_imm_dec_in_imm_offset5960 = new BitSet(new ulong[]{2UL});
        FOLLOW_PLUS_in_imm_inc5979 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_imm_inc5983 = new BitSet(new ulong[]{2UL});
        FOLLOW_MINUS_in_imm_dec6001 = new BitSet(new ulong[]{36175872UL});
        FOLLOW_number_in_imm_dec6005 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_copy_iblm_in_dag_copy6020 = new BitSet(new ulong[]{2UL});
        FOLLOW_dag_copy_ionly_in_dag_copy6024 = new BitSet(new ulong[]{2UL});
        FOLLOW_DAG_COPY_IBLM_in_dag_copy_iblm6036 = new BitSet(new ulong[]{4UL});
        FOLLOW_pointer_index_in_dag_copy_iblm6038 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        // 43980498665480 is the ptr_offset word-0 types plus 8, with type 152: dag_copy_offset is
        // optional in DAG_COPY_IBLM. DAG_COPY_I's set below is …472, without the 8, so there the
        // offset is required.
        FOLLOW_pointer_index_in_dag_copy_iblm6040 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_dag_copy_offset_in_dag_copy_iblm6045 = new BitSet(new ulong[]{8UL});
        FOLLOW_DAG_COPY_I_in_dag_copy_ionly6063 = new BitSet(new ulong[]{4UL});
        FOLLOW_pointer_index_in_dag_copy_ionly6065 = new BitSet(new ulong[]{2102266265862144UL, 0UL, 2199040032768UL});
        FOLLOW_pointer_index_in_dag_copy_ionly6067 = new BitSet(new ulong[]{43980498665472UL, 0UL, 16777216UL});
        FOLLOW_dag_copy_offset_in_dag_copy_ionly6069 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_inc_in_dag_copy_offset6094 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_dec_in_dag_copy_offset6096 = new BitSet(new ulong[]{2UL});
        FOLLOW_mod_mem_offset_in_dag_copy_offset6098 = new BitSet(new ulong[]{2UL});
        FOLLOW_move_imm_imm_in_memory_move6108 = new BitSet(new ulong[]{2UL});
        FOLLOW_move_imm_idx_in_memory_move6112 = new BitSet(new ulong[]{2UL});
        FOLLOW_move_idx_imm_in_memory_move6116 = new BitSet(new ulong[]{2UL});
        FOLLOW_move_idx_idx_in_memory_move6120 = new BitSet(new ulong[]{2UL});
        FOLLOW_MOVE_IMM_IMM_in_move_imm_imm6129 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_move_imm_imm6131 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_move_imm_imm6133 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_move_imm_imm6135 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        // After the second immt comes 8 plus word 2 = 1080863910568919040 = 2^59 + 2^58 + 2^57 +
        // 2^56, types 184 to 187, so move_width is optional and picks one of the four widths.
        FOLLOW_immt_in_move_imm_imm6137 = new BitSet(new ulong[]{8UL, 0UL, 1080863910568919040UL});
        FOLLOW_move_width_in_move_imm_imm6142 = new BitSet(new ulong[]{8UL});
        FOLLOW_MOVE_IMM_IDX_in_move_imm_idx6157 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_move_imm_idx6159 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_move_imm_idx6161 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_move_imm_idx6163 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        // After the pointer come 888405428797448 (the pre_post value plus 8) and, in word 2, the
        // four width types plus 2^24. Both pre_post_offset and move_width are therefore optional
        // before UP.
        FOLLOW_pointer_in_move_imm_idx6165 = new BitSet(new ulong[]{888405428797448UL, 0UL, 1080863910585696256UL});
        FOLLOW_pre_post_offset_in_move_imm_idx6175 = new BitSet(new ulong[]{8UL, 0UL, 1080863910568919040UL});
        FOLLOW_move_width_in_move_imm_idx6189 = new BitSet(new ulong[]{8UL});
        FOLLOW_MOVE_IDX_IMM_in_move_idx_imm6207 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_move_idx_imm6209 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_move_idx_imm6211 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_move_idx_imm6213 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 844424930131968UL});
        FOLLOW_immt_in_move_idx_imm6215 = new BitSet(new ulong[]{888405428797448UL, 0UL, 1080863910585696256UL});
        FOLLOW_pre_post_offset_in_move_idx_imm6226 = new BitSet(new ulong[]{8UL, 0UL, 1080863910568919040UL});
        FOLLOW_move_width_in_move_idx_imm6240 = new BitSet(new ulong[]{8UL});
        FOLLOW_MOVE_IDX_IDX_in_move_idx_idx6264 = new BitSet(new ulong[]{4UL});
        FOLLOW_mem_type_in_move_idx_idx6266 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        // 888406368321568 = 888405428797440 + 939524128, so pre_post_offset may sit before the
        // destination mem_type or be left out.
        FOLLOW_pointer_in_move_idx_idx6268 = new BitSet(new ulong[]{888406368321568UL, 0UL, 16777216UL});
        FOLLOW_pre_post_offset_in_move_idx_idx6273 = new BitSet(new ulong[]{939524128UL});
        FOLLOW_mem_type_in_move_idx_idx6284 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_move_idx_idx6286 = new BitSet(new ulong[]{888405428797448UL, 0UL, 1080863910585696256UL});
        FOLLOW_pre_post_offset_in_move_idx_idx6291 = new BitSet(new ulong[]{888405428797448UL, 0UL, 1080863910585696256UL});
        // After move_width, the pre_post value plus 8 allows ptr_increment or UP; after the first
        // ptr_increment the same set repeats, and after the second only UP. So up to two trailing
        // increments are accepted.
        FOLLOW_move_width_in_move_idx_idx6304 = new BitSet(new ulong[]{888405428797448UL, 0UL, 16777216UL});
        FOLLOW_ptr_increment_in_move_idx_idx6317 = new BitSet(new ulong[]{888405428797448UL, 0UL, 16777216UL});
        FOLLOW_ptr_increment_in_move_idx_idx6330 = new BitSet(new ulong[]{8UL});
        // move_width offers four size tokens, SINGLEM, DOUBLEM, TRIPLEM and QUADM.
        FOLLOW_SINGLEM_in_move_width6347 = new BitSet(new ulong[]{2UL});
        FOLLOW_DOUBLEM_in_move_width6355 = new BitSet(new ulong[]{2UL});
        FOLLOW_TRIPLEM_in_move_width6363 = new BitSet(new ulong[]{2UL});
        FOLLOW_QUADM_in_move_width6371 = new BitSet(new ulong[]{2UL});
        // load_immediate targets an accumulator, a misc or xy register, or a pointer, each in its
        // own subtree with load_imm_val first.
        FOLLOW_accum_set_imm_in_load_immediate6383 = new BitSet(new ulong[]{2UL});
        FOLLOW_xym_set_imm_in_load_immediate6387 = new BitSet(new ulong[]{2UL});
        FOLLOW_ptr_set_imm_in_load_immediate6391 = new BitSet(new ulong[]{2UL});
        FOLLOW_LOAD_IMM_ACCUM_in_accum_set_imm6406 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_imm_val_in_accum_set_imm6408 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 0UL, 0UL, 216172782113783808UL});
        FOLLOW_accum_and_fld_full_in_accum_set_imm6411 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_IMM_XYM_in_xym_set_imm6425 = new BitSet(new ulong[]{4UL});
        // 17870283424485343232 = regxy word 0 + 2^36 + 2^35, and 131071 in word 1 is bits 0 to 16:
        // twenty-four types, the sixteen regxy starts plus eight misc starts.
        FOLLOW_load_imm_val_in_xym_set_imm6427 = new BitSet(new ulong[]{17870283424485343232UL, 131071UL});
        FOLLOW_misc_in_xym_set_imm6431 = new BitSet(new ulong[]{8UL});
        FOLLOW_regxy_in_xym_set_imm6433 = new BitSet(new ulong[]{8UL});
        FOLLOW_LOAD_IMM_PTR_in_ptr_set_imm6450 = new BitSet(new ulong[]{4UL});
        FOLLOW_load_imm_val_in_ptr_set_imm6452 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_ptr_set_imm6455 = new BitSet(new ulong[]{8UL});
        // load_imm_val is an integer, a double, or AND TEXT with an optional imm_offset.
        FOLLOW_integer_in_load_imm_val6475 = new BitSet(new ulong[]{2UL});
        FOLLOW_doubles_in_load_imm_val6489 = new BitSet(new ulong[]{2UL});
        FOLLOW_AND_in_load_imm_val6501 = new BitSet(new ulong[]{512UL});
        FOLLOW_TEXT_in_load_imm_val6503 = new BitSet(new ulong[]{33554434UL, 0UL, 16777216UL});
        FOLLOW_imm_offset_in_load_imm_val6508 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_REAL_in_parallel_real6533 = new BitSet(new ulong[]{4UL});
        // After prll_alu comes 8 plus 201326592 = 2^27 + 2^26 in word 4 (types 283 and 282). After
        // prll_mac only 8 or type 283 remains. So the MAC and load/store parts are optional and,
        // when present, come in the order ALU, MAC, load/store.
        FOLLOW_prll_alu_in_parallel_real6537 = new BitSet(new ulong[]{8UL, 0UL, 0UL, 0UL, 201326592UL});
        FOLLOW_prll_mac_in_parallel_real6553 = new BitSet(new ulong[]{8UL, 0UL, 0UL, 0UL, 134217728UL});
        FOLLOW_prll_ld_st_dag_in_parallel_real6569 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLL_ALU_in_prll_alu6592 = new BitSet(new ulong[]{4UL});
        FOLLOW_prll_accum_in_prll_alu6594 = new BitSet(new ulong[]{432345564227567616UL});
        // 4035225266123964416 in word 4 is 2^61 + 2^60 + 2^59, types 315 to 317, the same count as
        // prll_alu_mode's three entries.
        FOLLOW_prll_accum_in_prll_alu6596 = new BitSet(new ulong[]{0UL, 0UL, 0UL, 0UL, 4035225266123964416UL});
        FOLLOW_prll_alu_mode_in_prll_alu6598 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLL_MAC_in_prll_mac6613 = new BitSet(new ulong[]{4UL});
        FOLLOW_parall_mac_in_prll_mac6615 = new BitSet(new ulong[]{8UL});
        FOLLOW_ALU_A_in_prll_alu_mode6630 = new BitSet(new ulong[]{2UL});
        FOLLOW_ALU_B_in_prll_alu_mode6640 = new BitSet(new ulong[]{2UL});
        FOLLOW_ALU_AB_in_prll_alu_mode6650 = new BitSet(new ulong[]{2UL});
        // parall_mac has nine alternatives, each its own subtree root.
        FOLLOW_single_single_in_parall_mac6666 = new BitSet(new ulong[]{2UL});
        FOLLOW_parall_dots_in_parall_mac6670 = new BitSet(new ulong[]{2UL});
        FOLLOW_prll_dbl_sgl_in_parall_mac6674 = new BitSet(new ulong[]{2UL});
        FOLLOW_dot2_dble_in_parall_mac6678 = new BitSet(new ulong[]{2UL});
        FOLLOW_dual_data_mult_in_parall_mac6682 = new BitSet(new ulong[]{2UL});
        FOLLOW_dot2_special_in_parall_mac6686 = new BitSet(new ulong[]{2UL});
        FOLLOW_dot3_special_in_parall_mac6690 = new BitSet(new ulong[]{2UL});
        FOLLOW_dual_accum_mult_in_parall_mac6694 = new BitSet(new ulong[]{2UL});
        FOLLOW_dual_data_sq_in_parall_mac6698 = new BitSet(new ulong[]{2UL});
        FOLLOW_SINGLEMULT_SS_in_single_single6715 = new BitSet(new ulong[]{4UL});
        // single_single mirrors sgl_sgl_mult, but its trailing set is word 0 only (types 57 and
        // 58), so only ACCUMA or ACCUMB can close it.
        FOLLOW_prll_accum_in_single_single6718 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_single_single6720 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_single_single6723 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_single_single6725 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS2_in_parall_dots6739 = new BitSet(new ulong[]{4UL});
        FOLLOW_mult2_regxy_in_parall_dots6743 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_prll_accum_in_parall_dots6747 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regx_accum_in_parall_dots6756 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regxy_in_parall_dots6762 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_parall_dots6764 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS3_in_parall_dots6778 = new BitSet(new ulong[]{4UL});
        FOLLOW_mult3_regxy_in_parall_dots6782 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_prll_accum_in_parall_dots6786 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult3_regx_accum_in_parall_dots6795 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult3_regxy_in_parall_dots6801 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_parall_dots6803 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DOTS4_in_parall_dots6817 = new BitSet(new ulong[]{4UL});
        FOLLOW_mult4_regxy_in_parall_dots6821 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_prll_accum_in_parall_dots6825 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_mult4_regx_accum_in_parall_dots6834 = new BitSet(new ulong[]{432345564227567616UL, 0UL, 7866240UL});
        FOLLOW_mult4_regxy_in_parall_dots6840 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_parall_dots6842 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_DS_in_prll_dbl_sgl6858 = new BitSet(new ulong[]{4UL});
        FOLLOW_acc_implicit_fld_in_prll_dbl_sgl6861 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_mult_src0_bank1_in_prll_dbl_sgl6863 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_mult_src0_bank2_in_prll_dbl_sgl6865 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_prll_dbl_sgl6868 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_prll_dbl_sgl6870 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLLMULT_DOTS2_DBL_in_dot2_dble6882 = new BitSet(new ulong[]{4UL});
        // 18302628885633695744 = regxy start + 432345564227567616. After mult4_regxy, the regxy
        // operand is optional and the walker may go straight to prll_accum.
        FOLLOW_mult4_regxy_in_dot2_dble6884 = new BitSet(new ulong[]{18302628885633695744UL, 2047UL});
        FOLLOW_regxy_in_dot2_dble6887 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_prll_accum_in_dot2_dble6889 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regxy_in_dot2_dble6892 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dot2_dble6894 = new BitSet(new ulong[]{8UL});
        // dual_data_mult holds a dual_data_mode, MODE_R0 or MODE_R2, and then a prll_accum.
        FOLLOW_PRLLMULT_DUAL_DATA_in_dual_data_mult6906 = new BitSet(new ulong[]{4UL});
        FOLLOW_dual_data_mode_in_dual_data_mult6908 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dual_data_mult6910 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLLMULT_DOTS2_SPL_in_dot2_special6922 = new BitSet(new ulong[]{4UL});
        FOLLOW_mult2_regxy_in_dot2_special6924 = new BitSet(new ulong[]{432345564227567616UL, 505282560UL, 0UL, 28UL});
        FOLLOW_mult2_regxy_in_dot2_special6926 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dot2_special6928 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLLMULT_DOTS3_SPL_in_dot3_special6941 = new BitSet(new ulong[]{4UL});
        FOLLOW_mult2_regxy_in_dot3_special6945 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dot3_special6947 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_dot3_sp_accum_in_dot3_special6950 = new BitSet(new ulong[]{432345564227567616UL, 540431955284459520UL, 120UL});
        FOLLOW_mult3_regxy_in_dot3_special6953 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dot3_special6955 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLLMULT_DUAL_ACCUM_in_dual_accum_mult6967 = new BitSet(new ulong[]{4UL});
        FOLLOW_prll_accum_in_dual_accum_mult6969 = new BitSet(new ulong[]{17870283321406128128UL, 2047UL});
        FOLLOW_regxy_in_dual_accum_mult6971 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dual_accum_mult6973 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLLMULT_DUAL_DATA_in_dual_data_sq6986 = new BitSet(new ulong[]{4UL});
        FOLLOW_dual_data_sq_xy_in_dual_data_sq6988 = new BitSet(new ulong[]{432345564227567616UL});
        // After mult_accums the set is types 59 to 66 (…128 with word 1 = 7), the same eight as
        // the dual_data_sq_xy entries; after each dual_data_sq_xy, only 57 and 58.
        FOLLOW_mult_accums_in_dual_data_sq6990 = new BitSet(new ulong[]{17870283321406128128UL, 7UL});
        FOLLOW_dual_data_sq_xy_in_dual_data_sq6992 = new BitSet(new ulong[]{432345564227567616UL});
        FOLLOW_prll_accum_in_dual_data_sq6994 = new BitSet(new ulong[]{8UL});
        FOLLOW_MODE_R0_in_dual_data_mode7007 = new BitSet(new ulong[]{2UL});
        FOLLOW_MODE_R2_in_dual_data_mode7015 = new BitSet(new ulong[]{2UL});
        // dot3_sp_accum offers six accumulator-pair tokens, three for A and three for B.
        FOLLOW_X0X2A_in_dot3_sp_accum7031 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X4A_in_dot3_sp_accum7039 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X6A_in_dot3_sp_accum7047 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0X2B_in_dot3_sp_accum7055 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2X4B_in_dot3_sp_accum7063 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4X6B_in_dot3_sp_accum7071 = new BitSet(new ulong[]{2UL});
        FOLLOW_X0_in_dual_data_sq_xy7083 = new BitSet(new ulong[]{2UL});
        FOLLOW_X1_in_dual_data_sq_xy7089 = new BitSet(new ulong[]{2UL});
        FOLLOW_X2_in_dual_data_sq_xy7095 = new BitSet(new ulong[]{2UL});
        FOLLOW_X3_in_dual_data_sq_xy7103 = new BitSet(new ulong[]{2UL});
        FOLLOW_X4_in_dual_data_sq_xy7109 = new BitSet(new ulong[]{2UL});
        FOLLOW_X5_in_dual_data_sq_xy7115 = new BitSet(new ulong[]{2UL});
        FOLLOW_X6_in_dual_data_sq_xy7123 = new BitSet(new ulong[]{2UL});
        FOLLOW_X7_in_dual_data_sq_xy7129 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_LDST_OFF_in_prll_ld_st_dag7149 = new BitSet(new ulong[]{4UL});
        // After prll_ldst_dm0, word 0 is 888406502539264 = 888405428797440 + 2^30, word 2 holds
        // type 152, and word 4 holds 2684354560 (types 285 and 287). An optional dm0 pointer
        // increment comes first, then prll_ldst_dm1, one of its three entries.
        FOLLOW_prll_ldst_dm0_in_prll_ld_st_dag7155 = new BitSet(new ulong[]{888406502539264UL, 0UL, 16777216UL, 0UL, 2684354560UL});
        FOLLOW_dm0_ptr_inc_in_prll_ld_st_dag7165 = new BitSet(new ulong[]{888406502539264UL, 0UL, 16777216UL, 0UL, 2684354560UL});
        // After prll_ldst_dm1, the pre_post value plus 8 with type 152 makes the dm1 increment
        // optional before UP.
        FOLLOW_prll_ldst_dm1_in_prll_ld_st_dag7186 = new BitSet(new ulong[]{888405428797448UL, 0UL, 16777216UL});
        FOLLOW_dm1_ptr_inc_in_prll_ld_st_dag7196 = new BitSet(new ulong[]{8UL});
        FOLLOW_prll_ld_dm0_in_prll_ldst_dm07220 = new BitSet(new ulong[]{2UL});
        FOLLOW_prll_st_dm0_in_prll_ldst_dm07222 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_prll_ldst_dm07224 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_LD0_in_prll_ld_dm07233 = new BitSet(new ulong[]{4UL});
        FOLLOW_prll_ld_xyab_in_prll_ld_dm07237 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        // After the pointer, 43980498665480 with type 152 makes ptr_offset optional; the st forms
        // and both dm1 forms use the same set.
        FOLLOW_pointer_in_prll_ld_dm07247 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_prll_ld_dm07252 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_increment_in_dm0_ptr_inc7273 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_ST0_in_prll_st_dm07286 = new BitSet(new ulong[]{4UL});
        FOLLOW_acc_sat_high_in_prll_st_dm07288 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_prll_st_dm07298 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_prll_st_dm07303 = new BitSet(new ulong[]{8UL});
        FOLLOW_prll_ld_dm1_in_prll_ldst_dm17324 = new BitSet(new ulong[]{2UL});
        FOLLOW_prll_st_dm1_in_prll_ldst_dm17326 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_prll_ldst_dm17328 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_LD1_in_prll_ld_dm17337 = new BitSet(new ulong[]{4UL});
        FOLLOW_prll_ld_xyab_in_prll_ld_dm17341 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_prll_ld_dm17351 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_prll_ld_dm17356 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_increment_in_dm1_ptr_inc7377 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_ST1_in_prll_st_dm17392 = new BitSet(new ulong[]{4UL});
        FOLLOW_acc_sat_high_in_prll_st_dm17394 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_prll_st_dm17404 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_prll_st_dm17409 = new BitSet(new ulong[]{8UL});
        // ARGS wraps exactly one load target, regxy, xy_group or acc_sat_high, and then UP.
        FOLLOW_ARGS_in_prll_ld_xyab7446 = new BitSet(new ulong[]{4UL});
        FOLLOW_regxy_in_prll_ld_xyab7450 = new BitSet(new ulong[]{8UL});
        FOLLOW_xy_group_in_prll_ld_xyab7455 = new BitSet(new ulong[]{8UL});
        FOLLOW_acc_sat_high_in_prll_ld_xyab7460 = new BitSet(new ulong[]{8UL});
        // prll_accum allows only ACCUMA or ACCUMB, the two types 57 and 58.
        FOLLOW_ACCUMA_in_prll_accum7475 = new BitSet(new ulong[]{2UL});
        FOLLOW_ACCUMB_in_prll_accum7485 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_CMPLX_in_cplx_parallel7506 = new BitSet(new ulong[]{4UL});
        // After cmplx_prll_alu comes 8 plus 2^34 in word 3 (type 226) and 2^27 in word 4 (type
        // 283); after cmplx_prll_mac only 8 or 283 remains, the same ordering rule as
        // parallel_real.
        FOLLOW_cmplx_prll_alu_in_cplx_parallel7510 = new BitSet(new ulong[]{8UL, 0UL, 0UL, 17179869184UL, 134217728UL});
        FOLLOW_cmplx_prll_mac_in_cplx_parallel7526 = new BitSet(new ulong[]{8UL, 0UL, 0UL, 0UL, 134217728UL});
        FOLLOW_cplx_prll_ld_st_dag_in_cplx_parallel7542 = new BitSet(new ulong[]{8UL});
        FOLLOW_cplx_sgl_alu_in_cmplx_prll_alu7565 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_dbl_alu_in_cmplx_prll_alu7567 = new BitSet(new ulong[]{2UL});
        FOLLOW_SINGLE_ALU_CMPX_in_cplx_sgl_alu7581 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cplx_sgl_alu7583 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_sgl_alu7585 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        // After the third complex_regs, only 2^25 or word-2 type 152 may come, the two
        // cplx_sgl_alu_op tokens, so the operator is required.
        FOLLOW_complex_regs_in_cplx_sgl_alu7587 = new BitSet(new ulong[]{33554432UL, 0UL, 16777216UL});
        // 8 plus 2^46 in word 1 (type 110) and 2^35 in word 2 (type 163): cplx_sgl_alu_opr, J or
        // CONJ, is optional.
        FOLLOW_cplx_sgl_alu_op_in_cplx_sgl_alu7589 = new BitSet(new ulong[]{8UL, 70368744177664UL, 34359738368UL});
        FOLLOW_cplx_sgl_alu_opr_in_cplx_sgl_alu7593 = new BitSet(new ulong[]{8UL});
        FOLLOW_PLUS_in_cplx_sgl_alu_op7607 = new BitSet(new ulong[]{2UL});
        FOLLOW_MINUS_in_cplx_sgl_alu_op7615 = new BitSet(new ulong[]{2UL});
        FOLLOW_J_in_cplx_sgl_alu_opr7624 = new BitSet(new ulong[]{2UL});
        FOLLOW_CONJ_in_cplx_sgl_alu_opr7632 = new BitSet(new ulong[]{2UL});
        // cmplx_prll_alu_mode lists the same three mode tokens as prll_alu_mode.
        FOLLOW_ALU_A_in_cmplx_prll_alu_mode7647 = new BitSet(new ulong[]{2UL});
        FOLLOW_ALU_B_in_cmplx_prll_alu_mode7657 = new BitSet(new ulong[]{2UL});
        FOLLOW_ALU_AB_in_cmplx_prll_alu_mode7667 = new BitSet(new ulong[]{2UL});
        // cplx_dbl_alu takes four complex_regs in a row and then UP.
        FOLLOW_DUALALU_REG_in_cplx_dbl_alu7682 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cplx_dbl_alu7684 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_dbl_alu7686 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_dbl_alu7688 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cplx_dbl_alu7690 = new BitSet(new ulong[]{8UL});
        FOLLOW_SINGLEMULT_CC_in_cmplx_prll_mac7704 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_regs_in_cmplx_prll_mac7706 = new BitSet(new ulong[]{0UL, 4389456576512UL, 0UL, 0UL, 288230376151711744UL});
        FOLLOW_complex_regs_in_cmplx_prll_mac7708 = new BitSet(new ulong[]{0UL, 70368744185856UL, 39996882944UL, 0UL, 39406496739491840UL});
        // 4380866641920 in word 1 is bits 34 to 41, types 98 to 105, the eight cplx_xy entries.
        // The complex_regs start differs only by adding 2^33 (type 97) and word-4 type 314.
        FOLLOW_alu_func_in_cmplx_prll_mac7710 = new BitSet(new ulong[]{0UL, 4380866641920UL});
        FOLLOW_cplx_xy_in_cmplx_prll_mac7712 = new BitSet(new ulong[]{8UL});
        FOLLOW_PRLL_LDST_OFF_in_cplx_prll_ld_st_dag7737 = new BitSet(new ulong[]{4UL});
        // Each set in this tree equals its real counterpart in prll_ld_st_dag plus 17592186044416
        // = 2^44 (type 44), which opens cplx_ptr_rvb. The complex form therefore also accepts
        // cplx_ptr_rvb as a pointer increment.
        FOLLOW_cplx_ldst_dm0_in_cplx_prll_ld_st_dag7743 = new BitSet(new ulong[]{905998688583680UL, 0UL, 16777216UL, 0UL, 2684354560UL});
        FOLLOW_cplx_dm0_ptr_inc_in_cplx_prll_ld_st_dag7753 = new BitSet(new ulong[]{905998688583680UL, 0UL, 16777216UL, 0UL, 2684354560UL});
        FOLLOW_cplx_ldst_dm1_in_cplx_prll_ld_st_dag7774 = new BitSet(new ulong[]{905997614841864UL, 0UL, 16777216UL});
        FOLLOW_cplx_dm1_ptr_inc_in_cplx_prll_ld_st_dag7784 = new BitSet(new ulong[]{8UL});
        FOLLOW_cplx_load_dm0_in_cplx_ldst_dm07814 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_store_dm0_in_cplx_ldst_dm07816 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_cplx_ldst_dm07818 = new BitSet(new ulong[]{2UL});
        // cplx_load_dm0 and cplx_load_dm1 use the shape of the real forms: ARGS target, pointer,
        // then an optional ptr_offset.
        FOLLOW_PRLL_LD0_in_cplx_load_dm07827 = new BitSet(new ulong[]{4UL});
        FOLLOW_cplx_ld_xyab_in_cplx_load_dm07831 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_cplx_load_dm07841 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_cplx_load_dm07846 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_increment_in_cplx_dm0_ptr_inc7870 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_ptr_rvb_in_cplx_dm0_ptr_inc7876 = new BitSet(new ulong[]{2UL});
        // cplx_store_dm0 and cplx_store_dm1 store a cplx_prll_accum through a pointer with an
        // optional offset.
        FOLLOW_PRLL_ST0_in_cplx_store_dm07891 = new BitSet(new ulong[]{4UL});
        FOLLOW_cplx_prll_accum_in_cplx_store_dm07893 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_cplx_store_dm07903 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_cplx_store_dm07908 = new BitSet(new ulong[]{8UL});
        FOLLOW_cplx_load_dm1_in_cplx_ldst_dm17940 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_store_dm1_in_cplx_ldst_dm17942 = new BitSet(new ulong[]{2UL});
        FOLLOW_NOP_in_cplx_ldst_dm17944 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_LD1_in_cplx_load_dm17953 = new BitSet(new ulong[]{4UL});
        FOLLOW_cplx_ld_xyab_in_cplx_load_dm17957 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_cplx_load_dm17966 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_cplx_load_dm17971 = new BitSet(new ulong[]{8UL});
        FOLLOW_ptr_increment_in_cplx_dm1_ptr_inc7994 = new BitSet(new ulong[]{2UL});
        FOLLOW_cplx_ptr_rvb_in_cplx_dm1_ptr_inc7999 = new BitSet(new ulong[]{2UL});
        FOLLOW_PRLL_ST1_in_cplx_store_dm18014 = new BitSet(new ulong[]{4UL});
        FOLLOW_cplx_prll_accum_in_cplx_store_dm18016 = new BitSet(new ulong[]{2058285767196672UL, 0UL, 2199023255552UL});
        FOLLOW_pointer_in_cplx_store_dm18026 = new BitSet(new ulong[]{43980498665480UL, 0UL, 16777216UL});
        FOLLOW_ptr_offset_in_cplx_store_dm18031 = new BitSet(new ulong[]{8UL});
        // ARGS holds either complex_xy or cplx_prll_accum and then UP.
        FOLLOW_ARGS_in_cplx_ld_xyab8063 = new BitSet(new ulong[]{4UL});
        FOLLOW_complex_xy_in_cplx_ld_xyab8067 = new BitSet(new ulong[]{8UL});
        FOLLOW_cplx_prll_accum_in_cplx_ld_xyab8072 = new BitSet(new ulong[]{8UL});
        // 49539595901075458 = 2^55 + 2^53 + 2^52 + 2: three field types or end of rule, so
        // cplx_accum_fld is optional and has three entries, RHL, RF and RH.
        FOLLOW_complex_regs_in_cplx_prll_accum8085 = new BitSet(new ulong[]{49539595901075458UL});
        FOLLOW_cplx_accum_fld_in_cplx_prll_accum8090 = new BitSet(new ulong[]{2UL});
        FOLLOW_RHL_in_cplx_accum_fld8105 = new BitSet(new ulong[]{2UL});
        FOLLOW_RF_in_cplx_accum_fld8113 = new BitSet(new ulong[]{2UL});
        FOLLOW_RH_in_cplx_accum_fld8121 = new BitSet(new ulong[]{2UL});
        // cplx_ptr_rvb repeats ptr_rvb's chain: 2^43 after POINTER_MOD, 2^46 after INCREASE.
        FOLLOW_POINTER_MOD_in_cplx_ptr_rvb8133 = new BitSet(new ulong[]{8796093022208UL});
        FOLLOW_INCREASE_in_cplx_ptr_rvb8135 = new BitSet(new ulong[]{70368744177664UL});
        // POINTER_LEN closes cplx_ptr_rvb with end of rule (2UL), the last table assigned before
        // the constructor returns.
        FOLLOW_POINTER_LEN_in_cplx_ptr_rvb8137 = new BitSet(new ulong[]{2UL});
    }
}
