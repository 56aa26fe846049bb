using System.Collections.Generic;

namespace Sigma300
{
    /// <summary>One line of assembly: its source, the instruction the tree walker found in it, its
    /// arguments, the address it was given and the opcode generated for it.</summary>
    public class AssemblyLine : IErrorInfo
    {
        public LineoOfCode CodeLine;
        public int line;
        public Module module;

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

        public AssemblyLine(AssemblyLine rhs, string code)
        {
        }

        public bool Visible;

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
