using Antlr.Runtime;
using Antlr.Runtime.Tree;

// Rules the generated code calls whose bodies are not in the sources. Each reports its input as
// not recognised (NoViableAltException, which the calling rule reports through ErrorMgr).
namespace Sigma300
{
    public partial class S300Parser
    {
        /// <summary>
        /// Every call ends in the exception, so no assign_ops_return is ever produced here and
        /// callers receive no tree or token range from it.
        /// </summary>
        public assign_ops_return assign_ops()
        {
            // Nothing is consumed before the throw, so the exception records the position of the
            // current lookahead, which is the first token this rule would have covered. Decision
            // and state are 0 in every method of this file, so only the description string tells
            // one rule's exception from another's. Keep that string equal to the method name if a
            // rule is renamed.
            throw new NoViableAltException("assign_ops", 0, 0, input);
        }

        public doifcb_return doifcb()
        {
            throw new NoViableAltException("doifcb", 0, 0, input);
        }

        public empty_instr_return empty_instr()
        {
            throw new NoViableAltException("empty_instr", 0, 0, input);
        }

        public pipeline_return pipeline()
        {
            throw new NoViableAltException("pipeline", 0, 0, input);
        }

        public skip_return skip()
        {
            throw new NoViableAltException("skip", 0, 0, input);
        }
    }

    public partial class S300TreeParser
    {
        /// <summary>
        /// Here input is the tree node stream, so the exception takes its position from the current
        /// tree node rather than from a token. This alu_func is separate from
        /// S300_S300SingleALU.alu_func: each class has its own method and return type, and changing
        /// one leaves the other as it is.
        /// </summary>
        public alu_func_return alu_func()
        {
            throw new NoViableAltException("alu_func", 0, 0, input);
        }

        /// <summary>
        /// Adds no members to TreeRuleReturnScope. alu_instruction below never returns an instance,
        /// so nothing in this file sets its Start node.
        /// </summary>
        public class alu_instruction_return : TreeRuleReturnScope
        {
        }

        /// <summary>
        /// Throws on entry; the walk does not descend into the node it was given.
        /// </summary>
        public alu_instruction_return alu_instruction()
        {
            throw new NoViableAltException("alu_instruction", 0, 0, input);
        }

        /// <summary>
        /// Empty scope type that exists only as the declared return of condaluupdate, which never
        /// returns.
        /// </summary>
        public class condaluupdate_return : TreeRuleReturnScope
        {
        }

        public condaluupdate_return condaluupdate()
        {
            throw new NoViableAltException("condaluupdate", 0, 0, input);
        }

        /// <summary>
        /// Like the other empty scopes in this class, it carries only what TreeRuleReturnScope
        /// declares.
        /// </summary>
        public class cplx_cplx_mult_return : TreeRuleReturnScope
        {
        }

        public cplx_cplx_mult_return cplx_cplx_mult()
        {
            throw new NoViableAltException("cplx_cplx_mult", 0, 0, input);
        }

        public class cplx_dm1_ptr_inc_return : TreeRuleReturnScope
        {
        }

        public cplx_dm1_ptr_inc_return cplx_dm1_ptr_inc()
        {
            throw new NoViableAltException("cplx_dm1_ptr_inc", 0, 0, input);
        }

        /// <summary>
        /// Declared as bool rather than a return scope like its neighbours. It never yields a
        /// value, because the exception leaves before any return, so a caller that tests the result
        /// never reaches the test.
        /// </summary>
        public bool cplx_ld_xyab()
        {
            throw new NoViableAltException("cplx_ld_xyab", 0, 0, input);
        }

        /// <summary>
        /// Same rule name as S300_S300CplxParallel.cplx_ldst_dm1, but declared in a different
        /// class, so the two return types are distinct and neither can stand in for the other.
        /// </summary>
        public class cplx_ldst_dm1_return : TreeRuleReturnScope
        {
        }

        /// <summary>
        /// Throws with the same description string as the method of the same name in
        /// S300_S300CplxParallel. The exception type says which parser raised it, but the string
        /// does not.
        /// </summary>
        public cplx_ldst_dm1_return cplx_ldst_dm1()
        {
            throw new NoViableAltException("cplx_ldst_dm1", 0, 0, input);
        }

