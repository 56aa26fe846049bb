/*
 * Parses the operand part of a parallel load/store and of a post-increment-only form, and rewrites
 * each into a tree rooted at PRLL_LDST_OFF. The children always run in one order: the dm0 operand,
 * an optional increment, the dm1 operand, then an optional increment, with NOP standing in for an
 * absent operand. prll_load_store lets DFA predictions choose one of four shapes. It parses
 * operands through prll_ldst_dm0 and prll_ldst_dm1, separators through the gS300 parser object,
 * and increments through prll_post_increment, and it may exchange the two increments before the
 * tree is built. prll_dags parses one or two post_inc items, rejects an index above 7, and puts
 * them in the increment positions. Both share the parser's input, adaptor and follow-set stack,
 * and turn a RecognitionException into an error node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{
    /// <summary>
    /// Returns one PRLL_LDST_OFF subtree for a dm0 operand, a dm1 operand, or both, each with up to
    /// two post-increments. Whatever order the source uses, the dm0 side goes first and the dm1
    /// side third, so later stages can read the operands by position.
    /// </summary>
    public prll_load_store_return prll_load_store() // throws RecognitionException [1]
    {   
        prll_load_store_return retval = new prll_load_store_return();
        // The first lookahead token is recorded before anything is consumed, so the success path
        // and the error node can both span the whole rule.
        retval.Start = input.LT(1);
        
        // This stays null until one of the four branches builds its rewrite, so a failing
        // prediction leaves nothing to post-process but the error node.
        object root_0 = null;

        // The first post-increment parsed. It stays null when the optional subrule is skipped, and
        // every later read of its index and tree checks for that.
        prll_post_increment_return i1 = default(prll_post_increment_return);

        // The second post-increment parsed. In case 3 it comes after the second operand, and in
        // case 4 it is mandatory.
        prll_post_increment_return i2 = default(prll_post_increment_return);

        // dmoff and dm1off hold the operands for the two-operand forms (cases 3 and 4). pmoff and
        // pm1off are filled only by the single-operand cases 1 and 2.
        prll_ldst_dm0_return dmoff = default(prll_ldst_dm0_return);

        prll_ldst_dm1_return dm1off = default(prll_ldst_dm1_return);

        prll_ldst_dm0_return pmoff = default(prll_ldst_dm0_return);

        prll_ldst_dm1_return pm1off = default(prll_ldst_dm1_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator2 = default(S300_S300CplxParallel.parll_seperator_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator3 = default(S300_S300CplxParallel.parll_seperator_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator4 = default(S300_S300CplxParallel.parll_seperator_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator5 = default(S300_S300CplxParallel.parll_seperator_return);

        // Every subrule result is collected into these streams. The rewrites read operands in
        // cases 1 and 2 from here, and otherwise use label streams built later.
        RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
        RewriteRuleSubtreeStream stream_prll_ldst_dm1 = new RewriteRuleSubtreeStream(adaptor,"rule prll_ldst_dm1");
        RewriteRuleSubtreeStream stream_prll_ldst_dm0 = new RewriteRuleSubtreeStream(adaptor,"rule prll_ldst_dm0");
        // The index, value and min/max fields are instance state that is cleared at the start of
        // every call, before any subrule runs. Each load/store therefore begins from false, null
        // and zero instead of whatever an earlier call left.
        RewriteRuleSubtreeStream stream_prll_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule prll_post_increment");debug_index_1 = false;
        debug_index_2 = false;
        i1_idx1 = null;
        i1_idx2 = null;
        i2_idx1 = null;
        i2_idx2 = null;
        i1_val1 = 0;
        i2_val1 = 0;
        t1max_val = null;
        t1min_val = null;
        
        try 
    	{
    	    int alt24 = 4;
    	    // The DFA looks ahead and picks a shape. 1 is a lone dm0 operand, 2 is a lone dm1
    	    // operand, 3 is two operands joined by a separator with an optional increment after
    	    // each, and 4 is two operands followed by two mandatory increments.
    	    alt24 = dfa24.Predict(input);
    	    switch (alt24) 
    	    {
    	        case 1 :
    	            // C.g:2588:13: prll_ldst_dm0 ( prll_post_increment )? ( prll_post_increment )?
    	            {
    	            	// PushFollow records where the parser stands for error recovery, and the
    	            	// _fsp decrement after the call pops it again. Every subrule call in this
    	            	// method keeps that push/call/pop pairing.
    	            	PushFollow(FOLLOW_prll_ldst_dm0_in_prll_load_store474);
    	            	pmoff = prll_ldst_dm0();
    	            	
    	            	state._fsp--;
    	            	
    	            	stream_prll_ldst_dm0.Add(pmoff.Tree);
    	            	// C.g:2588:27: ( prll_post_increment )?
    	            	int alt15 = 2;
    	            	// A separate DFA decides whether a post-increment follows the operand.
    	            	// Because both increments are optional, zero, one or two can appear.
    	            	alt15 = dfa15.Predict(input);
    	            	switch (alt15) 
    	            	{
    	            	    case 1 :
    	            	        // C.g:0:0: prll_post_increment
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store478);
    	            	        	i1 = prll_post_increment();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_post_increment.Add(i1.Tree);
    	            	        
    	            	        }
    	            	        break;
    							
    	            	}
    	            	
    	            	// C.g:2589:13: ( prll_post_increment )?
    	            	int alt16 = 2;
    	            	alt16 = dfa16.Predict(input);
    	            	switch (alt16) 
    	            	{
    	            	    case 1 :
    	            	        // C.g:0:0: prll_post_increment
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store483);
    	            	        	i2 = prll_post_increment();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_post_increment.Add(i2.Tree);
    	            	        
    	            	        }
    	            	        break;
    							
    	            	}
    	            	
    	            	// swapped_dbindex is handed both increment index strings (null for any
    	            	// increment that is absent) and the input. When it returns true, i1 and i2
    	            	// trade places, so the increment parsed second ends up in the first
    	            	// increment position of the tree.
    	            	if (swapped_dbindex (i1!=null?i1.index:default(string), i2!=null?i2.index:default(string), input ) ) 
    	            	{
    	            	  prll_post_increment_return swap_tmp = i1;
    	            	  i1 = i2;
    	            	  i2 = swap_tmp;
    	            	}
    	            	// AST REWRITE
    	            	// elements:          prll_ldst_dm0, i1, i2
    	            	// token labels:      
    	            	// rule labels:       i2, retval, i1
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	// These streams are built from i1 and i2 after the possible swap, not from
    	            	// stream_prll_post_increment. This is why the exchange above changes the
    	            	// tree.
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i2 = new RewriteRuleSubtreeStream(adaptor, "token i2", i2!=null ? i2.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i1 = new RewriteRuleSubtreeStream(adaptor, "token i1", i1!=null ? i1.Tree : null);
    	            	
    	            	// The nil root collects the finished subtree. RulePostProcessing below
    	            	// reduces it to its single child.
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PRLL_LDST_OFF prll_ldst_dm0 ( $i1)? NOP ( $i2)? )
    	            	{
    	            	    // ^( PRLL_LDST_OFF prll_ldst_dm0 ( $i1)? NOP ( $i2)? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    // BecomeRoot makes the new PRLL_LDST_OFF node the parent of the empty
    	            	    // nil list, and the children are appended in slot order after it.
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

    	            	    adaptor.AddChild(root_1, stream_prll_ldst_dm0.NextTree());
    	            	    if ( stream_i1.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i1.NextTree());
    	            	    }
    	            	    // Reset rewinds the stream cursor. The stream holds at most one tree,
    	            	    // so the optional child is added only once.
    	            	    stream_i1.Reset();
    	            	    // With no dm1 operand in this shape, NOP fills the dm1 position so the
    	            	    // second increment still lands after it. For example, dm0 plus one
    	            	    // increment gives PRLL_LDST_OFF(dm0, i1, NOP).
    	            	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));
    	            	    if ( stream_i2.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i2.NextTree());
    	            	    }
    	            	    stream_i2.Reset();

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;
    	            	retval.Tree = root_0;
    	            
    	            }
    	            break;
    	        // This mirrors case 1 for a lone dm1 operand. NOP takes the dm0 position first, so
    	        // a dm1 operand with two increments becomes PRLL_LDST_OFF(NOP, i1, dm1, i2).
    	        case 2 :
    	            // C.g:2641:13: prll_ldst_dm1 ( prll_post_increment )? ( prll_post_increment )?
    	            {
    	            	PushFollow(FOLLOW_prll_ldst_dm1_in_prll_load_store520);
    	            	pm1off = prll_ldst_dm1();
    	            	
    	            	state._fsp--;
    	            	
    	            	stream_prll_ldst_dm1.Add(pm1off.Tree);
    	            	// C.g:2641:27: ( prll_post_increment )?
    	            	int alt17 = 2;
    	            	alt17 = dfa17.Predict(input);
    	            	switch (alt17) 
    	            	{
    	            	    case 1 :
    	            	        // C.g:0:0: prll_post_increment
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store524);
    	            	        	i1 = prll_post_increment();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_post_increment.Add(i1.Tree);
    	            	        
    	            	        }
    	            	        break;
    							
    	            	}
    	            	
    	            	// C.g:2642:13: ( prll_post_increment )?
    	            	int alt18 = 2;
    	            	alt18 = dfa18.Predict(input);
    	            	switch (alt18) 
    	            	{
    	            	    case 1 :
    	            	        // C.g:0:0: prll_post_increment
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store529);
    	            	        	i2 = prll_post_increment();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_post_increment.Add(i2.Tree);
    	            	        
    	            	        }
    	            	        break;
    							
    	            	}
    	            	
    	            	// The same exchange as in case 1. Both index strings are passed even when
    	            	// the increments were written around a dm1 operand.
    	            	if (swapped_dbindex (i1!=null?i1.index:default(string), i2!=null?i2.index:default(string), input ) ) 
    	            	{
    	            	  prll_post_increment_return swap_tmp = i1;
    	            	  i1 = i2;
    	            	  i2 = swap_tmp;
    	            	}
    	            	// AST REWRITE
    	            	// elements:          i1, prll_ldst_dm1, i2
    	            	// token labels:      
    	            	// rule labels:       i2, retval, i1
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i2 = new RewriteRuleSubtreeStream(adaptor, "token i2", i2!=null ? i2.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i1 = new RewriteRuleSubtreeStream(adaptor, "token i1", i1!=null ? i1.Tree : null);
    	            	
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PRLL_LDST_OFF NOP ( $i1)? prll_ldst_dm1 ( $i2)? )
    	            	{
    	            	    // ^( PRLL_LDST_OFF NOP ( $i1)? prll_ldst_dm1 ( $i2)? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

    	            	    // NOP fills the first position because this shape has no dm0 operand.
    	            	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));
    	            	    if ( stream_i1.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i1.NextTree());
    	            	    }
    	            	    stream_i1.Reset();
    	            	    // The dm1 operand goes in the third position, after the optional first
    	            	    // increment.
    	            	    adaptor.AddChild(root_1, stream_prll_ldst_dm1.NextTree());
    	            	    if ( stream_i2.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i2.NextTree());
    	            	    }
    	            	    stream_i2.Reset();

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;
    	            	retval.Tree = root_0;
    	            
    	            }
    	            break;
    	        case 3 :
    	            // ( prll_ldst_dm0 ( prll_post_increment )? parll_seperator prll_ldst_dm1 | prll_ldst_dm1 ( prll_post_increment )? parll_seperator prll_ldst_dm0 ) ( prll_post_increment )?
    	            {
    	            	// Each operand may come first in the source. One branch reads dm0 then
    	            	// dm1, and the other reads dm1 then dm0. Only the first operand may carry
    	            	// an increment before the separator.
    	            	int alt21 = 2;
    	            	alt21 = dfa21.Predict(input);
    	            	switch (alt21) 
    	            	{
    	            	    case 1 :
    	            	        // prll_ldst_dm0 ( prll_post_increment )? parll_seperator prll_ldst_dm1
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_ldst_dm0_in_prll_load_store568);
    	            	        	dmoff = prll_ldst_dm0();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm0.Add(dmoff.Tree);
    	            	        	// ( prll_post_increment )?
    	            	        	int alt19 = 2;
    	            	        	alt19 = dfa19.Predict(input);
    	            	        	switch (alt19) 
    	            	        	{
    	            	        	    case 1 :
    	            	        	        // C.g:0:0: prll_post_increment
    	            	        	        {
    	            	        	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store572);
    	            	        	        	i1 = prll_post_increment();
    	            	        	        	
    	            	        	        	state._fsp--;
    	            	        	        	
    	            	        	        	stream_prll_post_increment.Add(i1.Tree);
    	            	        	        
    	            	        	        }
    	            	        	        break;
    	            	        	
    	            	        	}
    	            	        	
    	            	        	// The separator is parsed by the gS300 parser object. Its
    	            	        	// subtree is kept only in stream_parll_seperator, which the
    	            	        	// rewrite does not read, so it does not appear in the result.
    	            	        	PushFollow(FOLLOW_parll_seperator_in_prll_load_store575);
    	            	        	parll_seperator2 = gS300.parll_seperator();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_parll_seperator.Add(parll_seperator2.Tree);
    	            	        	PushFollow(FOLLOW_prll_ldst_dm1_in_prll_load_store579);
    	            	        	dm1off = prll_ldst_dm1();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm1.Add(dm1off.Tree);
    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        // prll_ldst_dm1 ( prll_post_increment )? parll_seperator prll_ldst_dm0
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_ldst_dm1_in_prll_load_store585);
    	            	        	// In this order the dm1 operand is parsed first, so any
    	            	        	// increment that follows it goes into i1. The swap check below
    	            	        	// can still move it.
    	            	        	dm1off = prll_ldst_dm1();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm1.Add(dm1off.Tree);
    	            	        	// ( prll_post_increment )?
    	            	        	int alt20 = 2;
    	            	        	alt20 = dfa20.Predict(input);
    	            	        	switch (alt20) 
    	            	        	{
    	            	        	    case 1 :
    	            	        	        // C.g:0:0: prll_post_increment
    	            	        	        {
    	            	        	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store589);
    	            	        	        	i1 = prll_post_increment();
    	            	        	        	
    	            	        	        	state._fsp--;
    	            	        	        	
    	            	        	        	stream_prll_post_increment.Add(i1.Tree);
    	            	        	        
    	            	        	        }
    	            	        	        break;
    	            	        	
    	            	        	}
    	            	        	
    	            	        	PushFollow(FOLLOW_parll_seperator_in_prll_load_store592);
    	            	        	parll_seperator3 = gS300.parll_seperator();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_parll_seperator.Add(parll_seperator3.Tree);
    	            	        	PushFollow(FOLLOW_prll_ldst_dm0_in_prll_load_store596);
    	            	        	dmoff = prll_ldst_dm0();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm0.Add(dmoff.Tree);
    	            	        }
    	            	        break;
    	            	
    	            	}
    	            	
    	            	// ( prll_post_increment )?
    	            	int alt22 = 2;
    	            	// The trailing increment comes after the second operand. In case 3, i2 is
    	            	// the only increment that can follow both operands.
    	            	alt22 = dfa22.Predict(input);
    	            	switch (alt22) 
    	            	{
    	            	    case 1 :
    	            	        // C.g:0:0: prll_post_increment
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store602);
    	            	        	i2 = prll_post_increment();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_post_increment.Add(i2.Tree);
    	            	        
    	            	        }
    	            	        break;
    							
    	            	}
    	            	
    	            	// Without this check, an increment's position would depend only on where
    	            	// it was written. With it, the two can trade positions before the rewrite.
    	            	if (swapped_dbindex (i1!=null?i1.index:default(string), i2!=null?i2.index:default(string), input))
    	            	{
    	            	  prll_post_increment_return swap_tmp = i1;
    	            	  i1 = i2;
    	            	  i2 = swap_tmp;
    	            	}
    	            	// AST REWRITE
    	            	// elements:          dmoff, i1, dm1off, i2
    	            	// token labels:      
    	            	// rule labels:       dmoff, i2, retval, dm1off, i1
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	// The rewrite reads the operands from their labels, not their source
    	            	// order. Input written as dm1, separator, dm0 still puts dmoff first.
    	            	RewriteRuleSubtreeStream stream_dmoff = new RewriteRuleSubtreeStream(adaptor, "token dmoff", dmoff!=null ? dmoff.Tree : null);
    	            	RewriteRuleSubtreeStream stream_dm1off = new RewriteRuleSubtreeStream(adaptor, "token dm1off", dm1off!=null ? dm1off.Tree : null);
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i2 = new RewriteRuleSubtreeStream(adaptor, "token i2", i2!=null ? i2.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i1 = new RewriteRuleSubtreeStream(adaptor, "token i1", i1!=null ? i1.Tree : null);
    	            	
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PRLL_LDST_OFF $dmoff ( $i1)? $dm1off ( $i2)? )
    	            	{
    	            	    // ^( PRLL_LDST_OFF $dmoff ( $i1)? $dm1off ( $i2)? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

    	            	    // Example: "dm1 + inc, separator, dm0" with no trailing increment
    	            	    // leaves i1 set and i2 null. If no swap occurs, the tree is
    	            	    // PRLL_LDST_OFF(dm0, i1, dm1).
    	            	    adaptor.AddChild(root_1, stream_dmoff.NextTree());
    	            	    if ( stream_i1.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i1.NextTree());
    	            	    }
    	            	    stream_i1.Reset();
    	            	    adaptor.AddChild(root_1, stream_dm1off.NextTree());
    	            	    if ( stream_i2.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i2.NextTree());
    	            	    }
    	            	    stream_i2.Reset();

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;
    	            	retval.Tree = root_0;
    	            
    	            }
    	            break;
    	        // Both operands come before any increment, and exactly two increments follow. The
    	        // optional checks in the rewrite therefore always find a tree here.
    	        case 4 :
    	            // ( prll_ldst_dm0 parll_seperator prll_ldst_dm1 | prll_ldst_dm1 parll_seperator prll_ldst_dm0 ) prll_post_increment prll_post_increment
    	            {
    	            	int alt23 = 2;
    	            	alt23 = dfa23.Predict(input);
    	            	switch (alt23) 
    	            	{
    	            	    case 1 :
    	            	        // prll_ldst_dm0 parll_seperator prll_ldst_dm1
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_ldst_dm0_in_prll_load_store643);
    	            	        	dmoff = prll_ldst_dm0();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm0.Add(dmoff.Tree);
    	            	        	PushFollow(FOLLOW_parll_seperator_in_prll_load_store645);
    	            	        	parll_seperator4 = gS300.parll_seperator();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_parll_seperator.Add(parll_seperator4.Tree);
    	            	        	PushFollow(FOLLOW_prll_ldst_dm1_in_prll_load_store649);
    	            	        	dm1off = prll_ldst_dm1();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm1.Add(dm1off.Tree);
    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        // prll_ldst_dm1 parll_seperator prll_ldst_dm0
    	            	        {
    	            	        	PushFollow(FOLLOW_prll_ldst_dm1_in_prll_load_store655);
    	            	        	dm1off = prll_ldst_dm1();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm1.Add(dm1off.Tree);
    	            	        	PushFollow(FOLLOW_parll_seperator_in_prll_load_store657);
    	            	        	parll_seperator5 = gS300.parll_seperator();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_parll_seperator.Add(parll_seperator5.Tree);
    	            	        	PushFollow(FOLLOW_prll_ldst_dm0_in_prll_load_store661);
    	            	        	dmoff = prll_ldst_dm0();
    	            	        	
    	            	        	state._fsp--;
    	            	        	
    	            	        	stream_prll_ldst_dm0.Add(dmoff.Tree);
    	            	        }
    	            	        break;
    	            	
    	            	}
    	            	
    	            	// The first trailing increment always goes into i1 and the second into i2,
    	            	// subject to the swap check below.
    	            	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store667);
    	            	i1 = prll_post_increment();
    	            	
    	            	state._fsp--;
    	            	
    	            	stream_prll_post_increment.Add(i1.Tree);
    	            	PushFollow(FOLLOW_prll_post_increment_in_prll_load_store671);
    	            	i2 = prll_post_increment();
    	            	
    	            	state._fsp--;
    	            	
    	            	stream_prll_post_increment.Add(i2.Tree);
    	            	
    	            	// Here both index strings are non-null, so swapped_dbindex always compares
    	            	// two real indexes in this case.
    	            	if (swapped_dbindex (i1!=null?i1.index:default(string), i2!=null?i2.index:default(string), input))
    	            	{
    	            	  prll_post_increment_return swap_tmp = i1;
    	            	  i1 = i2;
    	            	  i2 = swap_tmp;
    	            	}
    	            	// AST REWRITE
    	            	// elements:          dmoff, i1, dm1off, i2
    	            	// token labels:      
    	            	// rule labels:       dmoff, i2, retval, dm1off, i1
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_dmoff = new RewriteRuleSubtreeStream(adaptor, "token dmoff", dmoff!=null ? dmoff.Tree : null);
    	            	RewriteRuleSubtreeStream stream_dm1off = new RewriteRuleSubtreeStream(adaptor, "token dm1off", dm1off!=null ? dm1off.Tree : null);
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i2 = new RewriteRuleSubtreeStream(adaptor, "token i2", i2!=null ? i2.Tree : null);
    	            	RewriteRuleSubtreeStream stream_i1 = new RewriteRuleSubtreeStream(adaptor, "token i1", i1!=null ? i1.Tree : null);
    	            	
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PRLL_LDST_OFF $dmoff ( $i1)? $dm1off ( $i2)? )
    	            	{
    	            	    // ^( PRLL_LDST_OFF $dmoff ( $i1)? $dm1off ( $i2)? )
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    // The same layout as case 3, so later stages see one tree shape
    	            	    // however the two increments were written.
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

    	            	    adaptor.AddChild(root_1, stream_dmoff.NextTree());
    	            	    if ( stream_i1.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i1.NextTree());
    	            	    }
    	            	    stream_i1.Reset();
    	            	    adaptor.AddChild(root_1, stream_dm1off.NextTree());
    	            	    if ( stream_i2.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_i2.NextTree());
    	            	    }
    	            	    stream_i2.Reset();

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;
    	            	retval.Tree = root_0;
    	            
    	            }
    	            break;
    	    
    	    }
    	    // LT(-1) is the last token consumed, which closes the span that started at
    	    // retval.Start.
    	    retval.Stop = input.LT(-1);

    		// This collapses the nil root to the PRLL_LDST_OFF node built by whichever branch ran.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		// This stamps the token range on the result so later diagnostics can point back to the
    		// source text.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	
    	}
    		catch (RecognitionException e) 
    	{
    		// The error is reported, then Recover skips input so parsing can go on. The rule
    		// returns normally instead of throwing.
    		ReportError(e);
    		Recover(input,e);
    		// The error node spans from the start token to the last token consumed, which replaces
    		// any partial tree.
    		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
    	
    	}
    	
        return retval;
    }
    /// <summary>
    /// Returns a PRLL_LDST_OFF tree for one or two post_inc items with no operands. Both operand
    /// positions are NOP and the items fill the increment positions in the order written, with no
    /// swap check.
    /// </summary>
    public prll_dags_return prll_dags() // throws RecognitionException [1]
    {   
        prll_dags_return retval = new prll_dags_return();
        retval.Start = input.LT(1);
        
        object root_0 = null;

        post_inc_return i11 = default(post_inc_return);

        post_inc_return i21 = default(post_inc_return);

        S300_S300CplxParallel.parll_seperator_return parll_seperator6 = default(S300_S300CplxParallel.parll_seperator_return);

        RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
        // post_inc results are collected here, but the rewrite reads them from streams built on
        // i11 and i21.
        RewriteRuleSubtreeStream stream_post_inc = new RewriteRuleSubtreeStream(adaptor,"rule post_inc");
        try 
    	{
    	    // C.g:2901:12: ( post_inc ( parll_seperator post_inc )? -> ^( PRLL_LDST_OFF NOP $i1 NOP ( $i2)? ) )
    	    // C.g:2902:12: post_inc ( parll_seperator post_inc )?
    	    {
    	    	PushFollow(FOLLOW_post_inc_in_prll_dags712);
    	    	i11 = post_inc();
    	    	
    	    	state._fsp--;
    	    	
    	    	stream_post_inc.Add(i11.Tree);
    	    	// C.g:2902:21: ( parll_seperator post_inc )?
    	    	int alt25 = 2;
    	    	// The DFA decides whether a separator and a second post_inc follow. When they do
    	    	// not, i21 stays null.
    	    	alt25 = dfa25.Predict(input);
    	    	switch (alt25) 
    	    	{
    	    	    case 1 :
    	    	        // C.g:2902:22: parll_seperator post_inc
    	    	        {
    	    	        	PushFollow(FOLLOW_parll_seperator_in_prll_dags715);
    	    	        	parll_seperator6 = gS300.parll_seperator();
    	    	        	
    	    	        	state._fsp--;
    	    	        	
    	    	        	stream_parll_seperator.Add(parll_seperator6.Tree);
    	    	        	PushFollow(FOLLOW_post_inc_in_prll_dags719);
    	    	        	i21 = post_inc();
    	    	        	
    	    	        	state._fsp--;
    	    	        	
    	    	        	stream_post_inc.Add(i21.Tree);
    	    	        
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	
    	    	
    	    	// Each index string loses its first character, and the rest is parsed as an
    	    	// integer. For example, an index whose text after the first character is "5" gives
    	    	// 5, and an absent item gives -1. Convert.ToInt32 throws FormatException if the
    	    	// remainder is not a number.
    	    	int i1ref = ((i11!=null?i11.index:default(string))!=null)?System.Convert.ToInt32((i11!=null?i11.index:null).Substring(1)):-1;
    	    	 int i2ref = ((i21!=null?i21.index:default(string))!=null)?System.Convert.ToInt32((i21!=null?i21.index:null).Substring(1)):-1;
    	    	 
    	    	// Only the upper bound is checked. A value of 8 fails, and -1 from an absent
    	    	// second item passes.
    	    	if(i1ref > 7  || i2ref > 7)
    	    	{
    	    		// This is raised before any tree is built, so no PRLL_LDST_OFF node is created
    	    		// for the rejected input.
    	    		throw new Sigma300.SigmaParseExcpetion("SHARC: Dag Address access range error. Address value should be within 0-7 only.",input); 
    	    	}
    	    	
    	    	// AST REWRITE
    	    	// elements:          i1, i2
    	    	// token labels:      
    	    	// rule labels:       i2, i1, retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	retval.Tree = root_0;
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	    	// i21 may be null, in which case this stream is empty and the optional check below
    	    	// leaves the fourth position out.
    	    	RewriteRuleSubtreeStream stream_i2 = new RewriteRuleSubtreeStream(adaptor, "token i2", i21!=null ? i21.Tree : null);
    	    	RewriteRuleSubtreeStream stream_i1 = new RewriteRuleSubtreeStream(adaptor, "token i1", i11!=null ? i11.Tree : null);
    	    	
    	    	root_0 = adaptor.GetNilNode();
    	    	// 2908:12: -> ^( PRLL_LDST_OFF NOP $i1 NOP ( $i2)? )
    	    	{
    	    	    // C.g:2909:16: ^( PRLL_LDST_OFF NOP $i1 NOP ( $i2)? )
    	    	    {
    	    	    object root_1 = adaptor.GetNilNode();
    	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

    	    	    // NOP takes the dm0 position, i1 the first increment, and another NOP the dm1
    	    	    // position. One item gives PRLL_LDST_OFF(NOP, i1, NOP).
    	    	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));
    	    	    // There is no HasNext check here because post_inc is mandatory, so the stream
    	    	    // always holds i11's tree.
    	    	    adaptor.AddChild(root_1, stream_i1.NextTree());
    	    	    adaptor.AddChild(root_1, adaptor.Create(NOP, "NOP"));
    	    	    if ( stream_i2.HasNext )
    	    	    {
    	    	        adaptor.AddChild(root_1, stream_i2.NextTree());
    	    	    }
    	    	    stream_i2.Reset();

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;
    	    	retval.Tree = root_0;
    	    }

    	    // As in prll_load_store, this closes the token span at the last consumed token.
    	    retval.Stop = input.LT(-1);

    		// This reduces the nil root to its single PRLL_LDST_OFF child and records the token
    		// range on it.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	
    	}
    		catch (RecognitionException e) 
    	{
    		// A RecognitionException from post_inc or the separator is reported and recovered
    		// from, and an error node becomes the result.
    		ReportError(e);
    		Recover(input,e);
    		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
    	
    	}
    	
        // The caller gets either the rewritten tree or the error node. The return object is never
        // null.
        return retval;
    }
}
