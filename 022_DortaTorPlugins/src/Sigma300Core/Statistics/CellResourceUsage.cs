/*
 * Accumulates per-cell resource statistics from assembly lines fed in program order: program
 * words, DM0, DM1 and other data memory, branches and an estimated cycle total. AddAssemblyLine
 * keeps a stack of open loops so that body cycles are multiplied by iteration counts when each
 * loop closes. Subroutine cycles come in separately through AddSubroutineMips. The constructor
 * leaves UsedSubroutines null, so ResetUsedSubroutines must run before AddUsedSubroutines or MIPS.
 */
using System;
using System.Collections.Generic;
using Sigma300;

namespace Sigma300Core.Statistics
{
    internal class CellResourceUsage
    {
        /// <summary>
        /// Counters start at zero, so FixedCycles and DefaultLoopCount are inactive until the
        /// caller sets them.
        /// </summary>
        public CellResourceUsage(string i)
        {
            this.Description = "";
            this.loopStack = new Stack<CellResourceUsage.LoopInfo>();
            this.Notes = new List<string>();
            this.Name = i;
            this.Dm1Memory = 0;
            this.Dm0Memory = 0;
            this.ProgramMemory = 0;
            this.BranchCount = 0;
            this.OtherMemory = 0;
            this.InstructionCycles = 0L;
        }

        /// <summary>
        /// Charges each subroutine's cycles times its call count: 40 cycles called 3 times adds 120
        /// cycles and 3 calls.
        /// </summary>
        public void AddSubroutineMips(List<SubroutineInstMipsDescriptor> i)
        {
            foreach (SubroutineInstMipsDescriptor subroutineInstMipsDescriptor in i)
            {
                this.InstructionCycles += subroutineInstMipsDescriptor.MIPSused * subroutineInstMipsDescriptor.NumCalls;
                this.SubroutineCallCount += subroutineInstMipsDescriptor.NumCalls;
            }
        }

        public long MIPS
        {
            get
            {
                _ = this.UsedSubroutines.Count;
                return this.InstructionCycles;
            }
        }

        /// <summary>
        /// Appends each CellName not already present, keeping first-seen order and skipping repeats
        /// within i.
        /// </summary>
        public void AddUsedSubroutines(List<SubroutineInstMipsDescriptor> i)
        {
            using (List<SubroutineInstMipsDescriptor>.Enumerator enumerator = i.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SubroutineInstMipsDescriptor subroutineInstMipsDescriptor = enumerator.Current;
                    if (!this.UsedSubroutines.Contains(subroutineInstMipsDescriptor.CellName))
                    {
                        this.UsedSubroutines.Add(subroutineInstMipsDescriptor.CellName);
                    }
                }
            }
        }

        /// <summary>
        /// Assigns a new list rather than clearing, so a list read earlier from the field keeps its
        /// entries.
        /// </summary>
        public void ResetUsedSubroutines()
        {
            this.UsedSubroutines = new List<string>();
        }

