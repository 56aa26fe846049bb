/*
 * Parses the accumulator-math forms of an ALU instruction and turns each into a flat, fixed-order
 * list of nodes through the ANTLR runtime's tree rewriting. Each rule records its first token,
 * matches tokens and sub-rules in order, then builds a nil-rooted list in which the ACCUMAB node
 * always comes first, the other operand second and an operator or marker node last. The two
 * operand rules, alu_cplx_funcs0 and alu_cplx_funcs1, choose their branch by peeking one or two
 * tokens ahead; the math rules call them or alu_cplx_shift for their non-accumulator operand.
 * Every rule catches its own RecognitionException, reports it, resynchronises the input and
 * returns an error node, so callers always get a tree back.
 */
using Antlr.Runtime;

namespace Sigma300;
public partial class S300_S300SingleALU : global::Sigma300.SigmaParser {

	// $ANTLR start "alu_cplx_math0_swap"
	public S300_S300SingleALU.alu_cplx_math0_swap_return alu_cplx_math0_swap() // throws Antlr.Runtime.RecognitionException [1]
	{   
		// The return object carries Start, Stop and Tree; the caller reads Tree and adds it to its
		// own rewrite stream.
		S300_S300SingleALU.alu_cplx_math0_swap_return retval = new S300_S300SingleALU.alu_cplx_math0_swap_return();
		// Start is taken before anything is consumed, so both the error node and the token
		// boundaries below cover the whole span this rule attempted.
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken PLUS2 = null;
		Antlr.Runtime.IToken ACCUMAB3 = null;
		S300_S300SingleALU.alu_cplx_funcs0_return alu_cplx_funcs01 = default(S300_S300SingleALU.alu_cplx_funcs0_return);


		object PLUS2_tree=null;
		object ACCUMAB3_tree=null;
		// Each rewrite stream collects the tokens or subtrees matched for one grammar element so
		// the rewrite can emit them later in a different order; the second argument is only a
		// description taken from a lookup call.
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_PLUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45176));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_funcs0 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111296));
		try 
    	{
    	{
    		// PushFollow records which tokens may follow the sub-rule, for use in error recovery;
    		// it must be paired with the _fsp decrement after the call, or the follow stack grows
    		// out of step.
    		PushFollow(FOLLOW_alu_cplx_funcs0_in_alu_cplx_math0_swap2208);
    		alu_cplx_funcs01 = alu_cplx_funcs0();
    		// alu_cplx_funcs0 catches its own RecognitionException and returns normally, so this
    		// pop still runs after a failed sub-parse.
    		state._fsp--;

    		stream_alu_cplx_funcs0.Add(alu_cplx_funcs01.Tree);
    		// Match consumes the token only if its type is PLUS; a mismatch the runtime can't
    		// repair raises a RecognitionException, which the catch block below handles.
    		PLUS2=(Antlr.Runtime.IToken)Match(input,PLUS,FOLLOW_PLUS_in_alu_cplx_math0_swap2210);  
    		stream_PLUS.Add(PLUS2);

    		ACCUMAB3=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_math0_swap2212);  
    		stream_ACCUMAB.Add(ACCUMAB3);



    		// AST REWRITE
    		// elements:          alu_cplx_funcs0, ACCUMAB, PLUS
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		retval.Tree = root_0;
    		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    		// A nil root makes the result a flat list, not a tree with a head; when a parent adds
    		// this list as a child, its children are spliced in one by one.
    		root_0 = adaptor.GetNilNode();
    		// 529:4: -> ACCUMAB alu_cplx_funcs0 PLUS
    		{
    		    // The operands are reordered so the accumulator comes first: input "X + ACCUMAB",
    		    // where X is the alu_cplx_funcs0 operand, yields the list [ACCUMAB, X, PLUS].
    		    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    		    adaptor.AddChild(root_0, stream_alu_cplx_funcs0.NextTree());
    		    adaptor.AddChild(root_0, stream_PLUS.NextNode());

    		}

    		retval.Tree = root_0;retval.Tree = root_0;

    		// LT(-1) is the last token consumed, so Start..Stop spans exactly the tokens this rule
    		// matched.
    		retval.Stop = input.LT(-1);

    		// RulePostProcessing tidies the nil root; with three children, as here, the flat list
    		// is kept and passed to the caller as it is.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

    	}

    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// Errors are reported and recovered here rather than thrown, so one bad instruction
    		// doesn't abort the caller's parse; Recover skips input to a resynchronisation point.
    		ReportError(re);
    		Recover(input,re);
    		// The error node spans from the rule's first token to the last one consumed, so later
    		// tree stages see where the failed text lay.
    		retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);

    	}
    	finally 
    	{
        }
    	// Whether or not parsing succeeded, retval is returned with Start set and a Tree assigned.
    	return retval;
    }
    // $ANTLR end "alu_cplx_math0_swap"

	// $ANTLR start "alu_cplx_math0_swap_sr"
	public S300_S300SingleALU.alu_cplx_math0_swap_sr_return alu_cplx_math0_swap_sr() // throws Antlr.Runtime.RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math0_swap_sr_return retval = new S300_S300SingleALU.alu_cplx_math0_swap_sr_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken MINUS5 = null;
		Antlr.Runtime.IToken ACCUMAB6 = null;
		S300_S300SingleALU.alu_cplx_shift_return alu_cplx_shift4 = default(S300_S300SingleALU.alu_cplx_shift_return);


		object MINUS5_tree=null;
		object ACCUMAB6_tree=null;
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MINUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45200));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_shift = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111340));
		try 
    	{
    	{
    		PushFollow(FOLLOW_alu_cplx_shift_in_alu_cplx_math0_swap_sr2230);
    		// Unlike alu_cplx_math0_swap, this form takes its left operand from alu_cplx_shift,
    		// not from alu_cplx_funcs0.
    		alu_cplx_shift4 = alu_cplx_shift();
    		state._fsp--;

    		stream_alu_cplx_shift.Add(alu_cplx_shift4.Tree);
    		// The MINUS token is matched but not emitted by the rewrite; its meaning passes on
    		// only through the NEGLHS_RHS marker created below.
    		MINUS5=(Antlr.Runtime.IToken)Match(input,MINUS,FOLLOW_MINUS_in_alu_cplx_math0_swap_sr2232);  
    		stream_MINUS.Add(MINUS5);

    		ACCUMAB6=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_math0_swap_sr2234);  
    		stream_ACCUMAB.Add(ACCUMAB6);



    		// AST REWRITE
    		// elements:          alu_cplx_shift, ACCUMAB
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		retval.Tree = root_0;
    		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    		root_0 = adaptor.GetNilNode();
    		// 534:3: -> ACCUMAB alu_cplx_shift NEGLHS_RHS
    		{
    		    // Input "S - ACCUMAB", with S the shift operand, yields [ACCUMAB, S, NEGLHS_RHS]:
    		    // the accumulator is moved to the front, as in the other forms.
    		    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    		    adaptor.AddChild(root_0, stream_alu_cplx_shift.NextTree());
    		    // adaptor.Create builds a node for a token type that was never in the input; its
    		    // text comes from the lookup call, not from any matched token.
    		    adaptor.AddChild(root_0, adaptor.Create(NEGLHS_RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21314)));

    		}

    		retval.Tree = root_0;retval.Tree = root_0;

    		// Stop is recorded after the rewrite so the boundaries include the ACCUMAB token that
    		// closes this form.
    		retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

    	}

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
    // $ANTLR end "alu_cplx_math0_swap_sr"

	// $ANTLR start "alu_cplx_funcs0"
	public S300_S300SingleALU.alu_cplx_funcs0_return alu_cplx_funcs0() // throws Antlr.Runtime.RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_funcs0_return retval = new S300_S300SingleALU.alu_cplx_funcs0_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken ACCUMAB8 = null;
		S300_S300SingleALU.alu_cplx_func_return alu_cplx_func7 = default(S300_S300SingleALU.alu_cplx_func_return);


		object ACCUMAB8_tree=null;
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_func = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111382));
		try 
    	{
    	// alt1 is set in every branch below or an exception is thrown, so its starting value of 2
    	// is never used as it stands.
    	int alt1 = 2;
    	int LA1_0 = input.LA(1);

    	// Token types 4, 110 or J as the first token can only begin alu_cplx_func, so one token of
    	// lookahead is enough in this case.
    	if ( (LA1_0 == 4 || LA1_0 == 110 || LA1_0 == J) )
    	{
    	    alt1 = 1;
    	}
    	else if ( (LA1_0 == ACCUMAB) )
    	{
    	    // An ACCUMAB can begin either branch, so the second token decides: for example,
    	    // "ACCUMAB SHL" is handed to alu_cplx_func, while "ACCUMAB PLUS" is a bare
    	    // accumulator.
    	    int LA1_2 = input.LA(2);

    	    // These are the tokens that may follow a bare accumulator here; PLUS is among them
    	    // because alu_cplx_math0_swap and alu_cplx_math1_swap put PLUS right after this
    	    // operand.
    	    if ( (LA1_2 == 4 || LA1_2 == 6 || LA1_2 == 8 || LA1_2 == SEMI || LA1_2 == PLUS) )
    	    {
    	        alt1 = 2;
    	    }
    	    else if ( (LA1_2 == SHL) )
    	    {
    	        alt1 = 1;
    	    }
    	    else 
    	    {
    	        // Decision 51, state 2: the first token was ACCUMAB but the second fits neither
    	        // branch, so nothing is consumed and the catch block recovers.
    	        NoViableAltException nvae_d1s2 =
    	            new NoViableAltException("", 51, 2, input);

    	        throw nvae_d1s2;
    	    }
    	}
    	else 
    	{
    	    // State 0 of decision 51: the first token can't begin either branch.
    	    NoViableAltException nvae_d1s0 =
    	        new NoViableAltException("", 51, 0, input);

    	    throw nvae_d1s0;
    	}
    	switch (alt1) 
    	{
    	    case 1 :
    	        {
    	        	// In branch 1 the whole operand comes from alu_cplx_func; its tree is passed
    	        	// up through the single-child rewrite below.
    	        	PushFollow(FOLLOW_alu_cplx_func_in_alu_cplx_funcs02254);
    	        	alu_cplx_func7 = alu_cplx_func();
    	        	state._fsp--;

    	        	stream_alu_cplx_func.Add(alu_cplx_func7.Tree);


    	        	// AST REWRITE
    	        	// elements:          alu_cplx_func
    	        	// token labels:      
    	        	// rule labels:       retval
    	        	// token list labels: 
    	        	// rule list labels:  
    	        	// wildcard labels: 
    	        	retval.Tree = root_0;
    	        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    	        	root_0 = adaptor.GetNilNode();
    	        	// 539:4: -> alu_cplx_func
    	        	{
    	        	    // With a single child, RulePostProcessing at the end of the method returns
    	        	    // that child rather than the nil list.
    	        	    adaptor.AddChild(root_0, stream_alu_cplx_func.NextTree());

    	        	}

    	        	retval.Tree = root_0;retval.Tree = root_0;

    	        }
    	        break;
    	    case 2 :
    	        {
    	        	// Lookahead has already shown the next token is ACCUMAB, so this Match is
    	        	// expected to succeed.
    	        	ACCUMAB8=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_funcs02266);  
    	        	stream_ACCUMAB.Add(ACCUMAB8);



    	        	// AST REWRITE
    	        	// elements:          ACCUMAB
    	        	// token labels:      
    	        	// rule labels:       retval
    	        	// token list labels: 
    	        	// rule list labels:  
    	        	// wildcard labels: 
    	        	retval.Tree = root_0;
    	        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    	        	root_0 = adaptor.GetNilNode();
    	        	// 542:4: -> ACCUMAB NONE
    	        	{
    	        	    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    	        	    // The NONE placeholder is added after ACCUMAB to mark that no function or
    	        	    // shift was applied to the accumulator.
    	        	    adaptor.AddChild(root_0, adaptor.Create(NONE, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21364)));

    	        	}

    	        	retval.Tree = root_0;retval.Tree = root_0;

    	        }
    	        break;

    	}
    	 // Stop, post-processing and boundaries are shared by both branches, so they run once
    	 // after the switch.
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
    // $ANTLR end "alu_cplx_funcs0"

	// $ANTLR start "alu_cplx_math1"
	public S300_S300SingleALU.alu_cplx_math1_return alu_cplx_math1() // throws Antlr.Runtime.RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math1_return retval = new S300_S300SingleALU.alu_cplx_math1_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken MINUS9 = null;
		Antlr.Runtime.IToken ACCUMAB10 = null;
		Antlr.Runtime.IToken PLUS11 = null;
		S300_S300SingleALU.alu_cplx_funcs1_return alu_cplx_funcs112 = default(S300_S300SingleALU.alu_cplx_funcs1_return);


		object MINUS9_tree=null;
		object ACCUMAB10_tree=null;
		object PLUS11_tree=null;
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_PLUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45176));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MINUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45200));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_funcs1 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111422));
		try 
    	{
    	{
    		// This form must start with MINUS and then ACCUMAB, in the order "- ACCUMAB + Y".
    		MINUS9=(Antlr.Runtime.IToken)Match(input,MINUS,FOLLOW_MINUS_in_alu_cplx_math12285);  
    		stream_MINUS.Add(MINUS9);

    		ACCUMAB10=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_math12287);  
    		stream_ACCUMAB.Add(ACCUMAB10);

    		// The PLUS token is matched only to check the syntax; the rewrite below emits neither
    		// it nor MINUS.
    		PLUS11=(Antlr.Runtime.IToken)Match(input,PLUS,FOLLOW_PLUS_in_alu_cplx_math12289);  
    		stream_PLUS.Add(PLUS11);

    		// The right operand uses alu_cplx_funcs1, whose lookahead does not accept PLUS after a
    		// bare accumulator, since nothing in this form follows it.
    		PushFollow(FOLLOW_alu_cplx_funcs1_in_alu_cplx_math12291);
    		alu_cplx_funcs112 = alu_cplx_funcs1();
    		state._fsp--;

    		stream_alu_cplx_funcs1.Add(alu_cplx_funcs112.Tree);


    		// AST REWRITE
    		// elements:          alu_cplx_funcs1, ACCUMAB
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		retval.Tree = root_0;
    		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    		root_0 = adaptor.GetNilNode();
    		// 546:4: -> ACCUMAB alu_cplx_funcs1 NEGLHS_RHS
    		{
    		    // "- ACCUMAB + Y" yields [ACCUMAB, Y, NEGLHS_RHS], the same shape
    		    // alu_cplx_math0_swap_sr gives for "Y - ACCUMAB", so both spellings reach later
    		    // stages alike.
    		    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    		    adaptor.AddChild(root_0, stream_alu_cplx_funcs1.NextTree());
    		    adaptor.AddChild(root_0, adaptor.Create(NEGLHS_RHS, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21314)));

    		}

    		retval.Tree = root_0;retval.Tree = root_0;

    		retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

    	}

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
    // $ANTLR end "alu_cplx_math1"

	// $ANTLR start "alu_cplx_math1_swap"
	public S300_S300SingleALU.alu_cplx_math1_swap_return alu_cplx_math1_swap() // throws Antlr.Runtime.RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math1_swap_return retval = new S300_S300SingleALU.alu_cplx_math1_swap_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken MINUS13 = null;
		Antlr.Runtime.IToken PLUS15 = null;
		Antlr.Runtime.IToken ACCUMAB16 = null;
		S300_S300SingleALU.alu_cplx_funcs0_return alu_cplx_funcs014 = default(S300_S300SingleALU.alu_cplx_funcs0_return);


		object MINUS13_tree=null;
		object PLUS15_tree=null;
		object ACCUMAB16_tree=null;
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_PLUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45176));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MINUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45200));
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_funcs0 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111296));
		try 
    	{
    	{
    		// Here the leading MINUS comes before the non-accumulator operand: "- X + ACCUMAB".
    		MINUS13=(Antlr.Runtime.IToken)Match(input,MINUS,FOLLOW_MINUS_in_alu_cplx_math1_swap2311);  
    		stream_MINUS.Add(MINUS13);

    		PushFollow(FOLLOW_alu_cplx_funcs0_in_alu_cplx_math1_swap2313);
    		alu_cplx_funcs014 = alu_cplx_funcs0();
    		state._fsp--;

    		stream_alu_cplx_funcs0.Add(alu_cplx_funcs014.Tree);
    		PLUS15=(Antlr.Runtime.IToken)Match(input,PLUS,FOLLOW_PLUS_in_alu_cplx_math1_swap2315);  
    		stream_PLUS.Add(PLUS15);

    		ACCUMAB16=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_math1_swap2317);  
    		stream_ACCUMAB.Add(ACCUMAB16);



    		// AST REWRITE
    		// elements:          alu_cplx_funcs0, ACCUMAB, MINUS
    		// token labels:      
    		// rule labels:       retval
    		// token list labels: 
    		// rule list labels:  
    		// wildcard labels: 
    		retval.Tree = root_0;
    		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    		root_0 = adaptor.GetNilNode();
    		// 551:4: -> ACCUMAB alu_cplx_funcs0 MINUS
    		{
    		    // "- X + ACCUMAB" yields [ACCUMAB, X, MINUS]; PLUS is dropped and the matched
    		    // MINUS token becomes the trailing operator node, unlike alu_cplx_math1, which
    		    // uses the NEGLHS_RHS marker instead.
    		    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    		    adaptor.AddChild(root_0, stream_alu_cplx_funcs0.NextTree());
    		    adaptor.AddChild(root_0, stream_MINUS.NextNode());

    		}

    		retval.Tree = root_0;retval.Tree = root_0;

    		retval.Stop = input.LT(-1);

    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);

    	}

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
    // $ANTLR end "alu_cplx_math1_swap"

	// $ANTLR start "alu_cplx_funcs1"
	public S300_S300SingleALU.alu_cplx_funcs1_return alu_cplx_funcs1() // throws Antlr.Runtime.RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_funcs1_return retval = new S300_S300SingleALU.alu_cplx_funcs1_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		Antlr.Runtime.IToken ACCUMAB17 = null;
		S300_S300SingleALU.alu_cplx_shift_return alu_cplx_shift18 = default(S300_S300SingleALU.alu_cplx_shift_return);


		object ACCUMAB17_tree=null;
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMAB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44954));
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alu_cplx_shift = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(111340));
		try 
    	{
    	// As in alu_cplx_funcs0, alt2 is assigned in every branch or an exception is thrown before
    	// the switch reads it.
    	int alt2 = 2;
    	int LA2_0 = input.LA(1);

    	// Only ACCUMAB needs a second token of lookahead here, because it can stand alone or begin
    	// a shift.
    	if ( (LA2_0 == ACCUMAB) )
    	{
    	    int LA2_1 = input.LA(2);

    	    // These tokens end a bare accumulator; PLUS is not in this set, unlike
    	    // alu_cplx_funcs0's, so "ACCUMAB PLUS" here raises the decision 52 error.
    	    if ( (LA2_1 == 4 || LA2_1 == 6 || LA2_1 == 8 || LA2_1 == SEMI) )
    	    {
    	        alt2 = 1;
    	    }
    	    else if ( (LA2_1 == SHL) )
    	    {
    	        // "ACCUMAB SHL ..." is parsed as a shift, not as a bare accumulator.
    	        alt2 = 2;
    	    }
    	    else 
    	    {
    	        // Decision 52 fails after ACCUMAB when the next token is neither one of those
    	        // above nor SHL; the error is caught below.
    	        NoViableAltException nvae_d2s1 =
    	            new NoViableAltException("", 52, 2, input);

    	        throw nvae_d2s1;
    	    }
    	}
    	else if ( (LA2_0 == 4) )
    	{
    	    // Token type 4 as the first token leads straight to alu_cplx_shift without further
    	    // lookahead.
    	    alt2 = 2;
    	}
    	else 
    	{
    	    // Any other first token can begin neither branch of decision 52.
    	    NoViableAltException nvae_d2s0 =
    	        new NoViableAltException("", 52, 0, input);

    	    throw nvae_d2s0;
    	}
    	switch (alt2) 
    	{
    	    case 1 :
    	        {
    	        	// The branch numbers are the reverse of alu_cplx_funcs0's: here branch 1 is
    	        	// the bare accumulator and branch 2 the sub-rule.
    	        	ACCUMAB17=(Antlr.Runtime.IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_alu_cplx_funcs12347);  
    	        	stream_ACCUMAB.Add(ACCUMAB17);



    	        	// AST REWRITE
    	        	// elements:          ACCUMAB
    	        	// token labels:      
    	        	// rule labels:       retval
    	        	// token list labels: 
    	        	// rule list labels:  
    	        	// wildcard labels: 
    	        	retval.Tree = root_0;
    	        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    	        	root_0 = adaptor.GetNilNode();
    	        	// -> ACCUMAB NONE
    	        	{
    	        	    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
    	        	    // ACCUMAB NONE gives a bare accumulator the same node layout as the
    	        	    // bare-accumulator branch of alu_cplx_funcs0.
    	        	    adaptor.AddChild(root_0, adaptor.Create(NONE, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(21364)));

    	        	}

    	        	retval.Tree = root_0;retval.Tree = root_0;

    	        }
    	        break;
    	    case 2 :
    	        {
    	        	// The shift sub-rule gets the same follow-stack push and pop around it as
    	        	// every other sub-rule call.
    	        	PushFollow(FOLLOW_alu_cplx_shift_in_alu_cplx_funcs12335);
    	        	alu_cplx_shift18 = alu_cplx_shift();
    	        	state._fsp--;

    	        	stream_alu_cplx_shift.Add(alu_cplx_shift18.Tree);


    	        	// AST REWRITE
    	        	// elements:          alu_cplx_shift
    	        	// token labels:      
    	        	// rule labels:       retval
    	        	// token list labels: 
    	        	// rule list labels:  
    	        	// wildcard labels: 
    	        	retval.Tree = root_0;
    	        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval.Tree);

    	        	root_0 = adaptor.GetNilNode();
    	        	// -> alu_cplx_shift
    	        	{
    	        	    // The shift result is the only child, so post-processing returns it
    	        	    // without the nil wrapper.
    	        	    adaptor.AddChild(root_0, stream_alu_cplx_shift.NextTree());

    	        	}

    	        	retval.Tree = root_0;retval.Tree = root_0;

    	        }
    	        break;

    	}
    	 // Stop is read after either branch, so it marks the last token of whichever form matched.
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
    // $ANTLR end "alu_cplx_funcs1"

}

public partial class S300_S300SingleALU
{
    // $ANTLR start "alu_cplx_math0_swap_return";
    // $ANTLR end "alu_cplx_math0_swap_return"


    // $ANTLR start "alu_cplx_math0_swap_sr_return";
    // $ANTLR end "alu_cplx_math0_swap_sr_return"


    // $ANTLR start "alu_cplx_funcs0_return";
    // $ANTLR end "alu_cplx_funcs0_return"


    // $ANTLR start "alu_cplx_math1_return";
    // $ANTLR end "alu_cplx_math1_return"


    // $ANTLR start "alu_cplx_math1_swap_return";
    // $ANTLR end "alu_cplx_math1_swap_return"


    // $ANTLR start "alu_cplx_funcs1_return";
    // $ANTLR end "alu_cplx_funcs1_return"

}
