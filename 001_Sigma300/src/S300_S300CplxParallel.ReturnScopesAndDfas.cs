/*
 * Defines the result objects and prediction automata for the parallel-instruction rules of
 * S300_S300CplxParallel. Each *_return class extends ANTLR's ParserRuleReturnScope, which already
 * records the start and stop tokens of a match. Each one adds a stored Tree slot so the rule that
 * fills it can hand back the syntax tree it built, and a few also carry string or bool results.
 * Each DFA class binds one prediction decision to static tables on the outer class, and ANTLR's
 * DFA.Predict walks those tables over lookahead tokens to pick an alternative. The Description
 * text is what a NoViableAltException reports when no alternative fits.
 */
using Antlr.Runtime;
using Sigma300;

namespace Sigma300;
public partial class S300_S300CplxParallel : SigmaParser
{
    /// <summary>
    /// Result of the parallel-group rule. Like every scope here, it inherits Start and Stop token
    /// tracking and adds only a tree slot, so a caller reads Tree after the rule returns to get the
    /// subtree to attach.
    /// </summary>
    public class cplx_parallel_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Plain backing field that stays null when no tree was assigned. Nothing checks the type
        /// of what is stored, so a caller that casts it must expect null.
        /// </summary>
        private object tree;
        /// <summary>
        /// Overriding Tree with a stored field is what lets this scope keep a value between the
        /// rule that sets it and the caller that reads it. Both accessors pass the reference
        /// through unchanged, with no validation or notification.
        /// </summary>
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Same shape as cplx_parallel_return, but it is a separate type, so each rule method returns
    /// its own class and callers cannot mix the scopes of different rules.
    /// </summary>
    public class cplx_parll_ops_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result of the separator rule between parallel parts. A match that assigns no tree still
    /// yields an object of this type, with Tree left at null.
    /// </summary>
    public class parll_seperator_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the ALU part of a parallel group. The single_alu_prll and dual_alu_prll
    /// scopes below belong to the two alternatives that DFA8 chooses between.
    /// </summary>
    public class alu_inst_prll_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    public class single_alu_prll_return : ParserRuleReturnScope
    {
        /// <summary>
        /// As in every scope here, this field is written only through the Tree setter, so whatever
        /// value was assigned last is what callers see.
        /// </summary>
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cpx_alu_op, and like its neighbours it holds only a tree.
    /// </summary>
    public class cpx_alu_op_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result of the dual-ALU alternative. DFA8 predicts whether this or the single form is
    /// matched, or neither, since that choice is optional.
    /// </summary>
    public class dual_alu_prll_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the multiply-accumulate part of a parallel group, and it carries no value
    /// beyond the tree.
    /// </summary>
    public class mac_inst_prll_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    public class cplx_mac_op_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the load/store part of a parallel group. The dm0, dm1, load, store and
    /// increment scopes further down belong to its sub-rules.
    /// </summary>
    public class load_store_inst_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_prll_dags, the plain form of the address-generation part that sits
    /// beside the cplx_prll_rb_dags variant below.
    /// </summary>
    public class cplx_prll_dags_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// DFA12 predicts whether the optional cplx_prll_rb_dags element is matched at all, so this
    /// scope only appears when that prediction chooses it.
    /// </summary>
    public class cplx_prll_rb_dags_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the combined load/store rule on the dm0 side, and it pairs with
    /// cplx_ldst_dm1_return.
    /// </summary>
    public class cplx_ldst_dm0_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    public class cplx_ldst_dm1_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_load_dm0. DFA27 gives its form: an optional ptr_mod_cp, then a number
    /// or dreg, preg or ureg, then ARROW dmreg DM0. The rule also returns a testInstruction string,
    /// which this class does not hold.
    /// </summary>
    public class cplx_load_dm0_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_load_dm1. Per DFA29 it has the same form as cplx_load_dm0 but ends in
    /// DM1.
    /// </summary>
    public class cplx_load_dm1_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_prll_ld, and it carries only a tree.
    /// </summary>
    public class cplx_prll_ld_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_store_dm0. DFA26 gives its form as an optional ptr_mod_cp, then ARROW
    /// dmreg DM0, so unlike the load form there is no source operand before the arrow.
    /// </summary>
    public class cplx_store_dm0_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for cplx_store_dm1, which DFA31 describes as the store form ending in DM1.
    /// </summary>
    public class cplx_store_dm1_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the dm0 parallel element, alongside cplx_prll_dm1_return, and it holds only
    /// a tree.
    /// </summary>
    public class cplx_prll_dm0_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    public class cplx_prll_dm1_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// This is the only scope with two extra results besides the tree. DFA25 and DFA28 each predict
    /// whether an optional ptr_mod_cp prefix comes before a load or store operand.
    /// </summary>
    public class ptr_mod_cp_return : ParserRuleReturnScope
    {
        /// <summary>
        /// index has no initializer, so it reads null unless the code that fills this scope assigns
        /// it. Callers must allow for null when the prefix assigned nothing.
        /// </summary>
        public string index;
        /// <summary>
        /// modify defaults to false, so a reader cannot tell an explicit false from a value that
        /// was never set.
        /// </summary>
        public bool modify;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// The first of the increment scopes that DFA32 chooses between. It exposes an index string
    /// with the same null-by-default rule as ptr_mod_cp_return.
    /// </summary>
    public class cplx_post_increment_return : ParserRuleReturnScope
    {
        public string index;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Same fields as cplx_post_increment_return. A separate type is still needed because each
    /// alternative in DFA32 has its own rule method and return class.
    /// </summary>
    public class cplx_post_inc_return : ParserRuleReturnScope
    {
        public string index;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Increment scope with an index string, one of the six alternatives listed in DFA32.
    /// </summary>
    public class cplx_norm_inc_return : ParserRuleReturnScope
    {
        public string index;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Increment scope for the rb form, again carrying an index string that is null until assigned.
    /// </summary>
    public class cplx_rb_inc_return : ParserRuleReturnScope
    {
        public string index;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Increment scope with an index string. With the other four, it makes five of DFA32's six
    /// alternatives that expose index.
    /// </summary>
    public class cplx_inc_mod_return : ParserRuleReturnScope
    {
        public string index;
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Unlike its five siblings in DFA32's choice, this scope has no index field, so code that
    /// reads index from any increment result cannot treat all six types alike.
    /// </summary>
    public class cplx_inc_dec_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope for the parallel store element, and it carries only a tree.
    /// </summary>
    public class cplx_prll_str_return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Result scope whose name ends in a double underscore. The type name must stay exactly as
    /// written, because the matching rule method refers to it.
    /// </summary>
    public class cplx_accum_fld__return : ParserRuleReturnScope
    {
        private object tree;
        public override object Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
            }
        }
    }

