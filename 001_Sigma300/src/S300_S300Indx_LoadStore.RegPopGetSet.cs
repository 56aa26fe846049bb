/*
 * Parses register pop, get and set operands, plus pointer push and pop instructions, and builds an
 * AST for each using the ANTLR runtime's tree adaptor. reg_pop, reg_get and reg_set each pick one
 * of five sub-rules and wrap that sub-rule's tree under a nil root. reg_pop picks by hand-written
 * token lookahead; reg_get and reg_set ask the dfa22 and dfa23 predictors. mov_regs_push and
 * mov_regs_pop match the PUSH or POP keyword, optional parentheses and a pointer, then rewrite
 * them into a PUSHPOP_PTR tree. Every rule records its start and stop tokens. On a
 * RecognitionException it reports, resynchronises and returns an error node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;


namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{
	/// <summary>
	/// Chooses among mov_regs_pop, accum_pop, xym_regs_pop, cplx_reg_pop and pointer_pop by looking
	/// up to four tokens ahead, then parses only the chosen alternative. Any other input raises
	/// NoViableAltException, which the catch below turns into an error node.
	/// </summary>
	public S300_S300Indx_LoadStore.reg_pop_return reg_pop()
	{
		S300_S300Indx_LoadStore.reg_pop_return general_return = new S300_S300Indx_LoadStore.reg_pop_return();
		general_return.Start = input.LT(1);
		object n = null;
		S300_S300Indx_LoadStore.mov_regs_pop_return mov_regs_pop1 = null;
		S300_S300Indx_LoadStore.accum_pop_return accum_pop2 = null;
		S300_S300Indx_LoadStore.xym_regs_pop_return xym_regs_pop3 = null;
		S300_S300Indx_LoadStore.cplx_reg_pop_return cplx_reg_pop4 = null;
		S300_S300Indx_LoadStore.pointer_pop_return pointer_pop5 = null;

		try
		{
			// The chosen alternative, 1 to 5; every path below either assigns it or throws, so
			// this starting value is always overwritten.
			int LA1_ = 5;
			// The first token must be POP; the alternative is decided by what follows it.
			if (input.LA(1) == POP) 
			{
				int LA1_1 = input.LA(2);
				switch (LA1_1) 
				{
					// Token type 4 is OPENPAREN, as the Match calls in mov_regs_push and
					// mov_regs_pop show. After "POP (" the decision moves one token further. For
					// example, POP ( followed by a type-57 token selects alternative 2.
					case 4:
					{
						int LA1_5 = input.LA(3);
						switch (LA1_5) 
						{
							case 57:
							case 58:
								LA1_ = 2;
								break;
							case 35:
							case 36:
							case 59:
							case 60:
							case 61:
							case 62:
							case 63:
							case 64:
							case 65:
							case 66:
							case 67:
							case 68:
							case 69:
							case 70:
							case 71:
							case 72:
							case 73:
							case 74:
							case 75:
							case 76:
							case 77:
							case 78:
							case 79:
							case 80:
								LA1_ = 3;
								break;
							// With a paren present, a type-18 token is still ambiguous, so a
							// fourth token decides. X and Y register names and the listed
							// combinations choose alternative 3; 98, 100, 102, 104 or REGXY01 to
							// REGXY67 choose alternative 4.
							case 18:
							{
								int LA1_24 = input.LA(4);
								if (((LA1_24 >= X0) && (LA1_24 <= Y0))
								|| (LA1_24 == 69) || (LA1_24 == 71) || (LA1_24 == 73)
								|| ((LA1_24 >= X0X1) && (LA1_24 <= X7Y7))
								|| ((LA1_24 >= X0X1X2) && (LA1_24 <= X4X5X6))
								|| ((LA1_24 >= Y0Y1Y2) && (LA1_24 <= Y4Y5Y6))
								|| (LA1_24 == 135) || (LA1_24 == 137) || (LA1_24 == 147) || (LA1_24 == 149)
								|| ((LA1_24 >= X0X1Y0Y1) && (LA1_24 <= X6X7Y6Y7))) 
								{
									LA1_ = 3;
								}
								else if ((LA1_24 == 98) || (LA1_24 == 100) || (LA1_24 == 102) || (LA1_24 == 104)
								|| ((LA1_24 >= REGXY01) && (LA1_24 <= REGXY67))) 
								{
									LA1_ = 4;
								}
								else 
								{
									// The decision and state numbers passed here identify where
									// prediction failed, for error reporting.
									NoViableAltException nvae_d1s24 =
										new NoViableAltException("", 21, 7, input);

									throw nvae_d1s24;
								}
							}
								break;
							case 44:
							case 46:
							case 48:
							case 49:
							case 50:
								LA1_ = 1;
								break;
							case 19:
							case 20:
							case 21:
							case 22:
							case 23:
							case 24:
							case 25:
							case 26:
							case 27:
							case 28:
							case 29:
							case 30:
							case 31:
							case 32:
							case 33:
							case 34:
							case 37:
							case 38:
							case 39:
							case 40:
							case 41:
							case 42:
							case 43:
							case 45:
							case 47:
							case 51:
							case 52:
							case 53:
							case 54:
							case 55:
							case 56:
							{
								// These token types after "POP (" match no pop alternative and are
								// rejected outright.
								NoViableAltException nvae2 =
									new NoViableAltException("", 21, 2, input);

								throw nvae2;
							}
							default:
								// Tokens outside the listed cases are tested against ranges:
								// ACCUMAB through ACCUMAB+8 selects cplx_reg_pop, POINTER_IBLM
								// selects pointer_pop, and anything else is an error.
								if ((LA1_5 >= ACCUMAB) && (LA1_5 <= ACCUMAB + 8)) 
								{
									LA1_ = 4;
								} 
								else if (LA1_5 == POINTER_IBLM) 
								{
									LA1_ = 5;
								} 
								else 
								{
									NoViableAltException nvae2_default =
										new NoViableAltException("", 21, 2, input);

									throw nvae2_default;
								}
								break;
						}
					}
						break;
					// From here on, POP is followed directly by the operand, so the second token
					// alone usually decides.
					case 57:
					case 58:
						LA1_ = 2;
						break;
					// Without a paren, types 97 to 105 go straight to cplx_reg_pop. After a paren,
					// the ACCUMAB range is checked instead.
					case 97:
					case 98:
					case 99:
					case 100:
					case 101:
					case 102:
					case 103:
					case 104:
					case 105:
						LA1_ = 4;
						break;
					case POINTER_IBLM:
						LA1_ = 5;
						break;
					case 35:
					case 36:
					case 59:
					case 60:
					case 61:
					case 62:
					case 63:
					case 64:
					case 65:
					case 66:
					case 67:
					case 68:
					case 69:
					case 70:
					case 71:
					case 72:
					case 73:
					case 74:
					case 75:
					case 76:
					case 77:
					case 78:
					case 79:
					case 80:
						LA1_ = 3;
						break;
					// Same split as the parenthesised case, but one position earlier: POP, a
					// type-18 token, then the third token chooses between alternatives 3 and 4.
					case 18:
					{
						int LA1_20 = input.LA(3);
						if (((LA1_20 >= X0) && (LA1_20 <= Y0))
						|| (LA1_20 == 69) || (LA1_20 == 71) || (LA1_20 == 73)
						|| ((LA1_20 >= X0X1) && (LA1_20 <= X7Y7))
						|| ((LA1_20 >= X0X1X2) && (LA1_20 <= X4X5X6))
						|| ((LA1_20 >= Y0Y1Y2) && (LA1_20 <= Y4Y5Y6))
						|| (LA1_20 == 135) || (LA1_20 == 137) || (LA1_20 == 147) || (LA1_20 == 149)
						|| ((LA1_20 >= X0X1Y0Y1) && (LA1_20 <= X6X7Y6Y7))) 
						{
							LA1_ = 3;
						}
						else if ((LA1_20 == 98) || (LA1_20 == 100) || (LA1_20 == 102) || (LA1_20 == 104)
						|| ((LA1_20 >= REGXY01) && (LA1_20 <= REGXY67))) 
						{
							LA1_ = 4;
						}
						else 
						{
							NoViableAltException nvae_d1s20 =
								new NoViableAltException("", 21, 7, input);

							throw nvae_d1s20;
						}
					}
						break;
					case 44:
					case 46:
					case 48:
					case 49:
					case 50:
						LA1_ = 1;
						break;
					default:
					{
						NoViableAltException nvae1 =
							new NoViableAltException("", 21, 1, input);

						throw nvae1;
					}
				}
			}
			else 
			{
				// Input not starting with POP cannot be a reg_pop.
				NoViableAltException nvae0 =
					new NoViableAltException("", 21, 0, input);

				throw nvae0;
			}

			// Each branch makes a fresh nil root and adds the sub-rule's tree as its only child.
			switch (LA1_)
			{
					case 1:
						n = adaptor.GetNilNode();
						// The follow set is pushed before the sub-rule call so that the sub-rule's
						// error recovery knows what may come next. It is popped right after,
						// keeping the follow stack balanced.
						PushFollow(FOLLOW_mov_regs_pop_in_reg_pop798);
						mov_regs_pop1 = mov_regs_pop();
						state._fsp--;
						adaptor.AddChild(n, mov_regs_pop1.Tree);
						break;
					case 2:
						n = adaptor.GetNilNode();
						PushFollow(FOLLOW_accum_pop_in_reg_pop802);
						accum_pop2 = accum_pop();
						state._fsp--;
						adaptor.AddChild(n, accum_pop2.Tree);
						break;
					case 3:
						n = adaptor.GetNilNode();
						PushFollow(FOLLOW_xym_regs_pop_in_reg_pop806);
						xym_regs_pop3 = xym_regs_pop();
						state._fsp--;
						adaptor.AddChild(n, xym_regs_pop3.Tree);
						break;
					case 4:
						n = adaptor.GetNilNode();
						PushFollow(FOLLOW_cplx_reg_pop_in_reg_pop810);
						cplx_reg_pop4 = cplx_reg_pop();
						state._fsp--;
						adaptor.AddChild(n, cplx_reg_pop4.Tree);
						break;
					case 5:
						n = adaptor.GetNilNode();
						PushFollow(FOLLOW_pointer_pop_in_reg_pop814);
						pointer_pop5 = pointer_pop();
						state._fsp--;
						adaptor.AddChild(n, pointer_pop5.Tree);
						break;
			}
			// LT(-1) is the last token consumed, so Start to Stop spans exactly the tokens this
			// rule used.
			general_return.Stop = input.LT(-1);

			// RulePostProcessing reduces the nil root holding one child to that child, so reg_pop
			// returns the sub-rule's own tree rather than an extra wrapper.
			general_return.Tree = adaptor.RulePostProcessing(n);
			adaptor.SetTokenBoundaries(general_return.Tree, (IToken) general_return.Start, (IToken) general_return.Stop);
		}
		catch (RecognitionException e) {
			// The error is reported and input is resynchronised, and parsing continues. The caller
			// gets a return object whose tree is an error node covering Start through the last
			// consumed token.
			ReportError(e);
			Recover(input, e);
			general_return.Tree = adaptor.ErrorNode(input, (IToken) general_return.Start, input.LT(-1), e);
		}

		return general_return;
	}
	// $ANTLR end "reg_pop"

	// $ANTLR start "reg_get"
	// reg_get : ( mov_regs_get | accum_get | xym_regs_get | cplx_reg_get | pointer_get );
	public S300_S300Indx_LoadStore.reg_get_return reg_get() {
		// reg_get works like reg_pop, but the alternative 1 to 5 comes from dfa22.Predict instead
		// of inline lookahead. A prediction failure throws RecognitionException into the catch
		// below.
		S300_S300Indx_LoadStore.reg_get_return rtnval = new S300_S300Indx_LoadStore.reg_get_return();
		rtnval.Start = input.LT(1);
		object n = null;
		S300_S300Indx_LoadStore.mov_regs_get_return mov_regs_get6 = null;
		S300_S300Indx_LoadStore.accum_get_return accum_get7 = null;
		S300_S300Indx_LoadStore.xym_regs_get_return xym_regs_get8 = null;
		S300_S300Indx_LoadStore.cplx_reg_get_return cplx_reg_get9 = null;
		S300_S300Indx_LoadStore.pointer_get_return pointer_get10 = null;

		try
		{
			int LA2_ = 5;
			// Predict examines the upcoming tokens without consuming them; the sub-rule call that
			// follows does the consuming.
			LA2_ = dfa22.Predict(input);
			switch (LA2_)
			{
				case 1:
					n = adaptor.GetNilNode();

					PushFollow(FOLLOW_mov_regs_get_in_reg_get823);
					mov_regs_get6 = mov_regs_get();
					state._fsp--;
					adaptor.AddChild(n, mov_regs_get6.Tree);
					break;
				case 2:
					n = adaptor.GetNilNode();

					PushFollow(FOLLOW_accum_get_in_reg_get827);
					accum_get7 = accum_get();
					state._fsp--;
					adaptor.AddChild(n, accum_get7.Tree);
					break;
				case 3:
					n = adaptor.GetNilNode();

					PushFollow(FOLLOW_xym_regs_get_in_reg_get831);
					xym_regs_get8 = xym_regs_get();
					state._fsp--;
					adaptor.AddChild(n, xym_regs_get8.Tree);
					break;
				case 4:
					n = adaptor.GetNilNode();

					PushFollow(FOLLOW_cplx_reg_get_in_reg_get835);
					cplx_reg_get9 = cplx_reg_get();
					state._fsp--;
					adaptor.AddChild(n, cplx_reg_get9.Tree);
					break;
				case 5:
					n = adaptor.GetNilNode();

					PushFollow(FOLLOW_pointer_get_in_reg_get839);
					pointer_get10 = pointer_get();
					state._fsp--;
					adaptor.AddChild(n, pointer_get10.Tree);
					break;
			}
			rtnval.Stop = input.LT(-1);

			rtnval.Tree = adaptor.RulePostProcessing(n);
			adaptor.SetTokenBoundaries(rtnval.Tree, (IToken) rtnval.Start, (IToken) rtnval.Stop);
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
			rtnval.Tree = adaptor.ErrorNode(input, (IToken) rtnval.Start, input.LT(-1), re);
		}

		return rtnval;
	}
	// $ANTLR end "reg_get"

	// $ANTLR start "reg_set"
	// reg_set : ( mov_regs_set | accum_set | xym_regs_set | cplx_reg_set | pointer_set );
	public S300_S300Indx_LoadStore.reg_set_return reg_set() {
		// reg_set mirrors reg_get, using the dfa23 predictor and the five set sub-rules in the
		// same order.
		S300_S300Indx_LoadStore.reg_set_return retval = new S300_S300Indx_LoadStore.reg_set_return();
		retval.Start = input.LT(1);
		object nil = null;
		S300_S300Indx_LoadStore.mov_regs_set_return mov_regs_set11 = null;
		S300_S300Indx_LoadStore.accum_set_return accum_set12 = null;
		S300_S300Indx_LoadStore.xym_regs_set_return xym_regs_set13 = null;
		S300_S300Indx_LoadStore.cplx_reg_set_return cplx_reg_set14 = null;
		S300_S300Indx_LoadStore.pointer_set_return pointer_set15 = null;

		try
		{
			int LA3_ = 5;
			// The returned alternative numbers map in order to mov_regs_set, accum_set,
			// xym_regs_set, cplx_reg_set and pointer_set.
			LA3_ = dfa23.Predict(input);
			switch (LA3_)
			{
				case 1:
					nil = adaptor.GetNilNode();

					PushFollow(FOLLOW_mov_regs_set_in_reg_set848);
					mov_regs_set11 = mov_regs_set();
					state._fsp--;
					adaptor.AddChild(nil, mov_regs_set11.Tree);
					break;
				case 2:
					nil = adaptor.GetNilNode();

					PushFollow(FOLLOW_accum_set_in_reg_set852);
					accum_set12 = accum_set();
					state._fsp--;
					adaptor.AddChild(nil, accum_set12.Tree);
					break;
				case 3:
					nil = adaptor.GetNilNode();

					PushFollow(FOLLOW_xym_regs_set_in_reg_set856);
					xym_regs_set13 = xym_regs_set();
					state._fsp--;
					adaptor.AddChild(nil, xym_regs_set13.Tree);
					break;
				case 4:
					nil = adaptor.GetNilNode();

					PushFollow(FOLLOW_cplx_reg_set_in_reg_set860);
					cplx_reg_set14 = cplx_reg_set();
					state._fsp--;
					adaptor.AddChild(nil, cplx_reg_set14.Tree);
					break;
				case 5:
					nil = adaptor.GetNilNode();

					PushFollow(FOLLOW_pointer_set_in_reg_set864);
					pointer_set15 = pointer_set();
					state._fsp--;
					adaptor.AddChild(nil, pointer_set15.Tree);
					break;
			}
			retval.Stop = input.LT(-1);
			retval.Tree = adaptor.RulePostProcessing(nil);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
			retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}

		return retval;
	}
	// $ANTLR end "reg_set"

	// $ANTLR start "mov_regs_push"
	// mov_regs_push : PUSH ( OPENPAREN !)? pointer ( CLOSEPAREN !)? ;
	public S300_S300Indx_LoadStore.mov_regs_push_return mov_regs_push() {
		// Matches PUSH, an optional "(", a pointer and an optional ")". It then builds
		// ^(PUSHPOP_PTR ^(STACK_OFFSET STACK_1) PUSH pointer).
		S300_S300Indx_LoadStore.mov_regs_push_return rtnval = new S300_S300Indx_LoadStore.mov_regs_push_return();
		rtnval.Start = input.LT(1);

		object nil = null;

		IToken tokpush = null;
		IToken OPENPAREN16 = null;
		IToken CLOSEPAREN18 = null;
		S300_S300RegToRegMoves.pointer_return pointer17 = null;

		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleTokenStream stream_PUSH = new RewriteRuleTokenStream(adaptor,"token PUSH");
		RewriteRuleSubtreeStream stream_pointer = new RewriteRuleSubtreeStream(adaptor,"rule pointer");
		try
		{
			// Match consumes the PUSH token, or throws if the next token differs. The token is
			// kept both for the root node and in stream_PUSH for the rewrite.
			tokpush = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_mov_regs_push874);
			stream_PUSH.Add(tokpush);

			// ( OPENPAREN !)?
			int LA4_ = 2;
			// A paren is taken only when the next token is type 4 (OPENPAREN). The parentheses are
			// collected but never read back during the rewrite, so they never appear in the tree.
			if (input.LA(1) == 4) 
			{
				LA4_ = 1;
			}
			switch (LA4_) 
			{
				case 1:
					// OPENPAREN !
					OPENPAREN16 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_mov_regs_push876);
					stream_OPENPAREN.Add(OPENPAREN16);

					break;

			}

			PushFollow(FOLLOW_pointer_in_mov_regs_push879);
			// The pointer operand is parsed by the pointer rule reached through gS300, whose
			// result type belongs to S300_S300RegToRegMoves.
			pointer17 = gS300.pointer();
			state._fsp--;
			stream_pointer.Add(pointer17.Tree);
			// ( CLOSEPAREN !)?
			int LA5_ = 2;
			// The closing paren is matched independently of the opening one, so "PUSH (p" and
			// "PUSH p)" are both accepted.
			if (input.LA(1) == 6) 
			{
				LA5_ = 1;
			}
			switch (LA5_) 
			{
				case 1:
					// CLOSEPAREN !
					CLOSEPAREN18 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_mov_regs_push881);
					stream_CLOSEPAREN.Add(CLOSEPAREN18);

					break;

			}

			rtnval.Tree = nil;

			RewriteRuleSubtreeStream stream_rtnval = new RewriteRuleSubtreeStream(adaptor, "rule rtnval", rtnval != null ? rtnval.Tree : null);

			// The rewrite starts from a fresh nil root; the earlier rtnval.Tree value is
			// discarded.
			nil = adaptor.GetNilNode();
			object root_1 = adaptor.GetNilNode();
			// The PUSHPOP_PTR node is created from the PUSH token, so it carries that token's text
			// and position.
			root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_PTR, tokpush), root_1);

			object root_2 = adaptor.GetNilNode();
			// The STACK_OFFSET subtree carries a STACK_1 marker for push. mov_regs_pop builds the
			// same shape with STACK_M1.
			root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

			adaptor.AddChild(root_2, adaptor.Create(STACK_1, "STACK_1"));

			adaptor.AddChild(root_1, root_2);
			// The children are added in a fixed order: the offset subtree, then the PUSH token
			// node, then the pointer tree. Code reading this tree depends on that order.
			adaptor.AddChild(root_1, stream_PUSH.NextNode());
			adaptor.AddChild(root_1, stream_pointer.NextTree());

			adaptor.AddChild(nil, root_1);
			rtnval.Tree = nil;
			rtnval.Tree = nil;

			rtnval.Stop = input.LT(-1);

			// The nil wrapper holds only root_1, so post-processing returns the PUSHPOP_PTR tree
			// itself.
			rtnval.Tree = adaptor.RulePostProcessing(nil);
			adaptor.SetTokenBoundaries(rtnval.Tree, (IToken) rtnval.Start, (IToken) rtnval.Stop);
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
			rtnval.Tree = adaptor.ErrorNode(input, (IToken) rtnval.Start, input.LT(-1), re);
		}

		return rtnval;
	}
	// $ANTLR end "mov_regs_push"

	// $ANTLR start "mov_regs_pop"
	// mov_regs_pop : POP ( OPENPAREN !)? pointer ( CLOSEPAREN !)? ;
	public S300_S300Indx_LoadStore.mov_regs_pop_return mov_regs_pop() {
		// Matches POP, an optional "(", a pointer and an optional ")". It builds the same
		// PUSHPOP_PTR tree shape as mov_regs_push, differing only in the token used and the offset
		// marker.
		S300_S300Indx_LoadStore.mov_regs_pop_return rtnval = new S300_S300Indx_LoadStore.mov_regs_pop_return();
		rtnval.Start = input.LT(1);

		object nil = null;

		IToken tokpop = null;
		IToken OPENPAREN19 = null;
		IToken CLOSEPAREN21 = null;
		S300_S300RegToRegMoves.pointer_return pointer20 = null;

		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor,"token CLOSEPAREN");
		RewriteRuleTokenStream stream_POP = new RewriteRuleTokenStream(adaptor,"token POP");
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor,"token OPENPAREN");
		RewriteRuleSubtreeStream stream_pointer = new RewriteRuleSubtreeStream(adaptor,"rule pointer");
		try
		{
			// The POP token is used twice: as the source of the PUSHPOP_PTR root, and again as a
			// child through stream_POP.
			tokpop = (IToken)Match(input, POP, FOLLOW_POP_in_mov_regs_pop913);
			stream_POP.Add(tokpop);

			// ( OPENPAREN !)?
			int LA6_ = 2;
			if (input.LA(1) == 4) 
			{
				LA6_ = 1;
			}
			switch (LA6_) 
			{
				case 1:
					// OPENPAREN !
					OPENPAREN19 = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_mov_regs_pop915);
					stream_OPENPAREN.Add(OPENPAREN19);

					break;

			}

			PushFollow(FOLLOW_pointer_in_mov_regs_pop918);
			pointer20 = gS300.pointer();
			state._fsp--;
			stream_pointer.Add(pointer20.Tree);

			// ( CLOSEPAREN !)?
			int LA7_ = 2;
			if (input.LA(1) == 6) 
			{
				LA7_ = 1;
			}
			switch (LA7_) 
			{
				case 1:
					// CLOSEPAREN !
					CLOSEPAREN21 = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_mov_regs_pop920);
					stream_CLOSEPAREN.Add(CLOSEPAREN21);

					break;

			}
			rtnval.Tree = nil;

			RewriteRuleSubtreeStream stream_rtnval = new RewriteRuleSubtreeStream(adaptor, "rule rtnval", rtnval != null ? rtnval.Tree : null);

			nil = adaptor.GetNilNode();
			object root_1 = adaptor.GetNilNode();
			root_1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_PTR, tokpop), root_1);

			object root_2 = adaptor.GetNilNode();
			root_2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root_2);

			// STACK_M1 replaces the STACK_1 that mov_regs_push uses. This marker is the only thing
			// in the tree besides the token itself that tells a pop from a push.
			adaptor.AddChild(root_2, adaptor.Create(STACK_M1, "STACK_M1"));

			adaptor.AddChild(root_1, root_2);
			adaptor.AddChild(root_1, stream_POP.NextNode());
			adaptor.AddChild(root_1, stream_pointer.NextTree());

			adaptor.AddChild(nil, root_1);
			rtnval.Tree = nil;
			rtnval.Tree = nil;

			rtnval.Stop = input.LT(-1);

			rtnval.Tree = adaptor.RulePostProcessing(nil);
			adaptor.SetTokenBoundaries(rtnval.Tree, (IToken) rtnval.Start, (IToken) rtnval.Stop);
		}
		catch (RecognitionException re) {
			ReportError(re);
			Recover(input, re);
			// As in the other rules, the catch does not rethrow, so a malformed pop still returns
			// a result whose tree is an error node.
			rtnval.Tree = adaptor.ErrorNode(input, (IToken) rtnval.Start, input.LT(-1), re);
		}

		return rtnval;
	}

}
