/*
 * Builds the text of a Sigma300 voltage-controlled delay subroutine whose tail depends on a memory
 * mode passed to the constructor. Six shared lines come first, then the switch appends the
 * mode-specific lines. The same mode also picks the overhead count and the name suffix. The list
 * is per instance, while the Guid is static and shared by every instance regardless of mode.
 */
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300VoltageControlledDelayPMSubroutine
    {
        /// <summary>
        /// Mode 0 gives 9 lines, mode 1 gives 10 and mode 2 gives 13. Any other value matches no
        /// case and leaves only the 6 shared lines.
        /// </summary>
        public S300VoltageControlledDelayPMSubroutine(int memory)
        {
            _memory = 1;
            // The list belongs to this instance, so Code returns what this instance built.
            _code.Clear();
            {
                _memory = memory;
                // Every line, this first one included, uses S_VCD_PM with no suffix.
                _code.Add("if not avail(S_VCD_PM) jump Delay_VCD_PM;");
                _code.Add("S_VCD_PM=0;");
                _code.Add("F1 = readmem(I6,S_VCD_PM);");
                _code.Add("Delay_VCD_PM:");
                _code.Add("I7=I6;");
                _code.Add("F0=readmem(I6,S_VCD_PM);");

                
                switch (memory)
                {
                    // No Interpolation
                    case 0:
                        _code.Add("writemem(I7,S_VCD_PM_OUT) = F0;");
                        _code.Add("I7=I7+M1;");
                        _code.Add("F0=readmem(I6,S_VCD_PM);");
                        break;
                    // Linear Interpolation
                    case 1:
                        _code.Add("writemem(I7,S_VCD_PM_OUT) = F0;");
                        _code.Add("I7=I7+M1;");
                        _code.Add("F1=readmem(I7,S_VCD_PM_OUT);");
                        _code.Add("F0 = RndMult(F0,F1);");
                        break;

                    case 2:
                        _code.Add("F2 = RndMult(F0, F1);");
                        _code.Add("F1=readmem(I7,S_VCD_PM_OUT);");
                        _code.Add("F0 = RndMult(F0, F1);");
                        _code.Add("F0 = F0 + F2;");
                        _code.Add("writemem(I7,S_VCD_PM_OUT) = F0;");
                        _code.Add("I7=I7+M1;");
                        _code.Add("F0=readmem(I6,S_VCD_PM);");
                        break;
                }
                
            }
        }

        public int RecursiveInstructionCount
        {
            get { return 0; }
        }

        private int _memory = 1;
        /// <summary>
        /// Modes below 2, negative ones included, report 8. Mode 2 and any larger value report 12.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return _memory < 2 ? 8 : 12;  
            }
        }

        private static string _name = "VCDPM";
        public string Name
        {
            // Appends the mode as digits, so memory 2 gives "VCDPM2". Instances built with
            // different modes report different names, and instances with the same mode share one.
            get { return _name + _memory.ToString(); }
        }

        private ArrayList _code = new ArrayList();
        public ArrayList Code
        {
            get { return _code; }
        }

        private static System.Guid _guid = System.Guid.NewGuid();
        public System.Guid UniqueID
        {
            get { return _guid; }
        }

    }
}