        /// <summary>
        /// Unlike the rules around it, this one declares no return scope in this class. Its return
        /// type comes from elsewhere in S300TreeParser.
        /// </summary>
        public cplx_ptr_rvb_return cplx_ptr_rvb()
        {
            throw new NoViableAltException("cplx_ptr_rvb", 0, 0, input);
        }

        public class cplx_real_mult_return : TreeRuleReturnScope
        {
        }

        public cplx_real_mult_return cplx_real_mult()
        {
            throw new NoViableAltException("cplx_real_mult", 0, 0, input);
        }

        /// <summary>
        /// Empty scope for cplx_store_dm0. S300_S300CplxParallel has a method of the same name with
        /// its own return type.
        /// </summary>
        public class cplx_store_dm0_return : TreeRuleReturnScope
        {
        }

        public cplx_store_dm0_return cplx_store_dm0()
        {
            throw new NoViableAltException("cplx_store_dm0", 0, 0, input);
        }

        public class cplxconj_cplx_mult_return : TreeRuleReturnScope
        {
        }

        public cplxconj_cplx_mult_return cplxconj_cplx_mult()
        {
            throw new NoViableAltException("cplxconj_cplx_mult", 0, 0, input);
        }

        public class cplxconj_real_mult_return : TreeRuleReturnScope
        {
        }

        public cplxconj_real_mult_return cplxconj_real_mult()
        {
            throw new NoViableAltException("cplxconj_real_mult", 0, 0, input);
        }

        public class ctrl_instruction_return : TreeRuleReturnScope
        {
        }

        public ctrl_instruction_return ctrl_instruction()
        {
            throw new NoViableAltException("ctrl_instruction", 0, 0, input);
        }

        public class dualmult_return : TreeRuleReturnScope
        {
        }

        public dualmult_return dualmult()
        {
            throw new NoViableAltException("dualmult", 0, 0, input);
        }

        /// <summary>
        /// The return type is declared outside this file, while the neighbouring tree rules declare
        /// theirs here. Either way, no value is returned.
        /// </summary>
        public mult_accums_return mult_accums()
        {
            throw new NoViableAltException("mult_accums", 0, 0, input);
        }

        public class mult_dots2_return : TreeRuleReturnScope
        {
        }

        public mult_dots2_return mult_dots2()
        {
            throw new NoViableAltException("mult_dots2", 0, 0, input);
        }

        public class mult_dots3_return : TreeRuleReturnScope
        {
        }

        public mult_dots3_return mult_dots3()
        {
            throw new NoViableAltException("mult_dots3", 0, 0, input);
        }

        public class mult_dots4_return : TreeRuleReturnScope
        {
        }

        public mult_dots4_return mult_dots4()
        {
            throw new NoViableAltException("mult_dots4", 0, 0, input);
        }

        /// <summary>
        /// The bank1 and bank2 scopes are separate empty types, so a value of one cannot be passed
        /// where the other is expected, even though both are empty.
        /// </summary>
        public class mult_src0_bank1_return : TreeRuleReturnScope
        {
        }

        public mult_src0_bank1_return mult_src0_bank1()
        {
            throw new NoViableAltException("mult_src0_bank1", 0, 0, input);
        }

        public class mult_src0_bank2_return : TreeRuleReturnScope
        {
        }

        public mult_src0_bank2_return mult_src0_bank2()
        {
            throw new NoViableAltException("mult_src0_bank2", 0, 0, input);
        }
    }

    public partial class S300_S300CplxParallel
    {
        /// <summary>
        /// Every rule in this class throws on entry, reporting the current token with the rule's
        /// own name. cplx_ldst_dm1 and cplx_store_dm0 share names with S300TreeParser methods but
        /// are separate members of a different class.
        /// </summary>
        public cplx_ldst_dm0_return cplx_ldst_dm0()
        {
            throw new NoViableAltException("cplx_ldst_dm0", 0, 0, input);
        }

        public cplx_ldst_dm1_return cplx_ldst_dm1()
        {
            throw new NoViableAltException("cplx_ldst_dm1", 0, 0, input);
        }

        public cplx_load_dm0_return cplx_load_dm0()
        {
            throw new NoViableAltException("cplx_load_dm0", 0, 0, input);
        }

        public cplx_load_dm1_return cplx_load_dm1()
        {
            throw new NoViableAltException("cplx_load_dm1", 0, 0, input);
        }

