using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the Imm_LoadStore instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300Imm_LoadStore : S300Delegate
    {
        /// <summary>
        /// The shared state passed in must be the root parser's instance, so a failure here is
        /// reported and recovered within the same error state.
        /// </summary>
        public S300_S300Imm_LoadStore(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class accum_load_imm_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// Every rule here throws at once, before reading or consuming input. The return scope type
        /// exists only for the signature and is never filled.
        /// </summary>
        public accum_load_imm_return accum_load_imm()
        {
            throw new NoViableAltException("accum_load_imm", 0, 0, input);
        }

        public class accum_store_imm_return : ParserRuleReturnScope
        {
        }

        public accum_store_imm_return accum_store_imm()
        {
            throw new NoViableAltException("accum_store_imm", 0, 0, input);
        }

        public class cplx_ld_ab_imm_return : ParserRuleReturnScope
        {
        }

        public cplx_ld_ab_imm_return cplx_ld_ab_imm()
        {
            throw new NoViableAltException("cplx_ld_ab_imm", 0, 0, input);
        }

        public class cplx_ld_xy_imm_return : ParserRuleReturnScope
        {
        }

        public cplx_ld_xy_imm_return cplx_ld_xy_imm()
        {
            throw new NoViableAltException("cplx_ld_xy_imm", 0, 0, input);
        }

        public class cplx_st_ab_imm_return : ParserRuleReturnScope
        {
        }

        public cplx_st_ab_imm_return cplx_st_ab_imm()
        {
            throw new NoViableAltException("cplx_st_ab_imm", 0, 0, input);
        }

        public class cplx_st_xy_imm_return : ParserRuleReturnScope
        {
        }

        public cplx_st_xy_imm_return cplx_st_xy_imm()
        {
            throw new NoViableAltException("cplx_st_xy_imm", 0, 0, input);
        }

        public class imm_addr_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// imm_addr, imm_memory, imm_offset and imm_var all fail the same way. A caller trying them
        /// in turn gets the exception from the first one it calls and never reaches the others.
        /// </summary>
        public imm_addr_return imm_addr()
        {
            throw new NoViableAltException("imm_addr", 0, 0, input);
        }

        public class imm_memory_return : ParserRuleReturnScope
        {
        }

        public imm_memory_return imm_memory()
        {
            throw new NoViableAltException("imm_memory", 0, 0, input);
        }

        public class imm_offset_return : ParserRuleReturnScope
        {
        }

        public imm_offset_return imm_offset()
        {
            throw new NoViableAltException("imm_offset", 0, 0, input);
        }

        public class imm_var_return : ParserRuleReturnScope
        {
        }

        public imm_var_return imm_var()
        {
            throw new NoViableAltException("imm_var", 0, 0, input);
        }

        public class immt_return : ParserRuleReturnScope
        {
        }

        public immt_return immt()
        {
            throw new NoViableAltException("immt", 0, 0, input);
        }

        public class mov_reg_load_imm_return : ParserRuleReturnScope
        {
        }

        public mov_reg_load_imm_return mov_reg_load_imm()
        {
            throw new NoViableAltException("mov_reg_load_imm", 0, 0, input);
        }

        public class mov_reg_store_imm_return : ParserRuleReturnScope
        {
        }

        public mov_reg_store_imm_return mov_reg_store_imm()
        {
            throw new NoViableAltException("mov_reg_store_imm", 0, 0, input);
        }

        public class pointer_load_imm_return : ParserRuleReturnScope
        {
        }

        public pointer_load_imm_return pointer_load_imm()
        {
            throw new NoViableAltException("pointer_load_imm", 0, 0, input);
        }

        public class pointer_store_imm_return : ParserRuleReturnScope
        {
        }

        public pointer_store_imm_return pointer_store_imm()
        {
            throw new NoViableAltException("pointer_store_imm", 0, 0, input);
        }

        public class reg_xym_imm_return : ParserRuleReturnScope
        {
        }

        public reg_xym_imm_return reg_xym_imm()
        {
            throw new NoViableAltException("reg_xym_imm", 0, 0, input);
        }

        public class xy_wide_imm_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// The message string is the only part of the exception that identifies the rule, because
        /// the decision and state numbers are 0 everywhere.
        /// </summary>
        public xy_wide_imm_return xy_wide_imm()
        {
            throw new NoViableAltException("xy_wide_imm", 0, 0, input);
        }

        public class xym_load_imm_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// The load and store variants fail identically, so the load/store direction makes no
        /// difference to which token is reported.
        /// </summary>
        public xym_load_imm_return xym_load_imm()
        {
            throw new NoViableAltException("xym_load_imm", 0, 0, input);
        }

        public class xym_store_imm_return : ParserRuleReturnScope
        {
        }

        public xym_store_imm_return xym_store_imm()
        {
            throw new NoViableAltException("xym_store_imm", 0, 0, input);
        }
    }
}
