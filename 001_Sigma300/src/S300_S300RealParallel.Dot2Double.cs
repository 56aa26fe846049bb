/*
 * Recognises a statement of the form accums ASSIGN operand DOT operand and builds an AST whose
 * root is a PRLLMULT_DOTS2_DBL node, with the operand trees first and the accums tree last.
 * Control runs from dot2_dble into dot2_dble_oprds, which picks one of two operand orders and
 * calls dpfields and dp_y_dbl. dpfields in turn calls the dots2_dbl_src rules and dots2_dbl_final,
 * while accums and yfields are parsed through the gS300 object. All rules share the input token
 * stream, the tree adaptor, the follow stack kept by PushFollow and state._fsp, and the accumsText
 * field that dot2_dble fills. Each rule returns an object carrying Start, Stop and Tree, and a
 * RecognitionException inside a rule is reported, recovered from and turned into an error node
 * instead of reaching the caller.
 */
using System.Text;







using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{
	// $ANTLR start "dot2_dble"
	// S300_S300RealParallel.g:727:1: dot2_dble : accums ASSIGN dot2_dble_oprds -> ^( PRLLMULT_DOTS2_DBL[\"PRLLMULT_DOTS2_DBL\"] dot2_dble_oprds accums ) ;
	public S300_S300RealParallel.dot2_dble_return dot2_dble() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dot2_dble_return retval = new S300_S300RealParallel.dot2_dble_return();
		// Start is read before anything is consumed, so it marks the first token of the rule;
		// together with Stop it bounds the token range given to SetTokenBoundaries and, on
		// failure, to ErrorNode.
		retval.Start = input.LT(1);
		object root_0 = null;

		Antlr.Runtime.IToken ASSIGN239 = default(Antlr.Runtime.IToken);
		S300_S300RegToRegMoves.accums_return accums238 = default(S300_S300RegToRegMoves.accums_return);
		S300_S300RealParallel.dot2_dble_oprds_return dot2_dble_oprds240 = default(S300_S300RealParallel.dot2_dble_oprds_return);


		// The rewrite streams gather each piece as it is parsed, so the rewrite below can place
		// the pieces in a different order than they appear in the input. ASSIGN is collected but
		// never pulled from its stream, so it does not appear in the resulting tree.
		RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(43836));
		RewriteRuleSubtreeStream stream_dot2_dble_oprds = new RewriteRuleSubtreeStream(adaptor,ProtectedStrings.Decoder.Get(67142));
		RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor,ProtectedStrings.Decoder.Get(55688));
		try 
    	{
    	    // S300_S300RealParallel.g:727:11: ( accums ASSIGN dot2_dble_oprds -> ^( PRLLMULT_DOTS2_DBL[\"PRLLMULT_DOTS2_DBL\"] dot2_dble_oprds accums ) )
    	    // S300_S300RealParallel.g:728:3: accums ASSIGN dot2_dble_oprds
    	    {
    	    	// Every PushFollow before a sub-rule call is paired with state._fsp-- right after
    	    	// the call returns. The pushed follow set is what Recover uses to resynchronise if
    	    	// the sub-rule fails, and a missing decrement would leave stale sets on the stack
    	    	// for later rules.
    	    	PushFollow(FOLLOW_accums_in_dot2_dble3599);
    	    	// The accums rule is run through the gS300 object rather than this parser, and its
    	    	// tree is queued in stream_accums until the rewrite step.
    	    	accums238 = gS300.accums();
    	    	state._fsp--;
    	    	stream_accums.Add(accums238.Tree);
    	    	ASSIGN239=(Antlr.Runtime.IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dot2_dble3601);
    	    	stream_ASSIGN.Add(ASSIGN239);

    	    	PushFollow(FOLLOW_dot2_dble_oprds_in_dot2_dble3603);
    	    	// dot2_dble_oprds emits its pieces in dpfields-then-dp_y_dbl order whichever order
    	    	// the input used, so this rewrite only has to place one operand group.
    	    	dot2_dble_oprds240 = dot2_dble_oprds();
    	    	state._fsp--;
    	    	stream_dot2_dble_oprds.Add(dot2_dble_oprds240.Tree);
    	    	// accumsText holds the raw source text from the first to the last token matched by
    	    	// accums. It is assigned only after the ASSIGN match and the operand call have
    	    	// returned, so the operand rules in this file run while it still holds the value
    	    	// from an earlier statement; none of them read it.
    	    	accumsText = ((accums238 != null) ? input.ToString((Antlr.Runtime.IToken)accums238.Start,(Antlr.Runtime.IToken)accums238.Stop) : null);


    	    	// AST REWRITE
    	    	// elements:          accums, dot2_dble_oprds
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	{
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, ProtectedStrings.Decoder.Get(15452), retval!=null ? retval.Tree : null);

    	    	// The rewrite rebuilds the rule's tree from scratch: root_0 becomes a fresh nil
    	    	// node, and whatever tree was built before is discarded.
    	    	root_0 = adaptor.GetNilNode();
    	    	// 733:3: -> ^( PRLLMULT_DOTS2_DBL[\"PRLLMULT_DOTS2_DBL\"] dot2_dble_oprds accums )
    	    	{
    	    	    // S300_S300RealParallel.g:733:6: ^( PRLLMULT_DOTS2_DBL[\"PRLLMULT_DOTS2_DBL\"] dot2_dble_oprds accums )
    	    	    {
    	    	    object root_1 = adaptor.GetNilNode();
    	    	    // BecomeRoot makes a new imaginary PRLLMULT_DOTS2_DBL node the parent of the
    	    	    // empty root_1, so the children added next hang under that node; the node text
    	    	    // is taken from the decoder table.
    	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLLMULT_DOTS2_DBL, ProtectedStrings.Decoder.Get(20802)), root_1);

    	    	    // Operands are added before accums even though accums comes first in the
    	    	    // input. The operand result is a nil-rooted list, so an adaptor that splices
    	    	    // nil nodes, as ANTLR's standard one does, attaches its members as separate
    	    	    // children: first source, second source or final, Y operand, then accums.
    	    	    adaptor.AddChild(root_1, stream_dot2_dble_oprds.NextTree());
    	    	    adaptor.AddChild(root_1, stream_accums.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;}
    	    }

    	    // LT(-1) is the last token consumed, so Stop is the final operand token, and Start and
    	    // Stop together cover the whole statement.
    	    retval.Stop = input.LT(-1);

    		// RulePostProcessing collapses a nil root that has exactly one child into that child,
    		// so the returned tree is the PRLLMULT_DOTS2_DBL node itself rather than a nil
    		// wrapper.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    		// A failure anywhere in the statement, including a mismatched ASSIGN, lands here. The
    		// error is reported, Recover skips input using the follow sets on the stack, and the
    		// rule still returns normally so the caller can keep parsing.
    		ReportError(re);
    		Recover(input,re);
    	// The partial tree is replaced by an error node spanning Start to the last consumed token,
    	// so callers get a tree placeholder instead of an exception.
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

	// $ANTLR start "dot2_dble_oprds"
	// S300_S300RealParallel.g:736:1: dot2_dble_oprds : ( dpfields DOT dp_y_dbl -> dpfields dp_y_dbl | dp_y_dbl DOT dpfields -> dpfields dp_y_dbl );
	public S300_S300RealParallel.dot2_dble_oprds_return dot2_dble_oprds() // throws RecognitionException [1]
	{   
		// dot2_dble_oprds accepts the two operands joined by DOT in either order and returns them
		// as a flat nil-rooted list in one fixed order.
		S300_S300RealParallel.dot2_dble_oprds_return retval = new S300_S300RealParallel.dot2_dble_oprds_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		Antlr.Runtime.IToken DOT242 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken DOT245 = default(Antlr.Runtime.IToken);
		S300_S300RealParallel.dpfields_return dpfields241 = default(S300_S300RealParallel.dpfields_return);
		S300_S300RealParallel.dp_y_dbl_return dp_y_dbl243 = default(S300_S300RealParallel.dp_y_dbl_return);
		S300_S300RealParallel.dp_y_dbl_return dp_y_dbl244 = default(S300_S300RealParallel.dp_y_dbl_return);
		S300_S300RealParallel.dpfields_return dpfields246 = default(S300_S300RealParallel.dpfields_return);


		// DOT tokens are collected but never emitted, so the tree does not record which of the two
		// input orders was used.
		RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(57668));
		RewriteRuleSubtreeStream stream_dpfields = new RewriteRuleSubtreeStream(adaptor,ProtectedStrings.Decoder.Get(67186));
		RewriteRuleSubtreeStream stream_dp_y_dbl = new RewriteRuleSubtreeStream(adaptor,ProtectedStrings.Decoder.Get(67216));
		try 
    	{
    	    // S300_S300RealParallel.g:736:17: ( dpfields DOT dp_y_dbl -> dpfields dp_y_dbl | dp_y_dbl DOT dpfields -> dpfields dp_y_dbl )
    	    int alt62 = 2;
    	    // The choice needs up to two tokens of lookahead because both alternatives may begin
    	    // with OPENBRAC. Two OPENBRAC tokens in a row can only start dpfields, so alternative
    	    // 1 is taken. OPENBRAC followed by an accumulator or one of the other listed token
    	    // types, or an accumulator with no bracket at all, starts dp_y_dbl, so alternative 2
    	    // is taken.
    	    int LA62_0 = input.LA(1);

    	    if ( (LA62_0 == OPENBRAC) )
    	    {
    	        int LA62_1 = input.LA(2);

    	        if ( (LA62_1 == OPENBRAC) )
    	        {
    	            alt62 = 1;
    	        }
    	        else if ( ((LA62_1 >= ACCUMA && LA62_1 <= ACCUMB) || LA62_1 == 67 || LA62_1 == 69 || LA62_1 == 71 || LA62_1 == 73 || (LA62_1 >= Y0Y1 && LA62_1 <= Y6Y7)) )
    	        {
    	            alt62 = 2;
    	        }
    	        else 
    	        {
    	            // Any other token after OPENBRAC matches neither operand order; the exception
    	            // is caught at the bottom of this method and turned into an error node.
    	            NoViableAltException nvae_d62s1 =
    	                new NoViableAltException("", SB, 1, input);

    	            throw nvae_d62s1;
    	        }
    	    }
    	    else if ( ((LA62_0 >= ACCUMA && LA62_0 <= ACCUMB)) )
    	    {
    	        alt62 = 2;
    	    }
    	    else 
    	    {
    	        // A first token that is neither OPENBRAC nor in the ACCUMA to ACCUMB range cannot
    	        // start either alternative and fails the same way.
    	        NoViableAltException nvae_d62s0 =
    	            new NoViableAltException("", SB, 0, input);

    	        throw nvae_d62s0;
    	    }
    	    switch (alt62) 
    	    {
    	        case 1 :
    	            // S300_S300RealParallel.g:737:3: dpfields DOT dp_y_dbl
    	            {
    	            	// Alternative 1: the dpfields operand comes first in the input and the
    	            	// dp_y_dbl operand follows the DOT.
    	            	PushFollow(FOLLOW_dpfields_in_dot2_dble_oprds3630);
    	            	dpfields241 = dpfields();
    	            	state._fsp--;
    	            	// The dpfields tree is queued rather than attached directly, so the
    	            	// rewrite below decides the output order.
    	            	stream_dpfields.Add(dpfields241.Tree);
    	            	DOT242=(Antlr.Runtime.IToken)Match(input,DOT,FOLLOW_DOT_in_dot2_dble_oprds3632);
    	            	stream_DOT.Add(DOT242);

    	            	PushFollow(FOLLOW_dp_y_dbl_in_dot2_dble_oprds3634);
    	            	dp_y_dbl243 = dp_y_dbl();
    	            	state._fsp--;
    	            	stream_dp_y_dbl.Add(dp_y_dbl243.Tree);


    	            	// AST REWRITE
    	            	// elements:          dpfields, dp_y_dbl
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	{
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, ProtectedStrings.Decoder.Get(15452), retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// 738:5: -> dpfields dp_y_dbl
    	            	{
    	            	    // Emission order is dpfields then dp_y_dbl. With no root node in this
    	            	    // rewrite, root_0 stays a nil node holding both trees as a list.
    	            	    adaptor.AddChild(root_0, stream_dpfields.NextTree());
    	            	    adaptor.AddChild(root_0, stream_dp_y_dbl.NextTree());

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            }
    	            break;
    	        case 2 :
    	            // S300_S300RealParallel.g:740:3: dp_y_dbl DOT dpfields
    	            {
    	            	// Alternative 2 reads the same two operands in the opposite order, with
    	            	// dp_y_dbl first.
    	            	PushFollow(FOLLOW_dp_y_dbl_in_dot2_dble_oprds3640);
    	            	dp_y_dbl244 = dp_y_dbl();
    	            	state._fsp--;
    	            	stream_dp_y_dbl.Add(dp_y_dbl244.Tree);
    	            	DOT245=(Antlr.Runtime.IToken)Match(input,DOT,FOLLOW_DOT_in_dot2_dble_oprds3642);
    	            	stream_DOT.Add(DOT245);

    	            	PushFollow(FOLLOW_dpfields_in_dot2_dble_oprds3644);
    	            	dpfields246 = dpfields();
    	            	state._fsp--;
    	            	stream_dpfields.Add(dpfields246.Tree);


    	            	// AST REWRITE
    	            	// elements:          dp_y_dbl, dpfields
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	{
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, ProtectedStrings.Decoder.Get(15452), retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// 741:5: -> dpfields dp_y_dbl
    	            	{
    	            	    // The rewrite uses the same order as alternative 1, so inputs written
    	            	    // in either order yield identical lists and consumers need handle only
    	            	    // one layout.
    	            	    adaptor.AddChild(root_0, stream_dpfields.NextTree());
    	            	    adaptor.AddChild(root_0, stream_dp_y_dbl.NextTree());

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            }
    	            break;

    	    }
    	    retval.Stop = input.LT(-1);

    		// With more than one item under the nil root, RulePostProcessing leaves the nil node
    		// in place, so callers receive a list rather than a single subtree.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	// Because the error node covers Start up to the last consumed token, even a failed choice
    	// at the very first token yields a tree that dot2_dble can queue and continue with.
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

	// $ANTLR start "dp_y_dbl"
	// S300_S300RealParallel.g:743:1: dp_y_dbl : ( OPENBRAC yfields CLOSEBRAC -> yfields | ( OPENBRAC )? accums ( CLOSEBRAC )? -> accums );
	public S300_S300RealParallel.dp_y_dbl_return dp_y_dbl() // throws RecognitionException [1]
	{   
		// dp_y_dbl parses either a bracketed yfields group or an accumulator with optional
		// brackets, and returns only the inner tree without any brackets.
		S300_S300RealParallel.dp_y_dbl_return retval = new S300_S300RealParallel.dp_y_dbl_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		Antlr.Runtime.IToken OPENBRAC247 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken CLOSEBRAC249 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken OPENBRAC250 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken CLOSEBRAC252 = default(Antlr.Runtime.IToken);
		S300_S300SingleMult.yfields_return yfields248 = default(S300_S300SingleMult.yfields_return);
		S300_S300RegToRegMoves.accums_return accums251 = default(S300_S300RegToRegMoves.accums_return);


		try 
    	{
    	    // S300_S300RealParallel.g:746:2: ( OPENBRAC yfields CLOSEBRAC -> yfields | ( OPENBRAC )? accums ( CLOSEBRAC )? -> accums )
    	    int alt65 = 2;
    	    // As in dot2_dble_oprds, OPENBRAC alone does not decide. The second token picks
    	    // yfields for the Y-range and other listed token types and accums for ACCUMA to
    	    // ACCUMB, while a bare accumulator with no bracket goes straight to alternative 2.
    	    int LA65_0 = input.LA(1);

    	    if ( (LA65_0 == OPENBRAC) )
    	    {
    	        int LA65_1 = input.LA(2);

    	        if ( (LA65_1 == 67 || LA65_1 == 69 || LA65_1 == 71 || LA65_1 == 73 || (LA65_1 >= Y0Y1 && LA65_1 <= Y6Y7)) )
    	        {
    	            alt65 = 1;
    	        }
    	        else if ( ((LA65_1 >= ACCUMA && LA65_1 <= ACCUMB)) )
    	        {
    	            alt65 = 2;
    	        }
    	        else 
    	        {
    	            // An OPENBRAC followed by anything else is rejected and reaches the catch
    	            // block, which returns an error node.
    	            NoViableAltException nvae_d65s1 =
    	                new NoViableAltException("", X0X1, 1, input);

    	            throw nvae_d65s1;
    	        }
    	    }
    	    else if ( ((LA65_0 >= ACCUMA && LA65_0 <= ACCUMB)) )
    	    {
    	        alt65 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d65s0 =
    	            new NoViableAltException("", X0X1, 0, input);

    	        throw nvae_d65s0;
    	    }
    	    switch (alt65) 
    	    {
    	        case 1 :
    	            // S300_S300RealParallel.g:747:3: OPENBRAC yfields CLOSEBRAC
    	            {
    	            	// This rule builds its tree directly, with no rewrite streams: the bracket
    	            	// tokens are matched but never added, so only the yfields tree ends up
    	            	// under the nil root.
    	            	root_0 = adaptor.GetNilNode();

    	            	OPENBRAC247=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dp_y_dbl3664);
    	            	PushFollow(FOLLOW_yfields_in_dp_y_dbl3667);
    	            	yfields248 = gS300.yfields();
    	            	state._fsp--;
    	            	adaptor.AddChild(root_0, yfields248.Tree);
    	            	CLOSEBRAC249=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dp_y_dbl3669);

    	            }
    	            break;
    	        case 2 :
    	            // S300_S300RealParallel.g:750:3: ( OPENBRAC )? accums ( CLOSEBRAC )?
    	            {
    	            	// In alternative 2 the two brackets are optional independently of each
    	            	// other, so OPENBRAC accums, accums CLOSEBRAC and the fully bracketed form
    	            	// are all accepted.
    	            	root_0 = adaptor.GetNilNode();

    	            	// S300_S300RealParallel.g:750:3: ( OPENBRAC )?
    	            	int alt63 = 2;
    	            	int LA63_0 = input.LA(1);

    	            	// The opening bracket is taken whenever OPENBRAC is next; the earlier
    	            	// lookahead has already confirmed that an accumulator follows it.
    	            	if ( (LA63_0 == OPENBRAC) )
    	            	{
    	            	    alt63 = 1;
    	            	}
    	            	switch (alt63) 
    	            	{
    	            	    case 1 :
    	            	        // S300_S300RealParallel.g:0:0: OPENBRAC
    	            	        {
    	            	        	OPENBRAC250=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dp_y_dbl3676);

    	            	        }
    	            	        break;

    	            	}

    	            	PushFollow(FOLLOW_accums_in_dp_y_dbl3680);
    	            	accums251 = gS300.accums();
    	            	state._fsp--;
    	            	adaptor.AddChild(root_0, accums251.Tree);
    	            	// S300_S300RealParallel.g:750:22: ( CLOSEBRAC )?
    	            	int alt64 = 2;
    	            	int LA64_0 = input.LA(1);

    	            	// The closing bracket is taken whenever CLOSEBRAC is next, even if no
    	            	// OPENBRAC was consumed before accums. A CLOSEBRAC right after the
    	            	// accumulator is therefore absorbed here and never left for a caller.
    	            	if ( (LA64_0 == CLOSEBRAC) )
    	            	{
    	            	    alt64 = 1;
    	            	}
    	            	switch (alt64) 
    	            	{
    	            	    case 1 :
    	            	        // S300_S300RealParallel.g:0:0: CLOSEBRAC
    	            	        {
    	            	        	CLOSEBRAC252=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dp_y_dbl3682);

    	            	        }
    	            	        break;

    	            	}


    	            }
    	            break;

    	    }
    	    retval.Stop = input.LT(-1);

    		// Each alternative adds a single subtree under the nil root, and RulePostProcessing
    		// unwraps the nil root when that subtree is its only child.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

	// $ANTLR start "dpfields"
	// S300_S300RealParallel.g:753:1: dpfields : OPENBRAC ( dots2_dbl_src00 ( dots2_dbl_src01 | dots2_dbl_final ) | dots2_dbl_src10 ( dots2_dbl_src11 | dots2_dbl_final ) | dots2_dbl_src20 ( dots2_dbl_src21 | dots2_dbl_final ) | dots2_dbl_src30 ( dots2_dbl_src31 | dots2_dbl_final ) ) CLOSEBRAC ;
	public S300_S300RealParallel.dpfields_return dpfields() // throws RecognitionException [1]
	{   
		// dpfields parses a bracketed pair of sources: an outer OPENBRAC, one of four first-source
		// rules, then either the matching second-source rule or dots2_dbl_final, and a closing
		// CLOSEBRAC. The brackets are consumed but not added to the tree.
		S300_S300RealParallel.dpfields_return retval = new S300_S300RealParallel.dpfields_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		Antlr.Runtime.IToken OPENBRAC253 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken CLOSEBRAC266 = default(Antlr.Runtime.IToken);
		S300_S300RealParallel.dots2_dbl_src00_return dots2_dbl_src00254 = default(S300_S300RealParallel.dots2_dbl_src00_return);
		S300_S300RealParallel.dots2_dbl_src01_return dots2_dbl_src01255 = default(S300_S300RealParallel.dots2_dbl_src01_return);
		S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final256 = default(S300_S300RealParallel.dots2_dbl_final_return);
		S300_S300RealParallel.dots2_dbl_src10_return dots2_dbl_src10257 = default(S300_S300RealParallel.dots2_dbl_src10_return);
		S300_S300RealParallel.dots2_dbl_src11_return dots2_dbl_src11258 = default(S300_S300RealParallel.dots2_dbl_src11_return);
		S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final259 = default(S300_S300RealParallel.dots2_dbl_final_return);
		S300_S300RealParallel.dots2_dbl_src20_return dots2_dbl_src20260 = default(S300_S300RealParallel.dots2_dbl_src20_return);
		S300_S300RealParallel.dots2_dbl_src21_return dots2_dbl_src21261 = default(S300_S300RealParallel.dots2_dbl_src21_return);
		S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final262 = default(S300_S300RealParallel.dots2_dbl_final_return);
		S300_S300RealParallel.dots2_dbl_src30_return dots2_dbl_src30263 = default(S300_S300RealParallel.dots2_dbl_src30_return);
		S300_S300RealParallel.dots2_dbl_src31_return dots2_dbl_src31264 = default(S300_S300RealParallel.dots2_dbl_src31_return);
		S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final265 = default(S300_S300RealParallel.dots2_dbl_final_return);


		try 
    	{
    	    // S300_S300RealParallel.g:754:3: ( OPENBRAC ( dots2_dbl_src00 ( dots2_dbl_src01 | dots2_dbl_final ) | dots2_dbl_src10 ( dots2_dbl_src11 | dots2_dbl_final ) | dots2_dbl_src20 ( dots2_dbl_src21 | dots2_dbl_final ) | dots2_dbl_src30 ( dots2_dbl_src31 | dots2_dbl_final ) ) CLOSEBRAC )
    	    // S300_S300RealParallel.g:754:5: OPENBRAC ( dots2_dbl_src00 ( dots2_dbl_src01 | dots2_dbl_final ) | dots2_dbl_src10 ( dots2_dbl_src11 | dots2_dbl_final ) | dots2_dbl_src20 ( dots2_dbl_src21 | dots2_dbl_final ) | dots2_dbl_src30 ( dots2_dbl_src31 | dots2_dbl_final ) ) CLOSEBRAC
    	    {
    	    	root_0 = adaptor.GetNilNode();

    	    	// After the outer OPENBRAC is matched, the next token must be another OPENBRAC
    	    	// that opens the first source. That is why dot2_dble_oprds treats two OPENBRAC
    	    	// tokens in a row as the start of this rule.
    	    	OPENBRAC253=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dpfields3700);
    	    	// S300_S300RealParallel.g:755:3: ( dots2_dbl_src00 ( dots2_dbl_src01 | dots2_dbl_final ) | dots2_dbl_src10 ( dots2_dbl_src11 | dots2_dbl_final ) | dots2_dbl_src20 ( dots2_dbl_src21 | dots2_dbl_final ) | dots2_dbl_src30 ( dots2_dbl_src31 | dots2_dbl_final ) )
    	    	int alt68 = 4;
    	    	// The group is chosen by the token after that inner OPENBRAC, and each group
    	    	// accepts a pair of token types: 59 or 81 gives group 1, 63 or 83 group 2, 67 or
    	    	// 89 group 3, and 71 or 91 group 4. The cases are listed out of order, which does
    	    	// not change the result.
    	    	int LA68_0 = input.LA(1);

    	    	if ( (LA68_0 == OPENBRAC) )
    	    	{
    	    	    switch ( input.LA(2) ) 
    	    	    {
    	    	    case 59:
    	    	    case 81:
    	    	    	{
    	    	        alt68 = 1;
    	    	        }
    	    	        break;
    	    	    case 71:
    	    	    case 91:
    	    	    	{
    	    	        alt68 = 4;
    	    	        }
    	    	        break;
    	    	    case 67:
    	    	    case 89:
    	    	    	{
    	    	        alt68 = 3;
    	    	        }
    	    	        break;
    	    	    case 63:
    	    	    case 83:
    	    	    	{
    	    	        alt68 = 2;
    	    	        }
    	    	        break;
    	    	    	default:
    	    	    	    // A token after the inner OPENBRAC outside these eight types has no
    	    	    	    // matching group and fails the rule.
    	    	    	    NoViableAltException nvae_d68s1 =
    	    	    	        new NoViableAltException("", X1Y1, 1, input);

    	    	    	    throw nvae_d68s1;
    	    	    }

    	    	}
    	    	else 
    	    	{
    	    	    // Without the inner OPENBRAC no group can start, so this also fails.
    	    	    NoViableAltException nvae_d68s0 =
    	    	        new NoViableAltException("", X1Y1, 0, input);

    	    	    throw nvae_d68s0;
    	    	}
    	    	// Exactly one group runs, and each group adds two sub-rule results to root_0, the
    	    	// first source followed by its partner or dots2_dbl_final.
    	    	switch (alt68) 
    	    	{
    	    	    case 1 :
    	    	        // S300_S300RealParallel.g:755:5: dots2_dbl_src00 ( dots2_dbl_src01 | dots2_dbl_final )
    	    	        {
    	    	        	PushFollow(FOLLOW_dots2_dbl_src00_in_dpfields3711);
    	    	        	dots2_dbl_src00254 = dots2_dbl_src00();
    	    	        	state._fsp--;
    	    	        	// Results are added straight to the nil root with no rewrite, so the
    	    	        	// first-source tree and the second-source or final tree become sibling
    	    	        	// items in the returned list.
    	    	        	adaptor.AddChild(root_0, dots2_dbl_src00254.Tree);
    	    	        	// S300_S300RealParallel.g:756:4: ( dots2_dbl_src01 | dots2_dbl_final )
    	    	        	int alt66 = 2;
    	    	        	// The second part again needs two tokens. OPENBRAC followed by X2 or
    	    	        	// X2X3 selects dots2_dbl_src01, while OPENBRAC followed by an
    	    	        	// accumulator, or an accumulator without a bracket, selects
    	    	        	// dots2_dbl_final.
    	    	        	int LA66_0 = input.LA(1);

    	    	        	if ( (LA66_0 == OPENBRAC) )
    	    	        	{
    	    	        	    int LA66_1 = input.LA(2);

    	    	        	    if ( (LA66_1 == X2 || LA66_1 == X2X3) )
    	    	        	    {
    	    	        	        alt66 = 1;
    	    	        	    }
    	    	        	    else if ( ((LA66_1 >= ACCUMA && LA66_1 <= ACCUMB)) )
    	    	        	    {
    	    	        	        alt66 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        NoViableAltException nvae_d66s1 =
    	    	        	            new NoViableAltException("", X2X3, 1, input);

    	    	        	        throw nvae_d66s1;
    	    	        	    }
    	    	        	}
    	    	        	else if ( ((LA66_0 >= ACCUMA && LA66_0 <= ACCUMB)) )
    	    	        	{
    	    	        	    alt66 = 2;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    NoViableAltException nvae_d66s0 =
    	    	        	        new NoViableAltException("", X2X3, 0, input);

    	    	        	    throw nvae_d66s0;
    	    	        	}
    	    	        	switch (alt66) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // S300_S300RealParallel.g:756:6: dots2_dbl_src01
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_src01_in_dpfields3714);
    	    	        	        	dots2_dbl_src01255 = dots2_dbl_src01();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_src01255.Tree);

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        // S300_S300RealParallel.g:757:6: dots2_dbl_final
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_final_in_dpfields3716);
    	    	        	        	dots2_dbl_final256 = dots2_dbl_final();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_final256.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // S300_S300RealParallel.g:760:4: dots2_dbl_src10 ( dots2_dbl_src11 | dots2_dbl_final )
    	    	        {
    	    	        	PushFollow(FOLLOW_dots2_dbl_src10_in_dpfields3727);
    	    	        	dots2_dbl_src10257 = dots2_dbl_src10();
    	    	        	state._fsp--;
    	    	        	adaptor.AddChild(root_0, dots2_dbl_src10257.Tree);
    	    	        	// S300_S300RealParallel.g:761:4: ( dots2_dbl_src11 | dots2_dbl_final )
    	    	        	int alt67 = 2;
    	    	        	// Group 2 follows the same pattern, with X6 or X6X7 after OPENBRAC
    	    	        	// selecting dots2_dbl_src11. Every group falls back to the same
    	    	        	// dots2_dbl_final rule when an accumulator comes next.
    	    	        	int LA67_0 = input.LA(1);

    	    	        	if ( (LA67_0 == OPENBRAC) )
    	    	        	{
    	    	        	    int LA67_1 = input.LA(2);

    	    	        	    if ( (LA67_1 == X6 || LA67_1 == X6X7) )
    	    	        	    {
    	    	        	        alt67 = 1;
    	    	        	    }
    	    	        	    else if ( ((LA67_1 >= ACCUMA && LA67_1 <= ACCUMB)) )
    	    	        	    {
    	    	        	        alt67 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        NoViableAltException nvae_d67s1 =
    	    	        	            new NoViableAltException("", X4X5, 1, input);

    	    	        	        throw nvae_d67s1;
    	    	        	    }
    	    	        	}
    	    	        	else if ( ((LA67_0 >= ACCUMA && LA67_0 <= ACCUMB)) )
    	    	        	{
    	    	        	    alt67 = 2;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    NoViableAltException nvae_d67s0 =
    	    	        	        new NoViableAltException("", X4X5, 0, input);

    	    	        	    throw nvae_d67s0;
    	    	        	}
    	    	        	switch (alt67) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // S300_S300RealParallel.g:761:6: dots2_dbl_src11
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_src11_in_dpfields3730);
    	    	        	        	dots2_dbl_src11258 = dots2_dbl_src11();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_src11258.Tree);

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        // S300_S300RealParallel.g:763:6: dots2_dbl_final
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_final_in_dpfields3732);
    	    	        	        	dots2_dbl_final259 = dots2_dbl_final();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_final259.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // S300_S300RealParallel.g:766:4: dots2_dbl_src20 ( dots2_dbl_src21 | dots2_dbl_final )
    	    	        {
    	    	        	PushFollow(FOLLOW_dots2_dbl_src20_in_dpfields3744);
    	    	        	dots2_dbl_src20260 = dots2_dbl_src20();
    	    	        	state._fsp--;
    	    	        	adaptor.AddChild(root_0, dots2_dbl_src20260.Tree);
    	    	        	// S300_S300RealParallel.g:767:4: ( dots2_dbl_src21 | dots2_dbl_final )
    	    	        	int alt69 = 2;
    	    	        	// Group 3 picks dots2_dbl_src21 when Y2 or Y2Y3 follows OPENBRAC, and
    	    	        	// dots2_dbl_final otherwise.
    	    	        	int LA69_0 = input.LA(1);

    	    	        	if ( (LA69_0 == OPENBRAC) )
    	    	        	{
    	    	        	    int LA69_1 = input.LA(2);

    	    	        	    if ( (LA69_1 == Y2 || LA69_1 == Y2Y3) )
    	    	        	    {
    	    	        	        alt69 = 1;
    	    	        	    }
    	    	        	    else if ( ((LA69_1 >= ACCUMA && LA69_1 <= ACCUMB)) )
    	    	        	    {
    	    	        	        alt69 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        NoViableAltException nvae_d69s1 =
    	    	        	            new NoViableAltException("", X6X7, 1, input);

    	    	        	        throw nvae_d69s1;
    	    	        	    }
    	    	        	}
    	    	        	else if ( ((LA69_0 >= ACCUMA && LA69_0 <= ACCUMB)) )
    	    	        	{
    	    	        	    alt69 = 2;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    NoViableAltException nvae_d69s0 =
    	    	        	        new NoViableAltException("", X6X7, 0, input);

    	    	        	    throw nvae_d69s0;
    	    	        	}
    	    	        	switch (alt69) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // S300_S300RealParallel.g:767:6: dots2_dbl_src21
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_src21_in_dpfields3747);
    	    	        	        	dots2_dbl_src21261 = dots2_dbl_src21();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_src21261.Tree);

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        // S300_S300RealParallel.g:768:6: dots2_dbl_final
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_final_in_dpfields3749);
    	    	        	        	dots2_dbl_final262 = dots2_dbl_final();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_final262.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;
    	    	    case 4 :
    	    	        // S300_S300RealParallel.g:771:4: dots2_dbl_src30 ( dots2_dbl_src31 | dots2_dbl_final )
    	    	        {
    	    	        	PushFollow(FOLLOW_dots2_dbl_src30_in_dpfields3760);
    	    	        	dots2_dbl_src30263 = dots2_dbl_src30();
    	    	        	state._fsp--;
    	    	        	adaptor.AddChild(root_0, dots2_dbl_src30263.Tree);
    	    	        	// S300_S300RealParallel.g:772:4: ( dots2_dbl_src31 | dots2_dbl_final )
    	    	        	int alt70 = 2;
    	    	        	// Group 4 picks dots2_dbl_src31 when Y6 or Y6Y7 follows OPENBRAC, and
    	    	        	// dots2_dbl_final otherwise.
    	    	        	int LA70_0 = input.LA(1);

    	    	        	if ( (LA70_0 == OPENBRAC) )
    	    	        	{
    	    	        	    int LA70_1 = input.LA(2);

    	    	        	    if ( (LA70_1 == Y6 || LA70_1 == Y6Y7) )
    	    	        	    {
    	    	        	        alt70 = 1;
    	    	        	    }
    	    	        	    else if ( ((LA70_1 >= ACCUMA && LA70_1 <= ACCUMB)) )
    	    	        	    {
    	    	        	        alt70 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        NoViableAltException nvae_d70s1 =
    	    	        	            new NoViableAltException("", X0Y0, 1, input);

    	    	        	        throw nvae_d70s1;
    	    	        	    }
    	    	        	}
    	    	        	else if ( ((LA70_0 >= ACCUMA && LA70_0 <= ACCUMB)) )
    	    	        	{
    	    	        	    alt70 = 2;
    	    	        	}
    	    	        	else 
    	    	        	{
    	    	        	    NoViableAltException nvae_d70s0 =
    	    	        	        new NoViableAltException("", X0Y0, 0, input);

    	    	        	    throw nvae_d70s0;
    	    	        	}
    	    	        	switch (alt70) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // S300_S300RealParallel.g:772:6: dots2_dbl_src31
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_src31_in_dpfields3763);
    	    	        	        	dots2_dbl_src31264 = dots2_dbl_src31();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_src31264.Tree);

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        // S300_S300RealParallel.g:774:6: dots2_dbl_final
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_dots2_dbl_final_in_dpfields3765);
    	    	        	        	dots2_dbl_final265 = dots2_dbl_final();
    	    	        	        	state._fsp--;
    	    	        	        	adaptor.AddChild(root_0, dots2_dbl_final265.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        }
    	    	        break;

    	    	}

    	    	// This CLOSEBRAC closes the outer OPENBRAC matched at the start of the rule;
    	    	// dots2_dbl_final only takes a CLOSEBRAC when another one follows, which leaves
    	    	// this last bracket for here.
    	    	CLOSEBRAC266=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dpfields3772);

    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    		// A failure in the group choice or a mismatched bracket is handled here, so
    		// dot2_dble_oprds receives an error node in place of the dpfields list and continues.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }

	// $ANTLR start "dots2_dbl_final"
	// S300_S300RealParallel.g:781:1: dots2_dbl_final : ( OPENBRAC )? accums ( RF | RHL )? ( CLOSEBRAC )? -> accums ;
	public S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final() // throws RecognitionException [1]
	{   
		// dots2_dbl_final parses an accumulator wrapped in optional brackets with an optional RF
		// or RHL suffix, and keeps only the accums tree.
		S300_S300RealParallel.dots2_dbl_final_return retval = new S300_S300RealParallel.dots2_dbl_final_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		Antlr.Runtime.IToken OPENBRAC267 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken RF269 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken RHL270 = default(Antlr.Runtime.IToken);
		Antlr.Runtime.IToken CLOSEBRAC271 = default(Antlr.Runtime.IToken);
		S300_S300RegToRegMoves.accums_return accums268 = default(S300_S300RegToRegMoves.accums_return);


		// All four token streams are filled as tokens match, but the rewrite reads none of them.
		// Brackets and the RF or RHL marker therefore vanish from the tree, and later stages
		// cannot tell whether a suffix was present.
		RewriteRuleTokenStream stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(46576));
		RewriteRuleTokenStream stream_RF = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(58228));
		RewriteRuleTokenStream stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(46630));
		RewriteRuleTokenStream stream_RHL = new RewriteRuleTokenStream(adaptor,ProtectedStrings.Decoder.Get(58268));
		RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor,ProtectedStrings.Decoder.Get(55688));
		try 
    	{
    	    // S300_S300RealParallel.g:782:3: ( ( OPENBRAC )? accums ( RF | RHL )? ( CLOSEBRAC )? -> accums )
    	    // S300_S300RealParallel.g:783:3: ( OPENBRAC )? accums ( RF | RHL )? ( CLOSEBRAC )?
    	    {
    	    	// S300_S300RealParallel.g:783:3: ( OPENBRAC )?
    	    	int alt71 = 2;
    	    	int LA71_0 = input.LA(1);

    	    	// The opening bracket is optional and is taken whenever OPENBRAC is next.
    	    	if ( (LA71_0 == OPENBRAC) )
    	    	{
    	    	    alt71 = 1;
    	    	}
    	    	switch (alt71) 
    	    	{
    	    	    case 1 :
    	    	        // S300_S300RealParallel.g:0:0: OPENBRAC
    	    	        {
    	    	        	OPENBRAC267=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_final3783);
    	    	        	stream_OPENBRAC.Add(OPENBRAC267);


    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(FOLLOW_accums_in_dots2_dbl_final3786);
    	    	accums268 = gS300.accums();
    	    	state._fsp--;
    	    	stream_accums.Add(accums268.Tree);
    	    	// S300_S300RealParallel.g:785:3: ( RF | RHL )?
    	    	int alt72 = 3;
    	    	// At most one of RF or RHL may follow. When the next token is neither, alt72 keeps
    	    	// the value 3, which matches no case, and the suffix is skipped.
    	    	int LA72_0 = input.LA(1);

    	    	if ( (LA72_0 == RF) )
    	    	{
    	    	    alt72 = 1;
    	    	}
    	    	else if ( (LA72_0 == RHL) )
    	    	{
    	    	    alt72 = 2;
    	    	}
    	    	switch (alt72) 
    	    	{
    	    	    case 1 :
    	    	        // S300_S300RealParallel.g:785:5: RF
    	    	        {
    	    	        	RF269=(Antlr.Runtime.IToken)Match(input,RF,FOLLOW_RF_in_dots2_dbl_final3789);
    	    	        	stream_RF.Add(RF269);


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // S300_S300RealParallel.g:786:5: RHL
    	    	        {
    	    	        	RHL270=(Antlr.Runtime.IToken)Match(input,RHL,FOLLOW_RHL_in_dots2_dbl_final3791);
    	    	        	stream_RHL.Add(RHL270);


    	    	        }
    	    	        break;

    	    	}

    	    	// S300_S300RealParallel.g:788:3: ( CLOSEBRAC )?, taken only when two CLOSEBRAC follow
    	    	int alt73 = 2;
    	    	int LA73_0 = input.LA(1);

    	    	// Checking two tokens ahead keeps the outer bracket for dpfields, which must still
    	    	// match its own CLOSEBRAC. For example, with ACCUMA CLOSEBRAC CLOSEBRAC ahead,
    	    	// this rule takes the first CLOSEBRAC and dpfields the second. With only ACCUMA
    	    	// CLOSEBRAC ahead, the single CLOSEBRAC is left for dpfields.
    	    	if ( (LA73_0 == CLOSEBRAC) )
    	    	{
    	    	    int LA73_1 = input.LA(2);

    	    	    if ( (LA73_1 == CLOSEBRAC) )
    	    	    {
    	    	        alt73 = 1;
    	    	    }
    	    	}
    	    	switch (alt73) 
    	    	{
    	    	    case 1 :
    	    	        // S300_S300RealParallel.g:0:0: CLOSEBRAC
    	    	        {
    	    	        	CLOSEBRAC271=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_final3795);
    	    	        	stream_CLOSEBRAC.Add(CLOSEBRAC271);


    	    	        }
    	    	        break;

    	    	}



    	    	// AST REWRITE
    	    	// elements:          accums
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	{
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, ProtectedStrings.Decoder.Get(15452), retval!=null ? retval.Tree : null);

    	    	root_0 = adaptor.GetNilNode();
    	    	// 790:3: -> accums
    	    	{
    	    	    // Only the queued accums tree is emitted, so after RulePostProcessing unwraps
    	    	    // the nil root the result is the accums subtree alone.
    	    	    adaptor.AddChild(root_0, stream_accums.NextTree());

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;}
    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    		// Errors here are absorbed locally, so dpfields still goes on to match its closing
    		// CLOSEBRAC after an error node is returned.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
	// $ANTLR end "dots2_dbl_final"
}
