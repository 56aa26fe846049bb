using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the MemToMem instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300MemToMem : S300Delegate
    {
        /// <summary>
        /// Same shared-state rule as the other delegates: the root parser's state object must be
        /// passed, not a new one.
        /// </summary>
        public S300_S300MemToMem(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class arg_i_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// Throws with the stream untouched. A caller sees the exception at the token it was about
        /// to match.
        /// </summary>
        public arg_i_return arg_i()
        {
            throw new NoViableAltException("arg_i", 0, 0, input);
        }

        public class idx_to_idx_return : ParserRuleReturnScope
        {
        }

        public idx_to_idx_return idx_to_idx()
        {
            throw new NoViableAltException("idx_to_idx", 0, 0, input);
        }

        public class idx_to_immed_return : ParserRuleReturnScope
        {
        }

        public idx_to_immed_return idx_to_immed()
        {
            throw new NoViableAltException("idx_to_immed", 0, 0, input);
        }

        public class immed_to_idx_return : ParserRuleReturnScope
        {
        }

        public immed_to_idx_return immed_to_idx()
        {
            throw new NoViableAltException("immed_to_idx", 0, 0, input);
        }

        public class immed_to_immed_return : ParserRuleReturnScope
        {
        }

        public immed_to_immed_return immed_to_immed()
        {
            throw new NoViableAltException("immed_to_immed", 0, 0, input);
        }

        /// <summary>
        /// The m0_m1 and m1_m0 forms (plain, _ii, _imm, _ix) each have their own rule and scope,
        /// and all fail alike with decision 0 and state 0.
        /// </summary>
        public class m0_m1_return : ParserRuleReturnScope
        {
        }

        public m0_m1_return m0_m1()
        {
            throw new NoViableAltException("m0_m1", 0, 0, input);
        }

        public class m0_m1_ii_return : ParserRuleReturnScope
        {
        }

        public m0_m1_ii_return m0_m1_ii()
        {
            throw new NoViableAltException("m0_m1_ii", 0, 0, input);
        }

        public class m0_m1_imm_return : ParserRuleReturnScope
        {
        }

        public m0_m1_imm_return m0_m1_imm()
        {
            throw new NoViableAltException("m0_m1_imm", 0, 0, input);
        }

        public class m0_m1_ix_return : ParserRuleReturnScope
        {
        }

        public m0_m1_ix_return m0_m1_ix()
        {
            throw new NoViableAltException("m0_m1_ix", 0, 0, input);
        }

        public class m1_m0_return : ParserRuleReturnScope
        {
        }

        public m1_m0_return m1_m0()
        {
            throw new NoViableAltException("m1_m0", 0, 0, input);
        }

        public class m1_m0_ii_return : ParserRuleReturnScope
        {
        }

        public m1_m0_ii_return m1_m0_ii()
        {
            throw new NoViableAltException("m1_m0_ii", 0, 0, input);
        }

        public class m1_m0_imm_return : ParserRuleReturnScope
        {
        }

        public m1_m0_imm_return m1_m0_imm()
        {
            throw new NoViableAltException("m1_m0_imm", 0, 0, input);
        }

        public class m1_m0_ix_return : ParserRuleReturnScope
        {
        }

        public m1_m0_ix_return m1_m0_ix()
        {
            throw new NoViableAltException("m1_m0_ix", 0, 0, input);
        }

        public class mem_mv_arg_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// mem_mv_arg does not try any of the m0/m1 rules before throwing, so the error carries
        /// this rule's name.
        /// </summary>
        public mem_mv_arg_return mem_mv_arg()
        {
            throw new NoViableAltException("mem_mv_arg", 0, 0, input);
        }

        public class move_idx_idx_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// The four move_ rules differ only in the name given to the exception. The input position
        /// they report is the same.
        /// </summary>
        public move_idx_idx_return move_idx_idx()
        {
            throw new NoViableAltException("move_idx_idx", 0, 0, input);
        }

        public class move_idx_imm_return : ParserRuleReturnScope
        {
        }

        public move_idx_imm_return move_idx_imm()
        {
            throw new NoViableAltException("move_idx_imm", 0, 0, input);
        }

        public class move_imm_idx_return : ParserRuleReturnScope
        {
        }

        public move_imm_idx_return move_imm_idx()
        {
            throw new NoViableAltException("move_imm_idx", 0, 0, input);
        }

        public class move_imm_imm_return : ParserRuleReturnScope
        {
        }

        public move_imm_imm_return move_imm_imm()
        {
            throw new NoViableAltException("move_imm_imm", 0, 0, input);
        }

        public class move_width_return : ParserRuleReturnScope
        {
        }

        public move_width_return move_width()
        {
            // move_width consumes nothing, so a caller that recovers from this exception finds the
            // width token still next in the stream.
            throw new NoViableAltException("move_width", 0, 0, input);
        }

        public class ptr_pre_or_modify_offset_return : ParserRuleReturnScope
        {
        }

        public ptr_pre_or_modify_offset_return ptr_pre_or_modify_offset()
        {
            // Like the rest of this class, this rule never returns a scope. Only the exception
            // reaches the caller.
            throw new NoViableAltException("ptr_pre_or_modify_offset", 0, 0, input);
        }
    }
}