        public cplx_prll_ld_return cplx_prll_ld()
        {
            throw new NoViableAltException("cplx_prll_ld", 0, 0, input);
        }

        public cplx_prll_rb_dags_return cplx_prll_rb_dags()
        {
            throw new NoViableAltException("cplx_prll_rb_dags", 0, 0, input);
        }

        public cplx_store_dm0_return cplx_store_dm0()
        {
            throw new NoViableAltException("cplx_store_dm0", 0, 0, input);
        }

        public cpx_alu_op_return cpx_alu_op()
        {
            throw new NoViableAltException("cpx_alu_op", 0, 0, input);
        }
    }

    public partial class S300_S300DualMult
    {
        /// <summary>
        /// Each rule in this class throws before reading any input, so strm_src0a and strm_src0b
        /// fail at the same position when tried on the same lookahead.
        /// </summary>
        public strm_src0a_return strm_src0a()
        {
            throw new NoViableAltException("strm_src0a", 0, 0, input);
        }

        public strm_src0b_return strm_src0b()
        {
            throw new NoViableAltException("strm_src0b", 0, 0, input);
        }

        public xeven_return xeven()
        {
            throw new NoViableAltException("xeven", 0, 0, input);
        }

        public xeven_accum_a_return xeven_accum_a()
        {
            throw new NoViableAltException("xeven_accum_a", 0, 0, input);
        }

        public xevenpairs_return xevenpairs()
        {
            throw new NoViableAltException("xevenpairs", 0, 0, input);
        }
    }

    public partial class S300_S300Indx_LoadStore
    {
        /// <summary>
        /// All rules in this class throw at once with their own name and decision 0, state 0. The
        /// stream position is left as it was, which lets the caller's error handling see the same
        /// lookahead the rule saw.
        /// </summary>
        public accum_cplx_return accum_cplx()
        {
            throw new NoViableAltException("accum_cplx", 0, 0, input);
        }

        public accum_single_return accum_single()
        {
            throw new NoViableAltException("accum_single", 0, 0, input);
        }

        public accum_wide_return accum_wide()
        {
            throw new NoViableAltException("accum_wide", 0, 0, input);
        }

        /// <summary>
        /// Throws before any count is read, so no count value reaches the caller.
        /// </summary>
        public alloc_count_return alloc_count()
        {
            throw new NoViableAltException("alloc_count", 0, 0, input);
        }

        public allocpointer_return allocpointer()
        {
            throw new NoViableAltException("allocpointer", 0, 0, input);
        }

        public cplx_acc_xy_regs_return cplx_acc_xy_regs()
        {
            throw new NoViableAltException("cplx_acc_xy_regs", 0, 0, input);
        }

        public cplx_accum_fld_return cplx_accum_fld()
        {
            throw new NoViableAltException("cplx_accum_fld", 0, 0, input);
        }

        public cplx_accum_sgl_return cplx_accum_sgl()
        {
            throw new NoViableAltException("cplx_accum_sgl", 0, 0, input);
        }

        public cplx_accum_wide_return cplx_accum_wide()
        {
            throw new NoViableAltException("cplx_accum_wide", 0, 0, input);
        }

        public inc_dec_return inc_dec()
        {
            throw new NoViableAltException("inc_dec", 0, 0, input);
        }

        public inc_mod_return inc_mod()
        {
            throw new NoViableAltException("inc_mod", 0, 0, input);
        }

        public memories_return memories()
        {
            throw new NoViableAltException("memories", 0, 0, input);
        }

        public mov_regs_get_return mov_regs_get()
        {
            throw new NoViableAltException("mov_regs_get", 0, 0, input);
        }

        public mov_regs_set_return mov_regs_set()
        {
            throw new NoViableAltException("mov_regs_set", 0, 0, input);
        }

        public pointer_load_ix_return pointer_load_ix()
        {
            throw new NoViableAltException("pointer_load_ix", 0, 0, input);
        }

        /// <summary>
        /// pointer_pop and pointer_push both throw without touching the input, so neither changes
        /// the stream position.
        /// </summary>
        public pointer_pop_return pointer_pop()
        {
            throw new NoViableAltException("pointer_pop", 0, 0, input);
        }

        public pointer_push_return pointer_push()
        {
            throw new NoViableAltException("pointer_push", 0, 0, input);
        }

