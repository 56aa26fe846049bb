/*
 * Recognises short runs of X or Y register tokens and turns each into a flat list of tree nodes,
 * one node per register. prll_x_dbl and prll_y_dbl accept a pair such as X2 X3, written either as
 * two separate tokens or as one combined token such as X2X3. prll_x_tri does the same for the
 * triples X0 X1 X2 and X4 X5 X6. In every method one token of lookahead picks a branch, the branch
 * matches tokens and builds nodes under a nil root, and the shared tail sets the token span and
 * post-processes the tree. Any recognition error is reported and recovered inside the method,
 * which then returns an error node instead of throwing.
 */
using Antlr.Runtime;
using DFA = Antlr.Runtime.DFA;


using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser {

	// $ANTLR start "prll_x_dbl"
	// Sigma300.g:467:1: prll_x_dbl : ( X0 X1 -> X0 X1 | X2 X3 -> X2 X3 | X4 X5 -> X4 X5 | X6 X7 -> X6 X7 | X0X1 -> X0 X1 | X2X3 -> X2 X3 | X4X5 -> X4 X5 | X6X7 -> X6 X7 );
	public prll_x_dbl_return prll_x_dbl() // throws RecognitionException [1]
	{   
		// The return scope carries Start, Stop and Tree back to the caller; Start is read before
		// anything is consumed, so the error node and the token boundaries set at the end both
		// begin at the rule's first token.
		prll_x_dbl_return retval = new prll_x_dbl_return();
		retval.Start = input.LT(1);

		// Stays null until the chosen branch creates a nil root; the branches that rewrite the
		// combined token leave it null until their rewrite step.
		object root_0 = null;

		// One label per token a branch can match; only the labels of the branch actually taken are
		// ever assigned, and the rest stay null.
		IToken X0374=null;
		IToken X1375=null;
		IToken X2376=null;
		IToken X3377=null;
		IToken X4378=null;
		IToken X5379=null;
		IToken X6380=null;
		IToken X7381=null;
		IToken X0X1382=null;
		IToken X2X3383=null;
		IToken X4X5384=null;
		IToken X6X7385=null;

		// Tree nodes for the separately matched tokens; the combined-token branches build their
		// nodes directly in the rewrite and need no labels of this kind.
		object X0374_tree=null;
		object X1375_tree=null;
		object X2376_tree=null;
		object X3377_tree=null;
		object X4378_tree=null;
		object X5379_tree=null;
		object X6380_tree=null;
		object X7381_tree=null;
		// One rewrite stream per combined token type, each given a description obtained by number
		// from FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv; the matching branch adds its
		// token to its stream.
		RewriteRuleTokenStream stream_X4X5 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61352));
		RewriteRuleTokenStream stream_X6X7 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61376));
		RewriteRuleTokenStream stream_X0X1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61424));
		RewriteRuleTokenStream stream_X2X3 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61496));

		try 
    	{
    	// Sigma300.g:468:2: ( X0 X1 -> X0 X1 | X2 X3 -> X2 X3 | X4 X5 -> X4 X5 | X6 X7 -> X6 X7 | X0X1 -> X0 X1 | X2X3 -> X2 X3 | X4X5 -> X4 X5 | X6X7 -> X6 X7 )
    	int alt20 = 8;
    	// A single lookahead token is enough because separate and combined forms begin with
    	// different token types; for example LA(1) = X4 selects alternative 3 (X4 then X5), while
    	// LA(1) = X4X5 selects alternative 7.
    	switch ( input.LA(1) ) 
    	{
    	case X0:
    		{
    		alt20 = 1;
    		}
    		break;
    	case X2:
    		{
    		alt20 = 2;
    		}
    		break;
    	case X4:
    		{
    		alt20 = 3;
    		}
    		break;
    	case X6:
    		{
    		alt20 = 4;
    		}
    		break;
    	case X0X1:
    		{
    		alt20 = 5;
    		}
    		break;
    	case X2X3:
    		{
    		alt20 = 6;
    		}
    		break;
    	case X4X5:
    		{
    		alt20 = 7;
    		}
    		break;
    	case X6X7:
    		{
    		alt20 = 8;
    		}
    		break;
    	// Any other first token, including X1, X3, X5 or X7, fits no alternative; the exception is
    	// caught by this method's own catch block and not passed on to the caller.
    	default:
    	    NoViableAltException nvae_d20s0 =
    	        new NoViableAltException("", POINTER_LEN, 0, input);

    	    throw nvae_d20s0;
    	}

    	// Runs the branch chosen above; every alternative number set by the first switch has a
    	// case here.
    	switch (alt20) 
    	{
    	    case 1 :
    	        // Sigma300.g:468:4: X0 X1
    	        {
    	        // A nil root collects the two register nodes as siblings, so the rule yields a
    	        // list and not a parent-child pair.
    	        root_0 = (object)adaptor.GetNilNode();

    	        // Match consumes the token only if it has the expected type; a mismatch goes
    	        // through the recognizer's mismatch recovery, which throws a RecognitionException
    	        // when it cannot repair the input.
    	        X0374=(IToken)this.Match(input,X0,FOLLOW_X0_in_prll_x_dbl1476); 
    	        X0374_tree = (object)adaptor.Create(X0374);
    	        adaptor.AddChild(root_0, X0374_tree);

    	        // Only the first token took part in the decision, so this is where input such as
    	        // X0 followed by X3 fails, even though alternative 1 was already chosen.
    	        X1375=(IToken)this.Match(input,X1,FOLLOW_X1_in_prll_x_dbl1478); 
    	        X1375_tree = (object)adaptor.Create(X1375);
    	        adaptor.AddChild(root_0, X1375_tree);


    	        }
    	        break;
    	    case 2 :
    	        // Sigma300.g:469:4: X2 X3
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        X2376=(IToken)this.Match(input,X2,FOLLOW_X2_in_prll_x_dbl1482); 
    	        X2376_tree = (object)adaptor.Create(X2376);
    	        adaptor.AddChild(root_0, X2376_tree);

    	        X3377=(IToken)this.Match(input,X3,FOLLOW_X3_in_prll_x_dbl1484); 
    	        X3377_tree = (object)adaptor.Create(X3377);
    	        adaptor.AddChild(root_0, X3377_tree);


    	        }
    	        break;
    	    case 3 :
    	        // Sigma300.g:470:4: X4 X5
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        X4378=(IToken)this.Match(input,X4,FOLLOW_X4_in_prll_x_dbl1488); 
    	        X4378_tree = (object)adaptor.Create(X4378);
    	        adaptor.AddChild(root_0, X4378_tree);

    	        X5379=(IToken)this.Match(input,X5,FOLLOW_X5_in_prll_x_dbl1490); 
    	        X5379_tree = (object)adaptor.Create(X5379);
    	        adaptor.AddChild(root_0, X5379_tree);


    	        }
    	        break;
    	    case 4 :
    	        // Sigma300.g:471:4: X6 X7
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        X6380=(IToken)this.Match(input,X6,FOLLOW_X6_in_prll_x_dbl1494); 
    	        X6380_tree = (object)adaptor.Create(X6380);
    	        adaptor.AddChild(root_0, X6380_tree);

    	        X7381=(IToken)this.Match(input,X7,FOLLOW_X7_in_prll_x_dbl1496); 
    	        X7381_tree = (object)adaptor.Create(X7381);
    	        adaptor.AddChild(root_0, X7381_tree);


    	        }
    	        break;
    	    case 5 :
    	        // Sigma300.g:472:4: X0X1
    	        {
    	        // The combined form arrives as one token, consumed here and added to its rewrite
    	        // stream before the rewrite builds the output.
    	        X0X1382=(IToken)this.Match(input,X0X1,FOLLOW_X0X1_in_prll_x_dbl1504);  
    	        stream_X0X1.Add(X0X1382);


    	        // AST REWRITE
    	        // elements:          X0, X1
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        // The rule-result stream wraps retval.Tree, which is still null at this point
    	        // because no nodes have been built in this branch.
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        // A fresh nil root receives the rewrite output and becomes the branch's result.
    	        root_0 = (object)adaptor.GetNilNode();
    	        // 473:5: -> X0 X1
    	        {
    	            // The two nodes are built from a token type plus a text, not from the matched
    	            // token; input X0X1 therefore yields the same two-node list X0, X1 as input X0
    	            // X1 through alternative 1, so later tree walkers handle one shape only.
    	            adaptor.AddChild(root_0, adaptor.Create(X0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1744)));
    	            adaptor.AddChild(root_0, adaptor.Create(X1, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1752)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 6 :
    	        // Sigma300.g:474:4: X2X3
    	        {
    	        // Same pattern as the X0X1 branch: one combined token in, two register nodes out.
    	        X2X3383=(IToken)this.Match(input,X2X3,FOLLOW_X2X3_in_prll_x_dbl1518);  
    	        stream_X2X3.Add(X2X3383);


    	        // AST REWRITE
    	        // elements:          X2, X3
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 475:5: -> X2 X3
    	        {
    	            // X2X3 is expanded to separate X2 and X3 nodes, matching the output of
    	            // alternative 2.
    	            adaptor.AddChild(root_0, adaptor.Create(X2, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1760)));
    	            adaptor.AddChild(root_0, adaptor.Create(X3, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1768)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 7 :
    	        // Sigma300.g:476:4: X4X5
    	        {
    	        // The combined X4X5 token is matched and recorded like the other combined forms.
    	        X4X5384=(IToken)this.Match(input,X4X5,FOLLOW_X4X5_in_prll_x_dbl1533);  
    	        stream_X4X5.Add(X4X5384);


    	        // AST REWRITE
    	        // elements:          X5, X4
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 477:5: -> X4 X5
    	        {
    	            // The output is ordered X4 then X5, as written in the rewrite, whatever order
    	            // the element list above gives.
    	            adaptor.AddChild(root_0, adaptor.Create(X4, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1776)));
    	            adaptor.AddChild(root_0, adaptor.Create(X5, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1784)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 8 :
    	        // Sigma300.g:478:4: X6X7
    	        {
    	        // The last combined form; after it every alternative of the decision has its own
    	        // branch.
    	        X6X7385=(IToken)this.Match(input,X6X7,FOLLOW_X6X7_in_prll_x_dbl1548);  
    	        stream_X6X7.Add(X6X7385);


    	        // AST REWRITE
    	        // elements:          X6, X7
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 479:5: -> X6 X7
    	        {
    	            // X6X7 becomes nodes X6 and X7, the same list alternative 4 builds from
    	            // separate tokens.
    	            adaptor.AddChild(root_0, adaptor.Create(X6, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1792)));
    	            adaptor.AddChild(root_0, adaptor.Create(X7, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1800)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;

    	}
    	// LT(-1) is the last token consumed, so Start through Stop covers either one combined
    	// token or two separate ones.
    	retval.Stop = input.LT(-1);

    		// RulePostProcessing collapses a nil root only when it has a single child; here it has
    		// two, so the list stays and a caller adding it as a child gets both register nodes
    		// spliced in as siblings.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		// Records the token range on the result tree so later stages can map it back to the
    		// input span.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
    	}
    		catch (RecognitionException re) 
    	{
    		// Reports the error, then lets Recover skip tokens to resynchronise; the error node
    		// spans from Start to the last consumed token, so the caller gets a result and parsing
    		// continues.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
        }
        // Returned on both the success and the error path; on error, Stop is never assigned.
        return retval;
    }
    // $ANTLR end "prll_x_dbl"

	// $ANTLR start "prll_y_dbl"
	// Sigma300.g:481:1: prll_y_dbl : ( Y0 Y1 -> Y0 Y1 | Y2 Y3 -> Y2 Y3 | Y4 Y5 -> Y4 Y5 | Y6 Y7 -> Y6 Y7 | Y0Y1 -> Y0 Y1 | Y2Y3 -> Y2 Y3 | Y4Y5 -> Y4 Y5 | Y6Y7 -> Y6 Y7 );
	public prll_y_dbl_return prll_y_dbl() // throws RecognitionException [1]
	{   
		// Same layout as prll_x_dbl with Y register tokens in place of X ones; Start is captured
		// before any token is consumed.
		prll_y_dbl_return retval = new prll_y_dbl_return();
		retval.Start = input.LT(1);

		// Null until a branch or its rewrite creates the nil root.
		object root_0 = null;

		// Labels for the separately matched Y tokens; only the taken branch assigns its two.
		IToken Y0386=null;
		IToken Y1387=null;
		IToken Y2388=null;
		IToken Y3389=null;
		IToken Y4390=null;
		IToken Y5391=null;
		IToken Y6392=null;
		IToken Y7393=null;
		IToken Y0Y1394=null;
		IToken Y2Y3395=null;
		IToken Y4Y5396=null;
		IToken Y6Y7397=null;

		// Tree nodes for separately matched tokens; the combined branches build their nodes in the
		// rewrite.
		object Y0386_tree=null;
		object Y1387_tree=null;
		object Y2388_tree=null;
		object Y3389_tree=null;
		object Y4390_tree=null;
		object Y5391_tree=null;
		object Y6392_tree=null;
		object Y7393_tree=null;
		// One rewrite stream per combined Y token, each described by a text obtained by number
		// from seZu4cy4cv.
		RewriteRuleTokenStream stream_Y6Y7 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61568));
		RewriteRuleTokenStream stream_Y0Y1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61640));
		RewriteRuleTokenStream stream_Y2Y3 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61664));
		RewriteRuleTokenStream stream_Y4Y5 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61688));

		try 
    	{
    	// Sigma300.g:482:2: ( Y0 Y1 -> Y0 Y1 | Y2 Y3 -> Y2 Y3 | Y4 Y5 -> Y4 Y5 | Y6 Y7 -> Y6 Y7 | Y0Y1 -> Y0 Y1 | Y2Y3 -> Y2 Y3 | Y4Y5 -> Y4 Y5 | Y6Y7 -> Y6 Y7 )
    	int alt21 = 8;
    	// One token decides; for example LA(1) = Y6 selects alternative 4 and LA(1) = Y6Y7 selects
    	// alternative 8.
    	switch ( input.LA(1) ) 
    	{
    	case Y0:
    		{
    		alt21 = 1;
    		}
    		break;
    	case Y2:
    		{
    		alt21 = 2;
    		}
    		break;
    	case Y4:
    		{
    		alt21 = 3;
    		}
    		break;
    	case Y6:
    		{
    		alt21 = 4;
    		}
    		break;
    	case Y0Y1:
    		{
    		alt21 = 5;
    		}
    		break;
    	case Y2Y3:
    		{
    		alt21 = 6;
    		}
    		break;
    	case Y4Y5:
    		{
    		alt21 = 7;
    		}
    		break;
    	case Y6Y7:
    		{
    		alt21 = 8;
    		}
    		break;
    	// Odd-numbered Y tokens, or anything else, fall here; the exception is handled by the
    	// catch block of this method.
    	default:
    	    NoViableAltException nvae_d21s0 =
    	        new NoViableAltException("", DIV, 0, input);

    	    throw nvae_d21s0;
    	}

    	switch (alt21) 
    	{
    	    case 1 :
    	        // Sigma300.g:482:4: Y0 Y1
    	        {
    	        // Nil root so that Y0 and Y1 come back as a sibling list.
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y0386=(IToken)this.Match(input,Y0,FOLLOW_Y0_in_prll_y_dbl1565); 
    	        Y0386_tree = (object)adaptor.Create(Y0386);
    	        adaptor.AddChild(root_0, Y0386_tree);

    	        // The second token is checked only by Match, so Y0 followed by anything but Y1
    	        // fails here.
    	        Y1387=(IToken)this.Match(input,Y1,FOLLOW_Y1_in_prll_y_dbl1567); 
    	        Y1387_tree = (object)adaptor.Create(Y1387);
    	        adaptor.AddChild(root_0, Y1387_tree);


    	        }
    	        break;
    	    case 2 :
    	        // Sigma300.g:483:4: Y2 Y3
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y2388=(IToken)this.Match(input,Y2,FOLLOW_Y2_in_prll_y_dbl1571); 
    	        Y2388_tree = (object)adaptor.Create(Y2388);
    	        adaptor.AddChild(root_0, Y2388_tree);

    	        Y3389=(IToken)this.Match(input,Y3,FOLLOW_Y3_in_prll_y_dbl1573); 
    	        Y3389_tree = (object)adaptor.Create(Y3389);
    	        adaptor.AddChild(root_0, Y3389_tree);


    	        }
    	        break;
    	    case 3 :
    	        // Sigma300.g:484:4: Y4 Y5
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y4390=(IToken)this.Match(input,Y4,FOLLOW_Y4_in_prll_y_dbl1577); 
    	        Y4390_tree = (object)adaptor.Create(Y4390);
    	        adaptor.AddChild(root_0, Y4390_tree);

    	        Y5391=(IToken)this.Match(input,Y5,FOLLOW_Y5_in_prll_y_dbl1579); 
    	        Y5391_tree = (object)adaptor.Create(Y5391);
    	        adaptor.AddChild(root_0, Y5391_tree);


    	        }
    	        break;
    	    case 4 :
    	        // Sigma300.g:485:4: Y6 Y7
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y6392=(IToken)this.Match(input,Y6,FOLLOW_Y6_in_prll_y_dbl1583); 
    	        Y6392_tree = (object)adaptor.Create(Y6392);
    	        adaptor.AddChild(root_0, Y6392_tree);

    	        Y7393=(IToken)this.Match(input,Y7,FOLLOW_Y7_in_prll_y_dbl1585); 
    	        Y7393_tree = (object)adaptor.Create(Y7393);
    	        adaptor.AddChild(root_0, Y7393_tree);


    	        }
    	        break;
    	    case 5 :
    	        // Sigma300.g:486:4: Y0Y1
    	        {
    	        // The single combined token is consumed and recorded in its stream.
    	        Y0Y1394=(IToken)this.Match(input,Y0Y1,FOLLOW_Y0Y1_in_prll_y_dbl1593);  
    	        stream_Y0Y1.Add(Y0Y1394);


    	        // AST REWRITE
    	        // elements:          Y0, Y1
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        // New nil root holding the expanded pair.
    	        root_0 = (object)adaptor.GetNilNode();
    	        // 487:5: -> Y0 Y1
    	        {
    	            // Builds Y0 and Y1 from type and text, giving the same list that input Y0 Y1
    	            // produces in alternative 1.
    	            adaptor.AddChild(root_0, adaptor.Create(Y0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1808)));
    	            adaptor.AddChild(root_0, adaptor.Create(Y1, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1816)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 6 :
    	        // Sigma300.g:488:4: Y2Y3
    	        {
    	        // Combined Y2Y3 is matched and recorded before the rewrite.
    	        Y2Y3395=(IToken)this.Match(input,Y2Y3,FOLLOW_Y2Y3_in_prll_y_dbl1607);  
    	        stream_Y2Y3.Add(Y2Y3395);


    	        // AST REWRITE
    	        // elements:          Y2, Y3
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 489:5: -> Y2 Y3
    	        {
    	            // Expanded into Y2 and Y3 nodes in that order.
    	            adaptor.AddChild(root_0, adaptor.Create(Y2, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1824)));
    	            adaptor.AddChild(root_0, adaptor.Create(Y3, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1832)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 7 :
    	        // Sigma300.g:490:4: Y4Y5
    	        {
    	        // Combined Y4Y5 is matched and recorded before the rewrite.
    	        Y4Y5396=(IToken)this.Match(input,Y4Y5,FOLLOW_Y4Y5_in_prll_y_dbl1621);  
    	        stream_Y4Y5.Add(Y4Y5396);


    	        // AST REWRITE
    	        // elements:          Y4, Y5
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 491:5: -> Y4 Y5
    	        {
    	            // Y4Y5 becomes nodes Y4 and Y5, as alternative 3 yields from separate tokens.
    	            adaptor.AddChild(root_0, adaptor.Create(Y4, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1840)));
    	            adaptor.AddChild(root_0, adaptor.Create(Y5, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1848)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 8 :
    	        // Sigma300.g:492:4: Y6Y7
    	        {
    	        // Last combined Y form; the rewrite below follows the same pattern.
    	        Y6Y7397=(IToken)this.Match(input,Y6Y7,FOLLOW_Y6Y7_in_prll_y_dbl1635);  
    	        stream_Y6Y7.Add(Y6Y7397);


    	        // AST REWRITE
    	        // elements:          Y7, Y6
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 493:5: -> Y6 Y7
    	        {
    	            // The rewrite writes Y6 before Y7; that order fixes the output, whatever order
    	            // the element list above names.
    	            adaptor.AddChild(root_0, adaptor.Create(Y6, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1856)));
    	            adaptor.AddChild(root_0, adaptor.Create(Y7, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1864)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;

    	}
    	// Stop is the last consumed token, so the span covers one or two tokens depending on the
    	// form used.
    	retval.Stop = input.LT(-1);

    		// A two-child nil root survives post-processing as a list, so callers receive both Y
    		// nodes as siblings.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
    	}
    		catch (RecognitionException re) 
    	{
    		// Same recovery as prll_x_dbl: report, resynchronise, then return an error node
    		// spanning the consumed tokens.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
        }
        // Always reached, with either a real tree or an error node in Tree.
        return retval;
    }
    // $ANTLR end "prll_y_dbl"

	// $ANTLR start "prll_x_tri"
	// Sigma300.g:504:1: prll_x_tri : ( X0 X1 X2 -> X0 X1 X2 | X4 X5 X6 -> X4 X5 X6 | X0X1X2 -> X0 X1 X2 | X4X5X6 -> X4 X5 X6 );
	public prll_x_tri_return prll_x_tri() // throws RecognitionException [1]
	{   
		// Triple form of the X rule: the same return-scope setup, with Start read before any
		// consumption.
		prll_x_tri_return retval = new prll_x_tri_return();
		retval.Start = input.LT(1);

		// Null until a branch builds its nil root.
		object root_0 = null;

		// Labels for the six single X tokens the two separate-token branches can match.
		IToken X0404=null;
		IToken X1405=null;
		IToken X2406=null;
		IToken X4407=null;
		IToken X5408=null;
		IToken X6409=null;
		IToken X0X1X2410=null;
		IToken X4X5X6411=null;

		// Tree nodes for the separately matched tokens.
		object X0404_tree=null;
		object X1405_tree=null;
		object X2406_tree=null;
		object X4407_tree=null;
		object X5408_tree=null;
		object X6409_tree=null;
		// Streams for the two combined triple tokens, each described by a text obtained by number
		// from seZu4cy4cv.
		RewriteRuleTokenStream stream_X4X5X6 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61764));
		RewriteRuleTokenStream stream_X0X1X2 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61792));

		try 
    	{
    	// Sigma300.g:508:5: ( X0 X1 X2 -> X0 X1 X2 | X4 X5 X6 -> X4 X5 X6 | X0X1X2 -> X0 X1 X2 | X4X5X6 -> X4 X5 X6 )
    	int alt22 = 4;
    	// Only two triples are accepted; a first token of X2 or X6, or a pair token such as X0X1,
    	// matches no case and goes to the default below.
    	switch ( input.LA(1) ) 
    	{
    	case X0:
    		{
    		alt22 = 1;
    		}
    		break;
    	case X4:
    		{
    		alt22 = 2;
    		}
    		break;
    	case X0X1X2:
    		{
    		alt22 = 3;
    		}
    		break;
    	case X4X5X6:
    		{
    		alt22 = 4;
    		}
    		break;
    	// Unmatched lookahead throws here and is handled by this method's catch block.
    	default:
    	    NoViableAltException nvae_d22s0 =
    	        new NoViableAltException("", POINTER, 0, input);

    	    throw nvae_d22s0;
    	}

    	switch (alt22) 
    	{
    	    case 1 :
    	        // Sigma300.g:508:9: X0 X1 X2
    	        {
    	        // Nil root holding three sibling nodes.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X0404=(IToken)this.Match(input,X0,FOLLOW_X0_in_prll_x_tri1652); 
    	        X0404_tree = (object)adaptor.Create(X0404);
    	        adaptor.AddChild(root_0, X0404_tree);

    	        // The second and third tokens are checked only by Match, so X0 X1 X3 fails at the
    	        // third Match.
    	        X1405=(IToken)this.Match(input,X1,FOLLOW_X1_in_prll_x_tri1654); 
    	        X1405_tree = (object)adaptor.Create(X1405);
    	        adaptor.AddChild(root_0, X1405_tree);

    	        // Completes the X0 X1 X2 list; all three nodes are kept in input order.
    	        X2406=(IToken)this.Match(input,X2,FOLLOW_X2_in_prll_x_tri1656); 
    	        X2406_tree = (object)adaptor.Create(X2406);
    	        adaptor.AddChild(root_0, X2406_tree);


    	        }
    	        break;
    	    case 2 :
    	        // Sigma300.g:510:5: X4 X5 X6
    	        {
    	        // The second triple is built the same way, starting from X4.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X4407=(IToken)this.Match(input,X4,FOLLOW_X4_in_prll_x_tri1660); 
    	        X4407_tree = (object)adaptor.Create(X4407);
    	        adaptor.AddChild(root_0, X4407_tree);

    	        X5408=(IToken)this.Match(input,X5,FOLLOW_X5_in_prll_x_tri1662); 
    	        X5408_tree = (object)adaptor.Create(X5408);
    	        adaptor.AddChild(root_0, X5408_tree);

    	        // X6 closes the triple; X4 X5 followed by anything else fails in this Match.
    	        X6409=(IToken)this.Match(input,X6,FOLLOW_X6_in_prll_x_tri1664); 
    	        X6409_tree = (object)adaptor.Create(X6409);
    	        adaptor.AddChild(root_0, X6409_tree);


    	        }
    	        break;
    	    case 3 :
    	        // Sigma300.g:513:5: X0X1X2
    	        {
    	        // Combined X0X1X2 is one token, matched and recorded before the rewrite.
    	        X0X1X2410=(IToken)this.Match(input,X0X1X2,FOLLOW_X0X1X2_in_prll_x_tri1672);  
    	        stream_X0X1X2.Add(X0X1X2410);


    	        // AST REWRITE
    	        // elements:          X0, X1, X2
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        // Fresh nil root for the expanded triple.
    	        root_0 = (object)adaptor.GetNilNode();
    	        // 514:13: -> X0 X1 X2
    	        {
    	            // Three nodes built from type and text, giving the same X0, X1, X2 list as
    	            // alternative 1, so both input forms produce one tree shape.
    	            adaptor.AddChild(root_0, adaptor.Create(X0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1744)));
    	            adaptor.AddChild(root_0, adaptor.Create(X1, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1752)));
    	            adaptor.AddChild(root_0, adaptor.Create(X2, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1760)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 4 :
    	        // Sigma300.g:516:5: X4X5X6
    	        {
    	        // Combined X4X5X6 is matched and recorded before the rewrite.
    	        X4X5X6411=(IToken)this.Match(input,X4X5X6,FOLLOW_X4X5X6_in_prll_x_tri1688);  
    	        stream_X4X5X6.Add(X4X5X6411);


    	        // AST REWRITE
    	        // elements:          X4, X6, X5
    	        // token labels:      
    	        // rule labels:       retval
    	        // token list labels: 
    	        // rule list labels:  
    	        // wildcard labels: 
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval!=null?(object)((Antlr.Runtime.ParserRuleReturnScope)retval).Tree:null));

    	        root_0 = (object)adaptor.GetNilNode();
    	        // 517:13: -> X4 X5 X6
    	        {
    	            // Nodes are emitted as X4, X5, X6 as written in the rewrite, whatever order
    	            // the element list above gives.
    	            adaptor.AddChild(root_0, adaptor.Create(X4, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1776)));
    	            adaptor.AddChild(root_0, adaptor.Create(X5, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1784)));
    	            adaptor.AddChild(root_0, adaptor.Create(X6, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1792)));

    	        }

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;

    	}
    	// The last consumed token becomes Stop: the single combined token or the third separate
    	// one.
    	retval.Stop = input.LT(-1);

    		// Three children keep the nil root as a list after post-processing, so callers splice
    		// in all three nodes.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
    	}
    		catch (RecognitionException re) 
    	{
    		// Reports and recovers as the pair rules do, and returns an error node covering Start
    		// to the last consumed token.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
        }
        // Returned after either success or recovery; callers never see the RecognitionException.
        return retval;
    }
    // $ANTLR end "prll_x_tri"


}
