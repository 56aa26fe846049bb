/*
 * Parses a push instruction whose operand is a list of one to four registers and rewrites every
 * form into one tree shape. dfa56 picks the alternative. The chosen branch then matches PUSH, an
 * optional opening parenthesis, one register-list subrule and an optional closing parenthesis.
 * Each matched token and subtree goes into a rewrite stream. The rewrite step pulls them back out
 * to build PUSHPOP_XYM over a STACK_OFFSET subtree, the PUSH token and the register subtree.
 * Recognition errors are reported and recovered from inside the method, which then returns an
 * error node rather than throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{
	/// <summary>
	/// Returns the Start and Stop tokens of the matched text and the rewritten Tree. A
	/// RecognitionException raised while matching is caught below, so callers get a result holding
	/// an error node instead of the exception.
	/// </summary>
	public S300_S300Indx_LoadStore.xym_regs_push_return xym_regs_push() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.xym_regs_push_return retval = new S300_S300Indx_LoadStore.xym_regs_push_return();
		// Start is taken before anything is consumed, so the recorded span begins at the PUSH
		// token.
		retval.Start = input.LT(1);
		// root_0 holds the tree under construction. It stays null until a branch reaches its
		// rewrite, and the catch block never reads it.
		object root_0 = null;

		// Each alternative has its own set of token locals, and only the set for the chosen branch
		// is ever filled.
		Antlr.Runtime.IToken PUSH176 = null;
		Antlr.Runtime.IToken OPENPAREN177 = null;
		Antlr.Runtime.IToken CLOSEPAREN179 = null;
		Antlr.Runtime.IToken PUSH180 = null;
		Antlr.Runtime.IToken OPENPAREN181 = null;
		Antlr.Runtime.IToken CLOSEPAREN183 = null;
		Antlr.Runtime.IToken PUSH184 = null;
		Antlr.Runtime.IToken OPENPAREN185 = null;
		Antlr.Runtime.IToken CLOSEPAREN187 = null;
		Antlr.Runtime.IToken PUSH188 = null;
		Antlr.Runtime.IToken OPENPAREN189 = null;
		Antlr.Runtime.IToken CLOSEPAREN191 = null;
		// Results of the four register-list subrules; only the one matching the chosen alternative
		// is assigned.
		S300_S300Indx_LoadStore.reg_single_return reg_single178 = default(S300_S300Indx_LoadStore.reg_single_return);

		S300_S300Indx_LoadStore.reg_double_return reg_double182 = default(S300_S300Indx_LoadStore.reg_double_return);

		S300_S300Indx_LoadStore.reg_triple_return reg_triple186 = default(S300_S300Indx_LoadStore.reg_triple_return);

		S300_S300Indx_LoadStore.reg_quad_return reg_quad190 = default(S300_S300Indx_LoadStore.reg_quad_return);


		// The streams buffer what the branches match so the rewrite can emit it in its own order.
		// The OPENPAREN and CLOSEPAREN streams are filled but never read, so parentheses leave no
		// node in the result.
		RewriteRuleTokenStream stream_PUSH = new RewriteRuleTokenStream(adaptor,"token PUSH");
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleSubtreeStream stream_reg_triple = new RewriteRuleSubtreeStream(adaptor,"rule reg_triple");
		RewriteRuleSubtreeStream stream_reg_single = new RewriteRuleSubtreeStream(adaptor,"rule reg_single");
		RewriteRuleSubtreeStream stream_reg_quad = new RewriteRuleSubtreeStream(adaptor,"rule reg_quad");
		RewriteRuleSubtreeStream stream_reg_double = new RewriteRuleSubtreeStream(adaptor,"rule reg_double");
		try 
    	{
    	    // The initial 4 is overwritten at once. All four alternatives begin with PUSH and may
    	    // then have a parenthesis, so Predict looks past them to the register list to choose.
    	    // It throws NoViableAltException, a RecognitionException, when nothing fits.
    	    int alt56 = 4;
    	    alt56 = dfa56.Predict(input);
    	    switch (alt56) 
    	    {
    	        case 1 :
    	            // PUSH ( OPENPAREN )? reg_single ( CLOSEPAREN )?
    	            {
    	            	// Match consumes PUSH or throws. The token is kept because it supplies the
    	            	// PUSHPOP_XYM root and is also added as a child.
    	            	PUSH176 = (Antlr.Runtime.IToken)Match(input,PUSH,FOLLOW_PUSH_in_xym_regs_push1477); 
    	            	stream_PUSH.Add(PUSH176);


    	            	// One token of lookahead decides the optional parenthesis: alt46 stays 2
    	            	// and nothing is consumed unless LA(1) is OPENPAREN. For example, with
    	            	// input PUSH ( ..., LA(1) after PUSH is OPENPAREN, so alt46 becomes 1.
    	            	int alt46 = 2;
    	            	int LA46_0 = input.LA(1);

    	            	if ( (LA46_0 == OPENPAREN) )
    	            	{
    	            	    alt46 = 1;
    	            	}
    	            	switch (alt46) 
    	            	{
    	            	    case 1 :
    	            	        // OPENPAREN
    	            	        {
    	            	        	OPENPAREN177 = (Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_xym_regs_push1479); 
    	            	        	stream_OPENPAREN.Add(OPENPAREN177);


    	            	        }
    	            	        break;

    	            	}

    	            	// The follow set pushed here tells recovery which tokens may come after
    	            	// reg_single if that subrule fails. The decrement just after the call pops
    	            	// it, and it must come after the call returns.
    	            	PushFollow(FOLLOW_reg_single_in_xym_regs_push1482);
    	            	reg_single178 = reg_single();
    	            	state._fsp--;

    	            	// The subrule's tree is buffered for the rewrite rather than attached
    	            	// directly.
    	            	stream_reg_single.Add(reg_single178.Tree);

    	            	int alt47 = 2;
    	            	int LA47_0 = input.LA(1);

    	            	// The closing parenthesis is tested on its own, without regard to whether
    	            	// an opening one was consumed.
    	            	if ( (LA47_0 == CLOSEPAREN) )
    	            	{
    	            	    alt47 = 1;
    	            	}
    	            	switch (alt47) 
    	            	{
    	            	    case 1 :
    	            	        // CLOSEPAREN
    	            	        {
    	            	        	CLOSEPAREN179 = (Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_xym_regs_push1484); 
    	            	        	stream_CLOSEPAREN.Add(CLOSEPAREN179);


    	            	        }
    	            	        break;

    	            	}



    	            	// AST REWRITE
    	            	// elements:          reg_single, PUSH
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	// The rewrite starts from a fresh nil node, so nothing built during
    	            	// matching ends up in the result except what the streams hand back.
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PUSHPOP_XYM[PUSH] ^( STACK_OFFSET STACK_1 ) PUSH reg_single )
    	            	{
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    // Create with a token makes a new node of type PUSHPOP_XYM that takes
    	            	    // its text and position from PUSH176, so the root keeps the
    	            	    // instruction's source location.
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_XYM, PUSH176), root_1);

    	            	    // ^( STACK_OFFSET STACK_1 )
    	            	    {
    	            	    object root_2 = adaptor.GetNilNode();
    	            	    // This builds a STACK_OFFSET subtree holding STACK_1 for the
    	            	    // single-register form. The other branches put STACK_2, STACK_3 or
    	            	    // STACK_4 here, so the register count is carried as a token type in
    	            	    // the tree.
    	            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

    	            	    adaptor.AddChild(root_2, adaptor.Create(STACK_1, "STACK_1"));

    	            	    adaptor.AddChild(root_1, root_2);
    	            	    }
    	            	    // Each stream holds exactly one element per invocation of this rule,
    	            	    // so one NextNode or NextTree call drains it.
    	            	    adaptor.AddChild(root_1, stream_PUSH.NextNode());
    	            	    adaptor.AddChild(root_1, stream_reg_single.NextTree());

    	            	    // If reg_single matches some register r in PUSH ( r ), the tree
    	            	    // becomes ^(PUSHPOP_XYM ^(STACK_OFFSET STACK_1) PUSH r-subtree), the
    	            	    // same as for PUSH r without parentheses.
    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;
    	        // Same steps as the first branch, with reg_double as the operand and STACK_2 as
    	        // the marker.
    	        case 2 :
    	            // PUSH ( OPENPAREN )? reg_double ( CLOSEPAREN )?
    	            {
    	            	PUSH180 = (Antlr.Runtime.IToken)Match(input,PUSH,FOLLOW_PUSH_in_xym_regs_push1515); 
    	            	stream_PUSH.Add(PUSH180);


    	            	int alt48 = 2;
    	            	int LA48_0 = input.LA(1);

    	            	if ( (LA48_0 == OPENPAREN) )
    	            	{
    	            	    alt48 = 1;
    	            	}
    	            	switch (alt48) 
    	            	{
    	            	    case 1 :
    	            	        // OPENPAREN
    	            	        {
    	            	        	OPENPAREN181 = (Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_xym_regs_push1517); 
    	            	        	stream_OPENPAREN.Add(OPENPAREN181);


    	            	        }
    	            	        break;

    	            	}

    	            	// The push and pop of the follow set bracket the reg_double call exactly
    	            	// as in the first branch.
    	            	PushFollow(FOLLOW_reg_double_in_xym_regs_push1520);
    	            	reg_double182 = reg_double();
    	            	state._fsp--;

    	            	stream_reg_double.Add(reg_double182.Tree);

    	            	int alt49 = 2;
    	            	int LA49_0 = input.LA(1);

    	            	if ( (LA49_0 == CLOSEPAREN) )
    	            	{
    	            	    alt49 = 1;
    	            	}
    	            	switch (alt49) 
    	            	{
    	            	    case 1 :
    	            	        // CLOSEPAREN
    	            	        {
    	            	        	CLOSEPAREN183 = (Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_xym_regs_push1522); 
    	            	        	stream_CLOSEPAREN.Add(CLOSEPAREN183);


    	            	        }
    	            	        break;

    	            	}



    	            	// AST REWRITE
    	            	// elements:          reg_double, PUSH
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PUSHPOP_XYM[PUSH] ^( STACK_OFFSET STACK_2 ) PUSH reg_double )
    	            	{
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_XYM, PUSH180), root_1);

    	            	    // ^( STACK_OFFSET STACK_2 )
    	            	    {
    	            	    object root_2 = adaptor.GetNilNode();
    	            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

    	            	    // STACK_2 marks the two-register form.
    	            	    adaptor.AddChild(root_2, adaptor.Create(STACK_2, "STACK_2"));

    	            	    adaptor.AddChild(root_1, root_2);
    	            	    }
    	            	    adaptor.AddChild(root_1, stream_PUSH.NextNode());
    	            	    adaptor.AddChild(root_1, stream_reg_double.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;
    	        // Same steps again, with reg_triple and STACK_3.
    	        case 3 :
    	            // PUSH ( OPENPAREN )? reg_triple ( CLOSEPAREN )?
    	            {
    	            	PUSH184 = (Antlr.Runtime.IToken)Match(input,PUSH,FOLLOW_PUSH_in_xym_regs_push1553); 
    	            	stream_PUSH.Add(PUSH184);


    	            	int alt50 = 2;
    	            	int LA50_0 = input.LA(1);

    	            	if ( (LA50_0 == OPENPAREN) )
    	            	{
    	            	    alt50 = 1;
    	            	}
    	            	switch (alt50) 
    	            	{
    	            	    case 1 :
    	            	        // OPENPAREN
    	            	        {
    	            	        	OPENPAREN185 = (Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_xym_regs_push1555); 
    	            	        	stream_OPENPAREN.Add(OPENPAREN185);


    	            	        }
    	            	        break;

    	            	}

    	            	PushFollow(FOLLOW_reg_triple_in_xym_regs_push1558);
    	            	reg_triple186 = reg_triple();
    	            	state._fsp--;

    	            	stream_reg_triple.Add(reg_triple186.Tree);

    	            	int alt51 = 2;
    	            	int LA51_0 = input.LA(1);

    	            	if ( (LA51_0 == CLOSEPAREN) )
    	            	{
    	            	    alt51 = 1;
    	            	}
    	            	switch (alt51) 
    	            	{
    	            	    case 1 :
    	            	        // CLOSEPAREN
    	            	        {
    	            	        	CLOSEPAREN187 = (Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_xym_regs_push1560); 
    	            	        	stream_CLOSEPAREN.Add(CLOSEPAREN187);


    	            	        }
    	            	        break;

    	            	}



    	            	// AST REWRITE
    	            	// elements:          reg_triple, PUSH
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PUSHPOP_XYM[PUSH] ^( STACK_OFFSET STACK_3 ) PUSH reg_triple )
    	            	{
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_XYM, PUSH184), root_1);

    	            	    // ^( STACK_OFFSET STACK_3 )
    	            	    {
    	            	    object root_2 = adaptor.GetNilNode();
    	            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

    	            	    // STACK_3 marks the three-register form.
    	            	    adaptor.AddChild(root_2, adaptor.Create(STACK_3, "STACK_3"));

    	            	    adaptor.AddChild(root_1, root_2);
    	            	    }
    	            	    adaptor.AddChild(root_1, stream_PUSH.NextNode());
    	            	    adaptor.AddChild(root_1, stream_reg_triple.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;
    	        // Last form, with reg_quad and STACK_4.
    	        case 4 :
    	            // PUSH ( OPENPAREN )? reg_quad ( CLOSEPAREN )?
    	            {
    	            	PUSH188 = (Antlr.Runtime.IToken)Match(input,PUSH,FOLLOW_PUSH_in_xym_regs_push1591); 
    	            	stream_PUSH.Add(PUSH188);


    	            	int alt52 = 2;
    	            	int LA52_0 = input.LA(1);

    	            	if ( (LA52_0 == OPENPAREN) )
    	            	{
    	            	    alt52 = 1;
    	            	}
    	            	switch (alt52) 
    	            	{
    	            	    case 1 :
    	            	        // OPENPAREN
    	            	        {
    	            	        	OPENPAREN189 = (Antlr.Runtime.IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_xym_regs_push1593); 
    	            	        	stream_OPENPAREN.Add(OPENPAREN189);


    	            	        }
    	            	        break;

    	            	}

    	            	PushFollow(FOLLOW_reg_quad_in_xym_regs_push1596);
    	            	reg_quad190 = reg_quad();
    	            	state._fsp--;

    	            	stream_reg_quad.Add(reg_quad190.Tree);

    	            	int alt53 = 2;
    	            	int LA53_0 = input.LA(1);

    	            	if ( (LA53_0 == CLOSEPAREN) )
    	            	{
    	            	    alt53 = 1;
    	            	}
    	            	switch (alt53) 
    	            	{
    	            	    case 1 :
    	            	        // CLOSEPAREN
    	            	        {
    	            	        	CLOSEPAREN191 = (Antlr.Runtime.IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_xym_regs_push1598); 
    	            	        	stream_CLOSEPAREN.Add(CLOSEPAREN191);


    	            	        }
    	            	        break;

    	            	}



    	            	// AST REWRITE
    	            	// elements:          reg_quad, PUSH
    	            	// rule labels:       retval
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PUSHPOP_XYM[PUSH] ^( STACK_OFFSET STACK_4 ) PUSH reg_quad )
    	            	{
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_XYM, PUSH188), root_1);

    	            	    // ^( STACK_OFFSET STACK_4 )
    	            	    {
    	            	    object root_2 = adaptor.GetNilNode();
    	            	    root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

    	            	    // STACK_4 marks the four-register form.
    	            	    adaptor.AddChild(root_2, adaptor.Create(STACK_4, "STACK_4"));

    	            	    adaptor.AddChild(root_1, root_2);
    	            	    }
    	            	    adaptor.AddChild(root_1, stream_PUSH.NextNode());
    	            	    adaptor.AddChild(root_1, stream_reg_quad.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            break;

    	    }
    	    // LT(-1) is the last consumed token: the closing parenthesis when present, otherwise
    	    // the last token of the register list.
    	    retval.Stop = input.LT(-1);

    		// root_0 is a nil node with a single PUSHPOP_XYM child. RulePostProcessing returns
    		// that child, so callers receive the PUSHPOP_XYM node and not the nil wrapper.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		// Recording Start and Stop on the tree lets later stages map it back to its source
    		// token range.
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

    	}
    	catch (RecognitionException re) 
    	{
    		// The error is reported first. Recover then discards tokens until one in the current
    		// follow set appears, so the caller can resume parsing.
    		ReportError(re);
    		Recover(input,re);
    		// The error node covers the tokens from Start to the last one consumed, which keeps
    		// the result tree-valued for the caller even on failure.
    		retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
    	}

    	// The same object is returned on success and on a caught error, and callers tell the two
    	// apart by the kind of Tree node.
    	return retval;
    }
}
