using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the Ctrl_Inst_G2 instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300Ctrl_Inst_G2 : S300Delegate
    {
        /// <summary>
        /// Pass the root parser's state, not a new one, so that recovery and backtracking depth
        /// stay shared across all the delegates.
        /// </summary>
        public S300_S300Ctrl_Inst_G2(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class ctrl_inst_g2_return : ParserRuleReturnScope
        {
        }

        public ctrl_inst_g2_return ctrl_inst_g2()
        {
            // NoViableAltException records the token at the current position. Nothing is consumed
            // first, so error recovery starts at that same token.
            throw new NoViableAltException("ctrl_inst_g2", 0, 0, input);
        }

        public class do_imm_return : ParserRuleReturnScope
        {
        }

        public do_imm_return do_imm()
        {
            throw new NoViableAltException("do_imm", 0, 0, input);
        }

        public class jmp_call_idx_return : ParserRuleReturnScope
        {
        }

        public jmp_call_idx_return jmp_call_idx()
        {
            throw new NoViableAltException("jmp_call_idx", 0, 0, input);
        }

        public class jmp_call_imm_return : ParserRuleReturnScope
        {
        }

        public jmp_call_imm_return jmp_call_imm()
        {
            throw new NoViableAltException("jmp_call_imm", 0, 0, input);
        }

        public class jmp_call_prefix_return : ParserRuleReturnScope
        {
        }

        public jmp_call_prefix_return jmp_call_prefix()
        {
            throw new NoViableAltException("jmp_call_prefix", 0, 0, input);
        }

        public class jmp_call_ptr_return : ParserRuleReturnScope
        {
        }

        public jmp_call_ptr_return jmp_call_ptr()
        {
            throw new NoViableAltException("jmp_call_ptr", 0, 0, input);
        }

        /// <summary>
        /// The doubled suffix comes from the rule name jmp_call_return plus the _return that every
        /// scope class name carries.
        /// </summary>
        public class jmp_call_return_return : ParserRuleReturnScope
        {
        }

        public jmp_call_return_return jmp_call_return()
        {
            // Fails at the same position as jmp_call_prefix and jmp_call_suffix, since none of
            // them reads input before throwing.
            throw new NoViableAltException("jmp_call_return", 0, 0, input);
        }

        public class jmp_call_suffix_return : ParserRuleReturnScope
        {
        }

        public jmp_call_suffix_return jmp_call_suffix()
        {
            throw new NoViableAltException("jmp_call_suffix", 0, 0, input);
        }

        public class jmp_or_call_return : ParserRuleReturnScope
        {
        }

        public jmp_or_call_return jmp_or_call()
        {
            throw new NoViableAltException("jmp_or_call", 0, 0, input);
        }

        public class return_suffix_return : ParserRuleReturnScope
        {
        }

        public return_suffix_return return_suffix()
        {
            throw new NoViableAltException("return_suffix", 0, 0, input);
        }
    }
}