    /// <summary>
    /// Prediction automaton for the optional single-or-dual ALU choice. It keeps the recognizer so
    /// Predict can read its token stream and backtracking state.
    /// </summary>
    protected class DFA8 : DFA
    {
        /// <summary>
        /// Each table is indexed by DFA state. Accept marks states that predict an alternative, eot
        /// and eof give fallback moves when no symbol transition applies or input has ended, and
        /// special marks states that need extra code. Min and max bound the token types with a
        /// table transition. For example, with min 5 and max 9 for state s, token type 7 moves to
        /// transition[s][2]. Any token outside that range uses eot[s].
        /// </summary>
        public DFA8(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number is stored with any NoViableAltException raised from this
            // automaton, so error reports can say which decision failed.
            this.decisionNumber = 8;
            this.eot = S300_S300CplxParallel.DFA8_eot;
            this.eof = S300_S300CplxParallel.DFA8_eof;
            this.min = S300_S300CplxParallel.DFA8_min;
            this.max = S300_S300CplxParallel.DFA8_max;
            this.accept = S300_S300CplxParallel.DFA8_accept;
            this.special = S300_S300CplxParallel.DFA8_special;
            this.transition = S300_S300CplxParallel.DFA8_transition;
        }

        /// <summary>
        /// This text is the whole decision description shown to users when prediction fails, so
        /// edit it only if the matching grammar text changes.
        /// </summary>
        public override string Description
        {
            get
            {
                return "209:18: (e2= single_alu_prll | e2= dual_alu_prll )?";
            }
        }
    }

