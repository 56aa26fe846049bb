/*
 * Supplies the fixed instruction lines for the subroutine named "Biquad 3-chan DP odd", plus
 * constant instruction counts and a per-process Guid. It is built like the even variant, with one
 * static ArrayList shared by all instances and cleared and refilled on each construction. It
 * differs in the far-call entry, the set of pointer entries and the register operands of its
 * steps. UniqueID is created once by the static constructor, so all instances report the same
 * value within a run.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300DP3ChannelFilterOddSubroutine
    {


        /// <summary>
        /// Fixed at 12, matching the step labels recursive4-1 to recursive4-12, not derived from
        /// the list.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// A constant, so it must be changed by hand if the list is edited.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 25;
            }
        }

        /// <summary>
        /// Static, so every instance reads and rebuilds this one list.
        /// </summary>
        static private ArrayList code = new ArrayList();
        static private Guid id;
        static S300DP3ChannelFilterOddSubroutine()
        {
            id = Guid.NewGuid();
        }

        public S300DP3ChannelFilterOddSubroutine()
        {
            // Without this Clear, each new instance would append another full copy of the listing
            // to the shared list.
            code.Clear();
            code.Add("T42map.Pointer = 78d");//subr_far_call_addr
            code.Add("NCmap.Pointer = 100826");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100828");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100829");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082A");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082B");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082E");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082F");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100830");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100831");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 1228");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1229");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122c");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122d");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122e");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1230");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1231");//r60r66_sr_lr_w_3ch_dp
            // Steps keep the same order as in the even variant. Step 2 spans two strings, and a
            // pointer entry is placed between steps 1 and 2.
            code.Add("Mult0 = rn170 x ry0, MX0 = DM(rm0, i1), MY0 = PM(i2, m10)");//recursive4-1
            code.Add("NCmap.Pointer = 100226");//rwA_1c_sr_sro			
            code.Add("MX1 = DM(rb_temp0, i1)");//recursive4-2
            code.Add("MY1 = DM(rc0, ic0)");//recursive4-2
            code.Add("MR1 = rn88 x ry1, MY0= PM(i2, m9)");//recursive4-3
            code.Add("MX0 = PM(i1, m8), MY1 = rx1");//recursive4-4
            code.Add("MR0 = rn168 x ry0, rx1= DM(rb_temp0,i1)");//recursive4-5
            code.Add("MR0 = rn56 x ry0, ry0 = DM(rc0, ic0)");//recursive4-6
            code.Add("MY0 = PM(i2, m10), rx0 = PM(i0,m5)");//recursive4-7
            code.Add("MR1 = rn90 x ry1, MX0 = DM(rb_temp0, i1)");//recursive4-8
            code.Add("MY0 = PM(i2, m9), MY1 = ry0");//recursive4-9
            code.Add("DM(rc0, ic0) = mr0, MR0 = rn60 x ry0,  MX0= PM(i1, m8)");//recursive4-10
            code.Add("MR0 = rn58 x rx1, MY0= rx0");//recursive4-11
            code.Add("MR = MR0 + MR1, MX1= DM(i2, m13)");//recursive4-12
        }



        public string Name
        {
            get
            {
                return "Biquad 3-chan DP odd";
            }
        }

        /// <summary>
        /// Duplicates the text returned by Name, so both must be kept in step.
        /// </summary>
        public const string name = "Biquad 3-chan DP odd";
        public ArrayList Code
        {
            get
            {
                // Hands out the shared list directly rather than a copy.
                return code;
            }
        }


        public Guid UniqueID
        {
            get { return id; }
        }
    }
}
