/*
 * Recognises directive lines, which begin with a dot, and turns them into LineoOfCode objects
 * whose Init and Visible values can switch state for the lines that follow. Parse does the
 * recognition, and the constructor maps the word after the dot to a DirectiveInstruction. The
 * overridden properties then report that directive's effect, or fall back to the state passed in.
 */
using System;

namespace Sigma300
{
    public class LineOfDirective : LineoOfCode
    {
        static char[] seperators = new char[] { '.' };
        DirectiveInstruction m_Instruction;

        public LineOfDirective(string lineofCode, int index, string originator, bool oldVisible, bool oldInit)
            : base(lineofCode, index, originator, oldVisible, oldInit)
        {
            try
            {
                // Enum.Parse here is case-sensitive and any failure is swallowed, leaving
                // m_Instruction at the enum's default value.
                m_Instruction = (DirectiveInstruction)Enum.Parse(typeof(DirectiveInstruction), lineofCode);
            }
            catch { }
        }

        public static LineOfDirective Parse(string lineofCode, int index, string originator, bool oldVisible, bool oldInit)
        {
            string[] splitStrings = lineofCode.Split(seperators);
            // For ".HIDE" the split gives "" and "HIDE", so the line is accepted; "HIDE" and "
            // .HIDE" both have a non-empty first piece and return null.
            if (splitStrings.Length < 2 || !string.IsNullOrEmpty(splitStrings[0]))
                return null;
            return new LineOfDirective(splitStrings[1], index, originator, oldVisible, oldInit);
        }

        public override bool Init
        {
            get
            {
                switch (m_Instruction)
                {
                    case DirectiveInstruction.INIT:
                        return true;
                    case DirectiveInstruction.ENDINIT:
                        return false;
                    default:
                        return base.Init;
                }
            }
        }

        public override bool Visible
        {
            get
            {
                switch (m_Instruction)
                {
                    case DirectiveInstruction.HIDE:
                        return false;
                    case DirectiveInstruction.VISIBLE:
                        return true;
                    default:
                        return base.Visible;
                }
            }
        }

        public DirectiveInstruction Instruction
        {
            get
            {
                return m_Instruction;
            }
        }
      
    }
}