    /// <summary>
    /// Predicts whether the optional cplx_prll_rb_dags element is present. The DFA uses this
    /// prediction to decide between entering that sub-rule and skipping it.
    /// </summary>
    protected class DFA12 : DFA
    {
        public DFA12(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number here comes from the S300TokenTypes.GROUP constant, so its value
            // follows that constant rather than a literal.
            this.decisionNumber = S300TokenTypes.GROUP;
            this.eot = S300_S300CplxParallel.DFA12_eot;
            this.eof = S300_S300CplxParallel.DFA12_eof;
            this.min = S300_S300CplxParallel.DFA12_min;
            this.max = S300_S300CplxParallel.DFA12_max;
            this.accept = S300_S300CplxParallel.DFA12_accept;
            this.special = S300_S300CplxParallel.DFA12_special;
            this.transition = S300_S300CplxParallel.DFA12_transition;
        }

        public override string Description
        {
            get
            {
                return "226:18: (e4= cplx_prll_rb_dags )?";
            }
        }
    }

    /// <summary>
    /// Automaton for the cplx_load_dm0 decision, built from the DFA30 tables. Its description shows
    /// the whole rule with the ptr_mod_cp prefix and the four operand choices.
    /// </summary>
    protected class DFA30 : DFA
    {
        public DFA30(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // As with DFA12, the identifying number comes from a token-type constant, here
            // S300TokenTypes.NOP.
            this.decisionNumber = S300TokenTypes.NOP;
            this.eot = S300_S300CplxParallel.DFA30_eot;
            this.eof = S300_S300CplxParallel.DFA30_eof;
            this.min = S300_S300CplxParallel.DFA30_min;
            this.max = S300_S300CplxParallel.DFA30_max;
            this.accept = S300_S300CplxParallel.DFA30_accept;
            this.special = S300_S300CplxParallel.DFA30_special;
            this.transition = S300_S300CplxParallel.DFA30_transition;
        }

        public override string Description
        {
            get
            {
                return "260:1: cplx_load_dm0 returns [string testInstruction] : (e1= ptr_mod_cp )? (e2= cplx_number | e2= dreg | e2= preg | e2= ureg ) ARROW dmreg DM0 ;";
            }
        }
    }

    /// <summary>
    /// Chooses between expr_val and a plain number or HEXNUMBER. The ( expr_val )=&gt; predicate
    /// means that alternative is tried speculatively first, so states that depend on it cannot be
    /// resolved from the transition tables alone.
    /// </summary>
    protected class DFA21 : DFA
    {
        public DFA21(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.HEXNUMBER;
            this.eot = S300_S300CplxParallel.DFA21_eot;
            this.eof = S300_S300CplxParallel.DFA21_eof;
            this.min = S300_S300CplxParallel.DFA21_min;
            this.max = S300_S300CplxParallel.DFA21_max;
            this.accept = S300_S300CplxParallel.DFA21_accept;
            this.special = S300_S300CplxParallel.DFA21_special;
            this.transition = S300_S300CplxParallel.DFA21_transition;
        }

        public override string Description
        {
            get
            {
                return "257:1: gen_expr returns [string val] : ( expr_val )=>p= expr_val | (p= number | p= HEXNUMBER );";
            }
        }
    }

    /// <summary>
    /// Automaton for expr_val, which has a single form: AND followed by a nested gen_expr. The
    /// recursion means gen_expr and expr_val predictions can nest in one another.
    /// </summary>
    protected class DFA22 : DFA
    {
        public DFA22(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.AND;
            this.eot = S300_S300CplxParallel.DFA22_eot;
            this.eof = S300_S300CplxParallel.DFA22_eof;
            this.min = S300_S300CplxParallel.DFA22_min;
            this.max = S300_S300CplxParallel.DFA22_max;
            this.accept = S300_S300CplxParallel.DFA22_accept;
            this.special = S300_S300CplxParallel.DFA22_special;
            this.transition = S300_S300CplxParallel.DFA22_transition;
        }

        public override string Description
        {
            get
            {
                return "262:1: expr_val returns [string val] : AND v2= gen_expr ;";
            }
        }
    }

