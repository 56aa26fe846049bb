/*
 * Recognises operand fragments built from a stack-pointer offset, a bracketed memory argument with
 * a pointer index and optional modifier, post-increment suffixes, and a GET form with a register
 * operand. Each method parses one rule and returns a result object holding its start and stop
 * tokens and an AST. cplx_reg_get and memory_arg rebuild their trees through rewrite streams,
 * while the other methods add child trees straight to a nil root; all of them leave comma and
 * bracket tokens out of the tree. memory_arg clears usedPrtIncRb and memoryArgFlag on entry, and
 * post_increment_cmplx sets usedPrtIncRb when it takes its prt_inc_rb branch, so the order of
 * these calls decides what the flag reads. memory_arg and post_increment derive an index from the
 * pointer text and throw SigmaParseExcpetion when a modifier's index disagrees with it.
 */
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : global::Sigma300.SigmaParser {    

    // $ANTLR start "cplx_reg_get"
    public cplx_reg_get_return cplx_reg_get() // throws RecognitionException [1]
    {   
        // Recognises GET, an opening token, a stack-pointer offset or modifier, a comma, the
        // register operand, an optional sat_signext suffix and a closing token, then rebuilds the
        // tree as ^(PUSHPOP_CMPX sat_signext? ^(STACK_OFFSET sp_off_or_mod) GET cplx_acc_xy_regs).
        cplx_reg_get_return retval = new cplx_reg_get_return();
        // Start is the first lookahead token before anything is consumed; together with Stop it
        // later bounds both the finished tree and any error node.
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken GET19 = null;
        IToken OPENPAREN20 = null;
        IToken COMMA22 = null;
        IToken CLOSEPAREN25 = null;
        global::Sigma300.S300_S300Indx_LoadStore.sp_off_or_mod_return sp_off_or_mod21 = default(global::Sigma300.S300_S300Indx_LoadStore.sp_off_or_mod_return);

        global::Sigma300.S300_S300Indx_LoadStore.cplx_acc_xy_regs_return cplx_acc_xy_regs23 = default(global::Sigma300.S300_S300Indx_LoadStore.cplx_acc_xy_regs_return);

        global::Sigma300.S300_S300IndexedAccStoreClr.sat_signext_return sat_signext24 = default(global::Sigma300.S300_S300IndexedAccStoreClr.sat_signext_return);


        // Matched tokens and subtrees are queued in these rewrite streams rather than added to a
        // tree directly, so the rewrite block below can reorder them; the paren and comma streams
        // are filled but never read, which drops those tokens from the AST.
        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
        RewriteRuleTokenStream stream_GET = new RewriteRuleTokenStream(adaptor,"token GET");
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleSubtreeStream stream_cplx_acc_xy_regs = new RewriteRuleSubtreeStream(adaptor,"rule cplx_acc_xy_regs");
        RewriteRuleSubtreeStream stream_sp_off_or_mod = new RewriteRuleSubtreeStream(adaptor,"rule sp_off_or_mod");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        try 
    	{
            {
            	// GET and the opening token are required; a mismatch makes Match throw a
            	// RecognitionException that the catch below handles.
            	GET19=(IToken)Match(input,GET,FOLLOW_GET_in_cplx_reg_get2274);
            	stream_GET.Add(GET19);

            	OPENPAREN20=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_cplx_reg_get2276);
            	stream_OPENPAREN.Add(OPENPAREN20);

            	// Each PushFollow is paired with the state._fsp decrement after the call returns,
            	// keeping the follow-set stack used in error recovery balanced; removing either
            	// side leaves a stale or missing entry.
            	PushFollow(FOLLOW_sp_off_or_mod_in_cplx_reg_get2278);
            	sp_off_or_mod21 = sp_off_or_mod();
            	state._fsp--;
            	stream_sp_off_or_mod.Add(sp_off_or_mod21.Tree);
            	COMMA22=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_cplx_reg_get2280);
            	stream_COMMA.Add(COMMA22);

            	PushFollow(FOLLOW_cplx_acc_xy_regs_in_cplx_reg_get2282);
            	cplx_acc_xy_regs23 = cplx_acc_xy_regs();
            	state._fsp--;
            	stream_cplx_acc_xy_regs.Add(cplx_acc_xy_regs23.Tree);
            	// alt14 starts at 2, which matches no case, so sat_signext is skipped unless the
            	// next token has type 8.
            	int alt14 = 2;
            	int LA14_0 = input.LA(1);

            	if ( (LA14_0 == 8) )
            	{
            	    alt14 = 1;
            	}
            	switch (alt14) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_sat_signext_in_cplx_reg_get2284);
            	        	// sat_signext is called on gS300 rather than on this parser, and its
            	        	// result type comes from S300_S300IndexedAccStoreClr.
            	        	sat_signext24 = gS300.sat_signext();
            	        	state._fsp--;
            	        	stream_sat_signext.Add(sat_signext24.Tree);

            	        }
            	        break;

            	}

            	// The closing token is matched whether or not the optional suffix was present.
            	CLOSEPAREN25=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_cplx_reg_get2287);
            	stream_CLOSEPAREN.Add(CLOSEPAREN25);



            	// AST REWRITE
            	// elements:          sat_signext, GET, sp_off_or_mod, cplx_acc_xy_regs
            	// rule labels:       retval
            	{
            	// retval.Tree is set to the still-null root only so stream_retval can be built
            	// from it; the real tree is assembled under a fresh nil root.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // The PUSHPOP_CMPX node is created from the GET token, so it takes that
            	    // token's text and position while carrying the PUSHPOP_CMPX type.
            	    root_1 = (object)adaptor.BecomeRoot(
            	    (object)adaptor.Create(PUSHPOP_CMPX, GET19)
            	    , root_1);

            	    // The optional suffix becomes the first child, ahead of the offset, although
            	    // it came last in the input; Reset rewinds the stream afterwards.
            	    if ( stream_sat_signext.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());

            	    }
            	    stream_sat_signext.Reset();
            	    {
            	    object root_2 = (object)adaptor.GetNilNode();
            	    // STACK_OFFSET is an imaginary node whose text is its own name, wrapping the
            	    // single sp_off_or_mod subtree; NextTree is called without a HasNext test
            	    // because that subtree is required.
            	    root_2 = (object)adaptor.BecomeRoot(
            	    (object)adaptor.Create(STACK_OFFSET, "STACK_OFFSET")
            	    , root_2);

            	    adaptor.AddChild(root_2, stream_sp_off_or_mod.NextTree());

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    // The GET token is added again as a plain child after the offset, so it
            	    // appears both as the source of the root node and as a leaf.
            	    adaptor.AddChild(root_1, stream_GET.NextNode());
            	    adaptor.AddChild(root_1, stream_cplx_acc_xy_regs.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            }

            // Stop is the last consumed token; it is set only on the success path, so after an
            // error it keeps its default.
            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// The tree from RulePostProcessing, which reduces a nil root with a single child
            	// to that child, gets Start and Stop as token boundaries so it can be mapped back
            	// to source text.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	// On a recognition failure the error is reported, the input is resynchronised, and
            	// the tree becomes an error node covering Start through the last consumed token,
            	// so the caller gets a result object instead of the exception.
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "memory_arg"
    public memory_arg_return memory_arg(bool allowPM) // throws RecognitionException [1]
    {   
        // Recognises memories, an opening token of either kind, a pointer index, an optional
        // pointer modifier and a closing token, then checks index agreement and the $ rule;
        // allowPM lets a $ memory through.
        memory_arg_return retval = new memory_arg_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken OPENPAREN27 = null;
        IToken OPENBRAC28 = null;
        IToken CLOSEPAREN31 = null;
        IToken CLOSEBRAC32 = null;
        global::Sigma300.S300_S300Indx_LoadStore.memories_return memories26 = default(global::Sigma300.S300_S300Indx_LoadStore.memories_return);

        global::Sigma300.S300_S300DAGInstructions.ptrindex_return ptrindex29 = default(global::Sigma300.S300_S300DAGInstructions.ptrindex_return);

        global::Sigma300.S300_S300Indx_LoadStore.ptr_mod_idx_return ptr_mod_idx30 = default(global::Sigma300.S300_S300Indx_LoadStore.ptr_mod_idx_return);


        RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
        RewriteRuleTokenStream stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,"token CLOSEBRAC");
        RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
        RewriteRuleTokenStream stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,"token OPENBRAC");
        RewriteRuleSubtreeStream stream_memories = new RewriteRuleSubtreeStream(adaptor,"rule memories");
        RewriteRuleSubtreeStream stream_ptrindex = new RewriteRuleSubtreeStream(adaptor,"rule ptrindex");
        RewriteRuleSubtreeStream stream_ptr_mod_idx = new RewriteRuleSubtreeStream(adaptor,"rule ptr_mod_idx");
        // Both flags are cleared on every entry, before any token is consumed, so a value left
        // from an earlier operand does not carry into this one.
        this.memoryArgFlag = false;
        this.usedPrtIncRb = false;
        try 
    	{
            {
            	PushFollow(FOLLOW_memories_in_memory_arg2334);
            	memories26 = memories();
            	state._fsp--;
            	stream_memories.Add(memories26.Tree);
            	// The opening token picks the alternative: type 4 or OPENBRAC; anything else
            	// throws NoViableAltException, a RecognitionException that the catch below turns
            	// into an error node.
            	int alt15 = 2;
            	int LA15_0 = input.LA(1);

            	if ( (LA15_0 == 4) )
            	{
            	    alt15 = 1;
            	}
            	else if ( (LA15_0 == OPENBRAC) )
            	{
            	    alt15 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d94s0 =
            	        new NoViableAltException("", 94, 0, input);

            	    throw nvae_d94s0;
            	}
            	switch (alt15) 
            	{
            	    case 1 :
            	        {
            	        	OPENPAREN27=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_memory_arg2337);
            	        	stream_OPENPAREN.Add(OPENPAREN27);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	OPENBRAC28=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_memory_arg2341);
            	        	stream_OPENBRAC.Add(OPENBRAC28);


            	        }
            	        break;

            	}

            	// ptrindex is parsed through gS300, and its source text is reused below to derive
            	// retval.index.
            	PushFollow(FOLLOW_ptrindex_in_memory_arg2346);
            	ptrindex29 = gS300.ptrindex();
            	state._fsp--;
            	stream_ptrindex.Add(ptrindex29.Tree);
            	// The modifier is optional and is tried only when the next token is MINUS or PLUS;
            	// otherwise ptr_mod_idx30 stays null, which the checks below rely on.
            	int alt16 = 2;
            	int LA16_0 = input.LA(1);

            	if ( (LA16_0 == MINUS || LA16_0 == PLUS) )
            	{
            	    alt16 = 1;
            	}
            	switch (alt16) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_ptr_mod_idx_in_memory_arg2350);
            	        	ptr_mod_idx30 = ptr_mod_idx();
            	        	state._fsp--;
            	        	stream_ptr_mod_idx.Add(ptr_mod_idx30.Tree);

            	        }
            	        break;

            	}

            	// The closing token must be type 6 or CLOSEBRAC, chosen by lookahead in the same
            	// way as the opening one.
            	int alt17 = 2;
            	int LA17_0 = input.LA(1);

            	if ( (LA17_0 == 6) )
            	{
            	    alt17 = 1;
            	}
            	else if ( (LA17_0 == CLOSEBRAC) )
            	{
            	    alt17 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d96s0 =
            	        new NoViableAltException("", 96, 0, input);

            	    throw nvae_d96s0;
            	}
            	switch (alt17) 
            	{
            	    case 1 :
            	        {
            	        	CLOSEPAREN31=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_memory_arg2354);
            	        	stream_CLOSEPAREN.Add(CLOSEPAREN31);


            	        }
            	        break;
            	    case 2 :
            	        {
            	        	CLOSEBRAC32=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_memory_arg2358);
            	        	stream_CLOSEBRAC.Add(CLOSEBRAC32);


            	        }
            	        break;

            	}


            	{
            		  // offset is true when the modifier's source text comes back non-null, so it
            		  // records whether a modifier was parsed, not its value.
            		  retval.offset = input.ToString((IToken)((ptr_mod_idx30 != null) ? ((IToken)ptr_mod_idx30.Start) : null), (IToken)((ptr_mod_idx30 != null) ? ((IToken)ptr_mod_idx30.Stop) : null))!=null;
            		  // index keeps the ptrindex text up to the first dot: text a.b gives a, text
            		  // without a dot is kept whole, and ?. leaves it null if no text came back.
            		  retval.index = input.ToString((IToken)((ptrindex29 != null) ? ((IToken)ptrindex29.Start) : null), (IToken)((ptrindex29 != null) ? ((IToken)ptrindex29.Stop) : null))?.Split('.')[0];
                            // When the modifier carries an index of its own it must equal the
                            // pointer's, compared as strings after the same trimming; a modifier
                            // without an index skips the check.
                            if (ptr_mod_idx30 != null && ptr_mod_idx30.index != null)
                            {
                                if (ptr_mod_idx30.index != retval.index)
                                {
                                    throw new global::Sigma300.SigmaParseExcpetion("Index in pointer register and pointer modifier must be the same.", input);
                                }
                            }
                            // A memories text of exactly $ is rejected unless allowPM is true; the
                            // test depends only on that text and allowPM.
                            if (input.ToString((IToken)((memories26 != null) ? ((IToken)memories26.Start) : null), (IToken)((memories26 != null) ? ((IToken)memories26.Stop) : null)) == "$" && !allowPM) {
                                throw new global::Sigma300.SigmaParseExcpetion("$ memory can not be combined with pointer modifers.", input);
                            }
                    }

            	// AST REWRITE
            	// elements:          memories, ptr_mod_idx, ptrindex
            	// rule labels:       retval
            	{
            	// The rewrite emits a flat list with ptrindex before memories, the reverse of
            	// their input order, followed by the modifier if one was parsed; the bracket
            	// tokens are left out.
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    adaptor.AddChild(root_0, stream_ptrindex.NextTree());
            	    adaptor.AddChild(root_0, stream_memories.NextTree());
            	    if ( stream_ptr_mod_idx.HasNext )
            	    {
            	        adaptor.AddChild(root_0, stream_ptr_mod_idx.NextTree());

            	    }
            	    stream_ptr_mod_idx.Reset();

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}
            }

            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	// When matching fails first, the index and $ checks above never run and only the
            	// error node is returned.
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "post_increment"
    public post_increment_return post_increment() // throws RecognitionException [1]
    {   
        // Recognises a comma, a pointer index and then either an inc_dec or an inc_mod step,
        // adding children directly to a nil root, and checks that an inc_mod index matches the
        // pointer index.
        post_increment_return retval = new post_increment_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken COMMA33 = null;
        global::Sigma300.S300_S300Indx_LoadStore.inc_dec_return i = default(global::Sigma300.S300_S300Indx_LoadStore.inc_dec_return);

        global::Sigma300.S300_S300Indx_LoadStore.inc_mod_return m = default(global::Sigma300.S300_S300Indx_LoadStore.inc_mod_return);

        global::Sigma300.S300_S300DAGInstructions.ptrindex_return ptrindex34 = default(global::Sigma300.S300_S300DAGInstructions.ptrindex_return);


        try 
    	{
            {
            	root_0 = (object)adaptor.GetNilNode();

            	// COMMA is matched but never added, so it does not appear in the tree.
            	COMMA33=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_post_increment2400);
            	PushFollow(FOLLOW_ptrindex_in_post_increment2405);
            	ptrindex34 = gS300.ptrindex();
            	state._fsp--;
            	adaptor.AddChild(root_0, ptrindex34.Tree);
            	// INCREASE alone cannot choose the branch, so a second token is read: INCREASE
            	// then POINTER_MOD picks inc_mod, INCREASE then INTEGER or MINUS picks inc_dec,
            	// DECREASE always picks inc_dec, and any other first token throws.
            	int alt18 = 2;
            	int LA18_0 = input.LA(1);

            	if ( (LA18_0 == INCREASE) )
            	{
            	    int LA18_1 = input.LA(2);

            	    if ( (LA18_1 == POINTER_MOD) )
            	    {
            	        alt18 = 2;
            	    }
            	    else if ( (LA18_1 == INTEGER || LA18_1 == MINUS) )
            	    {
            	        alt18 = 1;
            	    }
            	    else 
            	    {
            	        NoViableAltException nvae_d97s1 =
            	            new NoViableAltException("", 97, 1, input);

            	        throw nvae_d97s1;
            	    }
            	}
            	else if ( (LA18_0 == DECREASE) )
            	{
            	    alt18 = 1;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d97s0 =
            	        new NoViableAltException("", 97, 0, input);

            	    throw nvae_d97s0;
            	}
            	switch (alt18) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_inc_dec_in_post_increment2408);
            	        	i = inc_dec();
            	        	state._fsp--;
            	        	adaptor.AddChild(root_0, i.Tree);

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_inc_mod_in_post_increment2412);
            	        	m = inc_mod();
            	        	state._fsp--;
            	        	adaptor.AddChild(root_0, m.Tree);

            	        }
            	        break;

            	}

            	{
            	   	  // index uses the same first-dot trimming as memory_arg; m is still null when
            	   	  // the inc_dec branch ran, so only the inc_mod branch can fail the
            	   	  // comparison.
            	   	  retval.index = input.ToString((IToken)((ptrindex34 != null) ? ((IToken)ptrindex34.Start) : null), (IToken)((ptrindex34 != null) ? ((IToken)ptrindex34.Stop) : null))?.Split('.')[0];
                                if (m != null && m.index != null)
                                {
                                    if (m.index != retval.index)
                                    {
                                        throw new global::Sigma300.SigmaParseExcpetion("Index in pointer register and pointer modifier must be the same.", input);
                                    }
                                }
                        } 
            }

            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "post_increment_cmplx"
    public post_increment_cmplx_return post_increment_cmplx() // throws RecognitionException [1]
    {   
        // Chooses between a plain post_increment and a comma followed by prt_inc_rb using two
        // tokens of lookahead, and passes up the index from whichever branch ran.
        post_increment_cmplx_return retval = new post_increment_cmplx_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken COMMA36 = null;
        global::Sigma300.S300_S300Indx_LoadStore.post_increment_return post_increment35 = default(global::Sigma300.S300_S300Indx_LoadStore.post_increment_return);

        global::Sigma300.S300_S300Indx_LoadStore.prt_inc_rb_return prt_inc_rb37 = default(global::Sigma300.S300_S300Indx_LoadStore.prt_inc_rb_return);


        try 
    	{
            int alt19 = 2;
            int LA19_0 = input.LA(1);

            // The first token must be type 8 and the second decides: a type from POINTER through
            // POINTER_INDEX selects post_increment, POINTER_MOD selects prt_inc_rb, anything else
            // throws; the range test relies on those two constants bounding the accepted types.
            if ( (LA19_0 == 8) )
            {
                int LA19_1 = input.LA(2);

                if ( ((LA19_1 >= POINTER && LA19_1 <= POINTER_INDEX)) )
                {
                    alt19 = 1;
                }
                else if ( (LA19_1 == POINTER_MOD) )
                {
                    alt19 = 2;
                }
                else 
                {
                    NoViableAltException nvae_d98s1 =
                        new NoViableAltException("", 98, 1, input);

                    throw nvae_d98s1;
                }
            }
            else 
            {
                NoViableAltException nvae_d98s0 =
                    new NoViableAltException("", 98, 0, input);

                throw nvae_d98s0;
            }
            switch (alt19) 
            {
                case 1 :
                    {
                    	// In this branch no token is matched here; post_increment matches the
                    	// COMMA itself.
                    	root_0 = (object)adaptor.GetNilNode();

                    	PushFollow(FOLLOW_post_increment_in_post_increment_cmplx2435);
                    	post_increment35 = post_increment();
                    	state._fsp--;
                    	adaptor.AddChild(root_0, post_increment35.Tree);
                    	{
                    	   retval.index = (post_increment35 != null ? post_increment35.index : null) ;
                    	}

                    }
                    break;
                case 2 :
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	// Here the comma is matched locally and left out of the tree before
                    	// prt_inc_rb is parsed.
                    	COMMA36=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_post_increment_cmplx2447);
                    	PushFollow(FOLLOW_prt_inc_rb_in_post_increment_cmplx2452);
                    	prt_inc_rb37 = prt_inc_rb();
                    	state._fsp--;
                    	adaptor.AddChild(root_0, prt_inc_rb37.Tree);
                    	{
                    	   retval.index = (prt_inc_rb37 != null ? prt_inc_rb37.index : null) ; 
                    	    // usedPrtIncRb is parser state rather than part of retval, and
                    	    // memory_arg is the method here that clears it again.
                    	    usedPrtIncRb = true;
                    	}

                    }
                    break;

            }
            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "sp_offset"
    public sp_offset_return sp_offset() // throws RecognitionException [1]
    {   
        // Matches SP then pre_offset; SP is consumed without being added, so after
        // RulePostProcessing the nil root collapses to the pre_offset subtree alone.
        sp_offset_return retval = new sp_offset_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken SP38 = null;
        global::Sigma300.S300_S300Indx_LoadStore.pre_offset_return pre_offset39 = default(global::Sigma300.S300_S300Indx_LoadStore.pre_offset_return);


        try 
    	{
            {
            	root_0 = (object)adaptor.GetNilNode();

            	SP38=(IToken)Match(input,SP,FOLLOW_SP_in_sp_offset2465);
            	PushFollow(FOLLOW_pre_offset_in_sp_offset2468);
            	pre_offset39 = pre_offset();
            	state._fsp--;
            	adaptor.AddChild(root_0, pre_offset39.Tree);

            }

            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start "sp_off_or_mod"
    public sp_off_or_mod_return sp_off_or_mod() // throws RecognitionException [1]
    {   
        // Like sp_offset, but after SP the next token picks the form: MINUS or PLUS leads to
        // pre_offset, INCREASE or DECREASE to inc_dec, and anything else throws; cplx_reg_get
        // wraps the result in STACK_OFFSET.
        sp_off_or_mod_return retval = new sp_off_or_mod_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken SP40 = null;
        global::Sigma300.S300_S300Indx_LoadStore.pre_offset_return pre_offset41 = default(global::Sigma300.S300_S300Indx_LoadStore.pre_offset_return);

        global::Sigma300.S300_S300Indx_LoadStore.inc_dec_return inc_dec42 = default(global::Sigma300.S300_S300Indx_LoadStore.inc_dec_return);


        try 
    	{
            {
            	root_0 = (object)adaptor.GetNilNode();

            	SP40=(IToken)Match(input,SP,FOLLOW_SP_in_sp_off_or_mod2477);
            	int alt20 = 2;
            	int LA20_0 = input.LA(1);

            	if ( (LA20_0 == MINUS || LA20_0 == PLUS) )
            	{
            	    alt20 = 1;
            	}
            	else if ( (LA20_0 == INCREASE || LA20_0 == DECREASE) )
            	{
            	    alt20 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d99s0 =
            	        new NoViableAltException("", 99, 0, input);

            	    throw nvae_d99s0;
            	}
            	switch (alt20) 
            	{
            	    case 1 :
            	        {
            	        	PushFollow(FOLLOW_pre_offset_in_sp_off_or_mod2481);
            	        	pre_offset41 = pre_offset();
            	        	state._fsp--;
            	        	adaptor.AddChild(root_0, pre_offset41.Tree);

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	PushFollow(FOLLOW_inc_dec_in_sp_off_or_mod2483);
            	        	inc_dec42 = inc_dec();
            	        	state._fsp--;
            	        	adaptor.AddChild(root_0, inc_dec42.Tree);

            	        }
            	        break;

            	}


            }

            // Stop and the token boundaries are set only when one of the two branches completed.
            retval.Stop = (IToken)input.LT(-1);

            {	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);}
        }

            catch (RecognitionException re) 
        	{
            	// On failure the error node spans from Start to the last consumed token, so
            	// cplx_reg_get receives it as its offset subtree.
            	ReportError(re);
            	Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

            }
        finally 
    	{
        }
        return retval;
    }

}
