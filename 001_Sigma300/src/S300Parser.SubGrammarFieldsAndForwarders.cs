/*
 * Exposes the rules of many sub-grammar parser objects as methods of S300Parser itself, so code
 * holding an S300Parser can call a rule such as dots3 or ptr_mod by name without knowing which
 * object implements it. Each group pairs one public field holding a sub-grammar object with
 * one-line methods that read that field on every call and return that object's rule result
 * unchanged, so the field must be assigned before any of its forwarders runs. The class also keeps
 * eight ANTLR cyclic DFA objects, which InitializeCyclicDFAs builds with this parser as their
 * recognizer. DebuggerNonUserCode lets debuggers step over all of it.
 */
using System.Collections.Generic;

using Antlr.Runtime.Debug;
using IToken = Antlr.Runtime.IToken;

using System.Diagnostics;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

using Antlr.Runtime.Tree;



namespace Sigma300;
[System.Diagnostics.DebuggerNonUserCode()]
public partial class S300Parser : Sigma300.SigmaParser
{
    /// <summary>
    /// Target of filename_text and doubles below. Both dereference this field on each call, so they
    /// throw NullReferenceException while it is null. Because the field is public, assigning a
    /// different instance redirects every later call made through these two methods.
    /// </summary>
    public S300_S300Memory gS300Memory;
    /// <summary>
    /// The result is the delegate's own nested filename_text_return type, passed back as is, so
    /// callers see exactly the tree and token bounds that object recorded.
    /// </summary>
    public S300_S300Memory.filename_text_return filename_text() { return gS300Memory.filename_text(); }
    public S300_S300Memory.doubles_return doubles() { return gS300Memory.doubles(); }

    /// <summary>
    /// Target of dag_modify and modify_register_update; the same null and reassignment rules apply
    /// as for every other delegate field in this class.
    /// </summary>
    public S300_S300DAGInstructions gS300DAGInstructions;
    /// <summary>
    /// Returns the nested return type of S300_S300DAGInstructions, so callers must name that type,
    /// not one declared on S300Parser.
    /// </summary>
    public S300_S300DAGInstructions.dag_modify_return dag_modify() { return gS300DAGInstructions.dag_modify(); }
    public S300_S300DAGInstructions.modify_register_update_return modify_register_update() { return gS300DAGInstructions.modify_register_update(); }

    /// <summary>
    /// Target of the eleven register-move forwarders that follow, including the nine placed inside
    /// the warning-162 region.
    /// </summary>
    public S300_S300RegToRegMoves gS300RegToRegMoves;
    public S300_S300RegToRegMoves.complex_complex_return complex_complex() { return gS300RegToRegMoves.complex_complex(); }
    public S300_S300RegToRegMoves.xy0_return xy0() { return gS300RegToRegMoves.xy0(); }
#pragma warning disable 162
    /// <summary>
    /// Each call here goes to gS300RegToRegMoves with no arguments; the parser's input position is
    /// shared state, so the delegate consumes tokens as the rule matches.
    /// </summary>
    public S300_S300RegToRegMoves.complex_regs_return complex_regs() { return gS300RegToRegMoves.complex_regs(); }
    public S300_S300RegToRegMoves.pointer_return pointer() { return gS300RegToRegMoves.pointer(); }
    /// <summary>
    /// accum_fields here and accum_fields_hl further down are served by different delegates
    /// (RegToRegMoves and IndexedAccStoreClr) and return unrelated types.
    /// </summary>
    public S300_S300RegToRegMoves.accum_fields_return accum_fields() { return gS300RegToRegMoves.accum_fields(); }
    public S300_S300RegToRegMoves.pointer_fields_return pointer_fields() { return gS300RegToRegMoves.pointer_fields(); }
    public S300_S300RegToRegMoves.accums_return accums() { return gS300RegToRegMoves.accums(); }
    public S300_S300RegToRegMoves.misc_return misc() { return gS300RegToRegMoves.misc(); }
    public S300_S300RegToRegMoves.misc_regs_return misc_regs() { return gS300RegToRegMoves.misc_regs(); }
    public S300_S300RegToRegMoves.reg_move_to_cdb_return reg_move_to_cdb() { return gS300RegToRegMoves.reg_move_to_cdb(); }
    public S300_S300RegToRegMoves.regxym_return regxym() { return gS300RegToRegMoves.regxym(); }
#pragma warning restore 162

