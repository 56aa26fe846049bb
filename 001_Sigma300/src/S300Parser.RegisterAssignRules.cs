/*
 * Parses three kinds of register assignment statement for the S300 parser, each as one rule
 * method. assign_ab_reg picks among 38 alternatives, and assign_xym_reg and assign_ab_cmplx pick
 * among 11 each. Every method records its first token, asks a lookahead DFA which alternative
 * applies, calls that one sub-rule, and hangs the sub-rule's tree under a nil root that
 * post-processing then unwraps. All three share the parser's input stream, tree adaptor and
 * follow-set stack, so each sub-rule call is bracketed by a push and a pop of its follow set. A
 * RecognitionException is reported and recovered inside each method, which then returns an error
 * node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Sigma300;
namespace Sigma300;
public partial class S300Parser : Sigma300.SigmaParser {
    // $ANTLR start "assign_ab_reg"
    // ANTLR-Generated/S300/S300Parser.cs:12409:1: public assign_ab_reg_return assign_ab_reg() :
    public S300Parser.assign_ab_reg_return assign_ab_reg() /* throws RecognitionException [1] */
    {   
        // A fresh return scope is made on every call, so nested or repeated calls of assign_ab_reg
        // never share Start, Stop or Tree values.
        var retval = new S300Parser.assign_ab_reg_return();
        // LT(1) peeks at the next unconsumed token without consuming it. That token becomes Start,
        // the first token this rule covers, and is used later both for the tree's token boundaries
        // and for the error node if parsing fails.
        retval.Start = input.LT(1);
        

        // Stays null until a case runs. If prediction throws before any case is entered, the catch
        // block builds an error node and never uses this root.
        object root_0 = null;    	
        // There is one result holder per alternative, each set to default. Only the holder for the
        // predicted case is ever assigned in a call, and the others keep their default values to
        // the end.
        S300_S300RegToRegMoves.move_to_ab_return move_to_ab18 = default(S300_S300RegToRegMoves.move_to_ab_return);    
        S300_S300SingleMult.single_single_return single_single19 = default(S300_S300SingleMult.single_single_return);    
        S300_S300SingleMult.dbl_sgl_return dbl_sgl20 = default(S300_S300SingleMult.dbl_sgl_return);    
        S300_S300SingleMult.dots2_return dots221 = default(S300_S300SingleMult.dots2_return);    
        S300_S300SingleMult.dots3_return dots322 = default(S300_S300SingleMult.dots3_return);    
        S300_S300SingleMult.dots4_return dots423 = default(S300_S300SingleMult.dots4_return);    
        // This is the only holder typed from S300_S300CondAluUpdate. It sits between
        // S300_S300SingleMult entries because the holders follow the order of the alternatives,
        // not the grouping of their types.
        S300_S300CondAluUpdate.dual_cond_return dual_cond24 = default(S300_S300CondAluUpdate.dual_cond_return);    
        S300_S300SingleMult.dot2_dble_prec_return dot2_dble_prec25 = default(S300_S300SingleMult.dot2_dble_prec_return);    
        S300_S300DualMult.dualmult_a_return dualmult_a26 = default(S300_S300DualMult.dualmult_a_return);    
        S300_S300DualMult.dualmult_b_return dualmult_b27 = default(S300_S300DualMult.dualmult_b_return);    
        S300_S300DualMult.strm_mult_a_return strm_mult_a28 = default(S300_S300DualMult.strm_mult_a_return);    
        S300_S300DualMult.strm_mult_b_return strm_mult_b29 = default(S300_S300DualMult.strm_mult_b_return);    
        S300_S300DualMult.dual_mult_a_return dual_mult_a30 = default(S300_S300DualMult.dual_mult_a_return);    
        S300_S300DualMult.dual_mult_b_return dual_mult_b31 = default(S300_S300DualMult.dual_mult_b_return);    
        S300_S300SingleALU.alu_real_eval_a_return alu_real_eval_a32 = default(S300_S300SingleALU.alu_real_eval_a_return);    
        S300_S300SingleALU.alu_real_eval_b_return alu_real_eval_b33 = default(S300_S300SingleALU.alu_real_eval_b_return);    
        S300_S300SingleALU.alu_rhs_eval_a_return alu_rhs_eval_a34 = default(S300_S300SingleALU.alu_rhs_eval_a_return);    
        S300_S300SingleALU.alu_rhs_eval_b_return alu_rhs_eval_b35 = default(S300_S300SingleALU.alu_rhs_eval_b_return);    
        S300_S300SingleALU.alu_real_eval_a_cmp_return alu_real_eval_a_cmp36 = default(S300_S300SingleALU.alu_real_eval_a_cmp_return);    
        S300_S300SingleALU.alu_real_eval_b_cmp_return alu_real_eval_b_cmp37 = default(S300_S300SingleALU.alu_real_eval_b_cmp_return);    
        S300_S300SingleALU.alu_logic_eval_a_return alu_logic_eval_a38 = default(S300_S300SingleALU.alu_logic_eval_a_return);    
        S300_S300SingleALU.alu_logic_eval_b_return alu_logic_eval_b39 = default(S300_S300SingleALU.alu_logic_eval_b_return);    
        S300_S300SingleALU.alu_logic_eval_a_cmp_return alu_logic_eval_a_cmp40 = default(S300_S300SingleALU.alu_logic_eval_a_cmp_return);    
        S300_S300SingleALU.alu_logic_eval_b_cmp_return alu_logic_eval_b_cmp41 = default(S300_S300SingleALU.alu_logic_eval_b_cmp_return);    
        S300_S300DualAluInst.dual_alu_reg_a_return dual_alu_reg_a42 = default(S300_S300DualAluInst.dual_alu_reg_a_return);    
        S300_S300DualAluInst.dual_alu_reg_b_return dual_alu_reg_b43 = default(S300_S300DualAluInst.dual_alu_reg_b_return);    
        S300_S300DualAluInst.dual_alu_abs_a_return dual_alu_abs_a44 = default(S300_S300DualAluInst.dual_alu_abs_a_return);    
        S300_S300DualAluInst.dual_alu_abs_b_return dual_alu_abs_b45 = default(S300_S300DualAluInst.dual_alu_abs_b_return);    
        S300_S300DualAluInst.dual_alu_shift_a_return dual_alu_shift_a46 = default(S300_S300DualAluInst.dual_alu_shift_a_return);    
        S300_S300DualAluInst.dual_alu_shift_b_return dual_alu_shift_b47 = default(S300_S300DualAluInst.dual_alu_shift_b_return);    
        S300_S300DualAluInst.dual_alu_asym_a_return dual_alu_asym_a48 = default(S300_S300DualAluInst.dual_alu_asym_a_return);    
        S300_S300DualAluInst.dual_alu_asym_b_return dual_alu_asym_b49 = default(S300_S300DualAluInst.dual_alu_asym_b_return);    
        // The last six holders match alternatives 33 to 38. They mix S300_S300RegLoadImm,
        // S300_S300Indx_LoadStore, S300_S300Imm_LoadStore and then S300_S300SingleALU again.
        S300_S300RegLoadImm.accum_set_imm_return accum_set_imm50 = default(S300_S300RegLoadImm.accum_set_imm_return);    
        S300_S300Indx_LoadStore.acc_load_idx_return acc_load_idx51 = default(S300_S300Indx_LoadStore.acc_load_idx_return);    
        S300_S300Imm_LoadStore.accum_load_imm_return accum_load_imm52 = default(S300_S300Imm_LoadStore.accum_load_imm_return);    
        S300_S300SingleALU.singlealu_real_return singlealu_real53 = default(S300_S300SingleALU.singlealu_real_return);    
        S300_S300SingleALU.singlealu_logic_return singlealu_logic54 = default(S300_S300SingleALU.singlealu_logic_return);    
        S300_S300SingleALU.singlealu_cplx_return singlealu_cplx55 = default(S300_S300SingleALU.singlealu_cplx_return);
        

        // All parsing sits inside this try. A RecognitionException thrown by prediction or by any
        // sub-rule is therefore handled here, and the method still returns a scope rather than
        // unwinding to its caller.
        try 
    	{
            // ANTLR-Generated/S300/S300Parser.cs:12411:2: ( move_to_ab | single_single | dbl_sgl | dots2 | dots3 | dots4 | dual_cond | dot2_dble_prec | dualmult_a | dualmult_b | strm_mult_a | strm_mult_b | dual_mult_a | dual_mult_b | alu_real_eval_a | alu_real_eval_b | alu_rhs_eval_a | alu_rhs_eval_b | alu_real_eval_a_cmp | alu_real_eval_b_cmp | alu_logic_eval_a | alu_logic_eval_b | alu_logic_eval_a_cmp | alu_logic_eval_b_cmp | dual_alu_reg_a | dual_alu_reg_b | dual_alu_abs_a | dual_alu_abs_b | dual_alu_shift_a | dual_alu_shift_b | dual_alu_asym_a | dual_alu_asym_b | accum_set_imm | acc_load_idx | accum_load_imm | singlealu_real | singlealu_logic | singlealu_cplx )
            int alt20 = 38;
            // The DFA held in dfa20 inspects upcoming tokens and returns an alternative number
            // from 1 to 38, in the order of the list above. The value 38 assigned just before is
            // always overwritten here. If no alternative fits, Predict throws
            // NoViableAltException, a RecognitionException, and control goes straight to the catch
            // block.
            alt20 = dfa20.Predict(input);
            // The case labels must stay aligned with the DFA's numbering. Reordering or adding an
            // alternative means changing both the prediction data and these labels, or a
            // prediction would run the wrong sub-rule. For example, a prediction of 3 runs only
            // dbl_sgl.
            switch (alt20) 
            {
            	case 1 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12412:4: move_to_ab
            	    {
            	    	// Each case builds its own nil root, a token-less list node. The
            	    	// sub-rule's tree can then be attached without this rule choosing a real
            	    	// root node.
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	// Pushes onto the follow stack the set of tokens that may come after
            	    	// move_to_ab at this point in assign_ab_reg. If move_to_ab has to recover
            	    	// from an error, this set tells recovery where it may stop skipping.
            	    	PushFollow(FOLLOW_move_to_ab_in_assign_ab_reg1303);
            	    	// Parses the whole move_to_ab construct. Its returned scope carries the
            	    	// subtree for the tokens it consumed.
            	    	move_to_ab18 = move_to_ab();
            	    	// Pops the follow set pushed before the call, returning the stack to its
            	    	// earlier depth. Without this pop, each parsed statement would leave one
            	    	// extra set behind, and later recovery would consult stale sets.
            	    	state._fsp--;
            	    	
            	    	// Adds the sub-rule's tree as the single child of the nil root.
            	    	// Post-processing later collapses a nil root with exactly one child into
            	    	// that child.
            	    	adaptor.AddChild(root_0, move_to_ab18.Tree);
            	    

            	    }
            	    // Every case ends the switch after exactly one sub-rule call, so a single call
            	    // of this rule parses exactly one alternative.
            	    break;
            	case 2 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12413:4: single_single
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_single_single_in_assign_ab_reg1309);
            	    	single_single19 = single_single();
            	    	state._fsp--;
            	    	
            	    	// This rule adds no node or token of its own to the tree. After
            	    	// post-processing, its tree is single_single's tree exactly as that
            	    	// sub-rule built it.
            	    	adaptor.AddChild(root_0, single_single19.Tree);
            	    

            	    }
            	    break;
            	case 3 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12414:4: dbl_sgl
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dbl_sgl_in_assign_ab_reg1313);
            	    	dbl_sgl20 = dbl_sgl();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dbl_sgl20.Tree);
            	    

            	    }
            	    break;
            	case 4 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12415:4: dots2
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dots2_in_assign_ab_reg1317);
            	    	// dots2, dots3 and dots4 are separate alternatives. Which one runs is
            	    	// fixed by the DFA's prediction before any of them is called; this method
            	    	// never tries them one after another.
            	    	dots221 = dots2();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dots221.Tree);
            	    

            	    }
            	    break;
            	case 5 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12416:4: dots3
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dots3_in_assign_ab_reg1321);
            	    	dots322 = dots3();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dots322.Tree);
            	    

            	    }
            	    break;
            	case 6 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12417:4: dots4
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dots4_in_assign_ab_reg1325);
            	    	dots423 = dots4();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dots423.Tree);
            	    

            	    }
            	    break;
            	case 7 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12418:5: dual_cond
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_cond_in_assign_ab_reg1329);
            	    	// If dual_cond throws a RecognitionException, the pop and AddChild below
            	    	// are skipped and control passes directly to the catch block.
            	    	dual_cond24 = dual_cond();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_cond24.Tree);
            	    

            	    }
            	    break;
            	case 8 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12419:5: dot2_dble_prec
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dot2_dble_prec_in_assign_ab_reg1333);
            	    	dot2_dble_prec25 = dot2_dble_prec();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dot2_dble_prec25.Tree);
            	    

            	    }
            	    break;
            	case 9 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12420:7: dualmult_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dualmult_a_in_assign_ab_reg1340);
            	    	// Paired _a and _b alternatives each push their own follow set, here
            	    	// FOLLOW_dualmult_a_in_assign_ab_reg1340 as against
            	    	// FOLLOW_dualmult_b_in_assign_ab_reg1344 for case 10. A follow set belongs
            	    	// to one call position in this rule, so copying a case without renaming
            	    	// its set would give recovery the wrong context.
            	    	dualmult_a26 = dualmult_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dualmult_a26.Tree);
            	    

            	    }
            	    break;
            	case 10 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12421:7: dualmult_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dualmult_b_in_assign_ab_reg1344);
            	    	dualmult_b27 = dualmult_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dualmult_b27.Tree);
            	    

            	    }
            	    break;
            	case 11 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12422:7: strm_mult_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_strm_mult_a_in_assign_ab_reg1348);
            	    	strm_mult_a28 = strm_mult_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, strm_mult_a28.Tree);
            	    

            	    }
            	    break;
            	case 12 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12423:7: strm_mult_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_strm_mult_b_in_assign_ab_reg1352);
            	    	strm_mult_b29 = strm_mult_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, strm_mult_b29.Tree);
            	    

            	    }
            	    break;
            	case 13 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12424:7: dual_mult_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_mult_a_in_assign_ab_reg1356);
            	    	dual_mult_a30 = dual_mult_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_mult_a30.Tree);
            	    

            	    }
            	    break;
            	case 14 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12425:7: dual_mult_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_mult_b_in_assign_ab_reg1359);
            	    	dual_mult_b31 = dual_mult_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_mult_b31.Tree);
            	    

            	    }
            	    break;
            	case 15 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12426:7: alu_real_eval_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_real_eval_a_in_assign_ab_reg1365);
            	    	alu_real_eval_a32 = alu_real_eval_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_real_eval_a32.Tree);
            	    

            	    }
            	    break;
            	case 16 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12427:7: alu_real_eval_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_real_eval_b_in_assign_ab_reg1369);
            	    	alu_real_eval_b33 = alu_real_eval_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_real_eval_b33.Tree);
            	    

            	    }
            	    break;
            	case 17 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12428:7: alu_rhs_eval_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_rhs_eval_a_in_assign_ab_reg1373);
            	    	alu_rhs_eval_a34 = alu_rhs_eval_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_rhs_eval_a34.Tree);
            	    

            	    }
            	    break;
            	case 18 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12429:7: alu_rhs_eval_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_rhs_eval_b_in_assign_ab_reg1377);
            	    	alu_rhs_eval_b35 = alu_rhs_eval_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_rhs_eval_b35.Tree);
            	    

            	    }
            	    break;
            	case 19 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12430:7: alu_real_eval_a_cmp
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_real_eval_a_cmp_in_assign_ab_reg1384);
            	    	// The _cmp alternatives get no special handling here. Their tree is
            	    	// attached like any other, so any difference lies entirely inside
            	    	// alu_real_eval_a_cmp and its result.
            	    	alu_real_eval_a_cmp36 = alu_real_eval_a_cmp();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_real_eval_a_cmp36.Tree);
            	    

            	    }
            	    break;
            	case 20 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12431:7: alu_real_eval_b_cmp
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_real_eval_b_cmp_in_assign_ab_reg1388);
            	    	alu_real_eval_b_cmp37 = alu_real_eval_b_cmp();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_real_eval_b_cmp37.Tree);
            	    

            	    }
            	    break;
            	case 21 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12432:7: alu_logic_eval_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_logic_eval_a_in_assign_ab_reg1394);
            	    	alu_logic_eval_a38 = alu_logic_eval_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_logic_eval_a38.Tree);
            	    

            	    }
            	    break;
            	case 22 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12433:7: alu_logic_eval_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_logic_eval_b_in_assign_ab_reg1398);
            	    	alu_logic_eval_b39 = alu_logic_eval_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_logic_eval_b39.Tree);
            	    

            	    }
            	    break;
            	case 23 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12434:7: alu_logic_eval_a_cmp
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_logic_eval_a_cmp_in_assign_ab_reg1402);
            	    	alu_logic_eval_a_cmp40 = alu_logic_eval_a_cmp();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_logic_eval_a_cmp40.Tree);
            	    

            	    }
            	    break;
            	case 24 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12435:7: alu_logic_eval_b_cmp
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_logic_eval_b_cmp_in_assign_ab_reg1406);
            	    	alu_logic_eval_b_cmp41 = alu_logic_eval_b_cmp();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_logic_eval_b_cmp41.Tree);
            	    

            	    }
            	    break;
            	case 25 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12436:7: dual_alu_reg_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_reg_a_in_assign_ab_reg1413);
            	    	// Cases 25 to 32 all draw on S300_S300DualAluInst. They differ only in
            	    	// which sub-rule and follow set they use, so adding another such form
            	    	// means a new holder, a new case and a matching DFA number.
            	    	dual_alu_reg_a42 = dual_alu_reg_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_reg_a42.Tree);
            	    

            	    }
            	    break;
            	case 26 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12437:7: dual_alu_reg_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_reg_b_in_assign_ab_reg1417);
            	    	dual_alu_reg_b43 = dual_alu_reg_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_reg_b43.Tree);
            	    

            	    }
            	    break;
            	case 27 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12438:7: dual_alu_abs_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_abs_a_in_assign_ab_reg1423);
            	    	dual_alu_abs_a44 = dual_alu_abs_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_abs_a44.Tree);
            	    

            	    }
            	    break;
            	case 28 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12439:7: dual_alu_abs_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_abs_b_in_assign_ab_reg1427);
            	    	dual_alu_abs_b45 = dual_alu_abs_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_abs_b45.Tree);
            	    

            	    }
            	    break;
            	case 29 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12440:7: dual_alu_shift_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_shift_a_in_assign_ab_reg1433);
            	    	dual_alu_shift_a46 = dual_alu_shift_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_shift_a46.Tree);
            	    

            	    }
            	    break;
            	case 30 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12441:7: dual_alu_shift_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_shift_b_in_assign_ab_reg1437);
            	    	dual_alu_shift_b47 = dual_alu_shift_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_shift_b47.Tree);
            	    

            	    }
            	    break;
            	case 31 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12442:7: dual_alu_asym_a
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_asym_a_in_assign_ab_reg1443);
            	    	dual_alu_asym_a48 = dual_alu_asym_a();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_asym_a48.Tree);
            	    

            	    }
            	    break;
            	case 32 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12443:7: dual_alu_asym_b
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_dual_alu_asym_b_in_assign_ab_reg1447);
            	    	dual_alu_asym_b49 = dual_alu_asym_b();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, dual_alu_asym_b49.Tree);
            	    

            	    }
            	    break;
            	case 33 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12444:7: accum_set_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_accum_set_imm_in_assign_ab_reg1451);
            	    	// Cases 33 to 35 take accum_set_imm, acc_load_idx and accum_load_imm
            	    	// through the same push, call, pop and attach steps. This rule never
            	    	// inspects operands itself.
            	    	accum_set_imm50 = accum_set_imm();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, accum_set_imm50.Tree);
            	    

            	    }
            	    break;
            	case 34 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12445:7: acc_load_idx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_acc_load_idx_in_assign_ab_reg1457);
            	    	acc_load_idx51 = acc_load_idx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, acc_load_idx51.Tree);
            	    

            	    }
            	    break;
            	case 35 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12446:7: accum_load_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_accum_load_imm_in_assign_ab_reg1461);
            	    	accum_load_imm52 = accum_load_imm();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, accum_load_imm52.Tree);
            	    

            	    }
            	    break;
            	case 36 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12447:7: singlealu_real
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_singlealu_real_in_assign_ab_reg1465);
            	    	singlealu_real53 = singlealu_real();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, singlealu_real53.Tree);
            	    

            	    }
            	    break;
            	case 37 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12448:7: singlealu_logic
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_singlealu_logic_in_assign_ab_reg1469);
            	    	singlealu_logic54 = singlealu_logic();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, singlealu_logic54.Tree);
            	    

            	    }
            	    break;
            	case 38 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12449:7: singlealu_cplx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_singlealu_cplx_in_assign_ab_reg1473);
            	    	// Case 38 is the last alternative, and 38 is also the value alt20 held
            	    	// before prediction, though Predict always replaces that value.
            	    	singlealu_cplx55 = singlealu_cplx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, singlealu_cplx55.Tree);
            	    

            	    }
            	    break;

            }
            // LT(-1) is the most recently consumed token, the last one the chosen sub-rule
            // matched, so Start and Stop bracket the whole statement. For example, if the sub-rule
            // consumed tokens 10 through 14, Start is token 10 and Stop is token 14.
            retval.Stop = input.LT(-1);

            // Unwraps the nil root: with its single child, the result is the sub-rule's tree
            // itself rather than a list. A caller adding this tree as a child therefore gets one
            // node.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // Stores Start's and Stop's token positions on the returned tree, so the tree can be
            // mapped back to its span of the token stream. This must come after post-processing so
            // the boundaries land on the node actually returned.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// ANTLR's ReportError passes the problem to the parser's error reporting, and it
    		// suppresses further reports while the parser is already in recovery mode.
    		ReportError(re);
    		// Recover skips tokens until it reaches one in the resynchronisation set derived from
    		// the follow stack, so parsing can continue past the bad statement. The error node
    		// built next spans Start to the last consumed token and replaces any partial tree.
    		Recover(input,re);
    		// ANTLR-Generated/S300/S300Parser.cs:12450:1: error
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
	
        }
        finally 
    	{
        }
        // Returned on success and on failure alike. On the error path Tree is an error node and
        // Stop is not assigned by the catch, so a failed parse shows up in the tree, not as an
        // exception.
        return retval;
    }
    // $ANTLR end "assign_ab_reg"

    public class assign_ab_reg_return : ParserRuleReturnScope {
        /// <summary>
        /// Backing field for Tree. It holds whatever the rule method stores, either the
        /// post-processed tree or an error node, and stays null until then.
        /// </summary>
        private object tree;
        /// <summary>
        /// Overrides the Tree of ParserRuleReturnScope so the rule method can store the built tree.
        /// Start and Stop come from the base scope itself.
        /// </summary>
        public override object Tree {
        	get { return tree; }
        	set { tree = value; }
        }
    };

    // $ANTLR start "assign_xym_reg"
    // ANTLR-Generated/S300/S300Parser.cs:12452:1: public assign_xym_reg_return assign_xym_reg() :
    public S300Parser.assign_xym_reg_return assign_xym_reg() /* throws RecognitionException [1] */
    {   
        // assign_xym_reg follows the same steps as assign_ab_reg over 11 alternatives. Its
        // alternatives draw on S300_S300SpecialInstr, S300_S300RegToRegMoves,
        // S300_S300Indx_LoadStore, S300_S300Imm_LoadStore and S300_S300RegLoadImm.
        var retval = new S300Parser.assign_xym_reg_return();
        // Start is taken before prediction, so it names the first token of the statement even when
        // prediction then fails.
        retval.Start = input.LT(1);
        

        object root_0 = null;    	
        // update_cdb is the only alternative here typed from S300_S300SpecialInstr. The holders
        // again follow alternative order, one per case.
        S300_S300SpecialInstr.update_cdb_return update_cdb56 = default(S300_S300SpecialInstr.update_cdb_return);    
        S300_S300RegToRegMoves.reg_move_to_cdb_return reg_move_to_cdb57 = default(S300_S300RegToRegMoves.reg_move_to_cdb_return);    
        S300_S300RegToRegMoves.reg_move_to_xy_return reg_move_to_xy58 = default(S300_S300RegToRegMoves.reg_move_to_xy_return);    
        S300_S300RegToRegMoves.reg_move_to_xy_dbl_return reg_move_to_xy_dbl59 = default(S300_S300RegToRegMoves.reg_move_to_xy_dbl_return);    
        S300_S300RegToRegMoves.reg_move_to_misc_return reg_move_to_misc60 = default(S300_S300RegToRegMoves.reg_move_to_misc_return);    
        S300_S300Indx_LoadStore.xy_misc_load_idx_return xy_misc_load_idx61 = default(S300_S300Indx_LoadStore.xy_misc_load_idx_return);    
        S300_S300RegToRegMoves.complex_complex_return complex_complex62 = default(S300_S300RegToRegMoves.complex_complex_return);    
        S300_S300Indx_LoadStore.cplx_load_xy_idx_return cplx_load_xy_idx63 = default(S300_S300Indx_LoadStore.cplx_load_xy_idx_return);    
        S300_S300Imm_LoadStore.xym_load_imm_return xym_load_imm64 = default(S300_S300Imm_LoadStore.xym_load_imm_return);    
        S300_S300Imm_LoadStore.cplx_ld_xy_imm_return cplx_ld_xy_imm65 = default(S300_S300Imm_LoadStore.cplx_ld_xy_imm_return);    
        S300_S300RegLoadImm.xym_set_imm_return xym_set_imm66 = default(S300_S300RegLoadImm.xym_set_imm_return);
        

        try 
    	{
            // ANTLR-Generated/S300/S300Parser.cs:12454:2: ( update_cdb | reg_move_to_cdb | reg_move_to_xy | reg_move_to_xy_dbl | reg_move_to_misc | xy_misc_load_idx | complex_complex | cplx_load_xy_idx | xym_load_imm | cplx_ld_xy_imm | xym_set_imm )
            int alt21 = 11;
            // dfa21 predicts 1 to 11 for this rule's own list, separately from dfa20. The 11
            // assigned just before never survives this call.
            alt21 = dfa21.Predict(input);
            switch (alt21) 
            {
            	case 1 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12455:4: update_cdb
            	    {
            	    	// The nil root is recreated inside the case, so nothing from an earlier
            	    	// call reaches this tree.
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	// Each follow set name combines the sub-rule and the calling rule.
            	    	// update_cdb called from some other rule would therefore push a different
            	    	// set.
            	    	PushFollow(FOLLOW_update_cdb_in_assign_xym_reg1483);
            	    	update_cdb56 = update_cdb();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, update_cdb56.Tree);
            	    

            	    }
            	    break;
            	case 2 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12456:4: reg_move_to_cdb
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_reg_move_to_cdb_in_assign_xym_reg1487);
            	    	reg_move_to_cdb57 = reg_move_to_cdb();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, reg_move_to_cdb57.Tree);
            	    

            	    }
            	    break;
            	case 3 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12457:5: reg_move_to_xy
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_reg_move_to_xy_in_assign_xym_reg1493);
            	    	// reg_move_to_xy and reg_move_to_xy_dbl, in case 4, are told apart by
            	    	// dfa21 before either is called. Neither is attempted and then undone
            	    	// here.
            	    	reg_move_to_xy58 = reg_move_to_xy();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, reg_move_to_xy58.Tree);
            	    

            	    }
            	    break;
            	case 4 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12458:7: reg_move_to_xy_dbl
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_reg_move_to_xy_dbl_in_assign_xym_reg1497);
            	    	reg_move_to_xy_dbl59 = reg_move_to_xy_dbl();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, reg_move_to_xy_dbl59.Tree);
            	    

            	    }
            	    break;
            	case 5 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12459:7: reg_move_to_misc
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_reg_move_to_misc_in_assign_xym_reg1501);
            	    	reg_move_to_misc60 = reg_move_to_misc();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, reg_move_to_misc60.Tree);
            	    

            	    }
            	    break;
            	case 6 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12460:7: xy_misc_load_idx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_xy_misc_load_idx_in_assign_xym_reg1507);
            	    	// If xy_misc_load_idx fails, the follow set pushed for it is still on the
            	    	// stack when Recover runs, so recovery sees what may follow this
            	    	// alternative.
            	    	xy_misc_load_idx61 = xy_misc_load_idx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, xy_misc_load_idx61.Tree);
            	    

            	    }
            	    break;
            	case 7 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12461:7: complex_complex
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_complex_complex_in_assign_xym_reg1511);
            	    	// complex_complex is an alternative of assign_xym_reg, not of
            	    	// assign_ab_cmplx. Which rule accepts a statement is fixed by the list its
            	    	// alternative appears in.
            	    	complex_complex62 = complex_complex();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, complex_complex62.Tree);
            	    

            	    }
            	    break;
            	case 8 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12462:7: cplx_load_xy_idx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_load_xy_idx_in_assign_xym_reg1515);
            	    	cplx_load_xy_idx63 = cplx_load_xy_idx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_load_xy_idx63.Tree);
            	    

            	    }
            	    break;
            	case 9 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12463:7: xym_load_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_xym_load_imm_in_assign_xym_reg1521);
            	    	xym_load_imm64 = xym_load_imm();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, xym_load_imm64.Tree);
            	    

            	    }
            	    break;
            	case 10 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12464:7: cplx_ld_xy_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_ld_xy_imm_in_assign_xym_reg1525);
            	    	// cplx_ld_xy_imm and xym_load_imm, in case 9, come from the same
            	    	// S300_S300Imm_LoadStore group but stay separate alternatives with their
            	    	// own follow sets.
            	    	cplx_ld_xy_imm65 = cplx_ld_xy_imm();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_ld_xy_imm65.Tree);
            	    

            	    }
            	    break;
            	case 11 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12465:7: xym_set_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_xym_set_imm_in_assign_xym_reg1529);
            	    	// In case 11, the last alternative, the pop below restores the follow
            	    	// stack before the switch ends, as in every case of this rule.
            	    	xym_set_imm66 = xym_set_imm();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, xym_set_imm66.Tree);
            	    

            	    }
            	    break;

            }
            // As in assign_ab_reg, Stop is the last token the chosen alternative consumed.
            retval.Stop = input.LT(-1);

            // With a single child under the nil root, the Tree is the chosen sub-rule's own tree.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // Boundaries are set on the node actually returned, after unwrapping.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// The failure is reported the same way as in assign_ab_reg, including the suppression
    		// of repeat reports during recovery.
    		ReportError(re);
    		// After resynchronising, the error node built next becomes this rule's Tree in place
    		// of a parsed statement.
    		Recover(input,re);
    		// ANTLR-Generated/S300/S300Parser.cs:12466:1: error
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
	
        }
        finally 
    	{
        }
        // The caller always receives a scope. It must look at the tree, not rely on an exception,
        // to tell that the statement was malformed.
        return retval;
    }
    // $ANTLR end "assign_xym_reg"

    public class assign_xym_reg_return : ParserRuleReturnScope {
        /// <summary>
        /// Holds the unwrapped sub-rule tree or an error node, and stays null until the rule method
        /// sets it.
        /// </summary>
        private object tree;
        /// <summary>
        /// Exposes the tree through the ParserRuleReturnScope contract, next to the inherited Start
        /// and Stop.
        /// </summary>
        public override object Tree {
        	get { return tree; }
        	set { tree = value; }
        }
    };

    // $ANTLR start "assign_ab_cmplx"
    // ANTLR-Generated/S300/S300Parser.cs:12468:1: public assign_ab_cmplx_return assign_ab_cmplx() :
    public S300Parser.assign_ab_cmplx_return assign_ab_cmplx() /* throws RecognitionException [1] */
    {   
        // assign_ab_cmplx is a third rule of the same shape with 11 alternatives. Its alternatives
        // draw on S300_S300RegToRegMoves, S300_S300SingleMult, S300_S300SingleALU,
        // S300_S300Indx_LoadStore and S300_S300Imm_LoadStore.
        var retval = new S300Parser.assign_ab_cmplx_return();
        retval.Start = input.LT(1);
        

        // Assigned only inside a case. If dfa22 throws, it stays null and the catch block takes
        // over.
        object root_0 = null;    	
        // Holders follow alternative order, starting with move_to_complex for case 1.
        S300_S300RegToRegMoves.move_to_complex_return move_to_complex67 = default(S300_S300RegToRegMoves.move_to_complex_return);    
        S300_S300SingleMult.cplx_real_return cplx_real68 = default(S300_S300SingleMult.cplx_real_return);    
        S300_S300SingleMult.cplxconj_real_return cplxconj_real69 = default(S300_S300SingleMult.cplxconj_real_return);    
        S300_S300SingleMult.cplx_cplx_return cplx_cplx70 = default(S300_S300SingleMult.cplx_cplx_return);    
        S300_S300SingleMult.cplxconj_cplx_return cplxconj_cplx71 = default(S300_S300SingleMult.cplxconj_cplx_return);    
        S300_S300SingleALU.alu_cplx_eval_return alu_cplx_eval72 = default(S300_S300SingleALU.alu_cplx_eval_return);    
        S300_S300SingleALU.alu_cplx_rhs_eval_return alu_cplx_rhs_eval73 = default(S300_S300SingleALU.alu_cplx_rhs_eval_return);    
        S300_S300SingleALU.alu_cplx_eval_cmp_return alu_cplx_eval_cmp74 = default(S300_S300SingleALU.alu_cplx_eval_cmp_return);    
        S300_S300Indx_LoadStore.cplx_load_acc_idx_return cplx_load_acc_idx75 = default(S300_S300Indx_LoadStore.cplx_load_acc_idx_return);    
        S300_S300Indx_LoadStore.cplx_store_acc_idx_return cplx_store_acc_idx76 = default(S300_S300Indx_LoadStore.cplx_store_acc_idx_return);    
        S300_S300Imm_LoadStore.cplx_ld_ab_imm_return cplx_ld_ab_imm77 = default(S300_S300Imm_LoadStore.cplx_ld_ab_imm_return);
        

        try 
    	{
            // ANTLR-Generated/S300/S300Parser.cs:12470:2: ( move_to_complex | cplx_real | cplxconj_real | cplx_cplx | cplxconj_cplx | alu_cplx_eval | alu_cplx_rhs_eval | alu_cplx_eval_cmp | cplx_load_acc_idx | cplx_store_acc_idx | cplx_ld_ab_imm )
            int alt22 = 11;
            // dfa22 maps the upcoming tokens to one of 11 alternatives in the listed order. If
            // none fits, it throws, and no sub-rule of this rule is called.
            alt22 = dfa22.Predict(input);
            // The labels 1 to 11 must match dfa22's numbering, so changes to the list above have
            // to be made in both places.
            switch (alt22) 
            {
            	case 1 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12471:4: move_to_complex
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_move_to_complex_in_assign_ab_cmplx1537);
            	    	move_to_complex67 = move_to_complex();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, move_to_complex67.Tree);
            	    

            	    }
            	    break;
            	case 2 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12472:4: cplx_real
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_real_in_assign_ab_cmplx1544);
            	    	// cplx_real and cplxconj_real, in case 3, are distinct alternatives. The
            	    	// DFA, not this code, decides which applies.
            	    	cplx_real68 = cplx_real();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_real68.Tree);
            	    

            	    }
            	    break;
            	case 3 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12473:12: cplxconj_real
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplxconj_real_in_assign_ab_cmplx1548);
            	    	cplxconj_real69 = cplxconj_real();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplxconj_real69.Tree);
            	    

            	    }
            	    break;
            	case 4 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12474:7: cplx_cplx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_cplx_in_assign_ab_cmplx1552);
            	    	// cplx_cplx and cplxconj_cplx, in case 5, take the same steps with
            	    	// different sub-rules and follow sets.
            	    	cplx_cplx70 = cplx_cplx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_cplx70.Tree);
            	    

            	    }
            	    break;
            	case 5 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12475:7: cplxconj_cplx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplxconj_cplx_in_assign_ab_cmplx1556);
            	    	cplxconj_cplx71 = cplxconj_cplx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplxconj_cplx71.Tree);
            	    

            	    }
            	    break;
            	case 6 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12476:9: alu_cplx_eval
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_cplx_eval_in_assign_ab_cmplx1562);
            	    	// Cases 6 to 8 cover alu_cplx_eval, alu_cplx_rhs_eval and
            	    	// alu_cplx_eval_cmp. A wrong prediction here would run a sub-rule that
            	    	// does not match the tokens.
            	    	alu_cplx_eval72 = alu_cplx_eval();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_cplx_eval72.Tree);
            	    

            	    }
            	    break;
            	case 7 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12477:7: alu_cplx_rhs_eval
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_cplx_rhs_eval_in_assign_ab_cmplx1566);
            	    	alu_cplx_rhs_eval73 = alu_cplx_rhs_eval();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_cplx_rhs_eval73.Tree);
            	    

            	    }
            	    break;
            	case 8 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12478:7: alu_cplx_eval_cmp
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_alu_cplx_eval_cmp_in_assign_ab_cmplx1570);
            	    	alu_cplx_eval_cmp74 = alu_cplx_eval_cmp();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, alu_cplx_eval_cmp74.Tree);
            	    

            	    }
            	    break;
            	case 9 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12479:7: cplx_load_acc_idx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_load_acc_idx_in_assign_ab_cmplx1577);
            	    	// Cases 9 and 10 both use S300_S300Indx_LoadStore sub-rules,
            	    	// cplx_load_acc_idx and cplx_store_acc_idx. Each still pushes its own
            	    	// follow set.
            	    	cplx_load_acc_idx75 = cplx_load_acc_idx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_load_acc_idx75.Tree);
            	    

            	    }
            	    break;
            	case 10 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12480:7: cplx_store_acc_idx
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_store_acc_idx_in_assign_ab_cmplx1581);
            	    	cplx_store_acc_idx76 = cplx_store_acc_idx();
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_store_acc_idx76.Tree);
            	    

            	    }
            	    break;
            	case 11 :
            	    // ANTLR-Generated/S300/S300Parser.cs:12481:7: cplx_ld_ab_imm
            	    {
            	    	root_0 = adaptor.GetNilNode();
            	    			    
            	    	PushFollow(FOLLOW_cplx_ld_ab_imm_in_assign_ab_cmplx1585);
            	    	// Case 11, the last alternative, uses the S300_S300Imm_LoadStore rule
            	    	// cplx_ld_ab_imm.
            	    	cplx_ld_ab_imm77 = cplx_ld_ab_imm();
            	    	// As in every case, the pop balances the push only when the sub-rule
            	    	// returns normally.
            	    	state._fsp--;
            	    	
            	    	adaptor.AddChild(root_0, cplx_ld_ab_imm77.Tree);
            	    

            	    }
            	    break;

            }
            // Marks the last consumed token so the tree's span covers the whole statement.
            retval.Stop = input.LT(-1);

            // Collapses the one-child nil root into the sub-rule's tree.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // Records the token span on the node that callers will receive.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// Reporting goes through the parser's shared error handling, the same as in the other
    		// two rules.
    		ReportError(re);
    		// Skips ahead to a token in the resync set, so parsing can resume after this
    		// statement. The error node built next then becomes the rule's Tree.
    		Recover(input,re);
    		// ANTLR-Generated/S300/S300Parser.cs:12482:1: error
    		retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
	
        }
        finally 
    	{
        }
        // Returns the scope whether parsing succeeded or ended in an error node.
        return retval;
    }
    // $ANTLR end "assign_ab_cmplx"

    public class assign_ab_cmplx_return : ParserRuleReturnScope {
        /// <summary>
        /// Holds the unwrapped tree or an error node, and stays null until the rule method stores
        /// one.
        /// </summary>
        private object tree;
        /// <summary>
        /// Satisfies the Tree member of ParserRuleReturnScope so the parser and its callers can
        /// read the built tree.
        /// </summary>
        public override object Tree {
        	get { return tree; }
        	set { tree = value; }
        }
    };
}
