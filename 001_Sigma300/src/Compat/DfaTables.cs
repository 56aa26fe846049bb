using Antlr.Runtime;

// Prediction tables the generated parsers read and no file declares. Their contents are hidden
// (like the tables behind the StringPool/Protection placeholders), so they stay empty.
namespace Sigma300
{
    public partial class S300Lexer
    {
        /// <summary>
        /// This field defaults to null, and its type is the nested DFA49 class below. A lexer
        /// instance has no predictor here until the field is assigned.
        /// </summary>
        protected DFA49 dfa49;
    }

    public partial class S300Parser
    {
        /// <summary>
        /// Every table in this file is static and writable, and all instances of its class share
        /// it. Assigning a new array replaces it for every later reader. The tables are zero-length
        /// rather than null, so Length reads 0 without throwing, while any index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static short[] DFA1_accept = new short[0];
        /// <summary>
        /// In the ANTLR 3 DFA layout, eot, eof, min, max, accept and special are indexed by state
        /// number. Within one group they therefore share a length, which is also the row count of
        /// transition. For example, a decision with 4 states has 4 entries in each of the six
        /// arrays and 4 transition rows.
        /// </summary>
        public static short[] DFA1_eof = new short[0];
        public static short[] DFA1_eot = new short[0];
        /// <summary>
        /// For each state, min and max bound the symbols that have an outgoing edge. Being char,
        /// each bound stays within 0 to 65535.
        /// </summary>
        public static char[] DFA1_max = new char[0];
        public static char[] DFA1_min = new char[0];
        /// <summary>
        /// A special entry of zero or more sends that state to the recognizer's special-state code
        /// instead of the plain transition rows.
        /// </summary>
        public static short[] DFA1_special = new short[0];
        /// <summary>
        /// new short[0][] has no rows at all. By contrast, new short[3][] would have 3 rows, each
        /// null until assigned.
        /// </summary>
        public static short[][] DFA1_transition = new short[0][];
        /// <summary>
        /// In ANTLR 3 output, each string is the packed form of one transition row. The Length of
        /// this array therefore sets the row count of transition, and the two must agree.
        /// </summary>
        public static string[] DFA1_transitionS = new string[0];
        public static short[] DFA2_accept = new short[0];
        public static short[] DFA2_eof = new short[0];
        public static short[] DFA2_eot = new short[0];
        public static char[] DFA2_max = new char[0];
        public static char[] DFA2_min = new char[0];
        public static short[] DFA2_special = new short[0];
        public static short[][] DFA2_transition = new short[0][];
        public static string[] DFA2_transitionS = new string[0];
        /// <summary>
        /// Each DFAn group stands alone. Nothing in DFA3 points into DFA2, so filling one group
        /// does not fill its neighbours.
        /// </summary>
        public static short[] DFA3_accept = new short[0];
        public static short[] DFA3_eof = new short[0];
        public static short[] DFA3_eot = new short[0];
        public static char[] DFA3_max = new char[0];
        public static char[] DFA3_min = new char[0];
        public static short[] DFA3_special = new short[0];
        public static short[][] DFA3_transition = new short[0][];
        public static string[] DFA3_transitionS = new string[0];
        public static short[] DFA4_accept = new short[0];
        public static short[] DFA4_eof = new short[0];
        public static short[] DFA4_eot = new short[0];
        public static char[] DFA4_max = new char[0];
        public static char[] DFA4_min = new char[0];
        public static short[] DFA4_special = new short[0];
        public static short[][] DFA4_transition = new short[0][];
        public static string[] DFA4_transitionS = new string[0];
        public static short[] DFA5_accept = new short[0];
        public static short[] DFA5_eof = new short[0];
        public static short[] DFA5_eot = new short[0];
        public static char[] DFA5_max = new char[0];
        public static char[] DFA5_min = new char[0];
        public static short[] DFA5_special = new short[0];
        public static short[][] DFA5_transition = new short[0][];
        public static string[] DFA5_transitionS = new string[0];
        public static short[] DFA6_accept = new short[0];
        public static short[] DFA6_eof = new short[0];
        public static short[] DFA6_eot = new short[0];
        public static char[] DFA6_max = new char[0];
        public static char[] DFA6_min = new char[0];
        public static short[] DFA6_special = new short[0];
        public static short[][] DFA6_transition = new short[0][];
        public static string[] DFA6_transitionS = new string[0];
        public static short[] DFA7_accept = new short[0];
        public static short[] DFA7_eof = new short[0];
        public static short[] DFA7_eot = new short[0];
        public static char[] DFA7_max = new char[0];
        public static char[] DFA7_min = new char[0];
        public static short[] DFA7_special = new short[0];
        public static short[][] DFA7_transition = new short[0][];
        public static string[] DFA7_transitionS = new string[0];
        public static short[] DFA8_accept = new short[0];
        public static short[] DFA8_eof = new short[0];
        public static short[] DFA8_eot = new short[0];
        public static char[] DFA8_max = new char[0];
        public static char[] DFA8_min = new char[0];
        public static short[] DFA8_special = new short[0];
        public static short[][] DFA8_transition = new short[0][];
        public static string[] DFA8_transitionS = new string[0];
    }

