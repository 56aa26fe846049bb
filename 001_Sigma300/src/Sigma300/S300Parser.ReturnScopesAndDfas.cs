/*
 * Holds the result types that S300Parser's rules return and the prediction automata its rules use,
 * on top of the ANTLR 3 runtime and the SigmaParser base class. Each *_return class is what one
 * parser rule hands back. The inherited ParserRuleReturnScope records the first and last tokens
 * the rule matched, and the Tree property carries the node the rule built, so the calling rule can
 * read it and attach it to its own tree. Each DFA class ties one grammar decision to its state
 * tables, which are static arrays on S300Parser. The runtime's Predict walks those tables over the
 * lookahead tokens to pick an alternative or a loop exit. A DFA keeps the recognizer it was built
 * with, so it serves that one parser instance.
 */
namespace Sigma300
{
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;

    public partial class S300Parser : Sigma300.SigmaParser
    {
        /// <summary>
        /// Result of the program rule. Every *_return class below has this same single-field shape
        /// and differs only in its name, so a change to one shape has to be repeated for all of
        /// them.
        /// </summary>
        public class program_return : ParserRuleReturnScope
        {
            /// <summary>
            /// Backing store for Tree. It stays null until something assigns it, so reading Tree
            /// before the rule has set a node gives null.
            /// </summary>
            private object tree;
            /// <summary>
            /// Overrides the runtime's Tree so that tree-building code can store the node as a
            /// plain object, leaving the node type to whatever tree adaptor the parser uses. The
            /// getter and setter do no conversion or checking.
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
        /// Result of the module rule. Its Start and Stop come from the base scope, and only the
        /// tree is kept here.
        /// </summary>
        public class module_return : ParserRuleReturnScope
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

        public class cond_block_return : ParserRuleReturnScope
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

        public class report_return : ParserRuleReturnScope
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

        public class config_return : ParserRuleReturnScope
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

        public class debug_return : ParserRuleReturnScope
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

        public class region_return : ParserRuleReturnScope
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

        public class end_do_return : ParserRuleReturnScope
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
        /// Result of the statement rule. Callers read Tree from it the same way as from the other
        /// return scopes.
        /// </summary>
        public class statement_return : ParserRuleReturnScope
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

        public class value_return : ParserRuleReturnScope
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

        public class instruction_return : ParserRuleReturnScope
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

        public class operation_return : ParserRuleReturnScope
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

        public class label_return : ParserRuleReturnScope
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

        public class cond_return : ParserRuleReturnScope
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

        public class skipifcb_return : ParserRuleReturnScope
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

        public class doifcb_return : ParserRuleReturnScope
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

        public class skip_return : ParserRuleReturnScope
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

        public class pipeline_return : ParserRuleReturnScope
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

        public class db_return : ParserRuleReturnScope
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

        public class pd_return : ParserRuleReturnScope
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
        /// Result of the empty_instr rule. Its Tree is whatever the rule assigns, which may be null
        /// if nothing is set.
        /// </summary>
        public class empty_instr_return : ParserRuleReturnScope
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

        public class assign_ops_return : ParserRuleReturnScope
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
        /// Result of the assign_mem rule, with the same single-field shape as every other return
        /// scope in this class.
        /// </summary>
        public class assign_mem_return : ParserRuleReturnScope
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
        /// Result of the assign_ptr rule, which is the last return scope here.
        /// </summary>
        public class assign_ptr_return : ParserRuleReturnScope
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
        /// Prediction automaton for decision 12, an optional run of NEW_LINE tokens. The parser
        /// calls its Predict to choose between taking another NEW_LINE and leaving the loop.
        /// </summary>
        protected class DFA12 : DFA
        {
            /// <summary>
            /// Stores references to the shared static tables rather than building its own. Every
            /// DFA12 instance therefore reads the same arrays, and a change to one of those arrays
            /// changes prediction in every parser instance.
            /// </summary>
            public DFA12(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // Ties this automaton to decision 12. The runtime passes this number, together
                // with Description, into the NoViableAltException it raises when no alternative
                // fits the lookahead.
                this.decisionNumber = 12;
                // The tables work as follows. eot and eof give, per state, the target on an
                // end-of-token edge and at end of input. min and max bound the token types covered
                // by each state's row, and accept marks final states with the alternative they
                // predict. special flags states that need evaluation beyond the plain tables.
                this.eot = S300Parser.DFA12_eot;
                this.eof = S300Parser.DFA12_eof;
                this.min = S300Parser.DFA12_min;
                this.max = S300Parser.DFA12_max;
                this.accept = S300Parser.DFA12_accept;
                this.special = S300Parser.DFA12_special;
                // transition holds one row per state, indexed by the token type minus that state's
                // min, and a lookahead outside min..max has no edge there. For example, if a
                // state's min is 5 and the lookahead type is 7, Predict reads index 2 of that
                // state's row.
                this.transition = S300Parser.DFA12_transition;
            }
            /// <summary>
            /// Grammar text of the decision this automaton serves. The runtime puts it into error
            /// messages when prediction fails, so it helps people read errors and has no effect on
            /// parsing.
            /// </summary>
            public override string Description
            {
                get
                {
                    // The leading numbers are a line and column in the grammar source. They locate
                    // the decision in the grammar, not a position in the parsed input.
                    return "2150:7: ( NEW_LINE )*";
                }
            }

        }

