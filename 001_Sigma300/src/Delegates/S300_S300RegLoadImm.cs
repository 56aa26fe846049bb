using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the RegLoadImm instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300RegLoadImm : S300Delegate
    {
        public S300_S300RegLoadImm(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class accum_set_imm_return : ParserRuleReturnScope
        {
        }

        public accum_set_imm_return accum_set_imm()
        {
            throw new NoViableAltException("accum_set_imm", 0, 0, input);
        }

        public class imm_val_return : ParserRuleReturnScope
        {
        }

        public imm_val_return imm_val()
        {
            throw new NoViableAltException("imm_val", 0, 0, input);
        }

        public class imm_val_type_return : ParserRuleReturnScope
        {
        }

        public imm_val_type_return imm_val_type()
        {
            throw new NoViableAltException("imm_val_type", 0, 0, input);
        }

        public class imm_xym_return : ParserRuleReturnScope
        {
        }

        public imm_xym_return imm_xym()
        {
            throw new NoViableAltException("imm_xym", 0, 0, input);
        }

        public class mod_mem_val_return : ParserRuleReturnScope
        {
        }

        public mod_mem_val_return mod_mem_val()
        {
            throw new NoViableAltException("mod_mem_val", 0, 0, input);
        }

        public class ptr_set_imm_return : ParserRuleReturnScope
        {
        }

        public ptr_set_imm_return ptr_set_imm()
        {
            throw new NoViableAltException("ptr_set_imm", 0, 0, input);
        }

        public class xym_set_imm_return : ParserRuleReturnScope
        {
        }

        public xym_set_imm_return xym_set_imm()
        {
            throw new NoViableAltException("xym_set_imm", 0, 0, input);
        }
    }
}
