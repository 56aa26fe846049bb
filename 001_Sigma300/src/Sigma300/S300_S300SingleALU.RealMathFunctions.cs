/*
 * Parses the operand side of single-ALU arithmetic with the ANTLR 3 runtime and builds AST
 * subtrees for it. alu_real_math1 is the entry here: a DFA picks one of three forms that start
 * with MINUS and contain PLUS. Each form calls alu_math0_funcs, alu_math1_funcs, alu_imm_shift or
 * the accums rule reached through gS300, then puts the results under a SINGLE_ALU_REAL or
 * SINGLE_ALU_SHIFT root with accums as the first child. alu_math0_funcs and alu_math1_funcs choose
 * an alternative by peeking at one or two token types, and return either the function subtree
 * alone or accums followed by a NONE node. All rules share the parser's input stream, tree adaptor
 * and follow-set stack, and on a recognition error they report it, resynchronize and return an
 * error node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
namespace Sigma300
{
    public partial class S300_S300SingleALU : SigmaParser
    {
        /// <summary>
        /// Chooses among alu_func, alu_abs and accums by looking at token types without consuming
        /// them, then runs the chosen sub-rule. It returns that sub-rule's tree, or for accums the
        /// pair accums plus an imaginary NONE node.
        /// </summary>
        public S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs()
        {
            S300_S300SingleALU.alu_math0_funcs_return retval = new S300_S300SingleALU.alu_math0_funcs_return();
            // Start and the Stop set after parsing mark the token range that SetTokenBoundaries
            // attaches to the finished tree.
            retval.Start = input.LT(1);

            object root_0 = null;

            S300_S300SingleALU.alu_func_return alu_func54 = default(S300_S300SingleALU.alu_func_return);

            S300_S300SingleALU.alu_abs_return alu_abs55 = default(S300_S300SingleALU.alu_abs_return);

            S300_S300RegToRegMoves.accums_return accums56 = default(S300_S300RegToRegMoves.accums_return);


            // These streams hold the sub-rule trees until the rewrite step reads them back with
            // NextTree; the string argument only describes the element.
            RewriteRuleSubtreeStream stream_alu_abs = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110364) );
            RewriteRuleSubtreeStream stream_alu_func = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110392) );
            RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(55688) );
            try
            {
                int alt4 = 3;
                // LA(1) returns the type of the next token without consuming it, so the chosen
                // sub-rule still sees that token.
                int LA4_0 = input.LA(1);

                // Token types 4, 19, 26 and 158 can only start alu_func, so one token of lookahead
                // settles this case.
                if ( (LA4_0 == 4 || LA4_0 == 19 || LA4_0 == 26 || LA4_0 == 158) )
                {
                    alt4 = 1;
                }
                else if ( (LA4_0 == 156) )
                {
                    // Token type 156 is the only first token that leads to alu_abs;
                    // alu_math1_funcs has no such branch.
                    alt4 = 2;
                }
                else if ( ((LA4_0 >= 57 && LA4_0 <= 58)) )
                {
                    // Types 57 and 58 can start either alu_func or accums, so the second token
                    // decides: for example 57 followed by 157 picks alu_func, and 57 followed by
                    // 152 picks accums.
                    int LA4_3 = input.LA(2);

                    if ( (LA4_3 == 157) )
                    {
                        alt4 = 1;
                    }
                    else if ( (LA4_3 == 152 || LA4_3 == 4 || LA4_3 == 6 || LA4_3 == 8 || LA4_3 == 17) )
                    {
                        alt4 = 3;
                    }
                    else 
                    {
                        // The arguments name decision 21 and state 2; the throw is caught by the
                        // RecognitionException handler below, so callers get an error node and not
                        // an exception.
                        NoViableAltException nvae_d4s2 =
                            new NoViableAltException("", 21, 2, input);

                        throw nvae_d4s2;
                    }
                }
                else 
                {
                    // Reached when the first token fits none of the three alternatives, for
                    // example type 156 arriving at alu_math1_funcs's equivalent check.
                    NoViableAltException nvae_d4s0 =
                        new NoViableAltException("", 21, 0, input);

                    throw nvae_d4s0;
                }
                // alt4 is always set by the checks above or an exception has already been thrown,
                // so exactly one case runs.
                switch (alt4) 
                {
                    case 1 :
                        // alu_func
                        {
                            // The follow set pushed before each sub-rule call tells error recovery
                            // inside that sub-rule which tokens may come next; the matching _fsp--
                            // after the call keeps the stack balanced.
                            PushFollow(FOLLOW_alu_func_in_alu_math0_funcs679);
                            alu_func54 = alu_func();
                            state._fsp--;

                            // The sub-rule's tree goes into its stream so the rewrite below can
                            // read it back.
                            stream_alu_func.Add(alu_func54.Tree);


                            // AST REWRITE
                            // elements: alu_func
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            // A nil node works as a list container; RulePostProcessing later
                            // removes it when it has a single child.
                            root_0 = adaptor.GetNilNode();
                            // -> alu_func
                            {
                                // The only output of this alternative is the alu_func tree, read
                                // once from its stream.
                                adaptor.AddChild(root_0, stream_alu_func.NextTree());

                            }

                            retval.Tree = root_0;

                        }
                        break;
                    case 2 :
                        // alu_abs
                        {
                            // alu_abs is parsed only from this rule in the code shown, and only
                            // after a leading token of type 156.
                            PushFollow(FOLLOW_alu_abs_in_alu_math0_funcs691);
                            alu_abs55 = alu_abs();
                            state._fsp--;

                            stream_alu_abs.Add(alu_abs55.Tree);


                            // AST REWRITE
                            // elements: alu_abs
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> alu_abs
                            {
                                // As with alu_func, the alu_abs tree is passed on unchanged with
                                // no extra node.
                                adaptor.AddChild(root_0, stream_alu_abs.NextTree());

                            }

                            retval.Tree = root_0;

                        }
                        break;
                    case 3 :
                        // accums
                        {
                            PushFollow(FOLLOW_accums_in_alu_math0_funcs703);
                            // accums is parsed by gS300, which is why its return type comes from
                            // S300_S300RegToRegMoves rather than this class.
                            accums56 = gS300.accums();
                            state._fsp--;

                            stream_accums.Add(accums56.Tree);


                            // AST REWRITE
                            // elements: accums
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> accums NONE
                            {
                                // The accums tree comes first in the two-element list and the NONE
                                // node second.
                                adaptor.AddChild(root_0, stream_accums.NextTree());
                                // NONE is an imaginary node with no source token. It fills the
                                // place a function tree would take, so callers always receive an
                                // operand followed by a second element.
                                adaptor.AddChild(root_0, adaptor.Create(NONE, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21364)));

                            }

                            retval.Tree = root_0;

                        }
                        break;

                }
                // LT(-1) is the last token consumed by this rule, which ends the range that Start
                // began.
                retval.Stop = input.LT(-1);

                // RulePostProcessing turns a nil root with one child into that child, so the
                // alu_func and alu_abs cases return their tree directly. The accums case keeps the
                // nil list of two, and adding that list to a parent adds both elements as separate
                // children.
                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            catch (RecognitionException re) 
            {
                // ReportError records the problem and Recover skips tokens to resynchronize, so
                // parsing can go on after a bad operand.
                ReportError(re);
                Recover(input,re);
                // The error node spans from Start to the last consumed token, which gives the
                // caller a tree in the place of the failed operand.
                retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
            return retval;
        }


        // $ANTLR start alu_real_math1
        // alu_real_math1 : ( MINUS accums PLUS alu_math1_funcs -> ^( SINGLE_ALU_REAL accums alu_math1_funcs NEGLHS_RHS ) | MINUS alu_math0_funcs PLUS accums -> ^( SINGLE_ALU_REAL accums alu_math0_funcs MINUS ) | MINUS alu_imm_shift PLUS accums -> ^( SINGLE_ALU_SHIFT accums alu_imm_shift MINUS ) );
        public S300_S300SingleALU.alu_real_math1_return alu_real_math1()
        {   
            // Parses one of three MINUS ... PLUS ... forms and reorders the operands so accums is
            // always the first child of the new root.
            S300_S300SingleALU.alu_real_math1_return retval = new S300_S300SingleALU.alu_real_math1_return();
            retval.Start = input.LT(1);

            object root_0 = null;

            IToken MINUS57 = null;
            IToken PLUS59 = null;
            IToken MINUS61 = null;
            IToken PLUS63 = null;
            IToken MINUS65 = null;
            IToken PLUS67 = null;
            S300_S300RegToRegMoves.accums_return accums58 = default(S300_S300RegToRegMoves.accums_return);

            S300_S300SingleALU.alu_math1_funcs_return alu_math1_funcs60 = default(S300_S300SingleALU.alu_math1_funcs_return);

            S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs62 = default(S300_S300SingleALU.alu_math0_funcs_return);

            S300_S300RegToRegMoves.accums_return accums64 = default(S300_S300RegToRegMoves.accums_return);

            S300_S300SingleALU.alu_imm_shift_return alu_imm_shift66 = default(S300_S300SingleALU.alu_imm_shift_return);

            S300_S300RegToRegMoves.accums_return accums68 = default(S300_S300RegToRegMoves.accums_return);


            // MINUS and PLUS tokens are collected as well. Only MINUS is written into the output
            // trees, and only by cases 2 and 3.
            RewriteRuleTokenStream stream_MINUS = new RewriteRuleTokenStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45200) );
            RewriteRuleTokenStream stream_PLUS = new RewriteRuleTokenStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45176) );
            RewriteRuleSubtreeStream stream_alu_math1_funcs = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110210) );
            RewriteRuleSubtreeStream stream_alu_math0_funcs = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110280) );
            RewriteRuleSubtreeStream stream_alu_imm_shift = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110324) );
            RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(55688) );
            try 
            {
                int alt5 = 3;
                // All three forms begin with MINUS, so one token cannot choose between them; dfa22
                // looks further ahead to predict the form.
                alt5 = dfa22.Predict(input);
                switch (alt5) 
                {
                    case 1 :
                        // MINUS accums PLUS alu_math1_funcs
                        {
                            // Match consumes the expected MINUS and returns it, and failures go
                            // through the parser's normal error handling.
                            MINUS57=(IToken)this.Match(input,MINUS,FOLLOW_MINUS_in_alu_real_math1723); 
                            stream_MINUS.Add(MINUS57);


                            PushFollow(FOLLOW_accums_in_alu_real_math1725);
                            // accums comes right after MINUS in this form, so the source operand
                            // order is MINUS accums PLUS function.
                            accums58 = gS300.accums();
                            state._fsp--;

                            stream_accums.Add(accums58.Tree);
                            // PLUS is required by the syntax and recorded, but it does not appear
                            // in the tree built below.
                            PLUS59=(IToken)this.Match(input,PLUS,FOLLOW_PLUS_in_alu_real_math1727); 
                            stream_PLUS.Add(PLUS59);


                            PushFollow(FOLLOW_alu_math1_funcs_in_alu_real_math1729);
                            // alu_math1_funcs differs from alu_math0_funcs in its accepted second
                            // tokens and in having no alu_abs branch.
                            alu_math1_funcs60 = alu_math1_funcs();

                            state._fsp--;

                            stream_alu_math1_funcs.Add(alu_math1_funcs60.Tree);


                            // AST REWRITE
                            // elements: alu_math1_funcs, accums
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> ^( SINGLE_ALU_REAL accums alu_math1_funcs NEGLHS_RHS )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // BecomeRoot makes the new SINGLE_ALU_REAL node the root of
                                // root_1, so the children added next hang beneath it.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_REAL, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19576)), root_1);

                                adaptor.AddChild(root_1, stream_accums.NextTree());
                                // If alu_math1_funcs returned the accums NONE pair, both of its
                                // elements become children of SINGLE_ALU_REAL here.
                                adaptor.AddChild(root_1, stream_alu_math1_funcs.NextTree());
                                // This form ends with an imaginary NEGLHS_RHS node, whereas cases
                                // 2 and 3 end with the matched MINUS token, so the last child
                                // shows which form was parsed.
                                adaptor.AddChild(root_1, adaptor.Create(NEGLHS_RHS, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21314)));

                                // Adding root_1 to the nil root_0 leaves one child, which
                                // RulePostProcessing unwraps so the rule returns the
                                // SINGLE_ALU_REAL tree itself.
                                adaptor.AddChild(root_0, root_1);

                            }

                            retval.Tree = root_0;

                        }
                        break;
                    case 2 :
                        // MINUS alu_math0_funcs PLUS accums
                        {
                            MINUS61=(IToken)this.Match(input,MINUS,FOLLOW_MINUS_in_alu_real_math1751); 
                            stream_MINUS.Add(MINUS61);


                            PushFollow(FOLLOW_alu_math0_funcs_in_alu_real_math1753);
                            // Here the function operand follows MINUS and accums comes after PLUS,
                            // the reverse of case 1.
                            alu_math0_funcs62 = alu_math0_funcs();

                            state._fsp--;

                            stream_alu_math0_funcs.Add(alu_math0_funcs62.Tree);
                            PLUS63=(IToken)this.Match(input,PLUS,FOLLOW_PLUS_in_alu_real_math1755); 
                            stream_PLUS.Add(PLUS63);


                            PushFollow(FOLLOW_accums_in_alu_real_math1757);
                            accums64 = gS300.accums();
                            state._fsp--;

                            stream_accums.Add(accums64.Tree);


                            // AST REWRITE
                            // elements: accums, alu_math0_funcs, MINUS
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> ^( SINGLE_ALU_REAL accums alu_math0_funcs MINUS )
                            {
                                object root_1 = adaptor.GetNilNode();
                                root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_REAL, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19576)), root_1);

                                // accums is still placed first even though it came last in the
                                // source, which keeps child positions the same across forms.
                                adaptor.AddChild(root_1, stream_accums.NextTree());
                                adaptor.AddChild(root_1, stream_alu_math0_funcs.NextTree());
                                // NextNode builds a node from the MINUS token matched in this
                                // alternative, so the tree keeps its source position.
                                adaptor.AddChild(root_1, stream_MINUS.NextNode());

                                adaptor.AddChild(root_0, root_1);

                            }

                            retval.Tree = root_0;

                        }
                        break;
                    case 3 :
                        // MINUS alu_imm_shift PLUS accums
                        {
                            MINUS65=(IToken)this.Match(input,MINUS,FOLLOW_MINUS_in_alu_real_math1779); 
                            stream_MINUS.Add(MINUS65);


                            PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math1781);
                            // An immediate shift stands in the position of the function operand,
                            // which is why this form gets its own root type.
                            alu_imm_shift66 = alu_imm_shift();

                            state._fsp--;

                            stream_alu_imm_shift.Add(alu_imm_shift66.Tree);
                            PLUS67=(IToken)this.Match(input,PLUS,FOLLOW_PLUS_in_alu_real_math1783); 
                            stream_PLUS.Add(PLUS67);


                            PushFollow(FOLLOW_accums_in_alu_real_math1785);
                            accums68 = gS300.accums();
                            state._fsp--;

                            stream_accums.Add(accums68.Tree);


                            // AST REWRITE
                            // elements: accums, alu_imm_shift, MINUS
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> ^( SINGLE_ALU_SHIFT accums alu_imm_shift MINUS )
                            {
                                object root_1 = adaptor.GetNilNode();
                                // SINGLE_ALU_SHIFT is the root for the shift form, while the other
                                // two forms use SINGLE_ALU_REAL.
                                root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_SHIFT, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(19680)), root_1);

                                adaptor.AddChild(root_1, stream_accums.NextTree());
                                adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
                                // As in case 2, the matched MINUS token becomes the last child.
                                adaptor.AddChild(root_1, stream_MINUS.NextNode());

                                adaptor.AddChild(root_0, root_1);

                            }

                            retval.Tree = root_0;

                        }
                        break;

                }
                // Stop marks the last token of whichever form matched, and that token range is
                // applied to the finished tree.
                retval.Stop = input.LT(-1);

                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }

            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
                // On failure the error node stands in for the whole SINGLE_ALU tree, and MINUS or
                // PLUS tokens already consumed are not rolled back.
                retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
            return retval;
        }


        // $ANTLR start alu_math1_funcs
        // alu_math1_funcs : ( alu_func -> alu_func | accums -> accums NONE );
        public S300_S300SingleALU.alu_math1_funcs_return alu_math1_funcs()
        {   
            // Works like alu_math0_funcs but offers only alu_func or accums, so a leading token of
            // type 156 ends in NoViableAltException.
            S300_S300SingleALU.alu_math1_funcs_return retval = new S300_S300SingleALU.alu_math1_funcs_return();
            retval.Start = input.LT(1);

            object root_0 = null;

            S300_S300SingleALU.alu_func_return alu_func77 = default(S300_S300SingleALU.alu_func_return);

            S300_S300RegToRegMoves.accums_return accums78 = default(S300_S300RegToRegMoves.accums_return);


            RewriteRuleSubtreeStream stream_alu_func = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(110392) );
            RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(55688) );
            try 
            {
                int alt6 = 2;
                int LA6_0 = input.LA(1);

                // The same first-token set as alu_math0_funcs leads straight to alu_func.
                if ( (LA6_0 == 4 || LA6_0 == 19 || LA6_0 == 26 || LA6_0 == 158) )
                {
                    alt6 = 1;
                }
                else if ( ((LA6_0 >= 57 && LA6_0 <= 58)) )
                {
                    // Types 57 and 58 again need a second token: 157 means alu_func, while types
                    // 4, 25, 6, 8 or 17 mean accums.
                    int LA6_3 = input.LA(2);

                    if ( (LA6_3 == 157) )
                    {
                        alt6 = 1;
                    }
                    else if ( (LA6_3 == 4 || LA6_3 == 25 || LA6_3 == 6 || LA6_3 == 8 || LA6_3 == 17) )
                    {
                        alt6 = 2;
                    }
                    else 
                    {
                        // Decision 23 state 2 is raised when the second token after 57 or 58 fits
                        // neither branch.
                        NoViableAltException nvae_d6s2 =
                            new NoViableAltException("", 23, 2, input);

                        throw nvae_d6s2;
                    }
                }
                else 
                {
                    NoViableAltException nvae_d6s0 =
                        new NoViableAltException("", 23, 0, input);

                    throw nvae_d6s0;
                }
                // alt6 is always 1 or 2 at this point, because every other path throws before the
                // switch.
                switch (alt6) 
                {
                    case 1 :
                        // alu_func
                        {
                            PushFollow(FOLLOW_alu_func_in_alu_math1_funcs812);
                            alu_func77 = alu_func();
                            state._fsp--;

                            stream_alu_func.Add(alu_func77.Tree);


                            // AST REWRITE
                            // elements: alu_func
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> alu_func
                            {
                                adaptor.AddChild(root_0, stream_alu_func.NextTree());

                            }

                            retval.Tree = root_0;

                        }
                        break;
                    case 2 :
                        // accums
                        {
                            PushFollow(FOLLOW_accums_in_alu_math1_funcs824);
                            // As in the other rules, accums is taken from gS300.
                            accums78 = gS300.accums();
                            state._fsp--;

                            stream_accums.Add(accums78.Tree);


                            // AST REWRITE
                            // elements: accums
                            // rule labels: retval
                            retval.Tree = root_0;
                            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);

                            root_0 = adaptor.GetNilNode();
                            // -> accums NONE
                            {
                                adaptor.AddChild(root_0, stream_accums.NextTree());
                                // The NONE node pairs with accums so callers receive two elements,
                                // the same shape that alu_math0_funcs gives for accums.
                                adaptor.AddChild(root_0, adaptor.Create(NONE, global::Sigma300.FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21364)));

                            }

                            retval.Tree = root_0;

                        }
                        break;

                }
                retval.Stop = input.LT(-1);

                // A single alu_func child is unwrapped here, while the accums and NONE pair stays
                // a nil-rooted list that a parent splices in as two children.
                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }
            catch (RecognitionException re) 
            {
                ReportError(re);
                Recover(input,re);
                // Returning an error node lets alu_real_math1 build its tree even though this
                // operand failed.
                retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
            }
            return retval;
        }


    }
}
