/*
 * Parses assignments of the shape ACCUMAB ASSIGN operand MULT operand and turns each into an ANTLR
 * tree; an operand is the ACCUMAB token, a REGXY register pair, a CONJ wrapper, or whatever
 * source1_single accepts. The three entry rules cplxconj_real, CplxCplx and CplxConjCplx each
 * match ACCUMAB and ASSIGN and call an operands rule. Each then builds a root of type
 * SINGLEMULT_CNJR, SINGLEMULT_CC or SINGLEMULT_CNJC, whose children are the operand trees followed
 * by a node for the ACCUMAB token. The shown operands rules accept either written order of the two
 * factors but emit them in one fixed order. All rules share the token stream base.input, the tree
 * adaptor and the follow stack in state, and every PushFollow before a sub-rule call is undone by
 * state._fsp-- once that call returns. A RecognitionException is reported, recovered from and
 * turned into an error node, so callers get a result object rather than that exception.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
#pragma warning disable 168, 219

namespace Sigma300;
public partial class S300_S300SingleMult : Sigma300.SigmaParser
{
	/// <summary>
	/// Parses one complex operand: either the ACCUMAB token as a single leaf, or a register pair
	/// handed to the cplx_xy rule of the separate grammar object gS300.
	/// </summary>
	public S300_S300SingleMult.source0_cplx_return source0_cplx()
	{
		S300_S300SingleMult.source0_cplx_return source0_cplx_return = new S300_S300SingleMult.source0_cplx_return();
		// Start records the first lookahead token so that the tree's token range, and any error
		// node, covers exactly what this rule consumed.
		source0_cplx_return.Start = base.input.LT(1);
		object obj = null;
		try
		{
			IToken tok;
			S300_S300RegToRegMoves.cplx_xy_return cplx_xy_return;
			object node;
			// The nil node acts as a temporary list root; RulePostProcessing below collapses it to
			// its single child, so the caller receives the leaf or the cplx_xy tree itself.
			obj = this.adaptor.GetNilNode();
			int num = 2;
			// One token of lookahead picks the alternative; the range test relies on REGXY0
			// through REGXY7 having consecutive token type numbers, so any register token numbered
			// outside that span is rejected here.
			int next = base.input.LA(1);
			if (next == ACCUMAB)
			{
				num = 1;
			}
			else if (next >= REGXY0 && next <= REGXY7)
			{
				num = 2;
			}
			else
			{
				// Any other token raises an error before anything is consumed; the catch below
				// reports it and returns an error node.
				throw new NoViableAltException("", ALIGN, 0, base.input);
			}
			switch (num)
			{
			case 1:
				tok = (IToken)this.Match(base.input, ACCUMAB, S300_S300SingleMult.FOLLOW_ACCUMAB_in_source0_cplx700);
				node = this.adaptor.Create(tok);
				this.adaptor.AddChild(obj, node);
				break;
			case 2:
				this.PushFollow(S300_S300SingleMult.FOLLOW_cplx_xy_in_source0_cplx704);
				// The finished cplx_xy tree is attached as the only child of the nil root.
				cplx_xy_return = this.gS300.cplx_xy();
				// Pops the follow set pushed just above, keeping the follow stack balanced for
				// error recovery in enclosing rules.
				this.state._fsp--;
				this.adaptor.AddChild(obj, cplx_xy_return.Tree);
				break;
			}
			// LT(-1) is the last token consumed, so Start..Stop spans the whole operand.
			source0_cplx_return.Stop = base.input.LT(-1);
			source0_cplx_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(source0_cplx_return.Tree, (IToken)source0_cplx_return.Start, (IToken)source0_cplx_return.Stop);
		}
		catch (RecognitionException ex)
		{
			// ReportError then Recover resynchronises the stream using the follow sets pushed by
			// enclosing rules, so parsing can continue after a bad operand.
			this.ReportError(ex);
			this.Recover(base.input, ex);
			// The error node covers Start through the last consumed token; Stop is left unset on
			// this path.
			source0_cplx_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)source0_cplx_return.Start, base.input.LT(-1), ex);
		}
		return source0_cplx_return;
	}

	/// <summary>
	/// Parses ACCUMAB ASSIGN followed by a conjugate-times-single operand pair and builds a
	/// SINGLEMULT_CNJR tree. For input ACCUMAB ASSIGN CONJ around ACCUMAB, MULT, s, the result is
	/// SINGLEMULT_CNJR with three children: the ACCUMAB leaf from inside the conjugate, the tree
	/// for s, then a new node for the target ACCUMAB token.
	/// </summary>
	public S300_S300SingleMult.cplxconj_real_return cplxconj_real()
	{
		S300_S300SingleMult.cplxconj_real_return cplxconj_real_return = new S300_S300SingleMult.cplxconj_real_return();
		cplxconj_real_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		S300_S300SingleMult.cplxconj_real_oprds_return cplxconj_real_oprds_return = null;
		// These streams buffer matched tokens and sub-trees until the rewrite step below pulls
		// them back out in tree order.
		RewriteRuleTokenStream @as = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(44954));
		RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(43836));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116406));
		try
		{
			// This first ACCUMAB token supplies position information to the new root and also
			// becomes the root's last child.
			Success = (IToken)this.Match(base.input, ACCUMAB, S300_S300SingleMult.FOLLOW_ACCUMAB_in_cplxconj_real716);
			@as.Add(Success);
			Success2 = (IToken)this.Match(base.input, ASSIGN, S300_S300SingleMult.FOLLOW_ASSIGN_in_cplxconj_real718);
			rewriteRuleTokenStream.Add(Success2);
			this.PushFollow(S300_S300SingleMult.FOLLOW_cplxconj_real_oprds_in_cplxconj_real720);
			// The operands rule returns a nil-rooted list of two trees, which AddChild below
			// flattens into the root's children.
			cplxconj_real_oprds_return = this.cplxconj_real_oprds();
			this.state._fsp--;
			rewriteRuleSubtreeStream.Add(cplxconj_real_oprds_return.Tree);
			cplxconj_real_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplxconj_real_return != null) ? cplxconj_real_return.Tree : null);
			obj = this.adaptor.GetNilNode();
			object obj2 = this.adaptor.GetNilNode();
			// Creates an imaginary SINGLEMULT_CNJR node that takes its position from the ACCUMAB
			// token and makes it the root; the ASSIGN token is matched and buffered but never
			// placed in the tree.
			obj2 = this.adaptor.BecomeRoot(this.adaptor.Create(SINGLEMULT_CNJR, Success), obj2);
			// Operand trees go in first and the ACCUMAB node last, so the destination is always
			// the final child of this root.
			this.adaptor.AddChild(obj2, rewriteRuleSubtreeStream.NextTree());
			this.adaptor.AddChild(obj2, @as.NextNode());
			this.adaptor.AddChild(obj, obj2);
			cplxconj_real_return.Tree = obj;
			cplxconj_real_return.Tree = obj;
			cplxconj_real_return.Stop = base.input.LT(-1);
			// RulePostProcessing turns the one-child nil root into the SINGLEMULT_CNJR node
			// itself.
			cplxconj_real_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplxconj_real_return.Tree, (IToken)cplxconj_real_return.Start, (IToken)cplxconj_real_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplxconj_real_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplxconj_real_return.Start, base.input.LT(-1), ex);
		}
		return cplxconj_real_return;
	}

	/// <summary>
	/// Parses the two factors of a conjugate-times-single product in either order and returns them
	/// as a nil-rooted pair with the conjugate first. Both CONJ-operand MULT s and s MULT
	/// CONJ-operand yield the list [inner tree of the conjugate, tree of s], so the written order
	/// is not kept.
	/// </summary>
	public S300_S300SingleMult.cplxconj_real_oprds_return cplxconj_real_oprds()
	{
		S300_S300SingleMult.cplxconj_real_oprds_return cplxconj_real_oprds_return = new S300_S300SingleMult.cplxconj_real_oprds_return();
		cplxconj_real_oprds_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		S300_S300SingleMult.cplxconj_return cplxconj_return = null;
		S300_S300SingleMult.source1_single_return source1_single_return = null;
		S300_S300SingleMult.source1_single_return source1_single_return2 = null;
		S300_S300SingleMult.cplxconj_return cplxconj_return2 = null;
		RewriteRuleTokenStream @as = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(45110));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(67054));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream2 = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116458));
		try
		{
			// One lookahead token decides: CONJ starts alternative 1, any token type from X0 to Y7
			// inclusive starts alternative 2, and anything else throws before consuming input.
			int num = 2;
			int next = base.input.LA(1);
			if (next == CONJ)
			{
				num = 1;
			}
			else if (next >= X0 && next <= Y7)
			{
				num = 2;
			}
			else
			{
				throw new NoViableAltException("", GLOBAL, 0, base.input);
			}
			switch (num)
			{
			// Conjugate first, then MULT, then the single operand.
			case 1:
				this.PushFollow(S300_S300SingleMult.FOLLOW_cplxconj_in_cplxconj_real_oprds746);
				cplxconj_return = this.CplxConj();
				this.state._fsp--;
				rewriteRuleSubtreeStream2.Add(cplxconj_return.Tree);
				Success = (IToken)this.Match(base.input, MULT, S300_S300SingleMult.FOLLOW_MULT_in_cplxconj_real_oprds748);
				@as.Add(Success);
				this.PushFollow(S300_S300SingleMult.FOLLOW_source1_single_in_cplxconj_real_oprds750);
				source1_single_return = this.source1_single();
				this.state._fsp--;
				rewriteRuleSubtreeStream.Add(source1_single_return.Tree);
				break;
			// Single operand first; its tree still goes into the same stream as in alternative 1,
			// which is what lets the rewrite ignore the written order.
			case 2:
				this.PushFollow(S300_S300SingleMult.FOLLOW_source1_single_in_cplxconj_real_oprds756);
				source1_single_return2 = this.source1_single();
				this.state._fsp--;
				rewriteRuleSubtreeStream.Add(source1_single_return2.Tree);
				Success2 = (IToken)this.Match(base.input, MULT, S300_S300SingleMult.FOLLOW_MULT_in_cplxconj_real_oprds758);
				@as.Add(Success2);
				this.PushFollow(S300_S300SingleMult.FOLLOW_cplxconj_in_cplxconj_real_oprds760);
				cplxconj_return2 = this.CplxConj();
				this.state._fsp--;
				rewriteRuleSubtreeStream2.Add(cplxconj_return2.Tree);
				break;
			}
			cplxconj_real_oprds_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplxconj_real_oprds_return != null) ? cplxconj_real_oprds_return.Tree : null);
			// The rewrite adds the conjugate tree and then the single tree under a nil root; that
			// nil root survives RulePostProcessing because it has two children, and the calling
			// rule flattens it. The MULT token is buffered but not emitted.
			obj = this.adaptor.GetNilNode();
			this.adaptor.AddChild(obj, rewriteRuleSubtreeStream2.NextTree());
			this.adaptor.AddChild(obj, rewriteRuleSubtreeStream.NextTree());
			cplxconj_real_oprds_return.Tree = obj;
			cplxconj_real_oprds_return.Tree = obj;
			cplxconj_real_oprds_return.Stop = base.input.LT(-1);
			cplxconj_real_oprds_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplxconj_real_oprds_return.Tree, (IToken)cplxconj_real_oprds_return.Start, (IToken)cplxconj_real_oprds_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplxconj_real_oprds_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplxconj_real_oprds_return.Start, base.input.LT(-1), ex);
		}
		return cplxconj_real_oprds_return;
	}

	/// <summary>
	/// Parses CONJ followed by a bracketed complex operand and returns only the operand's tree; the
	/// CONJ token and both bracketing tokens are dropped, so only the enclosing root type records
	/// the conjugation.
	/// </summary>
	public S300_S300SingleMult.cplxconj_return CplxConj()
	{
		S300_S300SingleMult.cplxconj_return cplxconj_return = new S300_S300SingleMult.cplxconj_return();
		cplxconj_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		IToken Success3 = null;
		S300_S300SingleMult.source0_cplx_return source0_cplx_return = null;
		RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(15522));
		RewriteRuleTokenStream rewriteRuleTokenStream2 = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(45134));
		RewriteRuleTokenStream rewriteRuleTokenStream3 = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(15582));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116368));
		try
		{
			Success = (IToken)this.Match(base.input, CONJ, S300_S300SingleMult.FOLLOW_CONJ_in_cplxconj779);
			rewriteRuleTokenStream2.Add(Success);
			// Token types 4 and 6 are matched by number and enclose the call to source0_cplx.
			Success2 = (IToken)this.Match(base.input, 4, S300_S300SingleMult.FOLLOW_OPENPAREN_in_cplxconj781);
			rewriteRuleTokenStream3.Add(Success2);
			this.PushFollow(S300_S300SingleMult.FOLLOW_source0_cplx_in_cplxconj783);
			source0_cplx_return = this.source0_cplx();
			this.state._fsp--;
			rewriteRuleSubtreeStream.Add(source0_cplx_return.Tree);
			Success3 = (IToken)this.Match(base.input, 6, S300_S300SingleMult.FOLLOW_CLOSEPAREN_in_cplxconj785);
			rewriteRuleTokenStream.Add(Success3);
			cplxconj_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplxconj_return != null) ? cplxconj_return.Tree : null);
			// The nil root holds just the inner tree, and RulePostProcessing collapses it, so the
			// result is the source0_cplx tree itself.
			obj = this.adaptor.GetNilNode();
			this.adaptor.AddChild(obj, rewriteRuleSubtreeStream.NextTree());
			cplxconj_return.Tree = obj;
			cplxconj_return.Tree = obj;
			cplxconj_return.Stop = base.input.LT(-1);
			cplxconj_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplxconj_return.Tree, (IToken)cplxconj_return.Start, (IToken)cplxconj_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplxconj_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplxconj_return.Start, base.input.LT(-1), ex);
		}
		return cplxconj_return;
	}

	/// <summary>
	/// Parses ACCUMAB ASSIGN followed by a product of two complex operands and builds a
	/// SINGLEMULT_CC root holding the operand trees and then a node for the ACCUMAB target, in the
	/// same shape as cplxconj_real.
	/// </summary>
	public S300_S300SingleMult.cplx_cplx_return CplxCplx()
	{
		S300_S300SingleMult.cplx_cplx_return cplx_cplx_return = new S300_S300SingleMult.cplx_cplx_return();
		cplx_cplx_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		S300_S300SingleMult.cplx_cplx_oprds_return cplx_cplx_oprds_return = null;
		RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(44954));
		RewriteRuleTokenStream rewriteRuleTokenStream2 = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(43836));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116488));
		try
		{
			Success = (IToken)this.Match(base.input, ACCUMAB, S300_S300SingleMult.FOLLOW_ACCUMAB_in_cplx_cplx803);
			rewriteRuleTokenStream.Add(Success);
			Success2 = (IToken)this.Match(base.input, ASSIGN, S300_S300SingleMult.FOLLOW_ASSIGN_in_cplx_cplx805);
			rewriteRuleTokenStream2.Add(Success2);
			this.PushFollow(S300_S300SingleMult.FOLLOW_cplx_cplx_oprds_in_cplx_cplx807);
			cplx_cplx_oprds_return = this.cplx_cplx_oprds();
			this.state._fsp--;
			rewriteRuleSubtreeStream.Add(cplx_cplx_oprds_return.Tree);
			cplx_cplx_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplx_cplx_return != null) ? cplx_cplx_return.Tree : null);
			obj = this.adaptor.GetNilNode();
			object obj2 = this.adaptor.GetNilNode();
			// Same rewrite as cplxconj_real apart from the root type SINGLEMULT_CC.
			obj2 = this.adaptor.BecomeRoot(this.adaptor.Create(SINGLEMULT_CC, Success), obj2);
			this.adaptor.AddChild(obj2, rewriteRuleSubtreeStream.NextTree());
			this.adaptor.AddChild(obj2, rewriteRuleTokenStream.NextNode());
			this.adaptor.AddChild(obj, obj2);
			cplx_cplx_return.Tree = obj;
			cplx_cplx_return.Tree = obj;
			cplx_cplx_return.Stop = base.input.LT(-1);
			cplx_cplx_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplx_cplx_return.Tree, (IToken)cplx_cplx_return.Start, (IToken)cplx_cplx_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplx_cplx_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplx_cplx_return.Start, base.input.LT(-1), ex);
		}
		return cplx_cplx_return;
	}

	/// <summary>
	/// Parses two complex factors joined by MULT, one read by source0_cplx and the other by
	/// cplx_xy, and returns them as a nil-rooted pair with the source0_cplx tree first.
	/// </summary>
	public S300_S300SingleMult.cplx_cplx_oprds_return cplx_cplx_oprds()
	{
		S300_S300SingleMult.cplx_cplx_oprds_return cplx_cplx_oprds_return = new S300_S300SingleMult.cplx_cplx_oprds_return();
		cplx_cplx_oprds_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		S300_S300SingleMult.source0_cplx_return source0_cplx_return = null;
		S300_S300RegToRegMoves.cplx_xy_return cplx_xy_return = null;
		S300_S300RegToRegMoves.cplx_xy_return cplx_xy_return2 = null;
		S300_S300SingleMult.source0_cplx_return source0_cplx_return2 = null;
		RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(45110));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(45710));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream2 = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116368));
		try
		{
			int num = 2;
			int next = base.input.LA(1);
			// A leading ACCUMAB can only start a source0_cplx, so it selects alternative 1 at
			// once.
			if (next == ACCUMAB)
			{
				num = 1;
			}
			else if (next >= REGXY0 && next <= REGXY7)
			{
				// A leading register pair is ambiguous because source0_cplx also accepts register
				// pairs, so the choice waits for the token after MULT; a missing MULT throws
				// without consuming input.
				if (base.input.LA(2) == MULT)
				{
					// REGXY0 MULT REGXY7 selects alternative 1, reading the first pair through
					// source0_cplx, while REGXY0 MULT ACCUMAB selects alternative 2 so that
					// ACCUMAB is read by source0_cplx.
					int third = base.input.LA(3);
					if (third == ACCUMAB)
					{
						num = 2;
					}
					else if (third >= REGXY0 && third <= REGXY7)
					{
						num = 1;
					}
					else
					{
						// Any other third token throws before input is consumed.
						throw new NoViableAltException("", DATA, 3, base.input);
					}
				}
				else
				{
					throw new NoViableAltException("", DATA, 2, base.input);
				}
			}
			else
			{
				throw new NoViableAltException("", DATA, 0, base.input);
			}
			// Both alternatives feed the same two streams, so the output order does not depend on
			// which factor was written first.
			switch (num)
			{
			case 1:
				this.PushFollow(S300_S300SingleMult.FOLLOW_source0_cplx_in_cplx_cplx_oprds833);
				source0_cplx_return = this.source0_cplx();
				this.state._fsp--;
				rewriteRuleSubtreeStream2.Add(source0_cplx_return.Tree);
				Success = (IToken)this.Match(base.input, MULT, S300_S300SingleMult.FOLLOW_MULT_in_cplx_cplx_oprds835);
				rewriteRuleTokenStream.Add(Success);
				this.PushFollow(S300_S300SingleMult.FOLLOW_cplx_xy_in_cplx_cplx_oprds837);
				cplx_xy_return = this.gS300.cplx_xy();
				this.state._fsp--;
				rewriteRuleSubtreeStream.Add(cplx_xy_return.Tree);
				break;
			case 2:
				this.PushFollow(S300_S300SingleMult.FOLLOW_cplx_xy_in_cplx_cplx_oprds843);
				cplx_xy_return2 = this.gS300.cplx_xy();
				this.state._fsp--;
				rewriteRuleSubtreeStream.Add(cplx_xy_return2.Tree);
				Success2 = (IToken)this.Match(base.input, MULT, S300_S300SingleMult.FOLLOW_MULT_in_cplx_cplx_oprds845);
				rewriteRuleTokenStream.Add(Success2);
				this.PushFollow(S300_S300SingleMult.FOLLOW_source0_cplx_in_cplx_cplx_oprds847);
				source0_cplx_return2 = this.source0_cplx();
				this.state._fsp--;
				rewriteRuleSubtreeStream2.Add(source0_cplx_return2.Tree);
				break;
			}
			cplx_cplx_oprds_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplx_cplx_oprds_return != null) ? cplx_cplx_oprds_return.Tree : null);
			obj = this.adaptor.GetNilNode();
			// Emits the source0_cplx tree and then the cplx_xy tree; for REGXY0 MULT ACCUMAB that
			// gives [ACCUMAB leaf, tree for REGXY0].
			this.adaptor.AddChild(obj, rewriteRuleSubtreeStream2.NextTree());
			this.adaptor.AddChild(obj, rewriteRuleSubtreeStream.NextTree());
			cplx_cplx_oprds_return.Tree = obj;
			cplx_cplx_oprds_return.Tree = obj;
			cplx_cplx_oprds_return.Stop = base.input.LT(-1);
			cplx_cplx_oprds_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplx_cplx_oprds_return.Tree, (IToken)cplx_cplx_oprds_return.Start, (IToken)cplx_cplx_oprds_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplx_cplx_oprds_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplx_cplx_oprds_return.Start, base.input.LT(-1), ex);
		}
		return cplx_cplx_oprds_return;
	}

	/// <summary>
	/// Parses ACCUMAB ASSIGN followed by the operands of cplxconj_cplx_oprds and builds a
	/// SINGLEMULT_CNJC root with the operand list flattened into its children and a node for the
	/// ACCUMAB target last.
	/// </summary>
	public S300_S300SingleMult.cplxconj_cplx_return CplxConjCplx()
	{
		S300_S300SingleMult.cplxconj_cplx_return cplxconj_cplx_return = new S300_S300SingleMult.cplxconj_cplx_return();
		cplxconj_cplx_return.Start = base.input.LT(1);
		object obj = null;
		IToken Success = null;
		IToken Success2 = null;
		S300_S300SingleMult.cplxconj_cplx_oprds_return cplxconj_cplx_oprds_return = null;
		RewriteRuleTokenStream rewriteRuleTokenStream = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(44954));
		RewriteRuleTokenStream rewriteRuleTokenStream2 = new RewriteRuleTokenStream(this.adaptor, StringPool.StringTable.GetString(43836));
		RewriteRuleSubtreeStream rewriteRuleSubtreeStream = new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(116532));
		try
		{
			Success = (IToken)this.Match(base.input, ACCUMAB, S300_S300SingleMult.FOLLOW_ACCUMAB_in_cplxconj_cplx868);
			rewriteRuleTokenStream.Add(Success);
			Success2 = (IToken)this.Match(base.input, ASSIGN, S300_S300SingleMult.FOLLOW_ASSIGN_in_cplxconj_cplx870);
			rewriteRuleTokenStream2.Add(Success2);
			this.PushFollow(S300_S300SingleMult.FOLLOW_cplxconj_cplx_oprds_in_cplxconj_cplx872);
			cplxconj_cplx_oprds_return = this.cplxconj_cplx_oprds();
			this.state._fsp--;
			rewriteRuleSubtreeStream.Add(cplxconj_cplx_oprds_return.Tree);
			cplxconj_cplx_return.Tree = obj;
			new RewriteRuleSubtreeStream(this.adaptor, StringPool.StringTable.GetString(15452), (cplxconj_cplx_return != null) ? cplxconj_cplx_return.Tree : null);
			obj = this.adaptor.GetNilNode();
			object obj2 = this.adaptor.GetNilNode();
			// Only the root type differs from CplxCplx and cplxconj_real; the ASSIGN token is
			// matched and buffered but left out of the tree.
			obj2 = this.adaptor.BecomeRoot(this.adaptor.Create(SINGLEMULT_CNJC, Success), obj2);
			this.adaptor.AddChild(obj2, rewriteRuleSubtreeStream.NextTree());
			this.adaptor.AddChild(obj2, rewriteRuleTokenStream.NextNode());
			this.adaptor.AddChild(obj, obj2);
			cplxconj_cplx_return.Tree = obj;
			cplxconj_cplx_return.Tree = obj;
			cplxconj_cplx_return.Stop = base.input.LT(-1);
			cplxconj_cplx_return.Tree = this.adaptor.RulePostProcessing(obj);
			this.adaptor.SetTokenBoundaries(cplxconj_cplx_return.Tree, (IToken)cplxconj_cplx_return.Start, (IToken)cplxconj_cplx_return.Stop);
		}
		catch (RecognitionException ex)
		{
			this.ReportError(ex);
			this.Recover(base.input, ex);
			cplxconj_cplx_return.Tree = this.adaptor.ErrorNode(base.input, (IToken)cplxconj_cplx_return.Start, base.input.LT(-1), ex);
		}
		return cplxconj_cplx_return;
	}
}
