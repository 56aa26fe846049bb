// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162
// CS3021: 'type name' does not need a CLSCompliant attribute because the assembly does not have a CLSCompliant attribute.

#pragma warning disable 3021

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using Sigma300;

namespace Sigma300;
public partial class S300_S300DualMult : Sigma300.SigmaParser {

    // S300_S300DualMult.g:60:1: dual_mult_src0a : ( ACCUMA ( RH | RF | RHL | RGHL )? MULT regy -> ACCUMA ( RH )? regy | regy MULT ACCUMA ( RH | RF | RHL | RGHL )? -> ACCUMA ( RH )? regy );
    public S300_S300DualMult.dual_mult_src0a_return dual_mult_src0a() // throws RecognitionException [1]
    {   
        // Holds the result for the caller: Start and Stop tokens plus the rewritten tree. The same
        // object is returned on success and after a recognition error.
        S300_S300DualMult.dual_mult_src0a_return retval = new S300_S300DualMult.dual_mult_src0a_return();
        // Records the first token the rule will consume, before any matching. It is used later for
        // the token boundaries and, on error, as the start of the error node.
        retval.Start = input.LT(1);

        // Root of the rewritten tree. It stays null until one of the two rewrite blocks replaces
        // it with a nil list node.
        object root_0 = null;

        IToken char_literal719 = null;
        IToken char_literal720 = null;
        IToken char_literal721 = null;
        IToken char_literal722 = null;
        IToken char_literal723 = null;
        IToken char_literal725 = null;
        IToken char_literal726 = null;
        IToken char_literal727 = null;
        IToken char_literal728 = null;
        IToken char_literal729 = null;
        IToken char_literal730 = null;
        IToken char_literal731 = null;
        // Holds the subtree from the register operand when ACCUMA is written first. The other
        // operand order uses regy731 instead.
        S300_S300RegToRegMoves.regy_return regy724 = default(S300_S300RegToRegMoves.regy_return);

        S300_S300RegToRegMoves.regy_return regy731 = default(S300_S300RegToRegMoves.regy_return);


        // The rewrite streams collect each matched token or subtree so the rewrite can pull them
        // back out. The rewrites here read only the ACCUMA, RH and regy streams, so matched MULT,
        // RF, RHL and RGHL tokens do not appear in the resulting tree.
        RewriteRuleTokenStream stream_RF = new RewriteRuleTokenStream(adaptor,"token RF");
        RewriteRuleTokenStream stream_RHL = new RewriteRuleTokenStream(adaptor,"token RHL");
        RewriteRuleTokenStream stream_RGHL = new RewriteRuleTokenStream(adaptor,"token RGHL");
        RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor,"token ACCUMA");
        RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
        RewriteRuleTokenStream stream_RH = new RewriteRuleTokenStream(adaptor,"token RH");
        RewriteRuleSubtreeStream stream_regy = new RewriteRuleSubtreeStream(adaptor,"rule regy");
        try 
    	{
            // S300_S300DualMult.g:61:2: ( ACCUMA ( RH | RF | RHL | RGHL )? MULT regy -> ACCUMA ( RH )? regy | regy MULT ACCUMA ( RH | RF | RHL | RGHL )? -> ACCUMA ( RH )? regy )
            int alt34 = 2;
            // One token of lookahead decides the operand order. ACCUMA first selects alternative
            // 1. Any token type in the contiguous range Y0 through Y7 selects alternative 2, where
            // the register operand comes first.
            int LA34_0 = input.LA(1);

            if ( (LA34_0 == ACCUMA) )
            {
                alt34 = 1;
            }
            else if ( ((LA34_0 >= Y0 && LA34_0 <= Y7)) )
            {
                alt34 = 2;
            }
            else 
            {
                // Any other lookahead token fits neither order. The exception carries decision
                // number 13 and state 0, and the catch block below handles it.
                NoViableAltException nvae_d34s0 =
                    new NoViableAltException("", 13, 0, input);

                throw nvae_d34s0;
            }
            switch (alt34) 
            {
                case 1 :
                    // S300_S300DualMult.g:62:2: ACCUMA ( RH | RF | RHL | RGHL )? MULT regy
                    {
                    	// Consumes the ACCUMA token and keeps it for the rewrite. A different
                    	// token type here goes through the runtime's mismatch handling, which can
                    	// end up in the catch block.
                    	char_literal719=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_dual_mult_src0a824);  
                    	stream_ACCUMA.Add(char_literal719);

                    	// S300_S300DualMult.g:62:9: ( RH | RF | RHL | RGHL )?
                    	int alt31 = 5;
                    	// Picks the optional suffix from the next token. alt31 starts at 5, which
                    	// has no case in the switch below, so a token other than RH, RF, RHL or
                    	// RGHL consumes nothing and the suffix is skipped.
                    	switch ( input.LA(1) ) 
                    	{
                    	case RH:
                    		{
                    	    alt31 = 1;
                    	    }
                    	    break;
                    	case RF:
                    		{
                    	    alt31 = 2;
                    	    }
                    	    break;
                    	case RHL:
                    		{
                    	    alt31 = 3;
                    	    }
                    	    break;
                    	case RGHL:
                    		{
                    	    alt31 = 4;
                    	    }
                    	    break;
                    	}

                    	switch (alt31) 
                    	{
                    	    case 1 :
                    	        // S300_S300DualMult.g:62:10: RH
                    	        {
                    	        	// Only this RH branch affects the tree. The rewrite checks
                    	        	// stream_RH and copies the RH token into the output.
                    	        	char_literal720=(IToken)Match(input,RH,FOLLOW_RH_in_dual_mult_src0a827);  
                    	        	stream_RH.Add(char_literal720);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // S300_S300DualMult.g:62:13: RF
                    	        {
                    	        	// RF is consumed so parsing can go on, but it is not emitted
                    	        	// by the rewrite below.
                    	        	char_literal721=(IToken)Match(input,RF,FOLLOW_RF_in_dual_mult_src0a829);  
                    	        	stream_RF.Add(char_literal721);


                    	        }
                    	        break;
                    	    case 3 :
                    	        // S300_S300DualMult.g:62:16: RHL
                    	        {
                    	        	// RHL is matched and kept in its stream, but the rewrite never
                    	        	// reads that stream.
                    	        	char_literal722=(IToken)Match(input,RHL,FOLLOW_RHL_in_dual_mult_src0a831);  
                    	        	stream_RHL.Add(char_literal722);


                    	        }
                    	        break;
                    	    case 4 :
                    	        // S300_S300DualMult.g:62:20: RGHL
                    	        {
                    	        	// RGHL is handled the same way as RF and RHL: it is consumed
                    	        	// but not carried into the tree.
                    	        	char_literal723=(IToken)Match(input,RGHL,FOLLOW_RGHL_in_dual_mult_src0a833);  
                    	        	stream_RGHL.Add(char_literal723);


                    	        }
                    	        break;

                    	}

                    	// The MULT operator must follow the accumulator and its optional suffix in
                    	// this order.
                    	char_literal725=(IToken)Match(input,MULT,FOLLOW_MULT_in_dual_mult_src0a837);  
                    	stream_MULT.Add(char_literal725);

                    	// Pushes the follow set for the regy call so error recovery inside it can
                    	// resynchronise. The pop on state._fsp right after the call must be paired
                    	// with this push.
                    	PushFollow(FOLLOW_regy_in_dual_mult_src0a839);
                    	// Parses the register operand by delegating to regy, which returns an
                    	// S300_S300RegToRegMoves.regy_return with its own tree.
                    	regy724 = gS300.regy();
                    	state._fsp--;

                    	// Queues the register subtree so the rewrite can attach it as the last
                    	// child.
                    	stream_regy.Add(regy724.Tree);


                    	// AST REWRITE
                    	// elements:          stream_RH, regy, ACCUMA
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// A nil root builds a flat list rather than a single rooted node. Example:
                    	// input "ACCUMA RH MULT Y3" yields the children ACCUMA, RH and the Y3
                    	// subtree, in that order.
                    	root_0 = adaptor.GetNilNode();
                    	// 63:3: -> ACCUMA ( RH )? regy
                    	{
                    	    // ACCUMA is always emitted first. It was added to its stream exactly
                    	    // once above, so one NextNode call takes it.
                    	    adaptor.AddChild(root_0, stream_ACCUMA.NextNode());
                    	    // S300_S300DualMult.g:63:13: ( RH )?
                    	    if ( stream_RH.HasNext )
                    	    {
                    	        // RH is added only when the optional suffix was RH. With RF, RHL
                    	        // or RGHL, or no suffix, the list is just ACCUMA followed by the
                    	        // register subtree.
                    	        adaptor.AddChild(root_0, stream_RH.NextNode());

                    	    }
                    	    // Rewinds the RH stream's cursor after the optional element has been
                    	    // read.
                    	    stream_RH.Reset();
                    	    // The register subtree is always the last child, whichever operand
                    	    // order was parsed.
                    	    adaptor.AddChild(root_0, stream_regy.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    	break;
                case 2 :
                    // S300_S300DualMult.g:64:4: regy MULT ACCUMA ( RH | RF | RHL | RGHL )?
                    {
                    	// The second operand order starts with the register. The follow-set push,
                    	// the call and the pop follow the same pairing rule as in alternative 1.
                    	PushFollow(FOLLOW_regy_in_dual_mult_src0a858);
                    	regy731 = gS300.regy();
                    	state._fsp--;

                    	// Queues the register subtree before MULT is matched. The rewrite then
                    	// takes it from the same stream that alternative 1 uses.
                    	stream_regy.Add(regy731.Tree);
                    	// MULT sits between the register and ACCUMA in this order.
                    	char_literal726=(IToken)Match(input,MULT,FOLLOW_MULT_in_dual_mult_src0a860);  
                    	stream_MULT.Add(char_literal726);

                    	// ACCUMA now follows MULT. A mismatch here is handled by the same runtime
                    	// mismatch path as before.
                    	char_literal727=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_dual_mult_src0a862);  
                    	stream_ACCUMA.Add(char_literal727);

                    	// S300_S300DualMult.g:64:21: ( RH | RF | RHL | RGHL )?
                    	int alt32 = 5;
                    	// Same optional suffix choice as alt31. The value 5 means no suffix token
                    	// was consumed.
                    	switch ( input.LA(1) ) 
                    	{
                    	case RH:
                    		{
                    	    alt32 = 1;
                    	    }
                    	    break;
                    	case RF:
                    		{
                    	    alt32 = 2;
                    	    }
                    	    break;
                    	case RHL:
                    		{
                    	    alt32 = 3;
                    	    }
                    	    break;
                    	case RGHL:
                    		{
                    	    alt32 = 4;
                    	    }
                    	    break;
                    	}

                    	switch (alt32) 
                    	{
                    	    case 1 :
                    	        // S300_S300DualMult.g:64:22: RH
                    	        {
                    	        	// As in the first order, only RH among the suffixes reaches
                    	        	// the rewritten tree.
                    	        	char_literal728=(IToken)Match(input,RH,FOLLOW_RH_in_dual_mult_src0a865);  
                    	        	stream_RH.Add(char_literal728);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // S300_S300DualMult.g:64:25: RF
                    	        {
                    	        	char_literal729=(IToken)Match(input,RF,FOLLOW_RF_in_dual_mult_src0a867);  
                    	        	stream_RF.Add(char_literal729);


                    	        }
                    	        break;
                    	    case 3 :
                    	        // S300_S300DualMult.g:64:28: RHL
                    	        {
                    	        	char_literal730=(IToken)Match(input,RHL,FOLLOW_RHL_in_dual_mult_src0a869);  
                    	        	stream_RHL.Add(char_literal730);


                    	        }
                    	        break;
                    	    case 4 :
                    	        // S300_S300DualMult.g:64:32: RGHL
                    	        {
                    	        	// This RGHL token goes into char_literal731, which is separate
                    	        	// from the regy731 operand result.
                    	        	char_literal731=(IToken)Match(input,RGHL,FOLLOW_RGHL_in_dual_mult_src0a871);  
                    	        	stream_RGHL.Add(char_literal731);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	// elements:          RH, ACCUMA, regy
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// Produces the same child order as alternative 1, so both operand orders
                    	// give one shape. Example: "Y3 MULT ACCUMA RF" yields ACCUMA followed by
                    	// the Y3 subtree, with RF dropped.
                    	root_0 = adaptor.GetNilNode();
                    	// 64:37: -> ACCUMA ( RH )? regy
                    	{
                    	    // The accumulator goes first here even though it appeared after the
                    	    // register in the input.
                    	    adaptor.AddChild(root_0, stream_ACCUMA.NextNode());
                    	    // S300_S300DualMult.g:64:47: ( RH )?
                    	    if ( stream_RH.HasNext )
                    	    {
                    	        // Only an RH suffix survives the rewrite.
                    	        adaptor.AddChild(root_0, stream_RH.NextNode());

                    	    }
                    	    stream_RH.Reset();
                    	    // The register subtree ends the list, matching alternative 1.
                    	    adaptor.AddChild(root_0, stream_regy.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    	break;

            }
            // LT(-1) is the last token consumed by whichever alternative ran. Together with Start
            // it gives the token span of the rule.
            retval.Stop = input.LT(-1);

            	// RulePostProcessing is the adaptor's final step. A nil root with one child
            	// collapses to that child, but every successful path here adds at least ACCUMA and
            	// the register subtree, so a list node is returned.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	// Stores the start and stop token positions on the tree so later stages can map it
            	// back to the source span.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }

            catch (RecognitionException re) 
    	{
    	    // Reports the error first and then recovers. Recover skips input tokens to
    	    // resynchronise, so the error node below covers everything from Start to the last
    	    // consumed token.
    	    ReportError(re);
    	    Recover(input,re);
        // Replaces any partial tree with an error node, so the caller still gets a non-null result
        // object and can go on parsing.
        retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
        // The same object comes back on both the success path and the error path. Callers read
        // Tree and Start from it.
        return retval;
    }

    // $ANTLR start "dual_mult_src0b"
    // S300_S300DualMult.g:105:1: dual_mult_src0b : ( ACCUMB ( RH | RF | RHL | RGHL )? MULT regy -> ACCUMB ( RH )? regy | regy MULT ACCUMB ( RH | RF | RHL | RGHL )? -> ACCUMB ( RH )? regy );
    public S300_S300DualMult.dual_mult_src0b_return dual_mult_src0b() // throws RecognitionException [1]
    {   
        // Mirrors dual_mult_src0a with ACCUMB as the accumulator token. Both operand orders are
        // again normalised to accumulator, optional RH, then register.
        S300_S300DualMult.dual_mult_src0b_return retval = new S300_S300DualMult.dual_mult_src0b_return();
        // The first token is recorded before any matching, for the boundaries and for a possible
        // error node.
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken char_literal742 = null;
        IToken char_literal743 = null;
        IToken char_literal744 = null;
        IToken char_literal745 = null;
        IToken char_literal746 = null;
        IToken char_literal748 = null;
        IToken char_literal749 = null;
        IToken char_literal750 = null;
        IToken char_literal751 = null;
        IToken char_literal752 = null;
        IToken char_literal753 = null;
        IToken char_literal754 = null;
        S300_S300RegToRegMoves.regy_return regy747 = default(S300_S300RegToRegMoves.regy_return);

        S300_S300RegToRegMoves.regy_return regy754 = default(S300_S300RegToRegMoves.regy_return);


        // As in the ACCUMA rule, the rewrite reads only the ACCUMB, RH and regy streams. RF, RHL,
        // RGHL and MULT are consumed but not emitted.
        RewriteRuleTokenStream stream_RF = new RewriteRuleTokenStream(adaptor,"token RF");
        RewriteRuleTokenStream stream_RHL = new RewriteRuleTokenStream(adaptor,"token RHL");
        RewriteRuleTokenStream stream_RGHL = new RewriteRuleTokenStream(adaptor,"token RGHL");
        RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor,"token ACCUMB");
        RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
        RewriteRuleTokenStream stream_RH = new RewriteRuleTokenStream(adaptor,"token RH");
        RewriteRuleSubtreeStream stream_regy = new RewriteRuleSubtreeStream(adaptor,"rule regy");
        try 
    	{
            // S300_S300DualMult.g:106:2: ( ACCUMB ( RH | RF | RHL | RGHL )? MULT regy -> ACCUMB ( RH )? regy | regy MULT ACCUMB ( RH | RF | RHL | RGHL )? -> ACCUMB ( RH )? regy )
            int alt37 = 2;
            // ACCUMB as the lookahead token selects the accumulator-first order. A token in Y0
            // through Y7 selects the register-first order.
            int LA37_0 = input.LA(1);

            if ( (LA37_0 == ACCUMB) )
            {
                alt37 = 1;
            }
            else if ( ((LA37_0 >= Y0 && LA37_0 <= Y7)) )
            {
                alt37 = 2;
            }
            else 
            {
                // Decision 16 has no viable alternative for the lookahead token. The exception is
                // caught at the end of this method.
                NoViableAltException nvae_d37s0 =
                    new NoViableAltException("", 16, 0, input);

                throw nvae_d37s0;
            }
            switch (alt37) 
            {
                case 1 :
                    // S300_S300DualMult.g:107:2: ACCUMB ( RH | RF | RHL | RGHL )? MULT regy
                    {
                    	char_literal742=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_dual_mult_src0b894);  
                    	stream_ACCUMB.Add(char_literal742);

                    	// S300_S300DualMult.g:107:9: ( RH | RF | RHL | RGHL )?
                    	int alt34 = 5;
                    	// alt34 is local to this method and begins at 5. With no suffix token, the
                    	// following switch consumes nothing.
                    	switch ( input.LA(1) ) 
                    	{
                    	case RH:
                    		{
                    	    alt34 = 1;
                    	    }
                    	    break;
                    	case RF:
                    		{
                    	    alt34 = 2;
                    	    }
                    	    break;
                    	case RHL:
                    		{
                    	    alt34 = 3;
                    	    }
                    	    break;
                    	case RGHL:
                    		{
                    	    alt34 = 4;
                    	    }
                    	    break;
                    	}

                    	switch (alt34) 
                    	{
                    	    case 1 :
                    	        // S300_S300DualMult.g:107:10: RH
                    	        {
                    	        	// An RH suffix here is the only one carried into the tree.
                    	        	char_literal743=(IToken)Match(input,RH,FOLLOW_RH_in_dual_mult_src0b897);  
                    	        	stream_RH.Add(char_literal743);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // S300_S300DualMult.g:107:13: RF
                    	        {
                    	        	char_literal744=(IToken)Match(input,RF,FOLLOW_RF_in_dual_mult_src0b899);  
                    	        	stream_RF.Add(char_literal744);


                    	        }
                    	        break;
                    	    case 3 :
                    	        // S300_S300DualMult.g:107:16: RHL
                    	        {
                    	        	char_literal745=(IToken)Match(input,RHL,FOLLOW_RHL_in_dual_mult_src0b901);  
                    	        	stream_RHL.Add(char_literal745);


                    	        }
                    	        break;
                    	    case 4 :
                    	        // S300_S300DualMult.g:107:20: RGHL
                    	        {
                    	        	char_literal746=(IToken)Match(input,RGHL,FOLLOW_RGHL_in_dual_mult_src0b903);  
                    	        	stream_RGHL.Add(char_literal746);


                    	        }
                    	        break;

                    	}

                    	// MULT is required after ACCUMB and any suffix.
                    	char_literal748=(IToken)Match(input,MULT,FOLLOW_MULT_in_dual_mult_src0b907);  
                    	stream_MULT.Add(char_literal748);

                    	// The follow set is pushed before the regy call and popped right after it,
                    	// keeping the recovery stack balanced.
                    	PushFollow(FOLLOW_regy_in_dual_mult_src0b909);
                    	regy747 = gS300.regy();
                    	state._fsp--;

                    	stream_regy.Add(regy747.Tree);


                    	// AST REWRITE
                    	// elements:          regy, RH, ACCUMB
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// Starts the flat output list. Example: "ACCUMB RHL MULT Y0" yields ACCUMB
                    	// followed by the Y0 subtree, because RHL is not emitted.
                    	root_0 = adaptor.GetNilNode();
                    	// 108:2: -> ACCUMB ( RH )? regy
                    	{
                    	    adaptor.AddChild(root_0, stream_ACCUMB.NextNode());
                    	    // S300_S300DualMult.g:108:12: ( RH )?
                    	    if ( stream_RH.HasNext )
                    	    {
                    	        // Appended only when RH was matched in this alternative.
                    	        adaptor.AddChild(root_0, stream_RH.NextNode());

                    	    }
                    	    // Rewinds RH's cursor after the optional element has been read.
                    	    stream_RH.Reset();
                    	    // The register subtree is appended last.
                    	    adaptor.AddChild(root_0, stream_regy.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    	break;
                case 2 :
                    // S300_S300DualMult.g:109:4: regy MULT ACCUMB ( RH | RF | RHL | RGHL )?
                    {
                    	// The register-first order parses the operand before MULT and ACCUMB.
                    	PushFollow(FOLLOW_regy_in_dual_mult_src0b928);
                    	regy754 = gS300.regy();
                    	state._fsp--;

                    	stream_regy.Add(regy754.Tree);
                    	char_literal749=(IToken)Match(input,MULT,FOLLOW_MULT_in_dual_mult_src0b930);  
                    	stream_MULT.Add(char_literal749);

                    	// ACCUMB follows MULT in this order but is still emitted first in the
                    	// tree.
                    	char_literal750=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_dual_mult_src0b932);  
                    	stream_ACCUMB.Add(char_literal750);

                    	// S300_S300DualMult.g:109:21: ( RH | RF | RHL | RGHL )?
                    	int alt36 = 5;
                    	// Same optional suffix choice again. A lookahead other than RH, RF, RHL or
                    	// RGHL leaves alt36 at 5.
                    	switch ( input.LA(1) ) 
                    	{
                    	case RH:
                    		{
                    	    alt36 = 1;
                    	    }
                    	    break;
                    	case RF:
                    		{
                    	    alt36 = 2;
                    	    }
                    	    break;
                    	case RHL:
                    		{
                    	    alt36 = 3;
                    	    }
                    	    break;
                    	case RGHL:
                    		{
                    	    alt36 = 4;
                    	    }
                    	    break;
                    	}

                    	switch (alt36) 
                    	{
                    	    case 1 :
                    	        // S300_S300DualMult.g:109:22: RH
                    	        {
                    	        	// Only RH from this suffix reaches the rewritten tree.
                    	        	char_literal751=(IToken)Match(input,RH,FOLLOW_RH_in_dual_mult_src0b935);  
                    	        	stream_RH.Add(char_literal751);


                    	        }
                    	        break;
                    	    case 2 :
                    	        // S300_S300DualMult.g:109:25: RF
                    	        {
                    	        	char_literal752=(IToken)Match(input,RF,FOLLOW_RF_in_dual_mult_src0b937);  
                    	        	stream_RF.Add(char_literal752);


                    	        }
                    	        break;
                    	    case 3 :
                    	        // S300_S300DualMult.g:109:28: RHL
                    	        {
                    	        	char_literal753=(IToken)Match(input,RHL,FOLLOW_RHL_in_dual_mult_src0b939);  
                    	        	stream_RHL.Add(char_literal753);


                    	        }
                    	        break;
                    	    case 4 :
                    	        // S300_S300DualMult.g:109:32: RGHL
                    	        {
                    	        	char_literal754=(IToken)Match(input,RGHL,FOLLOW_RGHL_in_dual_mult_src0b941);  
                    	        	stream_RGHL.Add(char_literal754);


                    	        }
                    	        break;

                    	}



                    	// AST REWRITE
                    	// elements:          regy, ACCUMB, RH
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// Produces ACCUMB, then optional RH, then the register subtree, the same
                    	// as alternative 1 of this rule.
                    	root_0 = adaptor.GetNilNode();
                    	// 109:37: -> ACCUMB ( RH )? regy
                    	{
                    	    adaptor.AddChild(root_0, stream_ACCUMB.NextNode());
                    	    // S300_S300DualMult.g:109:47: ( RH )?
                    	    if ( stream_RH.HasNext )
                    	    {
                    	        adaptor.AddChild(root_0, stream_RH.NextNode());

                    	    }
                    	    stream_RH.Reset();
                    	    adaptor.AddChild(root_0, stream_regy.NextTree());

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;}
                    	break;

            }
            // The last consumed token closes the rule's token span.
            retval.Stop = input.LT(-1);

            	// Nil-root post-processing. At least two children are present on the success
            	// paths, so the list is kept.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }

            catch (RecognitionException re) 
    	{
    	    // Reports the error and resynchronises. The error node then spans from Start to the
    	    // last consumed token.
    	    ReportError(re);
    	    Recover(input,re);
        retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        finally 
    	{
        }
        // The result object is returned in every case, carrying either the rewritten list or an
        // error node.
        return retval;
    }
    // $ANTLR end "dual_mult_src0b"


}
