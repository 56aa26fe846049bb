/*
 * Exposes rules that belong to a set of separate sub-grammar objects as ordinary methods on
 * S300Parser, so callers can invoke, for example, dual_cond, memory_arg or cplxconj directly on
 * this parser without knowing which gS300… field owns each rule. Every method forwards to exactly
 * one such field, passes any argument along untouched, and returns that rule's own nested return
 * type as is. No wrapper adds state, validation or error recovery: a RecognitionException raised
 * by the owning rule reaches the caller unchanged, because nothing here catches it. The trailing
 * throws remarks are informational only, since C# does not declare checked exceptions.
 */
namespace	Sigma300
{

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


	using System.Collections.Generic;
	using Antlr.Runtime.Tree;
	
public partial class S300Parser : Sigma300.SigmaParser {
	/// <summary>
	/// Forwards to gS300CondAluUpdate.dual_cond; the result type is that grammar's nested
	/// dual_cond_return, not a type declared by S300Parser.
	/// </summary>
	public S300_S300CondAluUpdate.dual_cond_return dual_cond() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.dual_cond_return retval = gS300CondAluUpdate.dual_cond();

		    
		// Returned without inspection, so the caller receives exactly the object the owning rule
		// built.
		return retval;
	}
	/// <summary>
	/// alu_logic_eval_b is owned by gS300SingleALU; this wrapper only makes it reachable through
	/// S300Parser, with no checks before or after the call.
	/// </summary>
	public S300_S300SingleALU.alu_logic_eval_b_return alu_logic_eval_b() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_logic_eval_b_return retval = gS300SingleALU.alu_logic_eval_b();

		    
		return retval;
	}
	/// <summary>
	/// Routes prll_load_store to gS300RealParallel and hands back its result unchanged.
	/// </summary>
	public S300_S300RealParallel.prll_load_store_return prll_load_store() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_load_store_return retval = gS300RealParallel.prll_load_store();

		    
		return retval;
	}
	/// <summary>
	/// prll_x_dbl lives in gS300RealParallel; any parse failure there propagates out of this
	/// method.
	/// </summary>
	public S300_S300RealParallel.prll_x_dbl_return prll_x_dbl() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_x_dbl_return retval = gS300RealParallel.prll_x_dbl();

		    
		return retval;
	}
	/// <summary>
	/// Delegates dual_y0 to gS300RealParallel; this method keeps no state of its own.
	/// </summary>
	public S300_S300RealParallel.dual_y0_return dual_y0() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_y0_return retval = gS300RealParallel.dual_y0();

		    
		return retval;
	}
	/// <summary>
	/// imm_var is answered entirely by gS300Imm_LoadStore; the wrapper neither wraps nor converts
	/// the return value.
	/// </summary>
	public S300_S300Imm_LoadStore.imm_var_return imm_var() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.imm_var_return retval = gS300Imm_LoadStore.imm_var();

		    
		return retval;
	}
	/// <summary>
	/// move_idx_idx comes from gS300MemToMem, so changes to its behaviour belong there, not in this
	/// wrapper.
	/// </summary>
	public S300_S300MemToMem.move_idx_idx_return move_idx_idx() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.move_idx_idx_return retval = gS300MemToMem.move_idx_idx();

		    
		return retval;
	}
	/// <summary>
	/// Passes dots2_dbl_src11 through to gS300RealParallel; the returned type is nested in
	/// S300_S300RealParallel.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_src11_return dots2_dbl_src11() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_src11_return retval = gS300RealParallel.dots2_dbl_src11();

		    
		return retval;
	}
	/// <summary>
	/// group is resolved by gS300Memory; no error handling is added here.
	/// </summary>
	public S300_S300Memory.group_return group() // throws RecognitionException [1]
	{   
		S300_S300Memory.group_return retval = gS300Memory.group();

		    
		return retval;
	}
	/// <summary>
	/// nop is delegated to gS300SpecialInstr and returns its nop_return untouched.
	/// </summary>
	public S300_S300SpecialInstr.nop_return nop() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.nop_return retval = gS300SpecialInstr.nop();

		    
		return retval;
	}
	/// <summary>
	/// dual_data_bop belongs to gS300RealParallel; this method only forwards the call.
	/// </summary>
	public S300_S300RealParallel.dual_data_bop_return dual_data_bop() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_data_bop_return retval = gS300RealParallel.dual_data_bop();

		    
		return retval;
	}
	/// <summary>
	/// imm_adress, spelled as in the owning grammar, is forwarded to gS300Ctrl_Inst_G1; renaming it
	/// here alone would break the link to that field's method.
	/// </summary>
	public S300_S300Ctrl_Inst_G1.imm_adress_return imm_adress() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G1.imm_adress_return retval = gS300Ctrl_Inst_G1.imm_adress();

		    
		return retval;
	}
	/// <summary>
	/// Forwards dots2_dbl_final to gS300RealParallel, returning its result directly.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_final_return dots2_dbl_final() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_final_return retval = gS300RealParallel.dots2_dbl_final();

		    
		return retval;
	}
	/// <summary>
	/// dots2 is owned by gS300SingleMult; a RecognitionException from it is not caught here.
	/// </summary>
	public S300_S300SingleMult.dots2_return dots2() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.dots2_return retval = gS300SingleMult.dots2();

		    
		return retval;
	}
	/// <summary>
	/// ptr_mod_clr runs in gS300IndexedAccStoreClr; the wrapper adds nothing to the result.
	/// </summary>
	public S300_S300IndexedAccStoreClr.ptr_mod_clr_return ptr_mod_clr() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.ptr_mod_clr_return retval = gS300IndexedAccStoreClr.ptr_mod_clr();

		    
		return retval;
	}
	/// <summary>
	/// right_b is answered by gS300CondAluUpdate, the same field that serves dual_cond and alu_src.
	/// </summary>
	public S300_S300CondAluUpdate.right_b_return right_b() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.right_b_return retval = gS300CondAluUpdate.right_b();

		    
		return retval;
	}
	/// <summary>
	/// alu_src delegates to gS300CondAluUpdate and returns its alu_src_return as is.
	/// </summary>
	public S300_S300CondAluUpdate.alu_src_return alu_src() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.alu_src_return retval = gS300CondAluUpdate.alu_src();

		    
		return retval;
	}
	/// <summary>
	/// xym_store_imm is handled by gS300Imm_LoadStore; this method does no work of its own.
	/// </summary>
	public S300_S300Imm_LoadStore.xym_store_imm_return xym_store_imm() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.xym_store_imm_return retval = gS300Imm_LoadStore.xym_store_imm();

		    
		return retval;
	}
	/// <summary>
	/// mod_mem_offset forwards to gS300IndexedAccStoreClr; failures surface to the caller
	/// unchanged.
	/// </summary>
	public S300_S300IndexedAccStoreClr.mod_mem_offset_return mod_mem_offset() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.mod_mem_offset_return retval = gS300IndexedAccStoreClr.mod_mem_offset();

		    
		return retval;
	}
	/// <summary>
	/// dpfields belongs to gS300RealParallel; the return value is whatever that rule produced.
	/// </summary>
	public S300_S300RealParallel.dpfields_return dpfields() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dpfields_return retval = gS300RealParallel.dpfields();

		    
		return retval;
	}
	/// <summary>
	/// acc_high_low is owned by gS300RegToRegMoves and forwarded without modification.
	/// </summary>
	public S300_S300RegToRegMoves.acc_high_low_return acc_high_low() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.acc_high_low_return retval = gS300RegToRegMoves.acc_high_low();

		    
		return retval;
	}
	/// <summary>
	/// mov_reg_load_imm comes from gS300Imm_LoadStore; the wrapper does no validation.
	/// </summary>
	public S300_S300Imm_LoadStore.mov_reg_load_imm_return mov_reg_load_imm() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.mov_reg_load_imm_return retval = gS300Imm_LoadStore.mov_reg_load_imm();

		    
		return retval;
	}
	/// <summary>
	/// accum_single delegates to gS300Indx_LoadStore, which owns most load and store helper rules
	/// here.
	/// </summary>
	public S300_S300Indx_LoadStore.accum_single_return accum_single() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.accum_single_return retval = gS300Indx_LoadStore.accum_single();

		    
		return retval;
	}
	/// <summary>
	/// sat_signext is served by gS300IndexedAccStoreClr and returned directly.
	/// </summary>
	public S300_S300IndexedAccStoreClr.sat_signext_return sat_signext() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.sat_signext_return retval = gS300IndexedAccStoreClr.sat_signext();

		    
		return retval;
	}
	/// <summary>
	/// dots3_src1 forwards to gS300SingleMult; its return type is nested in S300_S300SingleMult.
	/// </summary>
	public S300_S300SingleMult.dots3_src1_return dots3_src1() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.dots3_src1_return retval = gS300SingleMult.dots3_src1();

		    
		return retval;
	}
	/// <summary>
	/// regy is resolved by gS300RegToRegMoves; no state is kept between calls.
	/// </summary>
	public S300_S300RegToRegMoves.regy_return regy() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.regy_return retval = gS300RegToRegMoves.regy();

		    
		return retval;
	}
	/// <summary>
	/// xeven_accum_a belongs to gS300DualMult; the wrapper only forwards it.
	/// </summary>
	public S300_S300DualMult.xeven_accum_a_return xeven_accum_a() // throws RecognitionException [1]
	{   
		S300_S300DualMult.xeven_accum_a_return retval = gS300DualMult.xeven_accum_a();

		    
		return retval;
	}
	/// <summary>
	/// mac_realinst is delegated to gS300RealParallel, returning its result unchanged.
	/// </summary>
	public S300_S300RealParallel.mac_realinst_return mac_realinst() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.mac_realinst_return retval = gS300RealParallel.mac_realinst();

		    
		return retval;
	}
	/// <summary>
	/// logic_opers_cpm is owned by gS300SingleALU, alongside logic_opers further down.
	/// </summary>
	public S300_S300SingleALU.logic_opers_cpm_return logic_opers_cpm() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.logic_opers_cpm_return retval = gS300SingleALU.logic_opers_cpm();

		    
		return retval;
	}
	/// <summary>
	/// dynamic_release forwards to gS300Indx_LoadStore without catching parse errors.
	/// </summary>
	public S300_S300Indx_LoadStore.dynamic_release_return dynamic_release() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.dynamic_release_return retval = gS300Indx_LoadStore.dynamic_release();

		    
		return retval;
	}
	/// <summary>
	/// prll_store_dm1 comes from gS300RealParallel; compare prll_store_dm0, forwarded to the same
	/// field.
	/// </summary>
	public S300_S300RealParallel.prll_store_dm1_return prll_store_dm1() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_store_dm1_return retval = gS300RealParallel.prll_store_dm1();

		    
		return retval;
	}
	/// <summary>
	/// xy_quad_pll is answered by gS300RealParallel and handed back directly.
	/// </summary>
	public S300_S300RealParallel.xy_quad_pll_return xy_quad_pll() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.xy_quad_pll_return retval = gS300RealParallel.xy_quad_pll();

		    
		return retval;
	}
	/// <summary>
	/// single_alu_prll belongs to gS300CplxParallel; this method adds no behaviour.
	/// </summary>
	public S300_S300CplxParallel.single_alu_prll_return single_alu_prll() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.single_alu_prll_return retval = gS300CplxParallel.single_alu_prll();

		    
		return retval;
	}
	/// <summary>
	/// alu_math1_funcs is delegated to gS300SingleALU, returning its own nested type.
	/// </summary>
	public S300_S300SingleALU.alu_math1_funcs_return alu_math1_funcs() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_math1_funcs_return retval = gS300SingleALU.alu_math1_funcs();

		    
		return retval;
	}
	/// <summary>
	/// dots2_dbl_src10 forwards to gS300RealParallel, like the other dots2_dbl_src rules.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_src10_return dots2_dbl_src10() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_src10_return retval = gS300RealParallel.dots2_dbl_src10();

		    
		return retval;
	}
	/// <summary>
	/// alu_real_math1 is owned by gS300SingleALU; failures pass straight through.
	/// </summary>
	public S300_S300SingleALU.alu_real_math1_return alu_real_math1() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_real_math1_return retval = gS300SingleALU.alu_real_math1();

		    
		return retval;
	}
	/// <summary>
	/// prll_accum_fld delegates to gS300RealParallel without touching the result.
	/// </summary>
	public S300_S300RealParallel.prll_accum_fld_return prll_accum_fld() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_accum_fld_return retval = gS300RealParallel.prll_accum_fld();

		    
		return retval;
	}
	/// <summary>
	/// strm_src0b is served by gS300DualMult; strm_src0a is forwarded to the same field.
	/// </summary>
	public S300_S300DualMult.strm_src0b_return strm_src0b() // throws RecognitionException [1]
	{   
		S300_S300DualMult.strm_src0b_return retval = gS300DualMult.strm_src0b();

		    
		return retval;
	}
	/// <summary>
	/// accum_push forwards to gS300Indx_LoadStore and returns its accum_push_return.
	/// </summary>
	public S300_S300Indx_LoadStore.accum_push_return accum_push() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.accum_push_return retval = gS300Indx_LoadStore.accum_push();

		    
		return retval;
	}
	/// <summary>
	/// reg_move_to_misc belongs to gS300RegToRegMoves; nothing is checked here.
	/// </summary>
	public S300_S300RegToRegMoves.reg_move_to_misc_return reg_move_to_misc() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.reg_move_to_misc_return retval = gS300RegToRegMoves.reg_move_to_misc();

		    
		return retval;
	}
	/// <summary>
	/// reg_quad is resolved by gS300Indx_LoadStore, as are reg_double and reg_triple.
	/// </summary>
	public S300_S300Indx_LoadStore.reg_quad_return reg_quad() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.reg_quad_return retval = gS300Indx_LoadStore.reg_quad();

		    
		return retval;
	}
	/// <summary>
	/// cplx_reg_get forwards to gS300Indx_LoadStore and returns the result as is.
	/// </summary>
	public S300_S300Indx_LoadStore.cplx_reg_get_return cplx_reg_get() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.cplx_reg_get_return retval = gS300Indx_LoadStore.cplx_reg_get();

		    
		return retval;
	}
	/// <summary>
	/// update_cdb is owned by gS300SpecialInstr; the wrapper only delegates.
	/// </summary>
	public S300_S300SpecialInstr.update_cdb_return update_cdb() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.update_cdb_return retval = gS300SpecialInstr.update_cdb();

		    
		return retval;
	}
	/// <summary>
	/// move_to_xy_src delegates to gS300RegToRegMoves without error handling.
	/// </summary>
	public S300_S300RegToRegMoves.move_to_xy_src_return move_to_xy_src() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.move_to_xy_src_return retval = gS300RegToRegMoves.move_to_xy_src();

		    
		return retval;
	}
	/// <summary>
	/// memory_instruction is served by gS300Memory and returned unchanged.
	/// </summary>
	public S300_S300Memory.memory_instruction_return memory_instruction() // throws RecognitionException [1]
	{   
		S300_S300Memory.memory_instruction_return retval = gS300Memory.memory_instruction();

		    
		return retval;
	}
	/// <summary>
	/// cplx_store_xy_idx forwards to gS300Indx_LoadStore; this method keeps no state.
	/// </summary>
	public S300_S300Indx_LoadStore.cplx_store_xy_idx_return cplx_store_xy_idx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.cplx_store_xy_idx_return retval = gS300Indx_LoadStore.cplx_store_xy_idx();

		    
		return retval;
	}
	/// <summary>
	/// The allowPM flag is passed to gS300Indx_LoadStore.memory_arg exactly as received; this
	/// wrapper neither checks nor changes it, so whatever it controls is decided entirely inside
	/// that rule.
	/// </summary>
	public S300_S300Indx_LoadStore.memory_arg_return memory_arg(bool allowPM) // throws RecognitionException [1]
	{   
		// Because the argument is forwarded positionally, adding a parameter to the owning rule
		// requires changing this call as well.
		S300_S300Indx_LoadStore.memory_arg_return retval = gS300Indx_LoadStore.memory_arg(allowPM);

		    
		return retval;
	}
	/// <summary>
	/// ptr_inc is handled by gS300IndexedAccStoreClr; ptr_dec is forwarded to the same field.
	/// </summary>
	public S300_S300IndexedAccStoreClr.ptr_inc_return ptr_inc() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.ptr_inc_return retval = gS300IndexedAccStoreClr.ptr_inc();

		    
		return retval;
	}
	/// <summary>
	/// dots2_dbl_src30 delegates to gS300RealParallel, returning its result directly.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_src30_return dots2_dbl_src30() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_src30_return retval = gS300RealParallel.dots2_dbl_src30();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_src belongs to gS300CondAluUpdate and is forwarded without modification.
	/// </summary>
	public S300_S300CondAluUpdate.dual_alu_src_return dual_alu_src() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.dual_alu_src_return retval = gS300CondAluUpdate.dual_alu_src();

		    
		return retval;
	}
	/// <summary>
	/// xy_single forwards to gS300Indx_LoadStore; parse errors reach the caller unchanged.
	/// </summary>
	public S300_S300Indx_LoadStore.xy_single_return xy_single() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.xy_single_return retval = gS300Indx_LoadStore.xy_single();

		    
		return retval;
	}
	/// <summary>
	/// integer_signature is resolved by gS300Memory; the wrapper adds nothing.
	/// </summary>
	public S300_S300Memory.integer_signature_return integer_signature() // throws RecognitionException [1]
	{   
		S300_S300Memory.integer_signature_return retval = gS300Memory.integer_signature();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_math2 is owned by gS300SingleALU and returned as produced.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_math2_return alu_cplx_math2() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math2_return retval = gS300SingleALU.alu_cplx_math2();

		    
		return retval;
	}
	/// <summary>
	/// cplx_ldst_dm1 delegates to gS300CplxParallel; its return type is nested there.
	/// </summary>
	public S300_S300CplxParallel.cplx_ldst_dm1_return cplx_ldst_dm1() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_ldst_dm1_return retval = gS300CplxParallel.cplx_ldst_dm1();

		    
		return retval;
	}
	/// <summary>
	/// alu_math2_funcs forwards to gS300SingleALU, paired with alu_math1_funcs above.
	/// </summary>
	public S300_S300SingleALU.alu_math2_funcs_return alu_math2_funcs() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_math2_funcs_return retval = gS300SingleALU.alu_math2_funcs();

		    
		return retval;
	}
	/// <summary>
	/// alu_a_cond is served by gS300CondAluUpdate without extra checks.
	/// </summary>
	public S300_S300CondAluUpdate.alu_a_cond_return alu_a_cond() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.alu_a_cond_return retval = gS300CondAluUpdate.alu_a_cond();

		    
		return retval;
	}
	/// <summary>
	/// cplx_st_ab_imm comes from gS300Imm_LoadStore and is passed back untouched.
	/// </summary>
	public S300_S300Imm_LoadStore.cplx_st_ab_imm_return cplx_st_ab_imm() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.cplx_st_ab_imm_return retval = gS300Imm_LoadStore.cplx_st_ab_imm();

		    
		return retval;
	}
	/// <summary>
	/// prll_str is delegated to gS300RealParallel; no exception is caught here.
	/// </summary>
	public S300_S300RealParallel.prll_str_return prll_str() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_str_return retval = gS300RealParallel.prll_str();

		    
		return retval;
	}
	/// <summary>
	/// ptr_pre_or_modify_offset belongs to gS300MemToMem; the wrapper just forwards.
	/// </summary>
	public S300_S300MemToMem.ptr_pre_or_modify_offset_return ptr_pre_or_modify_offset() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.ptr_pre_or_modify_offset_return retval = gS300MemToMem.ptr_pre_or_modify_offset();

		    
		return retval;
	}
	/// <summary>
	/// prll_y_quad forwards to gS300RealParallel, next to prll_x_quad in the same field.
	/// </summary>
	public S300_S300RealParallel.prll_y_quad_return prll_y_quad() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_y_quad_return retval = gS300RealParallel.prll_y_quad();

		    
		return retval;
	}
	/// <summary>
	/// move_to_xy_dbl_src is owned by gS300RegToRegMoves and returned directly.
	/// </summary>
	public S300_S300RegToRegMoves.move_to_xy_dbl_src_return move_to_xy_dbl_src() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.move_to_xy_dbl_src_return retval = gS300RegToRegMoves.move_to_xy_dbl_src();

		    
		return retval;
	}
	/// <summary>
	/// ptrindex is resolved by gS300DAGInstructions; this method adds no behaviour.
	/// </summary>
	public S300_S300DAGInstructions.ptrindex_return ptrindex() // throws RecognitionException [1]
	{   
		S300_S300DAGInstructions.ptrindex_return retval = gS300DAGInstructions.ptrindex();

		    
		return retval;
	}
	/// <summary>
	/// regx_accum delegates to gS300SingleMult without altering its result.
	/// </summary>
	public S300_S300SingleMult.regx_accum_return regx_accum() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.regx_accum_return retval = gS300SingleMult.regx_accum();

		    
		return retval;
	}
	/// <summary>
	/// prll_x_tri is served by gS300RealParallel; prll_y_tri uses the same field.
	/// </summary>
	public S300_S300RealParallel.prll_x_tri_return prll_x_tri() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_x_tri_return retval = gS300RealParallel.prll_x_tri();

		    
		return retval;
	}
	/// <summary>
	/// cond_code belongs to gS300SingleALU, not to gS300CondAluUpdate, despite the similar name.
	/// </summary>
	public S300_S300SingleALU.cond_code_return cond_code() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.cond_code_return retval = gS300SingleALU.cond_code();

		    
		return retval;
	}
	/// <summary>
	/// xy_misc_store_idx forwards to gS300Indx_LoadStore and returns its result unchanged.
	/// </summary>
	public S300_S300Indx_LoadStore.xy_misc_store_idx_return xy_misc_store_idx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.xy_misc_store_idx_return retval = gS300Indx_LoadStore.xy_misc_store_idx();

		    
		return retval;
	}
	/// <summary>
	/// stack_push_pop is handled by gS300Indx_LoadStore; failures propagate as is.
	/// </summary>
	public S300_S300Indx_LoadStore.stack_push_pop_return stack_push_pop() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.stack_push_pop_return retval = gS300Indx_LoadStore.stack_push_pop();

		    
		return retval;
	}
	/// <summary>
	/// prll_x_quad delegates to gS300RealParallel without inspection.
	/// </summary>
	public S300_S300RealParallel.prll_x_quad_return prll_x_quad() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_x_quad_return retval = gS300RealParallel.prll_x_quad();

		    
		return retval;
	}
	/// <summary>
	/// cplx_acc_xy_regs is owned by gS300Indx_LoadStore and forwarded directly.
	/// </summary>
	public S300_S300Indx_LoadStore.cplx_acc_xy_regs_return cplx_acc_xy_regs() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.cplx_acc_xy_regs_return retval = gS300Indx_LoadStore.cplx_acc_xy_regs();

		    
		return retval;
	}
	/// <summary>
	/// memix is handed unchanged to gS300CplxParallel.cplx_post_inc; no range or sign check happens
	/// here, so any int, negative values included, reaches the owning rule exactly as the caller
	/// supplied it.
	/// </summary>
	public S300_S300CplxParallel.cplx_post_inc_return cplx_post_inc(int memix) // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_post_inc_return retval = gS300CplxParallel.cplx_post_inc(memix);

		    
		return retval;
	}
	/// <summary>
	/// cplx_parallel is resolved by gS300CplxParallel; the wrapper keeps no state.
	/// </summary>
	public S300_S300CplxParallel.cplx_parallel_return cplx_parallel() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_parallel_return retval = gS300CplxParallel.cplx_parallel();

		    
		return retval;
	}
	/// <summary>
	/// alu_real_math0 forwards to gS300SingleALU, as alu_real_math1 does.
	/// </summary>
	public S300_S300SingleALU.alu_real_math0_return alu_real_math0() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_real_math0_return retval = gS300SingleALU.alu_real_math0();

		    
		return retval;
	}
	/// <summary>
	/// ctrl_inst_g1 belongs to gS300Ctrl_Inst_G1 and is returned without modification.
	/// </summary>
	public S300_S300Ctrl_Inst_G1.ctrl_inst_g1_return ctrl_inst_g1() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G1.ctrl_inst_g1_return retval = gS300Ctrl_Inst_G1.ctrl_inst_g1();

		    
		return retval;
	}
	/// <summary>
	/// strm_mult_src0b delegates to gS300DualMult; parse errors are not caught.
	/// </summary>
	public S300_S300DualMult.strm_mult_src0b_return strm_mult_src0b() // throws RecognitionException [1]
	{   
		S300_S300DualMult.strm_mult_src0b_return retval = gS300DualMult.strm_mult_src0b();

		    
		return retval;
	}
	/// <summary>
	/// jmp_call_return is served by gS300Ctrl_Inst_G2, not the G1 field used above.
	/// </summary>
	public S300_S300Ctrl_Inst_G2.jmp_call_return_return jmp_call_return() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G2.jmp_call_return_return retval = gS300Ctrl_Inst_G2.jmp_call_return();

		    
		return retval;
	}
	/// <summary>
	/// alu_realinst forwards to gS300RealParallel and returns its nested result type.
	/// </summary>
	public S300_S300RealParallel.alu_realinst_return alu_realinst() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.alu_realinst_return retval = gS300RealParallel.alu_realinst();

		    
		return retval;
	}
	/// <summary>
	/// dual_data_1 is owned by gS300RealParallel; this method only delegates.
	/// </summary>
	public S300_S300RealParallel.dual_data_1_return dual_data_1() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_data_1_return retval = gS300RealParallel.dual_data_1();

		    
		return retval;
	}
	/// <summary>
	/// skip_flag is resolved by gS300SpecialInstr, together with skip_src and skip_cnd.
	/// </summary>
	public S300_S300SpecialInstr.skip_flag_return skip_flag() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.skip_flag_return retval = gS300SpecialInstr.skip_flag();

		    
		return retval;
	}
	/// <summary>
	/// dual_data_aop delegates to gS300RealParallel, the counterpart of dual_data_bop.
	/// </summary>
	public S300_S300RealParallel.dual_data_aop_return dual_data_aop() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_data_aop_return retval = gS300RealParallel.dual_data_aop();

		    
		return retval;
	}
	/// <summary>
	/// skip_src forwards to gS300SpecialInstr without extra handling.
	/// </summary>
	public S300_S300SpecialInstr.skip_src_return skip_src() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.skip_src_return retval = gS300SpecialInstr.skip_src();

		    
		return retval;
	}
	/// <summary>
	/// xevenpairs belongs to gS300DualMult and is returned as produced.
	/// </summary>
	public S300_S300DualMult.xevenpairs_return xevenpairs() // throws RecognitionException [1]
	{   
		S300_S300DualMult.xevenpairs_return retval = gS300DualMult.xevenpairs();

		    
		return retval;
	}
	/// <summary>
	/// cplx_real_oprds is served by gS300SingleMult; no validation is added.
	/// </summary>
	public S300_S300SingleMult.cplx_real_oprds_return cplx_real_oprds() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.cplx_real_oprds_return retval = gS300SingleMult.cplx_real_oprds();

		    
		return retval;
	}
	/// <summary>
	/// ptroffset delegates to gS300IndexedAccStoreClr and passes its result back.
	/// </summary>
	public S300_S300IndexedAccStoreClr.ptroffset_return ptroffset() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.ptroffset_return retval = gS300IndexedAccStoreClr.ptroffset();

		    
		return retval;
	}
	/// <summary>
	/// m0_m1_ix is owned by gS300MemToMem, like m0_m1 and m0_m1_ii.
	/// </summary>
	public S300_S300MemToMem.m0_m1_ix_return m0_m1_ix() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.m0_m1_ix_return retval = gS300MemToMem.m0_m1_ix();

		    
		return retval;
	}
	/// <summary>
	/// m0_m1 forwards to gS300MemToMem; failures reach the caller unchanged.
	/// </summary>
	public S300_S300MemToMem.m0_m1_return m0_m1() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.m0_m1_return retval = gS300MemToMem.m0_m1();

		    
		return retval;
	}
	/// <summary>
	/// simple_memory is resolved by gS300Memory without modification.
	/// </summary>
	public S300_S300Memory.simple_memory_return simple_memory() // throws RecognitionException [1]
	{   
		S300_S300Memory.simple_memory_return retval = gS300Memory.simple_memory();

		    
		return retval;
	}
	/// <summary>
	/// xy_triple_pll delegates to gS300RealParallel, beside xy_quad_pll and xy_single_pll.
	/// </summary>
	public S300_S300RealParallel.xy_triple_pll_return xy_triple_pll() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.xy_triple_pll_return retval = gS300RealParallel.xy_triple_pll();

		    
		return retval;
	}
	/// <summary>
	/// acc_sat_high belongs to gS300RegToRegMoves and is returned directly.
	/// </summary>
	public S300_S300RegToRegMoves.acc_sat_high_return acc_sat_high() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.acc_sat_high_return retval = gS300RegToRegMoves.acc_sat_high();

		    
		return retval;
	}
	/// <summary>
	/// dots2_factors forwards to gS300SingleMult; this wrapper keeps no state.
	/// </summary>
	public S300_S300SingleMult.dots2_factors_return dots2_factors() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.dots2_factors_return retval = gS300SingleMult.dots2_factors();

		    
		return retval;
	}
	/// <summary>
	/// strm_mult_src1 is served by gS300DualMult and passed back untouched.
	/// </summary>
	public S300_S300DualMult.strm_mult_src1_return strm_mult_src1() // throws RecognitionException [1]
	{   
		S300_S300DualMult.strm_mult_src1_return retval = gS300DualMult.strm_mult_src1();

		    
		return retval;
	}
	/// <summary>
	/// allocpointer is owned by gS300Indx_LoadStore; errors are not caught here.
	/// </summary>
	public S300_S300Indx_LoadStore.allocpointer_return allocpointer() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.allocpointer_return retval = gS300Indx_LoadStore.allocpointer();

		    
		return retval;
	}
	/// <summary>
	/// prll_ldst_dm1 delegates to gS300RealParallel, paired with prll_ldst_dm0.
	/// </summary>
	public S300_S300RealParallel.prll_ldst_dm1_return prll_ldst_dm1() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_ldst_dm1_return retval = gS300RealParallel.prll_ldst_dm1();

		    
		return retval;
	}
	/// <summary>
	/// ptr_dec forwards to gS300IndexedAccStoreClr without additional checks.
	/// </summary>
	public S300_S300IndexedAccStoreClr.ptr_dec_return ptr_dec() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.ptr_dec_return retval = gS300IndexedAccStoreClr.ptr_dec();

		    
		return retval;
	}
	/// <summary>
	/// mov_regs_set belongs to gS300Indx_LoadStore, the counterpart of mov_regs_get.
	/// </summary>
	public S300_S300Indx_LoadStore.mov_regs_set_return mov_regs_set() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.mov_regs_set_return retval = gS300Indx_LoadStore.mov_regs_set();

		    
		return retval;
	}
	/// <summary>
	/// x4fields is resolved by gS300SingleMult; compare x4_fields, a separate rule in the same
	/// field.
	/// </summary>
	public S300_S300SingleMult.x4fields_return x4fields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.x4fields_return retval = gS300SingleMult.x4fields();

		    
		return retval;
	}
	/// <summary>
	/// dualmult_a delegates to gS300DualMult; dual_mult_a is a different rule on the same field.
	/// </summary>
	public S300_S300DualMult.dualmult_a_return dualmult_a() // throws RecognitionException [1]
	{   
		S300_S300DualMult.dualmult_a_return retval = gS300DualMult.dualmult_a();

		    
		return retval;
	}
	/// <summary>
	/// cplx_cplx_oprds is served by gS300SingleMult and returned as produced.
	/// </summary>
	public S300_S300SingleMult.cplx_cplx_oprds_return cplx_cplx_oprds() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.cplx_cplx_oprds_return retval = gS300SingleMult.cplx_cplx_oprds();

		    
		return retval;
	}
	/// <summary>
	/// alu_imm_shift forwards to gS300SingleALU without modification.
	/// </summary>
	public S300_S300SingleALU.alu_imm_shift_return alu_imm_shift() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_imm_shift_return retval = gS300SingleALU.alu_imm_shift();

		    
		return retval;
	}
	/// <summary>
	/// dual_mult_src0b is owned by gS300DualMult; the wrapper only delegates.
	/// </summary>
	public S300_S300DualMult.dual_mult_src0b_return dual_mult_src0b() // throws RecognitionException [1]
	{   
		S300_S300DualMult.dual_mult_src0b_return retval = gS300DualMult.dual_mult_src0b();

		    
		return retval;
	}
	/// <summary>
	/// mov_regs_get forwards to gS300Indx_LoadStore and returns its result directly.
	/// </summary>
	public S300_S300Indx_LoadStore.mov_regs_get_return mov_regs_get() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.mov_regs_get_return retval = gS300Indx_LoadStore.mov_regs_get();

		    
		return retval;
	}
	/// <summary>
	/// update_cond belongs to gS300SingleALU; parse failures propagate unchanged.
	/// </summary>
	public S300_S300SingleALU.update_cond_return update_cond() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.update_cond_return retval = gS300SingleALU.update_cond();

		    
		return retval;
	}
	/// <summary>
	/// cdb_reg is resolved by gS300RegToRegMoves with nothing added here.
	/// </summary>
	public S300_S300RegToRegMoves.cdb_reg_return cdb_reg() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.cdb_reg_return retval = gS300RegToRegMoves.cdb_reg();

		    
		return retval;
	}
	/// <summary>
	/// cplx_real delegates to gS300SingleMult and returns its nested type.
	/// </summary>
	public S300_S300SingleMult.cplx_real_return cplx_real() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.cplx_real_return retval = gS300SingleMult.cplx_real();

		    
		return retval;
	}
	/// <summary>
	/// single_cond forwards to gS300CondAluUpdate, alongside dual_cond.
	/// </summary>
	public S300_S300CondAluUpdate.single_cond_return single_cond() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.single_cond_return retval = gS300CondAluUpdate.single_cond();

		    
		return retval;
	}
	/// <summary>
	/// dag_copy_iblm is owned by gS300DagCopy, one of two rules forwarded to that field.
	/// </summary>
	public S300_S300DagCopy.dag_copy_iblm_return dag_copy_iblm() // throws RecognitionException [1]
	{   
		S300_S300DagCopy.dag_copy_iblm_return retval = gS300DagCopy.dag_copy_iblm();

		    
		return retval;
	}
	/// <summary>
	/// cplx_store_dm1 is served by gS300CplxParallel without extra handling.
	/// </summary>
	public S300_S300CplxParallel.cplx_store_dm1_return cplx_store_dm1() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_store_dm1_return retval = gS300CplxParallel.cplx_store_dm1();

		    
		return retval;
	}
	/// <summary>
	/// memories delegates to gS300Indx_LoadStore and returns the result untouched.
	/// </summary>
	public S300_S300Indx_LoadStore.memories_return memories() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.memories_return retval = gS300Indx_LoadStore.memories();

		    
		return retval;
	}
	/// <summary>
	/// source0_cplx belongs to gS300SingleMult, next to source0_double and source0_single.
	/// </summary>
	public S300_S300SingleMult.source0_cplx_return source0_cplx() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.source0_cplx_return retval = gS300SingleMult.source0_cplx();

		    
		return retval;
	}
	/// <summary>
	/// dual_x6 forwards to gS300RealParallel; compare dual_x0 in the same field.
	/// </summary>
	public S300_S300RealParallel.dual_x6_return dual_x6() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_x6_return retval = gS300RealParallel.dual_x6();

		    
		return retval;
	}
	/// <summary>
	/// source0_double is resolved by gS300SingleMult without inspection.
	/// </summary>
	public S300_S300SingleMult.source0_double_return source0_double() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.source0_double_return retval = gS300SingleMult.source0_double();

		    
		return retval;
	}
	/// <summary>
	/// cplx_st_xy_imm delegates to gS300Imm_LoadStore and passes its result back.
	/// </summary>
	public S300_S300Imm_LoadStore.cplx_st_xy_imm_return cplx_st_xy_imm() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.cplx_st_xy_imm_return retval = gS300Imm_LoadStore.cplx_st_xy_imm();

		    
		return retval;
	}
	/// <summary>
	/// singlealu_real is owned by gS300SingleALU, the counterpart of singlealu_cplx.
	/// </summary>
	public S300_S300SingleALU.singlealu_real_return singlealu_real() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.singlealu_real_return retval = gS300SingleALU.singlealu_real();

		    
		return retval;
	}
	/// <summary>
	/// length goes to gS300Memory.intarray_assignment unchanged; zero or negative values are not
	/// rejected here, so any handling of them is up to the owning rule.
	/// </summary>
	public S300_S300Memory.intarray_assignment_return intarray_assignment(int length) // throws RecognitionException [1]
	{   
		S300_S300Memory.intarray_assignment_return retval = gS300Memory.intarray_assignment(length);

		    
		return retval;
	}
	/// <summary>
	/// singlealu_cplx forwards to gS300SingleALU and returns its result directly.
	/// </summary>
	public S300_S300SingleALU.singlealu_cplx_return singlealu_cplx() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.singlealu_cplx_return retval = gS300SingleALU.singlealu_cplx();

		    
		return retval;
	}
	/// <summary>
	/// alu_abs is served by gS300SingleALU; no state is kept between calls.
	/// </summary>
	public S300_S300SingleALU.alu_abs_return alu_abs() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_abs_return retval = gS300SingleALU.alu_abs();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_prll delegates to gS300CplxParallel, like single_alu_prll.
	/// </summary>
	public S300_S300CplxParallel.dual_alu_prll_return dual_alu_prll() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.dual_alu_prll_return retval = gS300CplxParallel.dual_alu_prll();

		    
		return retval;
	}
	/// <summary>
	/// mov_reg_load_ix belongs to gS300Indx_LoadStore and is returned as produced.
	/// </summary>
	public S300_S300Indx_LoadStore.mov_reg_load_ix_return mov_reg_load_ix() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.mov_reg_load_ix_return retval = gS300Indx_LoadStore.mov_reg_load_ix();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_shift forwards to gS300SingleALU without modification.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_shift_return alu_cplx_shift() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_shift_return retval = gS300SingleALU.alu_cplx_shift();

		    
		return retval;
	}
	/// <summary>
	/// dots2_dbl_src20 is resolved by gS300RealParallel, as are the other src variants.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_src20_return dots2_dbl_src20() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_src20_return retval = gS300RealParallel.dots2_dbl_src20();

		    
		return retval;
	}
	/// <summary>
	/// x3fields delegates to gS300SingleMult and returns it untouched.
	/// </summary>
	public S300_S300SingleMult.x3fields_return x3fields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.x3fields_return retval = gS300SingleMult.x3fields();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_funcs0 is owned by gS300SingleALU; errors are not caught here.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_funcs0_return alu_cplx_funcs0() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_funcs0_return retval = gS300SingleALU.alu_cplx_funcs0();

		    
		return retval;
	}
	/// <summary>
	/// reg_set forwards to gS300Indx_LoadStore without added checks.
	/// </summary>
	public S300_S300Indx_LoadStore.reg_set_return reg_set() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.reg_set_return retval = gS300Indx_LoadStore.reg_set();

		    
		return retval;
	}
	/// <summary>
	/// imm_offset is served by gS300Imm_LoadStore and returned directly.
	/// </summary>
	public S300_S300Imm_LoadStore.imm_offset_return imm_offset() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.imm_offset_return retval = gS300Imm_LoadStore.imm_offset();

		    
		return retval;
	}
	/// <summary>
	/// direct_memory delegates to gS300Memory; the wrapper adds no behaviour.
	/// </summary>
	public S300_S300Memory.direct_memory_return direct_memory() // throws RecognitionException [1]
	{   
		S300_S300Memory.direct_memory_return retval = gS300Memory.direct_memory();

		    
		return retval;
	}
	/// <summary>
	/// strm_src0a belongs to gS300DualMult, the counterpart of strm_src0b.
	/// </summary>
	public S300_S300DualMult.strm_src0a_return strm_src0a() // throws RecognitionException [1]
	{   
		S300_S300DualMult.strm_src0a_return retval = gS300DualMult.strm_src0a();

		    
		return retval;
	}
	/// <summary>
	/// cpx_alu_op forwards to gS300CplxParallel and returns its nested result.
	/// </summary>
	public S300_S300CplxParallel.cpx_alu_op_return cpx_alu_op() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cpx_alu_op_return retval = gS300CplxParallel.cpx_alu_op();

		    
		return retval;
	}
	/// <summary>
	/// accum_wide is resolved by gS300Indx_LoadStore; cplx_accum_wide is a separate rule there.
	/// </summary>
	public S300_S300Indx_LoadStore.accum_wide_return accum_wide() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.accum_wide_return retval = gS300Indx_LoadStore.accum_wide();

		    
		return retval;
	}
	/// <summary>
	/// m1_m0 delegates to gS300MemToMem, the mirror name of m0_m1.
	/// </summary>
	public S300_S300MemToMem.m1_m0_return m1_m0() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.m1_m0_return retval = gS300MemToMem.m1_m0();

		    
		return retval;
	}
	/// <summary>
	/// left_a_dual is owned by gS300CondAluUpdate and forwarded without change.
	/// </summary>
	public S300_S300CondAluUpdate.left_a_dual_return left_a_dual() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.left_a_dual_return retval = gS300CondAluUpdate.left_a_dual();

		    
		return retval;
	}
	/// <summary>
	/// alu_real_logic_cmp forwards to gS300SingleALU; failures propagate unchanged.
	/// </summary>
	public S300_S300SingleALU.alu_real_logic_cmp_return alu_real_logic_cmp() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_real_logic_cmp_return retval = gS300SingleALU.alu_real_logic_cmp();

		    
		return retval;
	}
	/// <summary>
	/// jmp_call_prefix is served by gS300Ctrl_Inst_G2 alongside jmp_call_return.
	/// </summary>
	public S300_S300Ctrl_Inst_G2.jmp_call_prefix_return jmp_call_prefix() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G2.jmp_call_prefix_return retval = gS300Ctrl_Inst_G2.jmp_call_prefix();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_math_cmp delegates to gS300SingleALU and returns its result as is.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_math_cmp_return alu_cplx_math_cmp() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math_cmp_return retval = gS300SingleALU.alu_cplx_math_cmp();

		    
		return retval;
	}
	/// <summary>
	/// alu_real_eval_a belongs to gS300SingleALU without extra handling.
	/// </summary>
	public S300_S300SingleALU.alu_real_eval_a_return alu_real_eval_a() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_real_eval_a_return retval = gS300SingleALU.alu_real_eval_a();

		    
		return retval;
	}
	/// <summary>
	/// prll_load_dm0 forwards to gS300RealParallel and passes the result back.
	/// </summary>
	public S300_S300RealParallel.prll_load_dm0_return prll_load_dm0() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_load_dm0_return retval = gS300RealParallel.prll_load_dm0();

		    
		return retval;
	}
	/// <summary>
	/// datamems is resolved by gS300IndexedAccStoreClr; memories is a different rule in
	/// gS300Indx_LoadStore.
	/// </summary>
	public S300_S300IndexedAccStoreClr.datamems_return datamems() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.datamems_return retval = gS300IndexedAccStoreClr.datamems();

		    
		return retval;
	}
	/// <summary>
	/// x4_accum delegates to gS300SingleMult without inspection.
	/// </summary>
	public S300_S300SingleMult.x4_accum_return x4_accum() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.x4_accum_return retval = gS300SingleMult.x4_accum();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_shift_a is owned by gS300DualAluInst, paired with dual_alu_shift_b.
	/// </summary>
	public S300_S300DualAluInst.dual_alu_shift_a_return dual_alu_shift_a() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_alu_shift_a_return retval = gS300DualAluInst.dual_alu_shift_a();

		    
		return retval;
	}
	/// <summary>
	/// alloc_count forwards to gS300Indx_LoadStore and returns it directly.
	/// </summary>
	public S300_S300Indx_LoadStore.alloc_count_return alloc_count() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.alloc_count_return retval = gS300Indx_LoadStore.alloc_count();

		    
		return retval;
	}
	/// <summary>
	/// x_0_pairs is served by gS300RealParallel, next to x_1_pairs.
	/// </summary>
	public S300_S300RealParallel.x_0_pairs_return x_0_pairs() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.x_0_pairs_return retval = gS300RealParallel.x_0_pairs();

		    
		return retval;
	}
	/// <summary>
	/// cplx_load_dm0 delegates to gS300CplxParallel; no errors are caught.
	/// </summary>
	public S300_S300CplxParallel.cplx_load_dm0_return cplx_load_dm0() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_load_dm0_return retval = gS300CplxParallel.cplx_load_dm0();

		    
		return retval;
	}
	/// <summary>
	/// x_quad belongs to gS300Indx_LoadStore, unlike prll_x_quad in gS300RealParallel.
	/// </summary>
	public S300_S300Indx_LoadStore.x_quad_return x_quad() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.x_quad_return retval = gS300Indx_LoadStore.x_quad();

		    
		return retval;
	}
	/// <summary>
	/// y4fields forwards to gS300SingleMult without modification.
	/// </summary>
	public S300_S300SingleMult.y4fields_return y4fields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.y4fields_return retval = gS300SingleMult.y4fields();

		    
		return retval;
	}
	/// <summary>
	/// sleep is resolved by gS300SpecialInstr and returned as produced.
	/// </summary>
	public S300_S300SpecialInstr.sleep_return sleep() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.sleep_return retval = gS300SpecialInstr.sleep();

		    
		return retval;
	}
	/// <summary>
	/// int_array delegates to gS300Memory; compare intarray_assignment, which takes a length.
	/// </summary>
	public S300_S300Memory.int_array_return int_array() // throws RecognitionException [1]
	{   
		S300_S300Memory.int_array_return retval = gS300Memory.int_array();

		    
		return retval;
	}
	/// <summary>
	/// move_to_ab is owned by gS300RegToRegMoves and forwarded directly.
	/// </summary>
	public S300_S300RegToRegMoves.move_to_ab_return move_to_ab() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.move_to_ab_return retval = gS300RegToRegMoves.move_to_ab();

		    
		return retval;
	}
	/// <summary>
	/// prll_dbl_sgl forwards to gS300RealParallel with nothing added.
	/// </summary>
	public S300_S300RealParallel.prll_dbl_sgl_return prll_dbl_sgl() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_dbl_sgl_return retval = gS300RealParallel.prll_dbl_sgl();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_math is served by gS300SingleALU; failures pass straight through.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_math_return alu_cplx_math() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math_return retval = gS300SingleALU.alu_cplx_math();

		    
		return retval;
	}
	/// <summary>
	/// reg_double delegates to gS300Indx_LoadStore and returns its result.
	/// </summary>
	public S300_S300Indx_LoadStore.reg_double_return reg_double() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.reg_double_return retval = gS300Indx_LoadStore.reg_double();

		    
		return retval;
	}
	/// <summary>
	/// imm_val is the only rule here forwarded to gS300RegLoadImm; imm_var lives in
	/// gS300Imm_LoadStore.
	/// </summary>
	public S300_S300RegLoadImm.imm_val_return imm_val() // throws RecognitionException [1]
	{   
		S300_S300RegLoadImm.imm_val_return retval = gS300RegLoadImm.imm_val();

		    
		return retval;
	}
	/// <summary>
	/// cplx_inc_mod belongs to gS300CplxParallel without added checks.
	/// </summary>
	public S300_S300CplxParallel.cplx_inc_mod_return cplx_inc_mod() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_inc_mod_return retval = gS300CplxParallel.cplx_inc_mod();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_asym_a forwards to gS300DualAluInst and returns its nested type.
	/// </summary>
	public S300_S300DualAluInst.dual_alu_asym_a_return dual_alu_asym_a() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_alu_asym_a_return retval = gS300DualAluInst.dual_alu_asym_a();

		    
		return retval;
	}
	/// <summary>
	/// xfields is resolved by gS300SingleMult, like yfields.
	/// </summary>
	public S300_S300SingleMult.xfields_return xfields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.xfields_return retval = gS300SingleMult.xfields();

		    
		return retval;
	}
	/// <summary>
	/// mem_type delegates to gS300Memory and passes its result back.
	/// </summary>
	public S300_S300Memory.mem_type_return mem_type() // throws RecognitionException [1]
	{   
		S300_S300Memory.mem_type_return retval = gS300Memory.mem_type();

		    
		return retval;
	}
	/// <summary>
	/// ptrfullidx is owned by gS300DagCopy, the second rule forwarded to that field.
	/// </summary>
	public S300_S300DagCopy.ptrfullidx_return ptrfullidx() // throws RecognitionException [1]
	{   
		S300_S300DagCopy.ptrfullidx_return retval = gS300DagCopy.ptrfullidx();

		    
		return retval;
	}
	/// <summary>
	/// dots3_sp_src1 forwards to gS300RealParallel, distinct from dots3_src1 in gS300SingleMult.
	/// </summary>
	public S300_S300RealParallel.dots3_sp_src1_return dots3_sp_src1() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots3_sp_src1_return retval = gS300RealParallel.dots3_sp_src1();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_reg_b is served by gS300DualAluInst without modification.
	/// </summary>
	public S300_S300DualAluInst.dual_alu_reg_b_return dual_alu_reg_b() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_alu_reg_b_return retval = gS300DualAluInst.dual_alu_reg_b();

		    
		return retval;
	}
	/// <summary>
	/// signed_value delegates to gS300Memory; errors are not handled here.
	/// </summary>
	public S300_S300Memory.signed_value_return signed_value() // throws RecognitionException [1]
	{   
		S300_S300Memory.signed_value_return retval = gS300Memory.signed_value();

		    
		return retval;
	}
	/// <summary>
	/// y_double belongs to gS300Indx_LoadStore and is returned directly.
	/// </summary>
	public S300_S300Indx_LoadStore.y_double_return y_double() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.y_double_return retval = gS300Indx_LoadStore.y_double();

		    
		return retval;
	}
	/// <summary>
	/// post_increment forwards to gS300Indx_LoadStore; post_inc is a different rule in
	/// gS300RealParallel.
	/// </summary>
	public S300_S300Indx_LoadStore.post_increment_return post_increment() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.post_increment_return retval = gS300Indx_LoadStore.post_increment();

		    
		return retval;
	}
	/// <summary>
	/// regxy is resolved by gS300RegToRegMoves, alongside regx and regy.
	/// </summary>
	public S300_S300RegToRegMoves.regxy_return regxy() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.regxy_return retval = gS300RegToRegMoves.regxy();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_math0_swap delegates to gS300SingleALU and returns its result.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_math0_swap_return alu_cplx_math0_swap() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math0_swap_return retval = gS300SingleALU.alu_cplx_math0_swap();

		    
		return retval;
	}
	/// <summary>
	/// m0_m1_ii is owned by gS300MemToMem without extra handling.
	/// </summary>
	public S300_S300MemToMem.m0_m1_ii_return m0_m1_ii() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.m0_m1_ii_return retval = gS300MemToMem.m0_m1_ii();

		    
		return retval;
	}
	/// <summary>
	/// dots2_dbl_src01 forwards to gS300RealParallel and passes the result back.
	/// </summary>
	public S300_S300RealParallel.dots2_dbl_src01_return dots2_dbl_src01() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dots2_dbl_src01_return retval = gS300RealParallel.dots2_dbl_src01();

		    
		return retval;
	}
	/// <summary>
	/// cplx_accum_wide is served by gS300Indx_LoadStore as produced.
	/// </summary>
	public S300_S300Indx_LoadStore.cplx_accum_wide_return cplx_accum_wide() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.cplx_accum_wide_return retval = gS300Indx_LoadStore.cplx_accum_wide();

		    
		return retval;
	}
	/// <summary>
	/// cplx_prll_ld delegates to gS300CplxParallel; prll_ld is a separate rule in
	/// gS300RealParallel.
	/// </summary>
	public S300_S300CplxParallel.cplx_prll_ld_return cplx_prll_ld() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_prll_ld_return retval = gS300CplxParallel.cplx_prll_ld();

		    
		return retval;
	}
	/// <summary>
	/// index_register_increment belongs to gS300DAGInstructions, paired with the decrement rule.
	/// </summary>
	public S300_S300DAGInstructions.index_register_increment_return index_register_increment() // throws RecognitionException [1]
	{   
		S300_S300DAGInstructions.index_register_increment_return retval = gS300DAGInstructions.index_register_increment();

		    
		return retval;
	}
	/// <summary>
	/// if_cond forwards to gS300Ctrl_Inst_G1 without modification.
	/// </summary>
	public S300_S300Ctrl_Inst_G1.if_cond_return if_cond() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G1.if_cond_return retval = gS300Ctrl_Inst_G1.if_cond();

		    
		return retval;
	}
	/// <summary>
	/// xy_xy_dbl is resolved by gS300RegToRegMoves and returned directly.
	/// </summary>
	public S300_S300RegToRegMoves.xy_xy_dbl_return xy_xy_dbl() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.xy_xy_dbl_return retval = gS300RegToRegMoves.xy_xy_dbl();

		    
		return retval;
	}
	/// <summary>
	/// logic_opers delegates to gS300SingleALU; failures propagate unchanged.
	/// </summary>
	public S300_S300SingleALU.logic_opers_return logic_opers() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.logic_opers_return retval = gS300SingleALU.logic_opers();

		    
		return retval;
	}
	/// <summary>
	/// do_label is owned by gS300Ctrl_Inst_G1 and forwarded as is.
	/// </summary>
	public S300_S300Ctrl_Inst_G1.do_label_return do_label() // throws RecognitionException [1]
	{   
		S300_S300Ctrl_Inst_G1.do_label_return retval = gS300Ctrl_Inst_G1.do_label();

		    
		return retval;
	}
	/// <summary>
	/// ypairs forwards to gS300SingleMult; xpairs is in gS300RealParallel instead.
	/// </summary>
	public S300_S300SingleMult.ypairs_return ypairs() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.ypairs_return retval = gS300SingleMult.ypairs();

		    
		return retval;
	}
	/// <summary>
	/// indexedAccStClr is served by gS300IndexedAccStoreClr and returned untouched.
	/// </summary>
	public S300_S300IndexedAccStoreClr.indexedAccStClr_return indexedAccStClr() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.indexedAccStClr_return retval = gS300IndexedAccStoreClr.indexedAccStClr();

		    
		return retval;
	}
	/// <summary>
	/// mac_inst_prll delegates to gS300CplxParallel without added checks.
	/// </summary>
	public S300_S300CplxParallel.mac_inst_prll_return mac_inst_prll() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.mac_inst_prll_return retval = gS300CplxParallel.mac_inst_prll();

		    
		return retval;
	}
	/// <summary>
	/// alu_rhs_update belongs to gS300SingleALU and is passed back directly.
	/// </summary>
	public S300_S300SingleALU.alu_rhs_update_return alu_rhs_update() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_rhs_update_return retval = gS300SingleALU.alu_rhs_update();

		    
		return retval;
	}
	/// <summary>
	/// acc_store_idx forwards to gS300Indx_LoadStore with nothing added.
	/// </summary>
	public S300_S300Indx_LoadStore.acc_store_idx_return acc_store_idx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.acc_store_idx_return retval = gS300Indx_LoadStore.acc_store_idx();

		    
		return retval;
	}
	/// <summary>
	/// xy_complex_sgl is resolved by gS300Indx_LoadStore as produced.
	/// </summary>
	public S300_S300Indx_LoadStore.xy_complex_sgl_return xy_complex_sgl() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.xy_complex_sgl_return retval = gS300Indx_LoadStore.xy_complex_sgl();

		    
		return retval;
	}
	/// <summary>
	/// parall_mac delegates to gS300RealParallel; no exception is caught.
	/// </summary>
	public S300_S300RealParallel.parall_mac_return parall_mac() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.parall_mac_return retval = gS300RealParallel.parall_mac();

		    
		return retval;
	}
	/// <summary>
	/// dagInstructions is owned by gS300DAGInstructions and forwarded unchanged.
	/// </summary>
	public S300_S300DAGInstructions.dagInstructions_return dagInstructions() // throws RecognitionException [1]
	{   
		S300_S300DAGInstructions.dagInstructions_return retval = gS300DAGInstructions.dagInstructions();

		    
		return retval;
	}
	/// <summary>
	/// source1_single forwards to gS300SingleMult and returns its nested type.
	/// </summary>
	public S300_S300SingleMult.source1_single_return source1_single() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.source1_single_return retval = gS300SingleMult.source1_single();

		    
		return retval;
	}
	/// <summary>
	/// dual_mult_a is served by gS300DualMult, separate from dualmult_a.
	/// </summary>
	public S300_S300DualMult.dual_mult_a_return dual_mult_a() // throws RecognitionException [1]
	{   
		S300_S300DualMult.dual_mult_a_return retval = gS300DualMult.dual_mult_a();

		    
		return retval;
	}
	/// <summary>
	/// intena delegates to gS300SpecialInstr without modification.
	/// </summary>
	public S300_S300SpecialInstr.intena_return intena() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.intena_return retval = gS300SpecialInstr.intena();

		    
		return retval;
	}
	/// <summary>
	/// xym_regs_push belongs to gS300Indx_LoadStore and is returned directly.
	/// </summary>
	public S300_S300Indx_LoadStore.xym_regs_push_return xym_regs_push() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.xym_regs_push_return retval = gS300Indx_LoadStore.xym_regs_push();

		    
		return retval;
	}
	/// <summary>
	/// skip_cnd forwards to gS300SpecialInstr, the third of its skip rules.
	/// </summary>
	public S300_S300SpecialInstr.skip_cnd_return skip_cnd() // throws RecognitionException [1]
	{   
		S300_S300SpecialInstr.skip_cnd_return retval = gS300SpecialInstr.skip_cnd();

		    
		return retval;
	}
	/// <summary>
	/// source0_single is resolved by gS300SingleMult with no extra handling.
	/// </summary>
	public S300_S300SingleMult.source0_single_return source0_single() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.source0_single_return retval = gS300SingleMult.source0_single();

		    
		return retval;
	}
	/// <summary>
	/// post_increment_cmplx delegates to gS300Indx_LoadStore and passes its result back.
	/// </summary>
	public S300_S300Indx_LoadStore.post_increment_cmplx_return post_increment_cmplx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.post_increment_cmplx_return retval = gS300Indx_LoadStore.post_increment_cmplx();

		    
		return retval;
	}
	/// <summary>
	/// dmult_ops is owned by gS300DualMult; failures propagate as is.
	/// </summary>
	public S300_S300DualMult.dmult_ops_return dmult_ops() // throws RecognitionException [1]
	{   
		S300_S300DualMult.dmult_ops_return retval = gS300DualMult.dmult_ops();

		    
		return retval;
	}
	/// <summary>
	/// post_inc forwards to gS300RealParallel without inspection.
	/// </summary>
	public S300_S300RealParallel.post_inc_return post_inc() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.post_inc_return retval = gS300RealParallel.post_inc();

		    
		return retval;
	}
	/// <summary>
	/// accum_cplx is served by gS300Indx_LoadStore and returned directly.
	/// </summary>
	public S300_S300Indx_LoadStore.accum_cplx_return accum_cplx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.accum_cplx_return retval = gS300Indx_LoadStore.accum_cplx();

		    
		return retval;
	}
	/// <summary>
	/// x_1_pairs delegates to gS300RealParallel, the companion of x_0_pairs.
	/// </summary>
	public S300_S300RealParallel.x_1_pairs_return x_1_pairs() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.x_1_pairs_return retval = gS300RealParallel.x_1_pairs();

		    
		return retval;
	}
	/// <summary>
	/// x4_fields belongs to gS300SingleMult and differs from x4fields only by name here.
	/// </summary>
	public S300_S300SingleMult.x4_fields_return x4_fields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.x4_fields_return retval = gS300SingleMult.x4_fields();

		    
		return retval;
	}
	/// <summary>
	/// dual_accum_aop forwards to gS300RealParallel without added checks.
	/// </summary>
	public S300_S300RealParallel.dual_accum_aop_return dual_accum_aop() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_accum_aop_return retval = gS300RealParallel.dual_accum_aop();

		    
		return retval;
	}
	/// <summary>
	/// dual_accum_mult is resolved by gS300RealParallel and returned as produced.
	/// </summary>
	public S300_S300RealParallel.dual_accum_mult_return dual_accum_mult() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_accum_mult_return retval = gS300RealParallel.dual_accum_mult();

		    
		return retval;
	}
	/// <summary>
	/// alu_logic_eval_a delegates to gS300SingleALU, the counterpart of alu_logic_eval_b.
	/// </summary>
	public S300_S300SingleALU.alu_logic_eval_a_return alu_logic_eval_a() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_logic_eval_a_return retval = gS300SingleALU.alu_logic_eval_a();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_shift_b is owned by gS300DualAluInst and forwarded unchanged.
	/// </summary>
	public S300_S300DualAluInst.dual_alu_shift_b_return dual_alu_shift_b() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_alu_shift_b_return retval = gS300DualAluInst.dual_alu_shift_b();

		    
		return retval;
	}
	/// <summary>
	/// pointer_set forwards to gS300Indx_LoadStore; errors are not caught.
	/// </summary>
	public S300_S300Indx_LoadStore.pointer_set_return pointer_set() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.pointer_set_return retval = gS300Indx_LoadStore.pointer_set();

		    
		return retval;
	}
	/// <summary>
	/// prll_y_tri is served by gS300RealParallel, matching prll_x_tri.
	/// </summary>
	public S300_S300RealParallel.prll_y_tri_return prll_y_tri() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_y_tri_return retval = gS300RealParallel.prll_y_tri();

		    
		return retval;
	}
	/// <summary>
	/// cplx_ld_xy_imm delegates to gS300Imm_LoadStore and returns its result.
	/// </summary>
	public S300_S300Imm_LoadStore.cplx_ld_xy_imm_return cplx_ld_xy_imm() // throws RecognitionException [1]
	{   
		S300_S300Imm_LoadStore.cplx_ld_xy_imm_return retval = gS300Imm_LoadStore.cplx_ld_xy_imm();

		    
		return retval;
	}
	/// <summary>
	/// condition belongs to gS300CondAluUpdate without extra handling.
	/// </summary>
	public S300_S300CondAluUpdate.condition_return condition() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.condition_return retval = gS300CondAluUpdate.condition();

		    
		return retval;
	}
	/// <summary>
	/// cplx_mac_op forwards to gS300CplxParallel and passes the result back.
	/// </summary>
	public S300_S300CplxParallel.cplx_mac_op_return cplx_mac_op() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_mac_op_return retval = gS300CplxParallel.cplx_mac_op();

		    
		return retval;
	}
	/// <summary>
	/// dp_y_dbl is resolved by gS300RealParallel without modification.
	/// </summary>
	public S300_S300RealParallel.dp_y_dbl_return dp_y_dbl() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dp_y_dbl_return retval = gS300RealParallel.dp_y_dbl();

		    
		return retval;
	}
	/// <summary>
	/// immed_to_immed delegates to gS300MemToMem and is returned directly.
	/// </summary>
	public S300_S300MemToMem.immed_to_immed_return immed_to_immed() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.immed_to_immed_return retval = gS300MemToMem.immed_to_immed();

		    
		return retval;
	}
	/// <summary>
	/// prll_ldst_dm0 is owned by gS300RealParallel, paired with prll_ldst_dm1.
	/// </summary>
	public S300_S300RealParallel.prll_ldst_dm0_return prll_ldst_dm0() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_ldst_dm0_return retval = gS300RealParallel.prll_ldst_dm0();

		    
		return retval;
	}
	/// <summary>
	/// regx forwards to gS300RegToRegMoves with nothing added.
	/// </summary>
	public S300_S300RegToRegMoves.regx_return regx() // throws RecognitionException [1]
	{   
		S300_S300RegToRegMoves.regx_return retval = gS300RegToRegMoves.regx();

		    
		return retval;
	}
	/// <summary>
	/// mempool is served by gS300Memory and returned as produced.
	/// </summary>
	public S300_S300Memory.mempool_return mempool() // throws RecognitionException [1]
	{   
		S300_S300Memory.mempool_return retval = gS300Memory.mempool();

		    
		return retval;
	}
	/// <summary>
	/// alu_shift delegates to gS300SingleALU; failures propagate unchanged.
	/// </summary>
	public S300_S300SingleALU.alu_shift_return alu_shift() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_shift_return retval = gS300SingleALU.alu_shift();

		    
		return retval;
	}
	/// <summary>
	/// reg_triple belongs to gS300Indx_LoadStore and is forwarded directly.
	/// </summary>
	public S300_S300Indx_LoadStore.reg_triple_return reg_triple() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.reg_triple_return retval = gS300Indx_LoadStore.reg_triple();

		    
		return retval;
	}
	/// <summary>
	/// dual_shift_src1b forwards to gS300DualAluInst without inspection.
	/// </summary>
	public S300_S300DualAluInst.dual_shift_src1b_return dual_shift_src1b() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_shift_src1b_return retval = gS300DualAluInst.dual_shift_src1b();

		    
		return retval;
	}
	/// <summary>
	/// alu_val is resolved by gS300CondAluUpdate and passed back untouched.
	/// </summary>
	public S300_S300CondAluUpdate.alu_val_return alu_val() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.alu_val_return retval = gS300CondAluUpdate.alu_val();

		    
		return retval;
	}
	/// <summary>
	/// xy_single_pll delegates to gS300RealParallel; xy_single is in gS300Indx_LoadStore.
	/// </summary>
	public S300_S300RealParallel.xy_single_pll_return xy_single_pll() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.xy_single_pll_return retval = gS300RealParallel.xy_single_pll();

		    
		return retval;
	}
	/// <summary>
	/// alu_cplx_math1_swap is owned by gS300SingleALU, like the math0 variant.
	/// </summary>
	public S300_S300SingleALU.alu_cplx_math1_swap_return alu_cplx_math1_swap() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_cplx_math1_swap_return retval = gS300SingleALU.alu_cplx_math1_swap();

		    
		return retval;
	}
	/// <summary>
	/// dual_x0 forwards to gS300RealParallel and returns its result.
	/// </summary>
	public S300_S300RealParallel.dual_x0_return dual_x0() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.dual_x0_return retval = gS300RealParallel.dual_x0();

		    
		return retval;
	}
	/// <summary>
	/// prll_ld is served by gS300RealParallel without added checks.
	/// </summary>
	public S300_S300RealParallel.prll_ld_return prll_ld() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_ld_return retval = gS300RealParallel.prll_ld();

		    
		return retval;
	}
	/// <summary>
	/// cplx_load_acc_idx delegates to gS300Indx_LoadStore and is returned directly.
	/// </summary>
	public S300_S300Indx_LoadStore.cplx_load_acc_idx_return cplx_load_acc_idx() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.cplx_load_acc_idx_return retval = gS300Indx_LoadStore.cplx_load_acc_idx();

		    
		return retval;
	}
	/// <summary>
	/// left_a belongs to gS300CondAluUpdate, the single form beside left_a_dual.
	/// </summary>
	public S300_S300CondAluUpdate.left_a_return left_a() // throws RecognitionException [1]
	{   
		S300_S300CondAluUpdate.left_a_return retval = gS300CondAluUpdate.left_a();

		    
		return retval;
	}
	/// <summary>
	/// dual_alu_oper forwards to gS300DualAluInst without modification.
	/// </summary>
	public S300_S300DualAluInst.dual_alu_oper_return dual_alu_oper() // throws RecognitionException [1]
	{   
		S300_S300DualAluInst.dual_alu_oper_return retval = gS300DualAluInst.dual_alu_oper();

		    
		return retval;
	}
	/// <summary>
	/// sgl_sgl_oprds is resolved by gS300SingleMult as produced.
	/// </summary>
	public S300_S300SingleMult.sgl_sgl_oprds_return sgl_sgl_oprds() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.sgl_sgl_oprds_return retval = gS300SingleMult.sgl_sgl_oprds();

		    
		return retval;
	}
	/// <summary>
	/// alu_const_val delegates to gS300SingleALU; no errors are caught here.
	/// </summary>
	public S300_S300SingleALU.alu_const_val_return alu_const_val() // throws RecognitionException [1]
	{   
		S300_S300SingleALU.alu_const_val_return retval = gS300SingleALU.alu_const_val();

		    
		return retval;
	}
	/// <summary>
	/// number is owned by gS300Memory and forwarded unchanged.
	/// </summary>
	public S300_S300Memory.number_return number() // throws RecognitionException [1]
	{   
		S300_S300Memory.number_return retval = gS300Memory.number();

		    
		return retval;
	}
	/// <summary>
	/// cplx_rb_inc forwards to gS300CplxParallel and returns its nested type.
	/// </summary>
	public S300_S300CplxParallel.cplx_rb_inc_return cplx_rb_inc() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_rb_inc_return retval = gS300CplxParallel.cplx_rb_inc();

		    
		return retval;
	}
	/// <summary>
	/// idx_AccStClr_src is served by gS300IndexedAccStoreClr without extra handling.
	/// </summary>
	public S300_S300IndexedAccStoreClr.idx_AccStClr_src_return idx_AccStClr_src() // throws RecognitionException [1]
	{   
		S300_S300IndexedAccStoreClr.idx_AccStClr_src_return retval = gS300IndexedAccStoreClr.idx_AccStClr_src();

		    
		return retval;
	}
	/// <summary>
	/// xpairs delegates to gS300RealParallel and passes the result back.
	/// </summary>
	public S300_S300RealParallel.xpairs_return xpairs() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.xpairs_return retval = gS300RealParallel.xpairs();

		    
		return retval;
	}
	/// <summary>
	/// prll_store_dm0 belongs to gS300RealParallel, paired with prll_store_dm1.
	/// </summary>
	public S300_S300RealParallel.prll_store_dm0_return prll_store_dm0() // throws RecognitionException [1]
	{   
		S300_S300RealParallel.prll_store_dm0_return retval = gS300RealParallel.prll_store_dm0();

		    
		return retval;
	}
	/// <summary>
	/// index_register_decrement forwards to gS300DAGInstructions as produced.
	/// </summary>
	public S300_S300DAGInstructions.index_register_decrement_return index_register_decrement() // throws RecognitionException [1]
	{   
		S300_S300DAGInstructions.index_register_decrement_return retval = gS300DAGInstructions.index_register_decrement();

		    
		return retval;
	}
	/// <summary>
	/// pom is resolved by gS300Indx_LoadStore and returned directly.
	/// </summary>
	public S300_S300Indx_LoadStore.pom_return pom() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.pom_return retval = gS300Indx_LoadStore.pom();

		    
		return retval;
	}
	/// <summary>
	/// mem_mv_arg delegates to gS300MemToMem without inspection.
	/// </summary>
	public S300_S300MemToMem.mem_mv_arg_return mem_mv_arg() // throws RecognitionException [1]
	{   
		S300_S300MemToMem.mem_mv_arg_return retval = gS300MemToMem.mem_mv_arg();

		    
		return retval;
	}
	/// <summary>
	/// dots3_src is owned by gS300SingleMult, next to dots3_src1.
	/// </summary>
	public S300_S300SingleMult.dots3_src_return dots3_src() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.dots3_src_return retval = gS300SingleMult.dots3_src();

		    
		return retval;
	}
	/// <summary>
	/// pointer_push forwards to gS300Indx_LoadStore; failures propagate unchanged.
	/// </summary>
	public S300_S300Indx_LoadStore.pointer_push_return pointer_push() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.pointer_push_return retval = gS300Indx_LoadStore.pointer_push();

		    
		return retval;
	}
	/// <summary>
	/// sp_off_or_mod is served by gS300Indx_LoadStore with nothing added.
	/// </summary>
	public S300_S300Indx_LoadStore.sp_off_or_mod_return sp_off_or_mod() // throws RecognitionException [1]
	{   
		S300_S300Indx_LoadStore.sp_off_or_mod_return retval = gS300Indx_LoadStore.sp_off_or_mod();

		    
		return retval;
	}
	/// <summary>
	/// yfields delegates to gS300SingleMult, the counterpart of xfields.
	/// </summary>
	public S300_S300SingleMult.yfields_return yfields() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.yfields_return retval = gS300SingleMult.yfields();

		    
		return retval;
	}
	/// <summary>
	/// cplx_inc_dec belongs to gS300CplxParallel and is returned as produced.
	/// </summary>
	public S300_S300CplxParallel.cplx_inc_dec_return cplx_inc_dec() // throws RecognitionException [1]
	{   
		S300_S300CplxParallel.cplx_inc_dec_return retval = gS300CplxParallel.cplx_inc_dec();

		    
		return retval;
	}
	/// <summary>
	/// cplxconj forwards to gS300SingleMult; like every method here, it adds no behaviour beyond
	/// the call.
	/// </summary>
	public S300_S300SingleMult.cplxconj_return cplxconj() // throws RecognitionException [1]
	{   
		S300_S300SingleMult.cplxconj_return retval = gS300SingleMult.cplxconj();

		    
		return retval;
	}
}
}
