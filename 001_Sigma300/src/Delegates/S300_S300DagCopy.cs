using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the DagCopy instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300DagCopy : S300Delegate
    {
        public S300_S300DagCopy(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class dag_copy_iblm_return : ParserRuleReturnScope
        {
        }

        public dag_copy_iblm_return dag_copy_iblm()
        {
            throw new NoViableAltException("dag_copy_iblm", 0, 0, input);
        }

        public class dag_copy_ionly_return : ParserRuleReturnScope
        {
        }

        public dag_copy_ionly_return dag_copy_ionly()
        {
            throw new NoViableAltException("dag_copy_ionly", 0, 0, input);
        }

        public class oper_pm_return : ParserRuleReturnScope
        {
        }

        public oper_pm_return oper_pm()
        {
            throw new NoViableAltException("oper_pm", 0, 0, input);
        }

        public class ptrfullidx_return : ParserRuleReturnScope
        {
        }

        public ptrfullidx_return ptrfullidx()
        {
            throw new NoViableAltException("ptrfullidx", 0, 0, input);
        }
    }
}
