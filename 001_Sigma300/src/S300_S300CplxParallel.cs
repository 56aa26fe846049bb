/*
 * Parses runs of separator tokens, the single and dual ALU instruction forms and an optional
 * complex-operator prefix, building ANTLR 3 trees through the shared adaptor while reading the
 * shared token stream input. alu_inst_prll lets predictionDfa choose between single_alu_prll and
 * dual_alu_prll, and single_alu_prll calls the pom rule of gS300 and then ComplexAluOp. Each rule
 * records its first token before consuming anything and its last consumed token afterwards, so the
 * tree can be bounded to that span. Every nested rule call is wrapped in PushFollow and a matching
 * state._fsp decrement, which keeps the follow stack used for error recovery balanced.
 * single_alu_prll also writes the text of its first ACCUMAB token into the firstAccumABText field
 * on the parser instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Stack = System.Collections.Generic.Stack<object>;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

namespace Sigma300;
public partial class S300_S300CplxParallel : Sigma300.SigmaParser
{
	/// <summary>
	/// Parses one run of parallel separators. The first token picks the kind, and a run never mixes
	/// the two kinds: in a run of type-8 tokens, a PP ends the loop. It returns to
	/// the caller without throwing RecognitionException; a failed parse yields an error node
	/// instead.
	/// </summary>
	public S300_S300CplxParallel.parll_seperator_return parll_seperator()
	{
        parll_seperator_return retval = new parll_seperator_return();
        // The start token is captured before anything is consumed, so both the token boundaries
        // and any error node made in the catch block begin at the rule's first token.
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken COMMA209=null;
        IToken PP210=null;

        object COMMA209_tree=null;
        object PP210_tree=null;

        try 
        {
            // The branch is chosen from one token of lookahead: type 8 selects the first loop and
            // PP selects the second. Any other type raises NoViableAltException, which the catch
            // block below turns into an error node.
            int alt248 = 2;
            int LA248_0 = input.LA(1);

            if ( (LA248_0 == 8) )
            {
                alt248 = 1;
            }
            else if ( (LA248_0 == PP) )
            {
                alt248 = 2;
            }
            else 
            {
                NoViableAltException nvae_d248s0 =
                    new NoViableAltException("", 11, 0, input);

                throw nvae_d248s0;
            }
            switch (alt248) 
            {
            case 1 :
                // ( COMMA )+
                {
                // Every matched separator is added as a sibling under this nil root, so the result
                // is a flat list of token nodes.
                root_0 = adaptor.GetNilNode();

                int cnt246 = 0;
                while (true)
                {
                    int alt246 = 2;
                    int LA246_0 = input.LA(1);

                    if ( (LA246_0 == 8) )
                    {
                        alt246 = 1;
                    }

                    if (alt246 != 1)
                    {
                        // The loop ends at the first token that does not continue the run, but
                        // only after at least one match. With zero matches it raises
                        // EarlyExitException instead. The outer check has already seen a type-8
                        // token, so the first pass always matches here.
                        if ( cnt246 >= 1 ) break;
                        EarlyExitException eee =
                            new EarlyExitException(9, input);
                        throw eee;
                    }

                    // Match consumes the token and returns it, or throws a RecognitionException
                    // when the type differs.
                    COMMA209=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_parll_seperator305);
                    COMMA209_tree = adaptor.Create(COMMA209);
                    adaptor.AddChild(root_0, COMMA209_tree);

                    cnt246++;
                }

                }
                break;
            case 2 :
                // ( PP )+
                {
                // The PP branch has the same shape: one or more PP tokens become sibling nodes
                // under a nil root.
                root_0 = adaptor.GetNilNode();

                int cnt247 = 0;
                while (true)
                {
                    int alt247 = 2;
                    int LA247_0 = input.LA(1);

                    if ( (LA247_0 == PP) )
                    {
                        alt247 = 1;
                    }

                    if (alt247 != 1)
                    {
                        if ( cnt247 >= 1 ) break;
                        EarlyExitException eee =
                            new EarlyExitException(10, input);
                        throw eee;
                    }

                    PP210=(IToken)Match(input,PP,FOLLOW_PP_in_parll_seperator310);
                    PP210_tree = adaptor.Create(PP210);
                    adaptor.AddChild(root_0, PP210_tree);

                    cnt247++;
                }

                }
                break;
            }

            // LT(-1) is the last token consumed, so the rule's span covers exactly the separators
            // that were matched.
            retval.Stop = input.LT(-1);

            // When the nil root has only one child, that child is returned on its own. For
            // example, a single COMMA yields one COMMA node, while three COMMAs remain a
            // nil-rooted list of three nodes.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
        {
            // Recover skips input to resynchronise, and the error node covers the tokens from
            // Start up to the last one consumed.
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    public S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll()
    {
        alu_inst_prll_return retval = new alu_inst_prll_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        ParserRuleReturnScope single_alu_prll211 = default(ParserRuleReturnScope);
        ParserRuleReturnScope dual_alu_prll212 = default(ParserRuleReturnScope);

        try 
        {
            int alt249 = 2;
            // Here the single-token checks used by the other rules are not enough, so
            // predictionDfa makes the choice. A result of 1 parses the single form and 2 parses
            // the dual form; the initial value 2 is always overwritten.
            alt249 = predictionDfa.Predict(input);
            switch (alt249) 
            {
            case 1 :
                // single_alu_prll
                {
                root_0 = adaptor.GetNilNode();

                // PushFollow makes this call site's follow set available for recovery inside the
                // callee, and _fsp-- pops it once the callee returns. These two calls must stay
                // paired.
                PushFollow(FOLLOW_single_alu_prll_in_alu_inst_prll324);
                single_alu_prll211 = single_alu_prll();
                state._fsp--;
                // The child's tree sits alone under the nil root, so post-processing below returns
                // the child's tree itself.
                adaptor.AddChild(root_0, single_alu_prll211.Tree);

                }
                break;
            case 2 :
                // dual_alu_prll
                {
                root_0 = adaptor.GetNilNode();

                PushFollow(FOLLOW_dual_alu_prll_in_alu_inst_prll328);
                dual_alu_prll212 = dual_alu_prll();
                state._fsp--;
                adaptor.AddChild(root_0, dual_alu_prll212.Tree);

                }
                break;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    public S300_S300CplxParallel.single_alu_prll_return single_alu_prll()
    {   
        S300_S300CplxParallel.single_alu_prll_return retval = new S300_S300CplxParallel.single_alu_prll_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken ACCUMAB213=null;
        IToken ASSIGN214=null;
        IToken ACCUMAB215=null;
        IToken ACCUMAB217=null;
        IToken CLOSEPAREN216=null;
        S300_S300Indx_LoadStore.pom_return pom218 = default(S300_S300Indx_LoadStore.pom_return);

        S300_S300CplxParallel.cpx_alu_op_return cpx_alu_op219 = default(S300_S300CplxParallel.cpx_alu_op_return);

        // These streams gather the matched tokens and subtrees for the tree rewrite.
        // stream_ACCUMAB receives all three ACCUMAB tokens, but the rewrite reads the single-token
        // streams built later.
        RewriteRuleTokenStream stream_ACCUMAB = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(44954));
        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(43836));
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(15522));
        RewriteRuleSubtreeStream stream_cpx_alu_op = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.seZu4cy4cv(44984));
        RewriteRuleSubtreeStream stream_pom = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.seZu4cy4cv(45018));

        try 
        {
            // ACCUMAB ASSIGN ACCUMAB pom ( cpx_alu_op )? ACCUMAB ( CLOSEPAREN )?
            ACCUMAB213=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_single_alu_prll339);
            stream_ACCUMAB.Add(ACCUMAB213);
            ASSIGN214=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_single_alu_prll341);
            stream_ASSIGN.Add(ASSIGN214);
            ACCUMAB215=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_single_alu_prll345);
            stream_ACCUMAB.Add(ACCUMAB215);
            PushFollow(FOLLOW_pom_in_single_alu_prll347);
            // The pom rule is parsed by the gS300 object, and only its tree is kept for the
            // rewrite.
            pom218 = gS300.pom();
            state._fsp--;
            stream_pom.Add(pom218.Tree);
            // ( cpx_alu_op )?
            int alt250 = 2;
            int LA250_0 = input.LA(1);

            // The optional operator is entered only when the next token is type 4, CONJ or J. That
            // is exactly the set ComplexAluOp's own check accepts, so its NoViableAltException
            // cannot be raised from this call.
            if ( (LA250_0 == 4 || LA250_0 == CONJ || LA250_0 == J) )
            {
                alt250 = 1;
            }
            switch (alt250) 
            {
                case 1 :
                    // cpx_alu_op
                    {
                    PushFollow(FOLLOW_cpx_alu_op_in_single_alu_prll349);
                    cpx_alu_op219 = ComplexAluOp();
                    state._fsp--;
                    stream_cpx_alu_op.Add(cpx_alu_op219.Tree);

                    }
                    break;

            }

            ACCUMAB217=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_single_alu_prll354);
            stream_ACCUMAB.Add(ACCUMAB217);
            // ( CLOSEPAREN )?
            int alt251 = 2;
            int LA251_0 = input.LA(1);

            // A trailing type-6 token is consumed when present, but the rewrite below leaves it
            // out of the output tree, just as it leaves out ASSIGN.
            if ( (LA251_0 == 6) )
            {
                alt251 = 1;
            }
            switch (alt251) 
            {
                case 1 :
                    // CLOSEPAREN
                    {
                    CLOSEPAREN216=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_single_alu_prll356);
                    stream_CLOSEPAREN.Add(CLOSEPAREN216);

                    }
                    break;

            }

            // This is reached only after every token of the rule has matched. If an exception is
            // thrown earlier, the field keeps whatever value it held before.
            firstAccumABText = ACCUMAB213 != null ? ACCUMAB213.Text : null;
            // AST REWRITE
            retval.Tree = root_0;
            // Each of these streams wraps one specific token, so every NextNode call below yields
            // that token's node. This fixes the child order as first, second and third ACCUMAB.
            RewriteRuleTokenStream stream_ACCUMAB217 = new RewriteRuleTokenStream(adaptor, StringPool.StringTable.seZu4cy4cv(45038), ACCUMAB217);
            RewriteRuleTokenStream stream_ACCUMAB215 = new RewriteRuleTokenStream(adaptor, StringPool.StringTable.seZu4cy4cv(45062), ACCUMAB215);
            RewriteRuleTokenStream stream_ACCUMAB213 = new RewriteRuleTokenStream(adaptor, StringPool.StringTable.seZu4cy4cv(45086), ACCUMAB213);
            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.seZu4cy4cv(15452), (retval != null ? retval.Tree : null));

            root_0 = adaptor.GetNilNode();
            // -> ^( SINGLE_ALU_CMPX ACCUMAB ACCUMAB ACCUMAB pom ( cpx_alu_op )? )
            {
                object root_1 = adaptor.GetNilNode();
                // BecomeRoot creates a new SINGLE_ALU_CMPX node as the parent. For example,
                // matching ACCUMAB ASSIGN ACCUMAB pom ACCUMAB produces a SINGLE_ALU_CMPX node with
                // four children: the three ACCUMAB nodes followed by the pom tree.
                root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_CMPX, StringPool.StringTable.seZu4cy4cv(19646)), root_1);

                adaptor.AddChild(root_1, stream_ACCUMAB213.NextNode());
                adaptor.AddChild(root_1, stream_ACCUMAB215.NextNode());
                adaptor.AddChild(root_1, stream_ACCUMAB217.NextNode());
                adaptor.AddChild(root_1, stream_pom.NextTree());
                // ( cpx_alu_op )?
                if ( stream_cpx_alu_op.HasNext )
                {
                    // The operator subtree becomes a fifth child only when the optional branch
                    // above actually ran.
                    adaptor.AddChild(root_1, stream_cpx_alu_op.NextTree());

                }
                // Reset rewinds the stream so that its cursor is back at the start.
                stream_cpx_alu_op.Reset();

                adaptor.AddChild(root_0, root_1);
            }

            retval.Tree = root_0;retval.Tree = root_0;

            retval.Stop = input.LT(-1);

            // root_0 holds only the SINGLE_ALU_CMPX subtree, so post-processing returns that
            // subtree as the rule's tree.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    public S300_S300CplxParallel.cpx_alu_op_return ComplexAluOp()
    {
        S300_S300CplxParallel.cpx_alu_op_return retval = new S300_S300CplxParallel.cpx_alu_op_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken OPENPAREN220=null;
        IToken J221=null;
        IToken MULT222=null;
        IToken CONJ223=null;
        IToken OPENPAREN224=null;

        RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(45110));
        RewriteRuleTokenStream stream_CONJ = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(45134));
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(15582));
        RewriteRuleTokenStream stream_J = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.seZu4cy4cv(45158));

        try 
        {
            int alt254 = 2;
            int LA254_0 = input.LA(1);

            // The first branch starts with either type 4 or J, because its leading type-4 token is
            // optional. The second branch must start with CONJ. Any other token raises
            // NoViableAltException.
            if ( (LA254_0 == 4 || LA254_0 == J) )
            {
                alt254 = 1;
            }
            else if ( (LA254_0 == CONJ) )
            {
                alt254 = 2;
            }
            else 
            {
                NoViableAltException nvae_d254s0 =
                    new NoViableAltException("", 17, 0, input);

                throw nvae_d254s0;
            }
            switch (alt254) 
            {
            case 1 :
                // ( OPENPAREN )? J MULT -> J
                {
                // ( OPENPAREN )?
                int alt252 = 2;
                int LA252_0 = input.LA(1);

                if ( (LA252_0 == 4) )
                {
                    alt252 = 1;
                }
                switch (alt252) 
                {
                    case 1 :
                        // OPENPAREN
                        {
                        // The optional type-4 token is consumed here, before J, in this branch
                        // only.
                        OPENPAREN220=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_cpx_alu_op396);
                        stream_OPENPAREN.Add(OPENPAREN220);

                        }
                        break;

                }

                // J and MULT are both required. Input of type 4 followed by something other than J
                // makes this Match throw, which the catch block turns into an error node.
                J221=(IToken)Match(input,J,FOLLOW_J_in_cpx_alu_op399);
                stream_J.Add(J221);
                MULT222=(IToken)Match(input,MULT,FOLLOW_MULT_in_cpx_alu_op401);
                stream_MULT.Add(MULT222);

                // AST REWRITE
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.seZu4cy4cv(15452), (retval != null ? retval.Tree : null));

                root_0 = adaptor.GetNilNode();
                // -> J
                {
                    // Only the J node is kept. For example, the input type 4, J, MULT yields a
                    // tree of just J.
                    adaptor.AddChild(root_0, stream_J.NextNode());
                }

                retval.Tree = root_0;retval.Tree = root_0;

                }
                break;
            case 2 :
                // CONJ ( OPENPAREN )? -> CONJ
                {
                // In this branch CONJ comes first, and the optional type-4 token follows it rather
                // than preceding it.
                CONJ223=(IToken)Match(input,CONJ,FOLLOW_CONJ_in_cpx_alu_op414);
                stream_CONJ.Add(CONJ223);
                // ( OPENPAREN )?
                int alt253 = 2;
                int LA253_0 = input.LA(1);

                if ( (LA253_0 == 4) )
                {
                    alt253 = 1;
                }
                switch (alt253) 
                {
                    case 1 :
                        // OPENPAREN
                        {
                        OPENPAREN224=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_cpx_alu_op416);
                        stream_OPENPAREN.Add(OPENPAREN224);

                        }
                        break;

                }

                // AST REWRITE
                retval.Tree = root_0;
                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.seZu4cy4cv(15452), (retval != null ? retval.Tree : null));

                root_0 = adaptor.GetNilNode();
                // -> CONJ
                {
                    // Only the CONJ node is kept, and any type-4 token that followed it is dropped
                    // from the tree.
                    adaptor.AddChild(root_0, stream_CONJ.NextNode());
                }

                retval.Tree = root_0;retval.Tree = root_0;

                }
                break;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
        {
            ReportError(re);
            Recover(input,re);
            // On failure, the error node spans from the rule's first token to the last token
            // consumed before or during recovery.
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
}