        public pointer_set_return pointer_set()
        {
            throw new NoViableAltException("pointer_set", 0, 0, input);
        }

        public pointer_store_ix_return pointer_store_ix()
        {
            throw new NoViableAltException("pointer_store_ix", 0, 0, input);
        }

        public pom_return pom()
        {
            throw new NoViableAltException("pom", 0, 0, input);
        }

        public pre_offset_return pre_offset()
        {
            throw new NoViableAltException("pre_offset", 0, 0, input);
        }

        public prt_inc_rb_return prt_inc_rb()
        {
            throw new NoViableAltException("prt_inc_rb", 0, 0, input);
        }

        public ptr_mod_idx_return ptr_mod_idx()
        {
            throw new NoViableAltException("ptr_mod_idx", 0, 0, input);
        }

        /// <summary>
        /// The reg_single, reg_double, reg_triple and reg_quad rules all fail the same way on
        /// entry, whatever register group follows.
        /// </summary>
        public reg_double_return reg_double()
        {
            throw new NoViableAltException("reg_double", 0, 0, input);
        }

        public reg_quad_return reg_quad()
        {
            throw new NoViableAltException("reg_quad", 0, 0, input);
        }

        public reg_single_return reg_single()
        {
            throw new NoViableAltException("reg_single", 0, 0, input);
        }

        public reg_triple_return reg_triple()
        {
            throw new NoViableAltException("reg_triple", 0, 0, input);
        }

        public reg_xym_return reg_xym()
        {
            throw new NoViableAltException("reg_xym", 0, 0, input);
        }

        public x_double_return x_double()
        {
            throw new NoViableAltException("x_double", 0, 0, input);
        }

        public x_single_return x_single()
        {
            throw new NoViableAltException("x_single", 0, 0, input);
        }

        public xy_complex_return xy_complex()
        {
            throw new NoViableAltException("xy_complex", 0, 0, input);
        }

        public xy_complex_sgl_return xy_complex_sgl()
        {
            throw new NoViableAltException("xy_complex_sgl", 0, 0, input);
        }

        public xy_complex_wide_return xy_complex_wide()
        {
            throw new NoViableAltException("xy_complex_wide", 0, 0, input);
        }

        public xy_misc_load_idx_return xy_misc_load_idx()
        {
            throw new NoViableAltException("xy_misc_load_idx", 0, 0, input);
        }

        public xy_misc_store_idx_return xy_misc_store_idx()
        {
            throw new NoViableAltException("xy_misc_store_idx", 0, 0, input);
        }

        public xy_single_return xy_single()
        {
            throw new NoViableAltException("xy_single", 0, 0, input);
        }

        public xy_wide_return xy_wide()
        {
            throw new NoViableAltException("xy_wide", 0, 0, input);
        }

        public xym_regs_get_return xym_regs_get()
        {
            throw new NoViableAltException("xym_regs_get", 0, 0, input);
        }

        public xym_regs_pop_return xym_regs_pop()
        {
            throw new NoViableAltException("xym_regs_pop", 0, 0, input);
        }

        public xym_regs_set_return xym_regs_set()
        {
            throw new NoViableAltException("xym_regs_set", 0, 0, input);
        }

        public y_quad_return y_quad()
        {
            throw new NoViableAltException("y_quad", 0, 0, input);
        }

        public y_single_return y_single()
        {
            throw new NoViableAltException("y_single", 0, 0, input);
        }
    }

    public partial class S300_S300RealParallel
    {
        /// <summary>
        /// Every rule in this class throws on entry with its own name as the description. None of
        /// them advances the token stream.
        /// </summary>
        public dual_data_1B_return dual_data_1B()
        {
            throw new NoViableAltException("dual_data_1B", 0, 0, input);
        }

        public dual_x0_return dual_x0()
        {
            throw new NoViableAltException("dual_x0", 0, 0, input);
        }

        public dual_x2_return dual_x2()
        {
            throw new NoViableAltException("dual_x2", 0, 0, input);
        }

        public dual_x4_return dual_x4()
        {
            throw new NoViableAltException("dual_x4", 0, 0, input);
        }

        public prll_accum_fld_return prll_accum_fld()
        {
            throw new NoViableAltException("prll_accum_fld", 0, 0, input);
        }

