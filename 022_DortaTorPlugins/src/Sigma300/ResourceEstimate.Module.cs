namespace Sigma300 {
    using System.Collections;
    using System.Collections.Generic;

    public partial class ResourceEstimate {
        /// <summary>Names of the two report rows that gather the framework's inline block code.</summary>
        private static class InlineBlockStatisticsContainer {
            public const string ADD_GoToCellInstructionCount = "ADD_GoToCell";
            public const string GoToRTI_GoToCellInstructionCount = "GoToRTI_GoToCell";
        }

        /// <summary>Per-module counts of the resource report: instructions and the memory its declarations take.</summary>
        private class Module {
            public string ModuleName;
            public string OriginatorName;
            public long InstructionCount;
            public long MIPS;
            public long MipsEstimate;
            public int RecMIPS;
            public int ParamMem, DM0Input, DM1Input, PMInput;
            public bool IsStereo, IsRecursive, IsAdaptive;
            public List<string> RateParentNames = new List<string>();
            public List<string> RateChildNames = new List<string>();

            public Module(string name) {
                ModuleName = name;
            }

            /// <summary>Counts one line: an instruction, or a declaration's words in its memory.</summary>
            public void CalcDataCounts(AssemblyLine al) {
                if (al.InstructionType == SigmaDSPInstructionType.Process || al.InstructionType == SigmaDSPInstructionType.Goto) {
                    InstructionCount++;
                    return;
                }
                if (al.mem_info == null) {
                    return;
                }
                int words = al.mem_info.length;
                if (al.InstructionType == SigmaDSPInstructionType.CoefficientRAM) {
                    ParamMem += words;
                } else if (al.mem_info.memory == MEM.DM0) {
                    DM0Input += words;
                } else if (al.mem_info.memory == MEM.DM1) {
                    DM1Input += words;
                } else if (al.mem_info.memory == MEM.PM) {
                    PMInput += words;
                }
            }

            /// <summary>Notes the cells that call this subroutine (its rate parents).</summary>
            public void SubroutineDataCount(List<SubroutineInstMipsDescriptor> callers) {
                foreach (SubroutineInstMipsDescriptor c in callers) {
                    if (!RateParentNames.Contains(c.CellName)) {
                        RateParentNames.Add(c.CellName);
                    }
                }
            }

            /// <summary>Starts the subroutine's instruction total from the lines counted so far.</summary>
            public void UpdateMemory() {
                MIPS = InstructionCount;
            }

            /// <summary>Counts the subroutine's instructions once per call its callers make.</summary>
            public void SubroutineDataIOCount(List<SubroutineInstMipsDescriptor> callers) {
                long calls = 0;
                foreach (SubroutineInstMipsDescriptor c in callers) {
                    calls += c.NumCalls;
                }
                MIPS = InstructionCount * calls;
            }
        }

        /// <summary>Orders report rows by module name.</summary>
        private class ModuleComparer : IComparer {
            public int Compare(object x, object y) {
                return string.CompareOrdinal(((Module)x).ModuleName, ((Module)y).ModuleName);
            }
        }
    }
}
