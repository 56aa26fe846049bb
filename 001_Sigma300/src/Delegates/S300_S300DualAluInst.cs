using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the DualAluInst instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300DualAluInst : S300Delegate
    {
        /// <summary>
        /// Same shared-state rule as the other delegates: the root parser's state object goes to
        /// the base, and no copy is made here.
        /// </summary>
        public S300_S300DualAluInst(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        /// <summary>
        /// The scope classes in this class add no fields. Since the rule methods always throw, none
        /// is constructed.
        /// </summary>
        public class dual_alu_abs_a_return : ParserRuleReturnScope
        {
        }

        public dual_alu_abs_a_return dual_alu_abs_a()
        {
            // Decision 0 and state 0 name no real prediction point. Only the first argument tells
            // which rule failed, so it must match the method name.
            throw new NoViableAltException("dual_alu_abs_a", 0, 0, input);
        }

        public class dual_alu_abs_b_return : ParserRuleReturnScope
        {
        }

        public dual_alu_abs_b_return dual_alu_abs_b()
        {
            throw new NoViableAltException("dual_alu_abs_b", 0, 0, input);
        }

        public class dual_alu_abs_s1a_return : ParserRuleReturnScope
        {
        }

        public dual_alu_abs_s1a_return dual_alu_abs_s1a()
        {
            throw new NoViableAltException("dual_alu_abs_s1a", 0, 0, input);
        }

        public class dual_alu_abs_s1b_return : ParserRuleReturnScope
        {
        }

        public dual_alu_abs_s1b_return dual_alu_abs_s1b()
        {
            throw new NoViableAltException("dual_alu_abs_s1b", 0, 0, input);
        }

        public class dual_alu_asym_a_return : ParserRuleReturnScope
        {
        }

        public dual_alu_asym_a_return dual_alu_asym_a()
        {
            throw new NoViableAltException("dual_alu_asym_a", 0, 0, input);
        }

        public class dual_alu_asym_b_return : ParserRuleReturnScope
        {
        }

        public dual_alu_asym_b_return dual_alu_asym_b()
        {
            throw new NoViableAltException("dual_alu_asym_b", 0, 0, input);
        }

        public class dual_alu_oper_return : ParserRuleReturnScope
        {
        }

        public dual_alu_oper_return dual_alu_oper()
        {
            // Any rule that calls dual_alu_oper also ends here by exception, with the input
            // position unchanged.
            throw new NoViableAltException("dual_alu_oper", 0, 0, input);
        }

        public class dual_alu_reg_a_return : ParserRuleReturnScope
        {
        }

        public dual_alu_reg_a_return dual_alu_reg_a()
        {
            throw new NoViableAltException("dual_alu_reg_a", 0, 0, input);
        }

        public class dual_alu_reg_b_return : ParserRuleReturnScope
        {
        }

        public dual_alu_reg_b_return dual_alu_reg_b()
        {
            throw new NoViableAltException("dual_alu_reg_b", 0, 0, input);
        }

        public class dual_alu_shift_a_return : ParserRuleReturnScope
        {
        }

        public dual_alu_shift_a_return dual_alu_shift_a()
        {
            throw new NoViableAltException("dual_alu_shift_a", 0, 0, input);
        }

        public class dual_alu_shift_b_return : ParserRuleReturnScope
        {
        }

        public dual_alu_shift_b_return dual_alu_shift_b()
        {
            throw new NoViableAltException("dual_alu_shift_b", 0, 0, input);
        }

        public class dual_shift_src1a_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// The src1a and src1b variants mirror each other, and both fail at the same token, since
        /// neither consumes input.
        /// </summary>
        public dual_shift_src1a_return dual_shift_src1a()
        {
            throw new NoViableAltException("dual_shift_src1a", 0, 0, input);
        }

        public class dual_shift_src1b_return : ParserRuleReturnScope
        {
        }

        public dual_shift_src1b_return dual_shift_src1b()
        {
            throw new NoViableAltException("dual_shift_src1b", 0, 0, input);
        }
    }
}