        public prll_ldst_dm0_return prll_ldst_dm0()
        {
            throw new NoViableAltException("prll_ldst_dm0", 0, 0, input);
        }

        public prll_ldst_dm1_return prll_ldst_dm1()
        {
            throw new NoViableAltException("prll_ldst_dm1", 0, 0, input);
        }

        public prll_load_dm0_return prll_load_dm0()
        {
            throw new NoViableAltException("prll_load_dm0", 0, 0, input);
        }

        public prll_load_dm1_return prll_load_dm1()
        {
            throw new NoViableAltException("prll_load_dm1", 0, 0, input);
        }

        public prll_store_dm0_return prll_store_dm0()
        {
            throw new NoViableAltException("prll_store_dm0", 0, 0, input);
        }

        public prll_store_dm1_return prll_store_dm1()
        {
            throw new NoViableAltException("prll_store_dm1", 0, 0, input);
        }

        public ptr_mod_return ptr_mod()
        {
            throw new NoViableAltException("ptr_mod", 0, 0, input);
        }

        /// <summary>
        /// The x_N_pairs rules differ only in name and return type, and each fails at the current
        /// token.
        /// </summary>
        public x_0_pairs_return x_0_pairs()
        {
            throw new NoViableAltException("x_0_pairs", 0, 0, input);
        }

        public x_1_pairs_return x_1_pairs()
        {
            throw new NoViableAltException("x_1_pairs", 0, 0, input);
        }

        public x_2_pairs_return x_2_pairs()
        {
            throw new NoViableAltException("x_2_pairs", 0, 0, input);
        }

        public x_3_pairs_return x_3_pairs()
        {
            throw new NoViableAltException("x_3_pairs", 0, 0, input);
        }

        public x_single_pll_return x_single_pll()
        {
            throw new NoViableAltException("x_single_pll", 0, 0, input);
        }

        public xy_double_pll_return xy_double_pll()
        {
            throw new NoViableAltException("xy_double_pll", 0, 0, input);
        }

        public xy_quad_pll_return xy_quad_pll()
        {
            throw new NoViableAltException("xy_quad_pll", 0, 0, input);
        }

        public xy_single_pll_return xy_single_pll()
        {
            throw new NoViableAltException("xy_single_pll", 0, 0, input);
        }

        public xy_triple_pll_return xy_triple_pll()
        {
            throw new NoViableAltException("xy_triple_pll", 0, 0, input);
        }

        public y_0_pairs_return y_0_pairs()
        {
            throw new NoViableAltException("y_0_pairs", 0, 0, input);
        }

        public y_single_pll_return y_single_pll()
        {
            throw new NoViableAltException("y_single_pll", 0, 0, input);
        }
    }

    public partial class S300_S300SingleALU
    {
        /// <summary>
        /// Each rule in this class throws on entry and returns nothing. The description string is
        /// the only per-rule detail in the exception.
        /// </summary>
        public alu_abs_return alu_abs()
        {
            throw new NoViableAltException("alu_abs", 0, 0, input);
        }

        public alu_const_val_return alu_const_val()
        {
            throw new NoViableAltException("alu_const_val", 0, 0, input);
        }

        public alu_cplx_eval_return alu_cplx_eval()
        {
            throw new NoViableAltException("alu_cplx_eval", 0, 0, input);
        }

        public alu_cplx_func_return alu_cplx_func()
        {
            throw new NoViableAltException("alu_cplx_func", 0, 0, input);
        }

        public alu_cplx_img_return alu_cplx_img()
        {
            throw new NoViableAltException("alu_cplx_img", 0, 0, input);
        }

        public alu_cplx_math_return alu_cplx_math()
        {
            throw new NoViableAltException("alu_cplx_math", 0, 0, input);
        }

        public alu_cplx_math0_return alu_cplx_math0()
        {
            throw new NoViableAltException("alu_cplx_math0", 0, 0, input);
        }

        public alu_cplx_math2_return alu_cplx_math2()
        {
            throw new NoViableAltException("alu_cplx_math2", 0, 0, input);
        }

        public alu_cplx_math3_return alu_cplx_math3()
        {
            throw new NoViableAltException("alu_cplx_math3", 0, 0, input);
        }

        public alu_cplx_rhs_eval_return alu_cplx_rhs_eval()
        {
            throw new NoViableAltException("alu_cplx_rhs_eval", 0, 0, input);
        }

