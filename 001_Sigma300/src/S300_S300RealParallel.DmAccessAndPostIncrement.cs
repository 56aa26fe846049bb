/*
 * Recognizes operand forms of parallel instructions with ANTLR: pointer operands introduced by a
 * DM0 or DM1 token, a separator-prefixed pointer post-increment, and load and store operand lists.
 * Each method reads tokens from the shared input stream, calls subrules on this parser or on the
 * grammar object gS300, and builds an AST through the shared adaptor. The pointer rules also write
 * parser fields recording whether a modifier was present and the index name before its first dot.
 * They throw SigmaParseExcpetion when a modifier names a different index. Recognition errors are
 * reported and recovered locally, so each method returns an error node instead of throwing.
 */
using Sigma300;
using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime.Tree;


namespace Sigma300;
public partial class S300_S300RealParallel : SigmaParser
{
	/// <summary>
	/// Parses DM0, an opening delimiter, a pointer index, an optional PLUS/MINUS modifier and a
	/// closing delimiter. The result tree keeps only the index subtree and, when present, the
	/// modifier subtree. For an index written as i0.x, dm0IndexName becomes "i0".
	/// </summary>
	public S300_S300RealParallel.prll_dm0_return prll_dm0()
	{
		prll_dm0_return retval = new prll_dm0_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		IToken string_literal26 = null;
		IToken OPENPAREN27 = null;
		IToken OPENBRAC28 = null;
		IToken CLOSEPAREN31 = null;
		IToken CLOSEBRAC32 = null;
		S300_S300DAGInstructions.ptrindex_return ptrindex29 = null;

		S300_S300RealParallel.ptr_mod_return ptr_mod30 = null;


		// These rewrite streams collect the matched tokens and subtrees. Only the two subtree
		// streams are read back by the rewrite step below, so the keyword and the delimiters stay
		// out of the tree.
		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15522));
		RewriteRuleTokenStream stream_OPENBRAC = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
		RewriteRuleTokenStream stream_DM0 = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46608));
		RewriteRuleTokenStream stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15582));
		RewriteRuleSubtreeStream stream_ptrindex = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46664));
		RewriteRuleSubtreeStream stream_ptr_mod = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(66942));
		try
		{
			{
				string_literal26 = (IToken) Match(input,DM0,FOLLOW_DM0_in_prll_dm0917);
				stream_DM0.Add(string_literal26);
				// One-token lookahead picks the opening delimiter: token type 4 takes the first
				// branch and OPENBRAC the second. Anything else raises NoViableAltException, which
				// the catch below turns into an error node.
				int alt20 = 2;
				int LA20_0 = input.LA(1);
				if ((LA20_0==4))
				{
					alt20 = 1;
				}
				else if ((LA20_0==OPENBRAC))
				{
					alt20 = 2;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", DM1, 0, input);
					throw nvae;
				}
				switch (alt20)
				{
					case 1 :
						{
							OPENPAREN27=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_prll_dm0920);
							stream_OPENPAREN.Add(OPENPAREN27);
						}
						break;
					case 2 :
						{
							OPENBRAC28=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_prll_dm0922);
							stream_OPENBRAC.Add(OPENBRAC28);
						}
						break;
				}
				// PushFollow records the follow set used for error recovery while the subrule
				// runs, and the _fsp decrement after the call pops it. Every PushFollow here is
				// paired with exactly one decrement.
				PushFollow(FOLLOW_ptrindex_in_prll_dm0927);
				// ptrindex is a rule on the gS300 grammar object, not on this class.
				ptrindex29 = gS300.ptrindex();
				state._fsp--;
				stream_ptrindex.Add(ptrindex29.Tree);
				// The modifier is optional and is entered only when the next token is PLUS or
				// MINUS; otherwise ptr_mod30 stays null.
				int alt21 = 2;
				int LA21_0 = input.LA(1);
				if ((LA21_0==PLUS||LA21_0==MINUS))
				{
					alt21 = 1;
				}
				switch (alt21)
				{
					case 1 :
						{
							PushFollow(FOLLOW_ptr_mod_in_prll_dm0932);
							ptr_mod30 = ptr_mod();
							state._fsp--;
							stream_ptr_mod.Add(ptr_mod30.Tree);
						}
						break;
				}
				// The closing delimiter is chosen by its own lookahead, independent of which
				// opening delimiter was matched.
				int alt22 = 2;
				int LA22_0 = input.LA(1);
				if ((LA22_0==6))
				{
					alt22 = 1;
				}
				else if ((LA22_0==CLOSEBRAC))
				{
					alt22 = 2;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", NOP, 0, input);
					throw nvae;
				}
				switch (alt22)
				{
					case 1 :
						{
							CLOSEPAREN31=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_prll_dm0937);
							stream_CLOSEPAREN.Add(CLOSEPAREN31);
						}
						break;
					case 2 :
						{
							CLOSEBRAC32=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_prll_dm0939);
							stream_CLOSEBRAC.Add(CLOSEBRAC32);
						}
						break;
				}
				// True exactly when the modifier was parsed, since the text is null only when
				// ptr_mod30 is null.
				dm0HasPtrMod =(ptr_mod30!=null?input.ToString((IToken)ptr_mod30.Start,(IToken)ptr_mod30.Stop):null) != null;
				// Keeps the index text up to its first dot, so "i0.x" gives "i0" and a plain "i0"
				// stays "i0". Both fields are written only after the closing delimiter matched, so
				// a failed parse leaves the values from the previous call.
				dm0IndexName =(ptrindex29!=null?input.ToString((IToken)ptrindex29.Start,(IToken)ptrindex29.Stop):null).Split(new char[]{'.'})[0];
				// A modifier that carries its own index must name the same index as the operand. A
				// modifier whose index is null skips the check.
				if((ptr_mod30!=null?ptr_mod30.index:null) != null){
				    if((ptr_mod30!=null?ptr_mod30.index:null) != dm0IndexName){
				        throw new SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46728), input);}
				    }
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval != null ? retval.Tree : null));
				// A nil root receives the index subtree, then the modifier subtree if one was
				// collected. Reset rewinds the modifier stream after this optional use.
				root_0 = adaptor.GetNilNode();
				adaptor.AddChild(root_0, stream_ptrindex.NextTree());
				{
					if (stream_ptr_mod.HasNext)
					{
						adaptor.AddChild(root_0, stream_ptr_mod.NextTree());
					}
					stream_ptr_mod.Reset();

				}

				retval.Tree = root_0;
			}

			retval.Stop = input.LT(-1);
			// RulePostProcessing collapses a nil root with a single child into that child, so an
			// operand without a modifier yields just the index subtree.
			retval.Tree = adaptor.RulePostProcessing(root_0);
			// Records the first and last consumed tokens on the tree so its source span can be
			// recovered later.
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}
		catch (RecognitionException re)
		{
			// ReportError logs the problem and Recover skips tokens to resynchronize. An error
			// node spanning the consumed tokens then replaces the tree, so callers still receive a
			// result.
			ReportError(re);
			Recover(input,re);
			retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
		}
		return retval;
	}

	/// <summary>
	/// Mirrors prll_dm0 for operands introduced by DM1. The two bodies differ in the keyword token,
	/// the follow sets, the exception decision arguments and the fields written, here dm1HasPtrMod
	/// and dm1IndexName.
	/// </summary>
	public S300_S300RealParallel.prll_dm1_return prll_dm1()
	{
		prll_dm1_return retval = new prll_dm1_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		IToken string_literal33 = null;
		IToken OPENPAREN34 = null;
		IToken OPENBRAC35 = null;
		IToken CLOSEPAREN38 = null;
		IToken CLOSEBRAC39 = null;
		S300_S300DAGInstructions.ptrindex_return ptrindex36 = null;

		S300_S300RealParallel.ptr_mod_return ptr_mod37 = null;


		RewriteRuleTokenStream stream_CLOSEPAREN = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15522));
		RewriteRuleTokenStream stream_OPENBRAC = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46576));
		RewriteRuleTokenStream stream_CLOSEBRAC = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46630));
		RewriteRuleTokenStream stream_DM1 = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46876));
		RewriteRuleTokenStream stream_OPENPAREN = new RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15582));
		RewriteRuleSubtreeStream stream_ptrindex = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46664));
		RewriteRuleSubtreeStream stream_ptr_mod = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(66942));
		try
		{
			{
				string_literal33 = (IToken) Match(input,DM1,FOLLOW_DM1_in_prll_dm1966);
				stream_DM1.Add(string_literal33);
				// Opening delimiter: token type 4 or OPENBRAC, anything else fails as a no-viable
				// alternative.
				int alt24 = 2;
				int LA24_0 = input.LA(1);
				if ((LA24_0==4))
				{
					alt24 = 1;
				}
				else if ((LA24_0==OPENBRAC))
				{
					alt24 = 2;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", INTDIS, 0, input);
					throw nvae;
				}
				switch (alt24)
				{
					case 1 :
						{
							OPENPAREN34=(IToken)Match(input,4,FOLLOW_OPENPAREN_in_prll_dm1969);
							stream_OPENPAREN.Add(OPENPAREN34);
						}
						break;
					case 2 :
						{
							OPENBRAC35=(IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_prll_dm1971);
							stream_OPENBRAC.Add(OPENBRAC35);
						}
						break;
				}
				PushFollow(FOLLOW_ptrindex_in_prll_dm1976);
				ptrindex36 = gS300.ptrindex();
				state._fsp--;
				stream_ptrindex.Add(ptrindex36.Tree);
				// Optional modifier, entered only on a PLUS or MINUS lookahead.
				int alt25 = 2;
				int LA25_0 = input.LA(1);
				if ((LA25_0==PLUS||LA25_0==MINUS))
				{
					alt25 = 1;
				}
				switch (alt25)
				{
					case 1 :
						{
							PushFollow(FOLLOW_ptr_mod_in_prll_dm1981);
							ptr_mod37 = ptr_mod();
							state._fsp--;
							stream_ptr_mod.Add(ptr_mod37.Tree);
						}
						break;
				}
				// Closing delimiter, chosen independently of the opening one.
				int alt26 = 2;
				int LA26_0 = input.LA(1);
				if ((LA26_0==6))
				{
					alt26 = 1;
				}
				else if ((LA26_0==CLOSEBRAC))
				{
					alt26 = 2;
				}
				else
				{
					NoViableAltException nvae =
						new NoViableAltException("", PAUSE, 0, input);
					throw nvae;
				}
				switch (alt26)
				{
					case 1 :
						{
							CLOSEPAREN38=(IToken)Match(input,6,FOLLOW_CLOSEPAREN_in_prll_dm1986);
							stream_CLOSEPAREN.Add(CLOSEPAREN38);
						}
						break;
					case 2 :
						{
							CLOSEBRAC39=(IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_prll_dm1988);
							stream_CLOSEBRAC.Add(CLOSEBRAC39);
						}
						break;
				}
				// True only when the modifier was parsed.
				dm1HasPtrMod =(ptr_mod37!=null?input.ToString((IToken)ptr_mod37.Start,(IToken)ptr_mod37.Stop):null) != null;
				// Index name up to the first dot, e.g. "p2.y" gives "p2". It is written only on a
				// successful match.
				dm1IndexName =(ptrindex36!=null?input.ToString((IToken)ptrindex36.Start,(IToken)ptrindex36.Stop):null).Split(new char[]{'.'})[0];
				// A modifier index, when present, must equal dm1IndexName or the rule throws.
				if((ptr_mod37!=null?ptr_mod37.index:null) != null){
				    if((ptr_mod37!=null?ptr_mod37.index:null) != dm1IndexName){
				        throw new SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46728), input);}
				    }
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), (retval != null ? retval.Tree : null));
				root_0 = adaptor.GetNilNode();
				adaptor.AddChild(root_0, stream_ptrindex.NextTree());
				{
					if (stream_ptr_mod.HasNext)
					{
						adaptor.AddChild(root_0, stream_ptr_mod.NextTree());
					}
					stream_ptr_mod.Reset();

				}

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
			retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
		}
		finally
		{
		}
		return retval;
	}

	/// <summary>
	/// Consumes a parallel separator, then a post-increment, and passes the post-increment's index
	/// name up through retval.index.
	/// </summary>
	public S300_S300RealParallel.prll_post_increment_return prll_post_increment()
	{
		prll_post_increment_return retval = new prll_post_increment_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		S300_S300RealParallel.post_inc_return post_inc46 = null;

		try
		{
			root_0 = adaptor.GetNilNode();
			PushFollow(FOLLOW_parll_seperator_in_prll_post_increment1017);
			// The separator's result is discarded, so it adds no node to the tree.
			gS300.parll_seperator();
			state._fsp--;
			PushFollow(FOLLOW_post_inc_in_prll_post_increment1022);
			post_inc46 = post_inc();
			state._fsp--;
			adaptor.AddChild(root_0, post_inc46.Tree);
			// Becomes null only when post_inc46 is null.
			retval.index =  post_inc46 != null?post_inc46.index: null;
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

	/// <summary>
	/// Parses a pointer index followed either by an increment/decrement or by an increment with a
	/// pointer modifier. It sets retval.index to the index text before its first dot and checks the
	/// modifier's index against it.
	/// </summary>
	public S300_S300RealParallel.post_inc_return post_inc()
	{
		S300_S300RealParallel.post_inc_return retval = new S300_S300RealParallel.post_inc_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		S300_S300DAGInstructions.ptrindex_return ptrindex47 = null;
		S300_S300Indx_LoadStore.inc_mod_return inc_mod48 = null;
		S300_S300Indx_LoadStore.inc_dec_return inc_dec49 = null;

		try
		{
			root_0 = adaptor.GetNilNode();
			PushFollow(FOLLOW_ptrindex_in_post_inc1045);
			ptrindex47 = gS300.ptrindex();
			state._fsp--;
			adaptor.AddChild(root_0, ptrindex47.Tree);
			// Two-token lookahead is needed because both forms can start with INCREASE. INCREASE
			// then POINTER_MOD selects inc_mod, and INCREASE then INTEGER or MINUS selects
			// inc_dec. DECREASE with any following token also selects inc_dec. Any other
			// combination throws NoViableAltException.
			int alt27 = 2;
			int LA27_0 = input.LA(1);
			if ((LA27_0==INCREASE))
			{
				int LA27_1 = input.LA(2);
				if ((LA27_1==POINTER_MOD))
				{
					alt27 = 2;
				}
				else if ((LA27_1==INTEGER||LA27_1==MINUS))
				{
					alt27 = 1;
				}
				else
				{
					NoViableAltException nvae = new NoViableAltException("", SLEEP, 1, input);
					throw nvae;
				}
			}
			else if ((LA27_0==DECREASE))
			{
				alt27 = 1;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", SLEEP, 0, input);
				throw nvae;
			}
			switch (alt27)
			{
				case 1 :
					{
						PushFollow(FOLLOW_inc_dec_in_post_inc1048);
						inc_dec49 = gS300.inc_dec();
						state._fsp--;
						adaptor.AddChild(root_0, inc_dec49.Tree);
					}
					break;
				case 2 :
					{
						PushFollow(FOLLOW_inc_mod_in_post_inc1052);
						inc_mod48 = gS300.inc_mod();
						state._fsp--;
						adaptor.AddChild(root_0, inc_mod48.Tree);
					}
					break;
			}
			// For example, "p1.y" gives "p1". It is set before the check below so the comparison
			// uses the operand's name.
			retval.index =  (ptrindex47!=null?input.ToString((IToken)ptrindex47.Start,(IToken)ptrindex47.Stop):null).Split(new char[]{'.'})[0];
			// Only the inc_mod branch assigns inc_mod48, so inc_dec forms skip this check.
			if((inc_mod48!=null?inc_mod48.index:null) != null){
			    if((inc_mod48!=null?inc_mod48.index:null) != retval.index){
			        throw new SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(46898), input);}
			    }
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

	/// <summary>
	/// Chooses one of five operand forms by prediction: the single, double, triple or quad parallel
	/// forms, or an accumulator list with an optional field selector. Each branch starts its own
	/// nil root.
	/// </summary>
	public S300_S300RealParallel.prll_ld_return prll_ld()
	{
		S300_S300RealParallel.prll_ld_return retval = new S300_S300RealParallel.prll_ld_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		S300_S300RealParallel.xy_single_pll_return xy_single_pll50 = null;
		S300_S300RealParallel.xy_double_pll_return xy_double_pll51 = null;
		S300_S300RealParallel.xy_triple_pll_return xy_triple_pll52 = null;
		S300_S300RealParallel.xy_quad_pll_return xy_quad_pll53 = null;
		S300_S300RegToRegMoves.accums_return accums54 = null;
		S300_S300RealParallel.prll_accum_fld_return prll_accum_fld55 = null;

		try
		{
			int alt28 = 5;
			// The initial value 5 is overwritten. dfa36 looks ahead as far as needed without
			// consuming tokens, and can raise NoViableAltException when no alternative fits.
			alt28 = dfa36.Predict(input);
			switch (alt28)
			{
				case 1 :
					{
						root_0 = adaptor.GetNilNode();
						PushFollow(FOLLOW_xy_single_pll_in_prll_ld1120);
						xy_single_pll50 = xy_single_pll();
						state._fsp--;
						adaptor.AddChild(root_0, xy_single_pll50.Tree);
					}
					break;
				case 2 :
					{
						root_0 = adaptor.GetNilNode();
						PushFollow(FOLLOW_xy_double_pll_in_prll_ld1124);
						xy_double_pll51 = xy_double_pll();
						state._fsp--;
						adaptor.AddChild(root_0, xy_double_pll51.Tree);
					}
					break;
				case 3 :
					{
						root_0 = adaptor.GetNilNode();
						PushFollow(FOLLOW_xy_triple_pll_in_prll_ld1128);
						xy_triple_pll52 = xy_triple_pll();
						state._fsp--;
						adaptor.AddChild(root_0, xy_triple_pll52.Tree);
					}
					break;
				case 4 :
					{
						root_0 = adaptor.GetNilNode();
						PushFollow(FOLLOW_xy_quad_pll_in_prll_ld1132);
						xy_quad_pll53 = xy_quad_pll();
						state._fsp--;
						adaptor.AddChild(root_0, xy_quad_pll53.Tree);
					}
					break;
				case 5 :
					{
						root_0 = adaptor.GetNilNode();
						PushFollow(FOLLOW_accums_in_prll_ld1137);
						accums54 = gS300.accums();
						state._fsp--;
						adaptor.AddChild(root_0, accums54.Tree);
						// The field selector is parsed only when the next token is RH or has a
						// type between RF and RHL inclusive. This test relies on those token types
						// being numbered contiguously.
						int alt29 = 2;
						int LA29_0 = input.LA(1);
						if ((LA29_0==RH||(LA29_0>=RF && LA29_0<=RHL)))
						{
							alt29 = 1;
						}
						switch (alt29)
						{
							case 1 :
								{
									PushFollow(FOLLOW_prll_accum_fld_in_prll_ld1139);
									prll_accum_fld55 = prll_accum_fld();
									state._fsp--;
									adaptor.AddChild(root_0, prll_accum_fld55.Tree);
								}
								break;
						}
					}
					break;
			}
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

	/// <summary>
	/// Parses an accumulator list followed by an optional field selector, the same shape as the
	/// fifth branch of prll_ld.
	/// </summary>
	public S300_S300RealParallel.prll_str_return prll_str()
	{
		S300_S300RealParallel.prll_str_return retval = new S300_S300RealParallel.prll_str_return();
		retval.Start = input.LT(1);
		object root_0 = null;
		S300_S300RegToRegMoves.accums_return accums56 = null;
		S300_S300RealParallel.prll_accum_fld_return prll_accum_fld57 = null;

		try
		{
			root_0 = adaptor.GetNilNode();
			PushFollow(FOLLOW_accums_in_prll_str1151);
			accums56 = gS300.accums();
			state._fsp--;
			adaptor.AddChild(root_0, accums56.Tree);
			// The same RH or RF..RHL test as in prll_ld decides whether a field selector follows.
			// Otherwise the tree holds only the accumulator list.
			int alt30 = 2;
			int LA30_0 = input.LA(1);
			if ((LA30_0==RH||(LA30_0>=RF && LA30_0<=RHL)))
			{
				alt30 = 1;
			}
			switch (alt30)
			{
				case 1 :
					{
						PushFollow(FOLLOW_prll_accum_fld_in_prll_str1153);
						prll_accum_fld57 = prll_accum_fld();
						state._fsp--;
						adaptor.AddChild(root_0, prll_accum_fld57.Tree);
					}
					break;
			}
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
}
