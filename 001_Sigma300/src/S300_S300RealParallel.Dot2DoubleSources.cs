/*
 * Recognizes five bracketed token forms. Each method consumes OPENBRAC, then either two separate
 * tokens or the single token that combines them, then CLOSEBRAC. It returns a tree of one fixed
 * node, whichever form was read. The methods share the parser's input token stream and tree
 * adaptor, and each advances the stream past what it consumed, so a caller invokes one when the
 * next token is OPENBRAC and reads Tree, Start and Stop from the return object. On a recognition
 * failure a method reports it, resynchronizes the stream and returns an error node instead of
 * throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300RealParallel : global::Sigma300.SigmaParser
{
    /// <summary>
    /// Parses OPENBRAC, then X0 followed by X1 or the single X0X1 token, then CLOSEBRAC; for
    /// example OPENBRAC X0 X1 CLOSEBRAC and OPENBRAC X0X1 CLOSEBRAC both yield one node of type
    /// X0X1X2X3.
    /// </summary>
    public S300_S300RealParallel.dots2_dbl_src00_return dots2_dbl_src00()
    {   
        S300_S300RealParallel.dots2_dbl_src00_return retval = new S300_S300RealParallel.dots2_dbl_src00_return();
        // Start is the first unconsumed token, the OPENBRAC this rule expects; it is also the left
        // edge of the error node if parsing fails.
        retval.Start = input.LT(1);
        object root_0 = null;

        // Holders for matched tokens; only the branch taken fills its own, the others stay null.
        IToken OPENBRAC44 = null;
        IToken X045 = null;
        IToken X146 = null;
        IToken X0X147 = null;
        IToken CLOSEBRAC48 = null;


        // Each stream collects the tokens of one type as they are matched; the rewrite below
        // builds its node from a fixed type and text, so none of these tokens appear in the
        // returned tree.
        var stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
        var stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
        var stream_X0 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57820));
        var stream_X1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57840));
        var stream_X0X1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61424));
        try 
    	{
    	    {
    	        // Match consumes the next token when it has the given type and returns it; on a
    	        // mismatch it runs the library's recovery and can throw a RecognitionException,
    	        // which lands in the catch below. The FOLLOW set lists what may come next and is
    	        // used by that recovery.
    	        OPENBRAC44=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_src003813);  
    	        stream_OPENBRAC.Add(OPENBRAC44);

    	        // One token of lookahead picks the alternative: X0 starts the two-token form, X0X1
    	        // is the combined form. The initial 2 is overwritten on both accepting paths, and
    	        // any other token type throws.
    	        int alt6 = 2;
    	        int LA6_0 = input.LA(1);
    	        
    	        if ( (LA6_0 == X0) )
    	        {
    	            alt6 = 1;
    	        }
    	        else if ( (LA6_0 == X0X1) )
    	        {
    	            alt6 = 2;
    	        }
    	        else 
    	        {
    	            // A token such as CLOSEBRAC right after OPENBRAC fits neither form; the
    	            // exception records the stream position and is caught by this method's own
    	            // handler.
    	            NoViableAltException nvae_d6s0 =
    	                new NoViableAltException("", Y2Y3, 0, input);
    	
    	            throw nvae_d6s0;
    	        }
    	        switch (alt6) 
    	        {
    	            case 1 :
    	                {
    	                    // X1 must directly follow X0, so OPENBRAC X0 CLOSEBRAC fails at the
    	                    // second Match with a mismatch rather than a no-viable-alternative
    	                    // error.
    	                    X045=(IToken)Match(input,X0,FOLLOW_X0_in_dots2_dbl_src003817);  
    	                    stream_X0.Add(X045);

    	                    X146=(IToken)Match(input,X1,FOLLOW_X1_in_dots2_dbl_src003819);  
    	                    stream_X1.Add(X146);


    	                }
    	                break;
    	            case 2 :
    	                {
    	                    X0X147=(IToken)Match(input,X0X1,FOLLOW_X0X1_in_dots2_dbl_src003822);  
    	                    stream_X0X1.Add(X0X147);


    	                }
    	                break;
    	        
    	        }

    	        // Both alternatives rejoin here, so the bracket must close in either case.
    	        CLOSEBRAC48=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_src003825);  
    	        stream_CLOSEBRAC.Add(CLOSEBRAC48);



    	        // root_0 is still null because no tree has been built yet; the rewrite that
    	        // follows creates a new root rather than reusing this value.
    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval =
    	            new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

    	        // The rewrite starts from a nil root and adds one node made from token type
    	        // X0X1X2X3 and a fixed text, so the output does not record whether the split or
    	        // combined form was read.
    	        root_0 = adaptor.GetNilNode();
    	        adaptor.AddChild(root_0, adaptor.Create(X0X1X2X3, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17730)));

    	        retval.Tree = root_0;
    	    }

    	    // LT(-1) is the last token consumed, the CLOSEBRAC on success, so Start to Stop spans
    	    // the whole bracket.
    	    retval.Stop = input.LT(-1);

    	    // With the standard adaptor, RulePostProcessing collapses a nil root with a single
    	    // child to that child, so the caller gets the lone node; the token boundaries are then
    	    // stamped on it.
    	    retval.Tree = adaptor.RulePostProcessing(root_0);
    	    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    	    // ReportError records the problem, Recover skips input toward a resynchronization
    	    // point, and the error node spans Start to the last consumed token, so callers must
    	    // check for an error node rather than catch an exception.
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        return retval;
    }

    /// <summary>
    /// Same bracket shape with X2 X3 or combined X2X3, but the combined form is tested first; the
    /// result is a node of type X0 with the same text argument that dots2_dbl_src11 uses, so both
    /// rules produce matching trees.
    /// </summary>
    public S300_S300RealParallel.dots2_dbl_src01_return dots2_dbl_src01()
    {   
        S300_S300RealParallel.dots2_dbl_src01_return retval = new S300_S300RealParallel.dots2_dbl_src01_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken OPENBRAC49 = null;
        IToken X250 = null;
        IToken X351 = null;
        IToken X2X352 = null;
        IToken CLOSEBRAC53 = null;


        var stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
        var stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
        var stream_X2 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57860));
        var stream_X3 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57880));
        var stream_X2X3 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61496));
        try 
    	{
    	    {
    	        OPENBRAC49=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_src013838);  
    	        stream_OPENBRAC.Add(OPENBRAC49);

    	        // X2X3 selects alternative 1 and X2 selects alternative 2; each test compares
    	        // LA(1) with one type and the first equal one wins.
    	        int alt7 = 2;
    	        int LA7_0 = input.LA(1);
    	        
    	        if ( (LA7_0 == X2X3) )
    	        {
    	            alt7 = 1;
    	        }
    	        else if ( (LA7_0 == X2) )
    	        {
    	            alt7 = 2;
    	        }
    	        else 
    	        {
    	            // The second argument differs per rule (Y4Y5 here, Y2Y3 in dots2_dbl_src00)
    	            // and goes where the constructor takes a decision number.
    	            NoViableAltException nvae_d7s0 =
    	                new NoViableAltException("", Y4Y5, 0, input);
    	
    	            throw nvae_d7s0;
    	        }
    	        switch (alt7) 
    	        {
    	            case 1 :
    	                {
    	                    X2X352=(IToken)Match(input,X2X3,FOLLOW_X2X3_in_dots2_dbl_src013841);  
    	                    stream_X2X3.Add(X2X352);


    	                }
    	                break;
    	            case 2 :
    	                {
    	                    X250=(IToken)Match(input,X2,FOLLOW_X2_in_dots2_dbl_src013844);  
    	                    stream_X2.Add(X250);

    	                    // In the split form X3 must come right after X2; OPENBRAC X2 CLOSEBRAC
    	                    // fails here.
    	                    X351=(IToken)Match(input,X3,FOLLOW_X3_in_dots2_dbl_src013846);  
    	                    stream_X3.Add(X351);


    	                }
    	                break;
    	        
    	        }

    	        CLOSEBRAC53=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_src013850);  
    	        stream_CLOSEBRAC.Add(CLOSEBRAC53);



    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval =
    	            new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

    	        root_0 = adaptor.GetNilNode();
    	        // The node's type and text are fixed, independent of which form matched.
    	        adaptor.AddChild(root_0, adaptor.Create(X0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1744)));

    	        retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    	    retval.Tree = adaptor.RulePostProcessing(root_0);
    	    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	// Same error path as dots2_dbl_src00: the tree becomes an error node and retval is still
    	// returned.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        return retval;
    }

    /// <summary>
    /// Accepts X4 X5 or combined X4X5 between brackets and emits one node of type X4X5X6X7.
    /// </summary>
    public S300_S300RealParallel.dots2_dbl_src10_return dots2_dbl_src10()
    {   
        S300_S300RealParallel.dots2_dbl_src10_return retval = new S300_S300RealParallel.dots2_dbl_src10_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken OPENBRAC54 = null;
        IToken X455 = null;
        IToken X556 = null;
        IToken X4X557 = null;
        IToken CLOSEBRAC58 = null;


        // The streams are created in a different order than in the other rules; this has no effect
        // on matching, since each stream only receives tokens in the branch that matches them.
        var stream_X4X5 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61352));
        var stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
        var stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
        var stream_X4 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57900));
        var stream_X5 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57920));
        try 
    	{
    	    {
    	        OPENBRAC54=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_src103863);  
    	        stream_OPENBRAC.Add(OPENBRAC54);

    	        int alt8 = 2;
    	        int LA8_0 = input.LA(1);
    	        
    	        // Example: OPENBRAC X4 X5 CLOSEBRAC gives LA8_0 == X4, so alt8 = 2 and X4 then X5
    	        // are matched; OPENBRAC X4X5 CLOSEBRAC gives alt8 = 1.
    	        if ( (LA8_0 == X4X5) )
    	        {
    	            alt8 = 1;
    	        }
    	        else if ( (LA8_0 == X4) )
    	        {
    	            alt8 = 2;
    	        }
    	        else 
    	        {
    	            // X5 alone after OPENBRAC lands here, since only X4 and X4X5 are accepted as
    	            // the first token inside the bracket.
    	            NoViableAltException nvae_d8s0 =
    	                new NoViableAltException("", Y6Y7, 0, input);
    	
    	            throw nvae_d8s0;
    	        }
    	        switch (alt8) 
    	        {
    	            case 1 :
    	                {
    	                    X4X557=(IToken)Match(input,X4X5,FOLLOW_X4X5_in_dots2_dbl_src103866);  
    	                    stream_X4X5.Add(X4X557);


    	                }
    	                break;
    	            case 2 :
    	                {
    	                    X455=(IToken)Match(input,X4,FOLLOW_X4_in_dots2_dbl_src103869);  
    	                    stream_X4.Add(X455);

    	                    X556=(IToken)Match(input,X5,FOLLOW_X5_in_dots2_dbl_src103871);  
    	                    stream_X5.Add(X556);


    	                }
    	                break;
    	        
    	        }

    	        CLOSEBRAC58=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_src103875);  
    	        stream_CLOSEBRAC.Add(CLOSEBRAC58);



    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval =
    	            new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

    	        root_0 = adaptor.GetNilNode();
    	        // Output type X4X5X6X7 with its own fixed text argument.
    	        adaptor.AddChild(root_0, adaptor.Create(X4X5X6X7, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17770)));

    	        retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    	    retval.Tree = adaptor.RulePostProcessing(root_0);
    	    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	// Any tokens already added to the streams are simply dropped on this path.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        return retval;
    }

    /// <summary>
    /// Accepts X6 X7 or combined X6X7 and, like dots2_dbl_src01, emits a node of type X0 with the
    /// same text argument, so callers can't tell these two rules apart by their tree.
    /// </summary>
    public S300_S300RealParallel.dots2_dbl_src11_return dots2_dbl_src11()
    {   
        S300_S300RealParallel.dots2_dbl_src11_return retval = new S300_S300RealParallel.dots2_dbl_src11_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken OPENBRAC59 = null;
        IToken X660 = null;
        IToken X761 = null;
        IToken X6X762 = null;
        IToken CLOSEBRAC63 = null;


        var stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
        var stream_X6X7 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61376));
        var stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
        var stream_X6 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57940));
        var stream_X7 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57960));
        try 
    	{
    	    {
    	        OPENBRAC59=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_src113888);  
    	        stream_OPENBRAC.Add(OPENBRAC59);

    	        int alt9 = 2;
    	        int LA9_0 = input.LA(1);
    	        
    	        // Combined form first: X6X7 gives alternative 1, X6 gives alternative 2, anything
    	        // else throws.
    	        if ( (LA9_0 == X6X7) )
    	        {
    	            alt9 = 1;
    	        }
    	        else if ( (LA9_0 == X6) )
    	        {
    	            alt9 = 2;
    	        }
    	        else 
    	        {
    	            // X4Y4 is passed where the constructor takes a decision number.
    	            NoViableAltException nvae_d9s0 =
    	                new NoViableAltException("", X4Y4, 0, input);
    	
    	            throw nvae_d9s0;
    	        }
    	        switch (alt9) 
    	        {
    	            case 1 :
    	                {
    	                    X6X762=(IToken)Match(input,X6X7,FOLLOW_X6X7_in_dots2_dbl_src113891);  
    	                    stream_X6X7.Add(X6X762);


    	                }
    	                break;
    	            case 2 :
    	                {
    	                    X660=(IToken)Match(input,X6,FOLLOW_X6_in_dots2_dbl_src113894);  
    	                    stream_X6.Add(X660);

    	                    // A second X6 or a CLOSEBRAC here instead of X7 makes this Match fail
    	                    // and sends control to the catch.
    	                    X761=(IToken)Match(input,X7,FOLLOW_X7_in_dots2_dbl_src113896);  
    	                    stream_X7.Add(X761);


    	                }
    	                break;
    	        
    	        }

    	        CLOSEBRAC63=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_src113900);  
    	        stream_CLOSEBRAC.Add(CLOSEBRAC63);



    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval =
    	            new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

    	        root_0 = adaptor.GetNilNode();
    	        // Identical node to dots2_dbl_src01, built from type X0 and the same fixed text.
    	        adaptor.AddChild(root_0, adaptor.Create(X0, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(1744)));

    	        retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    	    retval.Tree = adaptor.RulePostProcessing(root_0);
    	    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        return retval;
    }

    /// <summary>
    /// Accepts Y0 Y1 or combined Y0Y1, testing the split form first as dots2_dbl_src00 does, and
    /// emits one node of type Y0Y1Y2Y3.
    /// </summary>
    public S300_S300RealParallel.dots2_dbl_src20_return dots2_dbl_src20()
    {   
        S300_S300RealParallel.dots2_dbl_src20_return retval = new S300_S300RealParallel.dots2_dbl_src20_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken OPENBRAC64 = null;
        IToken Y065 = null;
        IToken Y166 = null;
        IToken Y0Y167 = null;
        IToken CLOSEBRAC68 = null;


        var stream_OPENBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
        var stream_Y0Y1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(61640));
        var stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
        var stream_Y0 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57980));
        var stream_Y1 = new RewriteRuleTokenStream(adaptor,FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58000));
        try 
    	{
    	    {
    	        OPENBRAC64=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_dbl_src203913);  
    	        stream_OPENBRAC.Add(OPENBRAC64);

    	        int alt10 = 2;
    	        int LA10_0 = input.LA(1);
    	        
    	        // Y0 alone commits to the split form; if Y1 does not follow, the error comes from
    	        // the Match of Y1 below.
    	        if ( (LA10_0 == Y0) )
    	        {
    	            alt10 = 1;
    	        }
    	        else if ( (LA10_0 == Y0Y1) )
    	        {
    	            alt10 = 2;
    	        }
    	        else 
    	        {
    	            // X5Y5 is passed where the constructor takes a decision number.
    	            NoViableAltException nvae_d10s0 =
    	                new NoViableAltException("", X5Y5, 0, input);
    	
    	            throw nvae_d10s0;
    	        }
    	        switch (alt10) 
    	        {
    	            case 1 :
    	                {
    	                    Y065=(IToken)Match(input,Y0,FOLLOW_Y0_in_dots2_dbl_src203917);  
    	                    stream_Y0.Add(Y065);

    	                    Y166=(IToken)Match(input,Y1,FOLLOW_Y1_in_dots2_dbl_src203919);  
    	                    stream_Y1.Add(Y166);


    	                }
    	                break;
    	            case 2 :
    	                {
    	                    Y0Y167=(IToken)Match(input,Y0Y1,FOLLOW_Y0Y1_in_dots2_dbl_src203922);  
    	                    stream_Y0Y1.Add(Y0Y167);


    	                }
    	                break;
    	        
    	        }

    	        CLOSEBRAC68=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_dbl_src203925);  
    	        stream_CLOSEBRAC.Add(CLOSEBRAC68);



    	        retval.Tree = root_0;
    	        RewriteRuleSubtreeStream stream_retval =
    	            new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=null ? retval.Tree : null);

    	        root_0 = adaptor.GetNilNode();
    	        // Output type Y0Y1Y2Y3 with its own fixed text argument.
    	        adaptor.AddChild(root_0, adaptor.Create(Y0Y1Y2Y3, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17954)));

    	        retval.Tree = root_0;
    	    }

    	    retval.Stop = input.LT(-1);

    	    retval.Tree = adaptor.RulePostProcessing(root_0);
    	    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	// The catch only handles RecognitionException, so other exceptions thrown while matching
    	// or building the tree propagate to the caller.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    	}
        return retval;
    }
}