    /// <summary>
    /// Target of the thirteen forwarders below, which return nested types of S300_S300SingleMult.
    /// </summary>
    public S300_S300SingleMult gS300SingleMult;
    public S300_S300SingleMult.regx_fields_return regx_fields() { return gS300SingleMult.regx_fields(); }
    public S300_S300SingleMult.y3fields_return y3fields() { return gS300SingleMult.y3fields(); }
    public S300_S300SingleMult.x3_fields_return x3_fields() { return gS300SingleMult.x3_fields(); }
    /// <summary>
    /// dots2_src1 and dots4_src0 come from SingleMult, while dots3_sp_src0 and dots2_spl_src0 come
    /// from RealParallel; similar names do not mean the same delegate.
    /// </summary>
    public S300_S300SingleMult.dots2_src1_return dots2_src1() { return gS300SingleMult.dots2_src1(); }
    public S300_S300SingleMult.dots4_src0_return dots4_src0() { return gS300SingleMult.dots4_src0(); }
    public S300_S300SingleMult.dots3_return dots3() { return gS300SingleMult.dots3(); }
    public S300_S300SingleMult.dots3_factors_return dots3_factors() { return gS300SingleMult.dots3_factors(); }
    /// <summary>
    /// dot2_dble_prec is handled by SingleMult, whereas the similarly named dot2_dble further down
    /// is handled by RealParallel.
    /// </summary>
    public S300_S300SingleMult.dot2_dble_prec_return dot2_dble_prec() { return gS300SingleMult.dot2_dble_prec(); }
    public S300_S300SingleMult.dbl_sgl_return dbl_sgl() { return gS300SingleMult.dbl_sgl(); }
    public S300_S300SingleMult.dbl_sgl_oprds_return dbl_sgl_oprds() { return gS300SingleMult.dbl_sgl_oprds(); }
    public S300_S300SingleMult.cplxconj_cplx_oprds_return cplxconj_cplx_oprds() { return gS300SingleMult.cplxconj_cplx_oprds(); }
    public S300_S300SingleMult.cplxconj_real_return cplxconj_real() { return gS300SingleMult.cplxconj_real(); }
    public S300_S300SingleMult.cplxconj_real_oprds_return cplxconj_real_oprds() { return gS300SingleMult.cplxconj_real_oprds(); }

    /// <summary>
    /// Target of idx_clr_clrsat and accum_fields_hl.
    /// </summary>
    public S300_S300IndexedAccStoreClr gS300IndexedAccStoreClr;
    public S300_S300IndexedAccStoreClr.idx_clr_clrsat_return idx_clr_clrsat() { return gS300IndexedAccStoreClr.idx_clr_clrsat(); }
    public S300_S300IndexedAccStoreClr.accum_fields_hl_return accum_fields_hl() { return gS300IndexedAccStoreClr.accum_fields_hl(); }

    /// <summary>
    /// Target of the five dual-multiply forwarders below.
    /// </summary>
    public S300_S300DualMult gS300DualMult;
    public S300_S300DualMult.strm_mult_src0a_return strm_mult_src0a() { return gS300DualMult.strm_mult_src0a(); }
    public S300_S300DualMult.strm_mult_opsa_return strm_mult_opsa() { return gS300DualMult.strm_mult_opsa(); }
    public S300_S300DualMult.strm_mult_opsb_return strm_mult_opsb() { return gS300DualMult.strm_mult_opsb(); }
    /// <summary>
    /// strm_mult_a and dual_mult_b are separate rules on the same delegate; each returns its own
    /// nested type.
    /// </summary>
    public S300_S300DualMult.strm_mult_a_return strm_mult_a() { return gS300DualMult.strm_mult_a(); }
    public S300_S300DualMult.dual_mult_b_return dual_mult_b() { return gS300DualMult.dual_mult_b(); }

