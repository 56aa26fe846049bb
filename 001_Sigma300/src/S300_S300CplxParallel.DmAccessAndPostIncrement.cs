/*
 * Parses the operands of parallel complex data-memory accesses and the post-increment that follows
 * them, building ANTLR rewrite trees. cplx_prll_dm0 and cplx_prll_dm1 each read a bracketed
 * pointer index with an optional modifier. Each checks that any modifier's index register matches
 * the pointer's and records the outcome in shared parser fields (type, indx_srt_5b, res_3t versus
 * type_t, indx_srt_4b, res_2t). cplx_store_dm1 joins a dm1 operand to a store operand under a
 * PRLL_ST1 node, and checks the store's index tag and modify flag against parll_0 and stsp_0 when
 * parll_0 is set. ptr_mod_cp uses two tokens of lookahead to choose between a pre-offset and a
 * pointer modify, and the post-increment rules hand an index string back up from whichever
 * increment rule they pick.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300CplxParallel : Sigma300.SigmaParser {

	/// <summary>
	/// Matches "dm1-operand ASSIGN store-operand". The returned tree puts the store operand before
	/// the dm1 operand under a PRLL_ST1 root, the reverse of source order, and the ASSIGN token
	/// does not appear in it.
	/// </summary>
	public S300_S300CplxParallel.cplx_store_dm1_return cplx_store_dm1()
	{   
		S300_S300CplxParallel.cplx_store_dm1_return retval = new S300_S300CplxParallel.cplx_store_dm1_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken ASSIGN6 = null;
		S300_S300CplxParallel.cplx_prll_str_return cplx_prll_str7 = default(S300_S300CplxParallel.cplx_prll_str_return);

		S300_S300CplxParallel.cplx_prll_dm1_return cplx_prll_dm16 = default(S300_S300CplxParallel.cplx_prll_dm1_return);


		// The rewrite streams hold the sub-results until the rewrite at the end, which is what
		// lets the two operands be reordered. ASSIGN is added to its stream but never taken from
		// it, so it is dropped from the tree.
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token ASSIGN");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_prll_str = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule cplx_prll_str");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_prll_dm1 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule cplx_prll_dm1");
		// stsp is cleared before the nested rules run, so the value copied into stsp_1 below is
		// false unless something reached during this call's own parsing sets it.
		stsp = false; 

		try 
    	{
    	    {
    	    	// Each PushFollow is paired with the state._fsp-- after the call; the follow stack
    	    	// feeds ANTLR's error recovery and goes out of step if either half is removed.
    	    	PushFollow(FOLLOW_cplx_prll_dm1_in_cplx_store_dm11162);
    	    	cplx_prll_dm16 = cplx_prll_dm1();
    	    	state._fsp--;

    	    	stream_cplx_prll_dm1.Add(cplx_prll_dm16.Tree);
    	    	ASSIGN6=(Antlr.Runtime.IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_cplx_store_dm11164); 
    	    	stream_ASSIGN.Add(ASSIGN6);

    	    	PushFollow(FOLLOW_cplx_prll_str_in_cplx_store_dm11168);
    	    	cplx_prll_str7 = cplx_prll_str();
    	    	state._fsp--;

    	    	stream_cplx_prll_str.Add(cplx_prll_str7.Tree);
    	    	// Snapshot of the modify flag for this store, compared with stsp_0 below.
    	    	stsp_1 = stsp;
    	    	// Takes the single character at offset 2 of the store operand's source text as its
    	    	// index-register tag. It throws if that text is shorter than three characters; a
    	    	// null text (an operand rule that recovered from an error) gives a null tag.
    	    	parll_1 = ((cplx_prll_str7 != null) ? input.ToString((Antlr.Runtime.IToken)cplx_prll_str7.Start,(Antlr.Runtime.IToken)cplx_prll_str7.Stop) : null)?.Substring(2, 1);
    	    	// When parll_0 is null both checks are skipped and any tag and flag are accepted.
    	    	// Example: parll_0 "a" with parll_1 "b" throws the index-register error even if
    	    	// the flags agree; equal tags with stsp_0 true and stsp_1 false throw the
    	    	// modify-type error.
    	    	if(parll_0 != null){
    	    	    if(parll_0 != parll_1){
    	    	        throw new Sigma300.SigmaParseExcpetion("Error : Parallel stores must use the same index register.", input);
    	    	    }
    	    	    if(stsp_0 != stsp_1){
    	    	        throw new Sigma300.SigmaParseExcpetion("Error : Parallel stores must use the same modify type.", input);
    	    	    }
    	    	}
    	    	// AST REWRITE
    	    	// elements:          cplx_prll_dm1, cplx_prll_str
    	    	// rule labels:       retval
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	// The rewrite starts a fresh nil root; the PRLL_ST1 subtree built inside becomes
    	    	// its only child.
    	    	root_0 = adaptor.GetNilNode();
    	    	// -> ^( PRLL_ST1 cplx_prll_str cplx_prll_dm1 )
    	    	{
    	    	    {
    	    	    object root_1 = adaptor.GetNilNode();
    	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_ST1, "PRLL_ST1"), root_1);

    	    	    adaptor.AddChild(root_1, stream_cplx_prll_str.NextTree());
    	    	    adaptor.AddChild(root_1, stream_cplx_prll_dm1.NextTree());

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;
    	    }

    	    // Stop is the last token consumed by the rule, used with Start to set the tree's token
    	    // boundaries.
    	    retval.Stop = input.LT(-1);

    		// RulePostProcessing tidies the nil root (a nil root with one child is normally
    		// replaced by that child) before the boundaries are attached.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// Only RecognitionException is caught: the error is reported, tokens are skipped to
    		// resynchronise, and an error node spanning Start to the last consumed token becomes
    		// the result, so callers still receive a non-null retval.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }


	/// <summary>
	/// Matches DM0, an opening bracket, a pointer index, an optional modifier and a closing
	/// bracket. Its tree keeps only the pointer index and the modifier, and it sets type, res_3t
	/// and indx_srt_5b for later use.
	/// </summary>
	public S300_S300CplxParallel.cplx_prll_dm0_return cplx_prll_dm0()
	{   
		S300_S300CplxParallel.cplx_prll_dm0_return retval = new S300_S300CplxParallel.cplx_prll_dm0_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken DM08 = null;
		Antlr.Runtime.IToken OPENPAREN9 = null;
		Antlr.Runtime.IToken OPENBRAC10 = null;
		Antlr.Runtime.IToken CLOSEPAREN13 = null;
		Antlr.Runtime.IToken CLOSEBRAC14 = null;
		S300_S300DAGInstructions.ptrindex_return ptrindex11 = default(S300_S300DAGInstructions.ptrindex_return);

		S300_S300CplxParallel.ptr_mod_cp_return ptr_mod_cp12 = default(S300_S300CplxParallel.ptr_mod_cp_return);


		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CLOSEBRAC");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OPENBRAC");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DM0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token DM0");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ptrindex = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ptrindex");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ptr_mod_cp = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ptr_mod_cp");

		try 
    	{
    	    {
    	    	DM08=(Antlr.Runtime.IToken)Match(input,DM0,FOLLOW_DM0_in_cplx_prll_dm01196); 
    	    	stream_DM0.Add(DM08);

    	    	// One token of lookahead chooses between OPENPAREN and OPENBRAC; anything else
    	    	// raises NoViableAltException, which the catch below handles.
    	    	int alt40 = 2;
    	    	int LA40_0 = input.LA(1);

    	    	if ( (LA40_0 == OPENPAREN) )
    	    	{
    	    	    alt40 = 1;
    	    	}
    	    	else if ( (LA40_0 == OPENBRAC) )
    	    	{
    	    	    alt40 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d40s0 =
    	    	        new NoViableAltException("", 40, 0, input);

    	    	    throw nvae_d40s0;
    	    	}
    	    	// The opening and closing brackets are chosen independently, so the rule does not
    	    	// require the closing bracket to be of the same kind as the opening one.
    	    	switch (alt40) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	OPENPAREN9=(Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_cplx_prll_dm01199); 
    	    	        	stream_OPENPAREN.Add(OPENPAREN9);


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	OPENBRAC10=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_cplx_prll_dm01201); 
    	    	        	stream_OPENBRAC.Add(OPENBRAC10);


    	    	        }
    	    	        break;

    	    	}

    	    	// ptrindex is parsed by the gS300 parser object, not by a rule of this class.
    	    	PushFollow(FOLLOW_ptrindex_in_cplx_prll_dm01206);
    	    	ptrindex11 = gS300.ptrindex();
    	    	state._fsp--;

    	    	stream_ptrindex.Add(ptrindex11.Tree);
    	    	// The modifier is optional: alt41 stays 2 unless the next token is MINUS or PLUS,
    	    	// and the switch has no case 2, so nothing is consumed in that case.
    	    	int alt41 = 2;
    	    	int LA41_0 = input.LA(1);

    	    	if ( (LA41_0 == MINUS || LA41_0 == PLUS) )
    	    	{
    	    	    alt41 = 1;
    	    	}
    	    	switch (alt41) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_ptr_mod_cp_in_cplx_prll_dm01211);
    	    	        	ptr_mod_cp12 = ptr_mod_cp();
    	    	        	state._fsp--;

    	    	        	stream_ptr_mod_cp.Add(ptr_mod_cp12.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	int alt42 = 2;
    	    	int LA42_0 = input.LA(1);

    	    	if ( (LA42_0 == CLOSEPAREN) )
    	    	{
    	    	    alt42 = 1;
    	    	}
    	    	else if ( (LA42_0 == CLOSEBRAC) )
    	    	{
    	    	    alt42 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d42s0 =
    	    	        new NoViableAltException("", 42, 0, input);

    	    	    throw nvae_d42s0;
    	    	}
    	    	switch (alt42) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	CLOSEPAREN13=(Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_cplx_prll_dm01216); 
    	    	        	stream_CLOSEPAREN.Add(CLOSEPAREN13);


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	CLOSEBRAC14=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_cplx_prll_dm01218); 
    	    	        	stream_CLOSEBRAC.Add(CLOSEBRAC14);


    	    	        }
    	    	        break;

    	    	}

    	    	// res_3t is true only when a modifier was parsed and its source text was obtained.
    	    	res_3t = ((ptr_mod_cp12 != null) ? input.ToString((Antlr.Runtime.IToken)ptr_mod_cp12.Start,(Antlr.Runtime.IToken)ptr_mod_cp12.Stop) : null) != null;
    	    	// type is true only when a modifier is present and reports modify; a pre-offset
    	    	// modifier or no modifier leaves type false.
    	    	if(((ptr_mod_cp12 != null) ? input.ToString((Antlr.Runtime.IToken)ptr_mod_cp12.Start,(Antlr.Runtime.IToken)ptr_mod_cp12.Stop) : null) != null)
    	    	{
    	    	    if(((ptr_mod_cp12 != null) ? ptr_mod_cp12.modify : false)){
    	    	    type = true;
    	    	    } else type = false;
    	    	}
    	    	else type = false;
    	    	// Keeps the pointer-index text up to its first '.', e.g. "ab.cd" gives "ab" and
    	    	// text with no dot is kept whole. Split always yields at least one element, so [0]
    	    	// cannot fail; null text gives a null result.
    	    	indx_srt_5b = ((ptrindex11 != null) ? input.ToString((Antlr.Runtime.IToken)ptrindex11.Start,(Antlr.Runtime.IToken)ptrindex11.Stop) : null)?.Split(new char[1]{'.'})[0];
    	    	// Only a modifier that carries an index is checked; it must equal the pointer's
    	    	// prefix from above, e.g. index "ab" with prefix "ab" passes while "ac" throws.
    	    	if(((ptr_mod_cp12 != null) ? ptr_mod_cp12.index : null) != null) {
    	    	if(((ptr_mod_cp12 != null) ? ptr_mod_cp12.index : null) != indx_srt_5b){
    	    	    throw new Sigma300.SigmaParseExcpetion("Error : Cannot mix and match index registers.", input);

    	    	    }
    	    	}

    	    	// AST REWRITE
    	    	// elements:          ptrindex, ptr_mod_cp
    	    	// rule labels:       retval
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	// DM0 and the brackets are discarded; the tree is ptrindex followed by the
    	    	// modifier when one was parsed.
    	    	root_0 = adaptor.GetNilNode();
    	    	// -> ptrindex ( ptr_mod_cp )?
    	    	{
    	    	    adaptor.AddChild(root_0, stream_ptrindex.NextTree());
    	    	    if ( stream_ptr_mod_cp.HasNext )
    	    	    {
    	    	        adaptor.AddChild(root_0, stream_ptr_mod_cp.NextTree());

    	    	    }
    	    	    // Reset rewinds the optional stream after the conditional use, as ANTLR does
    	    	    // for optional rewrite elements.
    	    	    stream_ptr_mod_cp.Reset();

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }


	/// <summary>
	/// Same grammar and checks as cplx_prll_dm0 but starting with DM1, and it records into type_t,
	/// res_2t and indx_srt_4b so the two operands' results are held apart.
	/// </summary>
	public S300_S300CplxParallel.cplx_prll_dm1_return cplx_prll_dm1()
	{   
		S300_S300CplxParallel.cplx_prll_dm1_return retval = new S300_S300CplxParallel.cplx_prll_dm1_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken DM116 = null;
		Antlr.Runtime.IToken OPENPAREN17 = null;
		Antlr.Runtime.IToken OPENBRAC18 = null;
		Antlr.Runtime.IToken CLOSEPAREN21 = null;
		Antlr.Runtime.IToken CLOSEBRAC22 = null;
		S300_S300DAGInstructions.ptrindex_return ptrindex19 = default(S300_S300DAGInstructions.ptrindex_return);

		S300_S300CplxParallel.ptr_mod_cp_return ptr_mod_cp20 = default(S300_S300CplxParallel.ptr_mod_cp_return);


		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CLOSEBRAC");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OPENBRAC");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DM1 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token DM1");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ptrindex = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ptrindex");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_ptr_mod_cp = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule ptr_mod_cp");

		try 
    	{
    	    {
    	    	DM116=(Antlr.Runtime.IToken)Match(input,DM1,FOLLOW_DM1_in_cplx_prll_dm11245); 
    	    	stream_DM1.Add(DM116);

    	    	int alt43 = 2;
    	    	int LA43_0 = input.LA(1);

    	    	if ( (LA43_0 == OPENPAREN) )
    	    	{
    	    	    alt43 = 1;
    	    	}
    	    	else if ( (LA43_0 == OPENBRAC) )
    	    	{
    	    	    alt43 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d43s0 =
    	    	        new NoViableAltException("", 43, 0, input);

    	    	    throw nvae_d43s0;
    	    	}
    	    	switch (alt43) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	OPENPAREN17=(Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_cplx_prll_dm11248); 
    	    	        	stream_OPENPAREN.Add(OPENPAREN17);


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	OPENBRAC18=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_cplx_prll_dm11250); 
    	    	        	stream_OPENBRAC.Add(OPENBRAC18);


    	    	        }
    	    	        break;

    	    	}

    	    	PushFollow(FOLLOW_ptrindex_in_cplx_prll_dm11255);
    	    	ptrindex19 = gS300.ptrindex();
    	    	state._fsp--;

    	    	stream_ptrindex.Add(ptrindex19.Tree);
    	    	int alt44 = 2;
    	    	int LA44_0 = input.LA(1);

    	    	if ( (LA44_0 == MINUS || LA44_0 == PLUS) )
    	    	{
    	    	    alt44 = 1;
    	    	}
    	    	switch (alt44) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	PushFollow(FOLLOW_ptr_mod_cp_in_cplx_prll_dm11260);
    	    	        	ptr_mod_cp20 = ptr_mod_cp();
    	    	        	state._fsp--;

    	    	        	stream_ptr_mod_cp.Add(ptr_mod_cp20.Tree);

    	    	        }
    	    	        break;

    	    	}

    	    	int alt45 = 2;
    	    	int LA45_0 = input.LA(1);

    	    	if ( (LA45_0 == CLOSEPAREN) )
    	    	{
    	    	    alt45 = 1;
    	    	}
    	    	else if ( (LA45_0 == CLOSEBRAC) )
    	    	{
    	    	    alt45 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d45s0 =
    	    	        new NoViableAltException("", 45, 0, input);

    	    	    throw nvae_d45s0;
    	    	}
    	    	switch (alt45) 
    	    	{
    	    	    case 1 :
    	    	        {
    	    	        	CLOSEPAREN21=(Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_cplx_prll_dm11265); 
    	    	        	stream_CLOSEPAREN.Add(CLOSEPAREN21);


    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        {
    	    	        	CLOSEBRAC22=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_cplx_prll_dm11267); 
    	    	        	stream_CLOSEBRAC.Add(CLOSEBRAC22);


    	    	        }
    	    	        break;

    	    	}

    	    	// res_2t is true only when a modifier was parsed and its source text was obtained.
    	    	res_2t = ((ptr_mod_cp20 != null) ? input.ToString((Antlr.Runtime.IToken)ptr_mod_cp20.Start,(Antlr.Runtime.IToken)ptr_mod_cp20.Stop) : null) != null;
    	    	if(((ptr_mod_cp20 != null) ? input.ToString((Antlr.Runtime.IToken)ptr_mod_cp20.Start,(Antlr.Runtime.IToken)ptr_mod_cp20.Stop) : null) != null)
    	    	{
    	    	    // type_t is set only when a present modifier reports modify; otherwise it is
    	    	    // false.
    	    	    if(((ptr_mod_cp20 != null) ? ptr_mod_cp20.modify : false)){
    	    	    type_t = true;
    	    	    } else type_t = false;
    	    	}
    	    	else type_t = false;
    	    	// Pointer-index text up to the first '.', e.g. "ab.cd" gives "ab"; this is
    	    	// compared with a modifier's index below.
    	    	indx_srt_4b = ((ptrindex19 != null) ? input.ToString((Antlr.Runtime.IToken)ptrindex19.Start,(Antlr.Runtime.IToken)ptrindex19.Stop) : null)?.Split(new char[1]{'.'})[0];
    	    	// A modifier index that differs from this prefix throws; a modifier with a null
    	    	// index passes without a check.
    	    	if(((ptr_mod_cp20 != null) ? ptr_mod_cp20.index : null) != null){
    	    	if(((ptr_mod_cp20 != null) ? ptr_mod_cp20.index : null) != indx_srt_4b){
    	    	    throw new Sigma300.SigmaParseExcpetion("Error : Cannot mix and match index registers.", input);

    	    	    }
    	    	}

    	    	// AST REWRITE
    	    	// elements:          ptrindex, ptr_mod_cp
    	    	// rule labels:       retval
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = adaptor.GetNilNode();
    	    	// -> ptrindex ( ptr_mod_cp )?
    	    	{
    	    	    // As in cplx_prll_dm0, only the pointer index and the optional modifier reach
    	    	    // the tree.
    	    	    adaptor.AddChild(root_0, stream_ptrindex.NextTree());
    	    	    if ( stream_ptr_mod_cp.HasNext )
    	    	    {
    	    	        adaptor.AddChild(root_0, stream_ptr_mod_cp.NextTree());

    	    	    }
    	    	    stream_ptr_mod_cp.Reset();

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }


	/// <summary>
	/// Parses the operand modifier as either a pre-offset or a pointer modify, both parsed by
	/// gS300, and reports through modify and index which one was taken.
	/// </summary>
	public S300_S300CplxParallel.ptr_mod_cp_return ptr_mod_cp()
	{   
		S300_S300CplxParallel.ptr_mod_cp_return retval = new S300_S300CplxParallel.ptr_mod_cp_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		S300_S300IndexedAccStoreClr.ptr_modify_return ptr_modify23 = default(S300_S300IndexedAccStoreClr.ptr_modify_return);

		S300_S300Indx_LoadStore.pre_offset_return pre_offset24 = default(S300_S300Indx_LoadStore.pre_offset_return);



		try 
    	{
    	    int alt46 = 2;
    	    int LA46_0 = input.LA(1);

    	    // A leading PLUS is ambiguous, so the second token decides: PLUS POINTER_MOD goes to
    	    // ptr_modify, and PLUS INTEGER or PLUS MINUS goes to pre_offset. A leading MINUS
    	    // always means pre_offset, and any other first token raises NoViableAltException.
    	    if ( (LA46_0 == PLUS) )
    	    {
    	        int LA46_1 = input.LA(2);

    	        if ( (LA46_1 == POINTER_MOD) )
    	        {
    	            alt46 = 2;
    	        }
    	        else if ( (LA46_1 == INTEGER || LA46_1 == MINUS) )
    	        {
    	            alt46 = 1;
    	        }
    	        else 
    	        {
    	            NoViableAltException nvae_d46s1 =
    	                new NoViableAltException("", 46, 1, input);

    	            throw nvae_d46s1;
    	        }
    	    }
    	    else if ( (LA46_0 == MINUS) )
    	    {
    	        alt46 = 1;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d46s0 =
    	            new NoViableAltException("", 46, 0, input);

    	        throw nvae_d46s0;
    	    }
    	    switch (alt46) 
    	    {
    	        case 1 :
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_pre_offset_in_ptr_mod_cp1315);
    	            	pre_offset24 = gS300.pre_offset();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, pre_offset24.Tree);

    	            }
    	            break;
    	        case 2 :
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_ptr_modify_in_ptr_mod_cp1319);
    	            	ptr_modify23 = gS300.ptr_modify();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, ptr_modify23.Tree);

    	            }
    	            break;

    	    }
    	    // ptr_modify23 is assigned only in the ptr_modify branch, so after a pre-offset it is
    	    // null and the rule reports modify false with a null index. After a pointer modify it
    	    // reports true and passes on that rule's index.
    	    if(((ptr_modify23 != null) ? input.ToString((Antlr.Runtime.IToken)ptr_modify23.Start,(Antlr.Runtime.IToken)ptr_modify23.Stop) : null) != null){
    	        retval.modify = true;
    	        retval.index = ((ptr_modify23 != null) ? ptr_modify23.index : null);
    	    } else { 
    	        retval.modify = false;
    	        retval.index = null;
    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }


	/// <summary>
	/// Matches a parallel separator and then a post-increment, forwarding memix to cplx_post_inc
	/// and its index to the caller.
	/// </summary>
	public S300_S300CplxParallel.cplx_post_increment_return cplx_post_increment(int memix)
	{   
		S300_S300CplxParallel.cplx_post_increment_return retval = new S300_S300CplxParallel.cplx_post_increment_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		S300_S300CplxParallel.cplx_post_inc_return cplx_post_inc26 = default(S300_S300CplxParallel.cplx_post_inc_return);



		try 
    	{
    	    {
    	    	root_0 = adaptor.GetNilNode();

    	    	// The separator's return value is not kept, so it contributes nothing to this
    	    	// rule's tree.
    	    	PushFollow(FOLLOW_parll_seperator_in_cplx_post_increment1390);
    	    	parll_seperator();
    	    	state._fsp--;

    	        PushFollow(FOLLOW_cplx_post_inc_in_cplx_post_increment1395);
    	        cplx_post_inc26 = cplx_post_inc(memix);
    	        state._fsp--;

    	        adaptor.AddChild(root_0, cplx_post_inc26.Tree);
    	        // index comes from whichever increment rule cplx_post_inc chose; it stays null if
    	        // that rule returned none.
    	        retval.index = ((cplx_post_inc26 != null) ? cplx_post_inc26.index : null);

    	    }

    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }


	/// <summary>
	/// Chooses the increment form from the first token and copies the chosen rule's index into the
	/// result.
	/// </summary>
	public S300_S300CplxParallel.cplx_post_inc_return cplx_post_inc(int memix)
	{   
		S300_S300CplxParallel.cplx_post_inc_return retval = new S300_S300CplxParallel.cplx_post_inc_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		S300_S300CplxParallel.cplx_norm_inc_return cplx_norm_inc27 = default(S300_S300CplxParallel.cplx_norm_inc_return);

		S300_S300CplxParallel.cplx_rb_inc_return cplx_rb_inc28 = default(S300_S300CplxParallel.cplx_rb_inc_return);



		try 
    	{
    	    int alt48 = 2;
    	    int LA48_0 = input.LA(1);

    	    // Every token type numbered from POINTER through POINTER_INDEX goes to cplx_norm_inc,
    	    // so the test relies on how those types are numbered; POINTER_MOD alone selects
    	    // cplx_rb_inc.
    	    if ( ((LA48_0 >= POINTER && LA48_0 <= POINTER_INDEX)) )
    	    {
    	        alt48 = 1;
    	    }
    	    else if ( (LA48_0 == POINTER_MOD) )
    	    {
    	        alt48 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d48s0 =
    	            new NoViableAltException("", 48, 0, input);

    	        throw nvae_d48s0;
    	    }
    	    switch (alt48) 
    	    {
    	        case 1 :
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_cplx_norm_inc_in_cplx_post_inc1420);
    	            	cplx_norm_inc27 = cplx_norm_inc(memix);
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, cplx_norm_inc27.Tree);
    	            	retval.index = ((cplx_norm_inc27 != null) ? cplx_norm_inc27.index : null);

    	            }
    	            break;
    	        case 2 :
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_cplx_rb_inc_in_cplx_post_inc1435);
    	            	// Unlike cplx_norm_inc, cplx_rb_inc takes no memix argument.
    	            	cplx_rb_inc28 = cplx_rb_inc();
    	            	state._fsp--;

    	            	adaptor.AddChild(root_0, cplx_rb_inc28.Tree);
    	            	retval.index = ((cplx_rb_inc28 != null) ? cplx_rb_inc28.index : null);
    	            	// In this branch memix is kept in the memix2 field after cplx_rb_inc
    	            	// returns; the other branch leaves memix2 unchanged.
    	            	memix2 = memix;

    	            }
    	            break;

    	    }
    	    retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
    	return retval;
    }
}