        public alu_cplx_shift_return alu_cplx_shift()
        {
            throw new NoViableAltException("alu_cplx_shift", 0, 0, input);
        }

        /// <summary>
        /// Shares its name with S300TreeParser.alu_func, but it is a separate method whose
        /// exception comes from the token stream rather than the tree node stream.
        /// </summary>
        public alu_func_return alu_func()
        {
            throw new NoViableAltException("alu_func", 0, 0, input);
        }

        public alu_func_abs_return alu_func_abs()
        {
            throw new NoViableAltException("alu_func_abs", 0, 0, input);
        }

        public alu_imm_shift_return alu_imm_shift()
        {
            throw new NoViableAltException("alu_imm_shift", 0, 0, input);
        }

        public alu_logic_eval_a_return alu_logic_eval_a()
        {
            throw new NoViableAltException("alu_logic_eval_a", 0, 0, input);
        }

        public alu_logic_eval_a_cmp_return alu_logic_eval_a_cmp()
        {
            throw new NoViableAltException("alu_logic_eval_a_cmp", 0, 0, input);
        }

        public alu_logic_eval_b_return alu_logic_eval_b()
        {
            throw new NoViableAltException("alu_logic_eval_b", 0, 0, input);
        }

        public alu_logic_eval_b_cmp_return alu_logic_eval_b_cmp()
        {
            throw new NoViableAltException("alu_logic_eval_b_cmp", 0, 0, input);
        }

        public alu_lsb_return alu_lsb()
        {
            throw new NoViableAltException("alu_lsb", 0, 0, input);
        }

        public alu_math2_funcs_return alu_math2_funcs()
        {
            throw new NoViableAltException("alu_math2_funcs", 0, 0, input);
        }

        public alu_math2_nfuncs_return alu_math2_nfuncs()
        {
            throw new NoViableAltException("alu_math2_nfuncs", 0, 0, input);
        }

        public alu_op_return alu_op()
        {
            throw new NoViableAltException("alu_op", 0, 0, input);
        }

        public alu_real_assign_return alu_real_assign()
        {
            throw new NoViableAltException("alu_real_assign", 0, 0, input);
        }

        public alu_real_eval_a_return alu_real_eval_a()
        {
            throw new NoViableAltException("alu_real_eval_a", 0, 0, input);
        }

        public alu_real_eval_b_return alu_real_eval_b()
        {
            throw new NoViableAltException("alu_real_eval_b", 0, 0, input);
        }

        public alu_real_eval_b_cmp_return alu_real_eval_b_cmp()
        {
            throw new NoViableAltException("alu_real_eval_b_cmp", 0, 0, input);
        }

        public alu_real_logic_return alu_real_logic()
        {
            throw new NoViableAltException("alu_real_logic", 0, 0, input);
        }

        public alu_real_logic_cmp_return alu_real_logic_cmp()
        {
            throw new NoViableAltException("alu_real_logic_cmp", 0, 0, input);
        }

        public alu_real_math2_return alu_real_math2()
        {
            throw new NoViableAltException("alu_real_math2", 0, 0, input);
        }

        public alu_real_math_cmp_return alu_real_math_cmp()
        {
            throw new NoViableAltException("alu_real_math_cmp", 0, 0, input);
        }

        public alu_real_ops_return alu_real_ops()
        {
            throw new NoViableAltException("alu_real_ops", 0, 0, input);
        }

        public alu_shift_return alu_shift()
        {
            throw new NoViableAltException("alu_shift", 0, 0, input);
        }

        /// <summary>
        /// Throws before any condition token is matched, so the caller never gets a condition code
        /// from this rule.
        /// </summary>
        public cond_code_return cond_code()
        {
            throw new NoViableAltException("cond_code", 0, 0, input);
        }

        public logic_opers_return logic_opers()
        {
            throw new NoViableAltException("logic_opers", 0, 0, input);
        }

        public logic_opers_cpm_return logic_opers_cpm()
        {
            throw new NoViableAltException("logic_opers_cpm", 0, 0, input);
        }

        public update_cplx_cond_return update_cplx_cond()
        {
            throw new NoViableAltException("update_cplx_cond", 0, 0, input);
        }
    }

