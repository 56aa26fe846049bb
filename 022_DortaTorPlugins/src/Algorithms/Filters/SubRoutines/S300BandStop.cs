/*
 * Supplies a fixed listing of instruction text lines together with a name, two constant
 * instruction counts and an identifier. The constructor rebuilds one list held in a static field,
 * and the Code property hands out that same list, so every instance reads whatever the most recent
 * construction wrote. An instance must be constructed before Code is read, because until then the
 * shared list is empty.
 */
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300BandStop
    {
        /// <summary>
        /// Static, so all instances share one list; it starts empty when the type initializes and
        /// is refilled by each constructor call.
        /// </summary>
        private static ArrayList activeCode = new ArrayList();
        
        /// <summary>
        /// Static counterpart of Name, readable without creating an instance; both return the same
        /// text.
        /// </summary>
        public static string name => "S300BandStop";

        /// <summary>
        /// Clearing first keeps repeated construction from appending duplicate copies, so
        /// afterwards the list holds exactly the 71 strings below in insertion order. Constructing
        /// another instance while some caller enumerates Code changes the list under that
        /// enumerator, and ArrayList enumeration then throws InvalidOperationException.
        /// </summary>
        public S300BandStop()
        {
            activeCode.Clear();
            // Each entry is stored verbatim as a string; nothing here parses or checks it, and
            // entries ending in a colon are kept the same way as the rest.
            activeCode.Add("MODIFY(pABC_4_) = AM1CLEARB(Modify(0x08),BITSET(0x01));");
            activeCode.Add("MODIFY(pABC_3_) = AM1MACB(Modify(0x08),ME_0_,MC_0_xMC_1_);");
            activeCode.Add("pABC_2_ = MODIFY(pABC_5_);");
            activeCode.Add("MODIFY(pABC_5_) = SR.R(input_real);");
            activeCode.Add("MODIFY(pABD_3_) = AM0MACB1(MD_0_xMD_1_,output,MF_0_);");
            activeCode.Add("output = PM(pG2);");
            activeCode.Add("MODIFY(pD2) = SR0.H(DM(M4,I4),Hack_6556_);");
            activeCode.Add("DM0 = DM(I0,M4);");
            activeCode.Add("Calc(pABC_2_,0xf071);");
            activeCode.Add("Calc(pABC_2_,0xf0c7);");
            activeCode.Add("Calc(pABC_2_,0xf0ff);");
            activeCode.Add("SR.RND(input);");
            activeCode.Add("JUMP(JMP2_5579_end;");
            activeCode.Add("JMP1_6327_end:");
            activeCode.Add("Calc(pABC_2_,0xf125);");
            activeCode.Add("JMP1_6395_cond1:");
            activeCode.Add("SR.OR.RND(SR.LSHIFT(DM(pB1),0x0010));");
            activeCode.Add("DM(pZ1) = DM(pl2);");
            activeCode.Add("JMP1_6446_cond1:");
            activeCode.Add("DM1 = DM(pB0);");
            activeCode.Add("DM(pZ2) = pz0;");
            activeCode.Add("JMP1_6471_cond1:");
            activeCode.Add("DM(pB0) = DM(pD1);");
            activeCode.Add("DM1 = DM(pD2);");
            activeCode.Add("JMP1_6508_cond1:");
            activeCode.Add("AR = DM(pZ1);");
            activeCode.Add("DM(pZ2) = 0;");
            activeCode.Add("JMP1_6559_end:");
            activeCode.Add("DM(pl2) = AR;");
            activeCode.Add("JMP2_5503_cond0:");
            activeCode.Add("pz0 = DM(pZ3);");
            activeCode.Add("DM(pZ4) = 0;");
            activeCode.Add("JMP2_5619_cond0:");
            activeCode.Add("pz0 = AR;");
            activeCode.Add("DM(pZ6) = pz0;");
            activeCode.Add("JMP2_5733_cond0:");
            activeCode.Add("pz0 = AR;");
            activeCode.Add("DM(pZ8) = pz0;");
            activeCode.Add("JMP2_5811_end:");
            activeCode.Add("AR = ABS AY0;");
            activeCode.Add("DM(pl0) = AR;");
            activeCode.Add("JMP6_6131_end:");
            activeCode.Add("DM(I4,M5) = AR;");
            activeCode.Add("AR = DM(pA0);");
            activeCode.Add("JMP6_6132_cond0:");
            activeCode.Add("AR = DM(I2,M3);");
            activeCode.Add("JMP6_6143_cond0:");
            activeCode.Add("AR = DM(I1,M1);");
            activeCode.Add("JMP6_6146_end:");
            activeCode.Add("DM(I2,M3) = AR;");
            activeCode.Add("MODIFY(JMP6_6151_cond0):");
            activeCode.Add("AR = DM(pZ1);");
            activeCode.Add("Hack_5653_:");
            activeCode.Add("DM(pB1) = AR;");
            activeCode.Add("JMP6_6159_end:");
            activeCode.Add("DM(I1,M0) = AR;");
            activeCode.Add("JMP7_6121_end:");
            activeCode.Add("pr0 = DM(pl0);");
            activeCode.Add("LCE = pr0;");
            activeCode.Add("LCNTR = DM(pm1);");
            activeCode.Add("DO JMP13_pd00 UNTIL CE");
            activeCode.Add("JMP7_6123_cond0:");
            activeCode.Add("pr0 = DM(pl0);");
            activeCode.Add("Hack_6556_:");
            activeCode.Add("LCE = pr0;");
            activeCode.Add("DO JMP13_pd00 UNTIL CE");
            activeCode.Add("JMP7_6162_cond0:");
            activeCode.Add("JMP7_6167_cond0:");
            activeCode.Add("AX0 = DM(pD1);");
            activeCode.Add("AY0 = DM(pD2);");
            activeCode.Add("DM(pz0) = AR;");
        }


        /// <summary>
        /// Constant value; nothing in this class derives it from the list.
        /// </summary>
        public int RecursiveInstructionCount => 0;

        /// <summary>
        /// Fixed value returned as is, not computed from the number of entries in Code.
        /// </summary>
        public int OverheadInstructionCount => 90;

        public string Name => name;

        /// <summary>
        /// Returns the shared static list itself rather than a copy, so a change made through it is
        /// seen through every instance and is discarded by the next constructor call.
        /// </summary>
        public ArrayList Code => activeCode;

        /// <summary>
        /// Builds a Guid with the parameterless constructor on each read instead of storing one.
        /// </summary>
        public System.Guid UniqueID => new System.Guid();
    }
}
