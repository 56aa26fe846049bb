using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the RegToRegMoves instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300RegToRegMoves : S300Delegate
    {
        /// <summary>
        /// Every rule of this delegate throws without touching the shared state. Its failed flag
        /// and backtracking level stay as they were, so a caller in backtracking mode gets an
        /// exception rather than a failed flag.
        /// </summary>
        public S300_S300RegToRegMoves(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        /// <summary>
        /// Only the inherited Start, Stop and Tree, and no method in this class ever sets them.
        /// </summary>
        public class acc_high_low_return : ParserRuleReturnScope
        {
        }

        public acc_high_low_return acc_high_low()
        {
            // Every rule passes decision 0 and state 0. The description string, which is the
            // rule's own name, is therefore the only field that tells these failures apart.
            throw new NoViableAltException("acc_high_low", 0, 0, input);
        }

        public class acc_sat_high_return : ParserRuleReturnScope
        {
        }

        public acc_sat_high_return acc_sat_high()
        {
            throw new NoViableAltException("acc_sat_high", 0, 0, input);
        }

        public class accum_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// There is no try block here, unlike the keyword rules of the SpecialInstr delegate. No
        /// error is reported, no recovery runs and no token is consumed, so the caller can still
        /// try another path from the same position.
        /// </summary>
        public accum_return accum()
        {
            throw new NoViableAltException("accum", 0, 0, input);
        }

        public class accum_fields_return : ParserRuleReturnScope
        {
        }

        public accum_fields_return accum_fields()
        {
            throw new NoViableAltException("accum_fields", 0, 0, input);
        }

        public class accums_return : ParserRuleReturnScope
        {
        }

        public accums_return accums()
        {
            throw new NoViableAltException("accums", 0, 0, input);
        }

        public class cdb_reg_return : ParserRuleReturnScope
        {
        }

        public cdb_reg_return cdb_reg()
        {
            throw new NoViableAltException("cdb_reg", 0, 0, input);
        }

        public class complex_complex_return : ParserRuleReturnScope
        {
        }

        public complex_complex_return complex_complex()
        {
            throw new NoViableAltException("complex_complex", 0, 0, input);
        }

        public class complex_regs_return : ParserRuleReturnScope
        {
        }

        public complex_regs_return complex_regs()
        {
            throw new NoViableAltException("complex_regs", 0, 0, input);
        }

        public class cplx_xy_return : ParserRuleReturnScope
        {
        }

        public cplx_xy_return cplx_xy()
        {
            throw new NoViableAltException("cplx_xy", 0, 0, input);
        }

        public class misc_return : ParserRuleReturnScope
        {
        }

        public misc_return misc()
        {
            throw new NoViableAltException("misc", 0, 0, input);
        }

        public class misc_regs_return : ParserRuleReturnScope
        {
        }

        public misc_regs_return misc_regs()
        {
            throw new NoViableAltException("misc_regs", 0, 0, input);
        }

        public class move_to_ab_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// move_to_ab and the other move rules behave alike. Each exception records input's current
        /// token and index as it is constructed, so all of them point at the token where the rule
        /// was entered.
        /// </summary>
        public move_to_ab_return move_to_ab()
        {
            throw new NoViableAltException("move_to_ab", 0, 0, input);
        }

        public class move_to_ab_src_return : ParserRuleReturnScope
        {
        }

        public move_to_ab_src_return move_to_ab_src()
        {
            throw new NoViableAltException("move_to_ab_src", 0, 0, input);
        }

        public class move_to_complex_return : ParserRuleReturnScope
        {
        }

        public move_to_complex_return move_to_complex()
        {
            throw new NoViableAltException("move_to_complex", 0, 0, input);
        }

        public class move_to_iblm_src_return : ParserRuleReturnScope
        {
        }

        public move_to_iblm_src_return move_to_iblm_src()
        {
            throw new NoViableAltException("move_to_iblm_src", 0, 0, input);
        }

        public class move_to_xy_dbl_src_return : ParserRuleReturnScope
        {
        }

        public move_to_xy_dbl_src_return move_to_xy_dbl_src()
        {
            throw new NoViableAltException("move_to_xy_dbl_src", 0, 0, input);
        }

        public class move_to_xy_src_return : ParserRuleReturnScope
        {
        }

        public move_to_xy_src_return move_to_xy_src()
        {
            throw new NoViableAltException("move_to_xy_src", 0, 0, input);
        }

        public class pointer_return : ParserRuleReturnScope
        {
        }

        public pointer_return pointer()
        {
            throw new NoViableAltException("pointer", 0, 0, input);
        }

        public class pointer_fields_return : ParserRuleReturnScope
        {
        }

        public pointer_fields_return pointer_fields()
        {
            throw new NoViableAltException("pointer_fields", 0, 0, input);
        }

        public class reg_move_to_cdb_return : ParserRuleReturnScope
        {
        }

        public reg_move_to_cdb_return reg_move_to_cdb()
        {
            throw new NoViableAltException("reg_move_to_cdb", 0, 0, input);
        }

        public class reg_move_to_iblm_return : ParserRuleReturnScope
        {
        }

        public reg_move_to_iblm_return reg_move_to_iblm()
        {
            throw new NoViableAltException("reg_move_to_iblm", 0, 0, input);
        }

        public class reg_move_to_misc_return : ParserRuleReturnScope
        {
        }

        public reg_move_to_misc_return reg_move_to_misc()
        {
            throw new NoViableAltException("reg_move_to_misc", 0, 0, input);
        }

        public class reg_move_to_xy_return : ParserRuleReturnScope
        {
        }

        public reg_move_to_xy_return reg_move_to_xy()
        {
            throw new NoViableAltException("reg_move_to_xy", 0, 0, input);
        }

        public class reg_move_to_xy_dbl_return : ParserRuleReturnScope
        {
        }

        public reg_move_to_xy_dbl_return reg_move_to_xy_dbl()
        {
            throw new NoViableAltException("reg_move_to_xy_dbl", 0, 0, input);
        }

        public class regx_return : ParserRuleReturnScope
        {
        }

        public regx_return regx()
        {
            throw new NoViableAltException("regx", 0, 0, input);
        }

        public class regxy_return : ParserRuleReturnScope
        {
        }

        public regxy_return regxy()
        {
            throw new NoViableAltException("regxy", 0, 0, input);
        }

        public class regxym_return : ParserRuleReturnScope
        {
        }

        public regxym_return regxym()
        {
            throw new NoViableAltException("regxym", 0, 0, input);
        }

        public class regy_return : ParserRuleReturnScope
        {
        }

        public regy_return regy()
        {
            throw new NoViableAltException("regy", 0, 0, input);
        }

        public class xy0_return : ParserRuleReturnScope
        {
        }

        public xy0_return xy0()
        {
            throw new NoViableAltException("xy0", 0, 0, input);
        }

        public class xy1_return : ParserRuleReturnScope
        {
        }

        public xy1_return xy1()
        {
            throw new NoViableAltException("xy1", 0, 0, input);
        }

        public class xy_xy_dbl_return : ParserRuleReturnScope
        {
        }

        public xy_xy_dbl_return xy_xy_dbl()
        {
            // As with the rules above, the exception escapes to the caller. Any error node for
            // this input has to be built by whoever catches it.
            throw new NoViableAltException("xy_xy_dbl", 0, 0, input);
        }
    }
}
