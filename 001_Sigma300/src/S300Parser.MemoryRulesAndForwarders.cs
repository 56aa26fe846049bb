#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using System;

namespace Sigma300;
public partial class S300Parser : Sigma300.SigmaParser
{
	#region Memory Ops
	// S300/S300.g:57:1: assign_mem : ( indexedAccStClr | acc_store_idx | mov_reg_store_ix | xy_misc_store_idx | mov_reg_store_imm | accum_store_imm | xym_store_imm | cplx_st_ab_imm | cplx_st_xy_imm | cplx_store_xy_idx | immed_to_immed | immed_to_idx | idx_to_immed | idx_to_idx | pointer_store_ix | pointer_store_imm | dynamic_release );
	public S300Parser.assign_mem_return assign_mem() // throws RecognitionException [1]
	{   
		// Start is captured as the first lookahead token before anything is consumed, so both the
		// final tree boundaries and any error node can span back to where this statement began.
		assign_mem_return retval = new assign_mem_return();
		retval.Start = input.LT(1);
		// Stays null until an alternative runs; every case below replaces it with a nil node
		// before adding the sub-rule's tree.
		object root_0 = null;

		// One holder per alternative, yet a single call assigns at most one of them, because only
		// one switch case runs; the rest stay null and are never read.
		ParserRuleReturnScope indexedAccStClr14 =null;
		ParserRuleReturnScope acc_store_idx15 =null;
		ParserRuleReturnScope mov_reg_store_ix16 =null;
		ParserRuleReturnScope xy_misc_store_idx17 =null;
		ParserRuleReturnScope mov_reg_store_imm18 =null;
		ParserRuleReturnScope accum_store_imm19 =null;
		ParserRuleReturnScope xym_store_imm20 =null;
		ParserRuleReturnScope cplx_st_ab_imm21 =null;
		ParserRuleReturnScope cplx_st_xy_imm22 =null;
		ParserRuleReturnScope cplx_store_xy_idx23 =null;
		ParserRuleReturnScope immed_to_immed24 =null;
		ParserRuleReturnScope immed_to_idx25 =null;
		ParserRuleReturnScope idx_to_immed26 =null;
		ParserRuleReturnScope idx_to_idx27 =null;
		ParserRuleReturnScope pointer_store_ix28 =null;
		ParserRuleReturnScope pointer_store_imm29 =null;
		ParserRuleReturnScope dynamic_release30 =null;


		// Catches any RecognitionException, whether raised by prediction or by the chosen
		// sub-rule, so a malformed statement yields an error node instead of unwinding further.
		try 
    	{
    		// S300/S300.g:58:2: ( indexedAccStClr | acc_store_idx | mov_reg_store_ix | xy_misc_store_idx | mov_reg_store_imm | accum_store_imm | xym_store_imm | cplx_st_ab_imm | cplx_st_xy_imm | cplx_store_xy_idx | immed_to_immed | immed_to_idx | idx_to_immed | idx_to_idx | pointer_store_ix | pointer_store_imm | dynamic_release )
    		int alt23 = dfa23.Predict(input);
    		// alt23 comes from dfa23.Predict, which examines lookahead without consuming it and
    		// returns the alternative number, 1 to 17, in the order listed in the rule comment
    		// above; if no alternative fits, prediction throws and control goes straight to the
    		// catch block.
    		switch (alt23) 
    		{
    		    // Every case has the same shape: make a nil root, push the follow set, call the
    		    // sub-rule, pop the follow set, and attach the sub-rule's tree as the nil root's
    		    // only child.
    		    case 1 :
    		    	// S300/S300.g:58:4: indexedAccStClr
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		// The pushed follow set tells error recovery inside indexedAccStClr which
    		    		// tokens may legally come after assign_mem, so a failure there can
    		    		// resynchronise at this rule's boundary.
    		    		PushFollow(FOLLOW_indexedAccStClr_in_assign_mem1595);
    		    		indexedAccStClr14 = indexedAccStClr();
    		    		// Must pair with the PushFollow above; leaving it out would leave a stale
    		    		// follow set on the stack for later rules' recovery.
    		    		PopFollow();
    		    		// The sub-rule already built its own tree; here it simply becomes the
    		    		// single child of the nil root, which RulePostProcessing later collapses.
    		    		adaptor.AddChild(root_0, indexedAccStClr14.Tree);

    		    	}
    		    	break;
    		    case 2 :
    		    	// S300/S300.g:59:4: acc_store_idx
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_acc_store_idx_in_assign_mem1599);
    		    		acc_store_idx15 = acc_store_idx();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, acc_store_idx15.Tree);

    		    	}
    		    	break;
    		    case 3 :
    		    	// S300/S300.g:60:4: mov_reg_store_ix
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_mov_reg_store_ix_in_assign_mem1603);
    		    		mov_reg_store_ix16 = mov_reg_store_ix();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, mov_reg_store_ix16.Tree);

    		    	}
    		    	break;
    		    case 4 :
    		    	// S300/S300.g:61:4: xy_misc_store_idx
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_xy_misc_store_idx_in_assign_mem1607);
    		    		xy_misc_store_idx17 = xy_misc_store_idx();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, xy_misc_store_idx17.Tree);

    		    	}
    		    	break;
    		    // mov_reg_store_imm is one of the forwarders in the Delegated rules region, so
    		    // this case runs the rule held by gS300Imm_LoadStore.
    		    case 5 :
    		    	// S300/S300.g:65:4: mov_reg_store_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_mov_reg_store_imm_in_assign_mem1616);
    		    		mov_reg_store_imm18 = mov_reg_store_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, mov_reg_store_imm18.Tree);

    		    	}
    		    	break;
    		    // accum_store_imm is likewise forwarded to gS300Imm_LoadStore; its tree comes back
    		    // through the forwarder unchanged.
    		    case 6 :
    		    	// S300/S300.g:68:4: accum_store_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_accum_store_imm_in_assign_mem1620);
    		    		accum_store_imm19 = accum_store_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, accum_store_imm19.Tree);

    		    	}
    		    	break;
    		    case 7 :
    		    	// S300/S300.g:69:4: xym_store_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_xym_store_imm_in_assign_mem1624);
    		    		xym_store_imm20 = xym_store_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, xym_store_imm20.Tree);

    		    	}
    		    	break;
    		    // Cases 8 to 10 cover the complex-store forms, which the prediction DFA tells
    		    // apart from the real stores in cases 5 to 7 using lookahead alone.
    		    case 8 :
    		    	// S300/S300.g:70:4: cplx_st_ab_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_cplx_st_ab_imm_in_assign_mem1628);
    		    		cplx_st_ab_imm21 = cplx_st_ab_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, cplx_st_ab_imm21.Tree);

    		    	}
    		    	break;
    		    case 9 :
    		    	// S300/S300.g:71:4: cplx_st_xy_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_cplx_st_xy_imm_in_assign_mem1636);
    		    		cplx_st_xy_imm22 = cplx_st_xy_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, cplx_st_xy_imm22.Tree);

    		    	}
    		    	break;
    		    case 10 :
    		    	// S300/S300.g:72:4: cplx_store_xy_idx
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_cplx_store_xy_idx_in_assign_mem1640);
    		    		cplx_store_xy_idx23 = cplx_store_xy_idx();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, cplx_store_xy_idx23.Tree);

    		    	}
    		    	break;
    		    // Cases 11 to 14 form the four combinations of immediate and indexed addressing on
    		    // each side of the move.
    		    case 11 :
    		    	// S300/S300.g:76:4: immed_to_immed
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_immed_to_immed_in_assign_mem1644);
    		    		immed_to_immed24 = immed_to_immed();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, immed_to_immed24.Tree);

    		    	}
    		    	break;
    		    case 12 :
    		    	// S300/S300.g:77:4: immed_to_idx
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_immed_to_idx_in_assign_mem1648);
    		    		immed_to_idx25 = immed_to_idx();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, immed_to_idx25.Tree);

    		    	}
    		    	break;
    		    case 13 :
    		    	// S300/S300.g:78:4: idx_to_immed
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_idx_to_immed_in_assign_mem1656);
    		    		idx_to_immed26 = idx_to_immed();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, idx_to_immed26.Tree);

    		    	}
    		    	break;
    		    case 14 :
    		    	// S300/S300.g:79:4: idx_to_idx
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_idx_to_idx_in_assign_mem1660);
    		    		idx_to_idx27 = idx_to_idx();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, idx_to_idx27.Tree);

    		    	}
    		    	break;
    		    // pointer_store_ix and pointer_store_imm (case 16) sit on the same grammar line at
    		    // different columns, so they are two alternatives of one line rather than a nested
    		    // choice.
    		    case 15 :
    		    	// S300/S300.g:82:4: pointer_store_ix
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_pointer_store_ix_in_assign_mem1664);
    		    		pointer_store_ix28 = pointer_store_ix();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, pointer_store_ix28.Tree);

    		    	}
    		    	break;
    		    case 16 :
    		    	// S300/S300.g:82:23: pointer_store_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_pointer_store_imm_in_assign_mem1668);
    		    		pointer_store_imm29 = pointer_store_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, pointer_store_imm29.Tree);

    		    	}
    		    	break;
    		    // The last alternative; because Predict returns only listed alternatives or
    		    // throws, no default branch is needed.
    		    case 17 :
    		    	// S300/S300.g:85:4: dynamic_release
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_dynamic_release_in_assign_mem1672);
    		    		dynamic_release30 = dynamic_release();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, dynamic_release30.Tree);

    		    	}
    		    	break;

    		}
    		// LT(-1) is the last token the chosen alternative consumed, so Start through Stop
    		// covers exactly the tokens of this statement.
    		retval.Stop = input.LT(-1);

    		// RulePostProcessing turns a nil root holding exactly one child into that child. With
    		// one sub-rule tree X under the nil node, retval.Tree becomes X itself.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		// Records the token span on the tree so that later stages can map the node back to its
    		// source tokens.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException re) 
    	{
            // ReportError emits the diagnostic; when the parser is already recovering from an
            // earlier error, it suppresses a second report.
            ReportError(re);
            // Recover consumes tokens until one in the current follow set appears, so parsing can
            // continue with the next statement.
            Recover(input,re);
    	// Replaces whatever partial tree existed with an error node that covers the tokens from
    	// Start up to the last consumed token, recovery consumption included.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }

        finally 
    	{
        }
        // Returned on success and on failure alike; after a caught error, Tree holds the error
        // node and Stop keeps its earlier value, which may be unset.
        return retval;
    }

	// $ANTLR start "assign_ptr"
	// S300/S300.g:90:1: assign_ptr : ( dagInstructions | reg_move_to_iblm | mov_reg_load_ix | mov_reg_load_imm | dag_copy_ionly | dag_copy_iblm | ptr_set_imm | pointer_load_ix | pointer_load_imm | dynamic_array );
	public S300Parser.assign_ptr_return assign_ptr() // throws RecognitionException [1]
	{   
		// The same scaffold as assign_mem: Start is the first lookahead token, and the tree root
		// is created per alternative.
		assign_ptr_return retval = new assign_ptr_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		// Ten result holders, one per alternative; at most one is assigned in a given call.
		ParserRuleReturnScope dagInstructions31 =null;
		ParserRuleReturnScope reg_move_to_iblm32 =null;
		ParserRuleReturnScope mov_reg_load_ix33 =null;
		ParserRuleReturnScope mov_reg_load_imm34 =null;
		ParserRuleReturnScope dag_copy_ionly35 =null;
		ParserRuleReturnScope dag_copy_iblm36 =null;
		ParserRuleReturnScope ptr_set_imm37 =null;
		ParserRuleReturnScope pointer_load_ix38 =null;
		ParserRuleReturnScope pointer_load_imm39 =null;
		ParserRuleReturnScope dynamic_array40 =null;


		// A failure in prediction or in any sub-rule is handled by the catch block below, in the
		// same way as in assign_mem.
		try 
    	{
    		// S300/S300.g:90:11: ( dagInstructions | reg_move_to_iblm | mov_reg_load_ix | mov_reg_load_imm | dag_copy_ionly | dag_copy_iblm | ptr_set_imm | pointer_load_ix | pointer_load_imm | dynamic_array )
    		int alt2 = dfa24.Predict(input);
    		// alt2 holds the alternative chosen by dfa24.Predict, from 1 to 10, matching the order
    		// in the rule comment; a failed prediction throws into the catch block.
    		switch (alt2) 
    		{
    		    // dagInstructions is not forwarded in this region; the remaining cases follow the
    		    // same push, call, pop and add-child sequence.
    		    case 1 :
    		    	// S300/S300.g:90:13: dagInstructions
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_dagInstructions_in_assign_ptr1680);
    		    		dagInstructions31 = dagInstructions();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, dagInstructions31.Tree);

    		    	}
    		    	break;
    		    // reg_move_to_iblm is forwarded to gS300RegToRegMoves, so this alternative's tree
    		    // is produced by that helper grammar.
    		    case 2 :
    		    	// S300/S300.g:91:4: reg_move_to_iblm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_reg_move_to_iblm_in_assign_ptr1684);
    		    		reg_move_to_iblm32 = reg_move_to_iblm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, reg_move_to_iblm32.Tree);

    		    	}
    		    	break;
    		    case 3 :
    		    	// S300/S300.g:94:4: mov_reg_load_ix
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_mov_reg_load_ix_in_assign_ptr1688);
    		    		mov_reg_load_ix33 = mov_reg_load_ix();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, mov_reg_load_ix33.Tree);

    		    	}
    		    	break;
    		    case 4 :
    		    	// S300/S300.g:95:4: mov_reg_load_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_mov_reg_load_imm_in_assign_ptr1692);
    		    		mov_reg_load_imm34 = mov_reg_load_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, mov_reg_load_imm34.Tree);

    		    	}
    		    	break;
    		    // Cases 5 and 6 are the two DAG copy forms; the prediction DFA separates them from
    		    // the register loads before either is called.
    		    case 5 :
    		    	// S300/S300.g:99:4: dag_copy_ionly
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_dag_copy_ionly_in_assign_ptr1699);
    		    		dag_copy_ionly35 = dag_copy_ionly();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, dag_copy_ionly35.Tree);

    		    	}
    		    	break;
    		    case 6 :
    		    	// S300/S300.g:100:4: dag_copy_iblm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_dag_copy_iblm_in_assign_ptr1703);
    		    		dag_copy_iblm36 = dag_copy_iblm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, dag_copy_iblm36.Tree);

    		    	}
    		    	break;
    		    // ptr_set_imm has its own grammar line, distinct from the pointer loads that
    		    // follow.
    		    case 7 :
    		    	// S300/S300.g:103:4: ptr_set_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_ptr_set_imm_in_assign_ptr1707);
    		    		ptr_set_imm37 = ptr_set_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, ptr_set_imm37.Tree);

    		    	}
    		    	break;
    		    // pointer_load_ix is forwarded to gS300Indx_LoadStore, while pointer_load_imm in
    		    // case 9 goes to gS300Imm_LoadStore; both come from one grammar line at columns 4
    		    // and 22.
    		    case 8 :
    		    	// S300/S300.g:109:4: pointer_load_ix
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_pointer_load_ix_in_assign_ptr1711);
    		    		pointer_load_ix38 = pointer_load_ix();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, pointer_load_ix38.Tree);

    		    	}
    		    	break;
    		    case 9 :
    		    	// S300/S300.g:109:22: pointer_load_imm
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_pointer_load_imm_in_assign_ptr1715);
    		    		pointer_load_imm39 = pointer_load_imm();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, pointer_load_imm39.Tree);

    		    	}
    		    	break;
    		    // dynamic_array is forwarded to gS300Indx_LoadStore and is the last alternative.
    		    case 10 :
    		    	// S300/S300.g:113:4: dynamic_array
    		    	{
    		    		root_0 = adaptor.GetNilNode();

    		    		PushFollow(FOLLOW_dynamic_array_in_assign_ptr1719);
    		    		dynamic_array40 = dynamic_array();
    		    		PopFollow();
    		    		adaptor.AddChild(root_0, dynamic_array40.Tree);

    		    	}
    		    	break;

    		}
    		// The stop token is the last token consumed by whichever alternative ran.
    		retval.Stop = input.LT(-1);

    		// A nil root with a single child collapses to that child, so callers receive the
    		// sub-rule's tree directly.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		// Stamps the collapsed tree with the Start and Stop tokens.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }

        catch (RecognitionException re) 
    	{
            // The error is reported first, then Recover skips tokens, so that the error node built
            // next spans the skipped tokens too.
            ReportError(re);
            Recover(input,re);
    	// The error node runs from Start to the last token consumed by recovery.
    	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
        }

        finally 
    	{
        }
        // Callers always get a return object; on error its Tree is an error node rather than null.
        return retval;
    }
	#endregion Memory Ops

	#region Delegated rules

	/// <summary>
	/// Each forwarder calls the same-named rule on a helper grammar object and returns that rule's
	/// return object unchanged, tree and token span included; this lets rules in this class, such
	/// as case 9 of assign_ptr, call helper rules as if they were local.
	/// </summary>
	public S300_S300Imm_LoadStore.pointer_load_imm_return pointer_load_imm() { return gS300Imm_LoadStore.pointer_load_imm(); }
	public S300_S300DualMult.strm_mult_b_return strm_mult_b() { return gS300DualMult.strm_mult_b(); }
	public S300_S300Indx_LoadStore.ptr_mod_idx_return ptr_mod_idx() { return gS300Indx_LoadStore.ptr_mod_idx(); }
	public S300_S300Imm_LoadStore.imm_addr_return imm_addr() { return gS300Imm_LoadStore.imm_addr(); }
	public S300_S300SingleMult.dots4_return dots4() { return gS300SingleMult.dots4(); }
	public S300_S300RealParallel.dots2_dbl_src00_return dots2_dbl_src00() { return gS300RealParallel.dots2_dbl_src00(); }
	public S300_S300CondAluUpdate.right_b_dual_return right_b_dual() { return gS300CondAluUpdate.right_b_dual(); }
	public S300_S300MemToMem.arg_i_return arg_i() { return gS300MemToMem.arg_i(); }
	/// <summary>
	/// specinstr, pause, intdis and skip_option all go to gS300SpecialInstr; grouping by helper
	/// object decides where each rule's parsing state is kept.
	/// </summary>
	public S300_S300SpecialInstr.specinstr_return specinstr() { return gS300SpecialInstr.specinstr(); }
	public S300_S300Indx_LoadStore.xy_cmpx_pair_return xy_cmpx_pair() { return gS300Indx_LoadStore.xy_cmpx_pair(); }
	public S300_S300RealParallel.dual_data_1A_return dual_data_1A() { return gS300RealParallel.dual_data_1A(); }
	public S300_S300Indx_LoadStore.y_single_return y_single() { return gS300Indx_LoadStore.y_single(); }
	public S300_S300SingleMult.dots2_src0_return dots2_src0() { return gS300SingleMult.dots2_src0(); }
	public S300_S300SingleALU.alu_cplx_math1_return alu_cplx_math1() { return gS300SingleALU.alu_cplx_math1(); }
	public S300_S300CondAluUpdate.alu_b_cond_return alu_b_cond() { return gS300CondAluUpdate.alu_b_cond(); }
	public S300_S300SingleMult.dots3_src0_return dots3_src0() { return gS300SingleMult.dots3_src0(); }
	public S300_S300Indx_LoadStore.xy_wide_return xy_wide() { return gS300Indx_LoadStore.xy_wide(); }
	public S300_S300Ctrl_Inst_G1.do_A_or_B_return do_A_or_B() { return gS300Ctrl_Inst_G1.do_A_or_B(); }
	public S300_S300SingleMult.acc_full_return acc_full() { return gS300SingleMult.acc_full(); }
	public S300_S300SingleALU.alu_cplx_rhs_eval_return alu_cplx_rhs_eval() { return gS300SingleALU.alu_cplx_rhs_eval(); }
	public S300_S300DualMult.dual_mult_src0a_return dual_mult_src0a() { return gS300DualMult.dual_mult_src0a(); }
	public S300_S300Indx_LoadStore.reg_pop_return reg_pop() { return gS300Indx_LoadStore.reg_pop(); }
	/// <summary>
	/// The jump and call rules, jmp_call_suffix, return_suffix, jmp_call_ptr, jmp_or_call,
	/// jmp_call_idx and jmp_call_imm, all forward to gS300Ctrl_Inst_G2, while do_A_or_B and
	/// cond_break use gS300Ctrl_Inst_G1.
	/// </summary>
	public S300_S300Ctrl_Inst_G2.jmp_call_suffix_return jmp_call_suffix() { return gS300Ctrl_Inst_G2.jmp_call_suffix(); }
	public S300_S300Ctrl_Inst_G2.return_suffix_return return_suffix() { return gS300Ctrl_Inst_G2.return_suffix(); }
	public S300_S300IndexedAccStoreClr.idx_clr_satclr_return idx_clr_satclr() { return gS300IndexedAccStoreClr.idx_clr_satclr(); }
	public S300_S300SingleMult.dots2_src_return dots2_src() { return gS300SingleMult.dots2_src(); }
	public S300_S300Indx_LoadStore.cplx_accum_fld_return cplx_accum_fld() { return gS300Indx_LoadStore.cplx_accum_fld(); }
	public S300_S300Indx_LoadStore.sp_offset_return sp_offset() { return gS300Indx_LoadStore.sp_offset(); }
	public S300_S300Ctrl_Inst_G2.jmp_call_ptr_return jmp_call_ptr() { return gS300Ctrl_Inst_G2.jmp_call_ptr(); }
	public S300_S300DualMult.yevenpairs_return yevenpairs() { return gS300DualMult.yevenpairs(); }
	public S300_S300RealParallel.prll_y_dbl_return prll_y_dbl() { return gS300RealParallel.prll_y_dbl(); }
	public S300_S300SingleALU.alu_cplx_rhs_return alu_cplx_rhs() { return gS300SingleALU.alu_cplx_rhs(); }
	public S300_S300RealParallel.x_sp_return x_sp() { return gS300RealParallel.x_sp(); }
	public S300_S300SingleMult.dots4_factors_return dots4_factors() { return gS300SingleMult.dots4_factors(); }
	public S300_S300SingleALU.singlealu_logic_return singlealu_logic() { return gS300SingleALU.singlealu_logic(); }
	public S300_S300SingleMult.dots4_src1_return dots4_src1() { return gS300SingleMult.dots4_src1(); }
	public S300_S300SingleALU.alu_real_eval_a_cmp_return alu_real_eval_a_cmp() { return gS300SingleALU.alu_real_eval_a_cmp(); }
	/// <summary>
	/// imm_val_type, xym_set_imm, imm_xym and accum_set_imm forward to gS300RegLoadImm.
	/// </summary>
	public S300_S300RegLoadImm.imm_val_type_return imm_val_type() { return gS300RegLoadImm.imm_val_type(); }
	public S300_S300SingleALU.alu_logic_eval_b_cmp_return alu_logic_eval_b_cmp() { return gS300SingleALU.alu_logic_eval_b_cmp(); }
	public S300_S300Indx_LoadStore.pre_offset_return pre_offset() { return gS300Indx_LoadStore.pre_offset(); }
	public S300_S300RealParallel.dots3_sp_src_return dots3_sp_src() { return gS300RealParallel.dots3_sp_src(); }
	public S300_S300Indx_LoadStore.xym_regs_pop_return xym_regs_pop() { return gS300Indx_LoadStore.xym_regs_pop(); }
	public S300_S300RealParallel.dots2_dbl_src21_return dots2_dbl_src21() { return gS300RealParallel.dots2_dbl_src21(); }
	public S300_S300SingleALU.alu_cplx_math0_swap_sr_return alu_cplx_math0_swap_sr() { return gS300SingleALU.alu_cplx_math0_swap_sr(); }
	public S300_S300SingleALU.alu_real_math_return alu_real_math() { return gS300SingleALU.alu_real_math(); }
	/// <summary>
	/// array_var, mem_address_val, int_signature and vpm forward to gS300Memory.
	/// </summary>
	public S300_S300Memory.array_var_return array_var() { return gS300Memory.array_var(); }
	public S300_S300RegToRegMoves.reg_move_to_xy_return reg_move_to_xy() { return gS300RegToRegMoves.reg_move_to_xy(); }
	public S300_S300Indx_LoadStore.pointer_pop_return pointer_pop() { return gS300Indx_LoadStore.pointer_pop(); }
	/// <summary>
	/// Target of assign_ptr case 8; whatever tree gS300Indx_LoadStore builds is what assign_ptr
	/// attaches under its nil root.
	/// </summary>
	public S300_S300Indx_LoadStore.pointer_load_ix_return pointer_load_ix() { return gS300Indx_LoadStore.pointer_load_ix(); }
	public S300_S300SingleALU.alu_rhs_eval_a_return alu_rhs_eval_a() { return gS300SingleALU.alu_rhs_eval_a(); }
	public S300_S300SingleALU.alu_rhs_eval_b_return alu_rhs_eval_b() { return gS300SingleALU.alu_rhs_eval_b(); }
	public S300_S300SingleALU.alu_real_math_cmp_return alu_real_math_cmp() { return gS300SingleALU.alu_real_math_cmp(); }
	public S300_S300RegToRegMoves.move_to_iblm_src_return move_to_iblm_src() { return gS300RegToRegMoves.move_to_iblm_src(); }
	public S300_S300RealParallel.dual_x2_return dual_x2() { return gS300RealParallel.dual_x2(); }
	public S300_S300RealParallel.dot2_dble_oprds_return dot2_dble_oprds() { return gS300RealParallel.dot2_dble_oprds(); }
	public S300_S300Indx_LoadStore.cplx_reg_pop_return cplx_reg_pop() { return gS300Indx_LoadStore.cplx_reg_pop(); }
	public S300_S300CplxParallel.cplx_prll_rb_dags_return cplx_prll_rb_dags() { return gS300CplxParallel.cplx_prll_rb_dags(); }
	public S300_S300CplxParallel.cplx_load_dm1_return cplx_load_dm1() { return gS300CplxParallel.cplx_load_dm1(); }
	public S300_S300SingleALU.alu_logic_eval_a_cmp_return alu_logic_eval_a_cmp() { return gS300SingleALU.alu_logic_eval_a_cmp(); }
	public S300_S300SingleALU.alu_real_logic_return alu_real_logic() { return gS300SingleALU.alu_real_logic(); }
	public S300_S300SingleALU.alu_cplx_math3_return alu_cplx_math3() { return gS300SingleALU.alu_cplx_math3(); }
	public S300_S300RegLoadImm.xym_set_imm_return xym_set_imm() { return gS300RegLoadImm.xym_set_imm(); }
	public S300_S300RegLoadImm.imm_xym_return imm_xym() { return gS300RegLoadImm.imm_xym(); }
	public S300_S300CplxParallel.cplx_prll_dm1_return cplx_prll_dm1() { return gS300CplxParallel.cplx_prll_dm1(); }
	public S300_S300SingleMult.cplx_cplx_return cplx_cplx() { return gS300SingleMult.cplx_cplx(); }
	public S300_S300Indx_LoadStore.x_triple_return x_triple() { return gS300Indx_LoadStore.x_triple(); }
	public S300_S300MemToMem.m1_m0_imm_return m1_m0_imm() { return gS300MemToMem.m1_m0_imm(); }
	public S300_S300SingleMult.dots4_src_return dots4_src() { return gS300SingleMult.dots4_src(); }
	public S300_S300RealParallel.dot2_special_return dot2_special() { return gS300RealParallel.dot2_special(); }
	public S300_S300CplxParallel.cplx_parll_ops_return cplx_parll_ops() { return gS300CplxParallel.cplx_parll_ops(); }
	public S300_S300Indx_LoadStore.reg_get_return reg_get() { return gS300Indx_LoadStore.reg_get(); }
	public S300_S300IndexedAccStoreClr.ptr_modify_return ptr_modify() { return gS300IndexedAccStoreClr.ptr_modify(); }
	public S300_S300DualAluInst.dual_shift_src1a_return dual_shift_src1a() { return gS300DualAluInst.dual_shift_src1a(); }
	public S300_S300RealParallel.dual_data_0A_return dual_data_0A() { return gS300RealParallel.dual_data_0A(); }
	public S300_S300RealParallel.y3_sp_return y3_sp() { return gS300RealParallel.y3_sp(); }
	public S300_S300SingleMult.cplxconj_cplx_return cplxconj_cplx() { return gS300SingleMult.cplxconj_cplx(); }
	public S300_S300RegToRegMoves.xy1_return xy1() { return gS300RegToRegMoves.xy1(); }
	public S300_S300SpecialInstr.pause_return pause() { return gS300SpecialInstr.pause(); }
	/// <summary>
	/// Target of assign_ptr case 10; it forwards to the same helper object as pointer_load_ix.
	/// </summary>
	public S300_S300Indx_LoadStore.dynamic_array_return dynamic_array() { return gS300Indx_LoadStore.dynamic_array(); }
	public S300_S300RealParallel.dots2_spl_src_return dots2_spl_src() { return gS300RealParallel.dots2_spl_src(); }
	public S300_S300Ctrl_Inst_G2.jmp_or_call_return jmp_or_call() { return gS300Ctrl_Inst_G2.jmp_or_call(); }
	/// <summary>
	/// Target of assign_ptr case 2; it forwards to gS300RegToRegMoves together with the other
	/// reg_move_to_* and move_to_* rules.
	/// </summary>
	public S300_S300RegToRegMoves.reg_move_to_iblm_return reg_move_to_iblm() { return gS300RegToRegMoves.reg_move_to_iblm(); }
	public S300_S300DualMult.dualmult_b_return dualmult_b() { return gS300DualMult.dualmult_b(); }
	public S300_S300Imm_LoadStore.cplx_ld_ab_imm_return cplx_ld_ab_imm() { return gS300Imm_LoadStore.cplx_ld_ab_imm(); }
	public S300_S300Indx_LoadStore.reg_xym_return reg_xym() { return gS300Indx_LoadStore.reg_xym(); }
	/// <summary>
	/// Target of assign_mem case 5; the helper's return object passes through unchanged, so
	/// assign_mem reads its Tree directly.
	/// </summary>
	public S300_S300Imm_LoadStore.mov_reg_store_imm_return mov_reg_store_imm() { return gS300Imm_LoadStore.mov_reg_store_imm(); }
	public S300_S300RealParallel.prll_dm0_return prll_dm0() { return gS300RealParallel.prll_dm0(); }
	public S300_S300RealParallel.xy_double_pll_return xy_double_pll() { return gS300RealParallel.xy_double_pll(); }
	public S300_S300Indx_LoadStore.y_quad_return y_quad() { return gS300Indx_LoadStore.y_quad(); }
	public S300_S300RealParallel.dual_accum_bop_return dual_accum_bop() { return gS300RealParallel.dual_accum_bop(); }
	public S300_S300RegToRegMoves.reg_move_to_xy_dbl_return reg_move_to_xy_dbl() { return gS300RegToRegMoves.reg_move_to_xy_dbl(); }
	public S300_S300RegToRegMoves.move_to_ab_src_return move_to_ab_src() { return gS300RegToRegMoves.move_to_ab_src(); }
	public S300_S300SingleALU.alu_cplx_img_return alu_cplx_img() { return gS300SingleALU.alu_cplx_img(); }
	public S300_S300SingleMult.xypairs_return xypairs() { return gS300SingleMult.xypairs(); }
	public S300_S300RealParallel.dual_accum_bsrc_return dual_accum_bsrc() { return gS300RealParallel.dual_accum_bsrc(); }
	public S300_S300SingleALU.alu_real_eval_b_cmp_return alu_real_eval_b_cmp() { return gS300SingleALU.alu_real_eval_b_cmp(); }
	public S300_S300SingleALU.alu_cplx_conj_return alu_cplx_conj() { return gS300SingleALU.alu_cplx_conj(); }
	public S300_S300Ctrl_Inst_G2.jmp_call_idx_return jmp_call_idx() { return gS300Ctrl_Inst_G2.jmp_call_idx(); }
	public S300_S300RegToRegMoves.cplx_xy_return cplx_xy() { return gS300RegToRegMoves.cplx_xy(); }
	public S300_S300Indx_LoadStore.prt_inc_rb_return prt_inc_rb() { return gS300Indx_LoadStore.prt_inc_rb(); }
	public S300_S300RealParallel.prll_dbl_sgl_oprds_return prll_dbl_sgl_oprds() { return gS300RealParallel.prll_dbl_sgl_oprds(); }
	public S300_S300RealParallel.dots2_spl_src1_return dots2_spl_src1() { return gS300RealParallel.dots2_spl_src1(); }
	public S300_S300Ctrl_Inst_G2.jmp_call_imm_return jmp_call_imm() { return gS300Ctrl_Inst_G2.jmp_call_imm(); }
	/// <summary>
	/// The only forwarder here that takes an argument; memix is passed to
	/// gS300CplxParallel.cplx_norm_inc unchanged, and the result is returned as is.
	/// </summary>
	public S300_S300CplxParallel.cplx_norm_inc_return cplx_norm_inc(int memix) { return gS300CplxParallel.cplx_norm_inc(memix); }
	public S300_S300Indx_LoadStore.inc_dec_return inc_dec() { return gS300Indx_LoadStore.inc_dec(); }
	public S300_S300Imm_LoadStore.reg_xym_imm_return reg_xym_imm() { return gS300Imm_LoadStore.reg_xym_imm(); }
	public S300_S300RegLoadImm.accum_set_imm_return accum_set_imm() { return gS300RegLoadImm.accum_set_imm(); }
	public S300_S300SpecialInstr.intdis_return intdis() { return gS300SpecialInstr.intdis(); }
	public S300_S300Memory.mem_address_val_return mem_address_val() { return gS300Memory.mem_address_val(); }
	public S300_S300Memory.int_signature_return int_signature() { return gS300Memory.int_signature(); }
	public S300_S300RealParallel.prll_post_increment_return prll_post_increment() { return gS300RealParallel.prll_post_increment(); }
	/// <summary>
	/// Target of assign_mem case 6; it forwards to gS300Imm_LoadStore like mov_reg_store_imm and
	/// pointer_load_imm.
	/// </summary>
	public S300_S300Imm_LoadStore.accum_store_imm_return accum_store_imm() { return gS300Imm_LoadStore.accum_store_imm(); }
	public S300_S300Memory.vpm_return vpm() { return gS300Memory.vpm(); }
	public S300_S300RegToRegMoves.move_to_complex_return move_to_complex() { return gS300RegToRegMoves.move_to_complex(); }
	public S300_S300RegToRegMoves.accum_return accum() { return gS300RegToRegMoves.accum(); }
	public S300_S300SingleALU.alu_op_return alu_op() { return gS300SingleALU.alu_op(); }
	public S300_S300Ctrl_Inst_G1.cond_break_return cond_break() { return gS300Ctrl_Inst_G1.cond_break(); }
	public S300_S300SingleMult.single_single_return single_single() { return gS300SingleMult.single_single(); }
	/// <summary>
	/// move_width, m1_m0_ii, m1_m0_imm, m1_m0_ix and arg_i all forward to gS300MemToMem.
	/// </summary>
	public S300_S300MemToMem.move_width_return move_width() { return gS300MemToMem.move_width(); }
	public S300_S300MemToMem.m1_m0_ii_return m1_m0_ii() { return gS300MemToMem.m1_m0_ii(); }
	public S300_S300Imm_LoadStore.xy_wide_imm_return xy_wide_imm() { return gS300Imm_LoadStore.xy_wide_imm(); }
	public S300_S300DualAluInst.dual_alu_asym_b_return dual_alu_asym_b() { return gS300DualAluInst.dual_alu_asym_b(); }
	public S300_S300SpecialInstr.skip_option_return skip_option() { return gS300SpecialInstr.skip_option(); }
	public S300_S300SingleALU.alu_math2_nfuncs_return alu_math2_nfuncs() { return gS300SingleALU.alu_math2_nfuncs(); }
	public S300_S300Indx_LoadStore.pointer_get_return pointer_get() { return gS300Indx_LoadStore.pointer_get(); }
	public S300_S300DualMult.xeven_accum_b_return xeven_accum_b() { return gS300DualMult.xeven_accum_b(); }
	public S300_S300SingleMult.x3_accum_return x3_accum() { return gS300SingleMult.x3_accum(); }
	public S300_S300Indx_LoadStore.cplx_store_acc_idx_return cplx_store_acc_idx() { return gS300Indx_LoadStore.cplx_store_acc_idx(); }
	public S300_S300DualMult.xeven_return xeven() { return gS300DualMult.xeven(); }
	/// <summary>
	/// The last forwarder; like the others it adds no logic of its own, so any change in behaviour
	/// belongs in the helper grammar, not here.
	/// </summary>
	public S300_S300MemToMem.m1_m0_ix_return m1_m0_ix() { return gS300MemToMem.m1_m0_ix(); }

	#endregion Delegated rules
}
