/*
 * Parses two stack-instruction forms from the token stream and builds an abstract syntax tree for
 * each. pointer_get matches GET, an open paren, an sp_off_or_mod subtree, COMMA, POINTER_IBLM and
 * a close paren. It yields a PUSHPOP_POINTER tree holding a STACK_OFFSET node, the GET token and
 * the POINTER_IBLM token. accum_push uses fixed lookahead to choose between a single and a wide
 * accumulator form, each yielding a PUSHPOP_ACCUM tree. Both rules share the parser's input, tree
 * adaptor and follow stack, and on a RecognitionException both report, resynchronise and return an
 * error node spanning the consumed tokens.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser
{
	// $ANTLR start "pointer_get"
	public pointer_get_return pointer_get()
	{
		// Start is recorded before any token is consumed, so both the success path and the error
		// path can mark the span of tokens this rule covers.
		pointer_get_return retval = new pointer_get_return();
		retval.Start = input.LT(1);
		object root0 = null;
		IToken tokenGet = null;
		IToken tokenOpenParen = null;
		IToken tokenComma = null;
		IToken tokenPointerIblm = null;
		IToken tokenCloseParen = null;
		sp_off_or_mod_return spOffOrMod = null;
		RewriteRuleTokenStream streamComma = new RewriteRuleTokenStream(adaptor, "token COMMA");
		RewriteRuleTokenStream streamPointerIblm = new RewriteRuleTokenStream(adaptor, "token POINTER_IBLM");
		RewriteRuleTokenStream streamCloseParen = new RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
		RewriteRuleTokenStream streamGet = new RewriteRuleTokenStream(adaptor, "token GET");
		RewriteRuleTokenStream streamOpenParen = new RewriteRuleTokenStream(adaptor, "token OPENPAREN");
		RewriteRuleSubtreeStream streamSpOffOrMod = new RewriteRuleSubtreeStream(adaptor, "rule sp_off_or_mod");
		try
		{
			// Each Match must succeed in this exact order; a mismatch throws RecognitionException,
			// so the catch block handles every syntax error in the sequence.
			tokenGet = (IToken)Match(input, GET, FOLLOW_GET_in_pointer_get1163);
			streamGet.Add(tokenGet);
			tokenOpenParen = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_pointer_get1165);
			streamOpenParen.Add(tokenOpenParen);
			// PushFollow and the following _fsp decrement must stay paired around the sub-rule
			// call, or error recovery would read the wrong follow set.
			PushFollow(FOLLOW_sp_off_or_mod_in_pointer_get1167);
			spOffOrMod = sp_off_or_mod();
			state._fsp--;
			streamSpOffOrMod.Add(spOffOrMod.Tree);
			tokenComma = (IToken)Match(input, COMMA, FOLLOW_COMMA_in_pointer_get1169);
			streamComma.Add(tokenComma);
			tokenPointerIblm = (IToken)Match(input, POINTER_IBLM, FOLLOW_POINTER_IBLM_in_pointer_get1171);
			streamPointerIblm.Add(tokenPointerIblm);
			tokenCloseParen = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_pointer_get1173);
			streamCloseParen.Add(tokenCloseParen);

			retval.Tree = root0;
			RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
			// Builds PUSHPOP_POINTER(STACK_OFFSET(sp_off_or_mod) GET POINTER_IBLM). The
			// parentheses and COMMA are matched but left out of the tree.
			root0 = adaptor.GetNilNode();
			object root1 = adaptor.GetNilNode();
			// The new root node is created from the GET token, so it carries that token's text and
			// position.
			root1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_POINTER, tokenGet), root1);
			object root2 = adaptor.GetNilNode();
			root2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root2);
			adaptor.AddChild(root2, streamSpOffOrMod.NextTree());
			adaptor.AddChild(root1, root2);
			adaptor.AddChild(root1, streamGet.NextNode());
			adaptor.AddChild(root1, streamPointerIblm.NextNode());
			adaptor.AddChild(root0, root1);
			retval.Tree = root0;

			retval.Stop = input.LT(-1);
			// RulePostProcessing is applied to the nil-rooted tree so that the single child root1
			// is what the caller receives.
			retval.Tree = adaptor.RulePostProcessing(root0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
		}
		catch (RecognitionException re)
		{
			// The order matters: the error is reported first, then Recover skips input to a resync
			// point, then an error node replaces any partly built tree.
			ReportError(re);
			Recover(input, re);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
		return retval;
	}

	// $ANTLR start "accum_push"
	public accum_push_return accum_push()
	{
		// Both alternatives consume the same leading tokens, so the alternative is chosen by
		// lookahead before anything is matched.
		accum_push_return retval = new accum_push_return();
		retval.Start = input.LT(1);
		object root0 = null;
		IToken tokenPush = null;
		IToken tokenOpenParen = null;
		IToken tokenCloseParen = null;
		IToken tokenWideOpenParen = null;
		IToken tokenWideCloseParen = null;
		accum_single_return accumSingle = null;
		S300_S300IndexedAccStoreClr.sat_signext_return satSignext = null;
		accum_wide_return accumWide = null;
		S300_S300IndexedAccStoreClr.sat_signext_return wideSatSignext = null;
		RewriteRuleTokenStream streamCloseParen = new RewriteRuleTokenStream(adaptor, "token CLOSEPAREN");
		RewriteRuleTokenStream streamOpenParen = new RewriteRuleTokenStream(adaptor, "token OPENPAREN");
		RewriteRuleTokenStream streamPush = new RewriteRuleTokenStream(adaptor, "token PUSH");
		RewriteRuleSubtreeStream streamSatSignext = new RewriteRuleSubtreeStream(adaptor, "rule sat_signext");
		RewriteRuleSubtreeStream streamAccumWide = new RewriteRuleSubtreeStream(adaptor, "rule accum_wide");
		RewriteRuleSubtreeStream streamAccumSingle = new RewriteRuleSubtreeStream(adaptor, "rule accum_single");
		try
		{
			int alt = 2;
			if (input.LA(1) == PUSH)
			{
				int la2 = input.LA(2);
				int laAfterAccum;
				// When the second token is the open paren, the accumulator sits one token further
				// on. For example, PUSH ( x y puts the accumulator at LA(3) and the deciding token
				// at LA(4).
				if (la2 == 4)
				{
					int la3 = input.LA(3);
					// Only tokens in the range ACCUMA..ACCUMB are accepted here; any other token
					// raises NoViableAltException before input is consumed.
					if (la3 < ACCUMA || la3 > ACCUMB)
					{
						throw new NoViableAltException("", 38, 2, input);
					}
					laAfterAccum = input.LA(4);
				}
				else if (la2 >= ACCUMA && la2 <= ACCUMB)
				{
					laAfterAccum = input.LA(3);
				}
				else
				{
					throw new NoViableAltException("", 38, 1, input);
				}

				// The token after the accumulator picks the alternative. A token in this set
				// selects the wide form, alternative 2. RG or a token in LENGTH..RH selects the
				// single form, alternative 1. Anything else is rejected.
				if (laAfterAccum == 4 || laAfterAccum == 6 || laAfterAccum == 8 || laAfterAccum == 17
					|| (laAfterAccum >= RF && laAfterAccum <= RHL) || laAfterAccum == RGHL)
				{
					alt = 2;
				}
				else if (laAfterAccum == RG || (laAfterAccum >= LENGTH && laAfterAccum <= RH))
				{
					alt = 1;
				}
				else
				{
					throw new NoViableAltException("", 38, 3, input);
				}
			}
			else
			{
				// Input that does not start with PUSH is rejected before any token is consumed.
				throw new NoViableAltException("", 38, 0, input);
			}

			switch (alt)
			{
				case 1:
				{
					tokenPush = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_accum_push1207);
					streamPush.Add(tokenPush);
					// The open paren, the sat_signext suffix and the close paren are each optional
					// and tested on their own, one token at a time.
					if (input.LA(1) == 4)
					{
						tokenOpenParen = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_accum_push1209);
						streamOpenParen.Add(tokenOpenParen);
					}
					PushFollow(FOLLOW_accum_single_in_accum_push1212);
					accumSingle = accum_single();
					state._fsp--;
					streamAccumSingle.Add(accumSingle.Tree);
					if (input.LA(1) == 8)
					{
						PushFollow(FOLLOW_sat_signext_in_accum_push1214);
						// sat_signext is parsed by the gS300 parser object instead of this class,
						// but it still goes through this parser's follow stack.
						satSignext = gS300.sat_signext();
						state._fsp--;
						streamSatSignext.Add(satSignext.Tree);
					}
					if (input.LA(1) == 6)
					{
						tokenCloseParen = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_accum_push1217);
						streamCloseParen.Add(tokenCloseParen);
					}

					retval.Tree = root0;
					RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
					root0 = adaptor.GetNilNode();
					object root1 = adaptor.GetNilNode();
					root1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, tokenPush), root1);
					// The sat_signext subtree is added as the first child only when one was
					// parsed. Reset rewinds the stream after that optional use.
					if (streamSatSignext.HasNext)
					{
						adaptor.AddChild(root1, streamSatSignext.NextTree());
					}
					streamSatSignext.Reset();
					object root2 = adaptor.GetNilNode();
					root2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root2);
					// The single form always gets STACK_OFFSET(STACK_1), while the wide form below
					// gets STACK_2. The offset is fixed by the alternative, not read from the
					// input.
					adaptor.AddChild(root2, adaptor.Create(STACK_1, "STACK_1"));
					adaptor.AddChild(root1, root2);
					adaptor.AddChild(root1, streamPush.NextNode());
					adaptor.AddChild(root1, streamAccumSingle.NextTree());
					adaptor.AddChild(root0, root1);
					retval.Tree = root0;
					break;
				}
				case 2:
				{
					// This alternative mirrors alternative 1 but parses accum_wide, so only the
					// accumulator subtree and the stack-offset constant differ.
					tokenPush = (IToken)Match(input, PUSH, FOLLOW_PUSH_in_accum_push1250);
					streamPush.Add(tokenPush);
					if (input.LA(1) == 4)
					{
						tokenWideOpenParen = (IToken)Match(input, 4, FOLLOW_OPENPAREN_in_accum_push1252);
						streamOpenParen.Add(tokenWideOpenParen);
					}
					PushFollow(FOLLOW_accum_wide_in_accum_push1255);
					accumWide = accum_wide();
					state._fsp--;
					streamAccumWide.Add(accumWide.Tree);
					if (input.LA(1) == 8)
					{
						PushFollow(FOLLOW_sat_signext_in_accum_push1257);
						wideSatSignext = gS300.sat_signext();
						state._fsp--;
						streamSatSignext.Add(wideSatSignext.Tree);
					}
					if (input.LA(1) == 6)
					{
						tokenWideCloseParen = (IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_accum_push1260);
						streamCloseParen.Add(tokenWideCloseParen);
					}

					retval.Tree = root0;
					RewriteRuleSubtreeStream streamRetval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);
					root0 = adaptor.GetNilNode();
					object root1 = adaptor.GetNilNode();
					root1 = adaptor.BecomeRoot(adaptor.Create(PUSHPOP_ACCUM, tokenPush), root1);
					if (streamSatSignext.HasNext)
					{
						adaptor.AddChild(root1, streamSatSignext.NextTree());
					}
					streamSatSignext.Reset();
					object root2 = adaptor.GetNilNode();
					root2 = adaptor.BecomeRoot(adaptor.Create(STACK_OFFSET, "STACK_OFFSET"), root2);
					adaptor.AddChild(root2, adaptor.Create(STACK_2, "STACK_2"));
					adaptor.AddChild(root1, root2);
					adaptor.AddChild(root1, streamPush.NextNode());
					adaptor.AddChild(root1, streamAccumWide.NextTree());
					adaptor.AddChild(root0, root1);
					retval.Tree = root0;
					break;
				}
			}

			// Stop is the last token consumed by whichever alternative ran, so the token
			// boundaries cover any optional parentheses or suffix that were matched.
			retval.Stop = input.LT(-1);
			retval.Tree = adaptor.RulePostProcessing(root0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
		}
		catch (RecognitionException re)
		{
			// A NoViableAltException thrown by the lookahead lands here as well, so an unmatched
			// prefix still yields an error node, not an exception to the caller.
			ReportError(re);
			Recover(input, re);
			retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
		}
		return retval;
	}
}