        /// <summary>
        /// Decision 16 is the loopback of a loop over NEW_LINE or COMMENT. Each Predict call
        /// chooses between matching one more of those tokens and leaving the loop.
        /// </summary>
        protected class DFA16 : DFA
        {
            public DFA16(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                // Each DFA class sets its own decisionNumber and reads its own DFA16_ arrays, so
                // editing another decision's tables leaves this one unchanged.
                this.decisionNumber = 16;
                this.eot = S300Parser.DFA16_eot;
                this.eof = S300Parser.DFA16_eof;
                this.min = S300Parser.DFA16_min;
                this.max = S300Parser.DFA16_max;
                this.accept = S300Parser.DFA16_accept;
                this.special = S300Parser.DFA16_special;
                this.transition = S300Parser.DFA16_transition;
            }
            public override string Description
            {
                get
                {
                    return "()* loopback of 2189:3: ( NEW_LINE | COMMENT )*";
                }
            }

        }

        /// <summary>
        /// Decision 19 decides whether a repeated PLUS INTEGER or SUB INTEGER suffix continues. The
        /// i= label binds each INTEGER token to i as the loop runs, so an input such as PLUS 3 SUB
        /// 1 takes two passes before Predict picks the exit.
        /// </summary>
        protected class DFA19 : DFA
        {
            public DFA19(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 19;
                this.eot = S300Parser.DFA19_eot;
                this.eof = S300Parser.DFA19_eof;
                this.min = S300Parser.DFA19_min;
                this.max = S300Parser.DFA19_max;
                this.accept = S300Parser.DFA19_accept;
                this.special = S300Parser.DFA19_special;
                this.transition = S300Parser.DFA19_transition;
            }
            public override string Description
            {
                get
                {
                    return "()* loopback of 2201:5: ( PLUS i= INTEGER | SUB i= INTEGER )*";
                }
            }

        }

        /// <summary>
        /// Decision 20 covers the closebrac rule, which matches one or more CLOSEBRAC tokens.
        /// Predict chooses on each pass whether another CLOSEBRAC is taken.
        /// </summary>
        protected class DFA20 : DFA
        {
            public DFA20(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 20;
                this.eot = S300Parser.DFA20_eot;
                this.eof = S300Parser.DFA20_eof;
                this.min = S300Parser.DFA20_min;
                this.max = S300Parser.DFA20_max;
                this.accept = S300Parser.DFA20_accept;
                this.special = S300Parser.DFA20_special;
                this.transition = S300Parser.DFA20_transition;
            }
            public override string Description
            {
                get
                {
                    return "2214:1: closebrac : ( CLOSEBRAC )+ ;";
                }
            }

        }

        /// <summary>
        /// Decision 21 chooses whether an optional PLUS or SUB sign is present. Predict returns
        /// either the alternative that matches the sign or the one that skips it.
        /// </summary>
        protected class DFA21 : DFA
        {
            public DFA21(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 21;
                this.eot = S300Parser.DFA21_eot;
                this.eof = S300Parser.DFA21_eof;
                this.min = S300Parser.DFA21_min;
                this.max = S300Parser.DFA21_max;
                this.accept = S300Parser.DFA21_accept;
                this.special = S300Parser.DFA21_special;
                this.transition = S300Parser.DFA21_transition;
            }
            public override string Description
            {
                get
                {
                    return "2243:9: ( PLUS | SUB )?";
                }
            }

        }

        /// <summary>
        /// Decision 22 keeps looping while a modifier pair follows: either an or_mod_op then FALSE,
        /// or an and_mod_op then TRUE. The result of the operator rule is bound to mod on each
        /// pass.
        /// </summary>
        protected class DFA22 : DFA
        {
            public DFA22(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 22;
                this.eot = S300Parser.DFA22_eot;
                this.eof = S300Parser.DFA22_eof;
                this.min = S300Parser.DFA22_min;
                this.max = S300Parser.DFA22_max;
                this.accept = S300Parser.DFA22_accept;
                this.special = S300Parser.DFA22_special;
                this.transition = S300Parser.DFA22_transition;
            }
            public override string Description
            {
                get
                {
                    return "()* loopback of 2253:4: (mod= or_mod_op FALSE | mod= and_mod_op TRUE )*";
                }
            }

        }

        /// <summary>
        /// Decision 23 repeats and_ops target pairs. A chain such as target and_ops target and_ops
        /// target takes two loop passes before Predict chooses the exit.
        /// </summary>
        protected class DFA23 : DFA
        {
            public DFA23(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 23;
                this.eot = S300Parser.DFA23_eot;
                this.eof = S300Parser.DFA23_eof;
                this.min = S300Parser.DFA23_min;
                this.max = S300Parser.DFA23_max;
                this.accept = S300Parser.DFA23_accept;
                this.special = S300Parser.DFA23_special;
                this.transition = S300Parser.DFA23_transition;
            }
            public override string Description
            {
                get
                {
                    return "()* loopback of 2258:4: ( and_ops target )*";
                }
            }

        }

        /// <summary>
        /// Decision 24 does the same for or_or_op target pairs. It reads only the DFA24_ arrays, so
        /// changing the and-chain tables of decision 23 does not alter how or-chains are predicted.
        /// </summary>
        protected class DFA24 : DFA
        {
            public DFA24(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 24;
                this.eot = S300Parser.DFA24_eot;
                this.eof = S300Parser.DFA24_eof;
                this.min = S300Parser.DFA24_min;
                this.max = S300Parser.DFA24_max;
                this.accept = S300Parser.DFA24_accept;
                this.special = S300Parser.DFA24_special;
                this.transition = S300Parser.DFA24_transition;
            }
            public override string Description
            {
                get
                {
                    // As with the other descriptions, this text only labels the decision in error
                    // reports, so rewording it changes messages and not which tokens are accepted.
                    return "()* loopback of 2269:4: ( or_or_op target )*";
                }
            }

        }

    }
}
