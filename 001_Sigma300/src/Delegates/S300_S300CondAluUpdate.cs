using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the CondAluUpdate instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300CondAluUpdate : S300Delegate
    {
        /// <summary>
        /// The caller's RecognizerSharedState goes on unchanged, so the follow stack,
        /// error-recovery flag and backtracking depth stay common with the root parser. A fresh
        /// state object here would split them.
        /// </summary>
        public S300_S300CondAluUpdate(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        /// <summary>
        /// Adds no fields to the base scope. No instance is ever built, because the rule below
        /// always throws.
        /// </summary>
        public class alu_a_cond_return : ParserRuleReturnScope
        {
        }

        public alu_a_cond_return alu_a_cond()
        {
            // Throws before consuming a token, so the stream still sits where the caller left it.
            // Decision and state are 0 because no prediction is made.
            throw new NoViableAltException("alu_a_cond", 0, 0, input);
        }

        public class alu_b_cond_return : ParserRuleReturnScope
        {
        }

        public alu_b_cond_return alu_b_cond()
        {
            throw new NoViableAltException("alu_b_cond", 0, 0, input);
        }

        public class alu_src_return : ParserRuleReturnScope
        {
        }

        public alu_src_return alu_src()
        {
            throw new NoViableAltException("alu_src", 0, 0, input);
        }

        public class alu_val_return : ParserRuleReturnScope
        {
        }

        public alu_val_return alu_val()
        {
            throw new NoViableAltException("alu_val", 0, 0, input);
        }

        public class condition_return : ParserRuleReturnScope
        {
        }

        public condition_return condition()
        {
            // Every rule in this class behaves the same way: none returns normally, so a caller's
            // code after the call is never reached through here.
            throw new NoViableAltException("condition", 0, 0, input);
        }

        public class dual_alu_src_return : ParserRuleReturnScope
        {
        }

        public dual_alu_src_return dual_alu_src()
        {
            throw new NoViableAltException("dual_alu_src", 0, 0, input);
        }

        public class dual_cond_return : ParserRuleReturnScope
        {
        }

        public dual_cond_return dual_cond()
        {
            throw new NoViableAltException("dual_cond", 0, 0, input);
        }

        public class left_a_return : ParserRuleReturnScope
        {
        }

        public left_a_return left_a()
        {
            throw new NoViableAltException("left_a", 0, 0, input);
        }

        public class left_a_dual_return : ParserRuleReturnScope
        {
        }

        public left_a_dual_return left_a_dual()
        {
            throw new NoViableAltException("left_a_dual", 0, 0, input);
        }

        public class right_b_return : ParserRuleReturnScope
        {
        }

        public right_b_return right_b()
        {
            throw new NoViableAltException("right_b", 0, 0, input);
        }

        public class right_b_dual_return : ParserRuleReturnScope
        {
        }

        public right_b_dual_return right_b_dual()
        {
            throw new NoViableAltException("right_b_dual", 0, 0, input);
        }

        public class single_cond_return : ParserRuleReturnScope
        {
        }

        public single_cond_return single_cond()
        {
            throw new NoViableAltException("single_cond", 0, 0, input);
        }
    }
}
