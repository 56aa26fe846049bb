using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the Ctrl_Inst_G1 instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300Ctrl_Inst_G1 : S300Delegate
    {
        public S300_S300Ctrl_Inst_G1(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class cond_break_return : ParserRuleReturnScope
        {
        }

        public cond_break_return cond_break()
        {
            throw new NoViableAltException("cond_break", 0, 0, input);
        }

        public class condition_regs_return : ParserRuleReturnScope
        {
        }

        public condition_regs_return condition_regs()
        {
            throw new NoViableAltException("condition_regs", 0, 0, input);
        }

        public class ctrl_inst_g1_return : ParserRuleReturnScope
        {
        }

        public ctrl_inst_g1_return ctrl_inst_g1()
        {
            throw new NoViableAltException("ctrl_inst_g1", 0, 0, input);
        }

        public class do_A_or_B_return : ParserRuleReturnScope
        {
        }

        public do_A_or_B_return do_A_or_B()
        {
            throw new NoViableAltException("do_A_or_B", 0, 0, input);
        }

        public class do_label_return : ParserRuleReturnScope
        {
        }

        public do_label_return do_label()
        {
            throw new NoViableAltException("do_label", 0, 0, input);
        }

        public class if_cond_return : ParserRuleReturnScope
        {
        }

        public if_cond_return if_cond()
        {
            throw new NoViableAltException("if_cond", 0, 0, input);
        }

        public class imm_adress_return : ParserRuleReturnScope
        {
        }

        public imm_adress_return imm_adress()
        {
            throw new NoViableAltException("imm_adress", 0, 0, input);
        }
    }
}
