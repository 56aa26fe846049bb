/*
 * Holds a fixed listing of instruction lines as strings in one static list, with fixed instruction
 * counts, a name and an ID exposed through instance properties. Constructing an instance clears
 * that list and appends the same lines in order. Every instance therefore shares one list, and
 * each construction rebuilds it rather than adding to it. Code returns that shared list itself, so
 * an instance must be constructed before Code holds any lines.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{

    public class S300Parametric
    {
        /// <summary>
        /// Static so the name can be read without an instance; Name returns this same string.
        /// </summary>
        public static string name { get { return "Sigma300Parametric"; } }
        /// <summary>
        /// Shared by all instances; because Code hands out this reference, a list obtained earlier
        /// sees later clears and refills.
        /// </summary>
        private static ArrayList SubRoutineAlgCode = new ArrayList();
        private static Guid myGuid = default(Guid);

        public S300Parametric()
        {

            // Clearing first keeps repeated construction from duplicating lines, so after any
            // number of instances the list holds the same 44 entries.
            SubRoutineAlgCode.Clear();

            // Entries are stored verbatim, and the order of these Add calls is the order callers
            // read from Code.
            SubRoutineAlgCode.Add("B 6, MPE AND");
            SubRoutineAlgCode.Add("r4:60, r14:0x01, r50 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x01, r48 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 7, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x03, r51 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x03, r49 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 8, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x05, r50 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x05, r48 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 9, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x07, r51 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x07, r49 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 10, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x09, r50 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x09, r48 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 11, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x0b, r51 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("r6:61, r14:0x0b, r49 = dm(A + r0);");
            SubRoutineAlgCode.Add("B 12, NOP");
            SubRoutineAlgCode.Add("r4:60, r14:0x0d, r50 = dm(k1_index + r0),");
            SubRoutineAlgCode.Add("dm(X + r0) = r0, r6:61, r14:0x0d, r49 = dm(A + r0), MRF=0;");
            SubRoutineAlgCode.Add("B 52, NOP");
            SubRoutineAlgCode.Add("r3:58, r5:59, r1:56, r14:1, dm(K15 + r0) = r0;	/* SI1 */");
            SubRoutineAlgCode.Add("r62:62, r20:20, r58 = dm(X + r0);	/* SI1 */");
            SubRoutineAlgCode.Add("r63:63, r16:16, r59 = dm(Y + r0), MX0=r58, MY0=r59;");
            SubRoutineAlgCode.Add("Loop 119, r22:22, NOP, MR=0,SB=0, CNTR=r62, DO 118 UNTIL CE;");
            SubRoutineAlgCode.Add("r2:57, r44:44, phi_index = dm(DA + r0), MX1=r48, MY1=r49, MRF=0;");
            SubRoutineAlgCode.Add("r12:44, r40:40, NOP, MX0=dm(I1 + r2), pm(I1 + r40);");
            SubRoutineAlgCode.Add("r8:44, r52:52, NOP, MY0=dm(I1 + r8), MX0=pm(I1 + r52);");
            SubRoutineAlgCode.Add("r18:44, r28:28, NOP, MY0=dm(I1 + r18), MX0=pm(I1 + r28);");
            SubRoutineAlgCode.Add("B 65, MY0 = pm(I1 + r24);");
            SubRoutineAlgCode.Add("r10:25, r30:30, NOP, MR0=0, MX1 = dm(I5 + r10), MY0 = pm(I13 + r42);");
            SubRoutineAlgCode.Add("r38:45, r34:34, NOP, MROF = 0, MX0=pm(I13 + r38), MY1 = dm(I5 + r46);");
            SubRoutineAlgCode.Add("B 118, NOP, MY1 = dm(I5 + r50);");
            SubRoutineAlgCode.Add("r4:60, r44:44, r62 = dm(k1_index + r0), MF = 0;");
            SubRoutineAlgCode.Add("r2:57, r42:42, r58 = dm(k0_index + r0);");
            SubRoutineAlgCode.Add("dm(F7_Value + r0) = r58;");
            SubRoutineAlgCode.Add("r40:42, r60:60, phi_index = dm(r42 + r0);");
            SubRoutineAlgCode.Add("B 66, NOP;");
            SubRoutineAlgCode.Add("r6:61, r44:44, r63 = dm(A + r0);");
            SubRoutineAlgCode.Add("dm(F7_ADR + r0) = r63, r40:24, r55 = dm(A + r40);");
            SubRoutineAlgCode.Add("B 78, NOP;");
            SubRoutineAlgCode.Add("dm(k0_index + r0) = r2, r44:23, phi_next = dm(r0) + phi_temp;");
            SubRoutineAlgCode.Add("dm(p1point_l + r0) = r1, B 108, r44:24, r5 = phi_base;");
        }

        /// <summary>
        /// Fixed value, not computed from the list's contents.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }

        /// <summary>
        /// Fixed value, not derived from Code, so changing the lines above leaves it at 84.
        /// </summary>
        public int OverheadInstructionCount { get { return 84; } }



        public string Name { get { return name; } }
        /// <summary>
        /// Returns the shared list itself, not a copy, so a caller that adds or removes entries
        /// changes what every instance returns.
        /// </summary>
        public ArrayList Code { get { return SubRoutineAlgCode; } }
        public Guid UniqueID { get { return myGuid; } }
    }
}