    public partial class S300TreeParser
    {
        /// <summary>
        /// The tree parser's DFAn groups have no packed string array, so their transition rows are
        /// the only form.
        /// </summary>
        public static short[] DFA146_accept = new short[0];
        public static short[] DFA146_eof = new short[0];
        public static short[] DFA146_eot = new short[0];
        public static char[] DFA146_max = new char[0];
        public static char[] DFA146_min = new char[0];
        public static short[] DFA146_special = new short[0];
        public static short[][] DFA146_transition = new short[0][];
        public static short[] DFA175_accept = new short[0];
        public static short[] DFA175_eof = new short[0];
        public static short[] DFA175_eot = new short[0];
        public static char[] DFA175_max = new char[0];
        public static char[] DFA175_min = new char[0];
        public static short[] DFA175_special = new short[0];
        public static short[][] DFA175_transition = new short[0][];
        public static short[] DFA190_accept = new short[0];
        public static short[] DFA190_eof = new short[0];
        public static short[] DFA190_eot = new short[0];
        public static char[] DFA190_max = new char[0];
        public static char[] DFA190_min = new char[0];
        public static short[] DFA190_special = new short[0];
        public static short[][] DFA190_transition = new short[0][];
        public static short[] DFA209_accept = new short[0];
        public static short[] DFA209_eof = new short[0];
        public static short[] DFA209_eot = new short[0];
        public static char[] DFA209_max = new char[0];
        public static char[] DFA209_min = new char[0];
        public static short[] DFA209_special = new short[0];
        public static short[][] DFA209_transition = new short[0][];
        public static short[] DFA211_accept = new short[0];
        public static short[] DFA211_eof = new short[0];
        public static short[] DFA211_eot = new short[0];
        public static char[] DFA211_max = new char[0];
        public static char[] DFA211_min = new char[0];
        public static short[] DFA211_special = new short[0];
        public static short[][] DFA211_transition = new short[0][];
        public static short[] DFA222_accept = new short[0];
        public static short[] DFA222_eof = new short[0];
        public static short[] DFA222_eot = new short[0];
        public static char[] DFA222_max = new char[0];
        public static char[] DFA222_min = new char[0];
        public static short[] DFA222_special = new short[0];
        public static short[][] DFA222_transition = new short[0][];
        public static short[] DFA245_accept = new short[0];
        public static short[] DFA245_eof = new short[0];
        public static short[] DFA245_eot = new short[0];
        public static char[] DFA245_max = new char[0];
        public static char[] DFA245_min = new char[0];
        public static short[] DFA245_special = new short[0];
        public static short[][] DFA245_transition = new short[0][];
        public static short[] DFA265_accept = new short[0];
        public static short[] DFA265_eof = new short[0];
        public static short[] DFA265_eot = new short[0];
        public static char[] DFA265_max = new char[0];
        public static char[] DFA265_min = new char[0];
        public static short[] DFA265_special = new short[0];
        public static short[][] DFA265_transition = new short[0][];
        public static short[] DFA37_accept = new short[0];
        public static short[] DFA37_eof = new short[0];
        public static short[] DFA37_eot = new short[0];
        public static char[] DFA37_max = new char[0];
        public static char[] DFA37_min = new char[0];
        public static short[] DFA37_special = new short[0];
        public static short[][] DFA37_transition = new short[0][];
        /// <summary>
        /// The DfaN groups repeat the field set of the DFAn groups in another spelling, with
        /// PackedTransitions as the string form. They are separate fields, so filling Dfa1 leaves
        /// DFA1-style fields untouched, and the reverse holds too.
        /// </summary>
        public static short[] Dfa1Accept = new short[0];
        public static short[] Dfa1Eof = new short[0];
        public static short[] Dfa1Eot = new short[0];
        public static char[] Dfa1Max = new char[0];
        public static char[] Dfa1Min = new char[0];
        /// <summary>
        /// The row-count rule of the packed strings above applies here as well: Dfa1Transitions has
        /// one row per string.
        /// </summary>
        public static string[] Dfa1PackedTransitions = new string[0];
        public static short[] Dfa1Special = new short[0];
        public static short[][] Dfa1Transitions = new short[0][];
        public static short[] Dfa2Accept = new short[0];
        public static short[] Dfa2Eof = new short[0];
        public static short[] Dfa2Eot = new short[0];
        public static char[] Dfa2Max = new char[0];
        public static char[] Dfa2Min = new char[0];
        public static string[] Dfa2PackedTransitions = new string[0];
        public static short[] Dfa2Special = new short[0];
        public static short[][] Dfa2Transitions = new short[0][];
        public static short[] Dfa3Accept = new short[0];
        public static short[] Dfa3Eof = new short[0];
        public static short[] Dfa3Eot = new short[0];
        public static char[] Dfa3Max = new char[0];
        public static char[] Dfa3Min = new char[0];
        public static string[] Dfa3PackedTransitions = new string[0];
        public static short[] Dfa3Special = new short[0];
        public static short[][] Dfa3Transitions = new short[0][];
        public static short[] Dfa4Accept = new short[0];
        public static short[] Dfa4Eof = new short[0];
        public static short[] Dfa4Eot = new short[0];
        public static char[] Dfa4Max = new char[0];
        public static char[] Dfa4Min = new char[0];
        public static string[] Dfa4PackedTransitions = new string[0];
        public static short[] Dfa4Special = new short[0];
        public static short[][] Dfa4Transitions = new short[0][];
        public static short[] Dfa5Accept = new short[0];
        public static short[] Dfa5Eof = new short[0];
        public static short[] Dfa5Eot = new short[0];
        public static char[] Dfa5Max = new char[0];
        public static char[] Dfa5Min = new char[0];
        public static string[] Dfa5PackedTransitions = new string[0];
        public static short[] Dfa5Special = new short[0];
        public static short[][] Dfa5Transitions = new short[0][];
        public static short[] Dfa6Accept = new short[0];
        public static short[] Dfa6Eof = new short[0];
        public static short[] Dfa6Eot = new short[0];
        public static char[] Dfa6Max = new char[0];
        public static char[] Dfa6Min = new char[0];
        public static string[] Dfa6PackedTransitions = new string[0];
        public static short[] Dfa6Special = new short[0];
        public static short[][] Dfa6Transitions = new short[0][];
        public static short[] Dfa7Accept = new short[0];
        public static short[] Dfa7Eof = new short[0];
        public static short[] Dfa7Eot = new short[0];
        public static char[] Dfa7Max = new char[0];
        public static char[] Dfa7Min = new char[0];
        public static string[] Dfa7PackedTransitions = new string[0];
        public static short[] Dfa7Special = new short[0];
        public static short[][] Dfa7Transitions = new short[0][];
        public static short[] Dfa8Accept = new short[0];
        public static short[] Dfa8Eof = new short[0];
        public static short[] Dfa8Eot = new short[0];
        public static char[] Dfa8Max = new char[0];
        public static char[] Dfa8Min = new char[0];
        public static string[] Dfa8PackedTransitions = new string[0];
        public static short[] Dfa8Special = new short[0];
        public static short[][] Dfa8Transitions = new short[0][];
        public static short[] Dfa9Accept = new short[0];
        public static short[] Dfa9Eof = new short[0];
        public static short[] Dfa9Eot = new short[0];
        public static char[] Dfa9Max = new char[0];
        public static char[] Dfa9Min = new char[0];
        public static string[] Dfa9PackedTransitions = new string[0];
        public static short[] Dfa9Special = new short[0];
        public static short[][] Dfa9Transitions = new short[0][];
        /// <summary>
        /// These prediction objects stay null until InitializeCyclicDFAs runs. dfa265 belongs to
        /// the same class but is declared in a later part.
        /// </summary>
        protected DFA146 dfa146;
        protected DFA175 dfa175;
        protected DFA190 dfa190;
        protected DFA209 dfa209;
        protected DFA211 dfa211;
        protected DFA222 dfa222;
        protected DFA245 dfa245;
        protected DFA37 dfa37;

