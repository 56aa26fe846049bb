/*
 * Recognises a statement that assigns an operand pair to ACCUMB, then a comma, then an operand
 * pair to ACCUMA, and builds one tree rooted at a DUALMUTLT_STRM node. strm_mult_b drives the
 * parse and calls strm_mult_opsb and then strm_mult_opsa. Each of those looks at the first two
 * tokens to decide which bracketed operand comes first, then calls the wrappers strm_mult_src0a,
 * strm_mult_src0b and strm_mult_src1. The wrappers drop the brackets and delegate to strm_src0a,
 * strm_src0b and yevenpairs. All rules share the parser's input stream, tree adaptor and
 * follow-set stack, so every PushFollow before a sub-rule call must be matched by state._fsp--
 * after it. Each rule catches its own RecognitionException and returns an error node, so callers
 * always get a return value rather than an exception.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using ThenBranchStack = System.Collections.Generic.Stack<Antlr.Runtime.Tree.ITree>;
using ElseIfBranches = System.Collections.Generic.List<Antlr.Runtime.Tree.ITree[]>; 
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300DualMult : Sigma300.SigmaParser 
{

    // $ANTLR start "strm_mult_b"
    // strm_mult_b : ACCUMB ASSIGN strm_mult_opsb COMMA ACCUMA ASSIGN strm_mult_opsa -> ^( DUALMUTLT_STRM strm_mult_opsa ACCUMA strm_mult_opsb ACCUMB ) ;
    public S300_S300DualMult.strm_mult_b_return strm_mult_b()
    {   
        // Parses, in this fixed order, ACCUMB ASSIGN opsb COMMA ACCUMA ASSIGN opsa, and only then
        // rewrites the matched pieces into the result tree.
        S300_S300DualMult.strm_mult_b_return retval = new S300_S300DualMult.strm_mult_b_return();
        // The first token is recorded before anything is consumed, so both the finished tree and
        // an error node can span from it.
        retval.Start = input.LT(1);
        // No tree is built while matching; root_0 is only filled in by the rewrite block below.
        object root_0 = null;

        IToken ACCUMB1 = null;
        IToken ASSIGN2 = null;
        IToken COMMA4 = null;
        IToken ACCUMA5 = null;
        IToken ASSIGN6 = null;
        S300_S300DualMult.strm_mult_opsb_return strm_mult_opsb3 = default(S300_S300DualMult.strm_mult_opsb_return);

        S300_S300DualMult.strm_mult_opsa_return strm_mult_opsa7 = default(S300_S300DualMult.strm_mult_opsa_return);
        

        // These streams collect what was matched so the rewrite can hand the pieces back, via
        // NextNode or NextTree, in the order they were added.
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor, "token COMMA");
        RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor, "token ACCUMA");
        RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor, "token ACCUMB");
        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor, "token ASSIGN");
        RewriteRuleSubtreeStream stream_strm_mult_opsb = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_opsb");
        RewriteRuleSubtreeStream stream_strm_mult_opsa = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_opsa");
        try 
    	{
            {
            	// If Match cannot match or recover, it throws a RecognitionException, which the
            	// catch at the end of this method handles.
            	ACCUMB1=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_strm_mult_b298);
            	stream_ACCUMB.Add(ACCUMB1);

            	ASSIGN2=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_strm_mult_b300);
            	stream_ASSIGN.Add(ASSIGN2);

            	// The follow set pushed here is used for error recovery inside strm_mult_opsb; the
            	// decrement right after the call pops it again and keeps the stack balanced.
            	PushFollow(FOLLOW_strm_mult_opsb_in_strm_mult_b302);
            	strm_mult_opsb3 = strm_mult_opsb();
            	state._fsp--;
            	// Sub-rules catch their own errors, so this line always runs after the call
            	// returns, even when the tree added is an error node.
            	stream_strm_mult_opsb.Add(strm_mult_opsb3.Tree);
            	COMMA4=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_strm_mult_b304);
            	stream_COMMA.Add(COMMA4);

            	ACCUMA5=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_strm_mult_b306);
            	stream_ACCUMA.Add(ACCUMA5);

            	// Both ASSIGN tokens go into the same stream, but the rewrite never reads from it,
            	// so neither ASSIGN appears in the tree, and neither does COMMA.
            	ASSIGN6=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_strm_mult_b308);
            	stream_ASSIGN.Add(ASSIGN6);

            	PushFollow(FOLLOW_strm_mult_opsa_in_strm_mult_b310);
            	strm_mult_opsa7 = strm_mult_opsa();
            	state._fsp--;
            	stream_strm_mult_opsa.Add(strm_mult_opsa7.Tree);


            	// AST REWRITE
            	// elements:          strm_mult_opsa, ACCUMB, strm_mult_opsb, ACCUMA
            	// rule labels:       retval
            	{
            	retval.Tree = root_0;RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// The rewrite starts from a fresh nil node, because matching did not add anything
            	// to root_0.
            	root_0 = adaptor.GetNilNode();
            	// -> ^( DUALMUTLT_STRM strm_mult_opsa ACCUMA strm_mult_opsb ACCUMB )
            	{
            	    object root_1 = adaptor.GetNilNode();
            	    // The root node gets type DUALMUTLT_STRM but is created from the ACCUMB token,
            	    // so its text and position come from that token.
            	    root_1 = adaptor.BecomeRoot(adaptor.Create(DUALMUTLT_STRM, ACCUMB1), root_1);

            	    // The A half is placed before the B half, even though B was parsed first.
            	    // strm_mult_opsa returns a nil list of two subtrees, and AddChild splices them
            	    // in as separate children. The root ends up with the children src0a, src1,
            	    // ACCUMA, src0b, src1, ACCUMB.
            	    adaptor.AddChild(root_1, stream_strm_mult_opsa.NextTree());
            	    adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
            	    adaptor.AddChild(root_1, stream_strm_mult_opsb.NextTree());
            	    // Adding ACCUMB last closes the fixed six-child layout.
            	    adaptor.AddChild(root_1, stream_ACCUMB.NextNode());

            	    // The finished DUALMUTLT_STRM subtree becomes the only child of the nil
            	    // root_0.
            	    adaptor.AddChild(root_0, root_1);
            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            }

            // LT(-1) is the last token consumed, so Start..Stop covers the whole statement.
            retval.Stop = input.LT(-1);

            // Because root_0 is a nil node with exactly one child, RulePostProcessing returns that
            // child, so the result is the DUALMUTLT_STRM node itself.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // The token range is recorded on the tree so later stages can map the node back to its
            // source tokens.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // ReportError logs the problem. Recover then skips input using the follow sets on the
            // stack. The rule's tree is replaced by an error node spanning from Start to the last
            // consumed token.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        // On both the success and error paths, the caller gets retval, whose Tree is either the
        // rewritten tree or an error node.
        return retval;
    }

    // $ANTLR start "strm_mult_opsa"
    // strm_mult_opsa : ( strm_mult_src0a DOT strm_mult_src1 -> strm_mult_src0a strm_mult_src1 | strm_mult_src1 DOT strm_mult_src0a -> strm_mult_src0a strm_mult_src1 );
    public S300_S300DualMult.strm_mult_opsa_return strm_mult_opsa()
    {   
        // Parses two bracketed operands joined by DOT, written in either order, and always returns
        // them as a flat list with the src0a tree first and the src1 tree second.
        S300_S300DualMult.strm_mult_opsa_return retval = new S300_S300DualMult.strm_mult_opsa_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken DOT9 = null;
        IToken DOT12 = null;
        S300_S300DualMult.strm_mult_src0a_return strm_mult_src0a8 = default(S300_S300DualMult.strm_mult_src0a_return);

        S300_S300DualMult.strm_mult_src1_return strm_mult_src110 = default(S300_S300DualMult.strm_mult_src1_return);

        S300_S300DualMult.strm_mult_src1_return strm_mult_src111 = default(S300_S300DualMult.strm_mult_src1_return);

        S300_S300DualMult.strm_mult_src0a_return strm_mult_src0a13 = default(S300_S300DualMult.strm_mult_src0a_return);
        

        RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor, "token DOT");
        RewriteRuleSubtreeStream stream_strm_mult_src1 = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_src1");
        RewriteRuleSubtreeStream stream_strm_mult_src0a = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_src0a");
        try 
    	{
            // This default is always overwritten below or replaced by an exception.
            int alt1 = 2;
            int LA1_0 = input.LA(1);

            // Both alternatives start with OPENBRAC, so the first token only checks that form. The
            // choice depends on the token right after the bracket.
            if ( (LA1_0 == OPENBRAC) )
            {
                int LA1_1 = input.LA(2);

                // A second token in this set selects alternative 2, where the src1 operand is
                // written first. For example, OPENBRAC followed by a token in the range Y0Y1..Y6Y7
                // sends the parse down case 2.
                if ( (LA1_1 == 67 || LA1_1 == 69 || LA1_1 == 71 || LA1_1 == 73 || (LA1_1 >= Y0Y1 && LA1_1 <= Y6Y7)) )
                {
                    alt1 = 2;
                }
                else if ( (LA1_1 == 59 || LA1_1 == 61 || LA1_1 == 63 || LA1_1 == 65 || (LA1_1 >= X0X1 && LA1_1 <= X6X7) || (LA1_1 >= X0A && LA1_1 <= X6A)) )
                {
                    // Alternative 1 means the src0a operand is written first, chosen when the
                    // second token is in this set or in the X0X1..X6X7 or X0A..X6A ranges.
                    alt1 = 1;
                }
                else 
                {
                    // The arguments are an empty description, decision 2 and state 1. No token has
                    // been consumed yet when it is thrown, and the catch of this method handles
                    // it.
                    NoViableAltException nvae_d1s1 =
                        new NoViableAltException("", 2, 1, input);

                    throw nvae_d1s1;
                }
            }
            else 
            {
                // State 0 of decision 2: the rule fails right away when the first token is not
                // OPENBRAC.
                NoViableAltException nvae_d1s0 =
                    new NoViableAltException("", 2, 0, input);

                throw nvae_d1s0;
            }
            switch (alt1) 
            {
                case 1 :
                    // strm_mult_src0a DOT strm_mult_src1
                    {
                    	// Case 1 matches the tokens in source order: the src0a operand, DOT, then
                    	// the src1 operand.
                    	PushFollow(FOLLOW_strm_mult_src0a_in_strm_mult_opsa340);
                    	strm_mult_src0a8 = strm_mult_src0a();
                    	state._fsp--;
                    	stream_strm_mult_src0a.Add(strm_mult_src0a8.Tree);
                    	// The DOT is collected but never read by the rewrite, so it is dropped
                    	// from the tree.
                    	DOT9=(IToken)Match(input,DOT,FOLLOW_DOT_in_strm_mult_opsa342);
                    	stream_DOT.Add(DOT9);

                    	PushFollow(FOLLOW_strm_mult_src1_in_strm_mult_opsa344);
                    	strm_mult_src110 = strm_mult_src1();
                    	state._fsp--;
                    	stream_strm_mult_src1.Add(strm_mult_src110.Tree);


                    	// AST REWRITE
                    	// elements:          strm_mult_src0a, strm_mult_src1
                    	// rule labels:       retval
                    	{
                    	retval.Tree = root_0;RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// This nil root gets two children and no real root. It therefore stays a
                    	// list, and the parent's AddChild splices both subtrees into its own
                    	// children.
                    	root_0 = adaptor.GetNilNode();
                    	// -> strm_mult_src0a strm_mult_src1
                    	{
                    	    adaptor.AddChild(root_0, stream_strm_mult_src0a.NextTree());
                    	    adaptor.AddChild(root_0, stream_strm_mult_src1.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    }
                    break;
                case 2 :
                    // strm_mult_src1 DOT strm_mult_src0a
                    {
                    	// Case 2 matches the src1 operand before the src0a operand, as written in
                    	// the input.
                    	PushFollow(FOLLOW_strm_mult_src1_in_strm_mult_opsa361);
                    	strm_mult_src111 = strm_mult_src1();
                    	state._fsp--;
                    	stream_strm_mult_src1.Add(strm_mult_src111.Tree);
                    	DOT12=(IToken)Match(input,DOT,FOLLOW_DOT_in_strm_mult_opsa363);
                    	stream_DOT.Add(DOT12);

                    	PushFollow(FOLLOW_strm_mult_src0a_in_strm_mult_opsa365);
                    	strm_mult_src0a13 = strm_mult_src0a();
                    	state._fsp--;
                    	stream_strm_mult_src0a.Add(strm_mult_src0a13.Tree);


                    	// AST REWRITE
                    	// elements:          strm_mult_src0a, strm_mult_src1
                    	// rule labels:       retval
                    	{
                    	retval.Tree = root_0;RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// -> strm_mult_src0a strm_mult_src1
                    	{
                    	    // The emit order is the same as in case 1, so the returned list is
                    	    // identical whichever order the operands were written.
                    	    adaptor.AddChild(root_0, stream_strm_mult_src0a.NextTree());
                    	    adaptor.AddChild(root_0, stream_strm_mult_src1.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            // With two children under a nil root, RulePostProcessing keeps the nil list instead of
            // collapsing it to a single node.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // A NoViableAltException from the decision above lands here too, so the caller gets an
            // error node instead of an exception.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }

    // $ANTLR start "strm_mult_opsb"
    // strm_mult_opsb : ( strm_mult_src0b DOT strm_mult_src1 -> strm_mult_src0b strm_mult_src1 | strm_mult_src1 DOT strm_mult_src0b -> strm_mult_src0b strm_mult_src1 );
    public S300_S300DualMult.strm_mult_opsb_return strm_mult_opsb()
    {   
        // Mirrors strm_mult_opsa for the B operand pair. It differs in calling strm_mult_src0b, in
        // accepting X0B..X6B instead of X0A..X6A, and in using decision number 3.
        S300_S300DualMult.strm_mult_opsb_return retval = new S300_S300DualMult.strm_mult_opsb_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken DOT14 = null;
        IToken DOT17 = null;
        S300_S300DualMult.strm_mult_src0b_return strm_mult_src0b15 = default(S300_S300DualMult.strm_mult_src0b_return);

        S300_S300DualMult.strm_mult_src1_return strm_mult_src116 = default(S300_S300DualMult.strm_mult_src1_return);

        S300_S300DualMult.strm_mult_src1_return strm_mult_src118 = default(S300_S300DualMult.strm_mult_src1_return);

        S300_S300DualMult.strm_mult_src0b_return strm_mult_src0b19 = default(S300_S300DualMult.strm_mult_src0b_return);
        

        RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor, "token DOT");
        RewriteRuleSubtreeStream stream_strm_mult_src1 = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_src1");
        RewriteRuleSubtreeStream stream_strm_mult_src0b = new RewriteRuleSubtreeStream(adaptor, "rule strm_mult_src0b");
        try 
    	{
            int alt2 = 2;
            int LA2_0 = input.LA(1);

            // As in strm_mult_opsa, only the token after OPENBRAC decides which operand comes
            // first.
            if ( (LA2_0 == OPENBRAC) )
            {
                int LA2_1 = input.LA(2);

                // Here the src0b set is tested first. A second token in this set or in the
                // X0B..X6B or X0X1..X6X7 ranges selects alternative 1.
                if ( (LA2_1 == 59 || LA2_1 == 61 || LA2_1 == 63 || LA2_1 == 65 || (LA2_1 >= X0B && LA2_1 <= X6B) || (LA2_1 >= X0X1 && LA2_1 <= X6X7)) )
                {
                    alt2 = 1;
                }
                else if ( (LA2_1 == 67 || LA2_1 == 69 || LA2_1 == 71 || LA2_1 == 73 || (LA2_1 >= Y0Y1 && LA2_1 <= Y6Y7)) )
                {
                    // A second token in the Y set, such as one in Y0Y1..Y6Y7, selects alternative
                    // 2, where the src1 operand is written first.
                    alt2 = 2;
                }
                else 
                {
                    // The arguments are an empty description, decision 3 and state 1. The
                    // exception is thrown before any token is consumed and is caught in this
                    // method.
                    NoViableAltException nvae_d2s1 =
                        new NoViableAltException("", 3, 1, input);

                    throw nvae_d2s1;
                }
            }
            else 
            {
                // State 0 of decision 3: the first token was not OPENBRAC.
                NoViableAltException nvae_d2s0 =
                    new NoViableAltException("", 3, 0, input);

                throw nvae_d2s0;
            }
            switch (alt2) 
            {
                case 1 :
                    // strm_mult_src0b DOT strm_mult_src1
                    {
                    	// Case 1 matches the src0b operand, DOT, then the src1 operand, in source
                    	// order.
                    	PushFollow(FOLLOW_strm_mult_src0b_in_strm_mult_opsb386);
                    	strm_mult_src0b15 = strm_mult_src0b();
                    	state._fsp--;
                    	stream_strm_mult_src0b.Add(strm_mult_src0b15.Tree);
                    	DOT14=(IToken)Match(input,DOT,FOLLOW_DOT_in_strm_mult_opsb388);
                    	stream_DOT.Add(DOT14);

                    	PushFollow(FOLLOW_strm_mult_src1_in_strm_mult_opsb390);
                    	strm_mult_src116 = strm_mult_src1();
                    	state._fsp--;
                    	stream_strm_mult_src1.Add(strm_mult_src116.Tree);


                    	// AST REWRITE
                    	// elements:          strm_mult_src1, strm_mult_src0b
                    	// rule labels:       retval
                    	{
                    	retval.Tree = root_0;RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// -> strm_mult_src0b strm_mult_src1
                    	{
                    	    // The src0b tree is emitted first, which gives the same list layout
                    	    // that strm_mult_b expects for its B half.
                    	    adaptor.AddChild(root_0, stream_strm_mult_src0b.NextTree());
                    	    adaptor.AddChild(root_0, stream_strm_mult_src1.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    }
                    break;
                case 2 :
                    // strm_mult_src1 DOT strm_mult_src0b
                    {
                    	// Case 2 matches the operands in the reverse written order.
                    	PushFollow(FOLLOW_strm_mult_src1_in_strm_mult_opsb407);
                    	strm_mult_src118 = strm_mult_src1();
                    	state._fsp--;
                    	stream_strm_mult_src1.Add(strm_mult_src118.Tree);
                    	DOT17=(IToken)Match(input,DOT,FOLLOW_DOT_in_strm_mult_opsb409);
                    	stream_DOT.Add(DOT17);

                    	PushFollow(FOLLOW_strm_mult_src0b_in_strm_mult_opsb411);
                    	strm_mult_src0b19 = strm_mult_src0b();
                    	state._fsp--;
                    	stream_strm_mult_src0b.Add(strm_mult_src0b19.Tree);


                    	// AST REWRITE
                    	// elements:          strm_mult_src0b, strm_mult_src1
                    	// rule labels:       retval
                    	{
                    	retval.Tree = root_0;RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// -> strm_mult_src0b strm_mult_src1
                    	{
                    	    // Emitting src0b before src1 here too makes the result independent of
                    	    // how the operands were written.
                    	    adaptor.AddChild(root_0, stream_strm_mult_src0b.NextTree());
                    	    adaptor.AddChild(root_0, stream_strm_mult_src1.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    }
                    break;

            }
            retval.Stop = input.LT(-1);

            // The two-child nil list survives RulePostProcessing and is spliced into the
            // DUALMUTLT_STRM node by strm_mult_b.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // As in the other rules, the error is reported, input is skipped to a follow token,
            // and an error node is returned.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }

    // $ANTLR start "strm_mult_src0a"
    // strm_mult_src0a : OPENBRAC! strm_src0a CLOSEBRAC! ;
    public S300_S300DualMult.strm_mult_src0a_return strm_mult_src0a()
    {   
        // Matches OPENBRAC, an strm_src0a operand and CLOSEBRAC, and returns only the operand's
        // tree.
        S300_S300DualMult.strm_mult_src0a_return retval = new S300_S300DualMult.strm_mult_src0a_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300DualMult.strm_src0a_return strm_src0a21 = default(S300_S300DualMult.strm_src0a_return);
        

        try 
    	{
            {
            	// The nil root is created before matching, because this rule builds its tree
            	// directly instead of through a rewrite.
            	root_0 = adaptor.GetNilNode();

            	// The opening bracket is matched but its token is never added to root_0, so it
            	// does not appear in the tree.
            	Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_strm_mult_src0a432);
            	PushFollow(FOLLOW_strm_src0a_in_strm_mult_src0a435);
            	strm_src0a21 = strm_src0a();
            	state._fsp--;
            	// The operand's tree is the only child ever added to root_0.
            	adaptor.AddChild(root_0, strm_src0a21.Tree);
            	// The closing bracket must follow the operand, but like the opening one it is left
            	// out of the tree.
            	Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_strm_mult_src0a437);
            }

            retval.Stop = input.LT(-1);

            // A nil root with one child collapses to that child, so callers receive strm_src0a's
            // tree itself.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // If a bracket or the operand fails to match, the result is an error node covering the
            // tokens seen by this rule.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }

    // $ANTLR start "strm_mult_src0b"
    // strm_mult_src0b : OPENBRAC! strm_src0b CLOSEBRAC! ;
    public S300_S300DualMult.strm_mult_src0b_return strm_mult_src0b()
    {   
        // Same bracket-stripping wrapper as strm_mult_src0a, but for an strm_src0b operand.
        S300_S300DualMult.strm_mult_src0b_return retval = new S300_S300DualMult.strm_mult_src0b_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300DualMult.strm_src0b_return strm_src0b24 = default(S300_S300DualMult.strm_src0b_return);
        

        try 
    	{
            {
            	// Direct tree building starts from a nil root, as in strm_mult_src0a.
            	root_0 = adaptor.GetNilNode();

            	Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_strm_mult_src0b446);
            	PushFollow(FOLLOW_strm_src0b_in_strm_mult_src0b449);
            	strm_src0b24 = strm_src0b();
            	state._fsp--;
            	// Only the inner operand tree is attached; neither bracket token is added.
            	adaptor.AddChild(root_0, strm_src0b24.Tree);
            	Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_strm_mult_src0b451);
            }

            retval.Stop = input.LT(-1);

            // The one-child nil root collapses, so the result is strm_src0b's tree.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // Errors are handled locally, so strm_mult_opsb can still pop its follow set after
            // this call returns.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }

    // $ANTLR start "strm_mult_src1"
    // strm_mult_src1 : OPENBRAC! yevenpairs CLOSEBRAC! ;
    public S300_S300DualMult.strm_mult_src1_return strm_mult_src1()
    {   
        // Same bracket-stripping wrapper, used for the operand that both strm_mult_opsa and
        // strm_mult_opsb share, and delegating to yevenpairs.
        S300_S300DualMult.strm_mult_src1_return retval = new S300_S300DualMult.strm_mult_src1_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        S300_S300DualMult.yevenpairs_return yevenpairs27 = default(S300_S300DualMult.yevenpairs_return);
        

        try 
    	{
            {
            	root_0 = adaptor.GetNilNode();

            	// OPENBRAC is required here, which matches the check that the calling decision
            	// already made on the first token.
            	Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_strm_mult_src1460);
            	PushFollow(FOLLOW_yevenpairs_in_strm_mult_src1463);
            	yevenpairs27 = yevenpairs();
            	state._fsp--;
            	// The yevenpairs tree becomes the only child, so after post-processing it is
            	// returned as is.
            	adaptor.AddChild(root_0, yevenpairs27.Tree);
            	// CLOSEBRAC must come before the DOT or comma that the caller matches next.
            	Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_strm_mult_src1465);
            }

            retval.Stop = input.LT(-1);

            // With one child under the nil root, RulePostProcessing returns the yevenpairs tree
            // directly.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException e) 
    	{
            // Local recovery keeps the follow-set stack balanced for whichever operand rule called
            // this one.
            ReportError(e);
            Recover(input,e);
    		// Conversion of the second argument necessary, but harmless
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        // The returned tree is either the yevenpairs tree or an error node, and callers add it to
        // their rewrite streams in either case.
        return retval;
    }

}
