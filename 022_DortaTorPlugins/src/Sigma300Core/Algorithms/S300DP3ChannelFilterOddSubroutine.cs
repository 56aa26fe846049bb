using System;
using System.Collections;
using BaseAlgorithms;

namespace Sigma300Core.Algorithms
{
    public class S300DP3ChannelFilterOddSubroutine
    {
        /// <summary>
        /// Holds the same text that Name returns.
        /// </summary>
        public const string name = "Biquad 3-chan DP odd";

        /// <summary>
        /// Shared by every instance: each constructor call clears and refills this one list, so a
        /// list obtained earlier through Code changes along with it.
        /// </summary>
        private static ArrayList code = new ArrayList();

        /// <summary>
        /// Created once per process, so all instances share it, and it differs from one run to the
        /// next.
        /// </summary>
        private static Guid uniqueId = Guid.NewGuid();

        public S300DP3ChannelFilterOddSubroutine()
        {
            // Clearing first keeps the list at 27 entries however many instances are built.
            code.Clear();
            code.Add("CODE_LINE_01");
            code.Add("CODE_LINE_02");
            code.Add("CODE_LINE_03");
            code.Add("CODE_LINE_04");
            code.Add("CODE_LINE_05");
            code.Add("CODE_LINE_06");
            code.Add("CODE_LINE_07");
            code.Add("CODE_LINE_08");
            code.Add("CODE_LINE_09");
            code.Add("CODE_LINE_10");
            code.Add("CODE_LINE_11");
            code.Add("CODE_LINE_12");
            code.Add("CODE_LINE_13");
            code.Add("CODE_LINE_14");
            code.Add("CODE_LINE_15");
            code.Add("CODE_LINE_16");
            code.Add("CODE_LINE_17");
            code.Add("CODE_LINE_18");
            code.Add("CODE_LINE_19");
            // This line repeats entry 07 rather than adding a 20th.
            code.Add("CODE_LINE_07");
            code.Add("CODE_LINE_21");
            code.Add("CODE_LINE_22");
            // This line repeats entry 10 rather than adding a 23rd.
            code.Add("CODE_LINE_10");
            code.Add("CODE_LINE_24");
            code.Add("CODE_LINE_25");
            code.Add("CODE_LINE_26");
            code.Add("CODE_LINE_27");
        }

        /// <summary>
        /// Cycles required by the executiong of a subroutine each time it is called
        /// (not just the first time)
        /// </summary>
        public int RecursiveInstructionCount => 12;

        /// <summary>
        /// Overhead cycles the subroutine call has to pay that relates to parts
        /// other than the actual audio calculation
        /// </summary>
        public int OverheadInstructionCount => 25;

        /// <summary>
        /// Name displayed on graphical elements of the application referring to this kind
        /// of subroutine
        /// </summary>
        public string Name => "Biquad 3-chan DP odd";

        public ArrayList Code => code;

        public Guid UniqueID => uniqueId;
    }
}