        /// <summary>
        /// Binds each predictor to this tree parser. Any of these fields read before this runs is
        /// still null. A predictor added to the class needs its own line here.
        /// </summary>
        private void InitializeCyclicDFAs()
        {
            this.dfa37 = new DFA37(this);
            this.dfa146 = new DFA146(this);
            this.dfa175 = new DFA175(this);
            this.dfa190 = new DFA190(this);
            this.dfa209 = new DFA209(this);
            this.dfa211 = new DFA211(this);
            this.dfa222 = new DFA222(this);
            this.dfa245 = new DFA245(this);
            // dfa265 is declared in another part of this partial class. All parts compile into one
            // class, so the field is in scope here.
            this.dfa265 = new DFA265(this);
        }
    }

    public partial class S300_S300CplxParallel
    {
        /// <summary>
        /// These tables belong to this class only. A DFAn name that also appears in another class
        /// is a separate field with its own contents, so changing DFA22 here does not touch DFA22
        /// elsewhere.
        /// </summary>
        public static short[] DFA21_accept = new short[0];
        public static short[] DFA21_eof = new short[0];
        public static short[] DFA21_eot = new short[0];
        public static char[] DFA21_max = new char[0];
        public static char[] DFA21_min = new char[0];
        public static short[] DFA21_special = new short[0];
        public static short[][] DFA21_transition = new short[0][];
        /// <summary>
        /// This class keeps the packed string form beside each transition array, and the row-count
        /// rule applies.
        /// </summary>
        public static string[] DFA21_transitionS = new string[0];
        public static short[] DFA22_accept = new short[0];
        public static short[] DFA22_eof = new short[0];
        public static short[] DFA22_eot = new short[0];
        public static char[] DFA22_max = new char[0];
        public static char[] DFA22_min = new char[0];
        public static short[] DFA22_special = new short[0];
        public static short[][] DFA22_transition = new short[0][];
        public static string[] DFA22_transitionS = new string[0];
        public static short[] DFA23_accept = new short[0];
        public static short[] DFA23_eof = new short[0];
        public static short[] DFA23_eot = new short[0];
        public static char[] DFA23_max = new char[0];
        public static char[] DFA23_min = new char[0];
        public static short[] DFA23_special = new short[0];
        public static short[][] DFA23_transition = new short[0][];
        public static string[] DFA23_transitionS = new string[0];
        public static short[] DFA24_accept = new short[0];
        public static short[] DFA24_eof = new short[0];
        public static short[] DFA24_eot = new short[0];
        public static char[] DFA24_max = new char[0];
        public static char[] DFA24_min = new char[0];
        public static short[] DFA24_special = new short[0];
        public static short[][] DFA24_transition = new short[0][];
        public static string[] DFA24_transitionS = new string[0];
        public static short[] DFA25_accept = new short[0];
        public static short[] DFA25_eof = new short[0];
        public static short[] DFA25_eot = new short[0];
        public static char[] DFA25_max = new char[0];
        public static char[] DFA25_min = new char[0];
        public static short[] DFA25_special = new short[0];
        public static short[][] DFA25_transition = new short[0][];
        public static string[] DFA25_transitionS = new string[0];
        public static short[] DFA26_accept = new short[0];
        public static short[] DFA26_eof = new short[0];
        public static short[] DFA26_eot = new short[0];
        public static char[] DFA26_max = new char[0];
        public static char[] DFA26_min = new char[0];
        public static short[] DFA26_special = new short[0];
        public static short[][] DFA26_transition = new short[0][];
        public static string[] DFA26_transitionS = new string[0];
        public static short[] DFA27_accept = new short[0];
        public static short[] DFA27_eof = new short[0];
        public static short[] DFA27_eot = new short[0];
        public static char[] DFA27_max = new char[0];
        public static char[] DFA27_min = new char[0];
        public static short[] DFA27_special = new short[0];
        public static short[][] DFA27_transition = new short[0][];
        public static string[] DFA27_transitionS = new string[0];
        public static short[] DFA28_accept = new short[0];
        public static short[] DFA28_eof = new short[0];
        public static short[] DFA28_eot = new short[0];
        public static char[] DFA28_max = new char[0];
        public static char[] DFA28_min = new char[0];
        public static short[] DFA28_special = new short[0];
        public static short[][] DFA28_transition = new short[0][];
        public static string[] DFA28_transitionS = new string[0];
        public static short[] DFA29_accept = new short[0];
        public static short[] DFA29_eof = new short[0];
        public static short[] DFA29_eot = new short[0];
        public static char[] DFA29_max = new char[0];
        public static char[] DFA29_min = new char[0];
        public static short[] DFA29_special = new short[0];
        public static short[][] DFA29_transition = new short[0][];
        public static string[] DFA29_transitionS = new string[0];
        public static short[] DFA30_accept = new short[0];
        public static short[] DFA30_eof = new short[0];
        public static short[] DFA30_eot = new short[0];
        public static char[] DFA30_max = new char[0];
        public static char[] DFA30_min = new char[0];
        public static short[] DFA30_special = new short[0];
        public static short[][] DFA30_transition = new short[0][];
        public static string[] DFA30_transitionS = new string[0];
        public static short[] DFA31_accept = new short[0];
        public static short[] DFA31_eof = new short[0];
        public static short[] DFA31_eot = new short[0];
        public static char[] DFA31_max = new char[0];
        public static char[] DFA31_min = new char[0];
        public static short[] DFA31_special = new short[0];
        public static short[][] DFA31_transition = new short[0][];
        public static string[] DFA31_transitionS = new string[0];
        public static short[] DFA32_accept = new short[0];
        public static short[] DFA32_eof = new short[0];
        public static short[] DFA32_eot = new short[0];
        public static char[] DFA32_max = new char[0];
        public static char[] DFA32_min = new char[0];
        public static short[] DFA32_special = new short[0];
        public static short[][] DFA32_transition = new short[0][];
        public static string[] DFA32_transitionS = new string[0];
        public static short[] DFA33_accept = new short[0];
        public static short[] DFA33_eof = new short[0];
        public static short[] DFA33_eot = new short[0];
        public static char[] DFA33_max = new char[0];
        public static char[] DFA33_min = new char[0];
        public static short[] DFA33_special = new short[0];
        public static short[][] DFA33_transition = new short[0][];
        public static string[] DFA33_transitionS = new string[0];
        public static short[] DFA34_accept = new short[0];
        public static short[] DFA34_eof = new short[0];
        public static short[] DFA34_eot = new short[0];
        public static char[] DFA34_max = new char[0];
        public static char[] DFA34_min = new char[0];
        public static short[] DFA34_special = new short[0];
        public static short[][] DFA34_transition = new short[0][];
        public static string[] DFA34_transitionS = new string[0];
        /// <summary>
        /// Each predictor field is typed by its own nested class and stays null until assigned.
        /// dfa12 and dfa32 of this class are declared in a later part.
        /// </summary>
        protected DFA21 dfa21;
        protected DFA22 dfa22;
        protected DFA23 dfa23;
        protected DFA24 dfa24;
        protected DFA25 dfa25;
        protected DFA26 dfa26;
        protected DFA27 dfa27;
        protected DFA28 dfa28;
        protected DFA29 dfa29;
        protected DFA30 dfa30;
        protected DFA31 dfa31;
        /// <summary>
        /// The DFA8 tables for this class are declared further down, next to DFA12.
        /// </summary>
        protected DFA8 dfa8;
    }

