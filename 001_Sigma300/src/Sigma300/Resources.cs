namespace Sigma300.Properties
{
    /// <summary>The sequence-check messages (no resource file exists; plain sentences from the names).</summary>
    internal static class Resources
    {
        /// <summary>
        /// These are const, so each text is copied into the code that uses it at compile time. An
        /// edit shows only after that code is rebuilt.
        /// </summary>
        public const string AssemblyBranching = "Branching into assembly code is not allowed here.";
        public const string TrailingInterupts = "Interrupts are left enabled at the end of the code.";
        public const string SKIP_GT_1_WITH_PREVIOUS_STATUS_SUPPRESSION = "A skip of more than one instruction follows a suppressed status update.";
        public const string SKIP_IS_NEXT_INTERRUPT_PREVENTED = "The instruction after a skip cannot be interrupted.";
        public const string MAX_DO_NESTING = "Maximum do-loop nesting exceeded.";
        public const string INTERRUPTS_COUNT_FIRST_INSTRUCTION_OF_DO_LOOP = "The loop counter is changed in the first instruction of a do loop.";
        public const string INTERRUPTS_PAUSE_COUNT = "Too few instructions between interrupt disable and pause.";
        public const string INTERRUPTS_OTHER_COUNT = "Too few instructions after interrupt disable.";
        public const string INTERRUPTS_ONLY_OTHER_INSTRUCTION_WARNING = "Only other instructions may follow interrupt disable.";
        public const string INTERRUPTS_NON_ONE_CYCLE_INSTRUCTION = "A multi-cycle instruction follows interrupt disable.";
        /// <summary>
        /// This text holds one slot, {0}. string.Format with no argument for it throws
        /// FormatException, and any literal brace added here must be doubled.
        /// </summary>
        public const string INTERRUPTS_BRANCH_COND_AT_LINE = "Conditional branch at line {0} while interrupts are enabled.";
        /// <summary>
        /// This is also a format string, and the value for {0} goes inside the parentheses.
        /// </summary>
        public const string INTERRUPTS_TWO_COND_BRANCHES_AT_END_ADDRESS = "Two conditional branches at the end address of a loop ({0}).";
        public const string ENABLED_BRANCH_POINTER_REGISTER = "The branch pointer register is changed while interrupts are enabled.";
        public const string STALL_BRANCH_PROTECT_STATUS_REGISTER = "The status register is not protected during a branch stall.";
        public const string BREAK_OUTSIDE_OF_LOOP = "Break outside of a loop.";
        public const string BRANCH_TO_INCORRECT_ADDRESS = "Branch to an incorrect address.";
        /// <summary>
        /// This text has no slot and ends in a colon and a space, so the value is appended after it
        /// rather than formatted into it.
        /// </summary>
        public const string BRANCH_TO_CODE_MEMORY_OUTSIDE_OF_RANGE = "Branch to code memory outside of range: ";
        public const string BRANCH_BEGINS_WITH_ONE_OR_TWO_CYCLE_BRANCH = "A branch target begins with a one- or two-cycle branch.";
        /// <summary>
        /// This is a separate key from the line above and differs only in naming the second
        /// instruction.
        /// </summary>
        public const string BRANCH_BEGINS_WITH_ONE_OR_TWO_CYCLE_BRANCH_2 = "A branch target begins with a one- or two-cycle branch in its second instruction.";
        public const string SKIP_BRANCH_REMAINING_PSEUDO_BRANCH_CYCLES = "A skip falls in the remaining cycles of a pseudo branch.";
        public const string KEEP_INTERRUPTS_DISABLED_DURING_CALL = "Keep interrupts disabled during a call.";
        public const string KEEP_INTERRUPTS_DISABLED_DURING_RETURN = "Keep interrupts disabled during a return.";
        public const string BRANCH_IN_PSEUDO_BRANCH = "Branch inside a pseudo branch.";
        public const string SKIP_IN_PSEUDO_BRANCH = "Skip inside a pseudo branch.";
        public const string WARNING_M_ADDSUB_CONDITION = "Parallel add/subtract condition may not hold.";
        public const string ERROR_ADDR_MODIFIED_ONE_CYCLE = "An address register is used one cycle after it is modified.";
        public const string ERROR_BITREV_MODIFIED_ONE_CYCLE = "A bit-reverse register is used one cycle after it is modified.";
        /// <summary>
        /// This line and the next two differ only in the count word, and each needs the register
        /// for {0}.
        /// </summary>
        public const string MODULO_CONDITION_TWO_INSTRUCTIONS = "Register {0} is used within two instructions of its modulo setup.";
        public const string MODULO_CONDITION_THREE_INSTRUCTIONS = "Register {0} is used within three instructions of its modulo setup.";
        public const string MODULO_CONDITION_FOUR_INSTRUCTIONS = "Register {0} is used within four instructions of its modulo setup.";
        public const string CONTROL_REGISTER_WRITE_WITH_INTERRUPTS_ENABLED = "A control register is written while interrupts are enabled.";
    }
}
