/*
 * Parses three complex-arithmetic instruction forms of the Sigma300 grammar and builds a small AST
 * for each. dual_alu_prll reads two accumulator assignments joined by parll_seperator, one an
 * addition and one a subtraction, in either order. It checks that both halves use the same two
 * source registers and different destinations, then emits one DUALALU_REG node. mac_inst_prll
 * reads an accumulator assigned a product and emits SINGLEMULT_CC, calling cplx_mac_op for one
 * factor and the cplx_xy rule reached through gS300 for the other. cplx_mac_op hands back a flat
 * pair, an operand then a NONE or CONJ marker, which its caller splices in. On a
 * RecognitionException each rule reports it, recovers and returns an error node.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using Sigma300;

namespace Sigma300;
public partial class S300_S300CplxParallel : SigmaParser
{
  /// <summary>
  /// Accepts 'x0 = px1 PLUS px0, separator, x1 = py1 MINUS py0' or the same two halves with the
  /// subtraction written first. Both orders bind the same labels, so the register checks and the
  /// tree below do not depend on which half came first.
  /// </summary>
  public S300_S300CplxParallel.dual_alu_prll_return dual_alu_prll() // throws RecognitionException [1]
  {   
    S300_S300CplxParallel.dual_alu_prll_return retval = new S300_S300CplxParallel.dual_alu_prll_return();
    retval.Start = input.LT(1);
    object root_0 = null;

    IToken x0 = null;
    IToken px1 = null;
    IToken px0 = null;
    IToken x1 = null;
    IToken py1 = null;
    IToken py0 = null;
    IToken ASSIGN2 = null;
    IToken PLUS3 = null;
    IToken ASSIGN4 = null;
    IToken MINUS5 = null;
    IToken ASSIGN6 = null;
    IToken MINUS7 = null;
    IToken ASSIGN8 = null;
    IToken PLUS9 = null;
    // Each alternative stores its separator result in its own variable. Only the tree goes into
    // stream_parll_seperator, and the rewrite never reads it back, so the separator does not
    // appear in the output.
    S300_S300CplxParallel.parll_seperator_return parll_seperator1 = default(S300_S300CplxParallel.parll_seperator_return);

    S300_S300CplxParallel.parll_seperator_return parll_seperator2 = default(S300_S300CplxParallel.parll_seperator_return);


    // These streams collect every matched token, with stream_ACCUMAB getting six. The rewrite
    // reads instead from the per-label streams built further down, so these collections do not
    // decide the order of the output children.
    RewriteRuleTokenStream stream_MINUS = new RewriteRuleTokenStream(adaptor,"token MINUS");
    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
    RewriteRuleTokenStream stream_ACCUMAB = new RewriteRuleTokenStream(adaptor,"token ACCUMAB");
    RewriteRuleTokenStream stream_PLUS = new RewriteRuleTokenStream(adaptor,"token PLUS");
    RewriteRuleSubtreeStream stream_parll_seperator = new RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
    try 
    {
          // Four tokens of lookahead are needed because both alternatives begin with ACCUMAB
          // ASSIGN ACCUMAB. Only the fourth token, PLUS or MINUS, shows which half comes first.
          // Any other token at positions one to four throws NoViableAltException before anything
          // is consumed.
          int alt1 = 2;
          switch ( input.LA(1) ) 
          {
          case ACCUMAB:
          	{
          	int LA1_1 = input.LA(2);

          	if ( (LA1_1 == ASSIGN) )
          	{
          	    int LA1_3 = input.LA(3);

          	    if ( (LA1_3 == ACCUMAB) )
          	    {
          	        int LA1_5 = input.LA(4);

          	        if ( (LA1_5 == PLUS) )
          	        {
          	            // PLUS in fourth position means the addition half is written first.
          	            alt1 = 1;
          	        }
          	        else if ( (LA1_5 == MINUS) )
          	        {
          	            // MINUS in fourth position means the subtraction half is written first,
          	            // the mirror layout.
          	            alt1 = 2;
          	        }
          	        else 
          	        {
          	            NoViableAltException nvae_d1s3 =
          	                new NoViableAltException("", OPENBRAC, 3, input);

          	            throw nvae_d1s3;
          	        }
          	    }
          	    else 
          	    {
          	        NoViableAltException nvae_d1s2 =
          	            new NoViableAltException("", OPENBRAC, 2, input);

          	        throw nvae_d1s2;
          	    }
          	}
          	else 
          	{
          	    NoViableAltException nvae_d1s1 =
          	        new NoViableAltException("", OPENBRAC, 1, input);

          	    throw nvae_d1s1;
          	}
          	}
          	break;
          default: 
          	{
          	    NoViableAltException nvae_d1s0 =
          	        new NoViableAltException("", OPENBRAC, 0, input);

          	    throw nvae_d1s0;
          	}
          }

          switch (alt1) 
          {
          	case 1 :
          	    // x0= ACCUMAB ASSIGN px1= ACCUMAB PLUS px0= ACCUMAB parll_seperator x1= ACCUMAB ASSIGN py1= ACCUMAB MINUS py0= ACCUMAB
          	    {
          	    	// Match consumes the expected token type or raises a RecognitionException,
          	    	// which the catch at the end of the method handles. Each matched token is also
          	    	// kept in its label for the checks and the rewrite.
          	    	x0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll436);  
          	    	stream_ACCUMAB.Add(x0);

          	    	ASSIGN2=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_alu_prll438);  
          	    	stream_ASSIGN.Add(ASSIGN2);

          	    	px1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll442);  
          	    	stream_ACCUMAB.Add(px1);

          	    	PLUS3=(IToken)Match(input,PLUS,FOLLOW_PLUS_in_dual_alu_prll444);  
          	    	stream_PLUS.Add(PLUS3);

          	    	px0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll448);  
          	    	stream_ACCUMAB.Add(px0);

          	    	// The follow set pushed here tells error recovery inside parll_seperator what
          	    	// may come next. The decrement pops it once the call returns, so each
          	    	// PushFollow must stay paired with one pop.
          	    	PushFollow(FOLLOW_parll_seperator_in_dual_alu_prll450);
          	    	parll_seperator1 = parll_seperator();
          	    	state._fsp--;
          	    	stream_parll_seperator.Add(parll_seperator1.Tree);
          	    	x1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll454);  
          	    	stream_ACCUMAB.Add(x1);

          	    	ASSIGN4=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_alu_prll456);  
          	    	stream_ASSIGN.Add(ASSIGN4);

          	    	py1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll460);  
          	    	stream_ACCUMAB.Add(py1);

          	    	MINUS5=(IToken)Match(input,MINUS,FOLLOW_MINUS_in_dual_alu_prll462);  
          	    	stream_MINUS.Add(MINUS5);

          	    	py0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll466);  
          	    	stream_ACCUMAB.Add(py0);

          	    }
          	    break;
          	case 2 :
          	    // x1= ACCUMAB ASSIGN py1= ACCUMAB MINUS py0= ACCUMAB parll_seperator x0= ACCUMAB ASSIGN px1= ACCUMAB PLUS px0= ACCUMAB
          	    {
          	    	// Same labels as the first alternative, read in mirror order: x1, py1 and py0
          	    	// come before the separator, and x0, px1 and px0 come after it.
          	    	x1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll477);  
          	    	stream_ACCUMAB.Add(x1);

          	    	ASSIGN6=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_alu_prll479);  
          	    	stream_ASSIGN.Add(ASSIGN6);

          	    	py1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll483);  
          	    	stream_ACCUMAB.Add(py1);

          	    	MINUS7=(IToken)Match(input,MINUS,FOLLOW_MINUS_in_dual_alu_prll485);  
          	    	stream_MINUS.Add(MINUS7);

          	    	py0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll489);  
          	    	stream_ACCUMAB.Add(py0);

          	    	PushFollow(FOLLOW_parll_seperator_in_dual_alu_prll491);
          	    	parll_seperator2 = parll_seperator();
          	    	state._fsp--;
          	    	stream_parll_seperator.Add(parll_seperator2.Tree);
          	    	x0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll495);  
          	    	stream_ACCUMAB.Add(x0);

          	    	ASSIGN8=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_alu_prll497);  
          	    	stream_ASSIGN.Add(ASSIGN8);

          	    	px1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll501);  
          	    	stream_ACCUMAB.Add(px1);

          	    	PLUS9=(IToken)Match(input,PLUS,FOLLOW_PLUS_in_dual_alu_prll503);  
          	    	stream_PLUS.Add(PLUS9);

          	    	px0=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_dual_alu_prll507);  
          	    	stream_ACCUMAB.Add(px0);

          	    }
          	    break;

          }

          // Both halves must read the same source pair, compared by text: px1 with py1 and px0
          // with py0. For example, 'a = b PLUS c' with 'd = b MINUS c' passes, but 'd = c MINUS b'
          // fails here because b differs from c.
          if((px1!=null?px1.Text:null) != (py1!=null?py1.Text:null))
          {
          	 throw new SigmaParseExcpetion("Regs don't match",input);
          }
          if(px0.Text != py0.Text )
          {
          	 throw new SigmaParseExcpetion("Regs don't match",input);
          }
          // The two destination texts are saved in the parser fields Start and stop, and they must
          // differ. With 'a = b PLUS c' and 'a = b MINUS c' both equal a, so parsing throws.
          Start = (x0!=null?x0.Text:null);
          stop = (x1!=null?x1.Text:null);
          if(Start == stop)
          {
          	 throw new SigmaParseExcpetion("Regs don't match",input);
          }

          // AST REWRITE
          // elements:          x0, x1, px1, px0
          // token labels:      px0, px1, x0, x1
          // rule labels:       retval
          {
          retval.Tree = root_0;
          // Each label gets its own single-token stream, so the rewrite can place tokens by role
          // and not by where they stood in the source.
          RewriteRuleTokenStream stream_px0 = new RewriteRuleTokenStream(adaptor, "token px0", px0);
          RewriteRuleTokenStream stream_px1 = new RewriteRuleTokenStream(adaptor, "token px1", px1);
          RewriteRuleTokenStream stream_x0 = new RewriteRuleTokenStream(adaptor, "token x0", x0);
          RewriteRuleTokenStream stream_x1 = new RewriteRuleTokenStream(adaptor, "token x1", x1);
          RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          // Whatever the source order, the tree is DUALALU_REG with children x0, x1, px1, px0. For
          // 'a = b PLUS c' and 'd = b MINUS c' that is a, d, b, c: the addition destination, the
          // subtraction destination, then the shared sources.
          root_0 = adaptor.GetNilNode();
          // -> ^( DUALALU_REG[\"DUALALU_REG\"] $x0 $x1 $px1 $px0 )
          {
              object root_1 = adaptor.GetNilNode();
              root_1 = adaptor.BecomeRoot(adaptor.Create(DUALALU_REG, "DUALALU_REG"), root_1);

              adaptor.AddChild(root_1, stream_x0.NextNode());
              adaptor.AddChild(root_1, stream_x1.NextNode());
              adaptor.AddChild(root_1, stream_px1.NextNode());
              adaptor.AddChild(root_1, stream_px0.NextNode());

              adaptor.AddChild(root_0, root_1);
          }

          retval.Tree = root_0;retval.Tree = root_0;}

          // Stop is the last token consumed. Together with Start it fixes the token range stamped
          // onto the finished tree.
          retval.Stop = input.LT(-1);

          retval.Tree = adaptor.RulePostProcessing(root_0);
          adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    }
    catch (RecognitionException re) 
    {
        // Reports the error, skips input to a resynchronisation point, and replaces the tree with
        // an error node spanning from the rule's first token to the last one consumed.
        ReportError(re);
        Recover(input,re);
	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    }
    return retval;
  }
  /// <summary>
  /// Parses 'x1 = factor MULT factor', where one factor is a cplx_xy operand and the other a
  /// cplx_mac_op operand, written in either order. The output always puts the cplx_mac_op part
  /// before the cplx_xy part.
  /// </summary>
  public S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll() // throws RecognitionException [1]
  {   
    S300_S300CplxParallel.mac_inst_prll_return retval = new S300_S300CplxParallel.mac_inst_prll_return();
    retval.Start = input.LT(1);
    object root_0 = null;

    IToken x1 = null;
    IToken ASSIGN11 = null;
    IToken mult1 = null;
    IToken mult2 = null;
    S300_S300CplxParallel.cplx_mac_op_return cplx_mac_op3 = default(S300_S300CplxParallel.cplx_mac_op_return);

    S300_S300RegToRegMoves.cplx_xy_return cplx_xy4 = default(S300_S300RegToRegMoves.cplx_xy_return);

    S300_S300RegToRegMoves.cplx_xy_return cplx_xy5 = default(S300_S300RegToRegMoves.cplx_xy_return);

    S300_S300CplxParallel.cplx_mac_op_return cplx_mac_op6 = default(S300_S300CplxParallel.cplx_mac_op_return);


    RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
    RewriteRuleTokenStream stream_ACCUMAB = new RewriteRuleTokenStream(adaptor,"token ACCUMAB");
    RewriteRuleSubtreeStream stream_cplx_mac_op = new RewriteRuleSubtreeStream(adaptor,"rule cplx_mac_op");
    RewriteRuleSubtreeStream stream_cplx_xy = new RewriteRuleSubtreeStream(adaptor,"rule cplx_xy");
    try 
    {
          // x1= ACCUMAB ASSIGN ( cplx_mac_op MULT cplx_xy | cplx_xy MULT cplx_mac_op )
          {
          	x1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_mac_inst_prll546);  
          	stream_ACCUMAB.Add(x1);

          	ASSIGN11=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_mac_inst_prll548);  
          	stream_ASSIGN.Add(ASSIGN11);

          	// ( cplx_mac_op MULT cplx_xy | cplx_xy MULT cplx_mac_op )
          	int alt2 = 2;
          	// Lookahead starts after ASSIGN. A leading ACCUMAB or CONJ can only begin cplx_mac_op,
          	// giving alternative 1. A leading REGXY token must be followed by MULT, and then the
          	// third token decides. Another REGXY keeps alternative 1, so the first REGXY is parsed
          	// as the cplx_mac_op operand. ACCUMAB or CONJ means the mac operand comes second,
          	// giving alternative 2. The range tests depend on REGXY0 to REGXY7 being consecutive
          	// token types.
          	int LA2_1 = input.LA(1);

          	if ( ((LA2_1 >= REGXY0 && LA2_1 <= REGXY7)) )
          	{
          	    int LA2_2 = input.LA(2);

          	    if ( (LA2_2 == MULT) )
          	    {
          	        int LA2_4 = input.LA(3);

          	        if ( ((LA2_4 >= REGXY0 && LA2_4 <= REGXY7)) )
          	        {
          	            alt2 = 1;
          	        }
          	        else if ( (LA2_4 == ACCUMAB || LA2_4 == CONJ) )
          	        {
          	            alt2 = 2;
          	        }
          	        else 
          	        {
          	            NoViableAltException nvae_d2s3 =
          	                new NoViableAltException("", INTEGER, 3, input);

          	            throw nvae_d2s3;
          	        }
          	    }
          	    else 
          	    {
          	        NoViableAltException nvae_d2s1 =
          	            new NoViableAltException("", INTEGER, 1, input);

          	        throw nvae_d2s1;
          	    }
          	}
          	else if ( (LA2_1 == ACCUMAB || LA2_1 == CONJ) )
          	{
          	    alt2 = 1;
          	}
          	else 
          	{
          	    NoViableAltException nvae_d2s0 =
          	        new NoViableAltException("", INTEGER, 0, input);

          	    throw nvae_d2s0;
          	}
          	switch (alt2) 
          	{
          	    case 1 :
          	        // cplx_mac_op MULT cplx_xy
          	        {
          	        	PushFollow(FOLLOW_cplx_mac_op_in_mac_inst_prll552);
          	        	cplx_mac_op3 = cplx_mac_op();
          	        	state._fsp--;
          	        	stream_cplx_mac_op.Add(cplx_mac_op3.Tree);
          	        	mult1=(IToken)Match(input,MULT,FOLLOW_MULT_in_mac_inst_prll554);  
          	        	stream_MULT.Add(mult1);

          	        	PushFollow(FOLLOW_cplx_xy_in_mac_inst_prll556);
          	        	// cplx_xy is parsed through the object held in gS300, which is why its
          	        	// result has the type S300_S300RegToRegMoves.cplx_xy_return.
          	        	cplx_xy4 = gS300.cplx_xy();
          	        	state._fsp--;
          	        	stream_cplx_xy.Add(cplx_xy4.Tree);

          	        }
          	        break;
          	    case 2 :
          	        // cplx_xy MULT cplx_mac_op
          	        {
          	        	PushFollow(FOLLOW_cplx_xy_in_mac_inst_prll560);
          	        	cplx_xy5 = gS300.cplx_xy();
          	        	state._fsp--;
          	        	stream_cplx_xy.Add(cplx_xy5.Tree);
          	        	mult2=(IToken)Match(input,MULT,FOLLOW_MULT_in_mac_inst_prll562);  
          	        	stream_MULT.Add(mult2);

          	        	PushFollow(FOLLOW_cplx_mac_op_in_mac_inst_prll564);
          	        	cplx_mac_op6 = cplx_mac_op();
          	        	state._fsp--;
          	        	stream_cplx_mac_op.Add(cplx_mac_op6.Tree);

          	        }
          	        break;

          	}

          	// The destination text goes into the parser field temp. It is set only if both
          	// operands parsed without throwing.
          	temp = (x1!=null?x1.Text:null);

          	// AST REWRITE
          	// elements:          ACCUMAB, cplx_mac_op, cplx_xy
          	// rule labels:       retval
          	{
          	retval.Tree = root_0;
          	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	// stream_ACCUMAB holds only x1, because an accumulator used as a factor is matched
          	// inside cplx_mac_op. cplx_mac_op returns a nil-rooted pair, and adding a nil node
          	// adds its children. So a destination acc with factors CONJ(p) and q yields
          	// SINGLEMULT_CC with children acc, p, CONJ, q.
          	root_0 = adaptor.GetNilNode();
          	// -> ^( SINGLEMULT_CC[\"SINGLEMULT_CC\"] ACCUMAB cplx_mac_op cplx_xy )
          	{
          	    object root_1 = adaptor.GetNilNode();
          	    root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLEMULT_CC, "SINGLEMULT_CC"), root_1);

          	    adaptor.AddChild(root_1, stream_ACCUMAB.NextNode());
          	    adaptor.AddChild(root_1, stream_cplx_mac_op.NextTree());
          	    adaptor.AddChild(root_1, stream_cplx_xy.NextTree());

          	    adaptor.AddChild(root_0, root_1);
          	}

          	retval.Tree = root_0;retval.Tree = root_0;}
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
  /// Returns a nil-rooted pair, not a single node: the operand tree, then a marker. The marker is
  /// the CONJ token when the operand was written as CONJ(operand), and a new NONE node otherwise.
  /// Callers splice both into their own node, so in every alternative the marker directly follows
  /// its operand.
  /// </summary>
  public S300_S300CplxParallel.cplx_mac_op_return cplx_mac_op() // throws RecognitionException [1]
  {   
    S300_S300CplxParallel.cplx_mac_op_return retval = new S300_S300CplxParallel.cplx_mac_op_return();
    retval.Start = input.LT(1);
    object root_0 = null;

    IToken conj_2 = null;
    IToken op_paren1 = null;
    IToken cl_paren1 = null;
    IToken x1 = null;
    S300_S300RegToRegMoves.cplx_xy_return cplx_xy7 = default(S300_S300RegToRegMoves.cplx_xy_return);

    S300_S300RegToRegMoves.cplx_xy_return cplx_xy8 = default(S300_S300RegToRegMoves.cplx_xy_return);


    RewriteRuleTokenStream stream_ACCUMAB = new RewriteRuleTokenStream(adaptor,"token ACCUMAB");
    RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
    RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
    RewriteRuleTokenStream stream_CONJ = new RewriteRuleTokenStream(adaptor,"token CONJ");
    RewriteRuleSubtreeStream stream_cplx_xy = new RewriteRuleSubtreeStream(adaptor,"rule cplx_xy");
    try 
    {
          // One token of lookahead is enough, since each alternative starts with a different token
          // kind: REGXY, CONJ or ACCUMAB. Any other token throws before anything is consumed.
          int alt3 = 3;
          switch ( input.LA(1) ) 
          {
          case REGXY0:
          case REGXY1:
          case REGXY2:
          case REGXY3:
          case REGXY4:
          case REGXY5:
          case REGXY6:
          case REGXY7:
          	{
          	alt3 = 1;
          	}
          	break;
          case CONJ:
          	{
          	alt3 = 2;
          	}
          	break;
          case ACCUMAB:
          	{
          	alt3 = 3;
          	}
          	break;
          default:
          	    NoViableAltException nvae_d3s0 =
          	        new NoViableAltException("", CLOSEBRAC, 0, input);

          	    throw nvae_d3s0;
          }

          switch (alt3) 
          {
          	case 1 :
          	    // cplx_xy
          	    {
          	    	PushFollow(FOLLOW_cplx_xy_in_cplx_mac_op596);
          	    	cplx_xy7 = gS300.cplx_xy();
          	    	state._fsp--;
          	    	stream_cplx_xy.Add(cplx_xy7.Tree);


          	    	// AST REWRITE
          	    	// elements:          cplx_xy
          	    	// rule labels:       retval
          	    	{
          	    	retval.Tree = root_0;
          	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	    	root_0 = adaptor.GetNilNode();
          	    	// -> cplx_xy NONE
          	    	{
          	    	    // NONE is made here and not matched from the input, so the second slot is
          	    	    // filled even when no conjugate was written.
          	    	    adaptor.AddChild(root_0, stream_cplx_xy.NextTree());
          	    	    adaptor.AddChild(root_0, adaptor.Create(NONE, "NONE"));
          	    	}

          	    	retval.Tree = root_0;retval.Tree = root_0;}
          	    }
          	    break;
          	case 2 :
          	    // conj_2= CONJ op_paren1= OPENPAREN cplx_xy cl_paren1= CLOSEPAREN
          	    {
          	    	// The parentheses are matched but left out of the tree. Only the inner operand
          	    	// and then the CONJ token remain, which keeps the same operand-then-marker
          	    	// order as the other two alternatives.
          	    	conj_2=(IToken)Match(input,CONJ,FOLLOW_CONJ_in_cplx_mac_op611);  
          	    	stream_CONJ.Add(conj_2);

          	    	op_paren1=(IToken)Match(input,OPENPAREN,FOLLOW_OPENPAREN_in_cplx_mac_op613);  
          	    	stream_OPENPAREN.Add(op_paren1);

          	    	PushFollow(FOLLOW_cplx_xy_in_cplx_mac_op615);
          	    	cplx_xy8 = gS300.cplx_xy();
          	    	state._fsp--;
          	    	stream_cplx_xy.Add(cplx_xy8.Tree);
          	    	cl_paren1=(IToken)Match(input,CLOSEPAREN,FOLLOW_CLOSEPAREN_in_cplx_mac_op617);  
          	    	stream_CLOSEPAREN.Add(cl_paren1);



          	    	// AST REWRITE
          	    	// elements:          cplx_xy, CONJ
          	    	// rule labels:       retval
          	    	{
          	    	retval.Tree = root_0;
          	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	    	root_0 = adaptor.GetNilNode();
          	    	// -> cplx_xy CONJ
          	    	{
          	    	    adaptor.AddChild(root_0, stream_cplx_xy.NextTree());
          	    	    adaptor.AddChild(root_0, stream_CONJ.NextNode());
          	    	}

          	    	retval.Tree = root_0;retval.Tree = root_0;}
          	    }
          	    break;
          	case 3 :
          	    // x1= ACCUMAB
          	    {
          	    	// A bare accumulator operand, paired with NONE just as a bare REGXY operand
          	    	// is.
          	    	x1=(IToken)Match(input,ACCUMAB,FOLLOW_ACCUMAB_in_cplx_mac_op632);  
          	    	stream_ACCUMAB.Add(x1);


          	    	// AST REWRITE
          	    	// elements:          ACCUMAB
          	    	// rule labels:       retval
          	    	{
          	    	retval.Tree = root_0;
          	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

          	    	root_0 = adaptor.GetNilNode();
          	    	// -> ACCUMAB NONE
          	    	{
          	    	    adaptor.AddChild(root_0, stream_ACCUMAB.NextNode());
          	    	    adaptor.AddChild(root_0, adaptor.Create(NONE, "NONE"));
          	    	}

          	    	retval.Tree = root_0;retval.Tree = root_0;}
          	    }
          	    break;

          }
          // Records the consumed token range on the pair so error reporting and later passes can
          // map it back to the source.
          retval.Stop = input.LT(-1);

          retval.Tree = adaptor.RulePostProcessing(root_0);
          adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    }
    catch (RecognitionException re) 
    {
        // On failure the pair is replaced by a single error node, so a caller splicing it in gets
        // one child and not an operand and a marker.
        ReportError(re);
        Recover(input,re);
	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
    }
    return retval;
  }
}
