using System.Collections.Generic;

namespace Sigma300
{
    /// <summary>Kind of a listed line that is not an instruction (FileIO's listing marks the others "INST").</summary>
    public enum ProcessInstrucion { Instruction, Label, EndDo }

    /// <summary>One line of assembly: its source, the instruction the tree walker found in it, its
    /// arguments, the address it was given and the opcode generated for it; or a data/report line.</summary>
    public class AssemblyLine : IErrorInfo
    {
        public LineoOfCode CodeLine;
        public int line;
        public Module module;

        public SigmaDSPInstructionType InstructionType;
        public Instructions ProgramInstructionType = Instructions.NONE;
        public ProcessInstrucion ProcessInstructionType;
        public List<object> OpcodeArgs;
        public opcode opcode;
        public int AssignedAddress = -1;
        public string report = "";
        public bool PipeIgnore;
        public bool DelayBranch;
        public MemInfo mem_info;
        public int MemoryReserved;
        public string VarOrCoeffName = "";
        public bool Visible = true;
        public bool BelongsToSubroutine;
        public List<SubroutineInstMipsDescriptor> CallingCells;

        public AssemblyLine(LineoOfCode code)
        {
            CodeLine = code;
        }

        public AssemblyLine(LineoOfCode code, bool visible)
        {
            CodeLine = code;
            Visible = visible;
        }

        public AssemblyLine(LineoOfCode code, int linenum, Module module)
        {
            CodeLine = code;
            line = linenum;
            this.module = module;
        }

        /// <summary>A copy of rhs holding another piece of its source text (022 splits lines at '\n').</summary>
        public AssemblyLine(AssemblyLine rhs, string code)
        {
            CodeLine = new LineoOfCode(code, rhs.CodeLine.OriginatorIndex, rhs.CodeLine.OriginatorName, rhs.CodeLine.Visible, rhs.CodeLine.Init);
            line = rhs.line;
            module = rhs.module;
            InstructionType = rhs.InstructionType;
            Visible = rhs.Visible;
            BelongsToSubroutine = rhs.BelongsToSubroutine;
            CallingCells = rhs.CallingCells;
        }

        /// <summary>022's name of AssignedAddress.</summary>
        public int assigned_address
        {
            get { return AssignedAddress; }
            set { AssignedAddress = value; }
        }

        /// <summary>The address as the listing shows it: hidden for a line that is not visible.</summary>
        public string VisibleAssignedAddress
        {
            get { return Visible ? AssignedAddress.ToString() : ""; }
        }

        /// <summary>The source text as the listing shows it: hidden for a line that is not visible.</summary>
        public string VisibleCode
        {
            get { return Visible && CodeLine != null ? CodeLine.Code : ""; }
        }

        public int LineNumber
        {
            get { return line; }
        }

        public int Column
        {
            get { return 0; }
        }

        public string Module
        {
            get { return module == null ? "" : module.Name; }
        }
    }
}