    /// <summary>
    /// Target of the fifteen forwarders below, covering both the alu_cplx_* and the alu_real_*
    /// rules.
    /// </summary>
    public S300_S300SingleALU gS300SingleALU;
    public S300_S300SingleALU.alu_cplx_eval_return alu_cplx_eval() { return gS300SingleALU.alu_cplx_eval(); }
    public S300_S300SingleALU.alu_cplx_eval_cmp_return alu_cplx_eval_cmp() { return gS300SingleALU.alu_cplx_eval_cmp(); }
    public S300_S300SingleALU.alu_cplx_math0_return alu_cplx_math0() { return gS300SingleALU.alu_cplx_math0(); }
    public S300_S300SingleALU.alu_cplx_funcs1_return alu_cplx_funcs1() { return gS300SingleALU.alu_cplx_funcs1(); }
    public S300_S300SingleALU.alu_cplx_func_return alu_cplx_func() { return gS300SingleALU.alu_cplx_func(); }
    /// <summary>
    /// update_cplx_cond also lives on the SingleALU delegate, even though its name lacks the alu
    /// prefix.
    /// </summary>
    public S300_S300SingleALU.update_cplx_cond_return update_cplx_cond() { return gS300SingleALU.update_cplx_cond(); }
    public S300_S300SingleALU.alu_real_ops_return alu_real_ops() { return gS300SingleALU.alu_real_ops(); }
    public S300_S300SingleALU.alu_real_math2_return alu_real_math2() { return gS300SingleALU.alu_real_math2(); }
    public S300_S300SingleALU.alu_real_math3_return alu_real_math3() { return gS300SingleALU.alu_real_math3(); }
    public S300_S300SingleALU.alu_real_eval_b_return alu_real_eval_b() { return gS300SingleALU.alu_real_eval_b(); }
    public S300_S300SingleALU.alu_real_assign_return alu_real_assign() { return gS300SingleALU.alu_real_assign(); }
    public S300_S300SingleALU.alu_func_return alu_func() { return gS300SingleALU.alu_func(); }
    public S300_S300SingleALU.alu_func_abs_return alu_func_abs() { return gS300SingleALU.alu_func_abs(); }
    public S300_S300SingleALU.alu_lsb_return alu_lsb() { return gS300SingleALU.alu_lsb(); }
    public S300_S300SingleALU.alu_math0_funcs_return alu_math0_funcs() { return gS300SingleALU.alu_math0_funcs(); }

    /// <summary>
    /// Target of the five dual_alu_* forwarders below.
    /// </summary>
    public S300_S300DualAluInst gS300DualAluInst;
    public S300_S300DualAluInst.dual_alu_abs_a_return dual_alu_abs_a() { return gS300DualAluInst.dual_alu_abs_a(); }
    public S300_S300DualAluInst.dual_alu_abs_s1a_return dual_alu_abs_s1a() { return gS300DualAluInst.dual_alu_abs_s1a(); }
    public S300_S300DualAluInst.dual_alu_abs_s1b_return dual_alu_abs_s1b() { return gS300DualAluInst.dual_alu_abs_s1b(); }
    public S300_S300DualAluInst.dual_alu_abs_b_return dual_alu_abs_b() { return gS300DualAluInst.dual_alu_abs_b(); }
    public S300_S300DualAluInst.dual_alu_reg_a_return dual_alu_reg_a() { return gS300DualAluInst.dual_alu_reg_a(); }

