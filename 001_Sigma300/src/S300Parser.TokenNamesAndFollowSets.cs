/*
 * Builds, once and before the parser type is first used, all static lookup tables of S300Parser:
 * tokenNames indexed by token type, eight prediction DFAs numbered 1 to 8, and the FOLLOW bit sets
 * the ANTLR 3 runtime uses for error recovery. Every string is fetched from StringPool.StringTable
 * by numeric offset; the offsets are opaque keys, and where an offset recurs, the rows built from
 * it read the same pool entry. Each DFA block keeps one order: list the transition rows, unpack
 * eot, eof, min, max, accept and special, then unpack the rows.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable SA1649
#pragma warning disable SA1129
#pragma warning disable SA1309
#pragma warning disable SA1512
#pragma warning disable SA1625
#pragma warning disable SA1133


using Antlr.Runtime;

using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;

namespace Sigma300;
public partial class S300Parser : Sigma300.SigmaParser
{
    /// <summary>
    /// Runs at most once per application domain, on the first access to a static member or the
    /// first S300Parser construction, so every reader sees the tables complete. No step catches
    /// exceptions: if a pool lookup or an unpack call throws, type initialization fails and each
    /// later use of S300Parser throws TypeInitializationException. Steps run top to bottom and some
    /// read fields set by earlier ones, so statements cannot be reordered freely.
    /// </summary>
    static S300Parser()
    {
        // The position in this array is the token type: ANTLR 3 looks up tokenNames[type] when it
        // writes a token into an error message, so entry 0 names type 0, entry 1 names type 1, and
        // so on. Inserting, dropping or swapping one entry moves every later name onto the wrong
        // type with no compile-time error. The FOLLOW sets at the end use the same numbering,
        // where type t is bit t % 64 of word t / 64.
        tokenNames = new string[]{
            StringPool.StringTable.Get(16182), StringPool.StringTable.Get(16204), StringPool.StringTable.Get(16218), StringPool.StringTable.Get(16234), StringPool.StringTable.Get(16246), StringPool.StringTable.Get(640), 
            StringPool.StringTable.Get(16268), StringPool.StringTable.Get(16292), StringPool.StringTable.Get(16310), StringPool.StringTable.Get(16324), StringPool.StringTable.Get(16336), StringPool.StringTable.Get(16358), StringPool.StringTable.Get(16382), StringPool.StringTable.Get(16396), 
            StringPool.StringTable.Get(16410), StringPool.StringTable.Get(16426), StringPool.StringTable.Get(16438), StringPool.StringTable.Get(16454), StringPool.StringTable.Get(16466), StringPool.StringTable.Get(16486), StringPool.StringTable.Get(16504), StringPool.StringTable.Get(16526), StringPool.StringTable.Get(16548), StringPool.StringTable.Get(16558), 
            StringPool.StringTable.Get(16572), StringPool.StringTable.Get(16582), StringPool.StringTable.Get(16596), StringPool.StringTable.Get(570), StringPool.StringTable.Get(590), StringPool.StringTable.Get(608), StringPool.StringTable.Get(1188), StringPool.StringTable.Get(16612), StringPool.StringTable.Get(16628), StringPool.StringTable.Get(1252), 
            StringPool.StringTable.Get(16644), StringPool.StringTable.Get(924), StringPool.StringTable.Get(934), StringPool.StringTable.Get(16658), StringPool.StringTable.Get(16668), StringPool.StringTable.Get(16680), StringPool.StringTable.Get(16690), StringPool.StringTable.Get(16702), StringPool.StringTable.Get(16712), StringPool.StringTable.Get(16724), 
            StringPool.StringTable.Get(16744), StringPool.StringTable.Get(16770), StringPool.StringTable.Get(16790), StringPool.StringTable.Get(16816), StringPool.StringTable.Get(16826), StringPool.StringTable.Get(16844), StringPool.StringTable.Get(16874), StringPool.StringTable.Get(16902), StringPool.StringTable.Get(16910), StringPool.StringTable.Get(16918), 
            StringPool.StringTable.Get(16928), StringPool.StringTable.Get(16944), StringPool.StringTable.Get(16952), StringPool.StringTable.Get(16964), StringPool.StringTable.Get(16980), StringPool.StringTable.Get(1744), StringPool.StringTable.Get(1752), StringPool.StringTable.Get(1760), StringPool.StringTable.Get(1768), StringPool.StringTable.Get(1776), 
            StringPool.StringTable.Get(1784), StringPool.StringTable.Get(1792), StringPool.StringTable.Get(1800), StringPool.StringTable.Get(1808), StringPool.StringTable.Get(1816), StringPool.StringTable.Get(1824), StringPool.StringTable.Get(1832), StringPool.StringTable.Get(1840), StringPool.StringTable.Get(1848), StringPool.StringTable.Get(1856), StringPool.StringTable.Get(1864), 
            StringPool.StringTable.Get(16996), StringPool.StringTable.Get(1992), StringPool.StringTable.Get(17010), StringPool.StringTable.Get(1976), StringPool.StringTable.Get(1984), StringPool.StringTable.Get(944), StringPool.StringTable.Get(17024), StringPool.StringTable.Get(17036), StringPool.StringTable.Get(17048), StringPool.StringTable.Get(17060), 
            StringPool.StringTable.Get(17072), StringPool.StringTable.Get(17084), StringPool.StringTable.Get(17096), StringPool.StringTable.Get(17108), StringPool.StringTable.Get(17120), StringPool.StringTable.Get(17132), StringPool.StringTable.Get(17144), StringPool.StringTable.Get(17156), StringPool.StringTable.Get(17168), StringPool.StringTable.Get(17180), 
            StringPool.StringTable.Get(17192), StringPool.StringTable.Get(17204), StringPool.StringTable.Get(17216), StringPool.StringTable.Get(17234), StringPool.StringTable.Get(17250), StringPool.StringTable.Get(17266), StringPool.StringTable.Get(17282), StringPool.StringTable.Get(17298), StringPool.StringTable.Get(17314), StringPool.StringTable.Get(17330), 
            StringPool.StringTable.Get(17346), StringPool.StringTable.Get(17362), StringPool.StringTable.Get(17374), StringPool.StringTable.Get(17386), StringPool.StringTable.Get(17398), StringPool.StringTable.Get(1964), StringPool.StringTable.Get(17410), StringPool.StringTable.Get(17420), StringPool.StringTable.Get(17430), StringPool.StringTable.Get(17440), 
            StringPool.StringTable.Get(17450), StringPool.StringTable.Get(17460), StringPool.StringTable.Get(17470), StringPool.StringTable.Get(17480), StringPool.StringTable.Get(17490), StringPool.StringTable.Get(17506), StringPool.StringTable.Get(17522), StringPool.StringTable.Get(17538), StringPool.StringTable.Get(17554), StringPool.StringTable.Get(17568), 
            StringPool.StringTable.Get(17582), StringPool.StringTable.Get(17596), StringPool.StringTable.Get(17610), StringPool.StringTable.Get(17624), StringPool.StringTable.Get(17638), StringPool.StringTable.Get(17652), StringPool.StringTable.Get(17666), StringPool.StringTable.Get(17682), StringPool.StringTable.Get(17698), StringPool.StringTable.Get(17714), 
            StringPool.StringTable.Get(17730), StringPool.StringTable.Get(17750), StringPool.StringTable.Get(17770), StringPool.StringTable.Get(17790), StringPool.StringTable.Get(17810), StringPool.StringTable.Get(17828), StringPool.StringTable.Get(17846), StringPool.StringTable.Get(17864), StringPool.StringTable.Get(17882), StringPool.StringTable.Get(17900), 
            StringPool.StringTable.Get(17918), StringPool.StringTable.Get(17936), StringPool.StringTable.Get(17954), StringPool.StringTable.Get(17974), StringPool.StringTable.Get(17994), StringPool.StringTable.Get(18014), StringPool.StringTable.Get(18034), StringPool.StringTable.Get(18042), StringPool.StringTable.Get(1668), StringPool.StringTable.Get(974), 
            StringPool.StringTable.Get(954), StringPool.StringTable.Get(1016), StringPool.StringTable.Get(18054), StringPool.StringTable.Get(1050), StringPool.StringTable.Get(18064), StringPool.StringTable.Get(18074), StringPool.StringTable.Get(18084), StringPool.StringTable.Get(1158), StringPool.StringTable.Get(18092), StringPool.StringTable.Get(1078), StringPool.StringTable.Get(1144), 
            StringPool.StringTable.Get(1338), StringPool.StringTable.Get(1290), StringPool.StringTable.Get(1314), StringPool.StringTable.Get(18098), StringPool.StringTable.Get(18126), StringPool.StringTable.Get(18154), StringPool.StringTable.Get(1358), StringPool.StringTable.Get(1382), StringPool.StringTable.Get(1422), StringPool.StringTable.Get(1402), 
            StringPool.StringTable.Get(18172), StringPool.StringTable.Get(18192), StringPool.StringTable.Get(18212), StringPool.StringTable.Get(18232), StringPool.StringTable.Get(18252), StringPool.StringTable.Get(18270), StringPool.StringTable.Get(18288), StringPool.StringTable.Get(18306), StringPool.StringTable.Get(18324), StringPool.StringTable.Get(18342), 
            StringPool.StringTable.Get(18360), StringPool.StringTable.Get(18378), StringPool.StringTable.Get(18392), StringPool.StringTable.Get(18400), StringPool.StringTable.Get(18408), StringPool.StringTable.Get(18416), StringPool.StringTable.Get(18428), StringPool.StringTable.Get(18440), StringPool.StringTable.Get(18452), StringPool.StringTable.Get(18464), StringPool.StringTable.Get(18476), 
            StringPool.StringTable.Get(18488), StringPool.StringTable.Get(18502), StringPool.StringTable.Get(18516), StringPool.StringTable.Get(18530), StringPool.StringTable.Get(18544), StringPool.StringTable.Get(18558), StringPool.StringTable.Get(18568), StringPool.StringTable.Get(18580), StringPool.StringTable.Get(18592), StringPool.StringTable.Get(16016), StringPool.StringTable.Get(18616), 
            StringPool.StringTable.Get(16062), StringPool.StringTable.Get(16106), StringPool.StringTable.Get(18628), StringPool.StringTable.Get(18650), StringPool.StringTable.Get(18672), StringPool.StringTable.Get(18696), StringPool.StringTable.Get(15636), StringPool.StringTable.Get(15660), StringPool.StringTable.Get(18706), StringPool.StringTable.Get(18748), 
            StringPool.StringTable.Get(18786), StringPool.StringTable.Get(18824), StringPool.StringTable.Get(18864), StringPool.StringTable.Get(18890), StringPool.StringTable.Get(18918), StringPool.StringTable.Get(18948), StringPool.StringTable.Get(18978), StringPool.StringTable.Get(19008), StringPool.StringTable.Get(19042), StringPool.StringTable.Get(19072), StringPool.StringTable.Get(19106), 
            StringPool.StringTable.Get(19142), StringPool.StringTable.Get(19178), StringPool.StringTable.Get(19214), StringPool.StringTable.Get(19242), StringPool.StringTable.Get(19270), StringPool.StringTable.Get(19302), StringPool.StringTable.Get(19340), StringPool.StringTable.Get(19378), StringPool.StringTable.Get(19406), StringPool.StringTable.Get(19442), 
            StringPool.StringTable.Get(19468), StringPool.StringTable.Get(19494), StringPool.StringTable.Get(19524), StringPool.StringTable.Get(19552), StringPool.StringTable.Get(19576), StringPool.StringTable.Get(19610), StringPool.StringTable.Get(19646), StringPool.StringTable.Get(19680), StringPool.StringTable.Get(19716), StringPool.StringTable.Get(19748), 
            StringPool.StringTable.Get(19790), StringPool.StringTable.Get(19834), StringPool.StringTable.Get(19852), StringPool.StringTable.Get(19878), StringPool.StringTable.Get(19906), StringPool.StringTable.Get(19934), StringPool.StringTable.Get(19946), StringPool.StringTable.Get(19960), StringPool.StringTable.Get(19982), StringPool.StringTable.Get(20006), 
            StringPool.StringTable.Get(20038), StringPool.StringTable.Get(20062), StringPool.StringTable.Get(20088), StringPool.StringTable.Get(20114), StringPool.StringTable.Get(20148), StringPool.StringTable.Get(20178), StringPool.StringTable.Get(20204), StringPool.StringTable.Get(20232), StringPool.StringTable.Get(20258), StringPool.StringTable.Get(20292), StringPool.StringTable.Get(20322), StringPool.StringTable.Get(20348), 
            StringPool.StringTable.Get(20376), StringPool.StringTable.Get(20406), StringPool.StringTable.Get(20430), StringPool.StringTable.Get(20458), StringPool.StringTable.Get(20486), StringPool.StringTable.Get(20514), StringPool.StringTable.Get(20542), StringPool.StringTable.Get(20574), StringPool.StringTable.Get(20602), StringPool.StringTable.Get(20630), StringPool.StringTable.Get(20652), 
            StringPool.StringTable.Get(20672), StringPool.StringTable.Get(20692), StringPool.StringTable.Get(20722), StringPool.StringTable.Get(20742), StringPool.StringTable.Get(20762), StringPool.StringTable.Get(20782), StringPool.StringTable.Get(20802), StringPool.StringTable.Get(20842), StringPool.StringTable.Get(20882), StringPool.StringTable.Get(20922), StringPool.StringTable.Get(20962), 
            StringPool.StringTable.Get(21004), StringPool.StringTable.Get(21028), StringPool.StringTable.Get(21056), StringPool.StringTable.Get(21078), StringPool.StringTable.Get(21096), StringPool.StringTable.Get(21114), StringPool.StringTable.Get(21132), StringPool.StringTable.Get(21150), StringPool.StringTable.Get(21170), StringPool.StringTable.Get(21190), StringPool.StringTable.Get(21210), 
            StringPool.StringTable.Get(21230), StringPool.StringTable.Get(21250), StringPool.StringTable.Get(21268), StringPool.StringTable.Get(21292), StringPool.StringTable.Get(21314), StringPool.StringTable.Get(21338), StringPool.StringTable.Get(21348), StringPool.StringTable.Get(21364), StringPool.StringTable.Get(21376), StringPool.StringTable.Get(21392), 
            StringPool.StringTable.Get(21408), StringPool.StringTable.Get(21426), StringPool.StringTable.Get(21440), StringPool.StringTable.Get(21454), StringPool.StringTable.Get(21470), StringPool.StringTable.Get(21488), StringPool.StringTable.Get(21506), StringPool.StringTable.Get(21516), StringPool.StringTable.Get(21532), StringPool.StringTable.Get(994), 
            StringPool.StringTable.Get(21542), StringPool.StringTable.Get(21558), StringPool.StringTable.Get(21584), StringPool.StringTable.Get(21600), StringPool.StringTable.Get(21614), StringPool.StringTable.Get(1100), StringPool.StringTable.Get(21630), StringPool.StringTable.Get(21644), StringPool.StringTable.Get(21664), StringPool.StringTable.Get(856), StringPool.StringTable.Get(1720), 
            StringPool.StringTable.Get(1736), StringPool.StringTable.Get(21680), StringPool.StringTable.Get(21688), StringPool.StringTable.Get(21698), StringPool.StringTable.Get(21706), StringPool.StringTable.Get(21716), StringPool.StringTable.Get(21724), StringPool.StringTable.Get(21736), StringPool.StringTable.Get(21744), StringPool.StringTable.Get(21754), StringPool.StringTable.Get(21774), 
            StringPool.StringTable.Get(21786), StringPool.StringTable.Get(21792), StringPool.StringTable.Get(21798), StringPool.StringTable.Get(21824), StringPool.StringTable.Get(21840), StringPool.StringTable.Get(21850), StringPool.StringTable.Get(21860), StringPool.StringTable.Get(21866), StringPool.StringTable.Get(21878), StringPool.StringTable.Get(21908), StringPool.StringTable.Get(21922), 
            StringPool.StringTable.Get(21936), StringPool.StringTable.Get(21950), StringPool.StringTable.Get(21964), StringPool.StringTable.Get(21982), StringPool.StringTable.Get(22000), StringPool.StringTable.Get(22018), StringPool.StringTable.Get(22036), StringPool.StringTable.Get(22050), StringPool.StringTable.Get(22070), StringPool.StringTable.Get(22082), StringPool.StringTable.Get(22098), 
            StringPool.StringTable.Get(22114), StringPool.StringTable.Get(22130), StringPool.StringTable.Get(22154), StringPool.StringTable.Get(22172), StringPool.StringTable.Get(22180), StringPool.StringTable.Get(22196), StringPool.StringTable.Get(22216), StringPool.StringTable.Get(22248)};

        // Row s holds the packed edges leaving state s of DFA 1; here there are 13 rows, states 0
        // to 12. An empty string gives a state no edges, which is normal for a state that only
        // accepts. Empty rows must still be listed, because the row index is the state number and
        // dropping one would shift every later state onto another state's edges.
        DFA1_transitionS = new string[] {
            StringPool.StringTable.Get(22278), 
            "", 
            StringPool.StringTable.Get(22470), 
            "", "", "", "", "", "", "", "", "", 
            StringPool.StringTable.Get(22478)
        };
        // UnpackEncodedString expands (count, value) character pairs into a short array with one
        // slot per state, reading values as signed 16-bit, so a pair of count 3 and value 0xFFFF
        // yields {-1, -1, -1}. When eot[s] is not negative, it is the state that prediction moves
        // to, consuming a token, once state s has no edge for the lookahead. The eot and eof
        // arrays of DFA 1 are read from the same pool offset.
        DFA1_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(22502));
        // eof[s] is checked only after min, max and eot have given no move: if the lookahead is
        // end of file and eof[s] is not negative, prediction returns accept[eof[s]]; otherwise it
        // reports that no alternative is viable.
        DFA1_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(22502));
        // Token types are compared as char, which is why min and max unpack to char arrays rather
        // than short. In state s, a lookahead of type t with min[s] <= t <= max[s] moves to
        // transition[s][t - min[s]]; a negative entry there means s has no edge for t.
        DFA1_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(22510));
        // max[s] bounds the row: a state with min 5 and max 9 has a five-slot row covering types
        // 5, 6, 7, 8 and 9, and a lookahead of 4 or 10 falls through to the eot and eof checks.
        DFA1_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(22534));
        // An accept[s] of 1 or more stops prediction at state s and returns that number as the
        // predicted alternative of the decision; the rule method then branches on it. Prediction
        // runs between a mark and a rewind of the token stream, so the tokens it steps over are
        // read again by the chosen alternative.
        DFA1_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(22558));
        // A special[s] of 0 or more is tested before accept and before the edges: the state is
        // resolved by the DFA's special-state handler under that index, which can evaluate
        // predicates. If the handler returns -1, prediction ends with a no-viable-alternative
        // error.
        DFA1_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(22614));
        // Turns each row string of DFA1_transitionS into a short[] of target states, giving a
        // short[][] indexed first by state. It reads the array assigned at the top of this block,
        // so that assignment has to stay before this call.
        DFA1_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA1_transitionS);

        // DFA 2 has 83 rows, states 0 to 82. Its row 2 comes from offset 22470, the same offset as
        // row 2 of DFA 1, so that state leaves on the same edges in both DFAs. Equal offsets
        // inside the list mark states with identical edges, for example rows 26 and 27 (23394) and
        // rows 52 and 53 (3146).
        DFA2_transitionS = new string[] {
            StringPool.StringTable.Get(22626),
            "",
            StringPool.StringTable.Get(22470),
            "",
            StringPool.StringTable.Get(22790),
            "",
            "",
            "",
            "",
            StringPool.StringTable.Get(22822),
            StringPool.StringTable.Get(22890),
            "",
            StringPool.StringTable.Get(22950),
            StringPool.StringTable.Get(22962),
            StringPool.StringTable.Get(22978),
            StringPool.StringTable.Get(22962),
            StringPool.StringTable.Get(23010),
            StringPool.StringTable.Get(23070),
            StringPool.StringTable.Get(23130),
            StringPool.StringTable.Get(23314),
            StringPool.StringTable.Get(23330),
            StringPool.StringTable.Get(23130),
            StringPool.StringTable.Get(23346),
            StringPool.StringTable.Get(23362),
            StringPool.StringTable.Get(23378),
            StringPool.StringTable.Get(23386),
            StringPool.StringTable.Get(23394),
            StringPool.StringTable.Get(23394),
            StringPool.StringTable.Get(23402),
            StringPool.StringTable.Get(23402),
            StringPool.StringTable.Get(23410),
            StringPool.StringTable.Get(23410),
            StringPool.StringTable.Get(23418),
            StringPool.StringTable.Get(23418),
            StringPool.StringTable.Get(23426),
            StringPool.StringTable.Get(23434),
            StringPool.StringTable.Get(23442),
            StringPool.StringTable.Get(23474),
            StringPool.StringTable.Get(23506),
            StringPool.StringTable.Get(23538),
            StringPool.StringTable.Get(23570),
            StringPool.StringTable.Get(23594),
            StringPool.StringTable.Get(23618),
            StringPool.StringTable.Get(23642),
            StringPool.StringTable.Get(23658),
            StringPool.StringTable.Get(23658),
            StringPool.StringTable.Get(23666),
            StringPool.StringTable.Get(23690),
            StringPool.StringTable.Get(23706),
            StringPool.StringTable.Get(23706),
            StringPool.StringTable.Get(23714),
            StringPool.StringTable.Get(23738),
            StringPool.StringTable.Get(3146),
            StringPool.StringTable.Get(3146),
            StringPool.StringTable.Get(23754),
            StringPool.StringTable.Get(23778),
            StringPool.StringTable.Get(23794),
            StringPool.StringTable.Get(23794),
            StringPool.StringTable.Get(23802),
            StringPool.StringTable.Get(23810),
            StringPool.StringTable.Get(23818),
            StringPool.StringTable.Get(23834),
            StringPool.StringTable.Get(23818),
            StringPool.StringTable.Get(23842),
            StringPool.StringTable.Get(23858),
            StringPool.StringTable.Get(3122),
            StringPool.StringTable.Get(23858),
            StringPool.StringTable.Get(23842),
            StringPool.StringTable.Get(23874),
            StringPool.StringTable.Get(23890),
            StringPool.StringTable.Get(23874),
            StringPool.StringTable.Get(23842),
            StringPool.StringTable.Get(23898),
            StringPool.StringTable.Get(23914),
            StringPool.StringTable.Get(23898),
            StringPool.StringTable.Get(23842),
            StringPool.StringTable.Get(23922),
            StringPool.StringTable.Get(23950),
            StringPool.StringTable.Get(23978),
            StringPool.StringTable.Get(23978),
            "",
            StringPool.StringTable.Get(23978),
            StringPool.StringTable.Get(23978)
        };
        // The eot and eof arrays of DFA 2 again share one offset. Both are indexed by state, so
        // each unpacked array must reach slot 82; a shorter one would throw
        // IndexOutOfRangeException only when prediction reaches the missing state, not here during
        // initialization.
        DFA2_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(24002));
        DFA2_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(24002));
        // A row entered with an in-range lookahead is indexed up to max[s] - min[s], so these
        // bounds have to agree with the length of the matching row in DFA2_transitionS; a wider
        // range than the row would read past its end.
        DFA2_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(24010));
        DFA2_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(24222));
        // The number this array yields is an alternative index, not a state, so it has to agree
        // with the branch numbering of the rule method that uses DFA 2.
        DFA2_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(24438));
        DFA2_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(24498));
        // Unpacking the rows after the six per-state arrays is only the order this block uses; the
        // real requirement is that DFA2_transitionS is assigned before this call.
        DFA2_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA2_transitionS);

        // DFA 3 has 60 rows, states 0 to 59. Row 40 reads offset 23434, as does row 35 of DFA 2,
        // and row 56 reads 23874, as do rows 68 and 70 of DFA 2. Within DFA 3, offset 25174 serves
        // rows 31, 35 and 37, and offset 25322 serves rows 39, 43 and 59.
        DFA3_transitionS = new string[]
        {
            StringPool.StringTable.Get(24510),
            "",
            StringPool.StringTable.Get(24670),
            "",
            StringPool.StringTable.Get(24750),
            StringPool.StringTable.Get(24766),
            "",
            StringPool.StringTable.Get(24782),
            "",
            "",
            StringPool.StringTable.Get(24798),
            StringPool.StringTable.Get(24806),
            StringPool.StringTable.Get(24838),
            StringPool.StringTable.Get(24838),
            StringPool.StringTable.Get(24846),
            StringPool.StringTable.Get(24854),
            StringPool.StringTable.Get(24886),
            StringPool.StringTable.Get(24918),
            StringPool.StringTable.Get(24950),
            StringPool.StringTable.Get(24982),
            StringPool.StringTable.Get(25022),
            StringPool.StringTable.Get(25038),
            StringPool.StringTable.Get(25038),
            StringPool.StringTable.Get(25046),
            StringPool.StringTable.Get(25086),
            StringPool.StringTable.Get(25102),
            StringPool.StringTable.Get(25102),
            StringPool.StringTable.Get(25110),
            StringPool.StringTable.Get(25150),
            StringPool.StringTable.Get(25166),
            StringPool.StringTable.Get(25166),
            StringPool.StringTable.Get(25174),
            StringPool.StringTable.Get(25190),
            StringPool.StringTable.Get(25198),
            StringPool.StringTable.Get(25230),
            StringPool.StringTable.Get(25174),
            StringPool.StringTable.Get(25238),
            StringPool.StringTable.Get(25174),
            StringPool.StringTable.Get(25246),
            StringPool.StringTable.Get(25322),
            StringPool.StringTable.Get(23434),
            StringPool.StringTable.Get(25338),
            StringPool.StringTable.Get(25370),
            StringPool.StringTable.Get(25322),
            StringPool.StringTable.Get(25378),
            StringPool.StringTable.Get(25446),
            StringPool.StringTable.Get(25462),
            StringPool.StringTable.Get(25446),
            StringPool.StringTable.Get(25470),
            StringPool.StringTable.Get(25446),
            StringPool.StringTable.Get(25478),
            StringPool.StringTable.Get(25554),
            StringPool.StringTable.Get(25570),
            StringPool.StringTable.Get(25570),
            StringPool.StringTable.Get(25578),
            StringPool.StringTable.Get(25594),
            StringPool.StringTable.Get(23874),
            StringPool.StringTable.Get(25378),
            StringPool.StringTable.Get(25602),
            StringPool.StringTable.Get(25322)
        };
        // One offset again serves eot and eof of DFA 3; each unpacked array needs 60 slots, one
        // per row listed above.
        DFA3_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(25610));
        DFA3_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(25610));
        DFA3_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(25618));
        DFA3_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(25818));
        // States of DFA 3 with an empty row, such as 1, 3, 6, 8 and 9, have no edges, so
        // prediction can end there only through accept or special; without either it fails at that
        // state.
        DFA3_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(26010));
        DFA3_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(26054));
        DFA3_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA3_transitionS);

        // DFA 4 is the largest table here, with 306 rows for states 0 to 305. Row 11 reads offset
        // 25038, like rows 21 and 22 of DFA 3, and row 13 reads 23426, like row 34 of DFA 2. Runs
        // of four equal offsets (4882, 4914, 4966, 5006) recur near the end, each run being a
        // group of states with identical edges.
        DFA4_transitionS = new string[] {
	StringPool.StringTable.Get(26066),
	StringPool.StringTable.Get(26162),
	"",
	StringPool.StringTable.Get(26266),
	StringPool.StringTable.Get(26370),
	StringPool.StringTable.Get(26454),
	StringPool.StringTable.Get(26486),
	"",
	"",
	"",
	StringPool.StringTable.Get(26558),
	StringPool.StringTable.Get(25038),
	StringPool.StringTable.Get(26690),
	StringPool.StringTable.Get(23426),
	"",
	StringPool.StringTable.Get(26714),
	StringPool.StringTable.Get(26846),
	"",
	StringPool.StringTable.Get(26870),
	StringPool.StringTable.Get(26934),
	StringPool.StringTable.Get(26958),
	StringPool.StringTable.Get(27030),
	StringPool.StringTable.Get(26934),
	StringPool.StringTable.Get(27102),
	StringPool.StringTable.Get(27222),
	StringPool.StringTable.Get(27342),
	StringPool.StringTable.Get(27490),
	StringPool.StringTable.Get(27514),
	"",
	StringPool.StringTable.Get(27538),
	"",
	StringPool.StringTable.Get(27578),
	StringPool.StringTable.Get(27538),
	"",
	StringPool.StringTable.Get(27626),
	"",
	"",
	"",
	StringPool.StringTable.Get(27642),
	"",
	StringPool.StringTable.Get(27726),
	StringPool.StringTable.Get(27806),
	StringPool.StringTable.Get(27926),
	StringPool.StringTable.Get(27950),
	StringPool.StringTable.Get(27974),
	StringPool.StringTable.Get(28122),
	StringPool.StringTable.Get(28242),
	"",
	StringPool.StringTable.Get(28282),
	StringPool.StringTable.Get(28242),
	"",
	"",
	StringPool.StringTable.Get(26934),
	StringPool.StringTable.Get(26934),
	StringPool.StringTable.Get(28330),
	StringPool.StringTable.Get(28382),
	StringPool.StringTable.Get(28434),
	StringPool.StringTable.Get(28458),
	StringPool.StringTable.Get(28458),
	StringPool.StringTable.Get(28482),
	StringPool.StringTable.Get(28494),
	StringPool.StringTable.Get(28518),
	"",
	StringPool.StringTable.Get(28542),
	StringPool.StringTable.Get(28542),
	"",
	StringPool.StringTable.Get(28566),
	"",
	StringPool.StringTable.Get(28590),
	StringPool.StringTable.Get(28622),
	StringPool.StringTable.Get(28650),
	StringPool.StringTable.Get(28678),
	StringPool.StringTable.Get(3646),
	StringPool.StringTable.Get(28690),
	StringPool.StringTable.Get(28698),
	StringPool.StringTable.Get(28698),
	StringPool.StringTable.Get(28698),
	StringPool.StringTable.Get(28698),
	StringPool.StringTable.Get(28706),
	StringPool.StringTable.Get(28734),
	StringPool.StringTable.Get(28742),
	StringPool.StringTable.Get(28742),
	StringPool.StringTable.Get(28742),
	StringPool.StringTable.Get(28742),
	StringPool.StringTable.Get(28750),
	"",
	"",
	StringPool.StringTable.Get(28758),
	StringPool.StringTable.Get(28782),
	StringPool.StringTable.Get(28810),
	StringPool.StringTable.Get(28810),
	StringPool.StringTable.Get(28842),
	StringPool.StringTable.Get(28874),
	StringPool.StringTable.Get(28970),
	StringPool.StringTable.Get(29022),
	StringPool.StringTable.Get(29074),
	StringPool.StringTable.Get(29098),
	StringPool.StringTable.Get(29098),
	StringPool.StringTable.Get(29122),
	StringPool.StringTable.Get(29134),
	StringPool.StringTable.Get(29158),
	StringPool.StringTable.Get(29182),
	StringPool.StringTable.Get(29206),
	StringPool.StringTable.Get(29234),
	StringPool.StringTable.Get(29266),
	StringPool.StringTable.Get(29294),
	StringPool.StringTable.Get(29322),
	StringPool.StringTable.Get(29334),
	StringPool.StringTable.Get(29342),
	StringPool.StringTable.Get(29350),
	StringPool.StringTable.Get(29350),
	StringPool.StringTable.Get(29350),
	StringPool.StringTable.Get(29350),
	StringPool.StringTable.Get(29358),
	StringPool.StringTable.Get(29386),
	StringPool.StringTable.Get(29394),
	StringPool.StringTable.Get(29394),
	StringPool.StringTable.Get(29394),
	StringPool.StringTable.Get(29394),
	StringPool.StringTable.Get(29402),
	StringPool.StringTable.Get(29410),
	StringPool.StringTable.Get(29410),
	StringPool.StringTable.Get(29442),
	StringPool.StringTable.Get(29482),
	StringPool.StringTable.Get(29522),
	StringPool.StringTable.Get(29534),
	StringPool.StringTable.Get(29442),
	StringPool.StringTable.Get(29482),
	"",
	StringPool.StringTable.Get(29542),
	StringPool.StringTable.Get(29566),
	"",
	"",
	StringPool.StringTable.Get(29578),
	StringPool.StringTable.Get(29602),
	StringPool.StringTable.Get(29618),
	StringPool.StringTable.Get(29634),
	StringPool.StringTable.Get(29658),
	StringPool.StringTable.Get(29682),
	StringPool.StringTable.Get(29698),
	StringPool.StringTable.Get(29706),
	StringPool.StringTable.Get(29722),
	StringPool.StringTable.Get(29738),
	StringPool.StringTable.Get(28698),
	StringPool.StringTable.Get(4106),
	StringPool.StringTable.Get(29754),
	StringPool.StringTable.Get(28742),
	StringPool.StringTable.Get(29770),
	StringPool.StringTable.Get(29802),
	StringPool.StringTable.Get(29826),
	StringPool.StringTable.Get(29802),
	StringPool.StringTable.Get(29874),
	StringPool.StringTable.Get(29894),
	StringPool.StringTable.Get(29910),
	StringPool.StringTable.Get(29926),
	StringPool.StringTable.Get(29938),
	StringPool.StringTable.Get(29946),
	StringPool.StringTable.Get(29954),
	StringPool.StringTable.Get(29966),
	StringPool.StringTable.Get(30006),
	StringPool.StringTable.Get(30014),
	StringPool.StringTable.Get(29966),
	StringPool.StringTable.Get(30014),
	"",
	StringPool.StringTable.Get(30054),
	StringPool.StringTable.Get(30078),
	"",
	StringPool.StringTable.Get(30090),
	StringPool.StringTable.Get(30114),
	StringPool.StringTable.Get(30090),
	StringPool.StringTable.Get(30162),
	StringPool.StringTable.Get(30186),
	StringPool.StringTable.Get(30202),
	StringPool.StringTable.Get(30226),
	StringPool.StringTable.Get(30250),
	StringPool.StringTable.Get(30266),
	StringPool.StringTable.Get(30282),
	StringPool.StringTable.Get(30298),
	StringPool.StringTable.Get(29350),
	StringPool.StringTable.Get(4302),
	StringPool.StringTable.Get(30314),
	StringPool.StringTable.Get(29394),
	StringPool.StringTable.Get(30330),
	StringPool.StringTable.Get(30346),
	StringPool.StringTable.Get(30362),
	StringPool.StringTable.Get(30386),
	StringPool.StringTable.Get(30402),
	StringPool.StringTable.Get(30414),
	StringPool.StringTable.Get(30438),
	StringPool.StringTable.Get(30462),
	StringPool.StringTable.Get(28734),
	StringPool.StringTable.Get(30486),
	StringPool.StringTable.Get(30510),
	StringPool.StringTable.Get(30534),
	StringPool.StringTable.Get(30550),
	StringPool.StringTable.Get(30566),
	StringPool.StringTable.Get(30582),
	StringPool.StringTable.Get(30598),
	StringPool.StringTable.Get(30606),
	"",
	StringPool.StringTable.Get(29542),
	StringPool.StringTable.Get(29542),
	StringPool.StringTable.Get(30414),
	StringPool.StringTable.Get(30614),
	StringPool.StringTable.Get(30638),
	StringPool.StringTable.Get(30662),
	StringPool.StringTable.Get(30686),
	StringPool.StringTable.Get(30702),
	StringPool.StringTable.Get(30718),
	StringPool.StringTable.Get(30734),
	StringPool.StringTable.Get(30750),
	StringPool.StringTable.Get(30774),
	StringPool.StringTable.Get(30790),
	StringPool.StringTable.Get(30802),
	StringPool.StringTable.Get(30818),
	"",
	StringPool.StringTable.Get(30054),
	StringPool.StringTable.Get(30054),
	StringPool.StringTable.Get(30818),
	StringPool.StringTable.Get(29386),
	StringPool.StringTable.Get(30842),
	StringPool.StringTable.Get(4518),
	"",
	"",
	StringPool.StringTable.Get(30850),
	StringPool.StringTable.Get(30882),
	StringPool.StringTable.Get(30890),
	StringPool.StringTable.Get(30942),
	StringPool.StringTable.Get(31014),
	"",
	StringPool.StringTable.Get(31046),
	"",
	StringPool.StringTable.Get(31054),
	StringPool.StringTable.Get(31106),
	StringPool.StringTable.Get(31178),
	StringPool.StringTable.Get(31202),
	StringPool.StringTable.Get(31218),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(31242),
	StringPool.StringTable.Get(4890),
	StringPool.StringTable.Get(4898),
	StringPool.StringTable.Get(4906),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(31250),
	StringPool.StringTable.Get(31270),
	StringPool.StringTable.Get(31290),
	StringPool.StringTable.Get(31310),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(31330),
	StringPool.StringTable.Get(31354),
	StringPool.StringTable.Get(31370),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4974),
	StringPool.StringTable.Get(4982),
	StringPool.StringTable.Get(4990),
	StringPool.StringTable.Get(4998),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(31394),
	StringPool.StringTable.Get(31414),
	StringPool.StringTable.Get(31434),
	StringPool.StringTable.Get(31454),
	StringPool.StringTable.Get(5006),
	"",
	StringPool.StringTable.Get(31474),
	StringPool.StringTable.Get(31490),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(4882),
	StringPool.StringTable.Get(31490),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(31514),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(4914),
	StringPool.StringTable.Get(4914),
	"",
	StringPool.StringTable.Get(31530),
	StringPool.StringTable.Get(31546),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(4966),
	StringPool.StringTable.Get(31546),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(31570),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(5006),
	StringPool.StringTable.Get(5006),
	"",
	"",
	StringPool.StringTable.Get(4914),
	"",
	"",
	StringPool.StringTable.Get(5006)
        };

        // The eot and eof arrays of DFA 4 share one offset, and each unpacks to 306 slots, one per
        // listed row.
        DFA4_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(31586));
        DFA4_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(31586));
        DFA4_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(31594));
        DFA4_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(32306));
        DFA4_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(33226));
        DFA4_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(33498));
        // DFA4_transition is indexed by state from 0 to 305 and has to line up with DFA4_eot and
        // the other per-state arrays; editing one row string in DFA4_transitionS changes only the
        // state at that position.
        DFA4_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA4_transitionS);

        // DFA 5 has 123 rows. Several rows read offsets already used by other DFAs: row 5 uses
        // 25602 (row 58 of DFA 3), row 11 uses 23890 (row 69 of DFA 2) and row 12 uses 3146 (rows
        // 52 and 53 of DFA 2). The long runs of 34054 and 34110 are states that all branch alike.
        DFA5_transitionS = new string[]
        {
            StringPool.StringTable.Get(33510),
            StringPool.StringTable.Get(33554),
            StringPool.StringTable.Get(33562),
            StringPool.StringTable.Get(33562),
            StringPool.StringTable.Get(33570),
            StringPool.StringTable.Get(25602),
            StringPool.StringTable.Get(33834),
            StringPool.StringTable.Get(33842),
            StringPool.StringTable.Get(33902),
            StringPool.StringTable.Get(33950),
            StringPool.StringTable.Get(33958),
            StringPool.StringTable.Get(23890),
            StringPool.StringTable.Get(3146),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33974),
            StringPool.StringTable.Get(33990),
            StringPool.StringTable.Get(34006),
            StringPool.StringTable.Get(34022),
            StringPool.StringTable.Get(34038),
            StringPool.StringTable.Get(34046),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34062),
            StringPool.StringTable.Get(34070),
            StringPool.StringTable.Get(34078),
            StringPool.StringTable.Get(34086),
            StringPool.StringTable.Get(34094),
            StringPool.StringTable.Get(34102),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34118),
            StringPool.StringTable.Get(34166),
            "",
            StringPool.StringTable.Get(34194),
            "",
            "",
            "",
            "",
            "",
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(33966),
            StringPool.StringTable.Get(34210),
            StringPool.StringTable.Get(34218),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34242),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34266),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34290),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34306),
            StringPool.StringTable.Get(34314),
            StringPool.StringTable.Get(34330),
            StringPool.StringTable.Get(34346),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34054),
            StringPool.StringTable.Get(34362),
            "",
            "",
            StringPool.StringTable.Get(34370),
            "",
            "",
            StringPool.StringTable.Get(34386),
            StringPool.StringTable.Get(34418),
            StringPool.StringTable.Get(34438),
            StringPool.StringTable.Get(34454),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34462),
            StringPool.StringTable.Get(34470),
            StringPool.StringTable.Get(34486),
            StringPool.StringTable.Get(34494),
            StringPool.StringTable.Get(34502),
            StringPool.StringTable.Get(34538),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34554),
            StringPool.StringTable.Get(34570),
            StringPool.StringTable.Get(34590),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110),
            "",
            StringPool.StringTable.Get(34110),
            StringPool.StringTable.Get(34110)
        };

        // The eot and eof arrays of DFA 5 share one offset, and both need 123 slots.
        DFA5_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(34622));
        DFA5_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(34622));
        DFA5_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(34630));
        DFA5_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(34850));
        // accept is kept per state, not per row string, so a state reached through one of the
        // shared 34054 or 34110 rows can still predict a different alternative from the states it
        // shares edges with.
        DFA5_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(35122));
        DFA5_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(35194));
        DFA5_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA5_transitionS);

        // DFA 6 has 32 rows, 11 of them empty. Rows 13 and 14 both read 35462, which is also row
        // 21 of DFA 7.
        DFA6_transitionS = new string[]
        {
            StringPool.StringTable.Get(35206),
	StringPool.StringTable.Get(35230),
	"",
	StringPool.StringTable.Get(35270),
	"",
	StringPool.StringTable.Get(35350),
	StringPool.StringTable.Get(35358),
	"",
	StringPool.StringTable.Get(35414),
	StringPool.StringTable.Get(35422),
	StringPool.StringTable.Get(35438),
	"",
	"",
	StringPool.StringTable.Get(35462),
	StringPool.StringTable.Get(35462),
	StringPool.StringTable.Get(35470),
	StringPool.StringTable.Get(35490),
	"",
	"",
	StringPool.StringTable.Get(35506),
	StringPool.StringTable.Get(35518),
	StringPool.StringTable.Get(35550),
	StringPool.StringTable.Get(35574),
	"",
	"",
	StringPool.StringTable.Get(35590),
	StringPool.StringTable.Get(35598),
	"",
	"",
	StringPool.StringTable.Get(35606),
	StringPool.StringTable.Get(35646),
	StringPool.StringTable.Get(35654)
        };

        // The eot and eof arrays of DFA 6 come from one offset and need 32 slots each.
        DFA6_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(35670));
        DFA6_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(35670));
        DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(35678));
        DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(35778));
        DFA6_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(35882));
        DFA6_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(35962));
        DFA6_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA6_transitionS);

        // DFA 7 has 132 rows, states 0 to 131, and shares many offsets with other DFAs, for
        // instance 24846 (rows 8 and 9, also row 14 of DFA 3), 25602 (rows 30 and 31) and 23434
        // (several rows, also used in DFA 2 and DFA 3).
        DFA7_transitionS = new string[]
        {
            StringPool.StringTable.Get(35974),
StringPool.StringTable.Get(36006),
StringPool.StringTable.Get(36022),
StringPool.StringTable.Get(36038),
StringPool.StringTable.Get(36046),
"",
StringPool.StringTable.Get(36062),
StringPool.StringTable.Get(36070),
StringPool.StringTable.Get(24846),
StringPool.StringTable.Get(24846),
StringPool.StringTable.Get(36106),
StringPool.StringTable.Get(36134),
StringPool.StringTable.Get(36142),
StringPool.StringTable.Get(36178),
StringPool.StringTable.Get(36210),
StringPool.StringTable.Get(36234),
StringPool.StringTable.Get(36258),
StringPool.StringTable.Get(36266),
StringPool.StringTable.Get(36290),
StringPool.StringTable.Get(36322),
StringPool.StringTable.Get(36346),
StringPool.StringTable.Get(35462),
StringPool.StringTable.Get(36370),
StringPool.StringTable.Get(36394),
StringPool.StringTable.Get(36426),
StringPool.StringTable.Get(36450),
StringPool.StringTable.Get(36474),
StringPool.StringTable.Get(36482),
StringPool.StringTable.Get(36506),
StringPool.StringTable.Get(36546),
StringPool.StringTable.Get(25602),
StringPool.StringTable.Get(25602),
StringPool.StringTable.Get(36562),
StringPool.StringTable.Get(23834),
StringPool.StringTable.Get(36578),
StringPool.StringTable.Get(23690),
StringPool.StringTable.Get(36594),
StringPool.StringTable.Get(36634),
StringPool.StringTable.Get(33966),
StringPool.StringTable.Get(33966),
StringPool.StringTable.Get(23778),
StringPool.StringTable.Get(23794),
StringPool.StringTable.Get(36650),
StringPool.StringTable.Get(36666),
StringPool.StringTable.Get(36682),
StringPool.StringTable.Get(36722),
StringPool.StringTable.Get(34070),
StringPool.StringTable.Get(34070),
StringPool.StringTable.Get(36738),
StringPool.StringTable.Get(34094),
StringPool.StringTable.Get(36754),
StringPool.StringTable.Get(36770),
StringPool.StringTable.Get(23346),
StringPool.StringTable.Get(36786),
StringPool.StringTable.Get(36794),
StringPool.StringTable.Get(25594),
StringPool.StringTable.Get(23346),
StringPool.StringTable.Get(36826),
StringPool.StringTable.Get(23346),
StringPool.StringTable.Get(36834),
StringPool.StringTable.Get(36910),
StringPool.StringTable.Get(25190),
StringPool.StringTable.Get(36918),
StringPool.StringTable.Get(3114),
StringPool.StringTable.Get(25190),
StringPool.StringTable.Get(3122),
StringPool.StringTable.Get(25190),
StringPool.StringTable.Get(36998),
StringPool.StringTable.Get(33958),
StringPool.StringTable.Get(37014),
StringPool.StringTable.Get(3146),
StringPool.StringTable.Get(36998),
StringPool.StringTable.Get(37046),
StringPool.StringTable.Get(23914),
StringPool.StringTable.Get(23434),
StringPool.StringTable.Get(37114),
StringPool.StringTable.Get(23810),
StringPool.StringTable.Get(23434),
StringPool.StringTable.Get(37186),
StringPool.StringTable.Get(23434),
StringPool.StringTable.Get(37194),
StringPool.StringTable.Get(34046),
StringPool.StringTable.Get(37194),
StringPool.StringTable.Get(34062),
StringPool.StringTable.Get(37194),
StringPool.StringTable.Get(37210),
StringPool.StringTable.Get(34086),
StringPool.StringTable.Get(25470),
StringPool.StringTable.Get(37286),
StringPool.StringTable.Get(34110),
StringPool.StringTable.Get(25470),
StringPool.StringTable.Get(37366),
StringPool.StringTable.Get(25470),
StringPool.StringTable.Get(37374),
StringPool.StringTable.Get(37390),
StringPool.StringTable.Get(37390),
StringPool.StringTable.Get(37398),
"",
"",
"",
StringPool.StringTable.Get(37414),
StringPool.StringTable.Get(37546),
"",
"",
StringPool.StringTable.Get(37578),
"",
StringPool.StringTable.Get(37594),
"",
"",
"",
"",
StringPool.StringTable.Get(37726),
"",
StringPool.StringTable.Get(37742),
StringPool.StringTable.Get(37758),
StringPool.StringTable.Get(34494),
StringPool.StringTable.Get(37774),
StringPool.StringTable.Get(37790),
StringPool.StringTable.Get(37858),
"",
StringPool.StringTable.Get(37890),
StringPool.StringTable.Get(37914),
StringPool.StringTable.Get(37938),
"",
StringPool.StringTable.Get(37970),
StringPool.StringTable.Get(36998),
StringPool.StringTable.Get(37858),
StringPool.StringTable.Get(37938),
"",
"",
StringPool.StringTable.Get(37978),
""
        };

        // The eot and eof arrays of DFA 7 share one offset and need 132 slots each.
        DFA7_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(38002));
        DFA7_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(38002));
        DFA7_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(38010));
        DFA7_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(38458));
        DFA7_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(38858));
        DFA7_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(38970));
        DFA7_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA7_transitionS);

        // DFA 8 has 25 rows, 10 of them empty; it is the last DFA, and none of the FOLLOW sets
        // after it depends on any DFA field.
        DFA8_transitionS = new string[]
        {
            StringPool.StringTable.Get(38982),
StringPool.StringTable.Get(39026),
StringPool.StringTable.Get(39050),
StringPool.StringTable.Get(39066),
StringPool.StringTable.Get(39074),
StringPool.StringTable.Get(39098),
"",
StringPool.StringTable.Get(39106),
"",
StringPool.StringTable.Get(39186),
StringPool.StringTable.Get(39258),
StringPool.StringTable.Get(39342),
StringPool.StringTable.Get(39378),
"",
StringPool.StringTable.Get(39410),
"",
"",
"",
"",
StringPool.StringTable.Get(39426),
"",
"",
"",
StringPool.StringTable.Get(39442),
StringPool.StringTable.Get(39474)
        };

        // The eot and eof arrays of DFA 8 share one offset and need 25 slots each.
        DFA8_eot = DFA.UnpackEncodedString(StringPool.StringTable.Get(39506));
        DFA8_eof = DFA.UnpackEncodedString(StringPool.StringTable.Get(39506));
        DFA8_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(39514));
        DFA8_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.Get(39570));
        DFA8_accept = DFA.UnpackEncodedString(StringPool.StringTable.Get(39646));
        DFA8_special = DFA.UnpackEncodedString(StringPool.StringTable.Get(39714));
        // This is the last DFA step; from here on, the constructor only creates BitSet objects.
        DFA8_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA8_transitionS);
        // From here on, each field is an ANTLR BitSet of token types built from 64-bit words: word
        // k, bit j stands for type 64k + j, so a six-word set covers types 0 to 383. By ANTLR 3
        // convention a rule pushes the set for an element before parsing it, and on a mismatch the
        // runtime deletes or inserts one token or skips ahead to a type in the combined sets on
        // the stack. Word 0 here is 2 mod 4, so bit 1, the end-of-rule marker, is set: after a
        // statement in program, the rule may simply end.
        FOLLOW_statement_in_program702 = new BitSet(new ulong[]{18304687308807272114UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        // Exactly one type, 9 (512 = 2^9), may come after this element. If the element itself is
        // absent but the current token is type 9, the runtime treats the element as missing and
        // goes on instead of failing.
        FOLLOW_MODULE_in_module714 = new BitSet(new ulong[]{512UL,});
        // 2622464 = 2^21 + 2^19 + 2^10, so types 21, 19 and 10 may follow. The next set, after
        // value, keeps only 10, so 10 comes next either way, 19 and 21 are the types value can
        // start with, and a module without value goes straight from this element to type 10.
        FOLLOW_TEXT_in_module716 = new BitSet(new ulong[]{2622464UL,});
        FOLLOW_value_in_module718 = new BitSet(new ulong[]{1024UL,});
        // This holds the same words as the set after each statement below, since after the opening
        // element and after any statement the parser is at the same point of a repeated statement
        // list. Word 0 is 0 mod 4 here, so bit 1 is clear: unlike in program, the list cannot end
        // by rule end and has to stop at a concrete type in the set.
        FOLLOW_OPENBRACE_in_module721 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        FOLLOW_statement_in_module724 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        // Only bit 1 is set, because nothing in module comes after this element; for recovery, the
        // runtime merges the follow sets pushed by the rules that called module.
        FOLLOW_CLOSEBRACE_in_module729 = new BitSet(new ulong[]{2UL,});
        // 16 = 2^4, type 4. The same single bit appears in the set after operation in instruction,
        // where it is the type that starts the optional pipeline part.
        FOLLOW_IF_in_cond_block758 = new BitSet(new ulong[]{16UL,});
        // There are two members: type 80 (word 1, 65536 = 2^16, 64 + 16) and type 322 (word 5, 4 =
        // 2^2, 320 + 2). The next set keeps only 80, so 322 is the optional element and 80 must
        // follow in both cases.
        FOLLOW_OPENPAREN_in_cond_block760 = new BitSet(new ulong[]{0UL,65536UL,0UL,0UL,0UL,4UL,});
        FOLLOW_INV_in_cond_block762 = new BitSet(new ulong[]{0UL,65536UL,});
        // 64 = 2^6, type 6; the same one-bit set follows DB in db and PD in pd, so all three of
        // these bracketed forms close with the same type.
        FOLLOW_CDB_in_cond_block765 = new BitSet(new ulong[]{64UL,});
        // 1024 = 2^10, type 10, the same type that must come after value in module and after ELSE;
        // it precedes every statement list in these rules.
        FOLLOW_CLOSEPAREN_in_cond_block767 = new BitSet(new ulong[]{1024UL,});
        FOLLOW_OPENBRACE_in_cond_block769 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        // This is the same set as inside module, so the statement loops in module and in both
        // branches of cond_block accept the same types.
        FOLLOW_statement_in_cond_block772 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        FOLLOW_CLOSEBRACE_in_cond_block777 = new BitSet(new ulong[]{2UL,});
        // After ELSE the type-10 element follows at once; this branch has no bracketed condition.
        FOLLOW_ELSE_in_cond_block803 = new BitSet(new ulong[]{1024UL,});
        FOLLOW_OPENBRACE_in_cond_block805 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        FOLLOW_statement_in_cond_block808 = new BitSet(new ulong[]{18304687308807274160UL,74758200885247UL,8070731978569154560UL,0UL,0UL,15354UL,});
        FOLLOW_CLOSEBRACE_in_cond_block813 = new BitSet(new ulong[]{2UL,});
        // Both sets of report hold only bit 1, so each of its elements ends the rule, and a
        // mismatch there is recovered with the follow sets of the rule that called report. config,
        // debug, region and end_do below have the same form.
        FOLLOW_REPORT_in_report840 = new BitSet(new ulong[]{2UL,});
        FOLLOW_REPORT_TEXT_in_report856 = new BitSet(new ulong[]{2UL,});
        FOLLOW_CONFIG_in_config877 = new BitSet(new ulong[]{2UL,});
        FOLLOW_DEBUG_in_debug896 = new BitSet(new ulong[]{2UL,});
        FOLLOW_REGION_in_region917 = new BitSet(new ulong[]{2UL,});
        FOLLOW_ENDDO_in_end_do939 = new BitSet(new ulong[]{2UL,});
        // This set and the nine after it are one per alternative of statement; each alternative is
        // a single subrule call that ends statement, hence bit 1 alone. The alternative is chosen
        // before any of these calls, so these sets take no part in choosing it.
        FOLLOW_memory_instruction_in_statement962 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cond_block_in_statement966 = new BitSet(new ulong[]{2UL,});
        FOLLOW_instruction_in_statement970 = new BitSet(new ulong[]{2UL,});
        FOLLOW_module_in_statement974 = new BitSet(new ulong[]{2UL,});
        FOLLOW_empty_instr_in_statement978 = new BitSet(new ulong[]{2UL,});
        FOLLOW_report_in_statement982 = new BitSet(new ulong[]{2UL,});
        FOLLOW_config_in_statement986 = new BitSet(new ulong[]{2UL,});
        FOLLOW_debug_in_statement990 = new BitSet(new ulong[]{2UL,});
        FOLLOW_region_in_statement994 = new BitSet(new ulong[]{2UL,});
        FOLLOW_end_do_in_statement998 = new BitSet(new ulong[]{2UL,});
        // A set element matches one token from a group in a single step, so value consumes exactly
        // one token, which the module sets above show is type 19 or 21.
        FOLLOW_set_in_value0 = new BitSet(new ulong[]{2UL,});
        // This set is identical to the one after cond, so the same types may come whether or not
        // cond is present. Its word 5 is 14336 = 2^11 + 2^12 + 2^13 (types 331 to 333), which is
        // contained in the word 5 value 15354 of statement's sets.
        FOLLOW_label_in_instruction1020 = new BitSet(new ulong[]{18304687308807079472UL,74758200885247UL,8070731978569154560UL,0UL,0UL,14336UL,});
        FOLLOW_cond_in_instruction1023 = new BitSet(new ulong[]{18304687308807079472UL,74758200885247UL,8070731978569154560UL,0UL,0UL,14336UL,});
        // 131088 = 2^17 + 2^4: type 4 starts the optional pipeline part, and type 17 must come
        // after it, as the next set, holding only 17, shows.
        FOLLOW_operation_in_instruction1026 = new BitSet(new ulong[]{131088UL,});
        FOLLOW_pipeline_in_instruction1028 = new BitSet(new ulong[]{131072UL,});
        // Only bit 1 is set, so instruction ends with this element.
        FOLLOW_SEMI_in_instruction1033 = new BitSet(new ulong[]{2UL,});
        // There is one set per alternative of operation, each alternative ending the rule, so each
        // set holds bit 1 alone.
        FOLLOW_assign_ops_in_operation1063 = new BitSet(new ulong[]{2UL,});
        FOLLOW_specinstr_in_operation1065 = new BitSet(new ulong[]{2UL,});
        FOLLOW_single_cond_in_operation1067 = new BitSet(new ulong[]{2UL,});
        FOLLOW_ctrl_inst_g1_in_operation1074 = new BitSet(new ulong[]{2UL,});
        FOLLOW_ctrl_inst_g2_in_operation1076 = new BitSet(new ulong[]{2UL,});
        FOLLOW_stack_push_pop_in_operation1078 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_parallel_in_operation1080 = new BitSet(new ulong[]{2UL,});
        FOLLOW_real_parallel_in_operation1082 = new BitSet(new ulong[]{2UL,});
        // Word 5 holds 1024, which is type 330 (320 + 10). The sets after SKIPIFCB, DOIFCB and
        // SKIP are the same, so all four forms need the same type next.
        FOLLOW_TEXT_in_label1095 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,1024UL,});
        FOLLOW_COLON_in_label1097 = new BitSet(new ulong[]{2UL,});
        // Each of the three cond alternatives is one subrule that ends cond, so their sets hold
        // bit 1 only.
        FOLLOW_skipifcb_in_cond1115 = new BitSet(new ulong[]{2UL,});
        FOLLOW_doifcb_in_cond1117 = new BitSet(new ulong[]{2UL,});
        FOLLOW_skip_in_cond1119 = new BitSet(new ulong[]{2UL,});
        FOLLOW_SKIPIFCB_in_skipifcb1130 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,1024UL,});
        FOLLOW_COLON_in_skipifcb1132 = new BitSet(new ulong[]{2UL,});
        FOLLOW_DOIFCB_in_doifcb1152 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,1024UL,});
        FOLLOW_COLON_in_doifcb1154 = new BitSet(new ulong[]{2UL,});
        FOLLOW_SKIP_in_skip1174 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,1024UL,});
        FOLLOW_COLON_in_skip1176 = new BitSet(new ulong[]{2UL,});
        // Both pipeline alternatives end the rule, so their sets carry bit 1 only; what tells db
        // from pd appears in the sets that follow.
        FOLLOW_db_in_pipeline1194 = new BitSet(new ulong[]{2UL,});
        FOLLOW_pd_in_pipeline1198 = new BitSet(new ulong[]{2UL,});
        // 16384 = 2^14 in word 5, so type 334 must follow the opening element in db, while pd
        // needs type 335 (32768 = 2^15). Both rules open with the same matched element, so the
        // choice between them depends on the second token.
        FOLLOW_OPENPAREN_in_db1210 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,16384UL,});
        FOLLOW_DB_in_db1212 = new BitSet(new ulong[]{64UL,});
        FOLLOW_CLOSEPAREN_in_db1214 = new BitSet(new ulong[]{2UL,});
        FOLLOW_OPENPAREN_in_pd1234 = new BitSet(new ulong[]{0UL,0UL,0UL,0UL,0UL,32768UL,});
        FOLLOW_PD_in_pd1236 = new BitSet(new ulong[]{64UL,});
        FOLLOW_CLOSEPAREN_in_pd1238 = new BitSet(new ulong[]{2UL,});
        // empty_instr is one element followed by the end of the rule.
        FOLLOW_SEMI_in_empty_instr1258 = new BitSet(new ulong[]{2UL,});
        // assign_ops offers five alternatives, each a subrule that ends the rule, so every set
        // holds bit 1 only.
        FOLLOW_assign_ab_reg_in_assign_ops1280 = new BitSet(new ulong[]{2UL,});
        FOLLOW_assign_xym_reg_in_assign_ops1284 = new BitSet(new ulong[]{2UL,});
        FOLLOW_assign_ab_cmplx_in_assign_ops1287 = new BitSet(new ulong[]{2UL,});
        FOLLOW_assign_mem_in_assign_ops1291 = new BitSet(new ulong[]{2UL,});
        FOLLOW_assign_ptr_in_assign_ops1295 = new BitSet(new ulong[]{2UL,});
        // From here to the end, every set is {2UL}: each names the single subrule of one
        // alternative, first in assign_ab_reg with 38 alternatives. These sets give the runtime no
        // local resync point, so recovery inside any of these subrules falls back on the sets
        // pushed by the enclosing rules.
        FOLLOW_move_to_ab_in_assign_ab_reg1303 = new BitSet(new ulong[]{2UL,});
        FOLLOW_single_single_in_assign_ab_reg1309 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dbl_sgl_in_assign_ab_reg1313 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dots2_in_assign_ab_reg1317 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dots3_in_assign_ab_reg1321 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dots4_in_assign_ab_reg1325 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_cond_in_assign_ab_reg1329 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dot2_dble_prec_in_assign_ab_reg1333 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dualmult_a_in_assign_ab_reg1340 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dualmult_b_in_assign_ab_reg1344 = new BitSet(new ulong[]{2UL,});
        FOLLOW_strm_mult_a_in_assign_ab_reg1348 = new BitSet(new ulong[]{2UL,});
        FOLLOW_strm_mult_b_in_assign_ab_reg1352 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_mult_a_in_assign_ab_reg1356 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_mult_b_in_assign_ab_reg1359 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_real_eval_a_in_assign_ab_reg1365 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_real_eval_b_in_assign_ab_reg1369 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_rhs_eval_a_in_assign_ab_reg1373 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_rhs_eval_b_in_assign_ab_reg1377 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_real_eval_a_cmp_in_assign_ab_reg1384 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_real_eval_b_cmp_in_assign_ab_reg1388 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_logic_eval_a_in_assign_ab_reg1394 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_logic_eval_b_in_assign_ab_reg1398 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_logic_eval_a_cmp_in_assign_ab_reg1402 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_logic_eval_b_cmp_in_assign_ab_reg1406 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_reg_a_in_assign_ab_reg1413 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_reg_b_in_assign_ab_reg1417 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_abs_a_in_assign_ab_reg1423 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_abs_b_in_assign_ab_reg1427 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_shift_a_in_assign_ab_reg1433 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_shift_b_in_assign_ab_reg1437 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_asym_a_in_assign_ab_reg1443 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dual_alu_asym_b_in_assign_ab_reg1447 = new BitSet(new ulong[]{2UL,});
        FOLLOW_accum_set_imm_in_assign_ab_reg1451 = new BitSet(new ulong[]{2UL,});
        FOLLOW_acc_load_idx_in_assign_ab_reg1457 = new BitSet(new ulong[]{2UL,});
        FOLLOW_accum_load_imm_in_assign_ab_reg1461 = new BitSet(new ulong[]{2UL,});
        FOLLOW_singlealu_real_in_assign_ab_reg1465 = new BitSet(new ulong[]{2UL,});
        FOLLOW_singlealu_logic_in_assign_ab_reg1469 = new BitSet(new ulong[]{2UL,});
        FOLLOW_singlealu_cplx_in_assign_ab_reg1473 = new BitSet(new ulong[]{2UL,});
        // These are the eleven sets for the alternatives of assign_xym_reg; adding an alternative
        // to that rule means adding one more set of this form.
        FOLLOW_update_cdb_in_assign_xym_reg1483 = new BitSet(new ulong[]{2UL,});
        FOLLOW_reg_move_to_cdb_in_assign_xym_reg1487 = new BitSet(new ulong[]{2UL,});
        FOLLOW_reg_move_to_xy_in_assign_xym_reg1493 = new BitSet(new ulong[]{2UL,});
        FOLLOW_reg_move_to_xy_dbl_in_assign_xym_reg1497 = new BitSet(new ulong[]{2UL,});
        FOLLOW_reg_move_to_misc_in_assign_xym_reg1501 = new BitSet(new ulong[]{2UL,});
        FOLLOW_xy_misc_load_idx_in_assign_xym_reg1507 = new BitSet(new ulong[]{2UL,});
        FOLLOW_complex_complex_in_assign_xym_reg1511 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_load_xy_idx_in_assign_xym_reg1515 = new BitSet(new ulong[]{2UL,});
        FOLLOW_xym_load_imm_in_assign_xym_reg1521 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_ld_xy_imm_in_assign_xym_reg1525 = new BitSet(new ulong[]{2UL,});
        FOLLOW_xym_set_imm_in_assign_xym_reg1529 = new BitSet(new ulong[]{2UL,});
        // assign_ab_cmplx has eleven alternatives, each ending the rule, so each set holds bit 1
        // alone.
        FOLLOW_move_to_complex_in_assign_ab_cmplx1537 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_real_in_assign_ab_cmplx1544 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplxconj_real_in_assign_ab_cmplx1548 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_cplx_in_assign_ab_cmplx1552 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplxconj_cplx_in_assign_ab_cmplx1556 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_cplx_eval_in_assign_ab_cmplx1562 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_cplx_rhs_eval_in_assign_ab_cmplx1566 = new BitSet(new ulong[]{2UL,});
        FOLLOW_alu_cplx_eval_cmp_in_assign_ab_cmplx1570 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_load_acc_idx_in_assign_ab_cmplx1577 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_store_acc_idx_in_assign_ab_cmplx1581 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_ld_ab_imm_in_assign_ab_cmplx1585 = new BitSet(new ulong[]{2UL,});
        // assign_mem has seventeen alternatives here, all of the same end-of-rule form.
        FOLLOW_indexedAccStClr_in_assign_mem1595 = new BitSet(new ulong[]{2UL,});
        FOLLOW_acc_store_idx_in_assign_mem1599 = new BitSet(new ulong[]{2UL,});
        FOLLOW_mov_reg_store_ix_in_assign_mem1603 = new BitSet(new ulong[]{2UL,});
        FOLLOW_xy_misc_store_idx_in_assign_mem1607 = new BitSet(new ulong[]{2UL,});
        FOLLOW_mov_reg_store_imm_in_assign_mem1616 = new BitSet(new ulong[]{2UL,});
        FOLLOW_accum_store_imm_in_assign_mem1620 = new BitSet(new ulong[]{2UL,});
        FOLLOW_xym_store_imm_in_assign_mem1624 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_st_ab_imm_in_assign_mem1628 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_st_xy_imm_in_assign_mem1636 = new BitSet(new ulong[]{2UL,});
        FOLLOW_cplx_store_xy_idx_in_assign_mem1640 = new BitSet(new ulong[]{2UL,});
        FOLLOW_immed_to_immed_in_assign_mem1644 = new BitSet(new ulong[]{2UL,});
        FOLLOW_immed_to_idx_in_assign_mem1648 = new BitSet(new ulong[]{2UL,});
        FOLLOW_idx_to_immed_in_assign_mem1656 = new BitSet(new ulong[]{2UL,});
        FOLLOW_idx_to_idx_in_assign_mem1660 = new BitSet(new ulong[]{2UL,});
        FOLLOW_pointer_store_ix_in_assign_mem1664 = new BitSet(new ulong[]{2UL,});
        FOLLOW_pointer_store_imm_in_assign_mem1668 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dynamic_release_in_assign_mem1672 = new BitSet(new ulong[]{2UL,});
        // assign_ptr has ten alternatives, again with bit 1 only in each set.
        FOLLOW_dagInstructions_in_assign_ptr1680 = new BitSet(new ulong[]{2UL,});
        FOLLOW_reg_move_to_iblm_in_assign_ptr1684 = new BitSet(new ulong[]{2UL,});
        FOLLOW_mov_reg_load_ix_in_assign_ptr1688 = new BitSet(new ulong[]{2UL,});
        FOLLOW_mov_reg_load_imm_in_assign_ptr1692 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dag_copy_ionly_in_assign_ptr1699 = new BitSet(new ulong[]{2UL,});
        FOLLOW_dag_copy_iblm_in_assign_ptr1703 = new BitSet(new ulong[]{2UL,});
        FOLLOW_ptr_set_imm_in_assign_ptr1707 = new BitSet(new ulong[]{2UL,});
        FOLLOW_pointer_load_ix_in_assign_ptr1711 = new BitSet(new ulong[]{2UL,});
        FOLLOW_pointer_load_imm_in_assign_ptr1715 = new BitSet(new ulong[]{2UL,});
        // This is the final statement of the constructor; once it returns, every table above is in
        // place for all parser instances.
        FOLLOW_dynamic_array_in_assign_ptr1719 = new BitSet(new ulong[]{2UL,});
    }
}
