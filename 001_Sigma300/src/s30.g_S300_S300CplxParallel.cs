/*
 * Parses the parallel complex instruction form of an S300 program using the Antlr.Runtime
 * recognizer API, and checks operand registers against shared state for that form. cplx_parallel
 * accepts either a braced group, optionally led by MC, or a run of PP tokens. In both forms it
 * calls cplx_parll_ops, which uses dfa8 to pick one of fifteen combinations of ALU, MAC,
 * load/store and DAG sub-instructions and collects their subtrees, and both forms produce a
 * PRLL_CMPLX tree over that result. ComapreSrcSchedIndex compares two source registers with values
 * held in shared fields, then either throws SigmaParseExcpetion or returns a flag. cplx_parallel
 * resets part of that shared state on entry and checks it after the closing brace.
 */
using System; using Antlr.Runtime; using IList = System.Collections.IList; using ArrayList = System.Collections.ArrayList; using Stack = Antlr.Runtime.Collections.StackList; using IDictionary = System.Collections.IDictionary; using Hashtable = System.Collections.Hashtable;

using System.Collections.Generic;
using Antlr.Runtime.Tree;
using Sigma300;
namespace Sigma300;
public partial class S300_S300CplxParallel : Sigma300.SigmaParser {
    /// <summary>
    /// Builds the parser on the given token stream and recognizer state. It installs a
    /// CommonTreeAdaptor for every tree the rules below build, and prepares the cyclic DFAs that
    /// rule prediction relies on.
    /// </summary>
    public S300_S300CplxParallel(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
        : base(input, state) {
        adaptor = new CommonTreeAdaptor();
        // _schedIndexSrc_ starts at -1. Until it changes, every != 0 and != 1 test in
        // ComapreSrcSchedIndex passes and every == 0 and == 1 test fails.
        _schedIndexSrc_ = -1;
        InitializeCyclicDFAs();
        // gS300 and gParent are set to the same S300Parser instance.
        this.gS300  = gS300;
        gParent = gS300;


    }


    /// <summary>
    /// A new adaptor set here is used by every rewrite stream and node that a rule creates after
    /// the change. Streams already built keep the adaptor they were constructed with.
    /// </summary>
    public ITreeAdaptor TreeAdaptor
    {
        get { return this.adaptor; }
        set {
    	    this.adaptor = value;
    	}
    }
    /// <summary>
    /// Token names come from S300Parser's table, so token type numbers here map to the same names
    /// used there.
    /// </summary>
    override public string[] TokenNames {
		get { return S300Parser.tokenNames; }
    }

    override public string GrammarFileName {
		get { return "/Users/developer/ANTLR_WORKS/S300-V2/S300-V2.g"; }
    }

    /// <summary>
    /// Checks two source register names, op1 and op2 (either may be null), against
    /// _prev_maccplx_l_reg_, _prev_alumacc_, the _alumacFlag and _mcFlag flags, and
    /// _schedIndexSrc_. It throws SigmaParseExcpetion when a rule is broken and otherwise returns
    /// go_for_rbar_mac. All comparisons use string ==, which compares text. When
    /// _skip_sched_validation is set, several throws are bypassed and the result is recomputed from
    /// the scheduler index and the repeat flags.
    /// </summary>
    bool ComapreSrcSchedIndex(string op1, string op2, ITokenStream input)
    {

        // Starts false. Each check below may set it, and the _skip_sched_validation block can
        // overwrite it.
        bool go_for_rbar_mac = false;

        // With _alumacFlag set, an operand naming _prev_maccplx_l_reg_ is rejected in three cases:
        // _mcFlag is also set, both operands are given, or _prev_maccplx_l_reg_ differs from
        // _prev_alumacc_. In the inner test && binds tighter than ||, so the both-operands pair is
        // one term. Skipped schedule validation suppresses the throw.
        if ( (_alumacFlag == true && op1 != null && op1 == _prev_maccplx_l_reg_) || ( _alumacFlag == true && op2 != null && op2 == _prev_maccplx_l_reg_ ))
        {
            if ( _mcFlag == true || (op1 != null && op2 != null || !(_prev_maccplx_l_reg_ == _prev_alumacc_)))
            {
            if ((!_skip_sched_validation))
				{
					throw new SigmaParseExcpetion(string.Format("ERROR: Accumulator (L0) cannot be used with cross bar register"), input);
				}
            }
        }

        // Mirrors the check above, with _mcFlag and _prev_alumacc_ in the outer test and
        // _alumacFlag in place of _mcFlag in the inner one.
        if ( (_mcFlag == true && op1 != null && op1 == _prev_alumacc_) || ( _mcFlag == true && op2 != null && op2 == _prev_alumacc_ ))
        {
            if ( _alumacFlag == true || (op1 != null && op2 != null || !(_prev_maccplx_l_reg_ == _prev_alumacc_)))
            {
            if ((!_skip_sched_validation))
				{
					throw new SigmaParseExcpetion(string.Format("ERROR: Accumulator (L0) cannot be used with cross bar register"), input);
				}
            }
        }
        // When op1 is present and is not _prev_maccplx_l_reg_, the cases are tried in order and
        // the first match decides the flag; a pair that matches none of them throws. Example: op1
        // equals _prev_alumacc_ and op2 is null, so the first case matches and the flag becomes
        // true. Example: op1 is a third register, op2 is null, and both previous registers are
        // non-null, so no case matches and it throws.
        if ( op1 != null && op1 != _prev_maccplx_l_reg_ )
        {
            if ( op1 == _prev_alumacc_ && op2 == null || _prev_alumacc_ == null  && op2 == null )
                go_for_rbar_mac = true;
            else if ( op2 == null && _prev_maccplx_l_reg_ == null && _prev_alumacc_ != null )
                go_for_rbar_mac = false;
            else if ( op2 == _prev_maccplx_l_reg_ && _prev_alumacc_ == null )
                go_for_rbar_mac = true;
            else if ( op2 == _prev_alumacc_ && _prev_maccplx_l_reg_ == null )
                go_for_rbar_mac = false;
            else if ( op1 == _prev_alumacc_ && _prev_maccplx_l_reg_ == null )
                go_for_rbar_mac = true;
            else if ( op1 == _prev_alumacc_ && op2 != null && op2 == _prev_maccplx_l_reg_)
                go_for_rbar_mac = true;
            else
           	{
				throw new SigmaParseExcpetion(string.Format("ERROR: Registers must be identical for parallel multiplication rbar instruction"), input);
			}
        }
        else if (_skip_sched_validation == true && (!repeat_mac && !repeat_mac_par))
            {
                if ( _alumacFlag == true && _schedIndexSrc_ != 1 )
                {
                    go_for_rbar_mac = true;
                }
                else if ( _mcFlag == true && _schedIndexSrc_ != 0 )
                {
                    go_for_rbar_mac = true;
                }
            }

        // A null op1 with op2 equal to _prev_maccplx_l_reg_ forces true when _prev_alumacc_
        // exists. Otherwise, a present op2 that is not a non-null _prev_alumacc_ throws, unless an
        // earlier step already set the flag.
        if ( op1 == null && op2 == _prev_maccplx_l_reg_ && _prev_alumacc_ != null )
        {
            go_for_rbar_mac = true;
        }
        else if ( op2 != null && op2 != _prev_alumacc_ && _prev_alumacc_ != null && !go_for_rbar_mac )
        {
                throw new SigmaParseExcpetion(string.Format("ERROR: Registers must be identical for parallel multiplication rbar instruction"), input);
        }
        // Applies only when both _lastmacop1_ and _prev_instr_ are non-null. If they hold the same
        // register the instruction is rejected, and the message names that register.
        if ( _lastmacop1_ != null && _prev_instr_ != null && _prev_instr_ == _lastmacop1_ )
        {
            throw new SigmaParseExcpetion(string.Format("ERROR: ALU Source is Referenced By MC in the same instruction {0}", _lastmacop1_), input);
        }

        // The register number is the text after the first character, or -1 when the operand is
        // absent: op1 "R3" gives 3. Convert.ToInt32 throws FormatException if that text is not a
        // number, including the empty text left by a one-character name.
        int _last_source_  = op1 != null ? Convert.ToInt32(op1.Substring(1)) : -1;
        int _prev_source_  = op2 != null ? Convert.ToInt32(op2.Substring(1)) : -1;

        // Two operands with the same register number fail unless validation is skipped. The >= 0
        // test keeps two absent operands (both -1) from matching. Example: "R3" and "R3" give 3
        // and 3, so it throws.
        if ( _last_source_ == _prev_source_ && _last_source_ >=0 && ! _skip_sched_validation)
        {
        		throw new SigmaParseExcpetion(string.Format("ERROR: Registers must be mutually exclusive for parallel multiplication instruction"), input);
        }

        // With validation skipped, the flag is recomputed here and overrides what the steps above
        // chose.
        if ( _skip_sched_validation == true )
        {
            // A repeat flag is tested first: repeat_mac with an index other than 0, or
            // repeat_mac_par with an index other than 1, gives true. With the starting index of
            // -1, either flag gives true.
            if ( (repeat_mac == true && _schedIndexSrc_!= 0) || (repeat_mac_par == true && _schedIndexSrc_!=1)   )
            {
                go_for_rbar_mac = true;
            }
            else if (_prev_alumacc_ == null || _prev_maccplx_l_reg_ == null)
            {
                if ( op1 != _prev_maccplx_l_reg_ && _prev_maccplx_l_reg_!= null && op1!= null)
                {
                    go_for_rbar_mac = true;
                }
                else if ( op2 != _prev_alumacc_ && _prev_alumacc_ != null && op2 != null )
                {
                    go_for_rbar_mac = true;
                }
                else if ( repeat_mac == false && repeat_mac_par == false && _prev_maccplx_l_reg_ == null)
                {
                    go_for_rbar_mac = false;
                }
            }
            else if ( _last_source_ != -1 && _prev_source_ != -1 )
            {
                 go_for_rbar_mac = false;
            }
            else
            {
                go_for_rbar_mac = false;
            }
            // With both operands present, the flag must fit the scheduler index. With _alumacFlag,
            // index 1 needs true and index 0 needs false; with _mcFlag, index 0 needs true and
            // index 1 needs false; any other index passes. If both flags are set, index 0 or 1
            // always throws. Example: _alumacFlag set, index 1 and flag false, so it throws.
            if ( op1 != null && op2 != null )
            {
                if ( _alumacFlag == true && ((_schedIndexSrc_ == 1 && !go_for_rbar_mac) || (_schedIndexSrc_ == 0 & go_for_rbar_mac )))
                 {
                            throw new SigmaParseExcpetion("ERROR: Cant configure two registers in ALU and MAC (parallel) in two different Schedulers", input);
                 }
                if ( _mcFlag == true && ((_schedIndexSrc_ == 0 && !go_for_rbar_mac) || (_schedIndexSrc_ == 1 & go_for_rbar_mac )) )
                 {
                            throw new SigmaParseExcpetion("ERROR: Cant configure two registers in MAC and ALU (parallel) in two different schedulers", input);
                 }
            }

        }

        return go_for_rbar_mac;
    }

    // $ANTLR start "cplx_parallel"
    public cplx_parallel_return cplx_parallel() // throws RecognitionException [1]
    {
    	// Matches one parallel complex instruction in either of two forms. The braced form is an
    	// optional MC, then OPENBRACE, an optional separator, the operations, an optional
    	// separator and CLOSEBRACE. The PP form is one or more PP tokens, the operations, and
    	// optionally more PP tokens. Either way the result tree is PRLL_CMPLX with the
    	// cplx_parll_ops subtree beneath it, so MC, braces, separators and PP tokens are not part
    	// of the tree. Start records the first token so error nodes and token boundaries cover the
    	// whole rule.
    	cplx_parallel_return retval = new cplx_parallel_return();
    	retval.Start = input.LT(1);
    	object root_0 = null;

    	IToken MC1 = null;
    	IToken OPENBRACE2 = null;
    	IToken CLOSEBRACE5 = null;
    	IToken PP6 = null;
    	IToken PP7 = null;
    	S300_S300CplxParallel.parll_seperator_return addressing_result_reg3 = default(S300_S300CplxParallel.parll_seperator_return);

    	S300_S300CplxParallel.cplx_parll_ops_return cplx_parll_ops4 = default(S300_S300CplxParallel.cplx_parll_ops_return);

    	S300_S300CplxParallel.parll_seperator_return addressing_result_reg8 = default(S300_S300CplxParallel.parll_seperator_return);

    	S300_S300CplxParallel.cplx_parll_ops_return cplx_parll_ops9 = default(S300_S300CplxParallel.cplx_parll_ops_return);


    	// Matched pieces are collected here for the tree rewrite, which takes its child from
    	// stream_cplx_parll_ops.
    	RewriteRuleTokenStream stream_CLOSEBRACE = new RewriteRuleTokenStream(adaptor,"token CLOSEBRACE");
    	RewriteRuleTokenStream stream_OPENBRACE = new RewriteRuleTokenStream(adaptor,"token OPENBRACE");
    	RewriteRuleTokenStream stream_PP = new RewriteRuleTokenStream(adaptor,"token PP");
    	RewriteRuleTokenStream stream_MC = new RewriteRuleTokenStream(adaptor,"token MC");
    	RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
    	RewriteRuleSubtreeStream stream_cplx_parll_ops = new RewriteRuleSubtreeStream(adaptor,"rule cplx_parll_ops");
    	// Clears the fields the operation rules may fill in for this instruction, and turns
    	// schedule validation back on. This keeps the closing-brace check and the register checks
    	// from seeing values left over from an earlier instruction.
    	_multiple_mac_ = null;_rbar_macref = null;_prev_maccplx_r_reg_ = null;
    	_skip_sched_validation = false;
    	try 
    	{
    	    // One token of lookahead picks the form: OPENBRACE or MC leads to the braced form, PP
    	    // to the PP form, and anything else raises NoViableAltException.
    	    int alt25 = 2;
    	    int LA25_0 = input.LA(1);

    	    if ( (LA25_0 == OPENBRACE || LA25_0 == MC) )
    	    {
    	        alt25 = 1;
    	    }
    	    else if ( (LA25_0 == PP) )
    	    {
    	        alt25 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d25s0 =
    	            new NoViableAltException("", 7, 0, input);

    	        throw nvae_d25s0;
    	    }
    	    switch (alt25) 
    	    {
    	        case 1 :
    	            {
    	            	int alt22 = 2;
    	            	int LA22_0 = input.LA(1);

    	            	// MC is consumed only when it is the next token; OPENBRACE is required
    	            	// after it either way.
    	            	if ( (LA22_0 == MC) )
    	            	{
    	                    alt22 = 1;
    	                }
    	            	switch (alt22) 
    	            	{
    	                    case 1 :
    	                        {
    	                        	MC1=(IToken)Match(input,MC,FOLLOW_MC_in_cplx_parallel54); 
    	                        	stream_MC.Add(MC1);


    	                        }
    	                        break;

    	                }

    	                OPENBRACE2=(IToken)Match(input,OPENBRACE,FOLLOW_OPENBRACE_in_cplx_parallel57); 
    	                stream_OPENBRACE.Add(OPENBRACE2);

    	                int alt23 = 2;
    	                int LA23_0 = input.LA(1);

    	                // A separator is parsed before the operations only when the next token is
    	                // PP or token type 8.
    	                if ( (LA23_0 == PP || LA23_0 == 8) )
    	                {
    	                    alt23 = 1;
    	                }
    	                switch (alt23) 
    	                {
    	                    case 1 :
    	                        {
    	                        	// PushFollow records where parsing resumes after the sub-rule,
    	                        	// for error recovery, and the _fsp decrement pops that entry
    	                        	// once the call returns. Every sub-rule call below keeps this
    	                        	// pairing.
    	                        	PushFollow(FOLLOW_parll_seperator_in_cplx_parallel59);
    	                        	addressing_result_reg3 = parll_seperator();
    	                        	state._fsp--;

    	                        	stream_parll_seperator.Add(addressing_result_reg3.Tree);

    	                        }
    	                        break;

    	                }

    	                PushFollow(FOLLOW_cplx_parll_ops_in_cplx_parallel62);
    	                cplx_parll_ops4 = cplx_parll_ops();
    	                state._fsp--;

    	                stream_cplx_parll_ops.Add(cplx_parll_ops4.Tree);
    	                int alt24 = 2;
    	                int LA24_0 = input.LA(1);

    	                // The same optional-separator test is repeated after the operations.
    	                if ( (LA24_0 == PP || LA24_0 == 8) )
    	                {
    	                    alt24 = 1;
    	                }
    	                switch (alt24) 
    	                {
    	                    case 1 :
    	                        {
    	                        	PushFollow(FOLLOW_parll_seperator_in_cplx_parallel64);
    	                        	addressing_result_reg8 = parll_seperator();
    	                        	state._fsp--;

    	                        	stream_parll_seperator.Add(addressing_result_reg8.Tree);

    	                        }
    	                        break;

    	                }

    	                CLOSEBRACE5=(IToken)Match(input,CLOSEBRACE,FOLLOW_CLOSEBRACE_in_cplx_parallel67); 
    	                stream_CLOSEBRACE.Add(CLOSEBRACE5);

    	                // After the closing brace, a non-null _multiple_mac_ that equals
    	                // _rbar_macref or _prev_maccplx_r_reg_ is rejected. These fields were
    	                // nulled on entry, so only values set while parsing this instruction's
    	                // operations can trigger it. The PP form does not run this check.
    	                if ( _multiple_mac_ != null ) { if ( _multiple_mac_ == _rbar_macref ||  _multiple_mac_ == _prev_maccplx_r_reg_ ) { throw new SigmaParseExcpetion("ERROR: Parallel format doesnt support MAC LEVEL OR SHIFT, Use normal format.", input); } }



    	                // AST REWRITE
    	                retval.Tree = root_0;
    	                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	                // The result starts as a nil node. BecomeRoot makes a new PRLL_CMPLX node
    	                // the root of an empty nil list, the operations subtree goes beneath it,
    	                // and that root is added to root_0.
    	                root_0 = adaptor.GetNilNode();
    	                // -> ^( PRLL_CMPLX cplx_parll_ops )
    	                {
    	                    {
    	                    object root_1 = adaptor.GetNilNode();
    	                    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_CMPLX, "PRLL_CMPLX"), root_1);

    	                    adaptor.AddChild(root_1, stream_cplx_parll_ops.NextTree());

    	                    adaptor.AddChild(root_0, root_1);
    	                    }

    	                }

    	                retval.Tree = root_0;retval.Tree = root_0;
    	            }
    	            break;
    	        case 2 :
    	            {
    	            	// cnt26 counts PP tokens, and the loop stops at the first token that is
    	            	// not PP. Stopping before any PP has matched raises EarlyExitException,
    	            	// which cannot happen here because a PP was seen when this form was
    	            	// picked.
    	            	int cnt26 = 0;
    	            	while (true) 
    	            	{
    	            	    int alt26 = 2;
    	            	    int LA26_0 = input.LA(1);

    	            	    if ( (LA26_0 == PP) )
    	            	    {
    	            	        alt26 = 1;
    	            	    }


    	            	    if ( alt26 == 1 )
    	            	    {
    	            	    	PP6=(IToken)Match(input,PP,FOLLOW_PP_in_cplx_parallel89); 
    	            	    	stream_PP.Add(PP6);
    	            	    }
    	            	    else
    	            	    {
    	            	        if ( cnt26 >= 1 ) break;
    	                        EarlyExitException eee26 =
    	                            new EarlyExitException(4, input);
    	                        throw eee26;
    	            	    }
    	            	    cnt26++;
    	            	}

    	            	PushFollow(FOLLOW_cplx_parll_ops_in_cplx_parallel92);
    	            	cplx_parll_ops9 = cplx_parll_ops();
    	            	state._fsp--;

    	            	stream_cplx_parll_ops.Add(cplx_parll_ops9.Tree);
    	            	// Trailing PP tokens are optional. When the next token is PP, every
    	            	// following PP is consumed, and the inner loop's early-exit path is never
    	            	// reached because its first token is already known to be PP.
    	            	int alt28 = 2;
    	            	int LA28_0 = input.LA(1);

    	            	if ( (LA28_0 == PP) )
    	            	{
    	            	    alt28 = 1;
    	            	}
    	            	switch (alt28) 
    	            	{
    	            	    case 1 :
    	            	        {
    	            	        	int cnt27 = 0;
    	            	        	while (true) 
    	            	        	{
    	            	        	    int alt27 = 2;
    	            	        	    int LA27_0 = input.LA(1);

    	            	        	    if ( (LA27_0 == PP) )
    	            	        	    {
    	            	        	        alt27 = 1;
    	            	        	    }


    	            	        	    if ( alt27 == 1 )
    	            	        	    {
    	            	        	    	PP7=(IToken)Match(input,PP,FOLLOW_PP_in_cplx_parallel95); 
    	            	        	    	stream_PP.Add(PP7);
    	            	        	    }
    	            	        	    else
    	            	        	    {
    	            	        	        if ( cnt27 >= 1 ) break;
    	                                    EarlyExitException eee27 =
    	                                        new EarlyExitException(5, input);
    	                                    throw eee27;
    	            	        	    }
    	            	        	    cnt27++;
    	            	        	}
    	            	        }
    	            	        break;

    	            	}



    	            	// AST REWRITE
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	// Builds the same PRLL_CMPLX tree as the braced form.
    	            	root_0 = adaptor.GetNilNode();
    	            	// -> ^( PRLL_CMPLX cplx_parll_ops )
    	            	{
    	            	    {
    	            	    object root_1 = adaptor.GetNilNode();
    	            	    root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_CMPLX, "PRLL_CMPLX"), root_1);

    	            	    adaptor.AddChild(root_1, stream_cplx_parll_ops.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;
    	            }
    	            break;

    	    }
    	    // Stop is the last token consumed (LT(-1)); together with Start it sets the token span
    	    // of the finished tree.
    	    retval.Stop = input.LT(-1);

    		// RulePostProcessing collapses the nil root_0, so a nil node with one child yields
    		// that child, which here is the PRLL_CMPLX node.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

            catch (RecognitionException e)
    	{
    	    // On a RecognitionException, the error is reported and Recover skips input to
    	    // resynchronise. The tree then becomes an error node spanning Start to the last
    	    // consumed token, and the caller still receives retval. Exceptions not derived from
    	    // RecognitionException are not caught here.
    	    ReportError(e);
    	    Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }
    // $ANTLR end "cplx_parallel"

    // $ANTLR start "cplx_parll_ops"
    public cplx_parll_ops_return cplx_parll_ops() // throws RecognitionException [1]
    {   
        // Parses the operation list inside a parallel complex instruction, with dfa8 choosing one
        // of fifteen alternatives. Five are a lone alu_inst_prll, mac_inst_prll, load_store_inst,
        // cplx_prll_dags or cplx_prll_rb_dags. Seven are pairs: ALU with MAC, and ALU or MAC with
        // load/store, DAG or RB DAG. Three are ALU plus MAC plus one of the others.
        // Sub-instructions keep that order, with parll_seperator between them.
        cplx_parll_ops_return retval = new cplx_parll_ops_return();
        retval.Start = input.LT(1);
    
        object root_0 = null;

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll10 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll11 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.load_store_inst_return load_store_inst12 = default(S300_S300CplxParallel.load_store_inst_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll13 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll15 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll16 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.load_store_inst_return load_store_inst18 = default(S300_S300CplxParallel.load_store_inst_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll19 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_dags_return cplx_prll_dags21 = default(S300_S300CplxParallel.cplx_prll_dags_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll22 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_rb_dags_return cplx_prll_rb_dags24 = default(S300_S300CplxParallel.cplx_prll_rb_dags_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll25 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.load_store_inst_return load_store_inst27 = default(S300_S300CplxParallel.load_store_inst_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll28 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_dags_return cplx_prll_dags30 = default(S300_S300CplxParallel.cplx_prll_dags_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll31 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_rb_dags_return cplx_prll_rb_dags33 = default(S300_S300CplxParallel.cplx_prll_rb_dags_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll34 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll36 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_dags_return cplx_prll_dags38 = default(S300_S300CplxParallel.cplx_prll_dags_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll39 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll41 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.cplx_prll_rb_dags_return cplx_prll_rb_dags43 = default(S300_S300CplxParallel.cplx_prll_rb_dags_return);

        S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll44 = default(S300_S300CplxParallel.alu_inst_prll_return);

        S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll46 = default(S300_S300CplxParallel.mac_inst_prll_return);

        S300_S300CplxParallel.load_store_inst_return load_store_inst48 = default(S300_S300CplxParallel.load_store_inst_return);

        S300_S300CplxParallel.cplx_prll_dags_return cplx_prll_dags49 = default(S300_S300CplxParallel.cplx_prll_dags_return);

        S300_S300CplxParallel.cplx_prll_rb_dags_return cplx_prll_rb_dags50 = default(S300_S300CplxParallel.cplx_prll_rb_dags_return);


        try 
    	{
            int alt28 = 15;
            // The starting value of 15 is always overwritten by the prediction, which reads ahead
            // as far as needed without consuming tokens.
            alt28 = dfa8.Predict(input);
            switch (alt28) 
            {
           	    case 1 :
           	        {
           	        	// Each alternative starts from a nil root and adds the sub-instruction
           	        	// trees as siblings, so a combination returns a flat list of subtrees
           	        	// rather than one node.
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops121);
           	        	alu_inst_prll10 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll10.Tree);

           	        }
           	        break;
           	    case 2 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops128);
           	        	mac_inst_prll11 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll11.Tree);

           	        }
           	        break;
           	    case 3 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_load_store_inst_in_cplx_parll_ops135);
           	        	load_store_inst12 = load_store_inst();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, load_store_inst12.Tree);

           	        }
           	        break;
           	    case 4 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops142);
           	        	alu_inst_prll13 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll13.Tree);
           	        	// The separator is parsed, but its tree is not added to root_0.
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops144);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops147);
           	        	mac_inst_prll15 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll15.Tree);

           	        }
           	        break;
           	    case 5 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops155);
           	        	alu_inst_prll16 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll16.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops157);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_load_store_inst_in_cplx_parll_ops160);
           	        	load_store_inst18 = load_store_inst();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, load_store_inst18.Tree);

           	        }
           	        break;
           	    case 6 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops170);
           	        	alu_inst_prll19 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll19.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops172);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_dags_in_cplx_parll_ops175);
           	        	cplx_prll_dags21 = cplx_prll_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_dags21.Tree);

           	        }
           	        break;
           	    case 7 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops183);
           	        	alu_inst_prll22 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll22.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops185);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops188);
           	        	cplx_prll_rb_dags24 = cplx_prll_rb_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_rb_dags24.Tree);

           	        }
           	        break;
           	    case 8 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops196);
           	        	mac_inst_prll25 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll25.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops198);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_load_store_inst_in_cplx_parll_ops201);
           	        	load_store_inst27 = load_store_inst();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, load_store_inst27.Tree);

           	        }
           	        break;
           	    case 9 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops209);
           	        	mac_inst_prll28 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll28.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops211);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_dags_in_cplx_parll_ops214);
           	        	cplx_prll_dags30 = cplx_prll_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_dags30.Tree);

           	        }
           	        break;
           	    case 10 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops224);
           	        	mac_inst_prll31 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll31.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops226);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops229);
           	        	cplx_prll_rb_dags33 = cplx_prll_rb_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_rb_dags33.Tree);

           	        }
           	        break;
           	    case 11 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	// The three-part alternatives are ALU, MAC and then cplx_prll_dags (case
           	        	// 11), cplx_prll_rb_dags (case 12) or load_store_inst (case 13), with a
           	        	// separator before each of the last two parts.
           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops237);
           	        	alu_inst_prll34 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll34.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops239);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops242);
           	        	mac_inst_prll36 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll36.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops244);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_dags_in_cplx_parll_ops247);
           	        	cplx_prll_dags38 = cplx_prll_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_dags38.Tree);

           	        }
           	        break;
           	    case 12 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops255);
           	        	alu_inst_prll39 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll39.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops257);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops260);
           	        	mac_inst_prll41 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll41.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops262);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops265);
           	        	cplx_prll_rb_dags43 = cplx_prll_rb_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_rb_dags43.Tree);

           	        }
           	        break;
           	    case 13 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_alu_inst_prll_in_cplx_parll_ops273);
           	        	alu_inst_prll44 = alu_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, alu_inst_prll44.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops275);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_mac_inst_prll_in_cplx_parll_ops278);
           	        	mac_inst_prll46 = mac_inst_prll();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, mac_inst_prll46.Tree);
           	        	PushFollow(FOLLOW_parll_seperator_in_cplx_parll_ops280);
           	        	parll_seperator();
           	        	state._fsp--;

           	        	PushFollow(FOLLOW_load_store_inst_in_cplx_parll_ops283);
           	        	load_store_inst48 = load_store_inst();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, load_store_inst48.Tree);

           	        }
           	        break;
           	    case 14 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	// cplx_prll_dags and cplx_prll_rb_dags can each stand alone as the whole
           	        	// operation list.
           	        	PushFollow(FOLLOW_cplx_prll_dags_in_cplx_parll_ops290);
           	        	cplx_prll_dags49 = cplx_prll_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_dags49.Tree);

           	        }
           	        break;
           	    case 15 :
           	        {
           	        	root_0 = adaptor.GetNilNode();

           	        	PushFollow(FOLLOW_cplx_prll_rb_dags_in_cplx_parll_ops296);
           	        	cplx_prll_rb_dags50 = cplx_prll_rb_dags();
           	        	state._fsp--;

           	        	adaptor.AddChild(root_0, cplx_prll_rb_dags50.Tree);

           	        }
           	        break;

            }
            retval.Stop = input.LT(-1);

    		// With one sub-instruction, the nil root collapses to that subtree. With two or three,
    		// it stays a nil list, and adding it under PRLL_CMPLX in cplx_parallel places its
    		// children directly beneath that node.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

            catch (RecognitionException e)
    	{
    	    ReportError(e);
    	    Recover(input,e);
    	// An error produces an error node over the consumed span, as in cplx_parallel.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }
    // $ANTLR end "cplx_parll_ops"


}