    /// <summary>
    /// Target of the single forwarder condition_regs.
    /// </summary>
    public S300_S300Ctrl_Inst_G1 gS300Ctrl_Inst_G1;
    public S300_S300Ctrl_Inst_G1.condition_regs_return condition_regs() { return gS300Ctrl_Inst_G1.condition_regs(); }

    /// <summary>
    /// Target of do_imm and ctrl_inst_g2.
    /// </summary>
    public S300_S300Ctrl_Inst_G2 gS300Ctrl_Inst_G2;
    public S300_S300Ctrl_Inst_G2.do_imm_return do_imm() { return gS300Ctrl_Inst_G2.do_imm(); }
    public S300_S300Ctrl_Inst_G2.ctrl_inst_g2_return ctrl_inst_g2() { return gS300Ctrl_Inst_G2.ctrl_inst_g2(); }

    /// <summary>
    /// Target of the largest group, twenty-three forwarders, all returning nested types of
    /// S300_S300Indx_LoadStore.
    /// </summary>
    public S300_S300Indx_LoadStore gS300Indx_LoadStore;
    public S300_S300Indx_LoadStore.mov_regs_push_return mov_regs_push() { return gS300Indx_LoadStore.mov_regs_push(); }
    public S300_S300Indx_LoadStore.mov_regs_pop_return mov_regs_pop() { return gS300Indx_LoadStore.mov_regs_pop(); }
    public S300_S300Indx_LoadStore.cplx_accum_sgl_return cplx_accum_sgl() { return gS300Indx_LoadStore.cplx_accum_sgl(); }
    public S300_S300Indx_LoadStore.cplx_reg_set_return cplx_reg_set() { return gS300Indx_LoadStore.cplx_reg_set(); }
    public S300_S300Indx_LoadStore.cplx_reg_push_return cplx_reg_push() { return gS300Indx_LoadStore.cplx_reg_push(); }
    /// <summary>
    /// x_single here and x_single_pll in the RealParallel group are distinct rules on distinct
    /// objects.
    /// </summary>
    public S300_S300Indx_LoadStore.x_double_return x_double() { return gS300Indx_LoadStore.x_double(); }
    public S300_S300Indx_LoadStore.x_single_return x_single() { return gS300Indx_LoadStore.x_single(); }
    public S300_S300Indx_LoadStore.xy_complex_wide_return xy_complex_wide() { return gS300Indx_LoadStore.xy_complex_wide(); }
    public S300_S300Indx_LoadStore.y_triple_return y_triple() { return gS300Indx_LoadStore.y_triple(); }
    public S300_S300Indx_LoadStore.xy_misc_load_idx_return xy_misc_load_idx() { return gS300Indx_LoadStore.xy_misc_load_idx(); }
    public S300_S300Indx_LoadStore.cplx_load_xy_idx_return cplx_load_xy_idx() { return gS300Indx_LoadStore.cplx_load_xy_idx(); }
    public S300_S300Indx_LoadStore.acc_load_idx_return acc_load_idx() { return gS300Indx_LoadStore.acc_load_idx(); }
    public S300_S300Indx_LoadStore.xym_regs_get_return xym_regs_get() { return gS300Indx_LoadStore.xym_regs_get(); }
    public S300_S300Indx_LoadStore.xym_regs_set_return xym_regs_set() { return gS300Indx_LoadStore.xym_regs_set(); }
    public S300_S300Indx_LoadStore.xy_complex_return xy_complex() { return gS300Indx_LoadStore.xy_complex(); }
    public S300_S300Indx_LoadStore.reg_single_return reg_single() { return gS300Indx_LoadStore.reg_single(); }
    public S300_S300Indx_LoadStore.accum_get_return accum_get() { return gS300Indx_LoadStore.accum_get(); }
    public S300_S300Indx_LoadStore.reg_push_return reg_push() { return gS300Indx_LoadStore.reg_push(); }
    public S300_S300Indx_LoadStore.accum_pop_return accum_pop() { return gS300Indx_LoadStore.accum_pop(); }
    public S300_S300Indx_LoadStore.accum_set_return accum_set() { return gS300Indx_LoadStore.accum_set(); }
    /// <summary>
    /// mov_reg_store_ix and pointer_store_ix belong to this delegate, while pointer_store_imm below
    /// belongs to gS300Imm_LoadStore.
    /// </summary>
    public S300_S300Indx_LoadStore.mov_reg_store_ix_return mov_reg_store_ix() { return gS300Indx_LoadStore.mov_reg_store_ix(); }
    public S300_S300Indx_LoadStore.pointer_store_ix_return pointer_store_ix() { return gS300Indx_LoadStore.pointer_store_ix(); }
    public S300_S300Indx_LoadStore.inc_mod_return inc_mod() { return gS300Indx_LoadStore.inc_mod(); }

