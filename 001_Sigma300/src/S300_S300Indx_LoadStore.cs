/*
 * Parses four assignment forms that move data between a memory operand and either an accumulator
 * or a pointer register, and rewrites each into one tree whose root is built from the ASSIGN
 * token. The root is LDSTIA_AB for the accumulator forms and LDSTIA_PTR for the pointer forms.
 * Each rule matches its tokens in source order. It parses memory_arg and post_increment itself and
 * reaches accum, pointer and sat_signext through gS300. It then checks that an optional
 * post-increment agrees with the memory operand before building the tree. Load and store produce
 * the same child layout, told apart only by a LOAD or STORE marker node. On a recognition error a
 * rule reports it, resynchronizes and returns an error node in place of the tree.
 */
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

namespace Sigma300;
public 	partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser {

	/// <summary>
	/// This is the parser for the indexed load/store grammar part. It shares RecognizerSharedState
	/// with the main parser, so both advance over the same tokens and use the same follow stack.
	/// Rules from other grammar parts (accum, pointer, sat_signext) are called through
	/// gS300.
	/// </summary>
	public S300_S300Indx_LoadStore(ITokenStream input, RecognizerSharedState state, S300Parser gS300) 
    	: base(input, state) {
		// Every rule below creates its nodes and rewrite streams from this adaptor, so the trees
		// it returns are CommonTree nodes unless a caller replaces the adaptor through
		// TreeAdaptor.
		this.adaptor = new CommonTreeAdaptor();
		// Prepares the recognizer's cyclic prediction tables before any rule can run. The rules in
		// this part decide their optional elements with direct LA checks instead.
		InitializeCyclicDFAs();

		// gS300 and gParent both receive the same main parser object. gS300 is the typed handle
		// through which accum, pointer and sat_signext are invoked.
		this.gS300 = gS300;
        gParent = gS300;
	}

	/// <summary>
	/// Lets a caller swap the tree node factory. Set it before calling a rule, because each rule
	/// builds its rewrite streams from the adaptor current at entry.
	/// </summary>
	public ITreeAdaptor TreeAdaptor {
		get { return this.adaptor; }
		set {
		    this.adaptor = value;
		}
	}

    /// <summary>
    /// Returns the main parser's token name table, so token types matched here are named the same
    /// way as in the rest of the grammar.
    /// </summary>
    public override string[] TokenNames {
		get { return S300Parser.tokenNames; }
    }

    /// <summary>
    /// Names the grammar part that this recognizer implements, separate from the main grammar's
    /// name.
    /// </summary>
    public override string GrammarFileName {
		get { return "S300/S300_S300Indx_LoadStore.g"; }
    }


    /// <summary>
    /// Tree holds either the rewritten LDSTIA_AB tree or, after a recognition error, an error node.
    /// </summary>;

    // $ANTLR start "acc_load_idx"
    // S300/S300_S300Indx_LoadStore.g:190:1: acc_load_idx : accum ASSIGN memory_arg ( post_increment )? ( sat_signext )? ;
    public S300_S300Indx_LoadStore.acc_load_idx_return acc_load_idx() // throws RecognitionException [1]
    {   
        // Start is taken before anything is consumed. Together with Stop, which is set after the
        // rewrite, it bounds the tokens covered by the returned tree or error node.
        S300_S300Indx_LoadStore.acc_load_idx_return retval = new S300_S300Indx_LoadStore.acc_load_idx_return();
        retval.Start = input.LT(1);

        // root_0 stays null until the rewrite. If an exception occurs earlier, the catch block
        // supplies the tree instead.
        object root_0 = null;

        IToken ASSIGN6 = null;
        S300_S300Indx_LoadStore.memory_arg_return memory_arg7 = default(S300_S300Indx_LoadStore.memory_arg_return);

        S300_S300Indx_LoadStore.post_increment_return post_increment8 = default(S300_S300Indx_LoadStore.post_increment_return);

        S300_S300RegToRegMoves.accum_return accum5 = default(S300_S300RegToRegMoves.accum_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext9 = default(S300_S300IndexedAccStoreClr.sat_signext_return);


        // Each parsed piece is pushed into a rewrite stream labelled with its element name. The
        // streams hand the pieces back in the order the rewrite asks for them, and the label
        // identifies the element if a stream is read when empty.
        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        RewriteRuleSubtreeStream stream_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule post_increment");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        RewriteRuleSubtreeStream stream_memory_arg = new RewriteRuleSubtreeStream(adaptor,"rule memory_arg");
        RewriteRuleSubtreeStream stream_accum = new RewriteRuleSubtreeStream(adaptor,"rule accum");
        try {
            // S300/S300_S300Indx_LoadStore.g:191:3: ( accum ASSIGN memory_arg ( post_increment )? ( sat_signext )? )
            // S300/S300_S300Indx_LoadStore.g:191:5: accum ASSIGN memory_arg ( post_increment )? ( sat_signext )?
            {
            	// PushFollow records the follow set used for recovery inside the called rule, and
            	// the decrement after the call pops it. The two must stay paired around every
            	// sub-rule call, including calls that go through gS300.
            	PushFollow(FOLLOW_accum_in_acc_load_idx49);
            	// accum belongs to another grammar part and is reached through gS300. It consumes
            	// from the same token stream, so input has moved past the accumulator when it
            	// returns.
            	accum5 = gS300.accum();
            	state._fsp--;

            	stream_accum.Add(accum5.Tree);
            	// Match consumes the assignment token or raises a recognition error. The token is
            	// kept because it becomes the root of the output tree.
            	ASSIGN6=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_acc_load_idx53); 
            	stream_ASSIGN.Add(ASSIGN6);

            	PushFollow(FOLLOW_memory_arg_in_acc_load_idx57);
            	// memory_arg is this part's own rule and is called with true. Its return carries
            	// offset and index, which the checks after the optional suffixes read.
            	memory_arg7 = memory_arg(true);
            	state._fsp--;

            	stream_memory_arg.Add(memory_arg7.Tree);
            	// S300/S300_S300Indx_LoadStore.g:191:28: ( post_increment )?
            	int alt18 = 2;
            	// alt18 starts at 2, meaning skip. post_increment is chosen only when the next
            	// token has type 8 and the one after it lies in POINTER..POINTER_INDEX. For
            	// example, type 8 followed by POINTER enters post_increment. Type 8 followed by
            	// any other token leaves post_increment out, and the same token is then seen by
            	// the sat_signext check below.
            	int LA18_0 = input.LA(1);

            	if ( (LA18_0 == 8) )
            	{
            	    int LA18_1 = input.LA(2);

            	    if ( ((LA18_1 >= POINTER && LA18_1 <= POINTER_INDEX)) )
            	    {
            	        alt18 = 1;
            	    }
            	}
            	switch (alt18) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: post_increment
            	        {
            	        	PushFollow(FOLLOW_post_increment_in_acc_load_idx63);
            	        	post_increment8 = post_increment();
            	        	state._fsp--;

            	        	stream_post_increment.Add(post_increment8.Tree);

            	        }
            	        break;

            	}

            	// S300/S300_S300Indx_LoadStore.g:191:44: ( sat_signext )?
            	int alt19 = 2;
            	// This check looks only at the current token. Any type 8 token still waiting here
            	// goes to sat_signext, so both suffixes can appear, with post_increment first.
            	int LA19_0 = input.LA(1);

            	if ( (LA19_0 == 8) )
            	{
            	    alt19 = 1;
            	}
            	switch (alt19) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: sat_signext
            	        {
            	        	PushFollow(FOLLOW_sat_signext_in_acc_load_idx66);
            	        	// sat_signext is defined in another grammar part and consumes from the
            	        	// shared stream, so after it returns, LT(-1) is its last token.
            	        	sat_signext9 = gS300.sat_signext();
            	        	state._fsp--;

            	        	stream_sat_signext.Add(sat_signext9.Tree);

            	        }
            	        break;

            	}

            	// An offset inside the memory operand and a post-increment exclude each other. The
            	// post-increment's source text serves as a presence test: it is null when
            	// post_increment was not parsed, so the exception is thrown only when both are
            	// written.
            	if ( ((memory_arg7 != null) ? memory_arg7.offset : false) && (((post_increment8 != null) ? input.ToString((IToken)post_increment8.Start, (IToken)post_increment8.Stop) : null) != null) )
            	{
            	    throw new Sigma300.SigmaParseExcpetion("cannot have both pointer value in [] and offset", input);
            	}

            	// When a post-increment is present, its index must match the index that memory_arg
            	// returned. The two are compared with !=, and a mismatch throws a
            	// SigmaParseExcpetion instead of building a tree.
            	if (((post_increment8 != null) ? input.ToString((IToken)post_increment8.Start, (IToken)post_increment8.Stop) : null) != null)
            	{
            	    if ( ((memory_arg7 != null) ? memory_arg7.index : null) != ((post_increment8 != null) ? post_increment8.index : null) )
            	    {
            	        throw new Sigma300.SigmaParseExcpetion("inconsistent index register used with array", input);
            	    }
            	}


            	// AST REWRITE
            	// elements:          sat_signext, memory_arg, accum, ASSIGN, post_increment
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	// The rewrite starts from a fresh nil node, so root_0 holds only the new tree. Its
            	// children are LOAD, memory_arg, an optional post_increment, an optional
            	// sat_signext, and then accum.
            	root_0 = (Object)adaptor.GetNilNode();
            	// 195:5: -> ^( LDSTIA_AB ASSIGN LOAD memory_arg ( post_increment )? ( sat_signext )? accum )
            	{
            	    // S300/S300_S300Indx_LoadStore.g:195:8: ^( LDSTIA_AB ASSIGN LOAD memory_arg ( post_increment )? ( sat_signext )? accum )
            	    {
            	    Object root_1 = (Object)adaptor.GetNilNode();
            	    // The root gets type LDSTIA_AB but is created from the ASSIGN token, so it
            	    // keeps that token's text and position for later messages.
            	    root_1 = (Object)adaptor.BecomeRoot(adaptor.Create(LDSTIA_AB, ASSIGN6), root_1);

            	    // The LOAD marker is an imaginary node that records the direction. It is the
            	    // only child that differs from the tree acc_store_idx builds.
            	    adaptor.AddChild(root_1, (Object)adaptor.Create(LOAD, "LOAD"));
            	    adaptor.AddChild(root_1, stream_memory_arg.NextTree());
            	    // S300/S300_S300Indx_LoadStore.g:195:44: ( post_increment )?
            	    if ( stream_post_increment.HasNext )
            	    {
            	        // An optional subtree is added only if its stream received one during
            	        // parsing. If the suffix was skipped, no placeholder is inserted, so later
            	        // child positions shift left by one.
            	        adaptor.AddChild(root_1, stream_post_increment.NextTree());
            	    }
            	    stream_post_increment.Reset();
            	    // S300/S300_S300Indx_LoadStore.g:195:60: ( sat_signext )?
            	    if ( stream_sat_signext.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
            	    }
            	    stream_sat_signext.Reset();
            	    // The accumulator is added last although it came first in the source.
            	    // Consumers therefore find the memory operand right after the marker and the
            	    // register at the end in every form.
            	    adaptor.AddChild(root_1, stream_accum.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// Stop is the last token this rule consumed, which is the final token of whichever
            	// element was matched last.
            	retval.Tree = root_0;retval.Tree = root_0;((ParserRuleReturnScope)retval).Stop = input.LT(-1);

            	// RulePostProcessing removes the nil wrapper around the single child, so the
            	// returned tree's root is the LDSTIA_AB node itself.
            	retval.Tree = (Object)adaptor.RulePostProcessing(root_0);
            	// Marks the tree with the Start..Stop token range so later stages can map it back
            	// to the source text.
            	adaptor.SetTokenBoundaries((Object) retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

        }

        	catch (RecognitionException e) {
        	    // On a recognition error the rule reports it and lets Recover skip tokens using
        	    // the follow sets on the shared stack. The partial tree is then replaced by an
        	    // error node that spans from Start to the last consumed token.
        	    ReportError(e);
        		Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);	
        	}

        finally {
        }
        // The return scope is returned on both the success and error paths, so callers must look
        // at its tree to tell which happened.
        return retval;
    }
    // $ANTLR end "acc_load_idx"


    // $ANTLR start "acc_store_idx"
    // S300/S300_S300Indx_LoadStore.g:197:1: acc_store_idx : memory_arg ASSIGN accum ( post_increment )? ( sat_signext )? ;
    public S300_S300Indx_LoadStore.acc_store_idx_return acc_store_idx() // throws RecognitionException [1]
    {   
        // Mirrors acc_load_idx with the source order reversed: memory operand, ASSIGN, then
        // accumulator. The suffix handling and checks are the same, and the tree differs only in
        // its STORE marker.
        S300_S300Indx_LoadStore.acc_store_idx_return retval = new S300_S300Indx_LoadStore.acc_store_idx_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken ASSIGN11 = null;
        S300_S300Indx_LoadStore.memory_arg_return memory_arg10 = default(S300_S300Indx_LoadStore.memory_arg_return);

        S300_S300Indx_LoadStore.post_increment_return post_increment13 = default(S300_S300Indx_LoadStore.post_increment_return);

        S300_S300RegToRegMoves.accum_return accum12 = default(S300_S300RegToRegMoves.accum_return);

        S300_S300IndexedAccStoreClr.sat_signext_return sat_signext14 = default(S300_S300IndexedAccStoreClr.sat_signext_return);


        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        RewriteRuleSubtreeStream stream_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule post_increment");
        RewriteRuleSubtreeStream stream_sat_signext = new RewriteRuleSubtreeStream(adaptor,"rule sat_signext");
        RewriteRuleSubtreeStream stream_memory_arg = new RewriteRuleSubtreeStream(adaptor,"rule memory_arg");
        RewriteRuleSubtreeStream stream_accum = new RewriteRuleSubtreeStream(adaptor,"rule accum");
        try {
            // S300/S300_S300Indx_LoadStore.g:198:3: ( memory_arg ASSIGN accum ( post_increment )? ( sat_signext )? )
            // S300/S300_S300Indx_LoadStore.g:198:5: memory_arg ASSIGN accum ( post_increment )? ( sat_signext )?
            {
            	// The memory operand is parsed first here. Its offset and index are still only
            	// checked after both optional suffixes have been read.
            	PushFollow(FOLLOW_memory_arg_in_acc_store_idx106);
            	memory_arg10 = memory_arg(true);
            	state._fsp--;

            	stream_memory_arg.Add(memory_arg10.Tree);
            	ASSIGN11=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_acc_store_idx111); 
            	stream_ASSIGN.Add(ASSIGN11);

            	PushFollow(FOLLOW_accum_in_acc_store_idx113);
            	// The accumulator being stored is parsed through gS300 after the assignment token,
            	// from the same shared stream.
            	accum12 = gS300.accum();
            	state._fsp--;

            	stream_accum.Add(accum12.Tree);
            	// S300/S300_S300Indx_LoadStore.g:198:29: ( post_increment )?
            	int alt20 = 2;
            	// This is the same two-token decision as in the load form. Type 8 enters
            	// post_increment only when the next token is in POINTER..POINTER_INDEX, and
            	// otherwise it is left for sat_signext.
            	int LA20_0 = input.LA(1);

            	if ( (LA20_0 == 8) )
            	{
            	    int LA20_1 = input.LA(2);

            	    if ( ((LA20_1 >= POINTER && LA20_1 <= POINTER_INDEX)) )
            	    {
            	        alt20 = 1;
            	    }
            	}
            	switch (alt20) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: post_increment
            	        {
            	        	PushFollow(FOLLOW_post_increment_in_acc_store_idx117);
            	        	post_increment13 = post_increment();
            	        	state._fsp--;

            	        	stream_post_increment.Add(post_increment13.Tree);

            	        }
            	        break;

            	}

            	// S300/S300_S300Indx_LoadStore.g:198:45: ( sat_signext )?
            	int alt21 = 2;
            	int LA21_0 = input.LA(1);

            	// Any type 8 token still present, including one that follows a parsed
            	// post_increment, is handed to sat_signext.
            	if ( (LA21_0 == 8) )
            	{
            	    alt21 = 1;
            	}
            	switch (alt21) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: sat_signext
            	        {
            	        	PushFollow(FOLLOW_sat_signext_in_acc_store_idx120);
            	        	sat_signext14 = gS300.sat_signext();
            	        	state._fsp--;

            	        	stream_sat_signext.Add(sat_signext14.Tree);

            	        }
            	        break;

            	}

            	// An offset inside the brackets and a post-increment together throw a
            	// SigmaParseExcpetion before any tree is built.
            	if ( ((memory_arg10 != null) ? memory_arg10.offset : false) && (((post_increment13 != null) ? input.ToString((IToken)post_increment13.Start, (IToken)post_increment13.Stop) : null) != null) )
            	{
            	    throw new Sigma300.SigmaParseExcpetion("cannot have both pointer value in [] and offset", input);
            	}

            	if (((post_increment13 != null) ? input.ToString((IToken)post_increment13.Start, (IToken)post_increment13.Stop) : null) != null)
            	{
            	    // The index returned by memory_arg and the index returned by post_increment
            	    // must agree with respect to the != comparison. Otherwise the store is
            	    // rejected.
            	    if ( ((memory_arg10 != null) ? memory_arg10.index : null) != ((post_increment13 != null) ? post_increment13.index : null) )
            	    {
            	        throw new Sigma300.SigmaParseExcpetion("inconsistent index register used with array", input);
            	    }
            	}


            	// AST REWRITE
            	// elements:          ASSIGN, post_increment, sat_signext, memory_arg, accum
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (Object)adaptor.GetNilNode();
            	// 202:5: -> ^( LDSTIA_AB ASSIGN STORE memory_arg ( post_increment )? ( sat_signext )? accum )
            	{
            	    // S300/S300_S300Indx_LoadStore.g:202:8: ^( LDSTIA_AB ASSIGN STORE memory_arg ( post_increment )? ( sat_signext )? accum )
            	    {
            	    Object root_1 = (Object)adaptor.GetNilNode();
            	    // The root again comes from the ASSIGN token, so store and load trees share
            	    // the LDSTIA_AB type and only the STORE child tells them apart.
            	    root_1 = (Object)adaptor.BecomeRoot(adaptor.Create(LDSTIA_AB, ASSIGN11), root_1);

            	    adaptor.AddChild(root_1, (Object)adaptor.Create(STORE, "STORE"));
            	    adaptor.AddChild(root_1, stream_memory_arg.NextTree());
            	    // S300/S300_S300Indx_LoadStore.g:202:44: ( post_increment )?
            	    if ( stream_post_increment.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_post_increment.NextTree());
            	    }
            	    stream_post_increment.Reset();
            	    // S300/S300_S300Indx_LoadStore.g:202:60: ( sat_signext )?
            	    if ( stream_sat_signext.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sat_signext.NextTree());
            	    }
            	    stream_sat_signext.Reset();
            	    // accum, the value being stored, goes last although it was parsed second,
            	    // matching the layout of the load tree.
            	    adaptor.AddChild(root_1, stream_accum.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// Stop is set to the last consumed token before post-processing, so the token
            	// boundaries cover the whole statement.
            	retval.Tree = root_0;retval.Tree = root_0;((ParserRuleReturnScope)retval).Stop = input.LT(-1);

            	retval.Tree = (Object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries((Object) retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

        }

        	catch (RecognitionException e) {
        	    // The same recovery as in the load form applies: report the error, resynchronize,
        	    // and return an error node covering the consumed tokens.
        	    ReportError(e);
        		Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);	
        	}

        finally {
        }
        return retval;
    }
    // $ANTLR end "acc_store_idx"


    // $ANTLR start "mov_reg_load_ix"
    // S300/S300_S300Indx_LoadStore.g:206:1: mov_reg_load_ix : pointer ASSIGN memory_arg ( post_increment )? ;
    public S300_S300Indx_LoadStore.mov_reg_load_ix_return mov_reg_load_ix() // throws RecognitionException [1]
    {   
        // Loads a pointer register from a memory operand. Unlike the accumulator forms it has no
        // sat_signext suffix and rewrites into an LDSTIA_PTR tree.
        S300_S300Indx_LoadStore.mov_reg_load_ix_return retval = new S300_S300Indx_LoadStore.mov_reg_load_ix_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken ASSIGN16 = null;
        S300_S300Indx_LoadStore.memory_arg_return memory_arg17 = default(S300_S300Indx_LoadStore.memory_arg_return);

        S300_S300Indx_LoadStore.post_increment_return post_increment18 = default(S300_S300Indx_LoadStore.post_increment_return);

        S300_S300RegToRegMoves.pointer_return pointer15 = default(S300_S300RegToRegMoves.pointer_return);


        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        RewriteRuleSubtreeStream stream_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule post_increment");
        RewriteRuleSubtreeStream stream_memory_arg = new RewriteRuleSubtreeStream(adaptor,"rule memory_arg");
        RewriteRuleSubtreeStream stream_pointer = new RewriteRuleSubtreeStream(adaptor,"rule pointer");
        try {
            // S300/S300_S300Indx_LoadStore.g:207:3: ( pointer ASSIGN memory_arg ( post_increment )? )
            // S300/S300_S300Indx_LoadStore.g:207:5: pointer ASSIGN memory_arg ( post_increment )?
            {
            	PushFollow(FOLLOW_pointer_in_mov_reg_load_ix159);
            	// pointer is parsed by another grammar part through gS300 and consumes the
            	// register tokens from the shared stream.
            	pointer15 = gS300.pointer();
            	state._fsp--;

            	stream_pointer.Add(pointer15.Tree);
            	ASSIGN16=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_mov_reg_load_ix163); 
            	stream_ASSIGN.Add(ASSIGN16);

            	PushFollow(FOLLOW_memory_arg_in_mov_reg_load_ix167);
            	memory_arg17 = memory_arg(true);
            	state._fsp--;

            	stream_memory_arg.Add(memory_arg17.Tree);
            	// S300/S300_S300Indx_LoadStore.g:207:30: ( post_increment )?
            	int alt22 = 2;
            	// With no sat_signext alternative, one token of lookahead decides, and any type 8
            	// token after the memory operand starts post_increment. For example, type 8
            	// followed by a non-pointer token enters post_increment here, so post_increment
            	// itself must match or raise a recognition error. In the accumulator forms the
            	// same tokens would go to sat_signext.
            	int LA22_0 = input.LA(1);

            	if ( (LA22_0 == 8) )
            	{
            	    alt22 = 1;
            	}
            	switch (alt22) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: post_increment
            	        {
            	        	PushFollow(FOLLOW_post_increment_in_mov_reg_load_ix172);
            	        	post_increment18 = post_increment();
            	        	state._fsp--;

            	        	stream_post_increment.Add(post_increment18.Tree);

            	        }
            	        break;

            	}

            	// The same rule as for the accumulator forms applies: a bracketed offset and a
            	// post-increment cannot both be given.
            	if ( ((memory_arg17 != null) ? memory_arg17.offset : false) && (((post_increment18 != null) ? input.ToString((IToken)post_increment18.Start, (IToken)post_increment18.Stop) : null) != null) )
            	{
            	    throw new Sigma300.SigmaParseExcpetion("cannot have both pointer value in [] and offset", input);
            	}

            	if (((post_increment18 != null) ? input.ToString((IToken)post_increment18.Start, (IToken)post_increment18.Stop) : null) != null)
            	{
            	    // A present post-increment must use the index that memory_arg returned.
            	    // Otherwise a SigmaParseExcpetion is thrown.
            	    if ( ((memory_arg17 != null) ? memory_arg17.index : null) != ((post_increment18 != null) ? post_increment18.index : null) )
            	    {
            	        throw new Sigma300.SigmaParseExcpetion("inconsistent index register used with array", input);
            	    }
            	}


            	// AST REWRITE
            	// elements:          memory_arg, post_increment, pointer, ASSIGN
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (Object)adaptor.GetNilNode();
            	// 212:5: -> ^( LDSTIA_PTR ASSIGN LOAD memory_arg ( post_increment )? pointer )
            	{
            	    // S300/S300_S300Indx_LoadStore.g:212:8: ^( LDSTIA_PTR ASSIGN LOAD memory_arg ( post_increment )? pointer )
            	    {
            	    Object root_1 = (Object)adaptor.GetNilNode();
            	    // Builds LDSTIA_PTR rooted at the ASSIGN token, with children LOAD,
            	    // memory_arg, an optional post_increment, and the pointer register last.
            	    root_1 = (Object)adaptor.BecomeRoot(adaptor.Create(LDSTIA_PTR, ASSIGN16), root_1);

            	    adaptor.AddChild(root_1, (Object)adaptor.Create(LOAD, "LOAD"));
            	    adaptor.AddChild(root_1, stream_memory_arg.NextTree());
            	    // S300/S300_S300Indx_LoadStore.g:212:45: ( post_increment )?
            	    if ( stream_post_increment.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_post_increment.NextTree());
            	    }
            	    stream_post_increment.Reset();
            	    // The pointer destination is placed last, mirroring where accum sits in the
            	    // LDSTIA_AB trees.
            	    adaptor.AddChild(root_1, stream_pointer.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// Records the final consumed token as Stop, which is the last token of the memory
            	// operand or of the post-increment.
            	retval.Tree = root_0;retval.Tree = root_0;((ParserRuleReturnScope)retval).Stop = input.LT(-1);

            	retval.Tree = (Object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries((Object) retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

        }

        	catch (RecognitionException e) {
        	    ReportError(e);
        		Recover(input,e);
            // After Recover, the tree becomes an error node from Start to the last consumed token,
            // and the return scope is still handed back.
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);	
        	}

        finally {
        }
        return retval;
    }
    // $ANTLR end "mov_reg_load_ix"


    // $ANTLR start "mov_reg_store_ix"
    // S300/S300_S300Indx_LoadStore.g:214:1: mov_reg_store_ix : memory_arg ASSIGN pointer ( post_increment )? ;
    public S300_S300Indx_LoadStore.mov_reg_store_ix_return mov_reg_store_ix() // throws RecognitionException [1]
    {   
        // Stores a pointer register to memory. The source order is memory operand, ASSIGN, then
        // pointer, followed by an optional post-increment.
        S300_S300Indx_LoadStore.mov_reg_store_ix_return retval = new S300_S300Indx_LoadStore.mov_reg_store_ix_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken ASSIGN20 = null;
        S300_S300Indx_LoadStore.memory_arg_return memory_arg19 = default(S300_S300Indx_LoadStore.memory_arg_return);

        S300_S300Indx_LoadStore.post_increment_return post_increment22 = default(S300_S300Indx_LoadStore.post_increment_return);

        S300_S300RegToRegMoves.pointer_return pointer21 = default(S300_S300RegToRegMoves.pointer_return);


        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        RewriteRuleSubtreeStream stream_post_increment = new RewriteRuleSubtreeStream(adaptor,"rule post_increment");
        RewriteRuleSubtreeStream stream_memory_arg = new RewriteRuleSubtreeStream(adaptor,"rule memory_arg");
        RewriteRuleSubtreeStream stream_pointer = new RewriteRuleSubtreeStream(adaptor,"rule pointer");
        try {
            // S300/S300_S300Indx_LoadStore.g:215:3: ( memory_arg ASSIGN pointer ( post_increment )? )
            // S300/S300_S300Indx_LoadStore.g:215:5: memory_arg ASSIGN pointer ( post_increment )?
            {
            	PushFollow(FOLLOW_memory_arg_in_mov_reg_store_ix206);
            	memory_arg19 = memory_arg(true);
            	state._fsp--;

            	stream_memory_arg.Add(memory_arg19.Tree);
            	ASSIGN20=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_mov_reg_store_ix211); 
            	stream_ASSIGN.Add(ASSIGN20);

            	PushFollow(FOLLOW_pointer_in_mov_reg_store_ix213);
            	// The pointer being stored is parsed through gS300 after the assignment token.
            	pointer21 = gS300.pointer();
            	state._fsp--;

            	stream_pointer.Add(pointer21.Tree);
            	// S300/S300_S300Indx_LoadStore.g:215:31: ( post_increment )?
            	int alt23 = 2;
            	// Any type 8 token here enters post_increment, because there is no sat_signext
            	// alternative to compete with.
            	int LA23_0 = input.LA(1);

            	if ( (LA23_0 == 8) )
            	{
            	    alt23 = 1;
            	}
            	switch (alt23) 
            	{
            	    case 1 :
            	        // S300/S300_S300Indx_LoadStore.g:0:0: post_increment
            	        {
            	        	PushFollow(FOLLOW_post_increment_in_mov_reg_store_ix217);
            	        	post_increment22 = post_increment();
            	        	state._fsp--;

            	        	stream_post_increment.Add(post_increment22.Tree);

            	        }
            	        break;

            	}

            	// An offset in the memory operand combined with a parsed post-increment throws
            	// before the tree is built.
            	if ( ((memory_arg19 != null) ? memory_arg19.offset : false) && (((post_increment22 != null) ? input.ToString((IToken)post_increment22.Start, (IToken)post_increment22.Stop) : null) != null) )
            	{
            	    throw new Sigma300.SigmaParseExcpetion("cannot have both pointer value in [] and offset", input);
            	}

            	if (((post_increment22 != null) ? input.ToString((IToken)post_increment22.Start, (IToken)post_increment22.Stop) : null) != null)
            	{
            	    // The post-increment's index must match the one memory_arg returned, compared
            	    // with !=.
            	    if ( ((memory_arg19 != null) ? memory_arg19.index : null) != ((post_increment22 != null) ? post_increment22.index : null) )
            	    {
            	        throw new Sigma300.SigmaParseExcpetion("inconsistent index register used with array", input);
            	    }
            	}


            	// AST REWRITE
            	// elements:          post_increment, pointer, memory_arg, ASSIGN
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (Object)adaptor.GetNilNode();
            	// 219:5: -> ^( LDSTIA_PTR ASSIGN STORE memory_arg ( post_increment )? pointer )
            	{
            	    // S300/S300_S300Indx_LoadStore.g:219:8: ^( LDSTIA_PTR ASSIGN STORE memory_arg ( post_increment )? pointer )
            	    {
            	    Object root_1 = (Object)adaptor.GetNilNode();
            	    // The root has type LDSTIA_PTR and is built from the ASSIGN token, and the
            	    // STORE child distinguishes it from the tree mov_reg_load_ix builds.
            	    root_1 = (Object)adaptor.BecomeRoot(adaptor.Create(LDSTIA_PTR, ASSIGN20), root_1);

            	    adaptor.AddChild(root_1, (Object)adaptor.Create(STORE, "STORE"));
            	    adaptor.AddChild(root_1, stream_memory_arg.NextTree());
            	    // S300/S300_S300Indx_LoadStore.g:219:46: ( post_increment )?
            	    if ( stream_post_increment.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_post_increment.NextTree());
            	    }
            	    stream_post_increment.Reset();
            	    // The pointer is added last, so both pointer forms have the same child
            	    // positions.
            	    adaptor.AddChild(root_1, stream_pointer.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// Stop marks the last consumed token, so the tree's token range covers the whole
            	// store statement.
            	retval.Tree = root_0;retval.Tree = root_0;((ParserRuleReturnScope)retval).Stop = input.LT(-1);

            	retval.Tree = (Object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries((Object) retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

        }

        	catch (RecognitionException e) {
        	    // Reports the error and resynchronizes, then substitutes an error node spanning
        	    // from Start to the last consumed token.
        	    ReportError(e);
        		Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);	
        	}

        finally {
        }
        // The return scope is returned on every path, so callers must inspect its tree to see
        // whether parsing succeeded.
        return retval;
    }
    // $ANTLR end "mov_reg_store_ix"

}
