/*
 * Generated ANTLR 3 parser rules that build syntax trees for two pieces of the multiply syntax: an
 * X/Y register pair, and a complex-by-single product assigned to an accumulator. xypairs accepts a
 * pair either as one fused token or as a separate X token followed by its Y token, and always
 * yields a single node of the fused type. cplx_real matches ACCUMAB, ASSIGN and then the operands,
 * and hangs them under a SINGLEMULT_CR root. It relies on cplx_real_oprds, which accepts the
 * complex and single operands in either written order and always emits them complex first. Every
 * rule shares the inherited input stream, tree adaptor and follow-set stack, and follows the same
 * sequence: record the start token, predict from lookahead, match and rewrite, post-process the
 * tree, then set token boundaries. On a RecognitionException a rule reports it, recovers and
 * returns an error node rather than throwing, so callers always get a return value.
 */
using global::System;
using global::System.Text;
using global::System.Linq;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Collections.Specialized;
using global::Antlr.Runtime;
using global::Antlr.Runtime.Tree;
namespace Sigma300;
public partial class S300_S300SingleMult : global::Sigma300.SigmaParser
{
    #region xypairs
    // S300_S300SingleMult.g:163:1: xypairs : ( X0Y0 -> X0Y0 | X1Y1 -> X1Y1 | X2Y2 -> X2Y2 | X3Y3 -> X3Y3 | X4Y4 -> X4Y4 | X5Y5 -> X5Y5 | X6Y6 -> X6Y6 | X7Y7 -> X7Y7 | X0 Y0 -> X0Y0 | X1 Y1 -> X1Y1 | X2 Y2 -> X2Y2 | X3 Y3 -> X3Y3 | X4 Y4 -> X4Y4 | X5 Y5 -> X5Y5 | X6 Y6 -> X6Y6 | X7 Y7 -> X7Y7 );
    public S300_S300SingleMult.xypairs_return xypairs() // throws RecognitionException [1]
    {   
        // The start token is taken before anything is consumed, so both the finished tree and any
        // error node span from this same token.
        S300_S300SingleMult.xypairs_return retval = new S300_S300SingleMult.xypairs_return();
        retval.Start = input.LT(1);
        // In the fused alternatives root_0 becomes a nil node right away; in the split
        // alternatives it stays null until the rewrite gives it a fresh nil root.
        object root_0 = null;

        IToken X0Y02 = null;
        IToken X1Y14 = null;
        IToken X2Y26 = null;
        IToken X3Y38 = null;
        IToken X4Y410 = null;
        IToken X5Y512 = null;
        IToken X6Y614 = null;
        IToken X7Y716 = null;
        IToken X018 = null;
        IToken Y020 = null;
        IToken X122 = null;
        IToken Y124 = null;
        IToken X226 = null;
        IToken Y228 = null;
        IToken X330 = null;
        IToken Y332 = null;
        IToken X434 = null;
        IToken Y436 = null;
        IToken X538 = null;
        IToken Y540 = null;
        IToken X642 = null;
        IToken Y644 = null;
        IToken X746 = null;
        IToken Y748 = null;
        object X0Y02_tree=null;
        object X1Y14_tree=null;
        object X2Y26_tree=null;
        object X3Y38_tree=null;
        object X4Y410_tree=null;
        object X5Y512_tree=null;
        object X6Y614_tree=null;
        object X7Y716_tree=null;
        // These streams collect the tokens matched by the split alternatives; the rewrites below
        // build their output node from the token type alone.
        RewriteRuleTokenStream stream_X2 = new RewriteRuleTokenStream(adaptor,"token X2");
        RewriteRuleTokenStream stream_Y7 = new RewriteRuleTokenStream(adaptor,"token Y7");
        RewriteRuleTokenStream stream_Y2 = new RewriteRuleTokenStream(adaptor,"token Y2");
        RewriteRuleTokenStream stream_Y4 = new RewriteRuleTokenStream(adaptor,"token Y4");
        RewriteRuleTokenStream stream_X5 = new RewriteRuleTokenStream(adaptor,"token X5");
        RewriteRuleTokenStream stream_X7 = new RewriteRuleTokenStream(adaptor,"token X7");
        RewriteRuleTokenStream stream_X0 = new RewriteRuleTokenStream(adaptor,"token X0");
        RewriteRuleTokenStream stream_X3 = new RewriteRuleTokenStream(adaptor,"token X3");
        RewriteRuleTokenStream stream_Y3 = new RewriteRuleTokenStream(adaptor,"token Y3");
        RewriteRuleTokenStream stream_X1 = new RewriteRuleTokenStream(adaptor,"token X1");
        RewriteRuleTokenStream stream_Y1 = new RewriteRuleTokenStream(adaptor,"token Y1");
        RewriteRuleTokenStream stream_Y0 = new RewriteRuleTokenStream(adaptor,"token Y0");
        RewriteRuleTokenStream stream_Y5 = new RewriteRuleTokenStream(adaptor,"token Y5");
        RewriteRuleTokenStream stream_X6 = new RewriteRuleTokenStream(adaptor,"token X6");
        RewriteRuleTokenStream stream_X4 = new RewriteRuleTokenStream(adaptor,"token X4");
        RewriteRuleTokenStream stream_Y6 = new RewriteRuleTokenStream(adaptor,"token Y6");
        try 
    	{
    	    // Prediction looks at one token only: a fused XnYn token selects alternatives 1 to 8,
    	    // and a lone Xn selects 9 to 16. The following Yn is not examined until Match runs,
    	    // and the initial 16 is replaced by every case.
    	    int alt3 = 16;
    	    switch ( input.LA(1) ) 
    	    {
    	    case X0Y0:
    		{
    	        alt3 = 1;
    	        }
    	        break;
    	    case X1Y1:
    		{
    	        alt3 = 2;
    	        }
    	        break;
    	    case X2Y2:
    		{
    	        alt3 = 3;
    	        }
    	        break;
    	    case X3Y3:
    		{
    	        alt3 = 4;
    	        }
    	        break;
    	    case X4Y4:
    		{
    	        alt3 = 5;
    	        }
    	        break;
    	    case X5Y5:
    		{
    	        alt3 = 6;
    	        }
    	        break;
    	    case X6Y6:
    		{
    	        alt3 = 7;
    	        }
    	        break;
    	    case X7Y7:
    		{
    	        alt3 = 8;
    	        }
    	        break;
    	    case X0:
    		{
    	        alt3 = 9;
    	        }
    	        break;
    	    case X1:
    		{
    	        alt3 = 10;
    	        }
    	        break;
    	    case X2:
    		{
    	        alt3 = 11;
    	        }
    	        break;
    	    case X3:
    		{
    	        alt3 = 12;
    	        }
    	        break;
    	    case X4:
    		{
    	        alt3 = 13;
    	        }
    	        break;
    	    case X5:
    		{
    	        alt3 = 14;
    	        }
    	        break;
    	    case X6:
    		{
    	        alt3 = 15;
    	        }
    	        break;
    	    case X7:
    		{
    	        alt3 = 16;
    	        }
    	        break;
    		default:
    		    // This exception is thrown inside the try, so the catch below turns it into a
    		    // reported error and an error node; it does not reach the caller.
    		    NoViableAltException nvae_d3s0 =
    		        new NoViableAltException("", 11, 0, input);

    		    throw nvae_d3s0;
    	    }

    	    switch (alt3) 
    	    {
    	        // In the fused alternatives the node is created from the matched token itself, so
    	        // it keeps that token's text and position. RulePostProcessing later lifts this
    	        // lone child out of the nil root.
    	        case 1 :
    	            // S300_S300SingleMult.g:163:3: X0Y0
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	// Match consumes the expected token and returns it; the FOLLOW set is what
    	            	// its error recovery uses if the token is not there.
    	            	X0Y02=(IToken)Match(input,X0Y0,FOLLOW_X0Y0_in_xypairs508); 
    	            		X0Y02_tree = adaptor.Create(X0Y02);
    	            		adaptor.AddChild(root_0, X0Y02_tree);



    	            }
    	            break;
    	        case 2 :
    	            // S300_S300SingleMult.g:164:3: X1Y1
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X1Y14=(IToken)Match(input,X1Y1,FOLLOW_X1Y1_in_xypairs511); 
    	            		X1Y14_tree = adaptor.Create(X1Y14);
    	            		adaptor.AddChild(root_0, X1Y14_tree);



    	            }
    	            break;
    	        case 3 :
    	            // S300_S300SingleMult.g:165:3: X2Y2
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X2Y26=(IToken)Match(input,X2Y2,FOLLOW_X2Y2_in_xypairs513); 
    	            		X2Y26_tree = adaptor.Create(X2Y26);
    	            		adaptor.AddChild(root_0, X2Y26_tree);



    	            }
    	            break;
    	        case 4 :
    	            // S300_S300SingleMult.g:166:3: X3Y3
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X3Y38=(IToken)Match(input,X3Y3,FOLLOW_X3Y3_in_xypairs515); 
    	            		X3Y38_tree = adaptor.Create(X3Y38);
    	            		adaptor.AddChild(root_0, X3Y38_tree);



    	            }
    	            break;
    	        case 5 :
    	            // S300_S300SingleMult.g:167:3: X4Y4
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X4Y410=(IToken)Match(input,X4Y4,FOLLOW_X4Y4_in_xypairs517); 
    	            		X4Y410_tree = adaptor.Create(X4Y410);
    	            		adaptor.AddChild(root_0, X4Y410_tree);



    	            }
    	            break;
    	        case 6 :
    	            // S300_S300SingleMult.g:168:3: X5Y5
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X5Y512=(IToken)Match(input,X5Y5,FOLLOW_X5Y5_in_xypairs519); 
    	            		X5Y512_tree = adaptor.Create(X5Y512);
    	            		adaptor.AddChild(root_0, X5Y512_tree);



    	            }
    	            break;
    	        case 7 :
    	            // S300_S300SingleMult.g:169:3: X6Y6
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X6Y614=(IToken)Match(input,X6Y6,FOLLOW_X6Y6_in_xypairs521); 
    	            		X6Y614_tree = adaptor.Create(X6Y614);
    	            		adaptor.AddChild(root_0, X6Y614_tree);



    	            }
    	            break;
    	        case 8 :
    	            // S300_S300SingleMult.g:170:3: X7Y7
    	            {
    	            	root_0 = adaptor.GetNilNode();

    	            	 
    	            	X7Y716=(IToken)Match(input,X7Y7,FOLLOW_X7Y7_in_xypairs523); 
    	            		X7Y716_tree = adaptor.Create(X7Y716);
    	            		adaptor.AddChild(root_0, X7Y716_tree);



    	            }
    	            break;
    	        case 9 :
    	            // S300_S300SingleMult.g:172:3: X0 Y0
    	            {
    	            	 
    	            	// In the split form the Y token with the same digit must come right after
    	            	// the X token. Input such as X0 followed by Y1 goes through Match's error
    	            	// handling at the second Match, and that can end in the catch below.
    	            	X018=(IToken)Match(input,X0,FOLLOW_X0_in_xypairs529);  
    	            	stream_X0.Add(X018);

    	            	 
    	            	Y020=(IToken)Match(input,Y0,FOLLOW_Y0_in_xypairs531);  
    	            	stream_Y0.Add(Y020);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	// A new nil root replaces root_0 so the rewrite output starts empty.
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 172:8: -> X0Y0
    	            	{
    	            	    // The node is imaginary: it has the fused type and fixed text but no
    	            	    // source token. As a result, X0 Y0 and a single X0Y0 token both leave
    	            	    // one X0Y0-typed node, and the span is restored later by
    	            	    // SetTokenBoundaries.
    	            	    adaptor.AddChild(root_0, adaptor.Create(X0Y0, "X0Y0"));
    	            	}

    	            	// The same assignment occurs twice; both store the rewritten nil root as
    	            	// the rule's tree.
    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        // Cases 10 to 16 repeat the case 9 pattern for digits 1 to 7, each checking that
    	        // the Y digit matches the X digit.
    	        case 10 :
    	            // S300_S300SingleMult.g:173:6: X1 Y1
    	            {
    	            	 
    	            	X122=(IToken)Match(input,X1,FOLLOW_X1_in_xypairs542);  
    	            	stream_X1.Add(X122);

    	            	 
    	            	Y124=(IToken)Match(input,Y1,FOLLOW_Y1_in_xypairs544);  
    	            	stream_Y1.Add(Y124);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 173:11: -> X1Y1
    	            	{
    	            	    // For X1 Y1 the result is one X1Y1-typed node; the two matched tokens
    	            	    // do not appear as nodes.
    	            	    adaptor.AddChild(root_0, adaptor.Create(X1Y1, "X1Y1"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 11 :
    	            // S300_S300SingleMult.g:174:6: X2 Y2
    	            {
    	            	 
    	            	X226=(IToken)Match(input,X2,FOLLOW_X2_in_xypairs555);  
    	            	stream_X2.Add(X226);

    	            	 
    	            	Y228=(IToken)Match(input,Y2,FOLLOW_Y2_in_xypairs557);  
    	            	stream_Y2.Add(Y228);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 174:11: -> X2Y2
    	            	{
    	            	    adaptor.AddChild(root_0, adaptor.Create(X2Y2, "X2Y2"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 12 :
    	            // S300_S300SingleMult.g:175:6: X3 Y3
    	            {
    	            	 
    	            	X330=(IToken)Match(input,X3,FOLLOW_X3_in_xypairs568);  
    	            	stream_X3.Add(X330);

    	            	 
    	            	Y332=(IToken)Match(input,Y3,FOLLOW_Y3_in_xypairs570);  
    	            	stream_Y3.Add(Y332);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 175:11: -> X3Y3
    	            	{
    	            	    adaptor.AddChild(root_0, adaptor.Create(X3Y3, "X3Y3"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 13 :
    	            // S300_S300SingleMult.g:176:6: X4 Y4
    	            {
    	            	 
    	            	X434=(IToken)Match(input,X4,FOLLOW_X4_in_xypairs581);  
    	            	stream_X4.Add(X434);

    	            	 
    	            	Y436=(IToken)Match(input,Y4,FOLLOW_Y4_in_xypairs583);  
    	            	stream_Y4.Add(Y436);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 176:11: -> X4Y4
    	            	{
    	            	    adaptor.AddChild(root_0, adaptor.Create(X4Y4, "X4Y4"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 14 :
    	            // S300_S300SingleMult.g:177:6: X5 Y5
    	            {
    	            	 
    	            	X538=(IToken)Match(input,X5,FOLLOW_X5_in_xypairs594);  
    	            	stream_X5.Add(X538);

    	            	 
    	            	Y540=(IToken)Match(input,Y5,FOLLOW_Y5_in_xypairs596);  
    	            	stream_Y5.Add(Y540);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 177:11: -> X5Y5
    	            	{
    	            	    adaptor.AddChild(root_0, adaptor.Create(X5Y5, "X5Y5"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 15 :
    	            // S300_S300SingleMult.g:178:6: X6 Y6
    	            {
    	            	 
    	            	X642=(IToken)Match(input,X6,FOLLOW_X6_in_xypairs607);  
    	            	stream_X6.Add(X642);

    	            	 
    	            	Y644=(IToken)Match(input,Y6,FOLLOW_Y6_in_xypairs609);  
    	            	stream_Y6.Add(Y644);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 178:11: -> X6Y6
    	            	{
    	            	    adaptor.AddChild(root_0, adaptor.Create(X6Y6, "X6Y6"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        // This is the last split alternative. It is reached only when the lookahead is X7,
    	        // and it requires Y7 next.
    	        case 16 :
    	            // S300_S300SingleMult.g:179:6: X7 Y7
    	            {
    	            	 
    	            	X746=(IToken)Match(input,X7,FOLLOW_X7_in_xypairs620);  
    	            	stream_X7.Add(X746);

    	            	 
    	            	Y748=(IToken)Match(input,Y7,FOLLOW_Y7_in_xypairs622);  
    	            	stream_Y7.Add(Y748);



    	            	// AST REWRITE
    	            	// elements:          
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 179:11: -> X7Y7
    	            	{
    	            	    // The rewrite creates an X7Y7 node with fixed text, the same type that
    	            	    // the fused alternative 8 produces from its token.
    	            	    adaptor.AddChild(root_0, adaptor.Create(X7Y7, "X7Y7"));
    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;

    	    }
    	    // LT(-1) is the last consumed token: the fused token in cases 1 to 8, and the Y token
    	    // in cases 9 to 16.
    	    retval.Stop = input.LT(-1);

    		// With a nil root and exactly one child, RulePostProcessing returns that child.
    		// SetTokenBoundaries then records the start and stop tokens, so even the imaginary
    		// node maps back to its source span.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}
        catch (RecognitionException re) 
    	{
            // Recover skips input to resynchronise. The error node covers the tokens from Start to
            // the last consumed one, and it is returned in place of a tree.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        // The return value is reached on success and on a recognition error alike; in the error
        // case its Tree is the error node.
        return retval;
    }
    #endregion xypairs
    #region cplx_real
    // S300_S300SingleMult.g:183:1: cplx_real : ACCUMAB ASSIGN cplx_real_oprds -> ^( SINGLEMULT_CR ACCUMAB cplx_real_oprds ) ;
    public S300_S300SingleMult.cplx_real_return cplx_real() // throws RecognitionException [1]
    {   
        // The start token is recorded first so the finished tree and any error node begin at the
        // ACCUMAB position.
        S300_S300SingleMult.cplx_real_return retval = new S300_S300SingleMult.cplx_real_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken ACCUMAB749 = null;
        IToken ASSIGN750 = null;
        S300_S300SingleMult.cplx_real_oprds_return cplx_real_oprds751 = default(S300_S300SingleMult.cplx_real_oprds_return);


        object ACCUMAB749_tree=null;
        object ASSIGN750_tree=null;
        RewriteRuleTokenStream stream_ACCUMAB = new RewriteRuleTokenStream(adaptor,"token ACCUMAB");
        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        // This stream receives the operand subtree returned by cplx_real_oprds for use in the
        // rewrite.
        RewriteRuleSubtreeStream stream_cplx_real_oprds = new RewriteRuleSubtreeStream(adaptor,"rule cplx_real_oprds");
        try 
    	{
    	    // S300_S300SingleMult.g:183:10: ( ACCUMAB ASSIGN cplx_real_oprds -> ^( SINGLEMULT_CR ACCUMAB cplx_real_oprds ) )
    	    // S300_S300SingleMult.g:183:12: ACCUMAB ASSIGN cplx_real_oprds
    	    {
    	    	 
    	    	// ACCUMAB must be the first token and ASSIGN the second. ASSIGN is kept only in
    	    	// its stream and never placed in the output tree.
    	    	ACCUMAB749=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_cplx_real638);  
    	    	stream_ACCUMAB.Add(ACCUMAB749);

    	    	 
    	    	ASSIGN750=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_cplx_real640);  
    	    	stream_ASSIGN.Add(ASSIGN750);

    	    	// PushFollow saves the follow set for recovery inside the sub-rule, and _fsp--
    	    	// pops it afterwards. Each push needs exactly one pop, or later recovery would
    	    	// read stale follow sets.
    	    	PushFollow(FOLLOW_cplx_real_oprds_in_cplx_real642);
    	    	// cplx_real_oprds handles its own recognition errors and returns an error node, so
    	    	// a bad operand still reaches the rewrite below instead of aborting this rule.
    	    	cplx_real_oprds751 = cplx_real_oprds();
    	    	state._fsp--;

    	    	stream_cplx_real_oprds.Add(cplx_real_oprds751.Tree);


    	    	// AST REWRITE
    	    	// elements:          cplx_real_oprds, ACCUMAB
    	    	// token labels:      
    	    	// rule labels:       retval
    	    	// token list labels: 
    	    	// rule list labels:  
    	    	// wildcard labels: 
    	    	retval.Tree = root_0;

    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	    	// A fresh nil root is made to hold the rewritten tree.
    	    	root_0 = adaptor.GetNilNode();
    	    	// 183:43: -> ^( SINGLEMULT_CR ACCUMAB cplx_real_oprds )
    	    	{
    	    	    // S300_S300SingleMult.g:183:46: ^( SINGLEMULT_CR ACCUMAB cplx_real_oprds )
    	    	    {
    	    	    object root_1 = adaptor.GetNilNode();
    	    	    // The root has type SINGLEMULT_CR but is created from the ACCUMAB token, so it
    	    	    // carries that token's text and position.
    	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLEMULT_CR, ACCUMAB749), root_1);

    	    	    // The operand output goes in first and the ACCUMAB node last. For input shaped
    	    	    // as ACCUMAB ASSIGN complex MULT single, the root's children are the complex
    	    	    // operand, the single operand, then ACCUMAB, because the operands arrive as a
    	    	    // nil-rooted list whose children are added in order.
    	    	    adaptor.AddChild(root_1, stream_cplx_real_oprds.NextTree());
    	    	    // NextNode makes a new node from the stored ACCUMAB token; the same token also
    	    	    // supplied the root, so the tree holds two nodes that refer to it.
    	    	    adaptor.AddChild(root_1, stream_ACCUMAB.NextNode());

    	    	    // The built subtree is attached under the nil root_0, which post-processing
    	    	    // then collapses.
    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;


    	    	retval.Tree = root_0;
    	    }

    	    // The stop token is the last token consumed by cplx_real_oprds.
    	    retval.Stop = input.LT(-1);

    		// root_0 has the SINGLEMULT_CR subtree as its only child, so post-processing returns
    		// that subtree as the rule's tree.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}
        catch (RecognitionException re) 
    	{
            // This is the same reporting and recovery as in xypairs; the error node starts at
            // ACCUMAB.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    #endregion cplx_real

    #region cplx_real_oprds
    // S300_S300SingleMult.g:184:1: cplx_real_oprds : ( source0_cplx MULT source1_single -> source0_cplx source1_single | source1_single MULT source0_cplx -> source0_cplx source1_single );
    public S300_S300SingleMult.cplx_real_oprds_return cplx_real_oprds() // throws RecognitionException [1]
    {   
        // The return object carries Start, Stop and the resulting tree, which is a list of two
        // subtrees on success.
        S300_S300SingleMult.cplx_real_oprds_return retval = new S300_S300SingleMult.cplx_real_oprds_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken MULT753 = null;
        IToken MULT756 = null;
        S300_S300SingleMult.source0_cplx_return source0_cplx752 = default(S300_S300SingleMult.source0_cplx_return);

        S300_S300SingleMult.source1_single_return source1_single754 = default(S300_S300SingleMult.source1_single_return);

        S300_S300SingleMult.source1_single_return source1_single755 = default(S300_S300SingleMult.source1_single_return);

        S300_S300SingleMult.source0_cplx_return source0_cplx757 = default(S300_S300SingleMult.source0_cplx_return);


        object MULT753_tree=null;
        object MULT756_tree=null;
        RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
        RewriteRuleSubtreeStream stream_source1_single = new RewriteRuleSubtreeStream(adaptor,"rule source1_single");
        RewriteRuleSubtreeStream stream_source0_cplx = new RewriteRuleSubtreeStream(adaptor,"rule source0_cplx");
        try 
    	{
    	    // The decision depends on the first token's type number: any type from ACCUMAB to
    	    // REGXY7 means the complex operand is written first, and any from X0 to Y7 means the
    	    // single operand is. This relies on those token constants being contiguous ranges, and
    	    // because the ranges are tested in order, a type in both would take alternative 1.
    	    int alt4 = 2;
    	    int LA4_0 = input.LA(1);

    	    if ( ((LA4_0 >= ACCUMAB && LA4_0 <= REGXY7)) )
    	    {
    	        alt4 = 1;
    	    }
    	    else if ( ((LA4_0 >= X0 && LA4_0 <= Y7)) )
    	    {
    	        alt4 = 2;
    	    }
    	    else 
    	    {
    	        // Any other first token raises this exception inside the try, so it ends in the
    	        // catch below as an error node.
    	        NoViableAltException nvae_d4s0 =
    	            new NoViableAltException("", 12, 0, input);

    	        throw nvae_d4s0;
    	    }
    	    switch (alt4) 
    	    {
    	        case 1 :
    	            // S300_S300SingleMult.g:184:3: source0_cplx MULT source1_single
    	            {
    	            	// Alternative 1 parses the complex operand first, pushing and popping its
    	            	// follow set around the call.
    	            	PushFollow(FOLLOW_source0_cplx_in_cplx_real_oprds667);
    	            	source0_cplx752 = source0_cplx();
    	            	state._fsp--;

    	            	stream_source0_cplx.Add(source0_cplx752.Tree);
    	             
    	            	// MULT is required between the operands but is left out of the output.
    	            	MULT753=(IToken)Match(input,MULT,FOLLOW_MULT_in_cplx_real_oprds669);  
    	            	stream_MULT.Add(MULT753);

    	            	PushFollow(FOLLOW_source1_single_in_cplx_real_oprds671);
    	            	source1_single754 = source1_single();
    	            	state._fsp--;

    	            	stream_source1_single.Add(source1_single754.Tree);


    	            	// AST REWRITE
    	            	// elements:          source0_cplx, source1_single
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	// The rewrite output is a nil root holding the two operand subtrees side
    	            	// by side, with no operator node.
    	            	root_0 = adaptor.GetNilNode();
    	            	// 184:36: -> source0_cplx source1_single
    	            	{
    	            	    // The complex operand is added first and the single operand second;
    	            	    // the enclosing rule depends on this order.
    	            	    adaptor.AddChild(root_0, stream_source0_cplx.NextTree());
    	            	    adaptor.AddChild(root_0, stream_source1_single.NextTree());

    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;
    	        case 2 :
    	            // S300_S300SingleMult.g:185:3: source1_single MULT source0_cplx
    	            {
    	            	// Alternative 2 reads the operands in the opposite order: the single
    	            	// operand, then MULT, then the complex operand.
    	            	PushFollow(FOLLOW_source1_single_in_cplx_real_oprds677);
    	            	source1_single755 = source1_single();
    	            	state._fsp--;

    	            	stream_source1_single.Add(source1_single755.Tree);
    	             
    	            	MULT756=(IToken)Match(input,MULT,FOLLOW_MULT_in_cplx_real_oprds679);  
    	            	stream_MULT.Add(MULT756);

    	            	PushFollow(FOLLOW_source0_cplx_in_cplx_real_oprds681);
    	            	source0_cplx757 = source0_cplx();
    	            	state._fsp--;

    	            	stream_source0_cplx.Add(source0_cplx757.Tree);


    	            	// AST REWRITE
    	            	// elements:          source0_cplx, source1_single
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;

    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	root_0 = adaptor.GetNilNode();
    	            	// 185:36: -> source0_cplx source1_single
    	            	{
    	            	    // The emitted order is the same as in alternative 1, so single MULT
    	            	    // complex and complex MULT single produce an identical two-child list.
    	            	    adaptor.AddChild(root_0, stream_source0_cplx.NextTree());
    	            	    adaptor.AddChild(root_0, stream_source1_single.NextTree());

    	            	}

    	            	retval.Tree = root_0;


    	            	retval.Tree = root_0;
    	            }
    	            break;

    	    }
    	    // The stop token is the last token of whichever operand was parsed second.
    	    retval.Stop = input.LT(-1);

    		// With two children the nil root is not collapsed, so the caller receives a list, and
    		// its children are added into the caller's tree.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	}
        catch (RecognitionException re) 
    	{
            // On error the rule returns an error node for this span; cplx_real then places that
            // node where the operands would go.
            ReportError(re);
            Recover(input,re);
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        // A return value is produced on every path, including after a recognition error.
        return retval;
    }
    #endregion cplx_real_oprds
}