    /// <summary>
    /// Target of the five immediate load and store forwarders below.
    /// </summary>
    public S300_S300Imm_LoadStore gS300Imm_LoadStore;
    public S300_S300Imm_LoadStore.accum_load_imm_return accum_load_imm() { return gS300Imm_LoadStore.accum_load_imm(); }
    public S300_S300Imm_LoadStore.immt_return immt() { return gS300Imm_LoadStore.immt(); }
    public S300_S300Imm_LoadStore.xym_load_imm_return xym_load_imm() { return gS300Imm_LoadStore.xym_load_imm(); }
    public S300_S300Imm_LoadStore.imm_memory_return imm_memory() { return gS300Imm_LoadStore.imm_memory(); }
    public S300_S300Imm_LoadStore.pointer_store_imm_return pointer_store_imm() { return gS300Imm_LoadStore.pointer_store_imm(); }

    /// <summary>
    /// Target of dag_copy_ionly and oper_pm.
    /// </summary>
    public S300_S300DagCopy gS300DagCopy;
    public S300_S300DagCopy.dag_copy_ionly_return dag_copy_ionly() { return gS300DagCopy.dag_copy_ionly(); }
    public S300_S300DagCopy.oper_pm_return oper_pm() { return gS300DagCopy.oper_pm(); }

    /// <summary>
    /// Target of the seven forwarders below, whose names combine idx, imm and immed in different
    /// orders; each name maps to its own rule, so match the full name when calling.
    /// </summary>
    public S300_S300MemToMem gS300MemToMem;
    public S300_S300MemToMem.move_idx_imm_return move_idx_imm() { return gS300MemToMem.move_idx_imm(); }
    public S300_S300MemToMem.immed_to_idx_return immed_to_idx() { return gS300MemToMem.immed_to_idx(); }
    public S300_S300MemToMem.idx_to_immed_return idx_to_immed() { return gS300MemToMem.idx_to_immed(); }
    public S300_S300MemToMem.idx_to_idx_return idx_to_idx() { return gS300MemToMem.idx_to_idx(); }
    public S300_S300MemToMem.move_imm_idx_return move_imm_idx() { return gS300MemToMem.move_imm_idx(); }
    public S300_S300MemToMem.move_imm_imm_return move_imm_imm() { return gS300MemToMem.move_imm_imm(); }
    public S300_S300MemToMem.m0_m1_imm_return m0_m1_imm() { return gS300MemToMem.m0_m1_imm(); }