    /// <summary>
    /// Picks between a hexnumber followed by QUOTE and an int_expr. The ( QUOTE )=&gt; predicate
    /// guards the first alternative, so int_expr is chosen when that lookahead check fails.
    /// </summary>
    protected class DFA23 : DFA
    {
        public DFA23(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.QUOTE;
            this.eot = S300_S300CplxParallel.DFA23_eot;
            this.eof = S300_S300CplxParallel.DFA23_eof;
            this.min = S300_S300CplxParallel.DFA23_min;
            this.max = S300_S300CplxParallel.DFA23_max;
            this.accept = S300_S300CplxParallel.DFA23_accept;
            this.special = S300_S300CplxParallel.DFA23_special;
            this.transition = S300_S300CplxParallel.DFA23_transition;
        }

        public override string Description
        {
            get
            {
                return "266:1: cplx_number returns [string val] : ( QUOTE )=>v1= hexnumber QUOTE | v2= int_expr ;";
            }
        }
    }

    /// <summary>
    /// Picks between number and HEXNUMBER for hexnumber. The ( DOT )=&gt; predicate favours number
    /// when its speculative check succeeds.
    /// </summary>
    protected class DFA24 : DFA
    {
        public DFA24(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.DOT;
            this.eot = S300_S300CplxParallel.DFA24_eot;
            this.eof = S300_S300CplxParallel.DFA24_eof;
            this.min = S300_S300CplxParallel.DFA24_min;
            this.max = S300_S300CplxParallel.DFA24_max;
            this.accept = S300_S300CplxParallel.DFA24_accept;
            this.special = S300_S300CplxParallel.DFA24_special;
            this.transition = S300_S300CplxParallel.DFA24_transition;
        }

        public override string Description
        {
            get
            {
                return "268:1: hexnumber returns [string val] : ( DOT )=>v1= number |v1= HEXNUMBER ;";
            }
        }
    }

    /// <summary>
    /// Uses the DFA27 tables for the same cplx_load_dm0 rule that DFA30 describes. The two differ
    /// only in their tables and the position in their description.
    /// </summary>
    protected class DFA27 : DFA
    {
        public DFA27(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.DM0;
            this.eot = S300_S300CplxParallel.DFA27_eot;
            this.eof = S300_S300CplxParallel.DFA27_eof;
            this.min = S300_S300CplxParallel.DFA27_min;
            this.max = S300_S300CplxParallel.DFA27_max;
            this.accept = S300_S300CplxParallel.DFA27_accept;
            this.special = S300_S300CplxParallel.DFA27_special;
            this.transition = S300_S300CplxParallel.DFA27_transition;
        }

        public override string Description
        {
            get
            {
                return "275:1: cplx_load_dm0 returns [string testInstruction] : (e1= ptr_mod_cp )? (e2= cplx_number | e2= dreg | e2= preg | e2= ureg ) ARROW dmreg DM0 ;";
            }
        }
    }

    /// <summary>
    /// Predicts whether the optional ptr_mod_cp prefix of a load is present before the operand is
    /// parsed.
    /// </summary>
    protected class DFA25 : DFA
    {
        public DFA25(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.MINUS;
            this.eot = S300_S300CplxParallel.DFA25_eot;
            this.eof = S300_S300CplxParallel.DFA25_eof;
            this.min = S300_S300CplxParallel.DFA25_min;
            this.max = S300_S300CplxParallel.DFA25_max;
            this.accept = S300_S300CplxParallel.DFA25_accept;
            this.special = S300_S300CplxParallel.DFA25_special;
            this.transition = S300_S300CplxParallel.DFA25_transition;
        }

        public override string Description
        {
            get
            {
                return "272:3: (e1= ptr_mod_cp )?";
            }
        }
    }

    /// <summary>
    /// Automaton for cplx_store_dm0. When the optional prefix is absent, the next token must begin
    /// ARROW dmreg DM0.
    /// </summary>
    protected class DFA26 : DFA
    {
        public DFA26(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.DOUBLE;
            this.eot = S300_S300CplxParallel.DFA26_eot;
            this.eof = S300_S300CplxParallel.DFA26_eof;
            this.min = S300_S300CplxParallel.DFA26_min;
            this.max = S300_S300CplxParallel.DFA26_max;
            this.accept = S300_S300CplxParallel.DFA26_accept;
            this.special = S300_S300CplxParallel.DFA26_special;
            this.transition = S300_S300CplxParallel.DFA26_transition;
        }

