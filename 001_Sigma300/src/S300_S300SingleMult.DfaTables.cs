/*
 * Builds the parser's static decision tables once, when the type is first used. A resource
 * bootstrap runs first. Six lookahead DFAs (25, 26, 28, 32, 33 and 35) are then rebuilt from
 * encoded strings fetched from StringPool.StringTable, and every FOLLOW bit set is built from
 * literal ulong words. Each DFA gets seven arrays (eot, eof, min, max, accept, special,
 * transition), unpacked by ANTLR runtime helpers; its transition rows are first collected in a
 * string array and only then unpacked into a jagged table. All fields are static, so every
 * instance of the class reads the same tables.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using System.Text;

namespace Sigma300;
public partial class S300_S300SingleMult : Sigma300.SigmaParser 
{
    /// <summary>
    /// As a static constructor, this runs once, before the first access to a static member or the
    /// first instance is created, so no parse can see a half-filled table; if any statement here
    /// throws, the type fails with TypeInitializationException for the rest of the process.
    /// </summary>
    static S300_S300SingleMult() 
    {
        // Stays the first statement so it completes before any StringPool.StringTable.GetString
        // lookup in this constructor.
        Bootstrap.ParserResources.Initialize();
        // DFA25 has 11 states, one transition row per element. Rows 2, 3 and 4 use the same string
        // ids as rows 2, 3 and 4 of DFA32, and rows 7 and 8 share one id, so those states get
        // identical edge tables.
        DFA25_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(117374), 
             "", 
             StringPool.StringTable.GetString(117410), 
             StringPool.StringTable.GetString(33562), 
             StringPool.StringTable.GetString(39066), 
             "", 
             StringPool.StringTable.GetString(117422), 
             StringPool.StringTable.GetString(117438), 
             StringPool.StringTable.GetString(117438), 
             StringPool.StringTable.GetString(117454), 
             ""
        };
        // eot and eof are both unpacked from string id 117470; the packed form is run-length
        // pairs, which UnpackEncodedString expands to one short per state.
        DFA25_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117470));
        DFA25_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117470));
        // min and max give, per state, the lowest and highest input symbol with an outgoing edge;
        // during prediction a lookahead outside that range has no edge from the state.
        DFA25_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117478));
        DFA25_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117514));
        // accept maps each accepting state to the alternative it predicts; special maps states
        // that need runtime evaluation to an index into the special-state handler.
        DFA25_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117558));
        DFA25_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117586));
        // Must come after DFA25_transitionS is assigned, since it reads that array; the result is
        // indexed first by state and then by the symbol's offset from that state's min value.
        DFA25_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA25_transitionS);
        // DFA26 has 10 states. DFA26, DFA28, DFA33 and DFA35 each place a fetched row only at
        // positions 0 and 5, and all four use id 117642 for row 5.
        DFA26_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(117598), 
             "", 
             "", 
             "", 
             "", 
             StringPool.StringTable.GetString(117642), 
             "", 
             "", 
             "", 
             ""
        };
        // Ids 100760 (eot/eof), 117694 (accept) and 100880 (special) are reused by DFA28, DFA33
        // and DFA35, so these four decisions differ only in row 0 and in their min and max arrays.
        DFA26_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA26_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        // min id 117654 is shared with DFA33; the max id differs.
        DFA26_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117654));
        DFA26_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117674));
        DFA26_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117694));
        DFA26_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100880));
        DFA26_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA26_transitionS);
        // DFA28 matches DFA26 except in row 0, min and max. Its min id 117782 is shared with
        // DFA35.
        DFA28_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(117738), 
             "", 
             "", 
             "", 
             "", 
             StringPool.StringTable.GetString(117642), 
             "", 
             "", 
             "", 
             ""
        };
        DFA28_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA28_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        // With min shared with DFA35, DFA28's lower symbol bounds equal DFA35's, while the max ids
        // 117802 and 118166 differ.
        DFA28_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117782));
        DFA28_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117802));
        DFA28_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117694));
        DFA28_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100880));
        DFA28_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA28_transitionS);
        // DFA32 has 15 states, the largest decision in this set. Rows 2–4 use the same ids as
        // DFA25, and rows 6–13 each use a different id.
        DFA32_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(117822), 
             "", 
             StringPool.StringTable.GetString(117410), 
             StringPool.StringTable.GetString(33562), 
             StringPool.StringTable.GetString(39066), 
             "", 
             StringPool.StringTable.GetString(36038), 
             StringPool.StringTable.GetString(39098), 
             StringPool.StringTable.GetString(22470), 
             StringPool.StringTable.GetString(42916), 
             StringPool.StringTable.GetString(117858), 
             StringPool.StringTable.GetString(117874), 
             StringPool.StringTable.GetString(117890), 
             StringPool.StringTable.GetString(117906), 
             ""
        };
        // eot and eof again share one id (42648), as in every DFA here.
        DFA32_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(42648));
        DFA32_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(42648));
        DFA32_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117922));
        DFA32_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117970));
        DFA32_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(118030));
        DFA32_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(42800));
        // Reads DFA32_transitionS, so it stays after that array's assignment.
        DFA32_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA32_transitionS);
        // DFA33 has 10 states and follows the DFA26 layout: fetched rows only at 0 and 5, with the
        // same min id as DFA26 and its own max id 118102.
        DFA33_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(118058), 
             "", "", "", "", 
             StringPool.StringTable.GetString(117642), 
             "", "", "", ""
        };
        DFA33_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA33_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA33_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117654));
        DFA33_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(118102));
        DFA33_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117694));
        DFA33_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100880));
        DFA33_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA33_transitionS);
        // DFA35 has 10 states and pairs with DFA28 through min id 117782; row 0 (118122) and max
        // (118166) are its own.
        DFA35_transitionS = new string[] 
        {
             StringPool.StringTable.GetString(118122), 
             "", "", "", "", 
             StringPool.StringTable.GetString(117642), 
             "", "", "", ""
        };
        DFA35_eot = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA35_eof = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100760));
        DFA35_min = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(117782));
        DFA35_max = DFA.UnpackEncodedStringToUnsignedChars(StringPool.StringTable.GetString(118166));
        DFA35_accept = DFA.UnpackEncodedString(StringPool.StringTable.GetString(117694));
        DFA35_special = DFA.UnpackEncodedString(StringPool.StringTable.GetString(100880));
        // Last DFA table; the FOLLOW sets below read no table and no StringPool entry.
        DFA35_transition = Antlr.Runtime.DFACompat.UnpackEncodedStringArray(DFA35_transitionS);

        // Each BitSet word k holds token types 64·k to 64·k+63, with bit i standing for token type
        // 64·k+i. Here 65536 = 2^16, so after accums in single_single only token type 16 may
        // follow.
        FOLLOW_accums_in_single_single41 = new BitSet(new ulong[]{65536ul});
        // 18302628885633695744 = 2^64 − 2^57, which sets bits 57–63 of word 0, and 2047 sets bits
        // 0–10 of word 1; together that is token types 57 through 74.
        FOLLOW_ASSIGN_in_single_single45 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        // 2ul sets only bit 1. ANTLR reserves token type 1 as the end-of-rule marker, so this set
        // says the rule may end after this element.
        FOLLOW_sgl_sgl_oprds_in_single_single47 = new BitSet(new ulong[]{2ul});
        // Word 0 is empty and word 1 is 4398046511104 = 2^42, so only token type 64+42 = 106 may
        // follow.
        FOLLOW_source0_single_in_sgl_sgl_oprds71 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        // After MULT, the set again covers token types 57–74. The two alternatives of
        // sgl_sgl_oprds mirror each other, with source0_single and source1_single swapping sides
        // of MULT.
        FOLLOW_MULT_in_sgl_sgl_oprds73 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        FOLLOW_source1_single_in_sgl_sgl_oprds75 = new BitSet(new ulong[]{2ul});
        FOLLOW_source1_single_in_sgl_sgl_oprds81 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_sgl_sgl_oprds83 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        FOLLOW_source0_single_in_sgl_sgl_oprds85 = new BitSet(new ulong[]{2ul});
        // 36028797018963968 = 2^55, so only token type 55 may follow accums here.
        FOLLOW_accums_in_source0_single106 = new BitSet(new ulong[]{36028797018963968ul});
        FOLLOW_RH_in_source0_single108 = new BitSet(new ulong[]{2ul});
        // The second alternative of source0_single ends directly after source1_single, so only the
        // end-of-rule bit is set.
        FOLLOW_source1_single_in_source0_single114 = new BitSet(new ulong[]{2ul});
        FOLLOW_regx_in_source1_single123 = new BitSet(new ulong[]{2ul});
        FOLLOW_regy_in_source1_single127 = new BitSet(new ulong[]{2ul});
        // 13510798882111490 = 2^53 + 2^52 + 2, so token type 52, token type 53 or the end of
        // acc_full may follow accums.
        FOLLOW_accums_in_acc_full187 = new BitSet(new ulong[]{13510798882111490ul});
        FOLLOW_RF_in_acc_full190 = new BitSet(new ulong[]{2ul});
        FOLLOW_RHL_in_acc_full193 = new BitSet(new ulong[]{2ul});
        FOLLOW_accums_in_dbl_sgl221 = new BitSet(new ulong[]{65536ul});
        // This value is 262144 (2^18) larger than the set at 129, so token type 18 is allowed as
        // well as 57–74.
        FOLLOW_ASSIGN_in_dbl_sgl225 = new BitSet(new ulong[]{18302628885633957888ul, 2047ul});
        FOLLOW_dbl_sgl_oprds_in_dbl_sgl227 = new BitSet(new ulong[]{2ul});
        FOLLOW_source0_double_in_dbl_sgl_oprds251 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_dbl_sgl_oprds253 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        FOLLOW_source1_single_in_dbl_sgl_oprds255 = new BitSet(new ulong[]{2ul});
        FOLLOW_source1_single_in_dbl_sgl_oprds261 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        // 432345564227829760 = 2^58 + 2^57 + 2^18, allowing token types 18, 57 and 58 after MULT;
        // the same set appears after ASSIGN in dot2_dble_prec.
        FOLLOW_MULT_in_dbl_sgl_oprds263 = new BitSet(new ulong[]{432345564227829760ul});
        FOLLOW_source0_double_in_dbl_sgl_oprds265 = new BitSet(new ulong[]{2ul});
        FOLLOW_acc_full_in_source0_double283 = new BitSet(new ulong[]{2ul});
        // This set has two words, so every allowed token type after OPENBRAC lies below 128.
        FOLLOW_OPENBRAC_in_source0_double288 = new BitSet(new ulong[]{17870283321406128128ul, 61581240959999ul});
        // 1048576 = 2^20: token type 20 follows each of xfields, ypairs and xypairs, and the same
        // value follows each factor list and field list before CLOSEBRAC further down.
        FOLLOW_xfields_in_source0_double292 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_ypairs_in_source0_double294 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_xypairs_in_source0_double296 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_source0_double299 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0X1_in_xfields312 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2X3_in_xfields314 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4X5_in_xfields316 = new BitSet(new ulong[]{2ul});
        FOLLOW_X6X7_in_xfields318 = new BitSet(new ulong[]{2ul});
        // 1152921504606846976 = 2^60, so token type 60 must follow X0 here.
        FOLLOW_X0_in_xfields324 = new BitSet(new ulong[]{1152921504606846976ul});
        FOLLOW_X1_in_xfields326 = new BitSet(new ulong[]{2ul});
        // 4611686018427387904 = 2^62, so token type 62 follows X2.
        FOLLOW_X2_in_xfields337 = new BitSet(new ulong[]{4611686018427387904ul});
        FOLLOW_X3_in_xfields339 = new BitSet(new ulong[]{2ul});
        // Word 1 value 1 sets bit 0, which is token type 64.
        FOLLOW_X4_in_xfields350 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_xfields352 = new BitSet(new ulong[]{2ul});
        // Word 1 value 4 = 2^2, which is token type 66.
        FOLLOW_X6_in_xfields363 = new BitSet(new ulong[]{0ul, 4ul});
        FOLLOW_X7_in_xfields365 = new BitSet(new ulong[]{2ul});
        FOLLOW_yfields_in_ypairs379 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y1Y2_in_ypairs383 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y3Y4_in_ypairs385 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y5Y6_in_ypairs387 = new BitSet(new ulong[]{2ul});
        // Word 1 value 32 = 2^5 is token type 69; Y3 below gives 128 (71) and Y5 gives 512 (73),
        // one step of two bits apart.
        FOLLOW_Y1_in_ypairs394 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_ypairs396 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y3_in_ypairs410 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_ypairs412 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y5_in_ypairs424 = new BitSet(new ulong[]{0ul, 512ul});
        FOLLOW_Y6_in_ypairs426 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0Y1_in_yfields440 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2Y3_in_yfields442 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4Y5_in_yfields444 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y6Y7_in_yfields446 = new BitSet(new ulong[]{2ul});
        // In yfields the follow bits are 16, 64, 256 and 1024 in word 1, which are token types 68,
        // 70, 72 and 74.
        FOLLOW_Y0_in_yfields452 = new BitSet(new ulong[]{0ul, 16ul});
        FOLLOW_Y1_in_yfields454 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2_in_yfields465 = new BitSet(new ulong[]{0ul, 64ul});
        FOLLOW_Y3_in_yfields467 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4_in_yfields478 = new BitSet(new ulong[]{0ul, 256ul});
        FOLLOW_Y5_in_yfields480 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y6_in_yfields491 = new BitSet(new ulong[]{0ul, 1024ul});
        FOLLOW_Y7_in_yfields493 = new BitSet(new ulong[]{2ul});
        // Each of the eight single-token alternatives of xypairs ends the rule, so each gets only
        // the end-of-rule bit.
        FOLLOW_X0Y0_in_xypairs508 = new BitSet(new ulong[]{2ul});
        FOLLOW_X1Y1_in_xypairs511 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2Y2_in_xypairs513 = new BitSet(new ulong[]{2ul});
        FOLLOW_X3Y3_in_xypairs515 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4Y4_in_xypairs517 = new BitSet(new ulong[]{2ul});
        FOLLOW_X5Y5_in_xypairs519 = new BitSet(new ulong[]{2ul});
        FOLLOW_X6Y6_in_xypairs521 = new BitSet(new ulong[]{2ul});
        FOLLOW_X7Y7_in_xypairs523 = new BitSet(new ulong[]{2ul});
        // From X0 to X7, the required follower's bit doubles each time: 8, 16, …, 1024 in word 1,
        // which are token types 67 through 74 in order.
        FOLLOW_X0_in_xypairs529 = new BitSet(new ulong[]{0ul, 8ul});
        FOLLOW_Y0_in_xypairs531 = new BitSet(new ulong[]{2ul});
        FOLLOW_X1_in_xypairs542 = new BitSet(new ulong[]{0ul, 16ul});
        FOLLOW_Y1_in_xypairs544 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_xypairs555 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_xypairs557 = new BitSet(new ulong[]{2ul});
        FOLLOW_X3_in_xypairs568 = new BitSet(new ulong[]{0ul, 64ul});
        FOLLOW_Y3_in_xypairs570 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_xypairs581 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_xypairs583 = new BitSet(new ulong[]{2ul});
        FOLLOW_X5_in_xypairs594 = new BitSet(new ulong[]{0ul, 256ul});
        FOLLOW_Y5_in_xypairs596 = new BitSet(new ulong[]{2ul});
        FOLLOW_X6_in_xypairs607 = new BitSet(new ulong[]{0ul, 512ul});
        FOLLOW_Y6_in_xypairs609 = new BitSet(new ulong[]{2ul});
        FOLLOW_X7_in_xypairs620 = new BitSet(new ulong[]{0ul, 1024ul});
        FOLLOW_Y7_in_xypairs622 = new BitSet(new ulong[]{2ul});
        // cplx_real starts as single_single does: its first element may be followed only by token
        // type 16.
        FOLLOW_ACCUMAB_in_cplx_real638 = new BitSet(new ulong[]{65536ul});
        // 4389456578559 = (2^42 − 2^33) + 2047, so word 1 adds bits 33–41. The set is token types
        // 57–74 plus 97–105.
        FOLLOW_ASSIGN_in_cplx_real640 = new BitSet(new ulong[]{18302628885633695744ul, 4389456578559ul});
        FOLLOW_cplx_real_oprds_in_cplx_real642 = new BitSet(new ulong[]{2ul});
        FOLLOW_source0_cplx_in_cplx_real_oprds667 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplx_real_oprds669 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        FOLLOW_source1_single_in_cplx_real_oprds671 = new BitSet(new ulong[]{2ul});
        FOLLOW_source1_single_in_cplx_real_oprds677 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        // 4389456576512 = 2^42 − 2^33, so only token types 97 through 105 may follow. The same set
        // appears after ASSIGN in cplx_cplx, after each MULT that precedes source0_cplx or
        // cplx_xy, and after OPENPAREN in cplxconj.
        FOLLOW_MULT_in_cplx_real_oprds679 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_source0_cplx_in_cplx_real_oprds681 = new BitSet(new ulong[]{2ul});
        FOLLOW_ACCUMAB_in_source0_cplx700 = new BitSet(new ulong[]{2ul});
        FOLLOW_cplx_xy_in_source0_cplx704 = new BitSet(new ulong[]{2ul});
        FOLLOW_ACCUMAB_in_cplxconj_real716 = new BitSet(new ulong[]{65536ul});
        // 70368744179711 = 2^46 + 2047, so token types 57–74 and 110 may follow ASSIGN in
        // cplxconj_real.
        FOLLOW_ASSIGN_in_cplxconj_real718 = new BitSet(new ulong[]{18302628885633695744ul, 70368744179711ul});
        FOLLOW_cplxconj_real_oprds_in_cplxconj_real720 = new BitSet(new ulong[]{2ul});
        FOLLOW_cplxconj_in_cplxconj_real_oprds746 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplxconj_real_oprds748 = new BitSet(new ulong[]{18302628885633695744ul, 2047ul});
        FOLLOW_source1_single_in_cplxconj_real_oprds750 = new BitSet(new ulong[]{2ul});
        FOLLOW_source1_single_in_cplxconj_real_oprds756 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        // 70368744177664 = 2^46: only token type 110 may follow this MULT, the same as after the
        // MULT at 258.
        FOLLOW_MULT_in_cplxconj_real_oprds758 = new BitSet(new ulong[]{0ul, 70368744177664ul});
        FOLLOW_cplxconj_in_cplxconj_real_oprds760 = new BitSet(new ulong[]{2ul});
        // 16 = 2^4 gives token type 4 after CONJ, and the 64 = 2^6 after source0_cplx gives token
        // type 6.
        FOLLOW_CONJ_in_cplxconj779 = new BitSet(new ulong[]{16ul});
        FOLLOW_OPENPAREN_in_cplxconj781 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_source0_cplx_in_cplxconj783 = new BitSet(new ulong[]{64ul});
        FOLLOW_CLOSEPAREN_in_cplxconj785 = new BitSet(new ulong[]{2ul});
        FOLLOW_ACCUMAB_in_cplx_cplx803 = new BitSet(new ulong[]{65536ul});
        FOLLOW_ASSIGN_in_cplx_cplx805 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_cplx_cplx_oprds_in_cplx_cplx807 = new BitSet(new ulong[]{2ul});
        FOLLOW_source0_cplx_in_cplx_cplx_oprds833 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplx_cplx_oprds835 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_cplx_xy_in_cplx_cplx_oprds837 = new BitSet(new ulong[]{2ul});
        FOLLOW_cplx_xy_in_cplx_cplx_oprds843 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplx_cplx_oprds845 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_source0_cplx_in_cplx_cplx_oprds847 = new BitSet(new ulong[]{2ul});
        FOLLOW_ACCUMAB_in_cplxconj_cplx868 = new BitSet(new ulong[]{65536ul});
        // 74758200754176 = 2^46 + (2^42 − 2^33), so token types 97–105 and 110 may follow this
        // ASSIGN.
        FOLLOW_ASSIGN_in_cplxconj_cplx870 = new BitSet(new ulong[]{0ul, 74758200754176ul});
        FOLLOW_cplxconj_cplx_oprds_in_cplxconj_cplx872 = new BitSet(new ulong[]{2ul});
        FOLLOW_cplxconj_in_cplxconj_cplx_oprds899 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplxconj_cplx_oprds901 = new BitSet(new ulong[]{0ul, 4389456576512ul});
        FOLLOW_cplx_xy_in_cplxconj_cplx_oprds903 = new BitSet(new ulong[]{2ul});
        FOLLOW_cplx_xy_in_cplxconj_cplx_oprds909 = new BitSet(new ulong[]{0ul, 4398046511104ul});
        FOLLOW_MULT_in_cplxconj_cplx_oprds911 = new BitSet(new ulong[]{0ul, 70368744177664ul});
        FOLLOW_cplxconj_in_cplxconj_cplx_oprds913 = new BitSet(new ulong[]{2ul});
        // 36028797019029504 = 2^55 + 2^16, so after accums either token type 55 or token type 16
        // may come next. The dots2, dots3 and dots4 rules share this set.
        FOLLOW_accums_in_dots2935 = new BitSet(new ulong[]{36028797019029504ul});
        FOLLOW_RH_in_dots2937 = new BitSet(new ulong[]{65536ul});
        // 262144 = 2^18: token type 18 is the only follower of ASSIGN in dots2.
        FOLLOW_ASSIGN_in_dots2942 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots2_src_in_dots2944 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots2_src0_in_dots2_src970 = new BitSet(new ulong[]{16777216ul});
        // 16777216 = 2^24, token type 24, follows each source before DOT; both operand orders of
        // dots2_src use it.
        FOLLOW_DOT_in_dots2_src972 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots2_src1_in_dots2_src974 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots2_src1_in_dots2_src980 = new BitSet(new ulong[]{16777216ul});
        FOLLOW_DOT_in_dots2_src982 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots2_src0_in_dots2_src984 = new BitSet(new ulong[]{2ul});
        FOLLOW_OPENBRAC_in_dots2_src01005 = new BitSet(new ulong[]{12105675798371893248ul, 35888059532574722ul});
        FOLLOW_dots2_factors_in_dots2_src01007 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots2_src01009 = new BitSet(new ulong[]{2ul});
        FOLLOW_xfields_in_dots2_factors1026 = new BitSet(new ulong[]{2ul});
        // 432345564227567616 = 2^58 + 2^57, so token type 57 or 58 follows regx_fields.
        FOLLOW_regx_fields_in_dots2_factors1040 = new BitSet(new ulong[]{432345564227567616ul});
        // Token type 55 or the end of dots2_factors may follow accums, since the RH element after
        // it can be absent.
        FOLLOW_accums_in_dots2_factors1042 = new BitSet(new ulong[]{36028797018963970ul});
        FOLLOW_RH_in_dots2_factors1044 = new BitSet(new ulong[]{2ul});
        FOLLOW_regx_accum_in_dots2_factors1060 = new BitSet(new ulong[]{2ul});
        FOLLOW_OPENBRAC_in_dots2_src11077 = new BitSet(new ulong[]{0ul, 503317160ul});
        FOLLOW_yfields_in_dots2_src11079 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots2_src11081 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0_in_regx_fields1098 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_regx_fields1108 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_regx_fields1118 = new BitSet(new ulong[]{2ul});
        FOLLOW_X6_in_regx_fields1128 = new BitSet(new ulong[]{2ul});
        // A set element matches any one token from a group and then ends regx_accum, which is why
        // only the end-of-rule bit is set.
        FOLLOW_set_in_regx_accum1140 = new BitSet(new ulong[]{2ul});
        FOLLOW_accums_in_dots31166 = new BitSet(new ulong[]{36028797019029504ul});
        FOLLOW_RH_in_dots31168 = new BitSet(new ulong[]{65536ul});
        FOLLOW_ASSIGN_in_dots31173 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots3_src_in_dots31175 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots3_src0_in_dots3_src1199 = new BitSet(new ulong[]{16777216ul});
        FOLLOW_DOT_in_dots3_src1201 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots3_src1_in_dots3_src1203 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots3_src1_in_dots3_src1209 = new BitSet(new ulong[]{16777216ul});
        FOLLOW_DOT_in_dots3_src1211 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots3_src0_in_dots3_src1213 = new BitSet(new ulong[]{2ul});
        // The third word shows that token types from 128 upward (value 7 is 128–130) may start
        // dots3_factors.
        FOLLOW_OPENBRAC_in_dots3_src01232 = new BitSet(new ulong[]{12105675798371893248ul, 18410715276690587648ul, 7ul});
        FOLLOW_dots3_factors_in_dots3_src01234 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots3_src01236 = new BitSet(new ulong[]{2ul});
        // Word 1 value 168 = 8 + 32 + 128 gives token types 67, 69 and 71. Word 2 value 120 = 8 +
        // 16 + 32 + 64 gives token types 131–134.
        FOLLOW_OPENBRAC_in_dots3_src11254 = new BitSet(new ulong[]{0ul, 168ul, 120ul});
        FOLLOW_y3fields_in_dots3_src11256 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots3_src11258 = new BitSet(new ulong[]{2ul});
        FOLLOW_x3fields_in_dots3_factors1278 = new BitSet(new ulong[]{2ul});
        FOLLOW_x3_fields_in_dots3_factors1292 = new BitSet(new ulong[]{432345564227567616ul});
        FOLLOW_accums_in_dots3_factors1294 = new BitSet(new ulong[]{36028797018963970ul});
        FOLLOW_RH_in_dots3_factors1296 = new BitSet(new ulong[]{2ul});
        FOLLOW_x3_accum_in_dots3_factors1312 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0X1X2_in_x3fields1327 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2X3X4_in_x3fields1329 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4X5X6_in_x3fields1331 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0X2X4_in_x3fields1333 = new BitSet(new ulong[]{2ul});
        // In x3fields each triple chains follow sets: X0 requires token type 60, X1 requires 61
        // and X2 ends the alternative.
        FOLLOW_X0_in_x3fields1340 = new BitSet(new ulong[]{1152921504606846976ul});
        FOLLOW_X1_in_x3fields1342 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x3fields1344 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_x3fields1356 = new BitSet(new ulong[]{4611686018427387904ul});
        // 9223372036854775808 = 2^63, the top bit of word 0, which is token type 63.
        FOLLOW_X3_in_x3fields1358 = new BitSet(new ulong[]{9223372036854775808ul});
        FOLLOW_X4_in_x3fields1360 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_x3fields1372 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_x3fields1374 = new BitSet(new ulong[]{0ul, 2ul});
        FOLLOW_X6_in_x3fields1376 = new BitSet(new ulong[]{2ul});
        // The alternative with every other element needs token type 61 after X0 and 63 after X2,
        // skipping the bits the consecutive triples use.
        FOLLOW_X0_in_x3fields1388 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x3fields1390 = new BitSet(new ulong[]{9223372036854775808ul});
        FOLLOW_X4_in_x3fields1392 = new BitSet(new ulong[]{2ul});
        // x3_accum matches one token from a group and then ends, so its follow set holds only the
        // end-of-rule bit.
        FOLLOW_set_in_x3_accum0 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0_in_x3_fields1454 = new BitSet(new ulong[]{1152921504606846976ul});
        FOLLOW_X1_in_x3_fields1456 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_x3_fields1467 = new BitSet(new ulong[]{4611686018427387904ul});
        FOLLOW_X3_in_x3_fields1469 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_x3_fields1480 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_x3_fields1482 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0_in_x3_fields1493 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x3_fields1495 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0Y1Y2_in_y3fields1509 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2Y3Y4_in_y3fields1511 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4Y5Y6_in_y3fields1513 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0Y2Y4_in_y3fields1515 = new BitSet(new ulong[]{2ul});
        // y3fields uses word 1 bits 16, 32, 64, 128, 256 and 512, which are token types 68–73; the
        // alternative with every other element at 345 skips by two.
        FOLLOW_Y0_in_y3fields1522 = new BitSet(new ulong[]{0ul, 16ul});
        FOLLOW_Y1_in_y3fields1524 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_y3fields1526 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2_in_y3fields1538 = new BitSet(new ulong[]{0ul, 64ul});
        FOLLOW_Y3_in_y3fields1540 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_y3fields1542 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4_in_y3fields1554 = new BitSet(new ulong[]{0ul, 256ul});
        FOLLOW_Y5_in_y3fields1556 = new BitSet(new ulong[]{0ul, 512ul});
        FOLLOW_Y6_in_y3fields1558 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0_in_y3fields1570 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_y3fields1572 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_y3fields1574 = new BitSet(new ulong[]{2ul});
        // dots4 repeats the dots3 layout: accums, then token type 55 or 16, then ASSIGN followed
        // by token type 18.
        FOLLOW_accums_in_dots41596 = new BitSet(new ulong[]{36028797019029504ul});
        FOLLOW_RH_in_dots41598 = new BitSet(new ulong[]{65536ul});
        FOLLOW_ASSIGN_in_dots41603 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots4_src_in_dots41605 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots4_src0_in_dots4_src1630 = new BitSet(new ulong[]{16777216ul});
        FOLLOW_DOT_in_dots4_src1632 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots4_src1_in_dots4_src1634 = new BitSet(new ulong[]{2ul});
        FOLLOW_dots4_src1_in_dots4_src1640 = new BitSet(new ulong[]{16777216ul});
        FOLLOW_DOT_in_dots4_src1642 = new BitSet(new ulong[]{262144ul});
        FOLLOW_dots4_src0_in_dots4_src1644 = new BitSet(new ulong[]{2ul});
        // Word 2 value 524160 = 2^19 − 2^7 sets bits 7–18, which are token types 135 through 146;
        // word 1 is empty.
        FOLLOW_OPENBRAC_in_dots4_src01668 = new BitSet(new ulong[]{12105675798371893248ul, 0ul, 524160ul});
        FOLLOW_dots4_factors_in_dots4_src01670 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots4_src01672 = new BitSet(new ulong[]{2ul});
        // Word 2 value 7864320 = 2^23 − 2^19 sets bits 19–22, which are token types 147–150,
        // alongside 67, 69 and 71 from word 1.
        FOLLOW_OPENBRAC_in_dots4_src11686 = new BitSet(new ulong[]{0ul, 168ul, 7864320ul});
        FOLLOW_y4fields_in_dots4_src11688 = new BitSet(new ulong[]{1048576ul});
        FOLLOW_CLOSEBRAC_in_dots4_src11690 = new BitSet(new ulong[]{2ul});
        FOLLOW_x4fields_in_dots4_factors1706 = new BitSet(new ulong[]{2ul});
        FOLLOW_x4_fields_in_dots4_factors1720 = new BitSet(new ulong[]{432345564227567616ul});
        FOLLOW_accums_in_dots4_factors1722 = new BitSet(new ulong[]{36028797018963970ul});
        FOLLOW_RH_in_dots4_factors1724 = new BitSet(new ulong[]{2ul});
        FOLLOW_x4_accum_in_dots4_factors1740 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0X1X2X3_in_x4fields1756 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2X3X4X5_in_x4fields1758 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4X5X6X7_in_x4fields1760 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0X2X4X6_in_x4fields1762 = new BitSet(new ulong[]{2ul});
        // The four-element chains in x4fields extend the triples by one more bit: X0 then 60, 61
        // and 62 before X3 ends the alternative.
        FOLLOW_X0_in_x4fields1769 = new BitSet(new ulong[]{1152921504606846976ul});
        FOLLOW_X1_in_x4fields1771 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x4fields1773 = new BitSet(new ulong[]{4611686018427387904ul});
        FOLLOW_X3_in_x4fields1775 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_x4fields1787 = new BitSet(new ulong[]{4611686018427387904ul});
        FOLLOW_X3_in_x4fields1789 = new BitSet(new ulong[]{9223372036854775808ul});
        FOLLOW_X4_in_x4fields1791 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_x4fields1793 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_x4fields1805 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_x4fields1807 = new BitSet(new ulong[]{0ul, 2ul});
        FOLLOW_X6_in_x4fields1809 = new BitSet(new ulong[]{0ul, 4ul});
        FOLLOW_X7_in_x4fields1811 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0_in_x4fields1823 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x4fields1825 = new BitSet(new ulong[]{9223372036854775808ul});
        // Word 1 value 2 is token type 65, the follower of X4 in the every-other-element
        // alternative.
        FOLLOW_X4_in_x4fields1827 = new BitSet(new ulong[]{0ul, 2ul});
        FOLLOW_X6_in_x4fields1829 = new BitSet(new ulong[]{2ul});
        // As with x3_accum, x4_accum matches one token from a set and then ends.
        FOLLOW_set_in_x4_accum0 = new BitSet(new ulong[]{2ul});
        // x4_fields keeps three-element chains, so it repeats the x3fields follow values rather
        // than the four-element ones.
        FOLLOW_X0_in_x4_fields1891 = new BitSet(new ulong[]{1152921504606846976ul});
        FOLLOW_X1_in_x4_fields1893 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x4_fields1895 = new BitSet(new ulong[]{2ul});
        FOLLOW_X2_in_x4_fields1906 = new BitSet(new ulong[]{4611686018427387904ul});
        FOLLOW_X3_in_x4_fields1908 = new BitSet(new ulong[]{9223372036854775808ul});
        FOLLOW_X4_in_x4_fields1910 = new BitSet(new ulong[]{2ul});
        FOLLOW_X4_in_x4_fields1921 = new BitSet(new ulong[]{0ul, 1ul});
        FOLLOW_X5_in_x4_fields1923 = new BitSet(new ulong[]{0ul, 2ul});
        FOLLOW_X6_in_x4_fields1925 = new BitSet(new ulong[]{2ul});
        FOLLOW_X0_in_x4_fields1936 = new BitSet(new ulong[]{2305843009213693952ul});
        FOLLOW_X2_in_x4_fields1938 = new BitSet(new ulong[]{9223372036854775808ul});
        FOLLOW_X4_in_x4_fields1940 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0Y1Y2Y3_in_y4fields1954 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2Y3Y4Y5_in_y4fields1956 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4Y5Y6Y7_in_y4fields1958 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y0Y2Y4Y6_in_y4fields1960 = new BitSet(new ulong[]{2ul});
        // y4fields chains four Y tokens, with follow bits 16 through 1024 in word 1 (token types
        // 68–74).
        FOLLOW_Y0_in_y4fields1967 = new BitSet(new ulong[]{0ul, 16ul});
        FOLLOW_Y1_in_y4fields1969 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_y4fields1971 = new BitSet(new ulong[]{0ul, 64ul});
        FOLLOW_Y3_in_y4fields1973 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y2_in_y4fields1985 = new BitSet(new ulong[]{0ul, 64ul});
        FOLLOW_Y3_in_y4fields1987 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_y4fields1989 = new BitSet(new ulong[]{0ul, 256ul});
        FOLLOW_Y5_in_y4fields1991 = new BitSet(new ulong[]{2ul});
        FOLLOW_Y4_in_y4fields2003 = new BitSet(new ulong[]{0ul, 256ul});
        FOLLOW_Y5_in_y4fields2005 = new BitSet(new ulong[]{0ul, 512ul});
        FOLLOW_Y6_in_y4fields2007 = new BitSet(new ulong[]{0ul, 1024ul});
        FOLLOW_Y7_in_y4fields2009 = new BitSet(new ulong[]{2ul});
        // The every-other-element alternative needs 69, 71 and 73 in turn before Y6 ends it.
        FOLLOW_Y0_in_y4fields2021 = new BitSet(new ulong[]{0ul, 32ul});
        FOLLOW_Y2_in_y4fields2023 = new BitSet(new ulong[]{0ul, 128ul});
        FOLLOW_Y4_in_y4fields2025 = new BitSet(new ulong[]{0ul, 512ul});
        FOLLOW_Y6_in_y4fields2027 = new BitSet(new ulong[]{2ul});
        // dot2_dble_prec starts as dbl_sgl does: accums may be followed only by token type 16.
        FOLLOW_accums_in_dot2_dble_prec2070 = new BitSet(new ulong[]{65536ul});
        // The same set as the MULT at 152: token types 18, 57 and 58 may start dot2_dble_oprds.
        FOLLOW_ASSIGN_in_dot2_dble_prec2072 = new BitSet(new ulong[]{432345564227829760ul});
        // This is the last table built; once this line runs, every static table in this
        // constructor is filled before any parse uses the type.
        FOLLOW_dot2_dble_oprds_in_dot2_dble_prec2074 = new BitSet(new ulong[]{2ul});
    }
}
