using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the Memory instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300Memory : S300Delegate
    {
        /// <summary>
        /// The Memory delegate is built on the same input and state as gS300. None of its rules
        /// calls ReportError, so a failure here does not raise the syntax error count in that
        /// shared state until some caller reports it.
        /// </summary>
        public S300_S300Memory(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        /// <summary>
        /// Adds nothing to ParserRuleReturnScope. No rule in this class ever fills one in, because
        /// each throws before it builds a result.
        /// </summary>
        public class array_var_return : ParserRuleReturnScope
        {
        }

        public array_var_return array_var()
        {
            // Thrown outside any try block and before any token is read. Nothing is reported or
            // recovered here, and the stream stays where the rule was entered. The exception takes
            // the current token from input and goes straight to the caller.
            throw new NoViableAltException("array_var", 0, 0, input);
        }

        public class direct_memory_return : ParserRuleReturnScope
        {
        }

        public direct_memory_return direct_memory()
        {
            throw new NoViableAltException("direct_memory", 0, 0, input);
        }

        public class doubles_return : ParserRuleReturnScope
        {
        }

        public doubles_return doubles()
        {
            throw new NoViableAltException("doubles", 0, 0, input);
        }

        public class filename_text_return : ParserRuleReturnScope
        {
        }

        public filename_text_return filename_text()
        {
            throw new NoViableAltException("filename_text", 0, 0, input);
        }

        public class group_return : ParserRuleReturnScope
        {
        }

        public group_return group()
        {
            throw new NoViableAltException("group", 0, 0, input);
        }

        public class int_array_return : ParserRuleReturnScope
        {
        }

        public int_array_return int_array()
        {
            throw new NoViableAltException("int_array", 0, 0, input);
        }

        public class int_signature_return : ParserRuleReturnScope
        {
        }

        public int_signature_return int_signature()
        {
            throw new NoViableAltException("int_signature", 0, 0, input);
        }

        public class intarray_assignment_return : ParserRuleReturnScope
        {
        }

        public intarray_assignment_return intarray_assignment(int length)
        {
            throw new NoViableAltException("intarray_assignment", 0, 0, input);
        }

        public class integer_signature_return : ParserRuleReturnScope
        {
        }

        public integer_signature_return integer_signature()
        {
            throw new NoViableAltException("integer_signature", 0, 0, input);
        }

        public class mem_address_val_return : ParserRuleReturnScope
        {
        }

        public mem_address_val_return mem_address_val()
        {
            throw new NoViableAltException("mem_address_val", 0, 0, input);
        }

        public class mem_type_return : ParserRuleReturnScope
        {
        }

        public mem_type_return mem_type()
        {
            throw new NoViableAltException("mem_type", 0, 0, input);
        }

        public class memory_instruction_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// memory_instruction fails like every other rule here. A caller that dispatches to it has
        /// to catch RecognitionException, the base of NoViableAltException, or the exception keeps
        /// climbing.
        /// </summary>
        public memory_instruction_return memory_instruction()
        {
            throw new NoViableAltException("memory_instruction", 0, 0, input);
        }

        public class mempool_return : ParserRuleReturnScope
        {
        }

        public mempool_return mempool()
        {
            throw new NoViableAltException("mempool", 0, 0, input);
        }

        public class number_return : ParserRuleReturnScope
        {
        }

        public number_return number()
        {
            throw new NoViableAltException("number", 0, 0, input);
        }

        public class signed_value_return : ParserRuleReturnScope
        {
        }

        public signed_value_return signed_value()
        {
            throw new NoViableAltException("signed_value", 0, 0, input);
        }

        public class simple_memory_return : ParserRuleReturnScope
        {
        }

        public simple_memory_return simple_memory()
        {
            throw new NoViableAltException("simple_memory", 0, 0, input);
        }

        public class vpm_return : ParserRuleReturnScope
        {
        }

        public vpm_return vpm()
        {
            throw new NoViableAltException("vpm", 0, 0, input);
        }
    }
}
