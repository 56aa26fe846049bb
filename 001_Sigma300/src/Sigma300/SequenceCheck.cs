/*
 * Walks an assembled program in address order and reports ordering problems between neighbouring
 * instructions to an ErrorManager. Each line is checked against the two lines before it, held in a
 * two-slot queue that starts with NOPs, and against a stack of open do-loops. Validate drives the
 * walk: it checks a line, shifts the queue, then re-checks any branch target found during that
 * check as if it followed the current line. performSequenceCheckForThisLine loads the instruction
 * types and the previous line's operand and written-register lists into fields, which the
 * SequenceCheck methods then read. A separate flag, threaded through HandleExternalBranching in
 * program order, governs reports of writes into one address range, and helper methods decode
 * parallel opcodes into register values based on 88, 96 and CalculateRegNum.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Sigma300
{
    /// <summary>
    /// Holds the state for one walk; the constructor alone sets up the queue, loop stack and
    /// branch-target fields, and Validate does not reset them.
    /// </summary>
    public class SequenceCheck
    {
        /// <summary>
        /// Program lines keyed by assigned address; SortedDictionary iterates in ascending address
        /// order, which Validate and the loop-end scan rely on.
        /// </summary>
        private SortedDictionary<int, AssemblyLine> _program;
        /// <summary>
        /// Holds two lines: the head is the line two before the one being checked and the tail is
        /// the line just before it. Validate dequeues one and enqueues one per program line, so the
        /// count stays at two; branch-target checks read it without shifting it.
        /// </summary>
        private Queue<AssemblyLine> _pipe;
        /// <summary>
        /// Open do-loops, innermost on top; an entry is pushed when a do instruction is checked and
        /// popped when the line at its end1 address is checked.
        /// </summary>
        private Stack<LoopDetail> _loopStack;
        private ErrorManager _errorMgr;

        /// <summary>
        /// Source-operand indexes of the previous line's opcode, used to index _oneCAL.OpcodeArgs;
        /// Validate copies it from _mac0_max_src after each program line.
        /// </summary>
        private List<int> _alu_max_src;
        /// <summary>
        /// Source-operand indexes of the line being checked, taken from _alu_mac_instructions by
        /// instruction name.
        /// </summary>
        private List<int> _mac0_max_src;
        /// <summary>
        /// Registers written by the previous line's parallel fields, as built by
        /// LoadCheckListFromList with src false; empty for other instruction types.
        /// </summary>
        private List<REG> _mac1_written;
        /// <summary>
        /// Maps each public method name of the opcode type to the OpcodeArgs indexes of its
        /// parameters named src0 to src5.
        /// </summary>
        private Dictionary<string, List<int>> _alu_mac_instructions;

        /// <summary>
        /// Instruction type of the line two before the one being checked, the head of _pipe.
        /// </summary>
        private Instructions _prevthreecycleinstruction;
        /// <summary>
        /// Instruction type of the line just before the one being checked, the type of _oneCAL.
        /// </summary>
        private Instructions _twocycleinstruction;
        /// <summary>
        /// Instruction type of the line being checked.
        /// </summary>
        private Instructions _onecycleinstruction;
        /// <summary>
        /// The line just before the one being checked, the tail of _pipe.
        /// </summary>
        private AssemblyLine _oneCAL;
        /// <summary>
        /// Line to re-check after the current program line, set when a loop's end1 address is
        /// reached; it is the line after the do instruction, so the return to the loop start is
        /// checked against the lines at the end of the loop.
        /// </summary>
        private AssemblyLine _branchTargetLine = null;
        /// <summary>
        /// Target line of a jmp or call found in the previous slot; Validate checks it with
        /// branchee true after the queue has shifted.
        /// </summary>
        private AssemblyLine _secondBranchTargetLine = null;

        /// <summary>
        /// Builds the operand map once by reflection; performSequenceCheckForThisLine needs an
        /// entry for every Instructions name it meets apart from NONE and the four 16-bit names it
        /// rewrites, because a missing key makes the Dictionary indexer throw.
        /// </summary>
        public SequenceCheck(SortedDictionary<int, AssemblyLine> program,ErrorManager errorMgr)
        {
            _pipe = new Queue<AssemblyLine>();
            _loopStack = new Stack<LoopDetail>();
            _alu_max_src = new List<int>();
            _mac0_max_src = new List<int>();
            _mac1_written = new List<REG>();
            _alu_mac_instructions = new Dictionary<string, List<int>>();

            _program = program;
            _errorMgr = errorMgr;

            //push two NOPs in pipe
            AssemblyLine nopLine = new AssemblyLine(new LineoOfCode(string.Empty, 0, String.Empty, true, false), false);
            // Seeding the queue with two NOP lines lets the first two program lines be checked
            // against a full two-line history; the same instance fills both slots.
            nopLine.ProgramInstructionType = Instructions.nop;
            _pipe.Enqueue(nopLine);
            _pipe.Enqueue(nopLine);

            // Type.GetType with a namespace-qualified name resolves only in the calling assembly
            // or mscorlib, so the opcode type has to be defined there.
            Type t = Type.GetType("Sigma300.opcode");
            MethodInfo[] methods = t.GetMethods();
            // GetMethods returns every public method, inherited ones such as ToString included,
            // and these get empty lists; overloads share a name, so the last one enumerated
            // decides that name's list.
            foreach (MethodInfo method in methods)
            {
                List<int> pos = new List<int>();
                _alu_mac_instructions[method.Name] = pos;
                ParameterInfo[] parameters = method.GetParameters();
                foreach (ParameterInfo param in parameters)
                {
                    if (param.Name == "src0" || param.Name == "src1" || param.Name == "src2" || param.Name == "src3" || param.Name == "src4" || param.Name == "src5")
                    {
                        // Position minus one becomes the stored index: src0 as the third parameter
                        // has position 2, is stored as 1 and is later read as OpcodeArgs[1].
                        pos.Add(param.Position - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every program line through the checks in address order, then checks the last two
        /// lines for end-of-program conditions. Reports go to the ErrorManager and nothing is
        /// returned; an empty program leaves the two NOPs in the queue and reports nothing.
        /// </summary>
        public void Validate()
        {
            // Passed into and returned from HandleExternalBranching; it starts false and turns
            // true only after a line that HandleExternalBranching treats as enabling interrupts.
            bool disableinterrupts = false;

            foreach (KeyValuePair<int, AssemblyLine> l in _program)
            {
                // The check has to run before the queue shift so that _pipe still holds the two
                // lines preceding this one.
                performSequenceCheckForThisLine(l.Value, false);
                // Drops the oldest line and appends this one, keeping the two-line window.
                _pipe.Dequeue();
                _pipe.Enqueue(l.Value);

                /* re-use irregular max pipelining from previous line check */
                _alu_max_src = _mac0_max_src;
                /* re-use branching info from previous line */
                if (_branchTargetLine != null)
                {
                    // Checked against the shifted queue, so the restart line is seen right after
                    // the line at the loop's end1 address, without itself entering the queue.
                    performSequenceCheckForThisLine(_branchTargetLine, false);
                    _branchTargetLine = null;
                }
                if (_secondBranchTargetLine != null)
                {
                    // branchee true stops a do instruction at the target from being pushed again
                    // and stops a loop end there from popping the stack.
                    performSequenceCheckForThisLine(_secondBranchTargetLine, true);
                    _secondBranchTargetLine = null;
                }

                // Runs only for program lines, in address order, not for branch targets.
                disableinterrupts = HandleExternalBranching(l.Value, disableinterrupts);
            }

            //perform checks for end of program
            AssemblyLine oneLine = _pipe.Dequeue();
            AssemblyLine twoLine = _pipe.Dequeue();
            // A branch, call or break as the very last line is reported at that line.
            switch (twoLine.ProgramInstructionType)
            {
                case Instructions.jmp:
                case Instructions.jmpir:
                case Instructions.call:
                case Instructions.callir:
                case Instructions.break_do:
                    Stack<string> l = new Stack<string>();
                    l.Push(twoLine.Module);
                    _errorMgr.ReportError(Properties.Resources.AssemblyBranching, new ErrorInfo(twoLine.LineNumber, -1, new Module(l)));
                    break;
            }
            // A return as the second-to-last line is reported at the last line's number.
            if (oneLine.ProgramInstructionType == Instructions.return_call)
            {
                Stack<string> l = new Stack<string>();
                l.Push(oneLine.Module);
                _errorMgr.ReportError(Properties.Resources.TrailingInterupts, new ErrorInfo(twoLine.LineNumber, -1, new Module(l)));
            }

        }

        /// <summary>
        /// Loads the window fields from _pipe and a, then runs the checks in a fixed order.
        /// SequenceCheckInterruptTemporality may push or pop _loopStack and set _branchTargetLine
        /// before SequenceCheckStalls reads the stack, so a break_do at a loop's end1 address sees
        /// the stack after that loop is popped. branchee only changes loop-stack handling.
        /// </summary>
        private void performSequenceCheckForThisLine(AssemblyLine a, bool branchee)
        {
            // m carries the module name into every ErrorInfo built by the checks.
            Stack<string> m = new Stack<string>();
            m.Push(a.Module);
            _prevthreecycleinstruction = _pipe.Peek().ProgramInstructionType;
            // ToArray lists the queue head first, so its last element is the most recent line.
            _oneCAL = _pipe.ToArray()[_pipe.Count - 1];
            _twocycleinstruction = _oneCAL.ProgramInstructionType;
            _onecycleinstruction = a.ProgramInstructionType;

            // The 16-bit variants reuse the operand-map entry of their plain names, and NONE lines
            // skip every check.
            string opname = _onecycleinstruction.ToString();
            switch (_onecycleinstruction)
            {
                case Instructions.loadia16_ab:
                    opname = "loadia_ab";
                    break;
                case Instructions.storeia16_ab:
                    opname = "storeia_ab";
                    break;
                case Instructions.loadia16_xym:
                    opname = "loadia_xym";
                    break;
                case Instructions.storeia16_xym:
                    opname = "storeia_xym";
                    break;
                case Instructions.NONE:
                    return;
            }
            // Looked up by enum name, so a name missing from the map throws KeyNotFoundException.
            _mac0_max_src = _alu_mac_instructions[opname];
            // Registers the previous line writes; the do_loop counter check reads this list.
            _mac1_written = LoadCheckListFromList(_oneCAL, false);

            SequenceCheckInterrupts(a, m);
            SequenceCheckInterruptTemporality(a, m, branchee);

            SequenceCheckStalls(a, m);
            SequenceCheckReturnPointer(a, m);

            SequenceCheckSimDAG(a, m);
            SequenceCheckModifyModuloAddressing(a, m);

            SequenceCheckALUMax(a, m);

        }

        /// <summary>
        /// Uses the register the previous line wrote, as filtered by
        /// CheckPrevInstructionForDisableInterrupts. The first test reads argument 0 of any line as
        /// a SKIP value and fires when it is beyond SKIP.adjacent while that register is REG.SKIP.
        /// Otherwise a skip whose argument 1 names that register is reported, so each line gets at
        /// most one report here.
        /// </summary>
        private void SequenceCheckInterrupts(AssemblyLine a, Stack<string> m)
        {
            REG prevVal = CheckPrevInstructionForDisableInterrupts(_oneCAL);
            if (SKIP.adjacent < (SKIP)a.OpcodeArgs[0] && REG.SKIP == prevVal)
            {
                _errorMgr.ReportError(Properties.Resources.SKIP_GT_1_WITH_PREVIOUS_STATUS_SUPPRESSION, new ErrorInfo(a.LineNumber, -1, new Module(m)));
            }
            else if (_onecycleinstruction == Instructions.skip && (REG)a.OpcodeArgs[1] == prevVal)
            {
                _errorMgr.ReportError(Properties.Resources.SKIP_IS_NEXT_INTERRUPT_PREVENTED, new ErrorInfo(a.LineNumber, -1, new Module(m)));
            }
        }

        /// <summary>
        /// Tracks do-loop nesting and checks loop starts, bodies and ends. A do instruction records
        /// a LoopDetail, and do_loop also checks its counter register against the previous line.
        /// While a loop is open each line is checked against the innermost loop; at that loop's
        /// end1 address the loop is popped and the line after the do instruction is scheduled as
        /// _branchTargetLine.
        /// </summary>
        private void SequenceCheckInterruptTemporality(AssemblyLine a, Stack<string> m, bool branchee)
        {
            if (_onecycleinstruction == Instructions.do_loop || _onecycleinstruction == Instructions.doi_loop)
            {
                // The count is taken before this loop is pushed, so the report needs nine loops
                // already open.
                if (_loopStack.Count > 8)
                {
                    _errorMgr.ReportError(Properties.Resources.MAX_DO_NESTING, new ErrorInfo(a.LineNumber, -1, new Module(m)));

                }
                // Argument 2 is the loop's end address, matched against program keys below.
                int targetLine = (int)a.OpcodeArgs[2];
                // AssignedAddress plus 2 for a long opcode, otherwise plus 1; the dictionary
                // indexer throws if no line sits at that address.
                int afterLoopAddr = a.AssignedAddress + (a.opcode.IsLong ? 2 : 1);
                AssemblyLine afterLoopLine = _program[afterLoopAddr];
                AssemblyLine first = a;
                AssemblyLine second = a;
                // Ascending scan that stops at targetLine, leaving first as the last line before
                // it and second as the line before that. Keys 10, 11, 12, 13 with target 13 give
                // first at 12 and second at 11. A target at the first key leaves both as a, and an
                // absent target leaves them as the program's last two lines.
                foreach (KeyValuePair<int, AssemblyLine> kvp in _program)
                {
                    if (kvp.Key == targetLine)
                        break;
                    second = first;
                    first = kvp.Value;
                }

                /* track branch */
                if (!branchee && a != _branchTargetLine)
                {
                    // top is the do address, bottom the address two before the target, end1 the
                    // address just before it, end2Line the line after the do instruction; a do
                    // instruction re-checked as a branch target is not pushed again.
                    _loopStack.Push(new LoopDetail(a.AssignedAddress, second.AssignedAddress, first.AssignedAddress, afterLoopLine));
                }

                if (_onecycleinstruction == Instructions.do_loop)
                {
                    // The counter check is skipped when the previous line is marked PipeIgnore.
                    if (_oneCAL.PipeIgnore != true)
                    {
                        REG cntr = (REG)a.OpcodeArgs[1];   /* counter register argument is the second */
                        // A previous line that reads the counter register as a source warns once
                        // and ends the whole method, so the loop-stack checks below are skipped
                        // for this line.
                        foreach (int line_i in _alu_max_src)
                        {
                            if ((REG)_oneCAL.OpcodeArgs[line_i] == cntr)
                            {
                                _errorMgr.ReportWarning(Properties.Resources.INTERRUPTS_COUNT_FIRST_INSTRUCTION_OF_DO_LOOP, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                                return;
                            }
                        }

                        // Otherwise a counter written by the previous line's parallel fields also
                        // warns.
                        if (_mac1_written.Contains(cntr))
                            _errorMgr.ReportWarning(Properties.Resources.INTERRUPTS_COUNT_FIRST_INSTRUCTION_OF_DO_LOOP, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    }
                }
            }

            // Applies to every line while a loop is open, including the do instruction just
            // pushed; only the innermost loop is examined.
            if (_loopStack.Count > 0)
            {
                LoopDetail tmp = _loopStack.Peek();

                switch (_onecycleinstruction)
                {
                    // pause and sleep inside an open loop produce the same error.
                    case Instructions.pause:
                        _errorMgr.ReportError(Properties.Resources.INTERRUPTS_PAUSE_COUNT, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        break;
                    case Instructions.sleep:
                        _errorMgr.ReportError(Properties.Resources.INTERRUPTS_PAUSE_COUNT, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        break;
                    case Instructions.return_call:
                        _errorMgr.ReportError(Properties.Resources.INTERRUPTS_OTHER_COUNT, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        break;

                    /* here, we account for unmatched single-field branches */
                    case Instructions.jmp:
                        // Argument 3 is the direct target; a target equal to the loop's bottom or
                        // end1 address is reported.
                        int jmp_target = (int)a.OpcodeArgs[3];
                        if (jmp_target == tmp.bottom || jmp_target == tmp.end1)       /* target matches stack top or first after */
                        {
                            _errorMgr.ReportError(Properties.Resources.INTERRUPTS_OTHER_COUNT, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        }
                        break;

                    /* give warning here because user can't check addresses at this point */
                    case Instructions.jmpir:
                        {
                            if (a.PipeIgnore != true)           /* pipe ignore could be redundant because we're within doloop */
                                _errorMgr.ReportWarning(Properties.Resources.INTERRUPTS_ONLY_OTHER_INSTRUCTION_WARNING, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                            break;
                        }
                    case Instructions.call:
                        // Any call target from the do address through end1, inclusive, is
                        // reported.
                        int call_target = (int)a.OpcodeArgs[3];
                        if (call_target >= tmp.top && call_target <= tmp.end1)        /* target matches lines in the loop */
                        {
                            _errorMgr.ReportError(Properties.Resources.INTERRUPTS_OTHER_COUNT, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        }
                        break;
                    case Instructions.callir:
                        if (a.PipeIgnore != true)           /* pipe ignore could be redundant because we're within doloop */
                            _errorMgr.ReportWarning(Properties.Resources.INTERRUPTS_ONLY_OTHER_INSTRUCTION_WARNING, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        break;
                }

                // A line that CheckForBranch accepts at the bottom address is reported, and the
                // method ends before the end1 handling.
                if (tmp.bottom == a.AssignedAddress)
                {
                    if (CheckForBranch(a))
                    {
                        _errorMgr.ReportError(Properties.Resources.INTERRUPTS_NON_ONE_CYCLE_INSTRUCTION, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        return;
                    }
                }
                if (tmp.end1 == a.AssignedAddress)
                {
                    // cond names the kind of branch for the message; it stays null for ordinary
                    // lines, which are not reported.
                    string cond = null;
                    switch (_onecycleinstruction)
                    {
                        case Instructions.jmp:
                        case Instructions.jmpir:
                            cond = " branch ";
                            break;
                        case Instructions.call:
                        case Instructions.callir:
                            cond = " call ";
                            break;
                        case Instructions.break_do:
                            cond = " break ";
                            break;
                    }
                    if (cond == null && CheckForBranch(a))
                        cond = " one-cycle branch ";

                    if (cond != null)
                    {
                        _errorMgr.ReportError(string.Format(Properties.Resources.INTERRUPTS_BRANCH_COND_AT_LINE, cond), new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    }

                    // Validate checks this restart line next, after the current line has entered
                    // the queue.
                    _branchTargetLine = tmp.end2Line;

                    // Only a main-line visit pops; branch-target checks leave the stack unchanged.
                    if (branchee == false)
                        _loopStack.Pop();      /* we can't pop out from within the pipe */

                    if (_loopStack.Count > 0)      /* if two or more branch lines trigger on same check, recursive branch */
                    {
                        // After the pop this is the enclosing loop. If it shares the same end1
                        // address, an error is placed on the next line number and the method ends.
                        // If its bottom is here, a warning follows unless the enclosing loop's
                        // end1 line is PipeIgnore.
                        tmp = _loopStack.Peek();
                        if (tmp.end1 == a.AssignedAddress)
                        {
                            _errorMgr.ReportError(string.Format(CultureInfo.InvariantCulture, Properties.Resources.INTERRUPTS_TWO_COND_BRANCHES_AT_END_ADDRESS, cond), new ErrorInfo(a.LineNumber + 1, -1, new Module(m)));
                            return;
                        }
                        else if (tmp.bottom == a.AssignedAddress && _program[tmp.end1].PipeIgnore != true)
                        {
                            _errorMgr.ReportWarning(string.Format(CultureInfo.InvariantCulture, Properties.Resources.INTERRUPTS_TWO_COND_BRANCHES_AT_END_ADDRESS, cond), new ErrorInfo(a.LineNumber + 1, -1, new Module(m)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks branches against what the previous line wrote and checks direct branch addresses.
        /// It applies the rules for the line after a call, return or break in the previous slot,
        /// and records a direct jmp or call in that slot as _secondBranchTargetLine.
        /// </summary>
        private void SequenceCheckStalls(AssemblyLine a, Stack<string> m)
        {
            REG prevValueD = CheckPrevInstructionForDisableInterrupts(_oneCAL);

            if (_oneCAL.PipeIgnore != true)
            {
                //check for incorrect use of interrupts
                if ((_onecycleinstruction == Instructions.callir) || (_onecycleinstruction == Instructions.jmpir))
                {
                    REG incInt = (REG)a.OpcodeArgs[3];               //address of the jump, saved in register
                    // Each source operand of the previous line is compared with the pointer
                    // register, giving at most one warning.
                    foreach (int i in _alu_max_src)
                    {
                        if ((REG)_oneCAL.OpcodeArgs[i] == incInt)
                        {
                            _errorMgr.ReportWarning(Properties.Resources.ENABLED_BRANCH_POINTER_REGISTER, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                            break;
                        }
                    }
                }
            }
            /* WARNING condition allows pipe-ignored branching */
            if (_onecycleinstruction == Instructions.jmp || _onecycleinstruction == Instructions.jmpir || _onecycleinstruction == Instructions.break_do)
            {
                FLG op2flg = FLG.NONE;   //will be used if the previous instruction is a math operation
                // Relies on enum order: each type from alu_math through dual_alu carries a flag,
                // at argument 8 for alu_logical and argument 7 for the others.
                if (_oneCAL.ProgramInstructionType >= Instructions.alu_math && _oneCAL.ProgramInstructionType <= Instructions.dual_alu)
                {
                    if (_oneCAL.ProgramInstructionType == Instructions.alu_logical)
                    {
                        op2flg = (FLG)_oneCAL.OpcodeArgs[8];
                    }
                    else
                    {
                        op2flg = (FLG)_oneCAL.OpcodeArgs[7];
                    }
                }

                // A conditional branch is reported when its argument 1 register is the one the
                // previous line wrote, or when the previous ALU flag is FLG.UC; an always-true
                // branch is not tested.
                if ((COND)a.OpcodeArgs[2] != COND.alwaysTrue)
                {
                    if ((REG)a.OpcodeArgs[1] == prevValueD || op2flg == FLG.UC)
                    {
                        _errorMgr.ReportError(Properties.Resources.STALL_BRANCH_PROTECT_STATUS_REGISTER, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    }
                }

                /* check for break instructions without an active do loop stack */
                if (a.PipeIgnore != true && _onecycleinstruction == Instructions.break_do && _loopStack.Count <= 0)
                {
                    // Uses the stack after SequenceCheckInterruptTemporality has updated it for
                    // this line; a PipeIgnore line is exempt.
                    _errorMgr.ReportError(Properties.Resources.BREAK_OUTSIDE_OF_LOOP, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
            }
            if (_onecycleinstruction == Instructions.jmp || _onecycleinstruction == Instructions.call)
            {
                // A direct target with no line is an error when a line sits at an adjacent
                // address, otherwise a warning with the address appended. With lines at 40 and 42,
                // target 41 is an error; target 100 with nothing at 99 to 101 is a warning ending
                // in 100.
                int lineaddress = (int)a.OpcodeArgs[3];
                if (!_program.ContainsKey(lineaddress))
                {
                    if (_program.ContainsKey(lineaddress - 1) || _program.ContainsKey(lineaddress + 1))
                    {
                        _errorMgr.ReportError(Properties.Resources.BRANCH_TO_INCORRECT_ADDRESS, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    }
                    else
                    {
                        _errorMgr.ReportWarning(Properties.Resources.BRANCH_TO_CODE_MEMORY_OUTSIDE_OF_RANGE + lineaddress.ToString(), new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    }
                }
            }


            /********************************************  
             * ONE AND TWO CYCLE CHECKS "PSEUDO-B-STAGE" 
             * *******************************************/
            if (IsCallOrReturn(_twocycleinstruction))
            {
                // Inside this block the previous line lies in the return_call..break_do range of
                // the enum. The current line is reported if it is also in that range or is a skip;
                // any other non-nop line warns at the previous line unless that line has
                // DelayBranch set.
                if (IsCallOrReturn(_onecycleinstruction))
                {
                    _errorMgr.ReportError(Properties.Resources.BRANCH_BEGINS_WITH_ONE_OR_TWO_CYCLE_BRANCH, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
                else if (IsSkip(_onecycleinstruction))
                {
                    _errorMgr.ReportError(Properties.Resources.BRANCH_BEGINS_WITH_ONE_OR_TWO_CYCLE_BRANCH_2, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
                else if (!_onecycleinstruction.Equals(Instructions.nop) && !_oneCAL.DelayBranch)
                {
                    _errorMgr.ReportWarning(Properties.Resources.SKIP_BRANCH_REMAINING_PSEUDO_BRANCH_CYCLES, new ErrorInfo(_oneCAL.LineNumber, -1, new Module(m)));
                }

                // A current line that writes one of the filtered registers warns at the previous
                // line when that line is a call or a return, or when the line two back is a
                // return.
                if (a.PipeIgnore != true && REG.NONE != CheckPrevInstructionForDisableInterrupts(a))
                {
                    if (_twocycleinstruction == Instructions.call || _twocycleinstruction == Instructions.callir)
                    {
                        _errorMgr.ReportWarning(Properties.Resources.KEEP_INTERRUPTS_DISABLED_DURING_CALL, new ErrorInfo(_oneCAL.LineNumber, -1, new Module(m)));
                    }
                    else if (_twocycleinstruction == Instructions.return_call)
                    {
                        _errorMgr.ReportWarning(Properties.Resources.KEEP_INTERRUPTS_DISABLED_DURING_RETURN, new ErrorInfo(_oneCAL.LineNumber, -1, new Module(m)));
                    }
                    else if (_prevthreecycleinstruction == Instructions.return_call)
                    {
                        _errorMgr.ReportWarning(Properties.Resources.KEEP_INTERRUPTS_DISABLED_DURING_RETURN, new ErrorInfo(_oneCAL.LineNumber, -1, new Module(m)));
                    }
                }
                /* set branch target line */
                if (_twocycleinstruction == Instructions.jmp || _twocycleinstruction == Instructions.call)
                {
                    // The target line is later checked as if it ran after the current line, with
                    // the jump two back; a target with no line is left unchecked.
                    int addr = (int)_oneCAL.OpcodeArgs[3];
                    if (_program.ContainsKey(addr)) _secondBranchTargetLine = _program[addr];
                }
            }
        }

        /// <summary>
        /// Applies only when the previous line passes CheckForBranch; a call or return in the
        /// current slot is then an error and ends the check, and a skip gets its own error.
        /// </summary>
        private void SequenceCheckReturnPointer(AssemblyLine a, Stack<string> m)
        {
            if (!CheckForBranch(_oneCAL))
            {
                return;
            }
            if (IsCallOrReturn(_onecycleinstruction))
            {
                _errorMgr.ReportError(Properties.Resources.BRANCH_IN_PSEUDO_BRANCH, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                return;
            }
            if (IsSkip(_onecycleinstruction))
            {
                _errorMgr.ReportError(Properties.Resources.SKIP_IN_PSEUDO_BRANCH, new ErrorInfo(a.LineNumber, -1, new Module(m)));
            }
        }

        /// <summary>
        /// Works out up to two address registers the current line modifies (destBlock1,
        /// destBlock2), each with a pair of sign deltas, and warns when an M-range register is
        /// modified with both deltas non-zero. It then compares the modified registers with the
        /// address register the previous line loads or sets, and reports a same-register error.
        /// </summary>
        private void SequenceCheckSimDAG(AssemblyLine a, Stack<string> m)
        {
            REG destBlock1 = REG.NONE;
            // The defaults give block 1 deltas of -1 and 1, so any instruction whose block 1 falls
            // in the M range passes the delta test; block 2 starts at 0 and 0 and becomes non-zero
            // only from decoded fields.
            int adds = -1, mults = 1;
            REG destBlock2 = REG.NONE;
            int adda = 0, multa = 0;
            opcode add, mult;
            Fields f1;
            REG reg;

            switch (_onecycleinstruction)   //turn external instructions to indirect
            {
                case Instructions.dag_offset:
                case Instructions.dag_modify:
                case Instructions.dag_bitrev:
                    destBlock1 = (REG)a.OpcodeArgs[1];
                    break;
                case Instructions.moves_iblm_to_iblm:
                    destBlock1 = (REG)a.OpcodeArgs[2];
                    break;
                case Instructions.moves_ab_to_iblm:
                    destBlock1 = (REG)a.OpcodeArgs[3];
                    break;
                case Instructions.loadia_iblm:
                    destBlock1 = (REG)a.OpcodeArgs[6];
                    break;
                case Instructions.load_iblm:
                    destBlock1 = (REG)a.OpcodeArgs[3];
                    break;
                case Instructions.pop_iblm:
                    destBlock1 = (REG)a.OpcodeArgs[3];
                    break;
                case Instructions.pop_pointer:
                    // Pointer forms carry a zero-based index that is offset from REG.I0.
                    destBlock1 = (REG)((int)a.OpcodeArgs[3] + (int)REG.I0);
                    break;
                case Instructions.load_pointer:
                    destBlock1 = (REG)((int)a.OpcodeArgs[3] + (int)REG.I0);
                    break;
                case Instructions.loadia_pointer:
                    destBlock1 = (REG)((int)a.OpcodeArgs[6] + (int)REG.I0);
                    break;
                case Instructions.dag_copy:
                case Instructions.dag_copy_index:
                    destBlock1 = (REG)((int)REG.I0 + (int)a.OpcodeArgs[1]);
                    break;
                // set counts only when its destination lies in I0..L7.
                case Instructions.set:
                    reg = (REG)a.OpcodeArgs[2];
                    if (reg >= REG.I0 && reg <= REG.L7)
                    {
                        destBlock1 = reg;
                    }
                    break;
                case Instructions.mp_complex_inst:
                    // Arguments 4 and 6 hold the parallel add and multiply opcodes; a null opcode
                    // leaves its block unset.
                    add = (opcode)a.OpcodeArgs[4];
                    mult = (opcode)a.OpcodeArgs[6];

                    if (add != null)
                    {
                        // Decodes the opcode as the named parallel instruction and reads its dest
                        // field, an index from REG.I0, and its two sign-delta fields.
                        f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_complex_addition"]) { _opcode = add, _parallel_field = true });

                        destBlock1 = (REG)((int)REG.I0 + f1["dest"].field_value);
                        adds = f1["dest_sign_delta"].field_value;
                        mults = f1["src_sign_delta"].field_value;
                    }
                    if (mult != null)
                    {
                        f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_complex_multiply"]) { _opcode = mult, _parallel_field = true });

                        destBlock2 = (REG)((int)REG.I0 + f1["dest"].field_value);
                        adda = f1["dest_sign_delta"].field_value;
                        multa = f1["src_sign_delta"].field_value;
                    }
                    break;
                case Instructions.mp_complex_rb_inst:
                    {
                        add = (opcode)a.OpcodeArgs[4];
                        mult = (opcode)a.OpcodeArgs[6];
                        opcode branch = (opcode)a.OpcodeArgs[7];
                        if (add != null)
                        {
                            f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_complex_addition"]) { _opcode = add, _parallel_field = true });

                            destBlock1 = (REG)((int)REG.I0 + f1["dest"].field_value);
                            adds = f1["dest_sign_delta"].field_value;
                            mults = f1["src_sign_delta"].field_value;
                        }
                        if (mult != null)
                        {
                            f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_complex_multiply"]) { _opcode = mult, _parallel_field = true });
                            destBlock2 = (REG)((int)REG.I0 + f1["dest"].field_value);
                            adda = f1["dest_sign_delta"].field_value;
                            multa = f1["src_sign_delta"].field_value;
                        }
                        // The rb branch field replaces one block: if the bit at the branch field's
                        // position is clear, block 1 becomes I0 plus i3 with deltas -1 and 1; if
                        // it is set, block 2 becomes I0 plus i6.
                        Instr dummy = new Instr(InstructionTable.LoadInstructions()["rb_branch"]) { _opcode = branch, _parallel_field = true };
                        f1 = Decoder.GetFields(dummy);
                        uint ff = (uint)branch;
                        // With a field position of 5 the mask is 32, so an opcode value of 0x20
                        // selects block 2 and 0x00 selects block 1.
                        if ((ff & (1 << dummy._fields["branch"]._position)) == 0)
                        {
                            destBlock1 = (REG)((int)REG.I0 + f1["i3"].field_value);
                            adds = -1;
                            mults = 1;
                        }
                        else
                        {
                            destBlock2 = (REG)((int)REG.I0 + f1["i6"].field_value);
                            adda = -1;
                            multa = 1;
                        }
                        break;
                    }
                case Instructions.mp_inst:
                    add = (opcode)a.OpcodeArgs[4];
                    mult = (opcode)a.OpcodeArgs[6];

                    if (add != null)
                    {
                        f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_addition"]) { _opcode = add, _parallel_field = true });

                        destBlock1 = (REG)((int)REG.I0 + f1["dest"].field_value);
                        adds = f1["dest_sign_delta"].field_value;
                        mults = f1["src_sign_delta"].field_value;
                    }
                    if (mult != null)
                    {
                        f1 = Decoder.GetFields(new Instr(InstructionTable.LoadInstructions()["mp_multiply"]) { _opcode = mult, _parallel_field = true });

                        destBlock2 = (REG)((int)REG.I0 + f1["dest"].field_value);
                        adda = f1["dest_sign_delta"].field_value;
                        multa = f1["src_sign_delta"].field_value;
                    }
                    break;
            }

            // Runs before the remapping below, so it sees the blocks set by the switch; PipeIgnore
            // suppresses the warning.
            if (a.PipeIgnore != true)
            {
                // IsMReg accepts I0..L7 values whose offset from I0 modulo 16 is 11 or more.
                if ((IsMReg(destBlock1) && (mults != 0) && (adds != 0)) ||(IsMReg(destBlock2) && (multa != 0) && (adda != 0)))
                {
                    _errorMgr.ReportWarning(Properties.Resources.WARNING_M_ADDSUB_CONDITION, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
            }

            // A second pass remaps block 1 for DAG-range and stack instructions and clears block
            // 2; lines matched by none of these branches and not one of the three mp types end the
            // check here.
            if ((int)_onecycleinstruction >= (int)Instructions.dag_nop && (int)_onecycleinstruction < (int)Instructions.mod_inc_ab)
            {
                destBlock1 = (REG)a.OpcodeArgs[1];
                destBlock2 = REG.NONE;
            }
            else if (_onecycleinstruction == Instructions.dag_offset || _onecycleinstruction == Instructions.dag_modify || _onecycleinstruction == Instructions.dag_bitrev)
            {
                destBlock1 = (REG)a.OpcodeArgs[1];
                destBlock2 = REG.NONE;
            }
            else if ((int)_onecycleinstruction >= (int)Instructions.mod_inc_ab && (int)_onecycleinstruction < (int)Instructions.moveind_ab_to_iblm)
            {
                // Instructions from mod_inc_ab up to moveind_ab_to_iblm, in enum order, count as
                // modifying SP.
                destBlock1 = REG.SP;
                destBlock2 = REG.NONE;
            }
            else if (_onecycleinstruction == Instructions.dag_copy || _onecycleinstruction == Instructions.dag_copy_index)
            {
                // In this pass dag_copy takes its register from argument 2, where the first pass
                // used argument 1.
                destBlock1 = (REG)((int)a.OpcodeArgs[2] + (int)REG.I0);
                destBlock2 = REG.NONE;
            }
            else if (_onecycleinstruction != Instructions.mp_complex_inst && _onecycleinstruction != Instructions.mp_complex_rb_inst && _onecycleinstruction != Instructions.mp_inst)
            {
                return;
            }

            /* CHECK pending address */
            REG tmp = REG.NONE;

            // tmp becomes the address register the previous line loads, pops, moves into or sets;
            // set counts only for I0..L3, and any other previous line leaves NONE.
            switch (_twocycleinstruction)   //store or load from iblm and address decremented
            {
                case Instructions.moves_iblm_to_iblm:
                    tmp = (REG)_oneCAL.OpcodeArgs[2];
                    break;
                case Instructions.moves_ab_to_iblm:
                    tmp = (REG)_oneCAL.OpcodeArgs[3];
                    break;
                case Instructions.loadia_iblm:
                    tmp = (REG)_oneCAL.OpcodeArgs[6];
                    break;
                case Instructions.load_iblm:
                    tmp = (REG)_oneCAL.OpcodeArgs[3];
                    break;
                case Instructions.pop_iblm:
                    tmp = (REG)_oneCAL.OpcodeArgs[3];
                    break;
                case Instructions.pop_pointer:
                    tmp = (REG)((int)_oneCAL.OpcodeArgs[3] + (int)REG.I0);
                    break;
                case Instructions.load_pointer:
                    tmp = (REG)((int)_oneCAL.OpcodeArgs[3] + (int)REG.I0);
                    break;
                case Instructions.loadia_pointer:
                    tmp = (REG)((int)_oneCAL.OpcodeArgs[6] + (int)REG.I0);
                    break;
                case Instructions.set:
                    reg = (REG)_oneCAL.OpcodeArgs[2];
                    if (reg >= REG.I0 && reg <= REG.L3)
                    {
                        tmp = reg;
                    }
                    break;
            }
            // Registers are compared by CalculateRegNum, which reduces I0..L7 modulo 16 from I0,
            // so I0+3 and I0+19 both give 3 and clash.
            if (tmp >= REG.I0 && tmp <= REG.L7)
            {
                int tmp2 = CalculateRegNum(tmp);

                if (CalculateRegNum(destBlock1) == tmp2 || CalculateRegNum(destBlock2) == tmp2)
                {
                    _errorMgr.ReportError(Properties.Resources.ERROR_ADDR_MODIFIED_ONE_CYCLE, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                    return;
                }
            }
            /*check bitrev pending*/
            else if (destBlock1 == REG.SP && IsPushOrPop(_oneCAL))
            {
                // Reached only when tmp is outside I0..L7, block 1 is SP and the previous line
                // writes SP, SB or SL; the blocks are then compared with tmp directly.
                if (destBlock1 == tmp || destBlock2 == tmp)
                {
                    _errorMgr.ReportError(Properties.Resources.ERROR_BITREV_MODIFIED_ONE_CYCLE, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
            }
        }

        /// <summary>
        /// Takes the register or pair the previous line's multiply uses as modreg, converting it to
        /// 88- and 96-based values when it is at or above m0, and looks for the current line
        /// touching it. mp-type current lines are checked with their decoded read and write lists;
        /// other lines are checked by scanning every REG argument. Only the highest finding is
        /// reported, in the order THREE_INSTRUCTIONS error, FOUR_INSTRUCTIONS error,
        /// TWO_INSTRUCTIONS warning, and a PipeIgnore current line reports nothing.
        /// </summary>
        private void SequenceCheckModifyModuloAddressing(AssemblyLine currentOp, Stack<string> m)
        {
            REG modreg = REG.NONE;
            REG modreg2 = REG.NONE;

            List<REG> mac_written_by_prev_alu;
            Dictionary<REG,bool> alu_written_by_prev_mac;

            switch (_twocycleinstruction)
            {
                case Instructions.mult:
                case Instructions.mult_complex:
                case Instructions.mult_dots:
                    modreg = (REG)_oneCAL.OpcodeArgs[3];
                    break;
                case Instructions.mult_dots_special:
                    modreg = (REG)_oneCAL.OpcodeArgs[4];
                    break;
                case Instructions.mult_dual:
                case Instructions.mult_stream:
                    modreg = (REG)_oneCAL.OpcodeArgs[3];
                    modreg2 = (REG)_oneCAL.OpcodeArgs[6];
                    break;
                case Instructions.mp_complex_inst:
                case Instructions.mp_complex_rb_inst:
                    // Argument 2 of a parallel previous line is decoded as a multiply to find the
                    // registers it uses.
                    opcode op = (opcode)_oneCAL.OpcodeArgs[2];
                    Instr op2 = Decoder.Decode_complex_parallel("mp_multiply", (int)op);
                    ExtractMacAluFromInstruction(op2, op, out modreg, out modreg2);
                    break;
                case Instructions.mp_inst:
                    opcode oper = (opcode)_oneCAL.OpcodeArgs[2];
                    Instr oper2 = Decoder.Decode_parallel("mp_multiply", (int)oper);
                    List<REG> reglist = ExtractAluFromInstruction(oper2, oper);
                    if (reglist.Count > 0)
                    {
                        modreg = reglist[0];
                    }
                    if (reglist.Count > 1)
                    {
                        modreg2 = reglist[1];
                    }
                    break;
            }
            // Previous lines outside the cases above leave modreg at NONE and end the check.
            if (modreg == REG.NONE)
            {
                return;
            }

            /* m1 is daggified */
            if (modreg >= REG.m0)
            {
                // A register number of 5 becomes 93 and 101.
                int tmp2 = CalculateRegNum(modreg);
                modreg = (REG)tmp2 + 88;
                modreg2 = (REG)tmp2 + 96;
            }

            // Both collections describe the current line: the registers its parallel fields write
            // (src true, so argument 2 is skipped) and the registers they read, each read paired
            // with a flag.
            mac_written_by_prev_alu = LoadCheckListFromList(currentOp, true);
            alu_written_by_prev_mac = LoadCheckListFromDictionary(currentOp);
            bool m_alu_m_error = false;
            bool daggified_error = false;
            bool two_line_error = false;
            REG errorreg = REG.NONE;

            // Non-empty collections mean the current line is an mp type with decodable fields. A
            // flagged read that matches is the four-line case, an unflagged one the two-line case,
            // and a matching write the three-line case; each loop keeps only its first match.
            if (alu_written_by_prev_mac.Count > 0 || mac_written_by_prev_alu.Count > 0)
            {
                /* macs that need to be set in alu for this instruction */
                foreach (KeyValuePair<REG, bool> x in alu_written_by_prev_mac)
                {
                    if (x.Key == modreg || x.Key == modreg2)
                    {
                        if (x.Value)
                            m_alu_m_error = true;
                        else
                            daggified_error = true;
                        errorreg = x.Key;
                        break;
                    }
                }

                /* alus that need to be set in macs for this instruction */
                foreach (REG x in mac_written_by_prev_alu)
                {
                    if (x == modreg || x == modreg2)
                    {
                        errorreg = x;
                        two_line_error = true;
                        break;
                    }
                }
            }
            else
            {
                REG tmpreg = REG.NONE;
                // Fallback scan of every REG argument by index, so each index can be tested
                // against the current opcode's source positions.
                for (int i = 0; i < currentOp.OpcodeArgs.Count; i++)
                {
                    if (currentOp.OpcodeArgs[i] is REG)
                    {
                        // Argument 2 of alu_math is not compared when its argument 3 flag is LSB
                        // or ONE.
                        if (!(_onecycleinstruction == Instructions.alu_math && i == 2 && ((FLG)currentOp.OpcodeArgs[3] == FLG.LSB || (FLG)currentOp.OpcodeArgs[3] == FLG.ONE)))
                        {
                                /* if it's an m-register */
                                tmpreg = (REG)currentOp.OpcodeArgs[i];
                                // An m0..m7 argument matches when its 88- or 96-based pair meets
                                // modreg or modreg2; any other register has to equal one of them
                                // exactly.
                                if (tmpreg >= REG.m0 && tmpreg <= REG.m7)
                                {
                                    int tmp2 = CalculateRegNum(tmpreg);
                                    REG m1 = (REG)tmp2 + 88;
                                    REG m2 = (REG)tmp2 + 96;

                                    if (m1 == modreg || m1 == modreg2 || m2 == modreg || m2 == modreg2)
                                    {
                                        /* found our conflict! */
                                    }
                                    else continue;
                                }
                                else if (tmpreg != modreg && tmpreg != modreg2)
                                {
                                    continue;
                                }

                            // not just div.init
                            if (_mac0_max_src.Contains(i))
                            {
                                // A match at a source position of an instruction outside the
                                // divs..divo range is the three-line case and ends the scan,
                                // unless the ALU flag (argument 7 for alu_logical, 6 for other ALU
                                // types) is NOP, which skips the argument.
                                if ((int)_onecycleinstruction < (int)Instructions.divs || (int)_onecycleinstruction > (int)Instructions.divo)
                                {
                                    FLG fl = FLG.NONE;
                                    if (_onecycleinstruction >= Instructions.alu_math && _onecycleinstruction <= Instructions.dual_alu)
                                    {
                                        if (_onecycleinstruction == Instructions.alu_logical)
                                        {
                                            fl = (FLG)currentOp.OpcodeArgs[7];
                                        }
                                        else
                                        {
                                            fl = (FLG)currentOp.OpcodeArgs[6];
                                        }
                                    }
                                    if (fl == FLG.NOP) continue;

                                    two_line_error = true;
                                    errorreg = tmpreg;
                                    break;
                                }
                            }

                            // Matches that are not source positions, or that are in the div range,
                            // fall through: alu_logical and alu_shift set the four-line flag, and
                            // alu_math and alu_complex set it only when argument 3 is SAT or
                            // above.
                            if (_onecycleinstruction == Instructions.alu_logical ||_onecycleinstruction == Instructions.alu_shift)
                            {
                                m_alu_m_error = true;
                                errorreg = tmpreg;
                            }
                            if (_onecycleinstruction == Instructions.alu_math || _onecycleinstruction == Instructions.alu_complex)
                            {
                                if ((FLG)currentOp.OpcodeArgs[3] >= FLG.SAT)
                                {
                                    m_alu_m_error = true;
                                    errorreg = tmpreg;
                                }
                            }
                            else
                            {
                                // Every other type sets the two-line flag, alu_logical and
                                // alu_shift included since they also reach this else; dual_alu
                                // also sets the four-line flag unless argument 9 is NOP, which
                                // skips the argument. These cases do not stop the scan, so a later
                                // match replaces errorreg.
                                if (_onecycleinstruction == Instructions.dual_alu)
                                {
                                    if((FLG)currentOp.OpcodeArgs[9] == FLG.NOP) continue;
                                    m_alu_m_error = true;
                                }
                                daggified_error = true;
                                errorreg = tmpreg;
                            }
                        }
                    }
                }
            }

            // The first true flag in this order is reported, with errorreg in the message.
            if (two_line_error && !currentOp.PipeIgnore)
            {
                _errorMgr.ReportError(string.Format(Properties.Resources.MODULO_CONDITION_THREE_INSTRUCTIONS, errorreg), new ErrorInfo(currentOp.LineNumber, -1, new Module(m)));
            }
            else if (m_alu_m_error && !currentOp.PipeIgnore)
            {
                _errorMgr.ReportError(string.Format(Properties.Resources.MODULO_CONDITION_FOUR_INSTRUCTIONS, errorreg), new ErrorInfo(currentOp.LineNumber, -1, new Module(m)));
            }
            else if (daggified_error && !currentOp.PipeIgnore)
            {
                _errorMgr.ReportWarning(string.Format(Properties.Resources.MODULO_CONDITION_TWO_INSTRUCTIONS, errorreg), new ErrorInfo(currentOp.LineNumber, -1, new Module(m)));
            }
        }

        /// <summary>
        /// Reports a conditional move that depends on the register the previous line just wrote:
        /// cond_alu_move when argument 3 names it, dual_cond_alu_move when that register is CCA or
        /// CCB.
        /// </summary>
        private void SequenceCheckALUMax(AssemblyLine a, Stack<string> m)
        {
            REG dest1 = CheckPrevInstructionForDisableInterrupts(_oneCAL);

            if (_onecycleinstruction == Instructions.cond_alu_move && (REG)a.OpcodeArgs[3] == dest1)
            {
                _errorMgr.ReportError(Properties.Resources.SKIP_IS_NEXT_INTERRUPT_PREVENTED, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                return;
            } 
            else if(_onecycleinstruction == Instructions.dual_cond_alu_move)
            { 
                if (REG.CCA == dest1 || REG.CCB == dest1)
                {
                    _errorMgr.ReportError(Properties.Resources.SKIP_IS_NEXT_INTERRUPT_PREVENTED, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                }
            }
        }

        /// <summary>
        /// While the flag is true, reports move and load instructions that write into addresses
        /// from 0xF000 up to but not including 0xFC00, then updates the flag from the current line
        /// and returns it. The test uses the flag left by earlier lines, so a line that changes it
        /// is judged by the old state. With the flag true, targets 0xF000 and 0xFBFF are reported
        /// and 0xFC00 is not.
        /// </summary>
        private bool HandleExternalBranching(AssemblyLine a, bool interruptsEnabled)
        {
            if (interruptsEnabled)
            {
                // The range test relies on enum order from moveind_ab_to_iblm to load_iblm;
                // argument 2 is read as the target address.
                if ((a.ProgramInstructionType >= Instructions.moveind_ab_to_iblm && a.ProgramInstructionType <= Instructions.load_iblm) || a.ProgramInstructionType == Instructions.move_imm_imm || a.ProgramInstructionType == Instructions.move_imm_idx)
                {
                    int address = (int)a.OpcodeArgs[2];
                    if (address >= 0xF000 && address < 0xFC00)
                    {
                        Stack<string> m = new Stack<string>();
                        m.Push(a.Module);
                        // PipeIgnore lowers the report to a warning.
                        if (a.PipeIgnore)
                        {
                            _errorMgr.ReportWarning(Properties.Resources.CONTROL_REGISTER_WRITE_WITH_INTERRUPTS_ENABLED, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        }
                        else
                        {
                            _errorMgr.ReportError(Properties.Resources.CONTROL_REGISTER_WRITE_WITH_INTERRUPTS_ENABLED, new ErrorInfo(a.LineNumber, -1, new Module(m)));
                        }
                    }
                }
            }

            if (a.ProgramInstructionType == Instructions.intdis)
            {
                interruptsEnabled = false;
            }
            else if (a.ProgramInstructionType == Instructions.inten)
            {
                interruptsEnabled = true;
            }
            else if (a.ProgramInstructionType == Instructions.return_call)
            {
                // A return sets the flag only when its argument 3 is true.
                if ((bool)a.OpcodeArgs[3])
                {
                    interruptsEnabled = true;
                }
            }
            else if (a.ProgramInstructionType >= Instructions.jmp && a.ProgramInstructionType <= Instructions.callir && (bool)a.OpcodeArgs[4])
            {
                // An instruction from jmp to callir in enum order clears the flag when argument 4
                // is true and leaves it alone when it is false.
                interruptsEnabled = false;
            }

            return interruptsEnabled;
        }

        #region helper methods

        /// <summary>
        /// True for a DAG-range instruction (dag_nop up to, not including, mod_inc_ab) whose
        /// argument 2 is MEM.PM; the checks above treat such a line as a one-cycle branch.
        /// </summary>
        private bool CheckForBranch(AssemblyLine a)
        {
            if ((int)a.ProgramInstructionType >= (int)Instructions.dag_nop && (int)a.ProgramInstructionType < (int)Instructions.mod_inc_ab && MEM.PM == (MEM)a.OpcodeArgs[2]) return true;
            return false;
        }

        /// <summary>
        /// Takes the destination of a load, pop, move or set (argument 3, 6 or 2 by type), or
        /// REG.SKIP for a skip. It returns that value only when it lies in ct..st2 in enum order or
        /// is SHIFT, and NONE otherwise; callers compare the result with later operands.
        /// </summary>
        private REG CheckPrevInstructionForDisableInterrupts(AssemblyLine a)
        {
            REG dest1 = REG.NONE;

            switch (a.ProgramInstructionType)   //check for skips
            {
                case Instructions.moved_ab_to_misc:
                case Instructions.pop_xym:
                case Instructions.load_xym:
                    dest1 = (REG)a.OpcodeArgs[3];
                    break;
                case Instructions.loadia_xym:
                case Instructions.loadia16_xym:
                    dest1 = (REG)a.OpcodeArgs[6];
                    break;
                case Instructions.set:
                    dest1 = (REG)a.OpcodeArgs[2];
                    break;
                case Instructions.skip:
                    dest1 = REG.SKIP;
                    break;
            }

            //set for aten to pc, ct, cst, st1
            if ((dest1 >= REG.ct && dest1 <= REG.st2) || (dest1 == REG.SHIFT))
            {
                return dest1;
            }

            return REG.NONE;
        }

        /// <summary>
        /// Same destination extraction as CheckPrevInstructionForDisableInterrupts, without the
        /// skip case; true when that destination is SP, SB or SL.
        /// </summary>
        private bool IsPushOrPop(AssemblyLine a)
        {
            REG dest1 = REG.NONE;

            switch (a.ProgramInstructionType)   //check for skips
            {
                case Instructions.moved_ab_to_misc:
                case Instructions.pop_xym:
                case Instructions.load_xym:
                    dest1 = (REG)a.OpcodeArgs[3];
                    break;
                case Instructions.loadia_xym:
                case Instructions.loadia16_xym:
                    dest1 = (REG)a.OpcodeArgs[6];
                    break;
                case Instructions.set:
                    dest1 = (REG)a.OpcodeArgs[2];
                    break;
            }

            switch (dest1)
            {
                case REG.SP:
                case REG.SB:
                case REG.SL:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// I0+11 and I0+27 pass (both are 11 modulo 16), I0+10 does not, and nothing outside I0..L7
        /// passes.
        /// </summary>
        private bool IsMReg(REG destBlock1)
        {
            if (destBlock1 < REG.I0 || destBlock1 > REG.L7) return false;
            if ((destBlock1 - REG.I0) % 16 < 11) return false;

            return true;
        }

        /// <summary>
        /// Collects the registers written by an mp_inst or complex parallel line's fields; other
        /// types give an empty list. mp_inst reads arguments 1, 2 (only when src is false), 3 and
        /// 5, and arguments 3 and 5 count only when they decode as the expected addition or
        /// multiply. Complex lines turn each m-register number n into n+88 and n+96, and entries
        /// can repeat.
        /// </summary>
        private List<REG> LoadCheckListFromList(AssemblyLine a, bool src)
        {
            List<REG> set = new List<REG>();

            if (a.ProgramInstructionType == Instructions.mp_inst)
            {
                opcode o = (opcode)a.OpcodeArgs[1];

                foreach (REG r in ExtractAluFromInstruction(Decoder.Decode_parallel("mp_multiply", (int)o), o))
                {
                    set.Add(r);
                }
                if (!src)
                {
                    o = (opcode)a.OpcodeArgs[2];

                    foreach (REG r in ExtractAluFromInstruction(Decoder.Decode_parallel("mp_multiply", (int)o), o))
                    {
                        set.Add(r);
                    }
                }
                o = (opcode)a.OpcodeArgs[3];
                Instr tmp = Decoder.Decode_parallel("mp_addition", (int)o);
                // Decoding can yield another instruction or null; only a decoded mp_addition is
                // used.
                if(tmp != null && tmp._name == "mp_addition")
	                foreach (REG r in ExtractAluFromInstruction(tmp, o))
	                {
	                    set.Add(r);
	                }
                o = (opcode)a.OpcodeArgs[5];
                tmp = Decoder.Decode_parallel("mp_multiply", (int)o);
                if(tmp != null && tmp._name == "mp_multiply")
	                foreach (REG r in ExtractAluFromInstruction(tmp, o))
	                {
	                    set.Add(r);
	                }
            }
            else if (a.ProgramInstructionType == Instructions.mp_complex_inst || a.ProgramInstructionType == Instructions.mp_complex_rb_inst)
            {
                REG c, d;
                opcode o = (opcode)a.OpcodeArgs[1];
                ExtractMacAluFromInstruction(Decoder.Decode_complex_parallel("mp_multiply", (int)o), o, out c, out d);
                if (c != REG.NONE)
                {
                    int tmp2 = CalculateRegNum(c);
                    set.Add((REG)tmp2 + 88);
                    set.Add((REG)tmp2 + 96);
                }
                if (d != REG.NONE)
                {
                    int tmp2 = CalculateRegNum(d);
                    set.Add((REG)tmp2 + 88);
                    set.Add((REG)tmp2 + 96);
                }

                if (!src)
                {
                    // From argument 2 only the first register is taken.
                    o = (opcode)a.OpcodeArgs[2];
                    ExtractMacAluFromInstruction(Decoder.Decode_complex_parallel("mp_multiply", (int)o), o, out c, out d);
                    if (c != REG.NONE)
                    {
                        int tmp2 = CalculateRegNum(c);
                        set.Add((REG)tmp2 + 88);
                        set.Add((REG)tmp2 + 96);
                    }
                }

                o = (opcode)a.OpcodeArgs[3];
                Instr tmp3 = Decoder.Decode_complex_parallel("mp_addition", (int)o);
                if (tmp3 != null && tmp3._name == "mp_complex_addition")
                {
                    ExtractMacAluFromInstruction(tmp3, o, out c, out d);
                    if (c != REG.NONE)
                    {
                        int tmp2 = CalculateRegNum(c);
                        set.Add((REG)tmp2 + 88);
                        set.Add((REG)tmp2 + 96);
                    }
                }
                o = (opcode)a.OpcodeArgs[5];
                tmp3 = Decoder.Decode_complex_parallel("mp_multiply", (int)o);
                if (tmp3 != null && tmp3._name == "mp_complex_multiply")
                {
                    ExtractMacAluFromInstruction(tmp3, o, out c, out d);
                    if (c != REG.NONE)
                    {
                        int tmp2 = CalculateRegNum(c);
                        set.Add((REG)tmp2 + 88);
                        set.Add((REG)tmp2 + 96);
                    }
                }
            }

            return set;
        }

        /// <summary>
        /// Builds the registers an mp-type line reads, each mapped to the flag
        /// SequenceCheckModifyModuloAddressing uses. Every entry is false except those from
        /// argument 1 of a complex line, which carry ExtractMacSourcesFromInstruction's result.
        /// Later assignments overwrite earlier ones, so argument 1, handled last, decides the flag
        /// for any register it shares with other fields.
        /// </summary>
        private Dictionary<REG,bool> LoadCheckListFromDictionary(AssemblyLine a)
        {
            Dictionary<REG,bool> set = new Dictionary<REG,bool>();

            if (a.ProgramInstructionType == Instructions.mp_inst)
            {
                opcode o = (opcode)a.OpcodeArgs[2];
                foreach (REG r in ExtractMacFromInstruction(Decoder.Decode_parallel("mp_multiply", (int)o), o))
                {
                    set[r] = false;
                }
                o = (opcode)a.OpcodeArgs[3];
                Instr tmp = Decoder.Decode_parallel("mp_addition", (int)o);
                if (tmp != null && tmp._name == "mp_addition")
                {
                    foreach (REG r in ExtractMacFromInstruction(tmp, o))
                    {
                        set[r] = false;
                    }
                }
                o = (opcode)a.OpcodeArgs[5];
                tmp = Decoder.Decode_parallel("mp_multiply", (int)o);
                if (tmp != null && tmp._name == "mp_multiply")
                {
                    foreach (REG r in ExtractMacFromInstruction(tmp, o))
                    {
                        set[r] = false;
                    }
                }
            }
            else if (a.ProgramInstructionType == Instructions.mp_complex_inst || a.ProgramInstructionType == Instructions.mp_complex_rb_inst)
            {
                REG c, d;
                opcode o = (opcode)a.OpcodeArgs[2];
                ExtractMacSourcesFromInstruction(Decoder.Decode_complex_parallel("mp_multiply", (int)o), o, out c, out d);
                if (c != REG.NONE)
                {
                    int tmp2 = CalculateRegNum(c);
                    set[(REG)tmp2 + 88] = false;
                    set[(REG)tmp2 + 96] = false;
                }
                o = (opcode)a.OpcodeArgs[3];
                Instr tmp3 = Decoder.Decode_complex_parallel("mp_addition", (int)o);
                if (tmp3 != null && tmp3._name == "mp_complex_addition")
                {
                    ExtractMacSourcesFromInstruction(tmp3, o, out c, out d);
                    if (c != REG.NONE)
                    {
                        int tmp2 = CalculateRegNum(c);
                        set[(REG)tmp2 + 88] = false;
                        set[(REG)tmp2 + 96] = false;
                    }
                }
                o = (opcode)a.OpcodeArgs[5];
                tmp3 = Decoder.Decode_complex_parallel("mp_multiply", (int)o);
                if (tmp3 != null && tmp3._name == "mp_complex_multiply")
                {
                    ExtractMacSourcesFromInstruction(tmp3, o, out c, out d);
                    if (c != REG.NONE)
                    {
                        int tmp2 = CalculateRegNum(c);
                        set[(REG)tmp2 + 88] = false;
                        set[(REG)tmp2 + 96] = false;
                    }
                }
                o = (opcode)a.OpcodeArgs[1];
                bool writesRnRegister = ExtractMacSourcesFromInstruction(Decoder.Decode_complex_parallel("mp_multiply", (int)o), o, out c, out d);
                if (c != REG.NONE)
                {
                    int tmp2 = CalculateRegNum(c);
                    set[(REG)tmp2 + 88] = writesRnRegister;
                    set[(REG)tmp2 + 96] = writesRnRegister;
                }
                if (d != REG.NONE)
                {
                    int tmp2 = CalculateRegNum(d);
                    set[(REG)tmp2 + 88] = writesRnRegister;
                    set[(REG)tmp2 + 96] = writesRnRegister;
                }
            }

            return set;
        }

        /// <summary>
        /// Applies the opcode to a new Instr built from the decoded one and reads its fields. The
        /// side is ALU_A, ALU_B or, for any other value, AB when dst_alu_opr exists, otherwise the
        /// dest field. The first entry is 88 plus dest_register for A and 96 plus it otherwise, and
        /// a u0u0 name or AB adds the other base. With dest_register 3 this gives [91] for A, [99]
        /// for B and [99, 91] for AB.
        /// </summary>
        private List<REG> ExtractAluFromInstruction(Instr i, opcode val)
        {
            List<REG> regs = new List<REG>();

            if (i == null) return regs;
            Instr ii = new Instr(i);
            ii._opcode = val;
            ii._parallel_field = true;
            Fields f = Decoder.GetFields(ii);

            REG reg = REG.NONE;
            if (f.ContainsKey("dst_alu_opr"))
            {
                OPR o = (OPR)Decoder.GetFields(ii)["dst_alu_opr"].field_value;
                if (o == OPR.ALU_A)
                    reg = REG.A;
                else if (o == OPR.ALU_B)
                    reg = REG.B;
                else
                {
                    reg = REG.AB;
                }
            }
            else
            {
                reg = (REG)Decoder.GetFields(ii)["dest"].field_value;
            }

            regs.Add((REG)((reg == REG.A ? 88 : 96) + Decoder.GetFields(ii)["dest_register"].field_value));
            if (ii._name.Contains("u0u0") || reg == REG.AB)
            {
                regs.Add((REG)((reg != REG.A ? 88 : 96) + Decoder.GetFields(ii)["dest_register"].field_value));
            }

            return regs;
        }

        /// <summary>
        /// Returns the register values read by one decoded parallel field: with adsetsub, the
        /// side's base plus src0_reg; for a transfer with dst_sd_writeback 2, the base plus
        /// alu_pm_xfer_addr; for mp_cond_exe_init, the raw mb_incr_field value and that value plus
        /// 8; otherwise nothing.
        /// </summary>
        private List<REG> ExtractMacFromInstruction(Instr i, opcode val)
        {
            /* only check for daggified M registers */
            List<REG> regs = new List<REG>();

            if (i == null) return regs;
            Instr ii = new Instr(i);
            ii._opcode = val;
            ii._parallel_field = true;
            Fields f = Decoder.GetFields(ii);

            if (f.ContainsKey("adsetsub"))
            {
                REG reg = (REG)f["adsetsub"].field_value;
                regs.Add((REG)((reg == REG.A ? 88 : 96) + Decoder.GetFields(ii)["src0_reg"].field_value));
            }
            else if (f.ContainsKey("alu_pm_xfer_src") && f["dst_sd_writeback"].field_value == 2)
            {
                REG reg = (REG)f["alu_pm_xfer_src"].field_value;
                regs.Add((REG)((reg == REG.A ? 88 : 96) + Decoder.GetFields(ii)["alu_pm_xfer_addr"].field_value));
            }
            else if (i._name == "mp_cond_exe_init")
            {
                REG X = (REG)f["mb_incr_field"].field_value;
                regs.Add(X);
                // X - 88 + 96 equals X + 8, moving from the 88-based value to the 96-based one.
                regs.Add((REG)((int)X - 88 + 96));
            }

            return regs;
        }

        /// <summary>
        /// Gives m0-based registers: both increment fields for mp_complex_inc, otherwise
        /// dest_register in value1 only. Returns false only for a null instruction.
        /// </summary>
        private bool ExtractMacAluFromInstruction(Instr i, opcode val, out REG value1, out REG value2)
        {
            value1 = REG.NONE;
            value2 = REG.NONE;

            if (i == null) return false;
            Instr ii = new Instr(i);
            ii._opcode = val;
            ii._parallel_field = true;
            Fields f = Decoder.GetFields(ii);
            if (ii._name == "mp_complex_inc")
            {
                value1 = (REG)((int)REG.m0 + f["src_mr_incr_1"].field_value);
                value2 = (REG)((int)REG.m0 + f["src_mr_incr_2"].field_value);
            }
            else
            {
                value1 = (REG)((int)REG.m0 + f["dest_register"].field_value);
            }
            return true;
        }

        /// <summary>
        /// Returns true only in the last branch, where src2_reg and src1_reg both give m0-based
        /// registers. A src0_reg field gives one register and false; a dst_sd_writeback field gives
        /// src2_reg only when its value is 3, and false; the increment and decrement names give
        /// none and false.
        /// </summary>
        private bool ExtractMacSourcesFromInstruction(Instr i, opcode val, out REG value1, out REG value2)
        {
            value1 = REG.NONE;
            value2 = REG.NONE;

            if (i == null) return false;
            Instr ii = new Instr(i);
            ii._opcode = val;
            ii._parallel_field = true;
            Fields f = Decoder.GetFields(ii);

            if (f.ContainsKey("src0_reg"))
            {
                value1 = (REG)((int)REG.m0 + f["src0_reg"].field_value);
            }
            else if (f.ContainsKey("dst_sd_writeback"))
            {
                if (f["dst_sd_writeback"].field_value == 3)
                {
                    value1 = (REG)((int)REG.m0 + f["src2_reg"].field_value);
                }
            }
            else
            {
                if (i._name == "mp_complex_inc" || i._name == "mp_complex_inc_rb" || i._name == "mp_complex_dec")
                    return false;

                value1 = (REG)((int)REG.m0 + f["src2_reg"].field_value);
                value2 = (REG)((int)REG.m0 + f["src1_reg"].field_value);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Relies on enum order: every value from return_call through break_do counts.
        /// </summary>
        private bool IsCallOrReturn(Instructions a)
        {
            if ((int)a >= (int)Instructions.return_call && (int)a <= (int)Instructions.break_do) return true;
            return false;
        }

        /// <summary>
        /// Conditional moves count as skips here.
        /// </summary>
        private bool IsSkip(Instructions a)
        {
            if ((int)a == (int)Instructions.skip || (int)a == (int)Instructions.skip_io || (int)a == (int)Instructions.cond_alu_move || (int)a == (int)Instructions.dual_cond_alu_move) return true;
            return false;
        }

        /// <summary>
        /// Maps a register to a small index by range in enum order. Below I0 it takes the value
        /// modulo 8, in I0..L7 the offset from I0 modulo 16, and below ct (value - 88) modulo 8.
        /// NONE gives -1, values above 131 give the digit at index 1 of the enum name, and anything
        /// else its raw value. The range tests come before the NONE test, so NONE reaches -1 only
        /// if it lies above those ranges; a value of 93 in the third range gives 5.
        /// </summary>
        private int CalculateRegNum(REG a)
        {
            if (a < REG.I0) return (int)a % 8; //only check mr/ar/r
            if (a <= REG.L7) return ((int)a - (int)REG.I0) % 16;
            if (a < REG.ct) return ((int)a - 88) % 8;      //mac d-registers
            if (a == REG.NONE) return -1;
            // Convert.ToInt32 throws FormatException when that character is not a digit.
            if ((int)a > 131) return Convert.ToInt32(a.ToString().Substring(1, 1));

            return (int)a;
        }
        /// <summary>
        /// Addresses for one open do-loop: top is the do instruction's address, bottom and end1 are
        /// the two lines before its end address, and end2Line is the line right after the do
        /// instruction, which Validate re-checks once end1 is reached.
        /// </summary>
        internal struct LoopDetail
        {
            public int top;
            public int bottom;
            public int end1;
            public AssemblyLine end2Line;

            public LoopDetail(int top, int bottom, int end1, AssemblyLine end2)
            {
                this.top = top;
                this.bottom = bottom;
                this.end1 = end1;
                this.end2Line = end2;
            }
        }
        #endregion
    }
}
