/*
 * Holds the text of a Sigma300 multi-tap delay subroutine together with its name, instruction
 * counts and an identifier. The constructor clears and refills a static list, so every instance
 * shares one list. Code from any instance returns the lines written by the most recent
 * construction. Name and UniqueID are also static, so all instances report the same values.
 */
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300VoltageControlledDelayMultiTapSubroutine
    {
        /// <summary>
        /// Clearing before adding keeps the shared list at exactly the 37 lines below, instead of
        /// growing with each new instance.
        /// </summary>
        public S300VoltageControlledDelayMultiTapSubroutine()
        {
            _code.Clear();
            {
                _code.Add("if not avail(S_VCD_MTR) jump Sigma_VCDMultiTaps_End;");
                _code.Add("S_VCD_MTR=0;");
                _code.Add("F1=readmemLS(I6,S_VCD_MTR);");
                _code.Add("R2=1;");
                _code.Add("COMP(F1,R2);");
                _code.Add("if le jump Sigma_VCDMultiTaps_End;");
                _code.Add("Sigma_VCDMultiTaps:");
                _code.Add("I7=R0;");
                _code.Add("R1=R0+R1;");
                _code.Add("R3=S_VCDMS - 1;");
                _code.Add("R9= I6 - R1;");
                _code.Add("R10 = R9 +R0;");
                _code.Add("if lt R9=R9+R3;");
                _code.Add("if ge R10 = R10 + R3;");
                _code.Add("R1=R0;");
                _code.Add("Sigma_VCDMultiTaps_Loop:");
                _code.Add("F2=readmemLS(R9,S_VCD_MTR);");
                _code.Add("--R9;");
                _code.Add("if lt R9=R9+R3;");
                _code.Add("F1=readmemLS(R10,S_VCD_MTR);");
                _code.Add("--R10;");
                _code.Add("if lt R10=R10+R3;");
                _code.Add("F1=RndPrim(F2+F1);");
                _code.Add("COMP(R1,R2);");
                _code.Add("if eq F0=F1;");
                _code.Add("if ne F0=RndPrim(F1*0.5+F0*0.5);");
                _code.Add("R1=R1+R2;");
                _code.Add("F1=readmemLS(I7,S_VCD_MTR_OUT);");
                _code.Add("F3=1-F1;");
                _code.Add("F0=RndMult(F0,F1);");
                _code.Add("F3=RndMult(F2,F3);");
                _code.Add("F0=RndAdd(F0,F3);");
                _code.Add("writemem(I7,S_VCD_MTR_OUT)=F0;");
                _code.Add("I7=I7+M1;");
                _code.Add("COMP(R1,R3);");
                _code.Add("jump Sigma_VCDMultiTaps_Loop ne;");
                _code.Add("Sigma_VCDMultiTaps_End:");
            }
        }

        public int RecursiveInstructionCount
        {
            get { return 0; }
        }

        public int OverheadInstructionCount
        {
            // Fixed at 17 whatever the list holds. The count is not derived from the lines added
            // in the constructor.
            get { return 17; }
        }

        private static string _name = "SigmaVCDMultiTaps";
        public string Name
        {
            get { return _name; }
        }

        private static ArrayList _code = new ArrayList();
        public ArrayList Code
        {
            get { return _code; }
        }

        /// <summary>
        /// The static initialiser runs once per type, so every instance and every read returns the
        /// same Guid while the type stays loaded.
        /// </summary>
        private static System.Guid _guid = System.Guid.NewGuid();
        public System.Guid UniqueID
        {
            get { return _guid; }
        }
    }
}