    public partial class S300_S300Indx_LoadStore
    {
        /// <summary>
        /// Groups in this class carry no packed string array, unlike the root parser's DFA1 to
        /// DFA8.
        /// </summary>
        public static short[] DFA120_accept = new short[0];
        public static short[] DFA120_eof = new short[0];
        public static short[] DFA120_eot = new short[0];
        public static char[] DFA120_max = new char[0];
        public static char[] DFA120_min = new char[0];
        public static short[] DFA120_special = new short[0];
        public static short[][] DFA120_transition = new short[0][];
        public static short[] DFA121_accept = new short[0];
        public static short[] DFA121_eof = new short[0];
        public static short[] DFA121_eot = new short[0];
        public static char[] DFA121_max = new char[0];
        public static char[] DFA121_min = new char[0];
        public static short[] DFA121_special = new short[0];
        public static short[][] DFA121_transition = new short[0][];
        public static short[] DFA125_accept = new short[0];
        public static short[] DFA125_eof = new short[0];
        public static short[] DFA125_eot = new short[0];
        public static char[] DFA125_max = new char[0];
        public static char[] DFA125_min = new char[0];
        public static short[] DFA125_special = new short[0];
        public static short[][] DFA125_transition = new short[0][];
        public static short[] DFA22_accept = new short[0];
        public static short[] DFA22_eof = new short[0];
        public static short[] DFA22_eot = new short[0];
        public static char[] DFA22_max = new char[0];
        public static char[] DFA22_min = new char[0];
        public static short[] DFA22_special = new short[0];
        public static short[][] DFA22_transition = new short[0][];
        public static short[] DFA23_accept = new short[0];
        public static short[] DFA23_eof = new short[0];
        public static short[] DFA23_eot = new short[0];
        public static char[] DFA23_max = new char[0];
        public static char[] DFA23_min = new char[0];
        public static short[] DFA23_special = new short[0];
        public static short[][] DFA23_transition = new short[0][];
        public static short[] DFA56_accept = new short[0];
        public static short[] DFA56_eof = new short[0];
        public static short[] DFA56_eot = new short[0];
        public static char[] DFA56_max = new char[0];
        public static char[] DFA56_min = new char[0];
        public static short[] DFA56_special = new short[0];
        public static short[][] DFA56_transition = new short[0][];
        public static short[] DFA65_accept = new short[0];
        public static short[] DFA65_eof = new short[0];
        public static short[] DFA65_eot = new short[0];
        public static char[] DFA65_max = new char[0];
        public static char[] DFA65_min = new char[0];
        public static short[] DFA65_special = new short[0];
        public static short[][] DFA65_transition = new short[0][];
        /// <summary>
        /// These prediction objects default to null. Their types are per class, so DFA22 here is
        /// not the DFA22 type of the other recognizers.
        /// </summary>
        protected DFA120 dfa120;
        protected DFA121 dfa121;
        protected DFA125 dfa125;
        protected DFA22 dfa22;
        protected DFA23 dfa23;
        protected DFA56 dfa56;
        protected DFA65 dfa65;
    }

