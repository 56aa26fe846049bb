/*
 * Parses single-ALU instruction forms for the Sigma300 grammar with the ANTLR runtime and returns
 * each one as a rewritten syntax tree built through the shared tree adaptor. alu_rhs_eval_a and
 * alu_rhs_eval_b read an ACCUMA or ACCUMB assignment, hand its right-hand side to alu_rhs_update,
 * and then expect a COMMA and a CCA or CCB token. alu_real_math predicts one of four sub-rules and
 * passes that sub-rule's tree up unchanged. alu_real_math0 predicts one of five operand layouts
 * and rebuilds each as a SINGLE_ALU_REAL or SINGLE_ALU_SHIFT node whose children always come in
 * the same order. All the rules share the parser's input stream, follow-set stack and adaptor, and
 * on a RecognitionException they report the error, resynchronise and return an error node.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300SingleALU : Sigma300.SigmaParser 
{
		// $ANTLR start "alu_rhs_eval_a"
		public S300_S300SingleALU.alu_rhs_eval_a_return alu_rhs_eval_a() /* throws RecognitionException [1] */
		{   
			// retval.Start is the first lookahead token, taken before anything is consumed. The
			// finished tree, or any error node, spans from this token to the last consumed token.
			S300_S300SingleALU.alu_rhs_eval_a_return retval = new S300_S300SingleALU.alu_rhs_eval_a_return();
			retval.Start = input.LT(1);
			object root_0 = null;

			IToken ACCUMA196 = default(IToken);
			IToken ASSIGN197 = default(IToken);
			IToken COMMA199 = default(IToken);
			IToken CCA200 = default(IToken);
			S300_S300SingleALU.alu_rhs_update_return alu_rhs_update198 = default(S300_S300SingleALU.alu_rhs_update_return);

			// Each rewrite stream collects the matched tokens or subtrees of one kind, so the
			// rewrite below can take them out in a different order than they were read.
			RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43708));
			RewriteRuleTokenStream stream_CCA = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43578));
			RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43808));
			RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43836));
			RewriteRuleSubtreeStream stream_alu_rhs_update = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(109894));
		try
		{
			// The rule reads ACCUMA, ASSIGN, an alu_rhs_update subtree, COMMA and CCA, in that
			// order. Match consumes the expected token, and a mismatch it cannot recover from
			// raises a RecognitionException that the catch block handles.
			ACCUMA196=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_alu_rhs_eval_a445);
			stream_ACCUMA.Add(ACCUMA196);

			ASSIGN197=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_alu_rhs_eval_a447);
			stream_ASSIGN.Add(ASSIGN197);

			// PushFollow records what may follow the sub-rule, for error recovery inside it. The
			// _fsp decrement after the call pops that entry; leaving it out would unbalance the
			// follow stack for later rules.
			PushFollow(FOLLOW_alu_rhs_update_in_alu_rhs_eval_a449);
			alu_rhs_update198 = alu_rhs_update();
			state._fsp--;
			stream_alu_rhs_update.Add(alu_rhs_update198.Tree);

			COMMA199=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_alu_rhs_eval_a451);
			stream_COMMA.Add(COMMA199);

			CCA200=(IToken)Match(input,CCA,FOLLOW_CCA_in_alu_rhs_eval_a453);
			stream_CCA.Add(CCA200);

			// AST REWRITE
			// elements:          CCA, ACCUMA, STORE, SINGLE_ALU, alu_rhs_update
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			// The rewrite drops ASSIGN and COMMA and reorders the rest. For input ACCUMA ASSIGN u
			// COMMA CCA, the result is a SINGLE_ALU node whose children are u, ACCUMA, a new STORE
			// node and then CCA.
			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				// Creating SINGLE_ALU from the ACCUMA token gives this imaginary root that token's
				// text and position. BecomeRoot over the empty nil node makes it the root of the
				// subtree.
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU, ACCUMA196), root_1);

				adaptor.AddChild(root_1, stream_alu_rhs_update.NextTree());
				adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
				// STORE does not come from the input. A fresh node of that type is inserted as the
				// third child every time the rule parses without error.
				adaptor.AddChild(root_1, adaptor.Create(STORE, StringPool.StringTable.Get(19946)));
				adaptor.AddChild(root_1, stream_CCA.NextNode());

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;

			// Stop is the last consumed token. RulePostProcessing reduces a nil root with one
			// child to that child, so the caller receives the SINGLE_ALU node itself, and
			// SetTokenBoundaries records the token span it covers.
			retval.Stop = input.LT(-1);
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
    		// Recover skips input up to a token in the current follow set so that parsing can go
    		// on. In that case the returned tree is an error node covering the start token through
    		// the last consumed token, not a SINGLE_ALU subtree.
    		ReportError(e);
    		Recover(input,e);
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
		return retval;

	}
	// $ANTLR end "alu_rhs_eval_a"

	// $ANTLR start "alu_rhs_eval_b"
	public S300_S300SingleALU.alu_rhs_eval_b_return alu_rhs_eval_b() /* throws RecognitionException [1] */
	{   
		// Works like alu_rhs_eval_a, with ACCUMB and CCB in place of ACCUMA and CCA. The resulting
		// SINGLE_ALU node has the same four-child layout but is rooted on the ACCUMB token.
		S300_S300SingleALU.alu_rhs_eval_b_return retval = new S300_S300SingleALU.alu_rhs_eval_b_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken ACCUMB201 = default(IToken);
		IToken ASSIGN202 = default(IToken);
		IToken COMMA204 = default(IToken);
		IToken CCB205 = default(IToken);
		S300_S300SingleALU.alu_rhs_update_return alu_rhs_update203 = default(S300_S300SingleALU.alu_rhs_update_return);

		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43708));
		RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43936));
		RewriteRuleTokenStream stream_CCB = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43632));
		RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(43836));
		RewriteRuleSubtreeStream stream_alu_rhs_update = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(109894));
		try
		{
		// The expected order is ACCUMB, ASSIGN, alu_rhs_update, COMMA, CCB. ASSIGN and COMMA are
		// matched only so they are consumed; they do not appear in the tree.
		ACCUMB201=(IToken)Match(input,ACCUMB,FOLLOW_ACCUMB_in_alu_rhs_eval_b482);
		stream_ACCUMB.Add(ACCUMB201);

		ASSIGN202=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_alu_rhs_eval_b484);
		stream_ASSIGN.Add(ASSIGN202);

		PushFollow(FOLLOW_alu_rhs_update_in_alu_rhs_eval_b486);
		alu_rhs_update203 = alu_rhs_update();
		state._fsp--;
		stream_alu_rhs_update.Add(alu_rhs_update203.Tree);

		COMMA204=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_alu_rhs_eval_b488);
		stream_COMMA.Add(COMMA204);

		CCB205=(IToken)Match(input,CCB,FOLLOW_CCB_in_alu_rhs_eval_b490);
		stream_CCB.Add(CCB205);

		// AST REWRITE
		// elements:          CCB, SINGLE_ALU, STORE, ACCUMB, alu_rhs_update
		retval.Tree = root_0;
		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

		root_0 = adaptor.GetNilNode();
		{
			object root_1 = adaptor.GetNilNode();
			// For input ACCUMB ASSIGN u COMMA CCB, the children are u, ACCUMB, a new STORE node
			// and CCB, under a root that carries ACCUMB's text and position.
			root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU, ACCUMB201), root_1);

			adaptor.AddChild(root_1, stream_alu_rhs_update.NextTree());
			adaptor.AddChild(root_1, stream_ACCUMB.NextNode());
			adaptor.AddChild(root_1, adaptor.Create(STORE, StringPool.StringTable.Get(19946)));
			adaptor.AddChild(root_1, stream_CCB.NextNode());

			adaptor.AddChild(root_0, root_1);
		}

		retval.Tree = root_0;retval.Tree = root_0;

		retval.Stop = input.LT(-1);
		retval.Tree = adaptor.RulePostProcessing(root_0);
		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
    		// On a recognition error the partly built tree is replaced by an error node, and
    		// Recover resynchronises the input for the caller.
    		ReportError(e);
    		Recover(input,e);
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
		return retval;

	}
	// $ANTLR end "alu_rhs_eval_b"

	// $ANTLR start "alu_real_math"
	public S300_S300SingleALU.alu_real_math_return alu_real_math() /* throws RecognitionException [1] */
	{   
		// alu_real_math builds no node of its own. It picks one of four sub-rules and passes that
		// sub-rule's tree straight through.
		S300_S300SingleALU.alu_real_math_return retval = new S300_S300SingleALU.alu_real_math_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		S300_S300SingleALU.alu_real_math3_return alu_real_math357 = default(S300_S300SingleALU.alu_real_math3_return);
		S300_S300SingleALU.alu_real_math0_return alu_real_math058 = default(S300_S300SingleALU.alu_real_math0_return);
		S300_S300SingleALU.alu_real_math1_return alu_real_math159 = default(S300_S300SingleALU.alu_real_math1_return);
		S300_S300SingleALU.alu_real_math2_return alu_real_math260 = default(S300_S300SingleALU.alu_real_math2_return);

		try
		{
		root_0 = adaptor.GetNilNode();

		int alt19 = 4;
		// dfa19 looks ahead as far as it needs to choose an alternative, overwriting the initial
		// value 4. Input that matches none of the alternatives ends in a recognition error,
		// handled below. Alternative 1 is alu_real_math3, and alternatives 2 to 4 are
		// alu_real_math0 to alu_real_math2.
		alt19 = dfa19.Predict(input);
		switch (alt19) 
		{
		case 1:
			{
			PushFollow(FOLLOW_alu_real_math3_in_alu_real_math523);
			alu_real_math357 = alu_real_math3();
			state._fsp--;
			// The child is added straight to the nil root. RulePostProcessing at the end then
			// returns that child tree itself, with no extra wrapper.
			adaptor.AddChild(root_0, alu_real_math357.Tree);
			}
			break;
		case 2:
			{
			PushFollow(FOLLOW_alu_real_math0_in_alu_real_math525);
			alu_real_math058 = alu_real_math0();
			state._fsp--;
			adaptor.AddChild(root_0, alu_real_math058.Tree);
			}
			break;
		case 3:
			{
			PushFollow(FOLLOW_alu_real_math1_in_alu_real_math527);
			alu_real_math159 = alu_real_math1();
			state._fsp--;
			adaptor.AddChild(root_0, alu_real_math159.Tree);
			}
			break;
		case 4:
			{
			PushFollow(FOLLOW_alu_real_math2_in_alu_real_math529);
			alu_real_math260 = alu_real_math2();
			state._fsp--;
			adaptor.AddChild(root_0, alu_real_math260.Tree);
			}
			break;

		}

		retval.Stop = input.LT(-1);
		retval.Tree = adaptor.RulePostProcessing(root_0);
		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
		return retval;

	}
	// $ANTLR end "alu_real_math"

	// $ANTLR start "alu_real_math0"
	public S300_S300SingleALU.alu_real_math0_return alu_real_math0() /* throws RecognitionException [1] */
	{   
		// Every alternative is rewritten with the same child order: the accums subtree first, the
		// operand subtree second and the operator third. This holds whichever side of the operator
		// the accums were written on.
		S300_S300SingleALU.alu_real_math0_return retval = new S300_S300SingleALU.alu_real_math0_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken PLUS208 = default(IToken);
		IToken MINUS211 = default(IToken);
		IToken PLUS221 = default(IToken);
		S300_S300RegToRegMoves.accums_return accums206 = default(S300_S300RegToRegMoves.accums_return);
		S300_S300SingleALU.alu_op_return alu_op207 = default(S300_S300SingleALU.alu_op_return);
		S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs209 = default(S300_S300SingleALU.alu_math0_funcs_return);
		S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs210 = default(S300_S300SingleALU.alu_math0_funcs_return);
		S300_S300RegToRegMoves.accums_return accums212 = default(S300_S300RegToRegMoves.accums_return);
		S300_S300SingleALU.alu_math1_funcs_return alu_math1_funcs213 = default(S300_S300SingleALU.alu_math1_funcs_return);
		S300_S300RegToRegMoves.accums_return accums214 = default(S300_S300RegToRegMoves.accums_return);
		S300_S300RegToRegMoves.accums_return accums215 = default(S300_S300RegToRegMoves.accums_return);
		S300_S300SingleALU.alu_op_return alu_op216 = default(S300_S300SingleALU.alu_op_return);
		S300_S300SingleALU.alu_imm_shift_return alu_imm_shift217 = default(S300_S300SingleALU.alu_imm_shift_return);
		S300_S300SingleALU.alu_imm_shift_return alu_imm_shift218 = default(S300_S300SingleALU.alu_imm_shift_return);
		S300_S300RegToRegMoves.accums_return accums219 = default(S300_S300RegToRegMoves.accums_return);

		RewriteRuleTokenStream stream_PLUS = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(45176));
		RewriteRuleTokenStream stream_MINUS = new RewriteRuleTokenStream(adaptor,StringPool.StringTable.Get(45200));
		RewriteRuleSubtreeStream stream_alu_math0_funcs = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(110280));
		RewriteRuleSubtreeStream stream_alu_math1_funcs = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(110210));
		RewriteRuleSubtreeStream stream_accums = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(55688));
		RewriteRuleSubtreeStream stream_alu_imm_shift = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(110324));
		RewriteRuleSubtreeStream stream_alu_op = new RewriteRuleSubtreeStream(adaptor,StringPool.StringTable.Get(110254));
		try
		{
		int alt20 = 5;
		// dfa20 chooses among five forms: accums alu_op alu_math0_funcs; alu_math0_funcs PLUS
		// accums; alu_math1_funcs MINUS accums; accums alu_op alu_imm_shift; and alu_imm_shift
		// PLUS accums.
		alt20 = dfa20.Predict(input);
		switch (alt20) 
		{
		case 1:
			{
			PushFollow(FOLLOW_accums_in_alu_real_math0540);
			// gS300.accums parses the accums operand, and its return type belongs to
			// S300_S300RegToRegMoves. The same follow push and pop surround this call as surround
			// the rules of this class.
			accums206 = gS300.accums();
			state._fsp--;
			stream_accums.Add(accums206.Tree);
			PushFollow(FOLLOW_alu_op_in_alu_real_math0542);
			alu_op207 = alu_op();
			state._fsp--;
			stream_alu_op.Add(alu_op207.Tree);
			PushFollow(FOLLOW_alu_math0_funcs_in_alu_real_math0544);
			alu_math0_funcs209 = alu_math0_funcs();
			state._fsp--;
			stream_alu_math0_funcs.Add(alu_math0_funcs209.Tree);

			// AST REWRITE
			// elements:          alu_op, accums, alu_math0_funcs
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				// SINGLE_ALU_REAL is created from a string rather than a token, so it has no
				// source position of its own. Its span comes from the SetTokenBoundaries call at
				// the end of the rule.
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_REAL, StringPool.StringTable.Get(19576)), root_1);

				// For "a op f" the children become a, f, op, so the operator moves from the middle
				// to the last position.
				adaptor.AddChild(root_1, stream_accums.NextTree());
				adaptor.AddChild(root_1, stream_alu_math0_funcs.NextTree());
				adaptor.AddChild(root_1, stream_alu_op.NextTree());

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;
			}
			break;
		case 2:
			{
			PushFollow(FOLLOW_alu_math0_funcs_in_alu_real_math0566);
			alu_math0_funcs210 = alu_math0_funcs();
			state._fsp--;
			stream_alu_math0_funcs.Add(alu_math0_funcs210.Tree);
			// In this form the operator is a literal PLUS, with the accums after it. The rewrite
			// still puts the accums first and the PLUS token last, giving the same layout as
			// alternative 1.
			PLUS208=(IToken)Match(input,PLUS,FOLLOW_PLUS_in_alu_real_math0568);
			stream_PLUS.Add(PLUS208);

			PushFollow(FOLLOW_accums_in_alu_real_math0570);
			accums212 = gS300.accums();
			state._fsp--;
			stream_accums.Add(accums212.Tree);

			// AST REWRITE
			// elements:          alu_math0_funcs, accums, PLUS
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_REAL, StringPool.StringTable.Get(19576)), root_1);

				adaptor.AddChild(root_1, stream_accums.NextTree());
				adaptor.AddChild(root_1, stream_alu_math0_funcs.NextTree());
				adaptor.AddChild(root_1, stream_PLUS.NextNode());

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;
			}
			break;
		case 3:
			{
			PushFollow(FOLLOW_alu_math1_funcs_in_alu_real_math0594);
			alu_math1_funcs213 = alu_math1_funcs();
			state._fsp--;
			stream_alu_math1_funcs.Add(alu_math1_funcs213.Tree);
			// This form uses alu_math1_funcs instead of alu_math0_funcs. The MINUS token is
			// matched but not kept, and a new NEGLHS_RHS node takes its place as the third child,
			// so "f MINUS a" gives the children a, f, NEGLHS_RHS.
			MINUS211=(IToken)Match(input,MINUS,FOLLOW_MINUS_in_alu_real_math0596);
			stream_MINUS.Add(MINUS211);

			PushFollow(FOLLOW_accums_in_alu_real_math0598);
			accums214 = gS300.accums();
			state._fsp--;
			stream_accums.Add(accums214.Tree);

			// AST REWRITE
			// elements:          accums, alu_math1_funcs
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_REAL, StringPool.StringTable.Get(19576)), root_1);

				adaptor.AddChild(root_1, stream_accums.NextTree());
				adaptor.AddChild(root_1, stream_alu_math1_funcs.NextTree());
				adaptor.AddChild(root_1, adaptor.Create(NEGLHS_RHS, StringPool.StringTable.Get(21314)));

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;
			}
			break;
		case 4:
			{
			PushFollow(FOLLOW_accums_in_alu_real_math0624);
			accums215 = gS300.accums();
			state._fsp--;
			stream_accums.Add(accums215.Tree);
			PushFollow(FOLLOW_alu_op_in_alu_real_math0626);
			alu_op216 = alu_op();
			state._fsp--;
			stream_alu_op.Add(alu_op216.Tree);
			PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math0628);
			alu_imm_shift217 = alu_imm_shift();
			state._fsp--;
			stream_alu_imm_shift.Add(alu_imm_shift217.Tree);

			// AST REWRITE
			// elements:          alu_imm_shift, alu_op, accums
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				// Shift forms use a SINGLE_ALU_SHIFT root, with the alu_imm_shift subtree as the
				// second child. For "a op s" the children are a, s, op.
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_SHIFT, StringPool.StringTable.Get(19680)), root_1);

				adaptor.AddChild(root_1, stream_accums.NextTree());
				adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
				adaptor.AddChild(root_1, stream_alu_op.NextTree());

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;
			}
			break;
		case 5:
			{
			PushFollow(FOLLOW_alu_imm_shift_in_alu_real_math0650);
			alu_imm_shift218 = alu_imm_shift();
			state._fsp--;
			stream_alu_imm_shift.Add(alu_imm_shift218.Tree);
			// This is the shift form of alternative 2: "s PLUS a" becomes a SINGLE_ALU_SHIFT node
			// with the children a, s, PLUS.
			PLUS221=(IToken)Match(input,PLUS,FOLLOW_PLUS_in_alu_real_math0652);
			stream_PLUS.Add(PLUS221);

			PushFollow(FOLLOW_accums_in_alu_real_math0654);
			accums219 = gS300.accums();
			state._fsp--;
			stream_accums.Add(accums219.Tree);

			// AST REWRITE
			// elements:          accums, alu_imm_shift, PLUS
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.Get(15452), retval!=null ? retval.Tree : null);

			root_0 = adaptor.GetNilNode();
			{
				object root_1 = adaptor.GetNilNode();
				root_1 = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_SHIFT, StringPool.StringTable.Get(19680)), root_1);

				adaptor.AddChild(root_1, stream_accums.NextTree());
				adaptor.AddChild(root_1, stream_alu_imm_shift.NextTree());
				adaptor.AddChild(root_1, stream_PLUS.NextNode());

				adaptor.AddChild(root_0, root_1);
			}

			retval.Tree = root_0;retval.Tree = root_0;
			}
			break;

		}

		// The root_0 built by whichever alternative ran is post-processed here. The caller gets
		// the single SINGLE_ALU_REAL or SINGLE_ALU_SHIFT node, with its token span set.
		retval.Stop = input.LT(-1);
		retval.Tree = adaptor.RulePostProcessing(root_0);
		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
    		// On an error, any rewrite built so far is discarded in favour of an error node that
    		// spans the rule's start token to the last consumed token. Recover resynchronises so
    		// the caller's parse can continue.
    		ReportError(e);
    		Recover(input,e);
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);
    	}
		return retval;

	}
	// $ANTLR end "alu_real_math0"
}
