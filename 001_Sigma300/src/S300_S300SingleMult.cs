/*
 * Parses the yfields grammar rule. It accepts either a fused token (Y0Y1, Y2Y3, Y4Y5, Y6Y7) or the
 * matching pair of separate tokens (Y0 Y1, Y2 Y3, and so on), and yields a one-node tree of the
 * fused type either way. The alternative is chosen from a single token of lookahead, then its
 * tokens are matched and the tree is built. Its Start/Stop tokens and tree are returned in a
 * yfields_return. Recognition errors are reported and recovered from inside the method, which then
 * returns an error node instead of throwing.
 */
namespace Sigma300;
public partial class S300_S300SingleMult : Sigma300.SigmaParser
{
	#region Rules

	// $ANTLR start yfields
	// 28062021_S300_S300_SingleMult.g:104:1: yfields : ( Y0Y1 | Y2Y3 | Y4Y5 | Y6Y7 | Y0 Y1 -> Y0Y1 | Y2 Y3 -> Y2Y3 | Y4 Y5 -> Y4Y5 | Y6 Y7 -> Y6Y7 );
	public S300_S300SingleMult.yfields_return yfields()
	{   
		S300_S300SingleMult.yfields_return retval = new S300_S300SingleMult.yfields_return();
		// Records the first token of the rule before anything is consumed, so the token span and
		// any error node can start here.
		retval.Start = input.LT(1);

		// Stays null until an alternative creates a nil root, so a failure before that point
		// leaves nothing to post-process.
		object root_0 = null;

		Antlr.Runtime.IToken Y0Y1239 = null;
		Antlr.Runtime.IToken Y2Y3240 = null;
		Antlr.Runtime.IToken Y4Y5241 = null;
		Antlr.Runtime.IToken Y6Y7242 = null;
		Antlr.Runtime.IToken Y0243 = null;
		Antlr.Runtime.IToken Y1244 = null;
		Antlr.Runtime.IToken Y2246 = null;
		Antlr.Runtime.IToken Y3248 = null;
		Antlr.Runtime.IToken Y4249 = null;
		Antlr.Runtime.IToken Y5250 = null;
		Antlr.Runtime.IToken Y6252 = null;
		Antlr.Runtime.IToken Y7254 = null;

		object Y0Y1239_tree=null;
		object Y2Y3240_tree=null;
		object Y4Y5241_tree=null;
		object Y6Y7242_tree=null;
		// The rewrite alternatives add each matched token to these streams; the trees they emit
		// are built from fresh nodes, not from these streams.
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57980));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y1 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58000));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y2 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58020));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y3 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58040));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58060));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y5 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58080));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58100));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y7 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58120));

		try 
		{
		// Only the first token picks the alternative. A Y0 followed by something other than Y1
		// therefore fails later, inside Match, not here.
		int alt2=8;
		switch (input.LA(1)) 
		{
		case Y0Y1:
			{
			alt2 = 1;
			}
			break;
		case Y2Y3:
			{
			alt2 = 2;
			}
			break;
		case Y4Y5:
			{
			alt2 = 3;
			}
			break;
		case Y6Y7:
			{
			alt2 = 4;
			}
			break;
		case Y0:
			{
			alt2 = 5;
			}
			break;
		case Y2:
			{
			alt2 = 6;
			}
			break;
		case Y4:
			{
			alt2 = 7;
			}
			break;
		case Y6:
			{
			alt2 = 8;
			}
			break;
		default:
			{
				// The first token starts none of the eight forms; the exception is caught below
				// like any other recognition error.
				Antlr.Runtime.NoViableAltException nvae = new Antlr.Runtime.NoViableAltException(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57884), OPENBRACE, 0, input);
				throw nvae;
			}
		}

		switch (alt2) 
		{
		case 1 :
			// 105:3: Y0Y1
			{
			// A nil root acts as a list holder, so the one child added below becomes the rule's
			// whole tree after post-processing.
			root_0 = adaptor.GetNilNode();

			// Match consumes the token if its type is right; otherwise it throws a
			// RecognitionException that is handled by the catch block.
			Y0Y1239=(Antlr.Runtime.IToken)Match(input, Y0Y1, FOLLOW_Y0Y1_in_yfields440); 
			Y0Y1239_tree = adaptor.Create(Y0Y1239);
			adaptor.AddChild(root_0, Y0Y1239_tree);


			}
			break;
		case 2 :
			// 106:5: Y2Y3
			{
			root_0 = adaptor.GetNilNode();

			Y2Y3240=(Antlr.Runtime.IToken)Match(input, Y2Y3, FOLLOW_Y2Y3_in_yfields442); 
			Y2Y3240_tree = adaptor.Create(Y2Y3240);
			adaptor.AddChild(root_0, Y2Y3240_tree);


			}
			break;
		case 3 :
			// 107:5: Y4Y5
			{
			root_0 = adaptor.GetNilNode();

			Y4Y5241=(Antlr.Runtime.IToken)Match(input, Y4Y5, FOLLOW_Y4Y5_in_yfields444); 
			Y4Y5241_tree = adaptor.Create(Y4Y5241);
			adaptor.AddChild(root_0, Y4Y5241_tree);


			}
			break;
		case 4 :
			// 108:5: Y6Y7
			{
			root_0 = adaptor.GetNilNode();

			Y6Y7242=(Antlr.Runtime.IToken)Match(input, Y6Y7, FOLLOW_Y6Y7_in_yfields446); 
			Y6Y7242_tree = adaptor.Create(Y6Y7242);
			adaptor.AddChild(root_0, Y6Y7242_tree);


			}
			break;
		case 5 :
			// 110:3: Y0 Y1
			{
			// Both tokens of the split form must be consumed before the rewrite, so the input
			// position ends after Y1.
			Y0243=(Antlr.Runtime.IToken)Match(input, Y0, FOLLOW_Y0_in_yfields452); 
			stream_Y0.Add(Y0243);

			Y1244=(Antlr.Runtime.IToken)Match(input, Y1, FOLLOW_Y1_in_yfields454); 
			stream_Y1.Add(Y1244);



			// AST REWRITE
			// elements:          Y1, Y0
			// rule labels:       retval
			retval.Tree = root_0;
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

			// The rewrite discards whatever was built so far and starts a new nil root, so none of
			// the matched Y0 or Y1 tokens appears in the tree.
			root_0 = adaptor.GetNilNode();
			// 110:9: -> Y0Y1
			{
				// The node is created from the token type plus a text, not from an input token.
				// For input Y0 Y1, the result is a single Y0Y1 node, the same shape as case 1
				// gives.
				adaptor.AddChild(root_0, adaptor.Create(Y0Y1, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17120)));
			}

			retval.Tree = root_0;

			}
			break;
		case 6 :
			// 111:5: Y2 Y3
			{
			Y2246=(Antlr.Runtime.IToken)Match(input, Y2, FOLLOW_Y2_in_yfields465); 
			stream_Y2.Add(Y2246);

			Y3248=(Antlr.Runtime.IToken)Match(input, Y3, FOLLOW_Y3_in_yfields467); 
			stream_Y3.Add(Y3248);



			// AST REWRITE
			// elements:          Y3, Y2
			// rule labels:       retval
			retval.Tree = root_0;
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			// 111:11: -> Y2Y3
			{
				adaptor.AddChild(root_0, adaptor.Create(Y2Y3, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17132)));
			}

			retval.Tree = root_0;

			}
			break;
		case 7 :
			// 112:5: Y4 Y5
			{
			Y4249=(Antlr.Runtime.IToken)Match(input, Y4, FOLLOW_Y4_in_yfields478); 
			stream_Y4.Add(Y4249);

			Y5250=(Antlr.Runtime.IToken)Match(input, Y5, FOLLOW_Y5_in_yfields480); 
			stream_Y5.Add(Y5250);



			// AST REWRITE
			// elements:          Y4, Y5
			// rule labels:       retval
			retval.Tree = root_0;
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			// 112:11: -> Y4Y5
			{
				adaptor.AddChild(root_0, adaptor.Create(Y4Y5, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17144)));
			}

			retval.Tree = root_0;

			}
			break;
		case 8 :
			// 113:5: Y6 Y7
			{
			Y6252=(Antlr.Runtime.IToken)Match(input, Y6, FOLLOW_Y6_in_yfields491); 
			stream_Y6.Add(Y6252);

			Y7254=(Antlr.Runtime.IToken)Match(input, Y7, FOLLOW_Y7_in_yfields493); 
			stream_Y7.Add(Y7254);



			// AST REWRITE
			// elements:          Y7, Y6
			// rule labels:       retval
			retval.Tree = root_0;
			Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			// 113:11: -> Y6Y7
			{
				adaptor.AddChild(root_0, adaptor.Create(Y6Y7, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17156)));
			}

			retval.Tree = root_0;

			}
			break;

		}
		// LT(-1) is the last token consumed. For input Y2 Y3 that is the Y3 token, while Start
		// holds Y2.
		retval.Stop = input.LT(-1);


		// Post-processing turns the nil root holding one child into that child, so callers get a
		// plain node rather than a list wrapper.
		retval.Tree = adaptor.RulePostProcessing(root_0);
		// Stamps the tree with the Start..Stop token range, so later stages can map the node back
		// to its source tokens.
		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

		}

		catch (Antlr.Runtime.RecognitionException re) 
		{
			// Reporting comes before Recover, so the error is logged at the position where it
			// occurred.
			ReportError(re);
			// Recover skips input tokens so the enclosing rule can continue after this failure.
			Recover(input,re);
		// The error node spans from the rule's first token to the last one consumed during
		// recovery. Callers therefore always get a tree, never null, even when parsing failed.
		retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

		}
		// On success and on a caught error alike, retval is returned with Start, Tree and any
		// error node filled in.
		return retval;
	}

	#endregion

}
