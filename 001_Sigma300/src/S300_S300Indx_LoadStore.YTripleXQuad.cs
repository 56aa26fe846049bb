/*
 * Two parser rules, y_triple and x_quad, recognise fixed runs of register tokens. Each run may be
 * written either as separate tokens (Y0 Y1 Y2, X0 X1 Y0 Y1, and so on) or as a single combined
 * token (Y0Y1Y2, X0X1Y0Y1). Both spellings produce the same flat AST: a nil list root whose
 * children are the individual tokens in order, so later tree walkers see only one form. y_triple
 * picks its alternative from the first token alone, while x_quad needs the dfa65 predictor because
 * several of its alternatives start with the same tokens. On a RecognitionException both rules
 * report it, resynchronise, and return an error node instead of throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

#pragma warning disable 168, 219
#pragma warning disable 162

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser 
{
	   /// <summary>
	   /// Parses one three-token Y group, either as three separate tokens or as one combined token,
	   /// and returns a tree of three children plus the start and stop tokens of the matched input.
	   /// For example, input Y2Y3Y4 gives LA(1) == Y2Y3Y4, so alt64 = 5, and the tree becomes a nil
	   /// root over new Y2, Y3 and Y4 nodes.
	   /// </summary>
	   public S300_S300Indx_LoadStore.y_triple_return y_triple()
   {   
		S300_S300Indx_LoadStore.y_triple_return retval = new S300_S300Indx_LoadStore.y_triple_return();
		// The first token is recorded before anything is consumed, so it marks where this rule
		// began for both the token boundaries and the error node.
		retval.Start = input.LT(1);
		// Stays null until an alternative builds its nil root; in the rewrite alternatives it is
		// still null when first copied into retval.Tree.
		object root_0 = null;

		// One local per token position per alternative; only the locals of the alternative that is
		// taken get assigned.
		IToken Y065 = null;
		IToken Y166 = null;
		IToken Y267 = null;
		IToken Y268 = null;
		IToken Y369 = null;
		IToken Y470 = null;
		IToken Y471 = null;
		IToken Y572 = null;
		IToken Y673 = null;
		IToken Y0Y1Y274 = null;
		IToken Y2Y3Y475 = null;
		IToken Y4Y5Y676 = null;

		// Tree nodes built from the matched tokens in the first three alternatives, so they keep
		// the input token's text and position.
		object Y065_tree=null;
		object Y166_tree=null;
		object Y267_tree=null;
		object Y268_tree=null;
		object Y369_tree=null;
		object Y470_tree=null;
		object Y471_tree=null;
		object Y572_tree=null;
		object Y673_tree=null;
		// Rewrite streams that collect the combined tokens matched by alternatives 4 to 6.
		RewriteRuleTokenStream stream_Y2Y3Y4 = new RewriteRuleTokenStream(adaptor,"token Y2Y3Y475");
		RewriteRuleTokenStream stream_Y4Y5Y6 = new RewriteRuleTokenStream(adaptor,"token Y4Y5Y676");
		RewriteRuleTokenStream stream_Y0Y1Y2 = new RewriteRuleTokenStream(adaptor,"token Y0Y1Y274");

		try 
    	{
    	// The starting value is overwritten by every branch below, or the else branch throws
    	// first.
    	int alt64 = 6;
    	// One token of lookahead is enough here because each of the six alternatives starts with a
    	// different token type.
    	int LA64_0 = input.LA(1);

    	if ( (LA64_0 == Y0) )
    	{
    	    alt64 = 1;
    	}
    	else if ( (LA64_0 == Y2) )
    	{
    	    alt64 = 2;
    	}
    	else if ( (LA64_0 == Y4) )
    	{
    	    alt64 = 3;
    	}
    	else if ( (LA64_0 == Y0Y1Y2) )
    	{
    	    alt64 = 4;
    	}
    	else if ( (LA64_0 == Y2Y3Y4) )
    	{
    	    alt64 = 5;
    	}
    	else if ( (LA64_0 == Y4Y5Y6) )
    	{
    	    alt64 = 6;
    	}
    	else 
    	{
    	    // Raised when the next token starts none of the six forms; the arguments name decision
    	    // 64 and state 0. It is a RecognitionException, so the catch below handles it.
    	    NoViableAltException nvae_d64s0 =
    	        new NoViableAltException("", 64, 0, input);

    	    throw nvae_d64s0;
    	}
    	switch (alt64) 
    	{
    	    case 1 :
    	        // Y0 Y1 Y2
    	        {
    	        // A nil root acts as a flat list, so the three matched tokens become siblings
    	        // instead of a parent with children.
    	        root_0 = (object)adaptor.GetNilNode();

    	        // Match consumes the next token only if it has the expected type; a failure ends
    	        // up as a RecognitionException handled in the catch.
    	        Y065=(IToken)Match(input,Y0,FOLLOW_Y0_in_y_triple3536); 
    	        		Y065_tree = (object)adaptor.Create(Y065);
    	        		adaptor.AddChild(root_0, Y065_tree);
    	        		 
    	        Y166=(IToken)Match(input,Y1,FOLLOW_Y1_in_y_triple3538); 
    	        		Y166_tree = (object)adaptor.Create(Y166);
    	        		adaptor.AddChild(root_0, Y166_tree);
    	        		 
    	        Y267=(IToken)Match(input,Y2,FOLLOW_Y2_in_y_triple3540); 
    	        		Y267_tree = (object)adaptor.Create(Y267);
    	        		adaptor.AddChild(root_0, Y267_tree);
    	        		 
    	        }
    	        break;
    	    case 2 :
    	        // Y2 Y3 Y4
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y268=(IToken)Match(input,Y2,FOLLOW_Y2_in_y_triple3544); 
    	        		Y268_tree = (object)adaptor.Create(Y268);
    	        		adaptor.AddChild(root_0, Y268_tree);
    	        		 
    	        Y369=(IToken)Match(input,Y3,FOLLOW_Y3_in_y_triple3546); 
    	        		Y369_tree = (object)adaptor.Create(Y369);
    	        		adaptor.AddChild(root_0, Y369_tree);
    	        		 
    	        Y470=(IToken)Match(input,Y4,FOLLOW_Y4_in_y_triple3548); 
    	        		Y470_tree = (object)adaptor.Create(Y470);
    	        		adaptor.AddChild(root_0, Y470_tree);
    	        		 
    	        }
    	        break;
    	    case 3 :
    	        // Y4 Y5 Y6
    	        {
    	        root_0 = (object)adaptor.GetNilNode();

    	        Y471=(IToken)Match(input,Y4,FOLLOW_Y4_in_y_triple3552); 
    	        		Y471_tree = (object)adaptor.Create(Y471);
    	        		adaptor.AddChild(root_0, Y471_tree);
    	        		 
    	        Y572=(IToken)Match(input,Y5,FOLLOW_Y5_in_y_triple3554); 
    	        		Y572_tree = (object)adaptor.Create(Y572);
    	        		adaptor.AddChild(root_0, Y572_tree);
    	        		 
    	        Y673=(IToken)Match(input,Y6,FOLLOW_Y6_in_y_triple3556); 
    	        		Y673_tree = (object)adaptor.Create(Y673);
    	        		adaptor.AddChild(root_0, Y673_tree);
    	        		 
    	        }
    	        break;
    	    case 4 :
    	        // Y0Y1Y2
    	        {
    	        // The whole triple arrives as one token, which is consumed here and then expanded
    	        // into three nodes by the rewrite below.
    	        Y0Y1Y274=(IToken)Match(input,Y0Y1Y2,FOLLOW_Y0Y1Y2_in_y_triple3564);  
    	        	stream_Y0Y1Y2.Add(Y0Y1Y274);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        // The rewrite builds a fresh nil root with three imaginary nodes made from a token
    	        // type and fixed text, so their text is the literal "Y0", "Y1", "Y2" and not the
    	        // input text. The result has the same shape as alternative 1.
    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> Y0 Y1 Y2
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y0, "Y0"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y1, "Y1"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y2, "Y2"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 5 :
    	        // Y2Y3Y4
    	        {
    	        // Same expansion as the combined Y0Y1Y2 case, producing Y2, Y3 and Y4 nodes in the
    	        // same shape as alternative 2.
    	        Y2Y3Y475=(IToken)Match(input,Y2Y3Y4,FOLLOW_Y2Y3Y4_in_y_triple3580);  
    	        	stream_Y2Y3Y4.Add(Y2Y3Y475);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> Y2 Y3 Y4
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y2, "Y2"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y3, "Y3"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y4, "Y4"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 6 :
    	        // Y4Y5Y6
    	        {
    	        // Same expansion again, producing Y4, Y5 and Y6 nodes in the same shape as
    	        // alternative 3.
    	        Y4Y5Y676=(IToken)Match(input,Y4Y5Y6,FOLLOW_Y4Y5Y6_in_y_triple3596);  
    	        	stream_Y4Y5Y6.Add(Y4Y5Y676);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> Y4 Y5 Y6
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y4, "Y4"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y5, "Y5"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y6, "Y6"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;

    	}
        	// LT(-1) is the last token consumed, so Start to Stop covers exactly the input this
        	// rule matched.
        	retval.Stop = input.LT(-1);
        	// With a nil root holding more than one child, post-processing keeps the flat list;
        	// every alternative here adds three children, so the caller receives a list, not a
        	// single node.
        	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
        	// Records the start and stop token indexes on the tree; the imaginary nodes from the
        	// rewrites have no positions of their own.
        	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	catch (RecognitionException re) 
    	{
    		// Error handling reports the problem first, then Recover skips tokens to
    		// resynchronise, and the error node covers the tokens from Start to the last one
    		// consumed. Callers therefore always get a tree back, even after a failure.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	// Holds the tree together with the Start and Stop tokens, whether parsing succeeded or
    	// not.
    	return retval;
    }
	   /// <summary>
	   /// Parses one four-token group, written either as four separate tokens or as one combined
	   /// token, using the same nil-root and rewrite scheme as y_triple across twelve alternatives.
	   /// </summary>
	   public S300_S300Indx_LoadStore.x_quad_return x_quad()
   {   
		S300_S300Indx_LoadStore.x_quad_return retval = new S300_S300Indx_LoadStore.x_quad_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		// One local per token position per alternative; only the chosen alternative assigns its
		// own.
		IToken X0077 = null;
		IToken X1078 = null;
		IToken X2079 = null;
		IToken X3080 = null;
		IToken X4081 = null;
		IToken X5082 = null;
		IToken X6083 = null;
		IToken X7084 = null;
		IToken X0085 = null;
		IToken X1086 = null;
		IToken Y087 = null;
		IToken Y188 = null;
		IToken X2089 = null;
		IToken X3090 = null;
		IToken Y291 = null;
		IToken Y392 = null;
		IToken X4093 = null;
		IToken X5094 = null;
		IToken Y495 = null;
		IToken Y596 = null;
		IToken X6097 = null;
		IToken X7098 = null;
		IToken Y699 = null;
		IToken Y7100 = null;
		IToken X0X1X2X3101 = null;
		IToken X4X5X6X7102 = null;
		IToken X0X1Y0Y1103 = null;
		IToken X2X3Y2Y3104 = null;
		IToken X4X5Y4Y5105 = null;
		IToken X6X7Y6Y7106 = null;

		// Nodes for the separate-token alternatives 1 to 6, built from the matched tokens so they
		// keep input positions.
		object X0077_tree=null;
		object X1078_tree=null;
		object X2079_tree=null;
		object X3080_tree=null;
		object X4081_tree=null;
		object X5082_tree=null;
		object X6083_tree=null;
		object X7084_tree=null;
		object X0085_tree=null;
		object X1086_tree=null;
		object Y087_tree=null;
		object Y188_tree=null;
		object X2089_tree=null;
		object X3090_tree=null;
		object Y291_tree=null;
		object Y392_tree=null;
		object X4093_tree=null;
		object X5094_tree=null;
		object Y495_tree=null;
		object Y596_tree=null;
		object X6097_tree=null;
		object X7098_tree=null;
		object Y699_tree=null;
		object Y7100_tree=null;
		// Rewrite streams for the six combined four-token forms used by alternatives 7 to 12.
		RewriteRuleTokenStream stream_X2X3Y2Y3 = new RewriteRuleTokenStream(adaptor,"token X2X3Y2Y3");
		RewriteRuleTokenStream stream_X0X1Y0Y1 = new RewriteRuleTokenStream(adaptor,"token X0X1Y0Y1");
		RewriteRuleTokenStream stream_X4X5Y4Y5 = new RewriteRuleTokenStream(adaptor,"token X4X5Y4Y5");
		RewriteRuleTokenStream stream_X6X7Y6Y7 = new RewriteRuleTokenStream(adaptor,"token X6X7Y6Y7");
		RewriteRuleTokenStream stream_X0X1X2X3 = new RewriteRuleTokenStream(adaptor,"token X0X1X2X3");
		RewriteRuleTokenStream stream_X4X5X6X7 = new RewriteRuleTokenStream(adaptor,"token X4X5X6X7");

		try 
    	{
    	int alt65 = 12;
    	// A single token cannot choose here: alternatives 1 and 3 both begin X0 X1 and differ only
    	// at the third token (X2 or Y0), and likewise 2 and 5 both begin X4 X5. The dfa65
    	// predictor looks further ahead and returns 1 to 12, replacing the starting value.
    	alt65 = dfa65.Predict(input);
    	switch (alt65) 
    	{
    	    case 1 :
    	        // X0 X1 X2 X3
    	        {
    	        // Separate-token form X0 X1 X2 X3; each matched token is added as a sibling under
    	        // the nil root.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X0077=(IToken)Match(input,X0,FOLLOW_X0_in_x_quad3615); 
    	        		X0077_tree = (object)adaptor.Create(X0077);
    	        		adaptor.AddChild(root_0, X0077_tree);
    	        		 
    	        X1078=(IToken)Match(input,X1,FOLLOW_X1_in_x_quad3617); 
    	        		X1078_tree = (object)adaptor.Create(X1078);
    	        		adaptor.AddChild(root_0, X1078_tree);
    	        		 
    	        X2079=(IToken)Match(input,X2,FOLLOW_X2_in_x_quad3619); 
    	        		X2079_tree = (object)adaptor.Create(X2079);
    	        		adaptor.AddChild(root_0, X2079_tree);
    	        		 
    	        X3080=(IToken)Match(input,X3,FOLLOW_X3_in_x_quad3621); 
    	        		X3080_tree = (object)adaptor.Create(X3080);
    	        		adaptor.AddChild(root_0, X3080_tree);
    	        		 
    	        }
    	        break;
    	    case 2 :
    	        // X4 X5 X6 X7
    	        {
    	        // Separate-token form X4 X5 X6 X7, built the same way.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X4081=(IToken)Match(input,X4,FOLLOW_X4_in_x_quad3625); 
    	        		X4081_tree = (object)adaptor.Create(X4081);
    	        		adaptor.AddChild(root_0, X4081_tree);
    	        		 
    	        X5082=(IToken)Match(input,X5,FOLLOW_X5_in_x_quad3627); 
    	        		X5082_tree = (object)adaptor.Create(X5082);
    	        		adaptor.AddChild(root_0, X5082_tree);
    	        		 
    	        X6083=(IToken)Match(input,X6,FOLLOW_X6_in_x_quad3629); 
    	        		X6083_tree = (object)adaptor.Create(X6083);
    	        		adaptor.AddChild(root_0, X6083_tree);
    	        		 
    	        X7084=(IToken)Match(input,X7,FOLLOW_X7_in_x_quad3631); 
    	        		X7084_tree = (object)adaptor.Create(X7084);
    	        		adaptor.AddChild(root_0, X7084_tree);
    	        		 
    	        }
    	        break;
    	    case 3 :
    	        // X0 X1 Y0 Y1
    	        {
    	        // Shares its first two tokens with alternative 1; it is only reached when the
    	        // prediction saw Y0 in third position.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X0085=(IToken)Match(input,X0,FOLLOW_X0_in_x_quad3635); 
    	        		X0085_tree = (object)adaptor.Create(X0085);
    	        		adaptor.AddChild(root_0, X0085_tree);
    	        		 
    	        X1086=(IToken)Match(input,X1,FOLLOW_X1_in_x_quad3637); 
    	        		X1086_tree = (object)adaptor.Create(X1086);
    	        		adaptor.AddChild(root_0, X1086_tree);
    	        		 
    	        Y087=(IToken)Match(input,Y0,FOLLOW_Y0_in_x_quad3639); 
    	        		Y087_tree = (object)adaptor.Create(Y087);
    	        		adaptor.AddChild(root_0, Y087_tree);
    	        		 
    	        Y188=(IToken)Match(input,Y1,FOLLOW_Y1_in_x_quad3641); 
    	        		Y188_tree = (object)adaptor.Create(Y188);
    	        		adaptor.AddChild(root_0, Y188_tree);
    	        		 
    	        }
    	        break;
    	    case 4 :
    	        // X2 X3 Y2 Y3
    	        {
    	        // Mixed X and Y form starting at X2; built the same way as the other
    	        // separate-token alternatives.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X2089=(IToken)Match(input,X2,FOLLOW_X2_in_x_quad3645); 
    	        		X2089_tree = (object)adaptor.Create(X2089);
    	        		adaptor.AddChild(root_0, X2089_tree);
    	        		 
    	        X3090=(IToken)Match(input,X3,FOLLOW_X3_in_x_quad3647); 
    	        		X3090_tree = (object)adaptor.Create(X3090);
    	        		adaptor.AddChild(root_0, X3090_tree);
    	        		 
    	        Y291=(IToken)Match(input,Y2,FOLLOW_Y2_in_x_quad3649); 
    	        		Y291_tree = (object)adaptor.Create(Y291);
    	        		adaptor.AddChild(root_0, Y291_tree);
    	        		 
    	        Y392=(IToken)Match(input,Y3,FOLLOW_Y3_in_x_quad3651); 
    	        		Y392_tree = (object)adaptor.Create(Y392);
    	        		adaptor.AddChild(root_0, Y392_tree);
    	        		 
    	        }
    	        break;
    	    case 5 :
    	        // X4 X5 Y4 Y5
    	        {
    	        // Shares X4 X5 with alternative 2 and differs at the third token, Y4 instead of
    	        // X6.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X4093=(IToken)Match(input,X4,FOLLOW_X4_in_x_quad3655); 
    	        		X4093_tree = (object)adaptor.Create(X4093);
    	        		adaptor.AddChild(root_0, X4093_tree);
    	        		 
    	        X5094=(IToken)Match(input,X5,FOLLOW_X5_in_x_quad3657); 
    	        		X5094_tree = (object)adaptor.Create(X5094);
    	        		adaptor.AddChild(root_0, X5094_tree);
    	        		 
    	        Y495=(IToken)Match(input,Y4,FOLLOW_Y4_in_x_quad3659); 
    	        		Y495_tree = (object)adaptor.Create(Y495);
    	        		adaptor.AddChild(root_0, Y495_tree);
    	        		 
    	        Y596=(IToken)Match(input,Y5,FOLLOW_Y5_in_x_quad3661); 
    	        		Y596_tree = (object)adaptor.Create(Y596);
    	        		adaptor.AddChild(root_0, Y596_tree);
    	        		 
    	        }
    	        break;
    	    case 6 :
    	        // X6 X7 Y6 Y7
    	        {
    	        // Last separate-token alternative, ending in Y6 Y7.
    	        root_0 = (object)adaptor.GetNilNode();

    	        X6097=(IToken)Match(input,X6,FOLLOW_X6_in_x_quad3665); 
    	        		X6097_tree = (object)adaptor.Create(X6097);
    	        		adaptor.AddChild(root_0, X6097_tree);
    	        		 
    	        X7098=(IToken)Match(input,X7,FOLLOW_X7_in_x_quad3667); 
    	        		X7098_tree = (object)adaptor.Create(X7098);
    	        		adaptor.AddChild(root_0, X7098_tree);
    	        		 
    	        Y699=(IToken)Match(input,Y6,FOLLOW_Y6_in_x_quad3669); 
    	        		Y699_tree = (object)adaptor.Create(Y699);
    	        		adaptor.AddChild(root_0, Y699_tree);
    	        		 
    	        Y7100=(IToken)Match(input,Y7,FOLLOW_Y7_in_x_quad3671); 
    	        		Y7100_tree = (object)adaptor.Create(Y7100);
    	        		adaptor.AddChild(root_0, Y7100_tree);
    	        		 
    	        }
    	        break;
    	    case 7 :
    	        // X0X1X2X3
    	        {
    	        // The four-register group arrives as one token and is expanded by the rewrite into
    	        // X0, X1, X2 and X3 nodes.
    	        X0X1X2X3101=(IToken)Match(input,X0X1X2X3,FOLLOW_X0X1X2X3_in_x_quad3679);  
    	        	stream_X0X1X2X3.Add(X0X1X2X3101);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        // Imaginary nodes made from token type and fixed text give the same four-child
    	        // list as alternative 1, so later tree walkers need not tell the two spellings
    	        // apart.
    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X0 X1 X2 X3
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X0, "X0"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X1, "X1"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X2, "X2"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X3, "X3"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 8 :
    	        // X4X5X6X7
    	        {
    	        // Combined form of alternative 2, expanded into X4, X5, X6 and X7.
    	        X4X5X6X7102=(IToken)Match(input,X4X5X6X7,FOLLOW_X4X5X6X7_in_x_quad3697);  
    	        	stream_X4X5X6X7.Add(X4X5X6X7102);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X4 X5 X6 X7
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X4, "X4"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X5, "X5"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X6, "X6"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X7, "X7"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 9 :
    	        // X0X1Y0Y1
    	        {
    	        // Combined form of alternative 3, expanded into X0, X1, Y0 and Y1.
    	        X0X1Y0Y1103=(IToken)Match(input,X0X1Y0Y1,FOLLOW_X0X1Y0Y1_in_x_quad3715);  
    	        	stream_X0X1Y0Y1.Add(X0X1Y0Y1103);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X0 X1 Y0 Y1
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X0, "X0"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X1, "X1"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y0, "Y0"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y1, "Y1"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 10 :
    	        // X2X3Y2Y3
    	        {
    	        // Combined form of alternative 4, expanded into X2, X3, Y2 and Y3.
    	        X2X3Y2Y3104=(IToken)Match(input,X2X3Y2Y3,FOLLOW_X2X3Y2Y3_in_x_quad3733);  
    	        	stream_X2X3Y2Y3.Add(X2X3Y2Y3104);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X2 X3 Y2 Y3
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X2, "X2"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X3, "X3"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y2, "Y2"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y3, "Y3"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 11 :
    	        // X4X5Y4Y5
    	        {
    	        // Combined form of alternative 5, expanded into X4, X5, Y4 and Y5.
    	        X4X5Y4Y5105=(IToken)Match(input,X4X5Y4Y5,FOLLOW_X4X5Y4Y5_in_x_quad3751);  
    	        	stream_X4X5Y4Y5.Add(X4X5Y4Y5105);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X4 X5 Y4 Y5
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X4, "X4"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X5, "X5"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y4, "Y4"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y5, "Y5"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;
    	    case 12 :
    	        // X6X7Y6Y7
    	        {
    	        // Combined form of alternative 6, expanded into X6, X7, Y6 and Y7.
    	        X6X7Y6Y7106=(IToken)Match(input,X6X7Y6Y7,FOLLOW_X6X7Y6Y7_in_x_quad3775);  
    	        	stream_X6X7Y6Y7.Add(X6X7Y6Y7106);



    	        // AST REWRITE
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (object)retval!=null ? (object)retval.Tree : null);

    	        root_0 = (object)adaptor.GetNilNode();
    	        // -> X6 X7 Y6 Y7
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X6, "X6"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(X7, "X7"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y6, "Y6"));
    	        adaptor.AddChild(root_0, (object)adaptor.Create(Y7, "Y7"));

    	        retval.Tree = root_0;retval.Tree = root_0;}
    	        break;

    	}
        	// Stop is the last consumed token, so the boundaries cover the one combined token or
        	// all four separate ones.
        	retval.Stop = input.LT(-1);
        	// Every alternative gives the nil root four children, so post-processing leaves a flat
        	// four-node list.
        	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
        	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	catch (RecognitionException re) 
    	{
    		// Same recovery as y_triple: report, resynchronise, then return an error node covering
    		// Start to the last consumed token.
    		ReportError(re);
    		Recover(input,re);
    		retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    	}
    	// Holds either the four-node list or an error node, together with the Start and Stop
    	// tokens.
    	return retval;
    }
}
