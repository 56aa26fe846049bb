/*
 * Parses dual-multiply statements of the form "accumulator = operands, other accumulator =
 * operands", and a streaming variant, into ANTLR abstract syntax trees as part of a partial
 * SigmaParser-derived parser. dualmult_a and dualmult_b each match two assignments whose
 * right-hand sides come from dmult_ops. They rewrite them under one DUALMUTLT_DD node with the
 * ACCUMA operands and token first and the ACCUMB ones second, so both input orders yield the same
 * tree layout. dmult_ops picks its alternative by one token of lookahead and places the X register
 * subtree before the Y one. strm_mult_a builds a DUALMUTLT_STRM node the same way using
 * strm_mult_opsa and strm_mult_opsb. Each rule records its start and stop tokens and, on a
 * RecognitionException, reports it, resynchronizes and returns an error node instead of throwing.
 */
using System;
using System.IO;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Console = System.Console;

namespace Sigma300;
public partial class S300_S300DualMult : Sigma300.SigmaParser {
	/// <summary>
	/// Token type matched between the two assignments in dualmult_a, dualmult_b and strm_mult_a;
	/// the comma is consumed but does not appear in the rewritten trees.
	/// </summary>
	private const int COMMA = 8;

	// $ANTLR start "dualmult_a"
	public S300_S300DualMult.dualmult_a_return dualmult_a() {
	    S300_S300DualMult.dualmult_a_return retval = new S300_S300DualMult.dualmult_a_return();
	    // The first lookahead token is recorded as the rule's start before anything is consumed;
	    // it bounds the finished tree and, on failure, the error node.
	    retval.Start = input.LT(1);

	    object root_0 = null;

	    IToken ACCUMA1523 = null;
	    IToken ASSIGN1524 = null;
	    IToken COMMA1526 = null;
	    IToken ACCUMB1525 = null;
	    IToken ASSIGN1527 = null;
	    S300_S300DualMult.dmult_ops_return dmult_ops1528 = default(S300_S300DualMult.dmult_ops_return);

	    S300_S300DualMult.dmult_ops_return dmult_ops1529 = default(S300_S300DualMult.dmult_ops_return);


	    // These streams collect matched tokens and subtrees for the rewrite below; only the ACCUMA
	    // and ACCUMB tokens are read back into the tree, so ASSIGN and COMMA are dropped.
	    RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor,"token ACCUMA");
	    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
	    RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
	    RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor,"token ACCUMB");
	    RewriteRuleSubtreeStream stream_dmult_ops = new RewriteRuleSubtreeStream(adaptor,"rule dmult_ops");
	    try 
	    {
	    	{
	    	ACCUMA1523=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_dualmult_a43); 
	    	stream_ACCUMA.Add(ACCUMA1523);

	    	ASSIGN1524=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dualmult_a45); 
	    	stream_ASSIGN.Add(ASSIGN1524);

	    	// PushFollow saves the follow set used for error recovery inside dmult_ops, and
	    	// state._fsp-- pops it afterwards; each push must be paired with exactly one pop or
	    	// later recovery reads the wrong set.
	    	PushFollow(FOLLOW_dmult_ops_in_dualmult_a49);
	    	// If dmult_ops hits a recognition error it recovers inside itself and returns an
	    	// error-node tree, so parsing here continues rather than unwinding.
	    	dmult_ops1528 = dmult_ops();
	    	state._fsp--;

	    	stream_dmult_ops.Add(dmult_ops1528.Tree);
	    	COMMA1526=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_dualmult_a51); 
	    	stream_COMMA.Add(COMMA1526);

	    	ACCUMB1525=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_dualmult_a53); 
	    	stream_ACCUMB.Add(ACCUMB1525);

	    	ASSIGN1527=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dualmult_a55); 
	    	stream_ASSIGN.Add(ASSIGN1527);

	    	PushFollow(FOLLOW_dmult_ops_in_dualmult_a59);
	    	dmult_ops1529 = dmult_ops();
	    	state._fsp--;

	    	stream_dmult_ops.Add(dmult_ops1529.Tree);


	    	// AST REWRITE
	    	retval.Tree = root_0;
	    	// Separate single-tree streams let the rewrite place each operand list by position:
	    	// stream_retval yields the operands assigned to ACCUMA and stream_retval2 those
	    	// assigned to ACCUMB.
	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (dmult_ops1528!=null ? dmult_ops1528.Tree : null));
	    	RewriteRuleSubtreeStream stream_retval2 = new RewriteRuleSubtreeStream(adaptor, "rule retval", (dmult_ops1529!=null ? dmult_ops1529.Tree : null));

	    	root_0 = adaptor.GetNilNode();
	    	{
	    	    {
	    	    object root_1 = adaptor.GetNilNode();
	    	    // The DUALMUTLT_DD node takes its token information from the ACCUMA token; its
	    	    // children follow the order operands A, ACCUMA, operands B, ACCUMB.
	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(DUALMUTLT_DD, ACCUMA1523), root_1);

	    	    // dmult_ops returns its two registers under a nil root, and adding a nil-rooted
	    	    // tree as a child splices in its children, so the node receives both register
	    	    // subtrees directly.
	    	    adaptor.AddChild(root_1, stream_retval.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
	    	    adaptor.AddChild(root_1, stream_retval2.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMB.NextNode());

	    	    // root_0 is a nil wrapper; RulePostProcessing below unwraps a nil root holding a
	    	    // single child, so the caller gets the DUALMUTLT_DD node itself.
	    	    adaptor.AddChild(root_0, root_1);
	    	    }

	    	}

	    	retval.Tree = root_0;


	    	// Stop is LT(-1), the last token consumed, so the recorded boundaries run from the
	    	// first accumulator token through the end of the second operand list.
	    	retval.Tree = root_0;retval.Stop = input.LT(-1);

	    	  retval.Tree = adaptor.RulePostProcessing(root_0);
	    	  adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

	    	}

	    }
	    catch (RecognitionException re) 
		{
	    	// ReportError reports the exception, Recover skips tokens to resynchronize, and the
	    	// error node spans Start to the last consumed token, so callers still receive a tree.
	    	ReportError(re);
	    	Recover(input,re);
		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
	    }
	    finally 
	    {
	    }
	    return retval;
	}
	// $ANTLR end "dualmult_a"

	// $ANTLR start "dualmult_b"
	public S300_S300DualMult.dualmult_b_return dualmult_b() {
	    S300_S300DualMult.dualmult_b_return retval = new S300_S300DualMult.dualmult_b_return();
	    retval.Start = input.LT(1);

	    object root_0 = null;

	    IToken ACCUMB1530 = null;
	    IToken ASSIGN1531 = null;
	    IToken COMMA1533 = null;
	    IToken ACCUMA1532 = null;
	    IToken ASSIGN1534 = null;
	    S300_S300DualMult.dmult_ops_return dmult_ops1535 = default(S300_S300DualMult.dmult_ops_return);

	    S300_S300DualMult.dmult_ops_return dmult_ops1536 = default(S300_S300DualMult.dmult_ops_return);


	    RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor,"token ACCUMA");
	    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
	    RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
	    RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor,"token ACCUMB");
	    RewriteRuleSubtreeStream stream_dmult_ops = new RewriteRuleSubtreeStream(adaptor,"rule dmult_ops");
	    try 
	    {
	    	{
	    	ACCUMB1530=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_dualmult_b90); 
	    	stream_ACCUMB.Add(ACCUMB1530);

	    	ASSIGN1531=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dualmult_b92); 
	    	stream_ASSIGN.Add(ASSIGN1531);

	    	PushFollow(FOLLOW_dmult_ops_in_dualmult_b96);
	    	dmult_ops1535 = dmult_ops();
	    	state._fsp--;

	    	stream_dmult_ops.Add(dmult_ops1535.Tree);
	    	COMMA1533=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_dualmult_b98); 
	    	stream_COMMA.Add(COMMA1533);

	    	ACCUMA1532=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_dualmult_b100); 
	    	stream_ACCUMA.Add(ACCUMA1532);

	    	ASSIGN1534=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dualmult_b102); 
	    	stream_ASSIGN.Add(ASSIGN1534);

	    	PushFollow(FOLLOW_dmult_ops_in_dualmult_b106);
	    	dmult_ops1536 = dmult_ops();
	    	state._fsp--;

	    	stream_dmult_ops.Add(dmult_ops1536.Tree);


	    	// AST REWRITE
	    	retval.Tree = root_0;
	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", (dmult_ops1535!=null ? dmult_ops1535.Tree : null));
	    	RewriteRuleSubtreeStream stream_retval2 = new RewriteRuleSubtreeStream(adaptor, "rule retval", (dmult_ops1536!=null ? dmult_ops1536.Tree : null));

	    	root_0 = adaptor.GetNilNode();
	    	{
	    	    {
	    	    object root_1 = adaptor.GetNilNode();
	    	    // ACCUMB is assigned first here, so the DUALMUTLT_DD node is created from the
	    	    // ACCUMB token while the children are rearranged into the dualmult_a layout.
	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(DUALMUTLT_DD, ACCUMB1530), root_1);

	    	    // stream_retval2 holds the operands after ACCUMA, so it goes first: for ACCUMB =
	    	    // ops1, ACCUMA = ops2 the children are ops2, ACCUMA, ops1, ACCUMB, exactly what
	    	    // dualmult_a produces for ACCUMA = ops2, ACCUMB = ops1.
	    	    adaptor.AddChild(root_1, stream_retval2.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
	    	    adaptor.AddChild(root_1, stream_retval.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMB.NextNode());

	    	    adaptor.AddChild(root_0, root_1);
	    	    }

	    	}

	    	retval.Tree = root_0;


	    	retval.Tree = root_0;retval.Stop = input.LT(-1);

	    	  retval.Tree = adaptor.RulePostProcessing(root_0);
	    	  adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

	    	}

	    }
	    catch (RecognitionException re) 
		{
	    	ReportError(re);
	    	Recover(input,re);
		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
	    }
	    finally 
	    {
	    }
	    return retval;
	}
	// $ANTLR end "dualmult_b"

	// $ANTLR start "dmult_ops"
	public S300_S300DualMult.dmult_ops_return dmult_ops() {
	    S300_S300DualMult.dmult_ops_return retval = new S300_S300DualMult.dmult_ops_return();
	    retval.Start = input.LT(1);

	    object root_0 = null;

	    IToken MULT1538 = null;
	    IToken MULT1541 = null;
	    S300_S300RegToRegMoves.regx_return regx1537 = default(S300_S300RegToRegMoves.regx_return);

	    S300_S300RegToRegMoves.regy_return regy1539 = default(S300_S300RegToRegMoves.regy_return);

	    S300_S300RegToRegMoves.regy_return regy1540 = default(S300_S300RegToRegMoves.regy_return);

	    S300_S300RegToRegMoves.regx_return regx1542 = default(S300_S300RegToRegMoves.regx_return);


	    RewriteRuleTokenStream stream_MULT = new RewriteRuleTokenStream(adaptor,"token MULT");
	    RewriteRuleSubtreeStream stream_regy = new RewriteRuleSubtreeStream(adaptor,"rule regy");
	    RewriteRuleSubtreeStream stream_regx = new RewriteRuleSubtreeStream(adaptor,"rule regx");
	    try 
	    {
	    	// One token of lookahead decides: an X0..X7 token starts alternative 1 (regx MULT
	    	// regy) and a Y0..Y7 token alternative 2 (regy MULT regx); the range tests treat each
	    	// register family's token types as one contiguous block.
	    	int alt7 = 2;
	    	int LA7_0 = input.LA(1);

	    	if ( ((LA7_0 >= X0 && LA7_0 <= X7)) )
	    	{
	    	    alt7 = 1;
	    	}
	    	else if ( ((LA7_0 >= Y0 && LA7_0 <= Y7)) )
	    	{
	    	    alt7 = 2;
	    	}
	    	else 
	    	{
	    	    // Any other token raises NoViableAltException, which the catch below turns into an
	    	    // error node for the whole rule.
	    	    NoViableAltException nvae_d7s0 =
	    	        new NoViableAltException("", 1, 0, input);

	    	    throw nvae_d7s0;
	    	}
	    	switch (alt7) 
	    	{
	    	    case 1 :
	    	        {
	    	        PushFollow(FOLLOW_regx_in_dmult_ops137);
	    	        // regx and regy are rules reached through gS300; their result trees are
	    	        // collected into this rule's streams for the rewrite.
	    	        regx1537 = gS300.regx();
	    	        state._fsp--;

	    	        stream_regx.Add(regx1537.Tree);
	    	        MULT1538=(IToken)Match(input,MULT,FOLLOW_MULT_in_dmult_ops139); 
	    	        stream_MULT.Add(MULT1538);

	    	        PushFollow(FOLLOW_regy_in_dmult_ops141);
	    	        regy1539 = gS300.regy();
	    	        state._fsp--;

	    	        stream_regy.Add(regy1539.Tree);


	    	        // AST REWRITE
	    	        retval.Tree = root_0;
	    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

	    	        // The rewrite keeps only the two registers, X first, and drops the MULT token.
	    	        root_0 = adaptor.GetNilNode();
	    	        adaptor.AddChild(root_0, stream_regx.NextTree());
	    	        adaptor.AddChild(root_0, stream_regy.NextTree());

	    	        retval.Tree = root_0;


	    	        retval.Tree = root_0;

	    	        }
	    	        break;
	    	    case 2 :
	    	        {
	    	        PushFollow(FOLLOW_regy_in_dmult_ops157);
	    	        regy1540 = gS300.regy();
	    	        state._fsp--;

	    	        stream_regy.Add(regy1540.Tree);
	    	        MULT1541=(IToken)Match(input,MULT,FOLLOW_MULT_in_dmult_ops159); 
	    	        stream_MULT.Add(MULT1541);

	    	        PushFollow(FOLLOW_regx_in_dmult_ops161);
	    	        regx1542 = gS300.regx();
	    	        state._fsp--;

	    	        stream_regx.Add(regx1542.Tree);


	    	        // AST REWRITE
	    	        retval.Tree = root_0;
	    	        RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

	    	        root_0 = adaptor.GetNilNode();
	    	        // regx is emitted before regy even though regy was matched first, so X0 * Y3
	    	        // and Y3 * X0 produce identical operand lists.
	    	        adaptor.AddChild(root_0, stream_regx.NextTree());
	    	        adaptor.AddChild(root_0, stream_regy.NextTree());

	    	        retval.Tree = root_0;


	    	        retval.Tree = root_0;

	    	        }
	    	        break;

	    	}
	    	// Both branches reach here; with two children the nil root is kept by
	    	// RulePostProcessing, leaving a flat pair that the parent rule splices in.
	    	retval.Stop = input.LT(-1);

	    	  retval.Tree = adaptor.RulePostProcessing(root_0);
	    	  adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
	    	}

	    catch (RecognitionException re) 
		{
	    	ReportError(re);
	    	Recover(input,re);
		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
	    }
	    finally 
	    {
	    }
	    return retval;
	}
	// $ANTLR end "dmult_ops"

	// $ANTLR start "strm_mult_a"
	public S300_S300DualMult.strm_mult_a_return strm_mult_a() {
	    S300_S300DualMult.strm_mult_a_return retval = new S300_S300DualMult.strm_mult_a_return();
	    retval.Start = input.LT(1);

	    object root_0 = null;

	    IToken ACCUMA1543 = null;
	    IToken ASSIGN1544 = null;
	    IToken COMMA1546 = null;
	    IToken ACCUMB1545 = null;
	    IToken ASSIGN1547 = null;
	    S300_S300DualMult.strm_mult_opsa_return strm_mult_opsa1548 = default(S300_S300DualMult.strm_mult_opsa_return);

	    S300_S300DualMult.strm_mult_opsb_return strm_mult_opsb1549 = default(S300_S300DualMult.strm_mult_opsb_return);


	    RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor,"token ACCUMA");
	    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
	    RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
	    RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor,"token ACCUMB");
	    RewriteRuleSubtreeStream stream_strm_mult_opsa = new RewriteRuleSubtreeStream(adaptor,"rule strm_mult_opsa");
	    RewriteRuleSubtreeStream stream_strm_mult_opsb = new RewriteRuleSubtreeStream(adaptor,"rule strm_mult_opsb");
	    try 
	    {
	    	{
	    	ACCUMA1543=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_strm_mult_a255); 
	    	stream_ACCUMA.Add(ACCUMA1543);

	    	ASSIGN1544=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_strm_mult_a257); 
	    	stream_ASSIGN.Add(ASSIGN1544);

	    	// The two assignments use different operand rules: the ACCUMA side is parsed with
	    	// strm_mult_opsa and the ACCUMB side with strm_mult_opsb.
	    	PushFollow(FOLLOW_strm_mult_opsa_in_strm_mult_a259);
	    	strm_mult_opsa1548 = strm_mult_opsa();
	    	state._fsp--;

	    	stream_strm_mult_opsa.Add(strm_mult_opsa1548.Tree);
	    	COMMA1546=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_strm_mult_a261); 
	    	stream_COMMA.Add(COMMA1546);

	    	ACCUMB1545=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_strm_mult_a263); 
	    	stream_ACCUMB.Add(ACCUMB1545);

	    	ASSIGN1547=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_strm_mult_a265); 
	    	stream_ASSIGN.Add(ASSIGN1547);

	    	PushFollow(FOLLOW_strm_mult_opsb_in_strm_mult_a267);
	    	strm_mult_opsb1549 = strm_mult_opsb();
	    	state._fsp--;

	    	stream_strm_mult_opsb.Add(strm_mult_opsb1549.Tree);


	    	// AST REWRITE
	    	retval.Tree = root_0;
	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

	    	root_0 = adaptor.GetNilNode();
	    	{
	    	    {
	    	    object root_1 = adaptor.GetNilNode();
	    	    // The DUALMUTLT_STRM node takes its token information from ACCUMA and gets
	    	    // children in the order strm_mult_opsa result, ACCUMA, strm_mult_opsb result,
	    	    // ACCUMB, mirroring the DUALMUTLT_DD layout.
	    	    root_1 = adaptor.BecomeRoot(adaptor.Create(DUALMUTLT_STRM, ACCUMA1543), root_1);

	    	    adaptor.AddChild(root_1, stream_strm_mult_opsa.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
	    	    adaptor.AddChild(root_1, stream_strm_mult_opsb.NextTree());
	    	    adaptor.AddChild(root_1, stream_ACCUMB.NextNode());

	    	    adaptor.AddChild(root_0, root_1);
	    	    }

	    	}

	    	retval.Tree = root_0;


	    	// Stop is taken after the second operand rule returns, so the token boundaries cover
	    	// the whole statement, including the comma and both assignments.
	    	retval.Tree = root_0;retval.Stop = input.LT(-1);

	    	  retval.Tree = adaptor.RulePostProcessing(root_0);
	    	  adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

	    	}

	    }
	    catch (RecognitionException re) 
		{
	    	ReportError(re);
	    	Recover(input,re);
		retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
	    }
	    finally 
	    {
	    }
	    // retval is returned on both the success and the error path; after a failure its Tree is
	    // the error node built in the catch.
	    return retval;
	}
	// $ANTLR end "strm_mult_a"
}