    /// <summary>
    /// Target of mod_mem_val and ptr_set_imm.
    /// </summary>
    public S300_S300RegLoadImm gS300RegLoadImm;
    public S300_S300RegLoadImm.mod_mem_val_return mod_mem_val() { return gS300RegLoadImm.mod_mem_val(); }
    public S300_S300RegLoadImm.ptr_set_imm_return ptr_set_imm() { return gS300RegLoadImm.ptr_set_imm(); }

#pragma warning disable 162
    /// <summary>
    /// Target of the eleven forwarders below, all inside the warning-162 region.
    /// </summary>
    public S300_S300CplxParallel gS300CplxParallel;
    public S300_S300CplxParallel.parll_seperator_return parll_seperator() { return gS300CplxParallel.parll_seperator(); }
    public S300_S300CplxParallel.load_store_inst_return load_store_inst() { return gS300CplxParallel.load_store_inst(); }
    public S300_S300CplxParallel.cplx_prll_dm0_return cplx_prll_dm0() { return gS300CplxParallel.cplx_prll_dm0(); }
    public S300_S300CplxParallel.cplx_prll_dags_return cplx_prll_dags() { return gS300CplxParallel.cplx_prll_dags(); }
    public S300_S300CplxParallel.cplx_prll_str_return cplx_prll_str() { return gS300CplxParallel.cplx_prll_str(); }
    public S300_S300CplxParallel.cplx_store_dm0_return cplx_store_dm0() { return gS300CplxParallel.cplx_store_dm0(); }
    public S300_S300CplxParallel.cplx_ldst_dm0_return cplx_ldst_dm0() { return gS300CplxParallel.cplx_ldst_dm0(); }
    /// <summary>
    /// ptr_mod_cp routes to CplxParallel, while ptr_mod routes to RealParallel; swapping them calls
    /// a different grammar.
    /// </summary>
    public S300_S300CplxParallel.ptr_mod_cp_return ptr_mod_cp() { return gS300CplxParallel.ptr_mod_cp(); }
    /// <summary>
    /// The only forwarder in this file that takes an argument; memix is handed to the delegate
    /// unchanged, and no check or conversion happens here.
    /// </summary>
    public S300_S300CplxParallel.cplx_post_increment_return cplx_post_increment(int memix) { return gS300CplxParallel.cplx_post_increment(memix); }
    public S300_S300CplxParallel.cplx_accum_fld__return cplx_accum_fld_() { return gS300CplxParallel.cplx_accum_fld_(); }
    public S300_S300CplxParallel.alu_inst_prll_return alu_inst_prll() { return gS300CplxParallel.alu_inst_prll(); }
#pragma warning restore 162

#pragma warning disable 162
    /// <summary>
    /// Target of the twenty-seven forwarders that follow.
    /// </summary>
    public S300_S300RealParallel gS300RealParallel;