        public void AddAssemblyLine(AssemblyLine i)
        {
            // Subroutine lines add only program words, 2 for a long opcode and 1 otherwise; no
            // cycles, memory or branches are counted for them.
            if (i.BelongsToSubroutine)
            {
                if (i.InstructionType == SigmaDSPInstructionType.Process && i.opcode != null)
                {
                    this.ProgramMemory += (i.opcode.IsLong ? 2 : 1);
                }
                return;
            }
            switch (i.InstructionType)
            {
                case SigmaDSPInstructionType.CoefficientRAM:
                case SigmaDSPInstructionType.DataRAM:
                case SigmaDSPInstructionType.DataRAMAddress:
                    // Reserved words are summed per bank, with banks other than DM0 and DM1 pooled
                    // into OtherMemory.
                    switch (i.mem_info.memory)
                    {
                        case MEM.DM0:
                            this.Dm0Memory += i.MemoryReserved;
                            return;
                        case MEM.DM1:
                            this.Dm1Memory += i.MemoryReserved;
                            return;
                        default:
                            this.OtherMemory += i.MemoryReserved;
                            return;
                    }
                case SigmaDSPInstructionType.Goto:
                case SigmaDSPInstructionType.Label:
                    this.BranchCount++;
                    return;
                case SigmaDSPInstructionType.Process:
                    break;
                default:
                    return;
            }
            if (i.opcode == null)
            {
                return;
            }
            int num = i.opcode.IsLong ? 2 : 1;
            this.ProgramMemory += num;
            // Outside any loop an instruction costs one cycle; inside, it adds one to the
            // innermost loop's per-iteration count.
            LoopInfo loopInfo = (this.loopStack.Count > 0) ? this.loopStack.Peek() : null;
            if (loopInfo != null)
            {
                loopInfo.Cycles++;
                // The instruction whose address plus size reaches the end address closes the loop
                // after being counted. Its total, per-iteration cycles times iterations, goes to
                // the enclosing loop or, at top level, to InstructionCycles; zero iterations cost
                // a flat 2. Example: 3 one-word body instructions and 4 iterations add 12.
                if (loopInfo.EndAddress <= i.AssignedAddress + num)
                {
                    this.loopStack.Pop();
                    LoopInfo outerLoop = (this.loopStack.Count > 0) ? this.loopStack.Peek() : null;
                    if (outerLoop != null)
                    {
                        outerLoop.Cycles += ((loopInfo.Iterations == 0) ? 2 : (loopInfo.Cycles * loopInfo.Iterations));
                    }
                    else if (loopInfo.Iterations == 0)
                    {
                        this.InstructionCycles += 2L;
                    }
                    else
                    {
                        this.InstructionCycles += loopInfo.Cycles * loopInfo.Iterations;
                    }
                }
            }
            else
            {
                this.InstructionCycles += 1L;
            }
            // A loop instruction is charged above to the scope around it before its own loop is
            // pushed.
            if (i.ProgramInstructionType == Instructions.do_loop)
            {
                if (!i.BelongsToSubroutine)
                {
                    // OpcodeArgs[2] is the end address; the count is DefaultLoopCount when
                    // positive, otherwise 2, and the total is then marked as estimated.
                    if (this.DefaultLoopCount > 0)
                    {
                        this.loopStack.Push(new LoopInfo(i.AssignedAddress, (int)i.OpcodeArgs[2], this.DefaultLoopCount));
                    }
                    else
                    {
                        this.loopStack.Push(new LoopInfo(i.AssignedAddress, (int)i.OpcodeArgs[2], 2));
                        this.HasEstimatedLoopCount = true;
                    }
                }
                else
                {
                    this.loopStack.Push(new LoopInfo(i.AssignedAddress, (int)i.OpcodeArgs[2], 1));
                }
            }
            else if (i.ProgramInstructionType == Instructions.doi_loop)
            {
                // doi_loop reads its iteration count from OpcodeArgs[1].
                this.loopStack.Push(new LoopInfo(i.AssignedAddress, (int)i.OpcodeArgs[2], (int)i.OpcodeArgs[1]));
            }
            else if (i.ProgramInstructionType == Instructions.mem_free || i.ProgramInstructionType == Instructions.mem_alloc)
            {
                // Allocation and free sequences are recognised by tokens in the source text and
                // charged a fixed code size as cycles; any other form sets
                // HasUnknownMemoryOperation.
                if (i.CodeLine.Code.Contains(BaseFrameWork.StartAllocateMemBlockToken))
                {
                    this.InstructionCycles += BaseFrameWork.MemAllocCodeSize;
                }
                else if (i.CodeLine.Code.Contains(BaseFrameWork.EndFreePinnedMemBlockToken))
                {
                    this.InstructionCycles += BaseFrameWork.MemFreeCodeSize;
                }
                else
                {
                    this.HasUnknownMemoryOperation = true;
                }
            }
            else if (i.ProgramInstructionType == Instructions.call || i.ProgramInstructionType == Instructions.callir)
            {
                // Calls only set a flag; their cost arrives through AddSubroutineMips.
                this.HasSubroutineCall = true;
            }
            // A positive FixedCycles replaces the computed total after every Process line and
            // clears the estimate flag.
            if (this.FixedCycles > 0L)
            {
                this.InstructionCycles = this.FixedCycles;
                this.HasEstimatedLoopCount = false;
            }
        }

        public string Name;

        public List<string> Notes;

        /// <summary>
        /// Distinct subroutine cell names; null until ResetUsedSubroutines.
        /// </summary>
        public List<string> UsedSubroutines;

        public int Dm1Memory;

        public int Dm0Memory;

        public int ProgramMemory;

        public int BranchCount;

        public int OtherMemory;

        public long InstructionCycles;

        public long FixedCycles;

        public int DefaultLoopCount;

        public bool HasEstimatedLoopCount;

        public bool HasUnknownMemoryOperation;

        public bool HasSubroutineCall;

        public long SubroutineCallCount;

        public string Description;

        /// <summary>
        /// Open loops, innermost on top.
        /// </summary>
        private Stack<LoopInfo> loopStack;

        /// <summary>
        /// One open loop: EndAddress closes it, Cycles holds one iteration's cost including nested
        /// loop totals, and Iterations multiplies it.
        /// </summary>
        public class LoopInfo
        {
            public LoopInfo(int i, int k, int s)
            {
                this.StartAddress = i;
                this.EndAddress = k;
                this.Iterations = s;
            }

            public int StartAddress;

            public int EndAddress;

            public int Cycles;

            public int Iterations;
        }
    }
}