        public override string Description
        {
            get
            {
                return "281:1: cplx_store_dm0 returns [string testInstruction] : (e1= ptr_mod_cp )? ARROW dmreg DM0 ;";
            }
        }
    }

    /// <summary>
    /// Predicts the optional ptr_mod_cp prefix of the store rules. It is the store-side counterpart
    /// of DFA25.
    /// </summary>
    protected class DFA28 : DFA
    {
        public DFA28(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.DM1;
            this.eot = S300_S300CplxParallel.DFA28_eot;
            this.eof = S300_S300CplxParallel.DFA28_eof;
            this.min = S300_S300CplxParallel.DFA28_min;
            this.max = S300_S300CplxParallel.DFA28_max;
            this.accept = S300_S300CplxParallel.DFA28_accept;
            this.special = S300_S300CplxParallel.DFA28_special;
            this.transition = S300_S300CplxParallel.DFA28_transition;
        }

        public override string Description
        {
            get
            {
                return "281:17: (e1= ptr_mod_cp )?";
            }
        }
    }

    /// <summary>
    /// Automaton for cplx_load_dm1. It follows the cplx_load_dm0 pattern, but the final token is
    /// DM1.
    /// </summary>
    protected class DFA29 : DFA
    {
        public DFA29(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.VM;
            this.eot = S300_S300CplxParallel.DFA29_eot;
            this.eof = S300_S300CplxParallel.DFA29_eof;
            this.min = S300_S300CplxParallel.DFA29_min;
            this.max = S300_S300CplxParallel.DFA29_max;
            this.accept = S300_S300CplxParallel.DFA29_accept;
            this.special = S300_S300CplxParallel.DFA29_special;
            this.transition = S300_S300CplxParallel.DFA29_transition;
        }

        public override string Description
        {
            get
            {
                return "288:1: cplx_load_dm1 returns [string testInstruction] : (e1= ptr_mod_cp )? (e2= cplx_number | e2= dreg | e2= preg | e2= ureg ) ARROW dmreg DM1 ;";
            }
        }
    }

    /// <summary>
    /// Automaton for cplx_store_dm1, with the same shape as DFA26 but ending in DM1.
    /// </summary>
    protected class DFA31 : DFA
    {
        public DFA31(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.INTDIS;
            this.eot = S300_S300CplxParallel.DFA31_eot;
            this.eof = S300_S300CplxParallel.DFA31_eof;
            this.min = S300_S300CplxParallel.DFA31_min;
            this.max = S300_S300CplxParallel.DFA31_max;
            this.accept = S300_S300CplxParallel.DFA31_accept;
            this.special = S300_S300CplxParallel.DFA31_special;
            this.transition = S300_S300CplxParallel.DFA31_transition;
        }

        public override string Description
        {
            get
            {
                return "292:1: cplx_store_dm1 returns [string testInstruction] : (e1= ptr_mod_cp )? ARROW dmreg DM1 ;";
            }
        }
    }

    /// <summary>
    /// Chooses exactly one of six increment forms. Unlike the optional decisions above, there is no
    /// empty alternative, so a token that fits none of them makes Predict raise
    /// NoViableAltException.
    /// </summary>
    protected class DFA32 : DFA
    {
        public DFA32(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = S300TokenTypes.INTENA;
            this.eot = S300_S300CplxParallel.DFA32_eot;
            this.eof = S300_S300CplxParallel.DFA32_eof;
            this.min = S300_S300CplxParallel.DFA32_min;
            this.max = S300_S300CplxParallel.DFA32_max;
            this.accept = S300_S300CplxParallel.DFA32_accept;
            this.special = S300_S300CplxParallel.DFA32_special;
            this.transition = S300_S300CplxParallel.DFA32_transition;
        }

        public override string Description
        {
            get
            {
                return "295:18: (e2= cplx_post_increment | e2= cplx_post_inc | e2= cplx_norm_inc | e2= cplx_inc_dec | e2= cplx_inc_mod | e2= cplx_rb_inc )";
            }
        }
    }
}
