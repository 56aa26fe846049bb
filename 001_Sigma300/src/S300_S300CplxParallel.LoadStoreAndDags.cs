/*
 * Parses a parallel load/store instruction and a parallel increment form, and rewrites each into a
 * single PRLL_LDST_OFF tree whose children follow a fixed slot order. load_store_inst first clears
 * the per-instruction i_ fields. It then lets dfa30 pick one of four shapes and calls the dm0/dm1
 * and post-increment sub-rules. After asking NeedsPostIncrementSwap whether the two
 * post-increments trade places, it emits dm0 or NOP, an optional first increment, dm1 or NOP, and
 * an optional second increment. cplx_prll_dags fills the same shape, with NOP placeholders around
 * its normal and post increments. Both rules report and recover from recognition errors themselves
 * and return an error node instead of throwing.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
namespace Sigma300;
public partial class S300_S300CplxParallel : global::Sigma300.SigmaParser
{
    // $ANTLR start "load_store_inst"
    // load_store_inst : ( cplx_ldst_dm0 (x= cplx_post_increment[0] )? (y= cplx_post_increment[1] )? -> ^( PRLL_LDST_OFF cplx_ldst_dm0 ( $x )? NOP ( $y )? ) | cplx_ldst_dm1 (x= cplx_post_increment[0] )? (y= cplx_post_increment[1] )? -> ^( PRLL_LDST_OFF NOP ( $x )? cplx_ldst_dm1 ( $y )? ) | (dm0_1= cplx_ldst_dm0 (x= cplx_post_increment[0] )? parll_seperator dm1_1= cplx_ldst_dm1 | dm1_1= cplx_ldst_dm1 (x= cplx_post_increment[0] )? parll_seperator dm0_1= cplx_ldst_dm0 ) (y= cplx_post_increment[1] )? -> ^( PRLL_LDST_OFF $dm0_1 ( $x )? $dm1_1 ( $y )? ) | (dm0_1= cplx_ldst_dm0 parll_seperator dm1_1= cplx_ldst_dm1 | dm1_1= cplx_ldst_dm1 parll_seperator dm0_1= cplx_ldst_dm0 ) x= cplx_post_increment[0] y= cplx_post_increment[1] -> ^( PRLL_LDST_OFF $dm0_1 ( $x )? $dm1_1 ( $y )? ) );
    public load_store_inst_return load_store_inst() // throws RecognitionException [1]
    {   
        // The return object carries the Start and Stop tokens and the built Tree back to the
        // caller. Start is taken from the first lookahead token so that the token boundaries, or
        // the error node built in the catch block, can span the whole instruction.
        load_store_inst_return retval = new load_store_inst_return();
        retval.Start = input.LT(1);

        // root_0 stays null until a rewrite begins. Each alternative then replaces it with a nil
        // list node holding the single PRLL_LDST_OFF subtree.
        object root_0 = null;

        // x and y hold the post-increments parsed with arguments 0 and 1. Either one stays null
        // when its optional part is absent, and a null one produces no child in the rewritten
        // tree.
        cplx_post_increment_return x = default(cplx_post_increment_return);
        cplx_post_increment_return y = default(cplx_post_increment_return);

        // dm0_0 and dm1_0 serve alternatives 1 and 2, where only one operation appears. dm0_1 and
        // dm1_1 serve alternatives 3 and 4, where both operations appear in either source order.
        cplx_ldst_dm0_return dm0_0 = default(cplx_ldst_dm0_return);

        cplx_ldst_dm1_return dm1_0 = default(cplx_ldst_dm1_return);

        cplx_ldst_dm0_return dm0_1 = default(cplx_ldst_dm0_return);

        cplx_ldst_dm1_return dm1_1 = default(cplx_ldst_dm1_return);

        parll_seperator_return parll_seperator1 = default(parll_seperator_return);

        parll_seperator_return parll_seperator2 = default(parll_seperator_return);

        parll_seperator_return parll_seperator3 = default(parll_seperator_return);

        parll_seperator_return parll_seperator4 = default(parll_seperator_return);


        // These streams collect subtrees as the sub-rules return. The rewrites of alternatives 1
        // and 2 take their single operation from stream_cplx_ldst_dm0 or stream_cplx_ldst_dm1.
        // Post-increments and paired operations are instead read from the label streams built just
        // before each rewrite.
        RewriteRuleSubtreeStream stream_cplx_ldst_dm1 = new RewriteRuleSubtreeStream(adaptor,"rule cplx_ldst_dm1");
        RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
        RewriteRuleSubtreeStream stream_cplx_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule cplx_post_increment");
        RewriteRuleSubtreeStream stream_cplx_ldst_dm0 = new RewriteRuleSubtreeStream(adaptor,"rule cplx_ldst_dm0");

        // The shared instance fields are cleared at the start of every call, before any sub-rule
        // runs. As a result, any value other than these defaults seen after the call was written
        // while parsing this instruction, not left over from an earlier one.
        i_is_parll = false;
        i_has_post_inc = false;
        i_dm0_reg = null;
        i_dm1_reg = null;
        i_dm0_addr = null;
        i_dm1_addr = null;
        i_dm0_inc = null;
        i_dm1_inc = null;
        i_dm0_is_store = false;
        i_dm1_is_store = false;
        i_ldst_index = -1;
        try 
    	{
            int alt30 = 4;
            // dfa30 reads lookahead to choose among four shapes. Shape 1 is a dm0 operation alone
            // and shape 2 a dm1 operation alone. Shape 3 is both operations joined by a separator,
            // with the first post-increment allowed between them. Shape 4 is both operations
            // joined by a separator, with both post-increments required after them.
            alt30 = dfa30.Predict(input);
            switch (alt30) 
            {
            	case 1 :
            	    // cplx_ldst_dm0 (x= cplx_post_increment[0] )? (y= cplx_post_increment[1] )?
            	    {
            	    	// PushFollow records the follow set that the called rule uses for error
            	    	// recovery, and the matching state._fsp-- pops it once the rule returns.
            	    	// Each call keeps this pairing so the follow stack stays balanced.
            	    	PushFollow(FOLLOW_cplx_ldst_dm0_in_load_store_inst660);
            	    	dm0_0 = cplx_ldst_dm0();
            	    	state._fsp--;

            	    	stream_cplx_ldst_dm0.Add(dm0_0.Tree);
            	    	// (x= cplx_post_increment[0] )?
            	    	int alt21 = 2;
            	    	// dfa21 decides from lookahead whether a first post-increment follows the
            	    	// dm0 operation. When it picks alternative 2, nothing is parsed and x
            	    	// stays null.
            	    	alt21 = dfa21.Predict(input);
            	    	switch (alt21) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst664);
            	    	        	x = cplx_post_increment(0);
            	    	        	state._fsp--;

            	    	        	stream_cplx_post_increment.Add(x.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// (y= cplx_post_increment[1] )?
            	    	int alt22 = 2;
            	    	// dfa22 makes the same choice for a second post-increment; y stays null
            	    	// when none follows.
            	    	alt22 = dfa22.Predict(input);
            	    	switch (alt22) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst670);
            	    	        	y = cplx_post_increment(1);
            	    	        	state._fsp--;

            	    	        	stream_cplx_post_increment.Add(y.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// NeedsPostIncrementSwap receives each parsed increment's index (null for
            	    	// an absent one) and the token stream. When it returns true, x and y are
            	    	// exchanged, so the increment parsed first moves to the second slot and
            	    	// the other moves to the first. The label streams below are built from x
            	    	// and y after this point, so the swap decides the tree order. The original
            	    	// order had already been added to stream_cplx_post_increment.
            	    	if ( NeedsPostIncrementSwap(x != null ? x.index : null, y != null ? y.index : null, input) )
            	    	{
            	    	    cplx_post_increment_return tmp = x;
            	    	    x = y;
            	    	    y = tmp;
            	    	}


            	    	// AST REWRITE
            	    	// elements:          cplx_ldst_dm0, NOP
            	    	// token labels:      
            	    	// rule labels:       y, retval, x
            	    	// token list labels: 
            	    	// rule list labels:  
            	    	retval.Tree = root_0;
            	    	// Each label stream wraps the current tree of its label. A null label
            	    	// gives an empty stream, which the HasNext checks below detect so that the
            	    	// optional slot is simply left out.
            	    	RewriteRuleSubtreeStream stream_y = new RewriteRuleSubtreeStream(adaptor, "rule y", y!=null ? y.Tree : null);
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	    	RewriteRuleSubtreeStream stream_x = new RewriteRuleSubtreeStream(adaptor, "rule x", x!=null ? x.Tree : null);

            	    	// root_0 becomes a nil list node. RulePostProcessing after the switch
            	    	// collapses it to its single child, so the caller receives the
            	    	// PRLL_LDST_OFF node itself.
            	    	root_0 = adaptor.GetNilNode();
            	    	// -> ^( PRLL_LDST_OFF cplx_ldst_dm0 ( $x )? NOP ( $y )? )
            	    	{
            	    	    object root_1 = adaptor.GetNilNode();
            	    	    // BecomeRoot makes a new PRLL_LDST_OFF token node the root over the
            	    	    // empty nil list, giving a parent to which the slots are appended in
            	    	    // order.
            	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

            	    	    // In every alternative the children follow the same order: dm0
            	    	    // operation, optional first increment, dm1 operation, optional second
            	    	    // increment. Here the parsed dm0 operation fills the first position.
            	    	    adaptor.AddChild(root_1, stream_cplx_ldst_dm0.NextTree());
            	    	    // ( $x )?
            	    	    if ( stream_x.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_x.NextTree());

            	    	    }
            	    	    stream_x.Reset();
            	    	    // NOP
            	    	    {
            	    	    // A fresh NOP node takes the dm1 position because this shape has no
            	    	    // dm1 operation. For example, a dm0 operation with both increments
            	    	    // yields (PRLL_LDST_OFF dm0 x NOP y), and with neither increment it
            	    	    // yields (PRLL_LDST_OFF dm0 NOP). The NOP's child index therefore
            	    	    // depends on whether x is present.
            	    	    object NOP5_tree = adaptor.Create(NOP, "NOP");
            	    	    adaptor.AddChild(root_1, NOP5_tree);
            	    	    }
            	    	    // ( $y )?
            	    	    if ( stream_y.HasNext )
            	    	    {
            	    	        // The second increment, when present, always closes the child
            	    	        // list.
            	    	        adaptor.AddChild(root_1, stream_y.NextTree());

            	    	    }
            	    	    stream_y.Reset();

            	    	    adaptor.AddChild(root_0, root_1);
            	    	}

            	    	// retval.Tree now refers to the nil-rooted result. After the switch it is
            	    	// replaced by the post-processed tree.
            	    	retval.Tree = root_0;retval.Tree = root_0;
            	    }
            	    break;
            	case 2 :
            	    // cplx_ldst_dm1 (x= cplx_post_increment[0] )? (y= cplx_post_increment[1] )?
            	    {
            	    	PushFollow(FOLLOW_cplx_ldst_dm1_in_load_store_inst708);
            	    	// Alternative 2 mirrors alternative 1, but with a dm1 operation as the
            	    	// only operation.
            	    	dm1_0 = cplx_ldst_dm1();
            	    	state._fsp--;

            	    	stream_cplx_ldst_dm1.Add(dm1_0.Tree);
            	    	// (x= cplx_post_increment[0] )?
            	    	int alt23 = 2;
            	    	// dfa23 decides whether a first post-increment follows the dm1 operation.
            	    	alt23 = dfa23.Predict(input);
            	    	switch (alt23) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst712);
            	    	        	x = cplx_post_increment(0);
            	    	        	state._fsp--;

            	    	        	stream_cplx_post_increment.Add(x.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// (y= cplx_post_increment[1] )?
            	    	int alt24 = 2;
            	    	// dfa24 decides whether a second post-increment follows.
            	    	alt24 = dfa24.Predict(input);
            	    	switch (alt24) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst718);
            	    	        	y = cplx_post_increment(1);
            	    	        	state._fsp--;

            	    	        	stream_cplx_post_increment.Add(y.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// The same swap test applies here, so a reported swap also reverses the
            	    	// increment slots for a lone dm1 operation.
            	    	if ( NeedsPostIncrementSwap(x != null ? x.index : null, y != null ? y.index : null, input) )
            	    	{
            	    	    cplx_post_increment_return tmp = x;
            	    	    x = y;
            	    	    y = tmp;
            	    	}


            	    	// AST REWRITE
            	    	// elements:          NOP, cplx_ldst_dm1
            	    	// token labels:      
            	    	// rule labels:       y, retval, x
            	    	// token list labels: 
            	    	// rule list labels:  
            	    	retval.Tree = root_0;
            	    	RewriteRuleSubtreeStream stream_y = new RewriteRuleSubtreeStream(adaptor, "rule y", y!=null ? y.Tree : null);
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	    	RewriteRuleSubtreeStream stream_x = new RewriteRuleSubtreeStream(adaptor, "rule x", x!=null ? x.Tree : null);

            	    	root_0 = adaptor.GetNilNode();
            	    	// -> ^( PRLL_LDST_OFF NOP ( $x )? cplx_ldst_dm1 ( $y )? )
            	    	{
            	    	    object root_1 = adaptor.GetNilNode();
            	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

            	    	    // NOP
            	    	    {
            	    	    // NOP fills the dm0 position since only a dm1 operation was parsed.
            	    	    // For example, a dm1 operation with only a first increment yields
            	    	    // (PRLL_LDST_OFF NOP x dm1).
            	    	    object NOP6_tree = adaptor.Create(NOP, "NOP");
            	    	    adaptor.AddChild(root_1, NOP6_tree);
            	    	    }
            	    	    // ( $x )?
            	    	    if ( stream_x.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_x.NextTree());

            	    	    }
            	    	    stream_x.Reset();
            	    	    // The dm1 operation is placed after x, so the first increment sits
            	    	    // between the NOP and the operation, matching the order used for dm0
            	    	    // in alternative 1.
            	    	    adaptor.AddChild(root_1, stream_cplx_ldst_dm1.NextTree());
            	    	    // ( $y )?
            	    	    if ( stream_y.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_y.NextTree());

            	    	    }
            	    	    stream_y.Reset();

            	    	    adaptor.AddChild(root_0, root_1);
            	    	}

            	    	retval.Tree = root_0;retval.Tree = root_0;
            	    }
            	    break;
            	case 3 :
            	    // (dm0_1= cplx_ldst_dm0 (x= cplx_post_increment[0] )? parll_seperator dm1_1= cplx_ldst_dm1 | dm1_1= cplx_ldst_dm1 (x= cplx_post_increment[0] )? parll_seperator dm0_1= cplx_ldst_dm0 ) (y= cplx_post_increment[1] )?
            	    {
            	    	int alt27 = 2;
            	    	// dfa27 picks which operation is written first. In either order, the first
            	    	// post-increment may only appear directly after the first operation,
            	    	// before the separator.
            	    	alt27 = dfa27.Predict(input);
            	    	switch (alt27) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm0_in_load_store_inst758);
            	    	        	dm0_1 = cplx_ldst_dm0();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm0.Add(dm0_1.Tree);
            	    	        	// (x= cplx_post_increment[0] )?
            	    	        	int alt25 = 2;
            	    	        	alt25 = dfa25.Predict(input);
            	    	        	switch (alt25) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        {
            	    	        	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst762);
            	    	        	        	x = cplx_post_increment(0);
            	    	        	        	state._fsp--;

            	    	        	        	stream_cplx_post_increment.Add(x.Tree);

            	    	        	        }
            	    	        	        break;

            	    	        	}

            	    	        	// The separator's tree is collected, but the rewrite template
            	    	        	// does not use it, so the output carries no separator node.
            	    	        	PushFollow(FOLLOW_parll_seperator_in_load_store_inst766);
            	    	        	parll_seperator1 = parll_seperator();
            	    	        	state._fsp--;

            	    	        	stream_parll_seperator.Add(parll_seperator1.Tree);
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm1_in_load_store_inst770);
            	    	        	dm1_1 = cplx_ldst_dm1();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm1.Add(dm1_1.Tree);

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm1_in_load_store_inst776);
            	    	        	// Here the dm1 operation comes first in the text. The same
            	    	        	// labels dm0_1 and dm1_1 are filled in either branch, which
            	    	        	// lets the single rewrite below put dm0 first regardless of
            	    	        	// source order.
            	    	        	dm1_1 = cplx_ldst_dm1();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm1.Add(dm1_1.Tree);
            	    	        	// (x= cplx_post_increment[0] )?
            	    	        	int alt26 = 2;
            	    	        	alt26 = dfa26.Predict(input);
            	    	        	switch (alt26) 
            	    	        	{
            	    	        	    case 1 :
            	    	        	        {
            	    	        	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst780);
            	    	        	        	// Here x follows the dm1 operation in the text, yet
            	    	        	        	// the rewrite still places it right after dm0. The
            	    	        	        	// order "dm1 op, x, separator, dm0 op, y" therefore
            	    	        	        	// yields (PRLL_LDST_OFF dm0 x dm1 y), unless the
            	    	        	        	// swap below exchanges x and y.
            	    	        	        	x = cplx_post_increment(0);
            	    	        	        	state._fsp--;

            	    	        	        	stream_cplx_post_increment.Add(x.Tree);

            	    	        	        }
            	    	        	        break;

            	    	        	}

            	    	        	PushFollow(FOLLOW_parll_seperator_in_load_store_inst784);
            	    	        	parll_seperator2 = parll_seperator();
            	    	        	state._fsp--;

            	    	        	stream_parll_seperator.Add(parll_seperator2.Tree);
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm0_in_load_store_inst788);
            	    	        	dm0_1 = cplx_ldst_dm0();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm0.Add(dm0_1.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// (y= cplx_post_increment[1] )?
            	    	int alt28 = 2;
            	    	// dfa28 decides whether a second post-increment follows the pair of
            	    	// operations.
            	    	alt28 = dfa28.Predict(input);
            	    	switch (alt28) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst794);
            	    	        	y = cplx_post_increment(1);
            	    	        	state._fsp--;

            	    	        	stream_cplx_post_increment.Add(y.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// The swap test runs on the increments as parsed, before the label streams
            	    	// capture them.
            	    	if ( NeedsPostIncrementSwap(x != null ? x.index : null, y != null ? y.index : null, input) )
            	    	{
            	    	    cplx_post_increment_return tmp = x;
            	    	    x = y;
            	    	    y = tmp;
            	    	}


            	    	// AST REWRITE
            	    	// elements:          
            	    	// token labels:      
            	    	// rule labels:       dm0_1, y, retval, x, dm1_1
            	    	// token list labels: 
            	    	// rule list labels:  
            	    	retval.Tree = root_0;
            	    	RewriteRuleSubtreeStream stream_dm0_1 = new RewriteRuleSubtreeStream(adaptor, "rule dm0_1", dm0_1!=null ? dm0_1.Tree : null);
            	    	RewriteRuleSubtreeStream stream_y = new RewriteRuleSubtreeStream(adaptor, "rule y", y!=null ? y.Tree : null);
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	    	RewriteRuleSubtreeStream stream_x = new RewriteRuleSubtreeStream(adaptor, "rule x", x!=null ? x.Tree : null);
            	    	RewriteRuleSubtreeStream stream_dm1_1 = new RewriteRuleSubtreeStream(adaptor, "rule dm1_1", dm1_1!=null ? dm1_1.Tree : null);

            	    	root_0 = adaptor.GetNilNode();
            	    	// -> ^( PRLL_LDST_OFF $dm0_1 ( $x )? $dm1_1 ( $y )? )
            	    	{
            	    	    object root_1 = adaptor.GetNilNode();
            	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

            	    	    // Both branches of alt27 set dm0_1 and dm1_1, so in this shape the two
            	    	    // operation positions always hold real operations and never NOP.
            	    	    adaptor.AddChild(root_1, stream_dm0_1.NextTree());
            	    	    // ( $x )?
            	    	    if ( stream_x.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_x.NextTree());

            	    	    }
            	    	    stream_x.Reset();
            	    	    adaptor.AddChild(root_1, stream_dm1_1.NextTree());
            	    	    // ( $y )?
            	    	    if ( stream_y.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_y.NextTree());

            	    	    }
            	    	    stream_y.Reset();

            	    	    adaptor.AddChild(root_0, root_1);
            	    	}

            	    	retval.Tree = root_0;retval.Tree = root_0;
            	    }
            	    break;
            	case 4 :
            	    // (dm0_1= cplx_ldst_dm0 parll_seperator dm1_1= cplx_ldst_dm1 | dm1_1= cplx_ldst_dm1 parll_seperator dm0_1= cplx_ldst_dm0 ) x= cplx_post_increment[0] y= cplx_post_increment[1]
            	    {
            	    	int alt29 = 2;
            	    	// dfa29 picks which operation is written first. Unlike alternative 3, no
            	    	// increment may sit between the operations.
            	    	alt29 = dfa29.Predict(input);
            	    	switch (alt29) 
            	    	{
            	    	    case 1 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm0_in_load_store_inst836);
            	    	        	dm0_1 = cplx_ldst_dm0();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm0.Add(dm0_1.Tree);
            	    	        	PushFollow(FOLLOW_parll_seperator_in_load_store_inst838);
            	    	        	parll_seperator3 = parll_seperator();
            	    	        	state._fsp--;

            	    	        	stream_parll_seperator.Add(parll_seperator3.Tree);
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm1_in_load_store_inst842);
            	    	        	dm1_1 = cplx_ldst_dm1();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm1.Add(dm1_1.Tree);

            	    	        }
            	    	        break;
            	    	    case 2 :
            	    	        {
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm1_in_load_store_inst848);
            	    	        	dm1_1 = cplx_ldst_dm1();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm1.Add(dm1_1.Tree);
            	    	        	PushFollow(FOLLOW_parll_seperator_in_load_store_inst850);
            	    	        	parll_seperator4 = parll_seperator();
            	    	        	state._fsp--;

            	    	        	stream_parll_seperator.Add(parll_seperator4.Tree);
            	    	        	PushFollow(FOLLOW_cplx_ldst_dm0_in_load_store_inst854);
            	    	        	dm0_1 = cplx_ldst_dm0();
            	    	        	state._fsp--;

            	    	        	stream_cplx_ldst_dm0.Add(dm0_1.Tree);

            	    	        }
            	    	        break;

            	    	}

            	    	// Both increments are required in this shape, so after a successful parse
            	    	// x and y are both set and both optional slots get filled.
            	    	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst860);
            	    	x = cplx_post_increment(0);
            	    	state._fsp--;

            	    	stream_cplx_post_increment.Add(x.Tree);
            	    	PushFollow(FOLLOW_cplx_post_increment_in_load_store_inst865);
            	    	y = cplx_post_increment(1);
            	    	state._fsp--;

            	    	stream_cplx_post_increment.Add(y.Tree);

            	    	// The swap may still reverse the two increments, even though both
            	    	// positions are always filled.
            	    	if ( NeedsPostIncrementSwap(x != null ? x.index : null, y != null ? y.index : null, input) )
            	    	{
            	    	    cplx_post_increment_return tmp = x;
            	    	    x = y;
            	    	    y = tmp;
            	    	}


            	    	// AST REWRITE
            	    	// elements:          
            	    	// token labels:      
            	    	// rule labels:       dm0_1, y, retval, dm1_1, x
            	    	// token list labels: 
            	    	// rule list labels:  
            	    	retval.Tree = root_0;
            	    	RewriteRuleSubtreeStream stream_dm0_1 = new RewriteRuleSubtreeStream(adaptor, "rule dm0_1", dm0_1!=null ? dm0_1.Tree : null);
            	    	RewriteRuleSubtreeStream stream_y = new RewriteRuleSubtreeStream(adaptor, "rule y", y!=null ? y.Tree : null);
            	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	    	RewriteRuleSubtreeStream stream_dm1_1 = new RewriteRuleSubtreeStream(adaptor, "rule dm1_1", dm1_1!=null ? dm1_1.Tree : null);
            	    	RewriteRuleSubtreeStream stream_x = new RewriteRuleSubtreeStream(adaptor, "rule x", x!=null ? x.Tree : null);

            	    	root_0 = adaptor.GetNilNode();
            	    	// -> ^( PRLL_LDST_OFF $dm0_1 ( $x )? $dm1_1 ( $y )? )
            	    	{
            	    	    object root_1 = adaptor.GetNilNode();
            	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

            	    	    // The rewrite is the same as in alternative 3: dm0, x, dm1, y, with
            	    	    // the dm0 operation first whatever the source order.
            	    	    adaptor.AddChild(root_1, stream_dm0_1.NextTree());
            	    	    // ( $x )?
            	    	    if ( stream_x.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_x.NextTree());

            	    	    }
            	    	    stream_x.Reset();
            	    	    adaptor.AddChild(root_1, stream_dm1_1.NextTree());
            	    	    // ( $y )?
            	    	    if ( stream_y.HasNext )
            	    	    {
            	    	        adaptor.AddChild(root_1, stream_y.NextTree());

            	    	    }
            	    	    stream_y.Reset();

            	    	    adaptor.AddChild(root_0, root_1);
            	    	}

            	    	retval.Tree = root_0;retval.Tree = root_0;
            	    }
            	    break;

            }
            // Stop is the last token consumed, so the recorded span includes any trailing
            // increments.
            retval.Stop = input.LT(-1);


            	// RulePostProcessing reduces the nil-rooted list to its PRLL_LDST_OFF child.
            	// SetTokenBoundaries then records the Start and Stop tokens on that node.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);


        }
        catch (RecognitionException e) 
    	{
             
            	// Any recognition error, from prediction or from a sub-rule, is reported, then
            	// Recover skips input. The result becomes an error node spanning from Start to the
            	// last consumed token. The exception does not propagate, so callers receive this
            	// node in place of a PRLL_LDST_OFF tree.
            	ReportError(e);
            	Recover(input,e);
            	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "cplx_prll_dags"
    // S300_S300CplxParallel.g:1462:1: cplx_prll_dags : cplx_norm_inc[0] ( parll_seperator cplx_post_inc[1] )? -> ^( PRLL_LDST_OFF NOP cplx_norm_inc NOP ( cplx_post_inc )? ) ;
    public cplx_prll_dags_return cplx_prll_dags() // throws RecognitionException [1]
    {   
        // cplx_prll_dags builds the same slot order as load_store_inst, with NOP in both operation
        // positions. The required normal increment takes the first increment position, and the
        // optional post increment takes the second. This rule neither clears the i_ fields nor
        // calls NeedsPostIncrementSwap, so the parsed order is kept.
        cplx_prll_dags_return retval = new cplx_prll_dags_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        // x and y come from different sub-rules here: a normal increment and a post increment. y
        // stays null when no separator follows.
        cplx_norm_inc_return x = default(cplx_norm_inc_return);

        cplx_post_inc_return y = default(cplx_post_inc_return);

        parll_seperator_return parll_seperator5 = default(parll_seperator_return);


        RewriteRuleSubtreeStream stream_cplx_post_inc = new RewriteRuleSubtreeStream(adaptor,"rule cplx_post_inc");
        RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
        RewriteRuleSubtreeStream stream_cplx_norm_inc = new RewriteRuleSubtreeStream(adaptor,"rule cplx_norm_inc");
        try 
    	{
            // S300_S300CplxParallel.g:1463:3: ( cplx_norm_inc[0] ( parll_seperator cplx_post_inc[1] )? -> ^( PRLL_LDST_OFF NOP cplx_norm_inc NOP ( cplx_post_inc )? ) )
            // S300_S300CplxParallel.g:1463:6: cplx_norm_inc[0] ( parll_seperator cplx_post_inc[1] )?
            {
            	PushFollow(FOLLOW_cplx_norm_inc_in_cplx_prll_dags909);
            	// The normal increment is parsed with argument 0, and the post increment below
            	// with argument 1, the same values load_store_inst passes for its first and second
            	// increments.
            	x = cplx_norm_inc(0);
            	state._fsp--;

            	stream_cplx_norm_inc.Add(x.Tree);
            	// S300_S300CplxParallel.g:1464:5: ( parll_seperator cplx_post_inc[1] )?
            	int alt31 = 2;
            	// dfa31 decides whether a separator and a post increment follow. They are parsed
            	// together or not at all.
            	alt31 = dfa31.Predict(input);
            	switch (alt31) 
            	{
            	    case 1 :
            	        // S300_S300CplxParallel.g:1464:7: parll_seperator cplx_post_inc[1]
            	        {
            	        	PushFollow(FOLLOW_parll_seperator_in_cplx_prll_dags913);
            	        	parll_seperator5 = parll_seperator();
            	        	state._fsp--;

            	        	// As in load_store_inst, the separator's tree is collected but not
            	        	// placed in the output.
            	        	stream_parll_seperator.Add(parll_seperator5.Tree);
            	        	PushFollow(FOLLOW_cplx_post_inc_in_cplx_prll_dags917);
            	        	y = cplx_post_inc(1);
            	        	state._fsp--;

            	        	stream_cplx_post_inc.Add(y.Tree);

            	        }
            	        break;

            	}


            	// AST REWRITE
            	// elements:          cplx_post_inc, NOP, cplx_norm_inc
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// The result is (PRLL_LDST_OFF NOP n NOP) for a lone normal increment n, or
            	// (PRLL_LDST_OFF NOP n NOP p) when a post increment p follows.
            	root_0 = adaptor.GetNilNode();
            	// 1466:3: -> ^( PRLL_LDST_OFF NOP cplx_norm_inc NOP ( cplx_post_inc )? )
            	{
            	    // S300_S300CplxParallel.g:1466:6: ^( PRLL_LDST_OFF NOP cplx_norm_inc NOP ( cplx_post_inc )? )
            	    {
            	    object root_1 = adaptor.GetNilNode();
            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_LDST_OFF, "PRLL_LDST_OFF"), root_1);

            	    // S300_S300CplxParallel.g:1467:11: NOP
            	    {
            	    // This NOP stands where load_store_inst puts the dm0 operation.
            	    object NOP7_tree = adaptor.Create(NOP, "NOP");
            	    adaptor.AddChild(root_1, NOP7_tree);
            	    }
            	    adaptor.AddChild(root_1, stream_cplx_norm_inc.NextTree());
            	    // S300_S300CplxParallel.g:1469:12: NOP
            	    {
            	    // The second NOP stands in the dm1 operation position. Unlike the optional
            	    // post increment, both NOPs are emitted every time.
            	    object NOP8_tree = adaptor.Create(NOP, "NOP");
            	    adaptor.AddChild(root_1, NOP8_tree);
            	    }
            	    // S300_S300CplxParallel.g:1470:13: ( cplx_post_inc )?
            	    if ( stream_cplx_post_inc.HasNext )
            	    {
            	        // The post increment is added only when one was parsed, so it is the last
            	        // child when present.
            	        adaptor.AddChild(root_1, stream_cplx_post_inc.NextTree());

            	    }
            	    stream_cplx_post_inc.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}

            // Stop is the last consumed token, covering the post increment when present.
            retval.Stop = input.LT(-1);


            	// The nil root is collapsed to its PRLL_LDST_OFF child before token boundaries are
            	// recorded on it.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);


        }
        catch (RecognitionException e) 
    	{
             
            	// Errors are reported and recovered from locally, and the returned tree becomes an
            	// error node spanning from Start to the last consumed token.
            	ReportError(e);
            	Recover(input,e);
            	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        finally 
    	{
        }
        // The caller always gets a return object, holding either the rewritten tree or the error
        // node.
        return retval;
    }


} // End of the class S300_S300CplxParallel