    public partial class S300_S300RealParallel
    {
        /// <summary>
        /// The numbering has gaps: DFA9, DFA10, DFA14 to DFA25, DFA36, DFA52 and DFA98. A missing
        /// number means this class declares no table for it, not that a slot is left empty.
        /// </summary>
        public static short[] DFA10_accept = new short[0];
        public static short[] DFA10_eof = new short[0];
        public static short[] DFA10_eot = new short[0];
        public static char[] DFA10_max = new char[0];
        public static char[] DFA10_min = new char[0];
        public static short[] DFA10_special = new short[0];
        public static short[][] DFA10_transition = new short[0][];
        public static short[] DFA14_accept = new short[0];
        public static short[] DFA14_eof = new short[0];
        public static short[] DFA14_eot = new short[0];
        public static char[] DFA14_max = new char[0];
        public static char[] DFA14_min = new char[0];
        public static short[] DFA14_special = new short[0];
        public static short[][] DFA14_transition = new short[0][];
        public static short[] DFA15_accept = new short[0];
        public static short[] DFA15_eof = new short[0];
        public static short[] DFA15_eot = new short[0];
        public static char[] DFA15_max = new char[0];
        public static char[] DFA15_min = new char[0];
        public static short[] DFA15_special = new short[0];
        public static short[][] DFA15_transition = new short[0][];
        public static short[] DFA16_accept = new short[0];
        public static short[] DFA16_eof = new short[0];
        public static short[] DFA16_eot = new short[0];
        public static char[] DFA16_max = new char[0];
        public static char[] DFA16_min = new char[0];
        public static short[] DFA16_special = new short[0];
        public static short[][] DFA16_transition = new short[0][];
        public static short[] DFA17_accept = new short[0];
        public static short[] DFA17_eof = new short[0];
        public static short[] DFA17_eot = new short[0];
        public static char[] DFA17_max = new char[0];
        public static char[] DFA17_min = new char[0];
        public static short[] DFA17_special = new short[0];
        public static short[][] DFA17_transition = new short[0][];
        public static short[] DFA18_accept = new short[0];
        public static short[] DFA18_eof = new short[0];
        public static short[] DFA18_eot = new short[0];
        public static char[] DFA18_max = new char[0];
        public static char[] DFA18_min = new char[0];
        public static short[] DFA18_special = new short[0];
        public static short[][] DFA18_transition = new short[0][];
        public static short[] DFA19_accept = new short[0];
        public static short[] DFA19_eof = new short[0];
        public static short[] DFA19_eot = new short[0];
        public static char[] DFA19_max = new char[0];
        public static char[] DFA19_min = new char[0];
        public static short[] DFA19_special = new short[0];
        public static short[][] DFA19_transition = new short[0][];
        public static short[] DFA20_accept = new short[0];
        public static short[] DFA20_eof = new short[0];
        public static short[] DFA20_eot = new short[0];
        public static char[] DFA20_max = new char[0];
        public static char[] DFA20_min = new char[0];
        public static short[] DFA20_special = new short[0];
        public static short[][] DFA20_transition = new short[0][];
        public static short[] DFA21_accept = new short[0];
        public static short[] DFA21_eof = new short[0];
        public static short[] DFA21_eot = new short[0];
        public static char[] DFA21_max = new char[0];
        public static char[] DFA21_min = new char[0];
        public static short[] DFA21_special = new short[0];
        public static short[][] DFA21_transition = new short[0][];
        public static short[] DFA22_accept = new short[0];
        public static short[] DFA22_eof = new short[0];
        public static short[] DFA22_eot = new short[0];
        public static char[] DFA22_max = new char[0];
        public static char[] DFA22_min = new char[0];
        public static short[] DFA22_special = new short[0];
        public static short[][] DFA22_transition = new short[0][];
        public static short[] DFA23_accept = new short[0];
        public static short[] DFA23_eof = new short[0];
        public static short[] DFA23_eot = new short[0];
        public static char[] DFA23_max = new char[0];
        public static char[] DFA23_min = new char[0];
        public static short[] DFA23_special = new short[0];
        public static short[][] DFA23_transition = new short[0][];
        public static short[] DFA24_accept = new short[0];
        public static short[] DFA24_eof = new short[0];
        public static short[] DFA24_eot = new short[0];
        public static char[] DFA24_max = new char[0];
        public static char[] DFA24_min = new char[0];
        public static short[] DFA24_special = new short[0];
        public static short[][] DFA24_transition = new short[0][];
        public static short[] DFA25_accept = new short[0];
        public static short[] DFA25_eof = new short[0];
        public static short[] DFA25_eot = new short[0];
        public static char[] DFA25_max = new char[0];
        public static char[] DFA25_min = new char[0];
        public static short[] DFA25_special = new short[0];
        public static short[][] DFA25_transition = new short[0][];
        public static short[] DFA36_accept = new short[0];
        public static short[] DFA36_eof = new short[0];
        public static short[] DFA36_eot = new short[0];
        public static char[] DFA36_max = new char[0];
        public static char[] DFA36_min = new char[0];
        public static short[] DFA36_special = new short[0];
        public static short[][] DFA36_transition = new short[0][];
        public static short[] DFA52_accept = new short[0];
        public static short[] DFA52_eof = new short[0];
        public static short[] DFA52_eot = new short[0];
        public static char[] DFA52_max = new char[0];
        public static char[] DFA52_min = new char[0];
        public static short[] DFA52_special = new short[0];
        public static short[][] DFA52_transition = new short[0][];
        public static short[] DFA98_accept = new short[0];
        public static short[] DFA98_eof = new short[0];
        public static short[] DFA98_eot = new short[0];
        public static char[] DFA98_max = new char[0];
        public static char[] DFA98_min = new char[0];
        public static short[] DFA98_special = new short[0];
        public static short[][] DFA98_transition = new short[0][];
        public static short[] DFA9_accept = new short[0];
        public static short[] DFA9_eof = new short[0];
        public static short[] DFA9_eot = new short[0];
        public static char[] DFA9_max = new char[0];
        public static char[] DFA9_min = new char[0];
        public static short[] DFA9_special = new short[0];
        public static short[][] DFA9_transition = new short[0][];
        /// <summary>
        /// There is one field per table group above, each null until assigned.
        /// </summary>
        protected DFA10 dfa10;
        protected DFA14 dfa14;
        protected DFA15 dfa15;
        protected DFA16 dfa16;
        protected DFA17 dfa17;
        protected DFA18 dfa18;
        protected DFA19 dfa19;
        protected DFA20 dfa20;
        protected DFA21 dfa21;
        protected DFA22 dfa22;
        protected DFA23 dfa23;
        protected DFA24 dfa24;
        protected DFA25 dfa25;
        protected DFA36 dfa36;
        protected DFA52 dfa52;
        protected DFA9 dfa9;
        protected DFA98 dfa98;
    }

