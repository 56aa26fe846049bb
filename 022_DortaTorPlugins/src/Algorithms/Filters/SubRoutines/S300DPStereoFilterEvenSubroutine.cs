/*
 * Supplies the assembly-text lines of a stereo biquad filter routine, together with its name, an
 * ID and two fixed instruction counts. The lines sit in one static list that every instance shares
 * and that each constructor call rebuilds. Code hands out that same list object, so anything that
 * changes it changes it for all instances.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300DPStereoFilterEvenSubroutine
    {

        private static ArrayList code = new ArrayList();
        /// <summary>
        /// Generated once, when the class is first initialized, so every instance in a run reports
        /// the same ID, but the ID differs from one run to the next.
        /// </summary>
        private static Guid uniqueId = Guid.NewGuid();
        public static string name => "DP_Stereo_Filter_Coef_3b";

        public int RecursiveInstructionCount => 8;

        public int OverheadInstructionCount => 21;

        public string Name => name;

        public ArrayList Code
        {
            get { return code; }
        }
        public Guid UniqueID
        {
            get { return uniqueId; }
        }

        public S300DPStereoFilterEvenSubroutine()
        {

            // Without this clear, each new instance would append another full copy of the routine
            // to the shared list.
            code.Clear();
            // The routine is wrapped in MOD_BEGIN and MOD_END and ends with rts. Each line,
            // including its %-prefixed names and trailing comments, is stored exactly as written.
            code.Add("       MOD_BEGIN");
            code.Add("       //Filter Left Channel");
            code.Add("       regmodify(m0,%Address_LeftBuffer,%2); //Increase the index by 2 for every stereo frame");
            code.Add("       regmodify(m3,%Address_LeftDelay,%1);");
            code.Add("       //Add filter input and delay word, result to ACC0, ACC1 and save to DM0 low portion as left channel output");
            code.Add("       MSTR = %Data0_BiquadDelay;  //MSTR0 -> LSBs, MSTR1 -> MSBs ");
            code.Add("       ACCUM_INIT;");
            code.Add("       regmodify(m4,%Address_Data0_Coeff0,%10);");
            code.Add("       LSTEP = %Data1_Input, MAC(LS0, MS0) = DM0 * PM1, MAC(LS1, MS1) = DM0 * PM0;");
            code.Add("       MAC(LS0, MS0) = -DM(m3,%1) * PM0, MAC(LS1, MS1) = -DM(m3,%1) * PM1;");
            code.Add("       MAC(LS0, MS0) = -DM(m3,%1) * PM1, MAC(LS1, MS1) = DM(m3,%0) * PM0;");
            code.Add("       MAC(LS0, MS0) = DM(m3,%0) * PM1;");
            code.Add("       DM(%Address_Data0_Coeff2, %9) = MRO;");
            code.Add("       PM(%Data01_Output,m1) = MR1;");
            code.Add("       MSTR = %Data0_BiquadDelay;");
            code.Add("       ACCUM_INIT;");
            code.Add("       M4 = M5;");
            code.Add("       LSTEP = %Data1_Input, MAC(LS0, MS0) = DM1 * PM1, MAC(LS1, MS1) = DM1 * PM0;");
            code.Add("       MAC(LS0, MS0) = -DM(m3,%1) * PM0, MAC(LS1, MS1) = -DM(m3,%1) * PM1;");
            code.Add("       MAC(LS0, MS0) = -DM(m3,%1) * PM1, MAC(LS1, MS1) = DM(m3,%0) * PM0;");
            code.Add("       DM(%Data0_BiquadDelay, %9) = MRO;");
            code.Add("       MOD_END");
            code.Add("       rts;");
        }
    }
}
