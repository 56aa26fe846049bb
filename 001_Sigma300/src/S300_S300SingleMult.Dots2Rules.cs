/*
 * Recognises the operand forms of a single-multiply statement and builds its syntax tree with the
 * ANTLR 3 runtime. Each rule method records its first token, then picks an alternative by peeking
 * one or two token types. It matches tokens and sub-rules, collecting their subtrees in rewrite
 * streams. It then rebuilds the output tree in a fixed order, dropping punctuation such as MULT,
 * DOT, brackets and RH. Statements enter at dots2, which descends through dots2_src and dots2_src0
 * into dots2_factors. A RecognitionException is reported, recovered from and turned into an error
 * node, so every rule returns a result to its caller.
 */
using Antlr.Runtime;

namespace Sigma300;
public partial class S300_S300SingleMult:Sigma300.SigmaParser
{
	// $ANTLR start "cplxconj_cplx_oprds"
	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1141:1: cplxconj_cplx_oprds : ( cplxconj MULT cplx_xy | cplx_xy MULT cplxconj );
	public S300_S300SingleMult.cplxconj_cplx_oprds_return cplxconj_cplx_oprds()
	{   
		// The return object carries the rule's start and stop tokens and its tree, and is returned
		// even when parsing fails.
		S300_S300SingleMult.cplxconj_cplx_oprds_return retval = new S300_S300SingleMult.cplxconj_cplx_oprds_return();
		// LT(1) is read before anything is consumed, so the token boundaries and any error node
		// can span the whole rule from its first token.
		retval.Start = input.LT(1);
		
		object root_0 = null;
		
		Antlr.Runtime.IToken MULT77 = null;
		Antlr.Runtime.IToken MULT82 = null;
		S300_S300SingleMult.cplxconj_return cplxconj76 = default(S300_S300SingleMult.cplxconj_return);
		
		S300_S300RegToRegMoves.cplx_xy_return cplx_xy78 = default(S300_S300RegToRegMoves.cplx_xy_return);
		
		S300_S300RegToRegMoves.cplx_xy_return cplx_xy79 = default(S300_S300RegToRegMoves.cplx_xy_return);
		
		S300_S300SingleMult.cplxconj_return cplxconj81 = default(S300_S300SingleMult.cplxconj_return);
		
		
		// The streams hold matched tokens and subtrees until the rewrite pulls them out in output
		// order. The MULT stream is filled but never read by the rewrite, so the operator does not
		// appear in the tree.
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MULT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token MULT");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplx_xy = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule cplx_xy");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_cplxconj = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule cplxconj");
		try 
		{
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1142:4: ( cplxconj MULT cplx_xy | cplx_xy MULT cplxconj )
			int alt1 = 2;
			// One token decides: CONJ selects conjugate-first, and any type from REGXY0 to REGXY7
			// selects register-first. The range test depends on those token types being numbered
			// contiguously. Any other token raises NoViableAltException for decision 16, state 0,
			// which the catch below handles.
			int LA1_0 = input.LA(1);
			
			if ((LA1_0 == CONJ))
			{
			    alt1 = 1;
			}
			else if ((LA1_0 >= REGXY0 && LA1_0 <= REGXY7))
			{
			    alt1 = 2;
			} 
			else 
			{
			    NoViableAltException nvae_d1s0 =
			        new NoViableAltException("", 16, 0, input);
			    
			    throw nvae_d1s0;
			}
			switch (alt1) 
			{
			    case 1 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1142:7: cplxconj MULT cplx_xy
			        {
			        	// PushFollow pushes the follow set used by error recovery inside the
			        	// called rule, and state._fsp-- pops it after the call returns. Every
			        	// sub-rule call is bracketed by this pair, and a missing pop would leave
			        	// the follow stack out of step for later rules.
			        	PushFollow(FOLLOW_cplxconj_in_cplxconj_cplx_oprds899);
			        	cplxconj76 = cplxconj();
			        	state._fsp--;
			        	stream_cplxconj.Add(cplxconj76.Tree);
			        	MULT77 = (Antlr.Runtime.IToken) Match(input,MULT,FOLLOW_MULT_in_cplxconj_cplx_oprds901);  
			        	stream_MULT.Add(MULT77);
			        	
			        	PushFollow(FOLLOW_cplx_xy_in_cplxconj_cplx_oprds903);
			        	// cplx_xy is parsed through gS300, and its result type comes from
			        	// S300_S300RegToRegMoves rather than this class.
			        	cplx_xy78 = gS300.cplx_xy();
			        	state._fsp--;
			        	stream_cplx_xy.Add(cplx_xy78.Tree);
			        	
			        	
			        	// AST REWRITE
			        	// elements:          cplx_xy, cplxconj
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	// The rewrite starts from a nil root, so the two operands become siblings
			        	// in a flat list rather than one node's children.
			        	root_0 = adaptor.GetNilNode();
			        	// 1143:5: -> cplxconj cplx_xy
			        	{
			        	    adaptor.AddChild(root_0, stream_cplxconj.NextTree());
			        	    adaptor.AddChild(root_0, stream_cplx_xy.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			    case 2 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1144:7: cplx_xy MULT cplxconj
			        {
			        	// In this alternative the register operand comes first in the input, so
			        	// the sub-rules are called in the opposite order from alternative 1.
			        	PushFollow(FOLLOW_cplx_xy_in_cplxconj_cplx_oprds909);
			        	cplx_xy79 = gS300.cplx_xy();
			        	state._fsp--;
			        	stream_cplx_xy.Add(cplx_xy79.Tree);
			        	MULT82 = (Antlr.Runtime.IToken) Match(input,MULT,FOLLOW_MULT_in_cplxconj_cplx_oprds911);  
			        	stream_MULT.Add(MULT82);
			        	
			        	PushFollow(FOLLOW_cplxconj_in_cplxconj_cplx_oprds913);
			        	cplxconj81 = cplxconj();
			        	state._fsp--;
			        	stream_cplxconj.Add(cplxconj81.Tree);
			        	
			
			        	// AST REWRITE
			        	// elements:          cplxconj, cplx_xy
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1145:5: -> cplxconj cplx_xy
			        	{
			        	    // This is the same rewrite as alternative 1, with cplxconj first and
			        	    // cplx_xy second. As a result, "conj * reg" and "reg * conj" yield
			        	    // identical trees, and code reading the tree can rely on the
			        	    // conjugated operand coming first.
			        	    adaptor.AddChild(root_0, stream_cplxconj.NextTree());
			        	    adaptor.AddChild(root_0, stream_cplx_xy.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			
			}
			
			// LT(-1) is the last token consumed, which closes the span the rule covered.
			retval.Stop = input.LT(-1);
			
			// RulePostProcessing collapses a nil root with one child into that child. A nil root
			// with two children, as here, stays a flat list that AddChild in the caller splices in
			// as separate children.
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
			
		}
		catch (Antlr.Runtime.RecognitionException re) 
		{
		    // ReportError records the problem and Recover skips tokens to resynchronise. The error
		    // node spans from the start token to the last consumed token, and the method still
		    // returns normally so the caller keeps parsing.
		    ReportError(re);
		    Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		}
		finally 
		{
		}
		return retval;
	}
	
	// $ANTLR start "dots2"
	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1147:1: dots2 : accums ( RH )? ASSIGN dots2_src -> ^( SINGLEMULT_DOTS2 ASSIGN dots2_src accums ) ;
	public S300_S300SingleMult.dots2_return dots2()
	{   
		S300_S300SingleMult.dots2_return retval = new S300_S300SingleMult.dots2_return();
		retval.Start = input.LT(1);
		
		object root_0 = null;
		
		Antlr.Runtime.IToken ASSIGN86 = null;
		Antlr.Runtime.IToken RH87 = null;
		S300_S300RegToRegMoves.accums_return accums85 = default(S300_S300RegToRegMoves.accums_return);
		
		S300_S300SingleMult.dots2_src_return dots2_src88 = default(S300_S300SingleMult.dots2_src_return);
		
		
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RH = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token RH");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token ASSIGN");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_src = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule dots2_src");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule accums");
		try 
		{
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1147:7: ( accums ( RH )? ASSIGN dots2_src -> ^( SINGLEMULT_DOTS2 ASSIGN dots2_src accums ) )
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1147:9: accums ( RH )? ASSIGN dots2_src
			{
				// The accumulator target is parsed first through gS300, yet the rewrite below
				// places it after the source operands.
				PushFollow(FOLLOW_accums_in_dots2935);
				accums85 = gS300.accums();
				state._fsp--;
				stream_accums.Add(accums85.Tree);
				
				// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1147:16: ( RH )?
				int alt2 = 2;
				// RH is optional: it is matched only when it is the next token, and anything else
				// falls through to the ASSIGN match. The matched RH is never added to the tree, so
				// the statement with or without RH produces the same shape.
				int LA2_0 = input.LA(1);
				
				if ((LA2_0 == RH))
				{
				    alt2 = 1;
				}
				switch (alt2) 
				{
				    case 1 :
				        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1147:16: RH
				        {
				        	RH87 = (Antlr.Runtime.IToken) Match(input,RH,FOLLOW_RH_in_dots2937);  
				        	stream_RH.Add(RH87);
				        	
				        }
				        break;
				
				}
				
				// The ASSIGN token is kept in ASSIGN86 because it supplies the root node of the
				// rewrite below.
				ASSIGN86 = (Antlr.Runtime.IToken) Match(input,ASSIGN,FOLLOW_ASSIGN_in_dots2942);  
				stream_ASSIGN.Add(ASSIGN86);
				
				PushFollow(FOLLOW_dots2_src_in_dots2944);
				dots2_src88 = dots2_src();
				state._fsp--;
				stream_dots2_src.Add(dots2_src88.Tree);
				
				
				// AST REWRITE
				// elements:          ASSIGN, dots2_src, accums
				// rule labels:       retval
				retval.Tree = root_0;
				Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				
				root_0 = adaptor.GetNilNode();
				// 1148:5: -> ^( SINGLEMULT_DOTS2 ASSIGN dots2_src accums )
				{
				    // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1149:9: ^( SINGLEMULT_DOTS2 ASSIGN dots2_src accums )
				    {
				    object root_1 = adaptor.GetNilNode();
				    // Create(SINGLEMULT_DOTS2, ASSIGN86) makes a node of type SINGLEMULT_DOTS2
				    // that takes its text and position from the ASSIGN token. BecomeRoot then
				    // places that node above the empty nil root_1.
				    root_1 = adaptor.BecomeRoot((Antlr.Runtime.Tree.CommonTree)adaptor.Create(SINGLEMULT_DOTS2, ASSIGN86), root_1);
				    
				    // dots2_src returns a flat pair, so AddChild adds its two subtrees as separate
				    // children. The finished node reads as: both source operands, then the
				    // accumulator subtree.
				    adaptor.AddChild(root_1, stream_dots2_src.NextTree());
				    adaptor.AddChild(root_1, stream_accums.NextTree());
				    
				    // root_0 ends up with a single child, so post-processing collapses it and the
				    // rule returns the SINGLEMULT_DOTS2 node itself.
				    adaptor.AddChild(root_0, root_1);
				    }
				
				}
				
				retval.Tree = root_0;
			}
			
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
	
	// $ANTLR start "dots2_src"
	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1152:1: dots2_src : ( dots2_src0 DOT dots2_src1 | dots2_src1 DOT dots2_src0 );
	public S300_S300SingleMult.dots2_src_return dots2_src()
	{   
		S300_S300SingleMult.dots2_src_return retval = new S300_S300SingleMult.dots2_src_return();
		retval.Start = input.LT(1);
		
		object root_0 = null;
		
		Antlr.Runtime.IToken DOT90 = null;
		Antlr.Runtime.IToken DOT94 = null;
		S300_S300SingleMult.dots2_src0_return dots2_src089 = default(S300_S300SingleMult.dots2_src0_return);
		
		S300_S300SingleMult.dots2_src1_return dots2_src191 = default(S300_S300SingleMult.dots2_src1_return);
		
		S300_S300SingleMult.dots2_src1_return dots2_src192 = default(S300_S300SingleMult.dots2_src1_return);
		
		S300_S300SingleMult.dots2_src0_return dots2_src093 = default(S300_S300SingleMult.dots2_src0_return);
		
		
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DOT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token DOT");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_src0 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule dots2_src0");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_src1 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule dots2_src1");
		try 
		{
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1153:7: ( dots2_src0 DOT dots2_src1 | dots2_src1 DOT dots2_src0 )
			int alt3 = 2;
			// Both alternatives begin with OPENBRAC, so the first token only rules out other
			// input. The token after the bracket, LA(2), picks the order.
			int LA3_0 = input.LA(1);
			
			if ((LA3_0 == OPENBRAC))
			{
			    int LA3_1 = input.LA(2);
			    
			    // The set tested for alternative 1 is the set dots2_factors accepts as its first
			    // token. For example, "( X0X1" or "( 59" selects alternative 1, while "( Y0Y1" or
			    // "( 67" selects alternative 2.
			    if ((LA3_1 == 59 || LA3_1 == 61 || LA3_1 == 63 || LA3_1 == 65 || (LA3_1 >= X0X1 && LA3_1 <= X6X7) || (LA3_1 >= X0A && LA3_1 <= X6B)))
			    {
			        alt3 = 1;
			    }
			    else if ((LA3_1 == 67 || LA3_1 == 69 || LA3_1 == 71 || LA3_1 == 73 || (LA3_1 >= Y0Y1 && LA3_1 <= Y6Y7)))
			    {
			        alt3 = 2;
			    }
			    else 
			    {
			        // OPENBRAC followed by an unlisted token fails as decision 18, state 1. A
			        // first token other than OPENBRAC fails as state 0, just below.
			        NoViableAltException nvae_d3s1 =
			            new NoViableAltException("", 18, 1, input);
			        
			        throw nvae_d3s1;
			    }
			    
			}
			else 
			{
			    NoViableAltException nvae_d3s0 =
			        new NoViableAltException("", 18, 0, input);
			    
			    throw nvae_d3s0;
			}
			switch (alt3) 
			{
			    case 1 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1153:9: dots2_src0 DOT dots2_src1
			        {
			        	// In input order the dots2_src0 operand comes first here, with the DOT
			        	// separator between the two operands.
			        	PushFollow(FOLLOW_dots2_src0_in_dots2_src970);
			        	dots2_src089 = dots2_src0();
			        	state._fsp--;
			        	stream_dots2_src0.Add(dots2_src089.Tree);
			        	DOT90 = (Antlr.Runtime.IToken) Match(input,DOT,FOLLOW_DOT_in_dots2_src972);  
			        	stream_DOT.Add(DOT90);
			        	
			        	PushFollow(FOLLOW_dots2_src1_in_dots2_src974);
			        	dots2_src191 = dots2_src1();
			        	state._fsp--;
			        	stream_dots2_src1.Add(dots2_src191.Tree);
			        	
			        	
			        	// AST REWRITE
			        	// elements:          dots2_src0, dots2_src1
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1154:5: -> dots2_src0 dots2_src1
			        	{
			        	    adaptor.AddChild(root_0, stream_dots2_src0.NextTree());
			        	    adaptor.AddChild(root_0, stream_dots2_src1.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			    case 2 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1156:7: dots2_src1 DOT dots2_src0
			        {
			        	// In this alternative dots2_src1 comes first in the input.
			        	PushFollow(FOLLOW_dots2_src1_in_dots2_src980);
			        	dots2_src192 = dots2_src1();
			        	state._fsp--;
			        	stream_dots2_src1.Add(dots2_src192.Tree);
			        	DOT94 = (Antlr.Runtime.IToken) Match(input,DOT,FOLLOW_DOT_in_dots2_src982);  
			        	stream_DOT.Add(DOT94);
			        	
			        	PushFollow(FOLLOW_dots2_src0_in_dots2_src984);
			        	dots2_src093 = dots2_src0();
			        	state._fsp--;
			        	stream_dots2_src0.Add(dots2_src093.Tree);
			        	
			        	
			        	// AST REWRITE
			        	// elements:          dots2_src1, dots2_src0
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1157:5: -> dots2_src0 dots2_src1
			        	{
			        	    // The rewrite always emits dots2_src0 before dots2_src1 and drops DOT,
			        	    // so both operand orders give the same flat pair to dots2.
			        	    adaptor.AddChild(root_0, stream_dots2_src0.NextTree());
			        	    adaptor.AddChild(root_0, stream_dots2_src1.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			
			}
			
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
	
	// $ANTLR start "dots2_src0"
	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1159:1: dots2_src0 : OPENBRAC dots2_factors CLOSEBRAC -> dots2_factors ;
	public S300_S300SingleMult.dots2_src0_return dots2_src0()
	{   
		S300_S300SingleMult.dots2_src0_return retval = new S300_S300SingleMult.dots2_src0_return();
		retval.Start = input.LT(1);
		
		object root_0 = null;
		
		Antlr.Runtime.IToken OPENBRAC95 = null;
		Antlr.Runtime.IToken CLOSEBRAC97 = null;
		S300_S300SingleMult.dots2_factors_return dots2_factors96 = default(S300_S300SingleMult.dots2_factors_return);
		
		
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OPENBRAC");
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEBRAC = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CLOSEBRAC");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_factors = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule dots2_factors");
		try 
		{
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1160:4: ( OPENBRAC dots2_factors CLOSEBRAC -> dots2_factors )
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1160:7: OPENBRAC dots2_factors CLOSEBRAC
			{
				// The opening and closing brackets must both match, but the rewrite discards them.
				// Only the dots2_factors tree reaches the output.
				OPENBRAC95 = (Antlr.Runtime.IToken) Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots2_src01005);  
				stream_OPENBRAC.Add(OPENBRAC95);
				
				PushFollow(FOLLOW_dots2_factors_in_dots2_src01007);
				dots2_factors96 = dots2_factors();
				state._fsp--;
				stream_dots2_factors.Add(dots2_factors96.Tree);
				// A missing CLOSEBRAC makes Match report a mismatch through the normal error path.
				CLOSEBRAC97 = (Antlr.Runtime.IToken) Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots2_src01009);  
				stream_CLOSEBRAC.Add(CLOSEBRAC97);
				
				
				// AST REWRITE
				// elements:          dots2_factors
				// rule labels:       retval
				retval.Tree = root_0;
				Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
				
				root_0 = adaptor.GetNilNode();
				// 1161:7: -> dots2_factors
				{
				    // There is only one child here, so post-processing hands back the
				    // dots2_factors result unchanged, whether that is a single tree or a flat
				    // list.
				    adaptor.AddChild(root_0, stream_dots2_factors.NextTree());
				
				}
				
				retval.Tree = root_0;
			}
			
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
	
	// $ANTLR start "dots2_factors"
	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1163:1: dots2_factors : ( xfields | regx_fields accums ( RH )? | regx_accum );
	public S300_S300SingleMult.dots2_factors_return dots2_factors()
	{   
		S300_S300SingleMult.dots2_factors_return retval = new S300_S300SingleMult.dots2_factors_return();
		retval.Start = input.LT(1);
		
		object root_0 = null;
		
		Antlr.Runtime.IToken RH101 = null;
		S300_S300SingleMult.xfields_return xfields98 = default(S300_S300SingleMult.xfields_return);
		
		S300_S300SingleMult.regx_fields_return regx_fields99 = default(S300_S300SingleMult.regx_fields_return);
		
		S300_S300RegToRegMoves.accums_return accums100 = default(S300_S300RegToRegMoves.accums_return);
		
		S300_S300SingleMult.regx_accum_return regx_accum102 = default(S300_S300SingleMult.regx_accum_return);
		
		
		Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RH = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token RH");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_xfields = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule xfields");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_regx_fields = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule regx_fields");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_regx_accum = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule regx_accum");
		Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule accums");
		try 
		{
			// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1164:4: ( xfields | regx_fields accums ( RH )? | regx_accum )
			int alt5 = 3;
			// For the token types 59, 61, 63 and 65, the following token decides, and each one is
			// paired with exactly one X token. The pairs are 59 with X1, 61 with X3, 63 with X5
			// and 65 with X7, and each pair selects xfields. ACCUMA or ACCUMB after any of the
			// four selects the regx_fields form.
			int LA5_0 = input.LA(1);
			switch (LA5_0) 
			{
			case 59:
				{
			    switch (input.LA(2)) 
			    {
			    case X1:
			    	{
			        alt5 = 1;
			        }
			        break;
			    case ACCUMA:
			    case ACCUMB:
			    	{
			        alt5 = 2;
			        }
			        break;
			    // For example, "59 X3" ends here: 59 accepts only X1 or an accumulator. The state
			    // number in the exception (2 to 5) shows which of the four first tokens preceded.
			    default:
			    	{
			        NoViableAltException nvae_d5s2 =
			            new NoViableAltException("", 20, 2, input);
			        
			        throw nvae_d5s2;
			    }
			    }
			    
			    }
			    break;
			case 61:
				{
			    switch (input.LA(2)) 
			    {
			    case X3:
			    	{
			        alt5 = 1;
			        }
			        break;
			    case ACCUMA:
			    case ACCUMB:
			    	{
			        alt5 = 2;
			        }
			        break;
			    default:
			    	{
			        NoViableAltException nvae_d5s3 =
			            new NoViableAltException("", 20, 3, input);
			        
			        throw nvae_d5s3;
			    }
			    }
			    
			    }
			    break;
			case 63:
				{
			    switch (input.LA(2)) 
			    {
			    case X5:
			    	{
			        alt5 = 1;
			        }
			        break;
			    case ACCUMA:
			    case ACCUMB:
			    	{
			        alt5 = 2;
			        }
			        break;
			    default:
			    	{
			        NoViableAltException nvae_d5s4 =
			            new NoViableAltException("", 20, 4, input);
			        
			        throw nvae_d5s4;
			    }
			    }
			    
			    }
			    break;
			case 65:
				{
			    switch (input.LA(2)) 
			    {
			    case X7:
			    	{
			        alt5 = 1;
			        }
			        break;
			    case ACCUMA:
			    case ACCUMB:
			    	{
			        alt5 = 2;
			        }
			        break;
			    default:
			    	{
			        NoViableAltException nvae_d5s5 =
			            new NoViableAltException("", 20, 5, input);
			        
			        throw nvae_d5s5;
			    }
			    }
			    
			    }
			    break;
			default:
				{
			    // Any other first token is decided by range alone. Types from X0X1 to X6X7 select
			    // xfields and types from X0A to X6B select regx_accum, so both ranges rely on
			    // contiguous token numbering. Anything else fails as decision 20, state 0.
			    if ((LA5_0 >= X0X1 && LA5_0 <= X6X7))
			    {
			        alt5 = 1;
			    }
			    else if ((LA5_0 >= X0A && LA5_0 <= X6B))
			    {
			        alt5 = 3;
			    }
			    else 
			    {
			        NoViableAltException nvae_d5s0 =
			            new NoViableAltException("", 20, 0, input);
			        
			        throw nvae_d5s0;
			    }
			    }
			    break;
			
			}
			
			switch (alt5) 
			{
			    case 1 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1164:6: xfields
			        {
			        	PushFollow(FOLLOW_xfields_in_dots2_factors1026);
			        	xfields98 = xfields();
			        	state._fsp--;
			        	stream_xfields.Add(xfields98.Tree);
			        	
			        	
			        	// AST REWRITE
			        	// elements:          xfields
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1165:5: -> xfields
			        	{
			        	    adaptor.AddChild(root_0, stream_xfields.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			    case 2 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1167:6: regx_fields accums ( RH )?
			        {
			        	// This form reads a register field, then an accumulator through gS300,
			        	// then an optional RH.
			        	PushFollow(FOLLOW_regx_fields_in_dots2_factors1040);
			        	regx_fields99 = regx_fields();
			        	state._fsp--;
			        	stream_regx_fields.Add(regx_fields99.Tree);
			        	PushFollow(FOLLOW_accums_in_dots2_factors1042);
			        	accums100 = gS300.accums();
			        	state._fsp--;
			        	stream_accums.Add(accums100.Tree);
			        	// A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1167:25: ( RH )?
			        	int alt4 = 2;
			        	int LA4_0 = input.LA(1);
			        	
			        	// RH is consumed only when it is the very next token. Otherwise control
			        	// goes straight to the rewrite.
			        	if ((LA4_0 == RH))
			        	{
			        	    alt4 = 1;
			        	}
			        	switch (alt4) 
			        	{
			        	    case 1 :
			        	        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1167:25: RH
			        	        {
			        	        	RH101 = (Antlr.Runtime.IToken) Match(input,RH,FOLLOW_RH_in_dots2_factors1044);  
			        	        	stream_RH.Add(RH101);
			        	        	
			        	        }
			        	        break;
			        	
			        	}
			        	
			        	
			        	// AST REWRITE
			        	// elements:          accums, regx_fields
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1168:5: -> regx_fields accums
			        	{
			        	    // RH is dropped and the field and accumulator become a flat pair,
			        	    // which dots2_src0 and then dots2 splice in as separate children.
			        	    adaptor.AddChild(root_0, stream_regx_fields.NextTree());
			        	    adaptor.AddChild(root_0, stream_accums.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			    case 3 :
			        // A:\\19-01-08 Tranistor Sigma300\\S300_S300SingleMult.g:1170:6: regx_accum
			        {
			        	PushFollow(FOLLOW_regx_accum_in_dots2_factors1060);
			        	regx_accum102 = regx_accum();
			        	state._fsp--;
			        	stream_regx_accum.Add(regx_accum102.Tree);
			        	
			        	
			        	// AST REWRITE
			        	// elements:          regx_accum
			        	// rule labels:       retval
			        	retval.Tree = root_0;
			        	Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
			        	
			        	root_0 = adaptor.GetNilNode();
			        	// 1171:5: -> regx_accum
			        	{
			        	    // The single regx_accum subtree passes through unchanged.
			        	    adaptor.AddChild(root_0, stream_regx_accum.NextTree());
			        	
			        	}
			
			        	retval.Tree = root_0;
			        }
			        break;
			
			}
			// The stop token, post-processing and boundaries are handled exactly as in the other
			// rules, so callers receive a tree spanning the tokens consumed here.
			retval.Stop = input.LT(-1);
			
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken) retval.Start, (Antlr.Runtime.IToken) retval.Stop);
			
		}
		catch (Antlr.Runtime.RecognitionException re) 
		{
		    // As elsewhere, failure yields an error node covering the consumed tokens instead of
		    // propagating the exception.
		    ReportError(re);
		    Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		}
		finally 
		{
		}
		return retval;
	}
}