    public partial class S300_S300SingleALU
    {
        /// <summary>
        /// These fields and those in the two later parts of S300_S300SingleALU form one set.
        /// Declaring the same name in two parts is a compile error, so check every part before
        /// adding one.
        /// </summary>
        protected DFA19 dfa19;
        protected DFA20 dfa20;
        protected DFA22 dfa22;
        protected DFA28 dfa28;
    }

    public partial class S300_S300SingleMult
    {
        /// <summary>
        /// Like the root parser's DFA1 to DFA8, groups here include the packed string array, and
        /// the row-count rule holds.
        /// </summary>
        public static short[] DFA25_accept = new short[0];
        public static short[] DFA25_eof = new short[0];
        public static short[] DFA25_eot = new short[0];
        public static char[] DFA25_max = new char[0];
        public static char[] DFA25_min = new char[0];
        public static short[] DFA25_special = new short[0];
        public static short[][] DFA25_transition = new short[0][];
        public static string[] DFA25_transitionS = new string[0];
        public static short[] DFA26_accept = new short[0];
        public static short[] DFA26_eof = new short[0];
        public static short[] DFA26_eot = new short[0];
        public static char[] DFA26_max = new char[0];
        public static char[] DFA26_min = new char[0];
        public static short[] DFA26_special = new short[0];
        public static short[][] DFA26_transition = new short[0][];
        public static string[] DFA26_transitionS = new string[0];
        public static short[] DFA28_accept = new short[0];
        public static short[] DFA28_eof = new short[0];
        public static short[] DFA28_eot = new short[0];
        public static char[] DFA28_max = new char[0];
        public static char[] DFA28_min = new char[0];
        public static short[] DFA28_special = new short[0];
        public static short[][] DFA28_transition = new short[0][];
        public static string[] DFA28_transitionS = new string[0];
        public static short[] DFA32_accept = new short[0];
        public static short[] DFA32_eof = new short[0];
        public static short[] DFA32_eot = new short[0];
        public static char[] DFA32_max = new char[0];
        public static char[] DFA32_min = new char[0];
        public static short[] DFA32_special = new short[0];
        public static short[][] DFA32_transition = new short[0][];
        public static string[] DFA32_transitionS = new string[0];
        public static short[] DFA33_accept = new short[0];
        public static short[] DFA33_eof = new short[0];
        public static short[] DFA33_eot = new short[0];
        public static char[] DFA33_max = new char[0];
        public static char[] DFA33_min = new char[0];
        public static short[] DFA33_special = new short[0];
        public static short[][] DFA33_transition = new short[0][];
        public static string[] DFA33_transitionS = new string[0];
        public static short[] DFA35_accept = new short[0];
        public static short[] DFA35_eof = new short[0];
        public static short[] DFA35_eot = new short[0];
        public static char[] DFA35_max = new char[0];
        public static char[] DFA35_min = new char[0];
        public static short[] DFA35_special = new short[0];
        public static short[][] DFA35_transition = new short[0][];
        public static string[] DFA35_transitionS = new string[0];
    }
    public partial class S300_S300SingleALU
    {
        /// <summary>
        /// predictionTable50 is typed by the nested class below. Despite the different naming, it
        /// predicts decision 50.
        /// </summary>
        protected DFA31 dfa31;
        protected PredictionTable50 predictionTable50;

        /// <summary>Prediction of decision 28; its tables are hidden (empty here).</summary>
        protected class DFA28 : DFA
        {
            /// <summary>
            /// Every instance allocates its own zero-length arrays and never reads this class's
            /// static tables, so filling those tables does not change this predictor.
            /// </summary>
            public DFA28(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // The runtime reports this number in a NoViableAltException when prediction fails.
                // It must stay equal to the decision the predictor serves.
                this.decisionNumber = 28;
                this.eot = new short[0];
                this.eof = new short[0];
                this.min = new char[0];
                this.max = new char[0];
                this.accept = new short[0];
                this.special = new short[0];
                // The outer array has no rows, so no state has an edge to follow.
                this.transition = new short[0][];
            }

            public override string Description { get { return ""; } }
        }

        /// <summary>Prediction of decision 31; its tables are hidden (empty here).</summary>
        protected class DFA31 : DFA
        {
            /// <summary>
            /// Same shape as DFA28, with only the class name and decision number differing.
            /// </summary>
            public DFA31(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // This is the decision reported on a failed prediction, as in DFA28.
                this.decisionNumber = 31;
                this.eot = new short[0];
                this.eof = new short[0];
                this.min = new char[0];
                this.max = new char[0];
                this.accept = new short[0];
                this.special = new short[0];
                this.transition = new short[0][];
            }

            public override string Description { get { return ""; } }
        }