    /// <summary>
    /// real_parallel is one of the entry rules on this delegate, alongside the smaller pieces
    /// listed below it.
    /// </summary>
    public S300_S300RealParallel.real_parallel_return real_parallel() { return gS300RealParallel.real_parallel(); }
    public S300_S300RealParallel.prll_dm1_return prll_dm1() { return gS300RealParallel.prll_dm1(); }
    public S300_S300RealParallel.dual_data_1B_return dual_data_1B() { return gS300RealParallel.dual_data_1B(); }
    public S300_S300RealParallel.dual_data_0B_return dual_data_0B() { return gS300RealParallel.dual_data_0B(); }
    public S300_S300RealParallel.real_parll_ops_return real_parll_ops() { return gS300RealParallel.real_parll_ops(); }
    public S300_S300RealParallel.x_3_pairs_return x_3_pairs() { return gS300RealParallel.x_3_pairs(); }
    public S300_S300RealParallel.y_0_pairs_return y_0_pairs() { return gS300RealParallel.y_0_pairs(); }
    public S300_S300RealParallel.x_2_pairs_return x_2_pairs() { return gS300RealParallel.x_2_pairs(); }
    public S300_S300RealParallel.dots3_sp_src0_return dots3_sp_src0() { return gS300RealParallel.dots3_sp_src0(); }
    public S300_S300RealParallel.dots2_spl_src0_return dots2_spl_src0() { return gS300RealParallel.dots2_spl_src0(); }
    public S300_S300RealParallel.x3_sp_return x3_sp() { return gS300RealParallel.x3_sp(); }
    public S300_S300RealParallel.dot3_special_return dot3_special() { return gS300RealParallel.dot3_special(); }
    public S300_S300RealParallel.prll_src0_double_return prll_src0_double() { return gS300RealParallel.prll_src0_double(); }
    public S300_S300RealParallel.dots2_dbl_src31_return dots2_dbl_src31() { return gS300RealParallel.dots2_dbl_src31(); }
    public S300_S300RealParallel.dot2_dble_return dot2_dble() { return gS300RealParallel.dot2_dble(); }
    /// <summary>
    /// prll_dags and cplx_prll_dags are served by different delegates, so parallel addressing rules
    /// are split by the real or complex group.
    /// </summary>
    public S300_S300RealParallel.prll_dags_return prll_dags() { return gS300RealParallel.prll_dags(); }
    public S300_S300RealParallel.dual_data_oprd_return dual_data_oprd() { return gS300RealParallel.dual_data_oprd(); }
    public S300_S300RealParallel.dual_accum_asrc_return dual_accum_asrc() { return gS300RealParallel.dual_accum_asrc(); }
    /// <summary>
    /// ptr_mod returns S300_S300RealParallel.ptr_mod_return, which is a different type from
    /// CplxParallel's ptr_mod_cp_return.
    /// </summary>
    public S300_S300RealParallel.ptr_mod_return ptr_mod() { return gS300RealParallel.ptr_mod(); }
    public S300_S300RealParallel.dual_data_mult_return dual_data_mult() { return gS300RealParallel.dual_data_mult(); }
    public S300_S300RealParallel.dual_x4_return dual_x4() { return gS300RealParallel.dual_x4(); }
    public S300_S300RealParallel.dual_data_0_return dual_data_0() { return gS300RealParallel.dual_data_0(); }
    public S300_S300RealParallel.dual_data_sq_return dual_data_sq() { return gS300RealParallel.dual_data_sq(); }
    public S300_S300RealParallel.dual_data_src_return dual_data_src() { return gS300RealParallel.dual_data_src(); }
    public S300_S300RealParallel.prll_load_dm1_return prll_load_dm1() { return gS300RealParallel.prll_load_dm1(); }
    public S300_S300RealParallel.x_single_pll_return x_single_pll() { return gS300RealParallel.x_single_pll(); }
    public S300_S300RealParallel.y_single_pll_return y_single_pll() { return gS300RealParallel.y_single_pll(); }
#pragma warning restore 162

    /// <summary>
    /// Cyclic DFA objects for prediction. They stay null until something assigns them, and
    /// InitializeCyclicDFAs is the assigner shown here. The numbers in the type names are not
    /// consecutive; each field simply matches its own generated type.
    /// </summary>
    protected DFA12 dfa12;
    protected DFA16 dfa16;
    protected DFA19 dfa19;
    protected DFA20 dfa20;
    protected DFA21 dfa21;
    protected DFA22 dfa22;
    protected DFA23 dfa23;
    protected DFA24 dfa24;

    /// <summary>
    /// Builds all eight DFA objects, each given this parser as its recognizer, so they read input
    /// from this parser's token stream. Calling it again replaces every instance with a new one.
    /// </summary>
    private void InitializeCyclicDFAs()
    {this.dfa12 = new DFA12(this);
	    // Each constructor receives the same parser instance, so the DFAs share that instance's
	    // input and state rather than holding separate copies.
	    this.dfa16 = new DFA16(this);
	    this.dfa19 = new DFA19(this);
	    this.dfa20 = new DFA20(this);
	    this.dfa21 = new DFA21(this);
	    this.dfa22 = new DFA22(this);
	    this.dfa23 = new DFA23(this);
	    // Last of the eight assignments; the order of construction does not matter, because no DFA
	    // here is passed to another.
	    this.dfa24 = new DFA24(this);
	 }
}
