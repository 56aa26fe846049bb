/*
 * Recognises the dual parallel multiply form in which accumulator A and accumulator B are each
 * assigned a product of two registers, with a parallel separator between them, and builds its
 * syntax tree. The two assignments may appear in either order: dual_data_sq picks the order from
 * the first token, calls dual_data_aop and dual_data_bop around the separator, and always emits
 * A's part before B's under one PRLLMULT_DUAL_DATA node. Each accumulator rule returns a destix
 * taken from its token text, and dual_data_sq rejects the statement unless both values are equal.
 * dual_data_src, called by both accumulator rules, checks that the X and Y registers share the
 * same suffix and keeps only the X register in its tree. The separator and register rules are
 * reached through gS300, and accumAText and accumBText are set on the parser as a side effect.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Decimal = System.Decimal;

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{
    // $ANTLR start "dual_data_sq"
    // grammr\\S300_S300RealParallel.g:57:1: dual_data_sq : ( dual_data_aop parll_seperator dual_data_bop | dual_data_bop parll_seperator dual_data_aop )? ;
    public S300_S300RealParallel.dual_data_sq_return dual_data_sq()
    {
        // Returns a tree rooted at PRLLMULT_DUAL_DATA whose children come from A's assignment and
        // then B's, whatever their order in the source; a RecognitionException inside yields an
        // error node instead.
        S300_S300RealParallel.dual_data_sq_return retval = new S300_S300RealParallel.dual_data_sq_return();
        retval.Start = input.LT(1);
        object root_0 = null;


        S300_S300RealParallel.dual_data_aop_return dual_data_aop32 = default(S300_S300RealParallel.dual_data_aop_return);

        S300_S300RealParallel.dual_data_bop_return dual_data_bop33 = default(S300_S300RealParallel.dual_data_bop_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator34 = default(S300_S300CplxParallel.parll_seperator_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator35 = default(S300_S300CplxParallel.parll_seperator_return);


        // These streams collect each sub-rule's tree during matching so the rewrite below can
        // reassemble them in a fixed order.
        RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor, "rule parll_seperator");
        RewriteRuleSubtreeStream stream_dual_data_bop = new RewriteRuleSubtreeStream(adaptor, "rule dual_data_bop");
        RewriteRuleSubtreeStream stream_dual_data_aop = new RewriteRuleSubtreeStream(adaptor, "rule dual_data_aop");
        try
        {
            // One token of lookahead decides the order: an ACCUMA token starts the A-first form
            // and an ACCUMB token starts the B-first form.
            int alt13 = 2;
            int LA13_0 = input.LA(1);

            if ((LA13_0 == ACCUMA))
            {
                alt13 = 1;
            }
            else if ((LA13_0 == ACCUMB))
            {
                alt13 = 2;
            }
            else
            {
                // Any other first token has no alternative, so the exception goes to the catch
                // block below, which reports it and returns an error node.
                NoViableAltException nvae = new NoViableAltException("", X0X1A, 0, input);

                throw nvae;
            }
            switch (alt13)
            {
                case 1:
                    // grammr\\S300_S300RealParallel.g:57:14: dual_data_aop parll_seperator dual_data_bop
                    {
                        // PushFollow records which tokens may follow for error recovery, and each
                        // _fsp decrement after a call pops that entry again; the two must stay
                        // paired.
                        PushFollow(FOLLOW_dual_data_aop_in_dual_data_sq5037);
                        dual_data_aop32 = dual_data_aop();

                        state._fsp--;

                        stream_dual_data_aop.Add(dual_data_aop32.Tree);
                        PushFollow(FOLLOW_parll_seperator_in_dual_data_sq5039);
                        // The separator's tree is collected in stream_parll_seperator, but the
                        // rewrite below never reads that stream, so the separator leaves no node
                        // in the output.
                        parll_seperator34 = gS300.parll_seperator();

                        state._fsp--;

                        stream_parll_seperator.Add(parll_seperator34.Tree);
                        PushFollow(FOLLOW_dual_data_bop_in_dual_data_sq5043);
                        dual_data_bop33 = dual_data_bop();

                        state._fsp--;

                        stream_dual_data_bop.Add(dual_data_bop33.Tree);


                        break;
                    }
                case 2:
                    // grammr\\S300_S300RealParallel.g:58:5: dual_data_bop parll_seperator dual_data_aop
                    {
                        // Mirror order: B's assignment comes first, then the separator, then A's;
                        // the shared variables mean the rewrite needs no branch on the order.
                        PushFollow(FOLLOW_dual_data_bop_in_dual_data_sq5051);
                        dual_data_bop33 = dual_data_bop();

                        state._fsp--;

                        stream_dual_data_bop.Add(dual_data_bop33.Tree);
                        PushFollow(FOLLOW_parll_seperator_in_dual_data_sq5053);
                        parll_seperator35 = gS300.parll_seperator();

                        state._fsp--;

                        stream_parll_seperator.Add(parll_seperator35.Tree);
                        PushFollow(FOLLOW_dual_data_aop_in_dual_data_sq5057);
                        dual_data_aop32 = dual_data_aop();

                        state._fsp--;

                        stream_dual_data_aop.Add(dual_data_aop32.Tree);

                        break;
                    }
            }
            // Both accumulators must target the same destination. If A's token text gives destix
            // "1", B's must give "1" too, otherwise a SigmaParseExcpetion is thrown. A null on
            // both sides compares equal.
            if (dual_data_aop32?.destix != dual_data_bop33?.destix)
            {
                throw new Sigma300.SigmaParseExcpetion("Resulting registers for upper and lower multipliers must be the same.", input);
            }

            retval.Tree = root_0;
            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();

            object root_1 = adaptor.GetNilNode();
            // Starts a new PRLLMULT_DUAL_DATA node as the root that the accumulator trees hang
            // under.
            root_1 = adaptor.BecomeRoot(adaptor.Create(PRLLMULT_DUAL_DATA, "PRLLMULT_DUAL_DATA"), root_1);

            // The A tree is always added before the B tree, which normalises the two source
            // orders. Each child is itself a nil list of source and accumulator nodes, so the
            // ANTLR adaptor splices those items in as separate children.
            adaptor.AddChild(root_1, stream_dual_data_aop.NextTree());
            adaptor.AddChild(root_1, stream_dual_data_bop.NextTree());

            adaptor.AddChild(root_0, root_1);






            retval.Tree = root_0;


            retval.Tree = root_0;

            // Stop is the last token consumed, so the token boundaries set below span the whole
            // statement.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses a nil root that has a single child, so callers get the
            // PRLLMULT_DUAL_DATA node itself rather than a wrapper.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }
        catch (RecognitionException re)
        {
            // Standard ANTLR recovery: the error is reported, tokens are skipped to a
            // resynchronisation point, and an error node covering Start up to the last consumed
            // token replaces the tree.
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally
        {
        }
        return retval;
    }
    // $ANTLR end "dual_data_sq"

    // $ANTLR start "dual_data_aop"
    // grammr\\S300_S300RealParallel.g:69:1: dual_data_aop returns [string destix] : ACCUMA ASSIGN dual_data_src -> ^( dual_data_src ACCUMA ) ;
    public S300_S300RealParallel.dual_data_aop_return dual_data_aop()
    {
        // Matches ACCUMA, ASSIGN and a register product. It returns destix from the accumulator's
        // text and a flat list holding the product tree followed by the ACCUMA node.
        S300_S300RealParallel.dual_data_aop_return retval = new S300_S300RealParallel.dual_data_aop_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken ACCUMA36 = null;
        IToken ASSIGN37 = null;

        S300_S300RealParallel.dual_data_src_return dual_data_src38 = default(S300_S300RealParallel.dual_data_src_return);


        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor, "token ASSIGN");
        RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor, "token ACCUMA");
        RewriteRuleSubtreeStream stream_dual_data_src = new RewriteRuleSubtreeStream(adaptor, "rule dual_data_src");
        try
        {
            // grammr\\S300_S300RealParallel.g:72:5: ( ACCUMA ASSIGN dual_data_src -> ^( dual_data_src ACCUMA ) )
            // grammr\\S300_S300RealParallel.g:72:7: ACCUMA ASSIGN dual_data_src
            {
                // Match consumes the expected token type and returns it; on a mismatch the ANTLR
                // runtime raises the RecognitionException handled below.
                ACCUMA36 = (IToken)Match(input, ACCUMA, FOLLOW_ACCUMA_in_dual_data_aop5091);
                stream_ACCUMA.Add(ACCUMA36);
                ASSIGN37 = (IToken)Match(input, ASSIGN, FOLLOW_ASSIGN_in_dual_data_aop5093);
                stream_ASSIGN.Add(ASSIGN37);
                PushFollow(FOLLOW_dual_data_src_in_dual_data_aop5095);
                dual_data_src38 = dual_data_src();

                state._fsp--;

                stream_dual_data_src.Add(dual_data_src38.Tree);

                // Stores the accumulator's text on the parser instance; each successful match of
                // this rule overwrites it.
                accumAText = ACCUMA36?.Text;
                // destix is the accumulator text without its first character, so a token text of
                // "A1" would yield "1"; dual_data_sq compares this value with the B side.
                retval.destix = (ACCUMA36?.Text).Substring(1);




                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                // The rewrite puts the product tree and the ACCUMA node side by side under a nil
                // root. With two children, RulePostProcessing leaves the nil in place, and the
                // caller's AddChild flattens it.
                root_0 = adaptor.GetNilNode();


                adaptor.AddChild(root_0, stream_dual_data_src.NextTree());
                adaptor.AddChild(root_0, stream_ACCUMA.NextNode());





                retval.Tree = root_0;


                retval.Tree = root_0;

                retval.Stop = input.LT(-1);

                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally
        {
        }
        return retval;
    }

    // $ANTLR end "dual_data_aop"

    // $ANTLR start "dual_data_bop"
    // grammr\\S300_S300RealParallel.g:80:1: dual_data_bop returns [string destix] : ACCUMB ASSIGN dual_data_src -> ^( dual_data_src ACCUMB ) ;
    public S300_S300RealParallel.dual_data_bop_return dual_data_bop()
    {
        // Same shape as dual_data_aop but for ACCUMB: it matches ACCUMB, ASSIGN and a product, and
        // returns destix and a flat list of the product tree followed by the ACCUMB node.
        S300_S300RealParallel.dual_data_bop_return retval = new S300_S300RealParallel.dual_data_bop_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken ACCUMB39 = null;
        IToken ASSIGN40 = null;

        S300_S300RealParallel.dual_data_src_return dual_data_src41 = default(S300_S300RealParallel.dual_data_src_return);


        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor, "token ASSIGN");
        RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor, "token ACCUMB");
        RewriteRuleSubtreeStream stream_dual_data_src = new RewriteRuleSubtreeStream(adaptor, "rule dual_data_src");
        try
        {
            // grammr\\S300_S300RealParallel.g:84:3: ( ACCUMB ASSIGN dual_data_src -> ^( dual_data_src ACCUMB ) )
            // grammr\\S300_S300RealParallel.g:84:5: ACCUMB ASSIGN dual_data_src
            {
                ACCUMB39 = (IToken)Match(input, ACCUMB, FOLLOW_ACCUMB_in_dual_data_bop5126);
                stream_ACCUMB.Add(ACCUMB39);
                ASSIGN40 = (IToken)Match(input, ASSIGN, FOLLOW_ASSIGN_in_dual_data_bop5128);
                stream_ASSIGN.Add(ASSIGN40);
                PushFollow(FOLLOW_dual_data_src_in_dual_data_bop5130);
                dual_data_src41 = dual_data_src();

                state._fsp--;

                stream_dual_data_src.Add(dual_data_src41.Tree);

                // Stores the B accumulator text on the parser, overwritten at each match; destix
                // again drops the first character of that text.
                accumBText = ACCUMB39?.Text;
                retval.destix = (ACCUMB39?.Text).Substring(1);




                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
                root_0 = adaptor.GetNilNode();


                adaptor.AddChild(root_0, stream_dual_data_src.NextTree());
                // The ACCUMB node follows the product tree; there is no PRLLMULT wrapper here,
                // because dual_data_sq adds it.
                adaptor.AddChild(root_0, stream_ACCUMB.NextNode());



                retval.Tree = root_0;


                retval.Tree = root_0;

                retval.Stop = input.LT(-1);

                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally
        {
        }
        return retval;
    }


    // $ANTLR end "dual_data_bop"
    // $ANTLR start "dual_data_src"
    // grammr\\S300_S300RealParallel.g:94:1: dual_data_src : ( regx MULT regy | regy MULT regx );
    public S300_S300RealParallel.dual_data_src_return dual_data_src()
    {
        // Parses a product of one X register and one Y register in either order, checks that they
        // share a suffix, and returns only the X register's tree.
        S300_S300RealParallel.dual_data_src_return retval = new S300_S300RealParallel.dual_data_src_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken MULT43 = null;
        IToken MULT45 = null;
        S300_S300RegToRegMoves.regx_return regx42 = default(S300_S300RegToRegMoves.regx_return);

        S300_S300RegToRegMoves.regy_return regy44 = default(S300_S300RegToRegMoves.regy_return);


        RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor, "token MULT");
        RewriteRuleSubtreeStream stream_regx = new RewriteRuleSubtreeStream(adaptor, "rule regx");
        RewriteRuleSubtreeStream stream_regy = new RewriteRuleSubtreeStream(adaptor, "rule regy");
        try
        {
            int alt14 = 2;
            int LA14_0 = input.LA(1);

            // The choice depends on the first token's type falling inside the contiguous
            // token-type range X0 to X7 or Y0 to Y7, so both ranges rely on those token constants
            // being numbered consecutively.
            if (((LA14_0 >= X0 && LA14_0 <= X7)))
            {
                alt14 = 1;
            }
            else if (((LA14_0 >= Y0 && LA14_0 <= Y7)))
            {
                alt14 = 2;
            }
            else
            {
                // A first token outside both register ranges cannot start a product, so this
                // raises NoViableAltException, which the catch block turns into an error node.
                NoViableAltException nvae = new NoViableAltException("", X2X3A, 0, input);

                throw nvae;
            }
            switch (alt14)
            {
                case 1:
                    // grammr\\S300_S300RealParallel.g:94:14: regx MULT regy
                    {
                        PushFollow(FOLLOW_regx_in_dual_data_src5158);
                        regx42 = gS300.regx();

                        state._fsp--;

                        stream_regx.Add(regx42.Tree);
                        // MULT is required between the two registers in both orders; its token is
                        // collected but never emitted.
                        MULT43 = (IToken)Match(input, MULT, FOLLOW_MULT_in_dual_data_src5160);
                        stream_MULT.Add(MULT43);
                        PushFollow(FOLLOW_regy_in_dual_data_src5164);
                        regy44 = gS300.regy();

                        state._fsp--;

                        stream_regy.Add(regy44.Tree);


                        break;
                    }
                case 2:
                    // grammr\\S300_S300RealParallel.g:94:110: regy MULT regx
                    {
                        PushFollow(FOLLOW_regy_in_dual_data_src5170);
                        regy44 = gS300.regy();

                        state._fsp--;

                        stream_regy.Add(regy44.Tree);
                        MULT45 = (IToken)Match(input, MULT, FOLLOW_MULT_in_dual_data_src5172);
                        stream_MULT.Add(MULT45);
                        PushFollow(FOLLOW_regx_in_dual_data_src5176);
                        regx42 = gS300.regx();

                        state._fsp--;

                        stream_regx.Add(regx42.Tree);

                        break;
                    }
            }
            // Compares the source text of each register without its first character. For example,
            // texts "X3" and "Y3" both leave "3" and pass, while "X3" and "Y5" throw
            // SigmaParseExcpetion.
            if ((regx42 != null ? input.ToString((IToken)regx42.Start, (IToken)regx42.Stop) : null)?.Substring(1) != (regy44 != null ? input.ToString((IToken)regy44.Start, (IToken)regy44.Stop) : null)?.Substring(1))
            {
                throw new Sigma300.SigmaParseExcpetion("Registers must be same base when doing reg*reg.", input);
            }
            retval.Tree = root_0;
            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();


            // Only the regx tree is emitted; the regy tree and MULT are dropped, and because of
            // the check above the Y register carries the same suffix.
            adaptor.AddChild(root_0, stream_regx.NextTree());



            retval.Tree = root_0;


            retval.Tree = root_0;

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            // On a recognition error the caller still gets a tree, an error node, so its NextTree
            // call on the source stream has something to read.
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally
        {
        }
        return retval;
    }
    // $ANTLR end "dual_data_src"

    private void InitializeCyclicDFAs()
    {
        // Builds the cyclic DFA predictors, each bound to this parser so that its predictions read
        // this parser's token input. Any rule that predicts through one of these fields needs this
        // method to have run first.
        dfa9 = new DFA9(this);
        dfa10 = new DFA10(this);
        dfa14 = new DFA14(this);
        dfa24 = new DFA24(this);
        dfa15 = new DFA15(this);
        dfa16 = new DFA16(this);
        dfa17 = new DFA17(this);
        dfa18 = new DFA18(this);
        dfa21 = new DFA21(this);
        dfa19 = new DFA19(this);
        dfa20 = new DFA20(this);
        dfa22 = new DFA22(this);
        dfa23 = new DFA23(this);
        dfa25 = new DFA25(this);
        dfa36 = new DFA36(this);
        dfa52 = new DFA52(this);
        dfa98 = new DFA98(this);
    }

} // class S300_S300RealParallel