        /// <summary>Prediction of decision 50; its tables are hidden (empty here).</summary>
        protected class PredictionTable50 : DFA
        {
            /// <summary>
            /// Same shape as DFA28 and DFA31. The different class name does not change how the
            /// runtime uses it.
            /// </summary>
            public PredictionTable50(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // Decision 50 is reported on failure through this number, not through the class
                // name.
                this.decisionNumber = 50;
                this.eot = new short[0];
                this.eof = new short[0];
                this.min = new char[0];
                this.max = new char[0];
                this.accept = new short[0];
                this.special = new short[0];
                this.transition = new short[0][];
            }

            public override string Description { get { return ""; } }
        }
    }

    public partial class S300Lexer
    {
        /// <summary>Prediction of decision 49; its tables are hidden (empty here).</summary>
        protected class DFA49 : DFA
        {
            /// <summary>
            /// The constructor takes a BaseRecognizer, so a lexer can own it. Decision numbers are
            /// counted per recognizer class, so 49 here is unrelated to any parser decision.
            /// </summary>
            public DFA49(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 49;
                this.eot = new short[0];
                this.eof = new short[0];
                this.min = new char[0];
                this.max = new char[0];
                this.accept = new short[0];
                this.special = new short[0];
                this.transition = new short[0][];
            }

            public override string Description { get { return ""; } }
        }
    }
    public partial class S300Parser
    {
        /// <summary>
        /// This is a second group of root-parser tables, without packed strings. The numbers
        /// continue past DFA8 but are not contiguous.
        /// </summary>
        public static short[] DFA12_accept = new short[0];
        public static short[] DFA12_eof = new short[0];
        public static short[] DFA12_eot = new short[0];
        public static char[] DFA12_max = new char[0];
        public static char[] DFA12_min = new char[0];
        public static short[] DFA12_special = new short[0];
        public static short[][] DFA12_transition = new short[0][];
        public static short[] DFA16_accept = new short[0];
        public static short[] DFA16_eof = new short[0];
        public static short[] DFA16_eot = new short[0];
        public static char[] DFA16_max = new char[0];
        public static char[] DFA16_min = new char[0];
        public static short[] DFA16_special = new short[0];
        public static short[][] DFA16_transition = new short[0][];
        public static short[] DFA19_accept = new short[0];
        public static short[] DFA19_eof = new short[0];
        public static short[] DFA19_eot = new short[0];
        public static char[] DFA19_max = new char[0];
        public static char[] DFA19_min = new char[0];
        public static short[] DFA19_special = new short[0];
        public static short[][] DFA19_transition = new short[0][];
        public static short[] DFA20_accept = new short[0];
        public static short[] DFA20_eof = new short[0];
        public static short[] DFA20_eot = new short[0];
        public static char[] DFA20_max = new char[0];
        public static char[] DFA20_min = new char[0];
        public static short[] DFA20_special = new short[0];
        public static short[][] DFA20_transition = new short[0][];
        public static short[] DFA21_accept = new short[0];
        public static short[] DFA21_eof = new short[0];
        public static short[] DFA21_eot = new short[0];
        public static char[] DFA21_max = new char[0];
        public static char[] DFA21_min = new char[0];
        public static short[] DFA21_special = new short[0];
        public static short[][] DFA21_transition = new short[0][];
        public static short[] DFA22_accept = new short[0];
        public static short[] DFA22_eof = new short[0];
        public static short[] DFA22_eot = new short[0];
        public static char[] DFA22_max = new char[0];
        public static char[] DFA22_min = new char[0];
        public static short[] DFA22_special = new short[0];
        public static short[][] DFA22_transition = new short[0][];
        public static short[] DFA23_accept = new short[0];
        public static short[] DFA23_eof = new short[0];
        public static short[] DFA23_eot = new short[0];
        public static char[] DFA23_max = new char[0];
        public static char[] DFA23_min = new char[0];
        public static short[] DFA23_special = new short[0];
        public static short[][] DFA23_transition = new short[0][];
        public static short[] DFA24_accept = new short[0];
        public static short[] DFA24_eof = new short[0];
        public static short[] DFA24_eot = new short[0];
        public static char[] DFA24_max = new char[0];
        public static char[] DFA24_min = new char[0];
        public static short[] DFA24_special = new short[0];
        public static short[][] DFA24_transition = new short[0][];
    }

    public partial class S300_S300CplxParallel
    {
        /// <summary>
        /// These tables complete this class's DFA8 and DFA12 groups. Their fields are separate from
        /// the same-numbered fields of S300Parser.
        /// </summary>
        public static short[] DFA12_accept = new short[0];
        public static short[] DFA12_eof = new short[0];
        public static short[] DFA12_eot = new short[0];
        public static char[] DFA12_max = new char[0];
        public static char[] DFA12_min = new char[0];
        public static short[] DFA12_special = new short[0];
        public static short[][] DFA12_transition = new short[0][];
        public static short[] DFA8_accept = new short[0];
        public static short[] DFA8_eof = new short[0];
        public static short[] DFA8_eot = new short[0];
        public static char[] DFA8_max = new char[0];
        public static char[] DFA8_min = new char[0];
        public static short[] DFA8_special = new short[0];
        public static short[][] DFA8_transition = new short[0][];
    }