    public partial class S300_S300SingleMult
    {
        /// <summary>
        /// Every rule in this class throws on entry with its own name, decision 0 and state 0, and
        /// leaves the input position unchanged.
        /// </summary>
        public acc_full_return acc_full()
        {
            throw new NoViableAltException("acc_full", 0, 0, input);
        }

        public cplx_cplx_return cplx_cplx()
        {
            throw new NoViableAltException("cplx_cplx", 0, 0, input);
        }

        public cplxconj_return cplxconj()
        {
            throw new NoViableAltException("cplxconj", 0, 0, input);
        }

        public cplxconj_cplx_return cplxconj_cplx()
        {
            throw new NoViableAltException("cplxconj_cplx", 0, 0, input);
        }

        public dbl_sgl_return dbl_sgl()
        {
            throw new NoViableAltException("dbl_sgl", 0, 0, input);
        }

        public dbl_sgl_oprds_return dbl_sgl_oprds()
        {
            throw new NoViableAltException("dbl_sgl_oprds", 0, 0, input);
        }

        public dot2_dble_prec_return dot2_dble_prec()
        {
            throw new NoViableAltException("dot2_dble_prec", 0, 0, input);
        }

        public dots2_src1_return dots2_src1()
        {
            throw new NoViableAltException("dots2_src1", 0, 0, input);
        }

        public dots3_return dots3()
        {
            throw new NoViableAltException("dots3", 0, 0, input);
        }

        public dots3_factors_return dots3_factors()
        {
            throw new NoViableAltException("dots3_factors", 0, 0, input);
        }

        public dots3_src_return dots3_src()
        {
            throw new NoViableAltException("dots3_src", 0, 0, input);
        }

        public dots3_src0_return dots3_src0()
        {
            throw new NoViableAltException("dots3_src0", 0, 0, input);
        }

        public dots3_src1_return dots3_src1()
        {
            throw new NoViableAltException("dots3_src1", 0, 0, input);
        }

        public dots4_return dots4()
        {
            throw new NoViableAltException("dots4", 0, 0, input);
        }

        public dots4_src_return dots4_src()
        {
            throw new NoViableAltException("dots4_src", 0, 0, input);
        }

        public dots4_src0_return dots4_src0()
        {
            throw new NoViableAltException("dots4_src0", 0, 0, input);
        }

        public dots4_src1_return dots4_src1()
        {
            throw new NoViableAltException("dots4_src1", 0, 0, input);
        }

        public regx_accum_return regx_accum()
        {
            throw new NoViableAltException("regx_accum", 0, 0, input);
        }

        public regx_fields_return regx_fields()
        {
            throw new NoViableAltException("regx_fields", 0, 0, input);
        }

        public sgl_sgl_oprds_return sgl_sgl_oprds()
        {
            throw new NoViableAltException("sgl_sgl_oprds", 0, 0, input);
        }

        public single_single_return single_single()
        {
            throw new NoViableAltException("single_single", 0, 0, input);
        }

        public source0_double_return source0_double()
        {
            throw new NoViableAltException("source0_double", 0, 0, input);
        }

        public source0_single_return source0_single()
        {
            throw new NoViableAltException("source0_single", 0, 0, input);
        }

        public source1_single_return source1_single()
        {
            throw new NoViableAltException("source1_single", 0, 0, input);
        }

        public x3_accum_return x3_accum()
        {
            throw new NoViableAltException("x3_accum", 0, 0, input);
        }

        public x3_fields_return x3_fields()
        {
            throw new NoViableAltException("x3_fields", 0, 0, input);
        }

        /// <summary>
        /// x3fields and x3_fields are separate rules with separate return types. Each reports under
        /// its own exact name, so the underscore is what tells the two exceptions apart.
        /// </summary>
        public x3fields_return x3fields()
        {
            throw new NoViableAltException("x3fields", 0, 0, input);
        }

        public x4_fields_return x4_fields()
        {
            throw new NoViableAltException("x4_fields", 0, 0, input);
        }

        public xfields_return xfields()
        {
            throw new NoViableAltException("xfields", 0, 0, input);
        }

        public y3fields_return y3fields()
        {
            throw new NoViableAltException("y3fields", 0, 0, input);
        }

        public y4fields_return y4fields()
        {
            throw new NoViableAltException("y4fields", 0, 0, input);
        }

        public ypairs_return ypairs()
        {
            throw new NoViableAltException("ypairs", 0, 0, input);
        }
    }
}
