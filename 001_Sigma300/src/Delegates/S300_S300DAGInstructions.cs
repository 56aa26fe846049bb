using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the DAGInstructions instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300DAGInstructions : S300Delegate
    {
        public S300_S300DAGInstructions(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class dagInstructions_return : ParserRuleReturnScope
        {
        }

        public dagInstructions_return dagInstructions()
        {
            throw new NoViableAltException("dagInstructions", 0, 0, input);
        }

        public class dag_modify_return : ParserRuleReturnScope
        {
        }

        public dag_modify_return dag_modify()
        {
            throw new NoViableAltException("dag_modify", 0, 0, input);
        }

        public class index_register_decrement_return : ParserRuleReturnScope
        {
        }

        public index_register_decrement_return index_register_decrement()
        {
            throw new NoViableAltException("index_register_decrement", 0, 0, input);
        }

        public class index_register_increment_return : ParserRuleReturnScope
        {
        }

        public index_register_increment_return index_register_increment()
        {
            throw new NoViableAltException("index_register_increment", 0, 0, input);
        }

        public class modify_register_update_return : ParserRuleReturnScope
        {
        }

        public modify_register_update_return modify_register_update()
        {
            throw new NoViableAltException("modify_register_update", 0, 0, input);
        }

        public class ptrindex_return : ParserRuleReturnScope
        {
        }

        public ptrindex_return ptrindex()
        {
            throw new NoViableAltException("ptrindex", 0, 0, input);
        }
    }
}