    public partial class S300_S300SingleALU
    {
        /// <summary>
        /// The same rules as the other tables apply: static, writable, zero-length, and one copy
        /// for all instances of this class.
        /// </summary>
        public static short[] ARJSBBarlQ = new short[0];
        public static short[] ARtSQ72oFA = new short[0];
        public static short[] Aw3S0HQJEr = new short[0];
        public static short[] CZbSnGD0Xm = new short[0];
        public static short[] DIiSZOjgW6 = new short[0];
        public static short[][] DjcSsf7v3O = new short[0][];
        public static char[] EOoS8t90mH = new char[0];
        public static short[] GFQSTy9R5D = new short[0];
        public static char[] HQnS7pq3ZT = new char[0];
        public static char[] INDSK0NZbW = new char[0];
        public static short[] JuOSeUlva7 = new short[0];
        public static short[] NrnSvkJH2K = new short[0];
        public static short[] OSUS9hIKAS = new short[0];
        public static char[] Rt6SI67vto = new char[0];
        public static char[] RxpSUj39P9 = new char[0];
        public static char[] VKdSW7xjhb = new char[0];
        public static short[][] VkrSrjgbW1 = new short[0][];
        public static short[] WA7SVMkAAV = new short[0];
        public static short[] WikSlDtST8 = new short[0];
        public static char[] Ww4SybIiZy = new char[0];
        public static short[] XXaSgqjYZ5 = new short[0];
        public static short[][] XoJSGdLL95 = new short[0][];
        public static short[] Xp9Spa5yVg = new short[0];
        public static short[] a3iSNVTawU = new short[0];
        public static short[] bBrSu7rxYd = new short[0];
        public static char[] cXpSP5TYKp = new char[0];
        public static short[] d0rSkANpuA = new short[0];
        public static char[] dX9SwRVuVW = new char[0];
        public static short[] eruShWxpp9 = new short[0];
        public static short[][] hmfS3wqEwG = new short[0][];
        public static short[] mpmSirnjDt = new short[0];
        public static short[] q59S15GL5Q = new short[0];
        public static short[][] sv9SbRPpB5 = new short[0][];
        public static char[] tKXSxDHAM0 = new char[0];
        public static short[] txhStqEwnP = new short[0];
        public static short[] vGOSC8UhG0 = new short[0];
        public static short[] vdLSmYIjsH = new short[0];
        public static short[][] wkLSSWiarn = new short[0][];
        public static char[] wwxSAKE0B9 = new char[0];
        public static short[] xi3SRm8UHv = new short[0];
        public static char[] yDASHaNsNE = new char[0];
        public static short[] yW0SoZh0W5 = new short[0];
    }

    public partial class S300_S300SingleMult
    {
        /// <summary>
        /// The same rules apply here: static, writable, zero-length, and shared by every
        /// S300_S300SingleMult instance.
        /// </summary>
        public static char[] CU2OF7Ujyb = new char[0];
        public static short[] DAPOPXtBKS = new short[0];
        public static short[][] FV3OZZAO46 = new short[0][];
        public static short[] GmaOVY0cAk = new short[0];
        public static short[][] HBNOtIL6X6 = new short[0][];
        public static short[] J1DOE8Rnpc = new short[0];
        public static short[] Jf7OY9T5vo = new short[0];
        public static char[] KluOcnN8ER = new char[0];
        public static char[] Kw2Ob6RSmj = new char[0];
        public static short[][] MsCODPgeWZ = new short[0][];
        public static char[] R1ROu5kQtE = new char[0];
        public static short[] T1WOCd36pI = new short[0];
        public static short[] TlyOfPTvoo = new short[0];
        public static short[] U3nO6Xi37n = new short[0];
        public static short[] U6bOBbH8fH = new short[0];
        public static short[] UnNO1i9NT7 = new short[0];
        public static short[] VojOQ4oNKe = new short[0];
        public static short[] WdgOdHvoP4 = new short[0];
        public static short[] YBROL9mXbf = new short[0];
        public static short[] YntOxwZZtd = new short[0];
        public static short[] axdOaQFe6Q = new short[0];
        public static char[] f6jOs2JPcB = new char[0];
        public static char[] iGwOnmuTTJ = new char[0];
        public static short[] iXNOqE28Ip = new short[0];
        public static char[] jg8O9uIwIj = new char[0];
        public static short[] kfmOXl4ukr = new short[0];
        public static char[] kw6OTWgkxO = new char[0];
        public static char[] mxgO3XXw00 = new char[0];
        public static short[] oEtOi5c2On = new short[0];
        public static short[] p3aOW8jqBH = new short[0];
        public static short[][] pGVO2AgYyK = new short[0][];
        public static short[] pHEOHjyjvO = new short[0];
        public static short[] pXiOjS08xZ = new short[0];
        public static short[][] qdeO07LGIJ = new short[0][];
        public static char[] r9bOGZlMsG = new char[0];
        public static short[] uoNOw3pWFO = new short[0];
        public static short[] vStOkqeEjg = new short[0];
        public static char[] vZWOrBjQ0l = new char[0];
        public static short[][] xNWORNwoWK = new short[0][];
        public static char[] yBaOhFnlkQ = new char[0];
        public static short[] yEHOgI1JNL = new short[0];
        public static short[] zN0OpTSPS9 = new short[0];
    }
    public partial class S300TreeParser
    {
        /// <summary>
        /// dfa265 is part of S300TreeParser's predictor set, and InitializeCyclicDFAs assigns it
        /// along with the others.
        /// </summary>
        protected DFA265 dfa265;
    }

    public partial class S300_S300CplxParallel
    {
        /// <summary>
        /// These complete this class's predictor fields, and both stay null until assigned.
        /// </summary>
        protected DFA12 dfa12;
        protected DFA32 dfa32;
    }

    public partial class S300_S300SingleALU
    {
        /// <summary>
        /// These belong to the same set as dfa19, dfa20, dfa22 and dfa28 declared earlier for this
        /// class.
        /// </summary>
        protected DFA16 dfa16;
        protected DFA18 dfa18;
        protected DFA24 dfa24;
    }

    public partial class S300_S300SingleMult
    {
        /// <summary>
        /// These fields are typed DFA32 and DFA33 but named differently. Only InitializeCyclicDFAs
        /// below assigns them.
        /// </summary>
        protected DFA32 dots4Predictor;
        protected DFA33 x4FieldsPredictor;

        /// <summary>
        /// The constructor calls this before storing the parser fields. Only these two predictors
        /// are built; the class's other DFA tables get no predictor object here.
        /// </summary>
        private void InitializeCyclicDFAs()
        {
            dots4Predictor = new DFA32(this);
            x4FieldsPredictor = new DFA33(this);
        }
    }
}
