/*
 * Declares result holders and lookahead predictors for the S300_S300Indx_LoadStore parser, which
 * builds on SigmaParser and the ANTLR runtime. Three small return-scope classes each carry the
 * tree that a parser rule builds, next to the start and stop tokens that ParserRuleReturnScope
 * keeps. Seven DFA subclasses each bind one numbered grammar decision to the class's static tables
 * for that decision. The ANTLR DFA base class walks those tables over the token stream to pick
 * which alternative to match. Each Description string repeats the decision's grammar text,
 * prefixed with its line and column, and it appears in the error message when no alternative fits
 * the input.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Sigma300;
#pragma warning disable 168, 219
#pragma warning disable 162
#pragma warning disable 219
namespace Sigma300;
public partial class S300_S300Indx_LoadStore : SigmaParser {
    /// <summary>
    /// Holds the result of one parser rule: the start and stop tokens come from the base class, and
    /// the built tree goes in Tree, which is null until something assigns it.
    /// </summary>
    public class xy_complex_wide_return : ParserRuleReturnScope {
        private object tree;
        /// <summary>
        /// A plain field backs the overridden base property, so whatever object is assigned comes
        /// back unchanged; nothing limits it to a tree node type.
        /// </summary>
        override public object Tree { get { return tree; } set { tree = value; } }
        public xy_complex_wide_return() {
        }
    };
    /// <summary>
    /// Same shape as xy_complex_wide_return, which gives its rule a distinct return type.
    /// </summary>
    public class xy_complex_return : ParserRuleReturnScope {
        private object tree;
        override public object Tree { get { return tree; } set { tree = value; } }
        public xy_complex_return() {
        }
    };
    /// <summary>
    /// Same shape again, for the pair rule.
    /// </summary>
    public class xy_cmpx_pair_return : ParserRuleReturnScope {
        private object tree;
        override public object Tree { get { return tree; } set { tree = value; } }
        public xy_cmpx_pair_return() {
        }
    };
    /// <summary>
    /// Predicts which of the many alternatives at grammar position 686:3 to take. Several
    /// alternatives begin with the same sub-rule, such as xy_data_cmpx, xy_register_io or xy_mem,
    /// and differ only in the operator token that follows. One token of lookahead cannot choose
    /// among them, and this DFA supplies the longer lookahead.
    /// </summary>
    protected class DFA22 : DFA {
        /// <summary>
        /// Assigns references to the static DFA22 arrays into the base-class fields. The base
        /// class's prediction reads all of them, so every one must be set before the DFA is used;
        /// decisionNumber 22 identifies this decision in error reports.
        /// </summary>
        public DFA22(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 22;
            this.eot = DFA22_eot;
            this.eof = DFA22_eof;
            this.min = DFA22_min;
            this.max = DFA22_max;
            this.accept = DFA22_accept;
            this.special = DFA22_special;
            this.transition = DFA22_transition;
        }
        /// <summary>
        /// Gives a syntax error the grammar text of this decision. The last alternative is a group
        /// followed by a ~( ... ) set, so after that group the next token must not be any of the
        /// four DEC_ register-indirect tokens.
        /// </summary>
        override public string Description { get { return "686:3: (s= xy_data | (s= xy_data_hyphenated ^) | (s= xy_data_cmpx ( PLUS s1= SIGNED ) ^) | (s= xy_data_csv ( PLUS s1= SIGNED ) ^) | (s= xy_data ( PLUS s1= SIGNED ) ^) | (s= xy_data_hyphenated ( PLUS s1= SIGNED ) ^) | (s= xy_data_cmpx ( INCREMENTER_IND_CIRCULAR s1= xy_data_i ) ^) | (s= xy_data_cmpx ( INCREMENTER_IND_NOT_CIRCULAR s1= xy_data_i ) ^) | (s= xy_data_cmpx ( INCREMENTER_MOD_CIRCULAR s1= SIGNED ) ^) | (s= xy_data_cmpx ( INCREMENTER_MOD_NOT_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_IND_CIRCULAR s1= xy_io_direct ) ^) | (s= xy_register_io ( INCREMENTER_IND_NOT_CIRCULAR s1= xy_io_direct ) ^) | (s= xy_register_io ( INCREMENTER_MOD_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_MOD_NOT_CIRCULAR s1= SIGNED ) ^) | (s= xy_mem ( INCREMENTER_IND_CIRCULAR s1= xy_mem ) ^) | (s= xy_mem ( INCREMENTER_IND_NOT_CIRCULAR s1= xy_mem ) ^) | (s= xy_mem ( INCREMENTER_MOD_CIRCULAR s1= SIGNED ) ^) | (s= xy_mem ( INCREMENTER_MOD_NOT_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_IND_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_IND_NOT_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_MOD_CIRCULAR s1= SIGNED ) ^) | (s= xy_register_io ( INCREMENTER_MOD_NOT_CIRCULAR s1= SIGNED ) ^) | (s= xy_4_addr_rt | s= xy_data_cmpx | s= xy_8_addr_rt | s= xy_16_36_addr_rt | s= xy_io_rt ) | (s= xy_register_io_indirect | s= xy_register_io ) | (s= AC ) | (s= PREV_LATCH_TRIG | s= LATCH_TRIG ) | (( CIRCTRL_BASE ) s= xy_io_rt ) | (e= cics_resvd b= DOT e1= cics_resvd | (s= xy_io_direct BITW_AND_OP GT AND ) | ( s= xy_io_direct PLUS GT | s= INCREMENTER_MOD_CIRCULAR | s1= INCREMENTER_MOD_NOT_CIRCULAR ) ( s1= xy_data | s1= xy_data_hyphenated | s1= xy_mem | s1= xy_4_addr_rt | s1= xy_data_cmpx | s1= xy_16_36_addr_rt ) ) ~( DEC_REGIND | DEC_REGIND_MINUS | DEC_READ_REGIND | DEC_READ_REGIND_INC ) )"; } }
    }
    /// <summary>
    /// Predicts the three-way choice at 702:3, the same subrule that forms the last alternative of
    /// DFA22's decision. The second alternative and one branch of the third both start with
    /// xy_io_direct, then differ at BITW_AND_OP versus PLUS.
    /// </summary>
    protected class DFA23 : DFA {
        /// <summary>
        /// Binds decision 23 to its own tables, in the same way as DFA22.
        /// </summary>
        public DFA23(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 23;
            this.eot = DFA23_eot;
            this.eof = DFA23_eof;
            this.min = DFA23_min;
            this.max = DFA23_max;
            this.accept = DFA23_accept;
            this.special = DFA23_special;
            this.transition = DFA23_transition;
        }
        override public string Description { get { return "702:3: (e= cics_resvd b= DOT e1= cics_resvd | (s= xy_io_direct BITW_AND_OP GT AND ) | ( s= xy_io_direct PLUS GT | s= INCREMENTER_MOD_CIRCULAR | s1= INCREMENTER_MOD_NOT_CIRCULAR ) ( s1= xy_data | s1= xy_data_hyphenated | s1= xy_mem | s1= xy_4_addr_rt | s1= xy_data_cmpx | s1= xy_16_36_addr_rt ) )"; } }
    }
    /// <summary>
    /// Chooses among the alternatives of the whole rule xy_16_36_addr_rt at 844:1, not a subrule.
    /// Most alternatives open with their own token (TD16, TPREGIONCNTL, TPREGIONADDR, TDSTART,
    /// TDSTAT), while the last defers to xy_8_addr_rt, whose first tokens come from that rule.
    /// </summary>
    protected class DFA56 : DFA {
        public DFA56(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 56;
            this.eot = DFA56_eot;
            this.eof = DFA56_eof;
            this.min = DFA56_min;
            this.max = DFA56_max;
            this.accept = DFA56_accept;
            this.special = DFA56_special;
            this.transition = DFA56_transition;
        }
        /// <summary>
        /// The rewrite arrows show that the TD16, TPREGIONADDR, TDSTART and TDSTAT alternatives
        /// each build a tree rooted at their leading token, with INCREMENTER_STATIC_WAIT_STATES
        /// kept only when it was matched.
        /// </summary>
        override public string Description { get { return "844:1: xy_16_36_addr_rt : ( TD16 CT xy_mem ( INCREMENTER_STATIC_WAIT_STATES )? -> ^( TD16 xy_mem ( INCREMENTER_STATIC_WAIT_STATES )? ) | TPREGIONCNTL xy_4_addr | TPREGIONADDR xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? -> ^( TPREGIONADDR xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? ) | TDSTART xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? -> ^( TDSTART xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? ) | TDSTAT xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? -> ^( TDSTAT xy_4_addr ( INCREMENTER_STATIC_WAIT_STATES )? ) | xy_8_addr_rt );"; } }
    }
    /// <summary>
    /// Alternatives at 908:3 start with DM or PM, or with TD16 CT, and most continue with
    /// Identifier ASSIGN_OP. The choice is settled only by what follows the assignment operator,
    /// for example xy_mem versus xy_register_io, so lookahead runs several tokens past the start.
    /// </summary>
    protected class DFA65 : DFA {
        public DFA65(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 65;
            this.eot = DFA65_eot;
            this.eof = DFA65_eof;
            this.min = DFA65_min;
            this.max = DFA65_max;
            this.accept = DFA65_accept;
            this.special = DFA65_special;
            this.transition = DFA65_transition;
        }
        override public string Description { get { return "908:3: ( ( DM | PM ) s= xy_data | ( DM | PM ) (s= xy_data_hyphenated ) | ( DM | PM ) Identifier ASSIGN_OP s= xy_data | ( DM | PM ) Identifier ASSIGN_OP (s= xy_data_hyphenated ) | ( DM | PM ) Identifier ASSIGN_OP e1= xy_mem | ( DM | PM ) Identifier ASSIGN_OP e1= xy_register_io | ( DM | PM ) Identifier ASSIGN_OP e1= xy_complex | ( DM | PM ) Identifier ASSIGN_OP e1= xy_4_addr_rt | TD16 CT Identifier ASSIGN_OP e1= xy_mem | TD16 CT Identifier ASSIGN_OP e1= xy_io_rt | TD16 CT Identifier ASSIGN_OP e1= xy_io_direct_indirect | TD16 CT Identifier ASSIGN_OP e1= xy_16_36_addr_rt | ( DM | PM ) e1x= xy_data_cmpx ASSIGN_OP e2x= xy_data_cmpx )"; } }
    }
    /// <summary>
    /// All five alternatives at 1135:1 open with X2X3X4, so prediction must read past that token.
    /// Optional VSS tokens and the long optional prefix of the fifth alternative (ZERO, AND, LIT,
    /// NOT, a ZERO SHIFTL ZERO group) can push the deciding token several positions later.
    /// </summary>
    protected class DFA120 : DFA {
        public DFA120(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 120;
            this.eot = DFA120_eot;
            this.eof = DFA120_eof;
            this.min = DFA120_min;
            this.max = DFA120_max;
            this.accept = DFA120_accept;
            this.special = DFA120_special;
            this.transition = DFA120_transition;
        }
        /// <summary>
        /// The -&gt; parts root every alternative's tree at X2X3X4. The fifth also lists bit_set,
        /// bit_clear and toggle1, which stay out of the tree when they were not matched.
        /// </summary>
        override public string Description { get { return "1135:1: ( X2X3X4 ( VSS )? assign3= assignANDMOD3_2 accio= equals ( VSS )? ldop4= prec3_registers -> ^( X2X3X4 assign3 accio ldop4 ) | X2X3X4 ( VSS )? assignX2X3X4= parallelDataAssignment ( xy_io_direct )? accio= equals ( VSS )? ldop4= prec3_registers ( assignX2X3X4_2= parallelDataAssignment )? -> ^( X2X3X4 assignX2X3X4 accio ldop4 ( assignX2X3X4_2 )? ) | X2X3X4 ( VSS )? assignX2X3X4= parallelDataAssignment ( xy_io_direct )? assgn= ZERO ( VSS )? ldop= prec3_registers -> ^( X2X3X4 assignX2X3X4 ldop ) | X2X3X4 ( VSS )? assgn= ZERO ( VSS )? ldop= prec3_registers ( xy_io_direct )? assignX2X3X4= parallelDataAssignment -> ^( X2X3X4 assignX2X3X4 ldop ) | X2X3X4 (assgn1= ZERO )? (assgn4= ZERO )? (toggle1= AND )? (bit_set= AND )? ( LIT )? (bit_clear= NOT )? ( LIT )? ( ZERO SHIFTL ZERO )? ( VSS )? ( xy_io_direct BITW_AND_OP GT )? ldop= prec3_registers ( VSS )? assignX2X3X4= parallelDataAssignment ( VSS )? -> ^( X2X3X4 $bit_set $bit_clear $toggle1 assignX2X3X4 ldop ) )"; } }
    }
    /// <summary>
    /// Predicts at 1161:1, where every alternative starts with X4X5X6. The second and third
    /// alternatives differ only by a PLUS after ZERO, so the DFA must inspect that token and the
    /// ones after it.
    /// </summary>
    protected class DFA121 : DFA {
        public DFA121(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 121;
            this.eot = DFA121_eot;
            this.eof = DFA121_eof;
            this.min = DFA121_min;
            this.max = DFA121_max;
            this.accept = DFA121_accept;
            this.special = DFA121_special;
            this.transition = DFA121_transition;
        }
        /// <summary>
        /// The fourth alternative can end with either a second parallelDataAssignment_y_bits or an
        /// assignA4X5X6_1, and its tree keeps the optional assignments only when they were matched.
        /// </summary>
        override public string Description { get { return "1161:1: ( X4X5X6 ( VSS )? assgn= assignANDMOD_xy accio= equals ( VSS )? ldop= y_anyreg -> ^( X4X5X6 assgn accio ldop ) | X4X5X6 ( VSS )? assgn1= ZERO ( CARRY_SET )? ldop= y_anyreg -> ^( X4X5X6 assgn1 ldop ) | X4X5X6 ( VSS )? assgn1= ZERO PLUS ( CARRY_SET )? ldop= y_anyreg -> ^( X4X5X6 assgn1 ldop ) | X4X5X6 (assgn1= ZERO )? (assgn4= ZERO )? (toggle1= AND )? (bit_set= AND )? ( LIT )? (bit_clear= NOT )? ( LIT )? ( ZERO SHIFTL ZERO )? ( VSS )? (assignX4X5X6= parallelDataAssignment_y_bits ( xy_io_direct | x_position | y_position )? PLUS_SATURATE )? accio= equals ( VSS )? ldop= y_anyreg ( ASR_SATURATE )? ( (assignX4X5X6_2= parallelDataAssignment_y_bits (( xy_io_direct ) | x_position | y_position )? ) | ( VSS )? a1= assignA4X5X6_1 )? -> ^( X4X5X6 $bit_set $bit_clear $toggle1 ( $assignX4X5X6)? $accio $ldop ( $assignX4X5X6_2)? ) | X4X5X6 ( VSS )? assignX4X5X6= parallelDataAssignment_y_bits ( PLUS_SATURATE )? accio= equals ( VSS )? ldop= y_anyreg -> ^( X4X5X6 assignX4X5X6 accio ldop ) )"; } }
    }
    /// <summary>
    /// Predicts at 1211:1, where every alternative starts with X4X5A. The third and fourth share
    /// the same long optional prefix. After it, the third requires xy_io_direct BITW_AND_OP GT and
    /// a closing ASR_SATURATE, while the fourth goes on to an optional parallelDataAssignment or
    /// straight to equals.
    /// </summary>
    protected class DFA125 : DFA {
        public DFA125(BaseRecognizer recognizer) {
            this.recognizer = recognizer;
            this.decisionNumber = 125;
            this.eot = DFA125_eot;
            this.eof = DFA125_eof;
            this.min = DFA125_min;
            this.max = DFA125_max;
            this.accept = DFA125_accept;
            this.special = DFA125_special;
            this.transition = DFA125_transition;
        }
        /// <summary>
        /// In the first two alternatives, CARRY_SET is placed last in the rewritten tree even
        /// though it comes before equals in the input.
        /// </summary>
        override public string Description { get { return "1211:1: ( X4X5A ( VSS )? assgn= ZERO ( CARRY_SET )? accio= equals ( VSS )? ldop= y_anyreg -> ^( X4X5A $assgn $accio $ldop ( CARRY_SET )? ) | X4X5A ( VSS )? assgn= ZERO PLUS ( CARRY_SET )? accio= equals ( VSS )? ldop= y_anyreg -> ^( X4X5A $assgn $accio $ldop ( CARRY_SET )? ) | X4X5A (assgn1= ZERO )? (assgn4= ZERO )? (toggle1= AND )? (bit_set= AND )? ( LIT )? (bit_clear= NOT )? ( LIT )? ( ZERO SHIFTL ZERO )? ( VSS )? xy_io_direct BITW_AND_OP GT ( VSS )? accio= equals ( VSS )? ldop= y_anyreg ( VSS )? ASR_SATURATE ( VSS )? -> ^( X4X5A $bit_set $bit_clear $toggle1 xy_io_direct $accio $ldop ) | X4X5A (assgn1= ZERO )? (assgn4= ZERO )? (toggle1= AND )? (bit_set= AND )? ( LIT )? (bit_clear= NOT )? ( LIT )? ( ZERO SHIFTL ZERO )? ( VSS )? (assignX4X5A= parallelDataAssignment ( xy_io_direct )? PLUS_SATURATE )? accio= equals ( VSS )? ldop= y_anyreg ( ASR_SATURATE )? ( (assignX4X5A= parallelDataAssignment ( xy_io_direct )? ) | ( VSS )? a1= assignX4X5A )? -> ^( X4X5A $bit_set $bit_clear $toggle1 ( $assignX4X5A)? $accio $ldop ) | X4X5A ( VSS )? assignX4X5A= parallelDataAssignment ( xy_io_direct )? PLUS_SATURATE ( VSS )? accio= equals ( VSS )? ldop= y_anyreg -> ^( X4X5A $assignX4X5A $accio $ldop ) )"; } }
    }
}
