/*
 * Supplies the fixed instruction lines for the subroutine named "Biquad 3-chan DP even", plus
 * constant instruction counts and an identifier. The lines live in one static ArrayList that each
 * constructor call clears and refills in the same order, so all instances share one list object.
 * The Guid is made once per process by the static constructor, so every instance reports the same
 * UniqueID during a run.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class S300DP3ChannelFilterEvenSubroutine
    {
        /// <summary>
        /// A constant, not counted from the list, so editing the list leaves it unchanged.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 12;
            }
        }
        public int OverheadInstructionCount
        {
            get
            {
                return 29;
            }
        }
        /// <summary>
        /// Shared by all instances and filled only in the constructor, so it stays empty until an
        /// instance is built.
        /// </summary>
        static private ArrayList code = new ArrayList();
        static private Guid id;
        static S300DP3ChannelFilterEvenSubroutine()
        {
            id = Guid.NewGuid();
        }

        public S300DP3ChannelFilterEvenSubroutine()
        {
            // Clearing first keeps repeated construction from appending a second copy. A caller
            // still holding the list sees it emptied and refilled with the same entries.
            code.Clear();
            code.Add("T43map.Pointer = 7f4");//subr_far_call_addr
            code.Add("NCmap.Pointer = 100820");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100822");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100826");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100828");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 100829");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082A");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082B");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082E");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 10082F");//swpntrRW_mimo_a_3:
            code.Add("NCmap.Pointer = 1228");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1229");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122c");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122d");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 122e");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1230");//r60r66_sr_lr_w_3ch_dp
            code.Add("NCmap.Pointer = 1231");//r60r66_sr_lr_w_3ch_dp
            // The recursive steps start here. One pointer entry sits between steps 1 and 2, and
            // step 2 is split across two strings.
            code.Add("Mult0 = rn130 x ry0, MX0 = DM(rm0, i1), MY0 = PM(i2, m10)");//recursive2-1
            code.Add("NCmap.Pointer = 100220");//rwA_1c_sr_sro
            code.Add("MX1 = DM(rb_temp0, i1)");//recursive2-2
            code.Add("MY1 = DM(rc0, ic0)");//recursive2-2
            code.Add("MR1 = rn48 x ry1, MY0= PM(i2, m9)");//recursive2-3
            code.Add("MX0 = PM(i1, m8), MY1 = rx1");//recursive2-4
            code.Add("MR0 = rn128 x ry0, rx1= DM(rb_temp0,i1)");//recursive2-5
            code.Add("MR0 = rn16 x ry0, ry0 = DM(rc0, ic0)");//recursive2-6
            code.Add("MY0 = PM(i2, m10), rx0 = PM(i0,m5)");//recursive2-7
            code.Add("MR1 = rn50 x ry1, MX0 = DM(rb_temp0, i1)");//recursive2-8
            code.Add("MY0 = PM(i2, m9), MY1 = ry0");//recursive2-9
            code.Add("DM(rc0, ic0) = mr0, MR0 = rn20 x ry0,  MX0= PM(i1, m8)");//recursive2-10
            code.Add("MR0 = rn18 x rx1, MY0= rx0");//recursive2-11
            code.Add("MR = MR0 + MR1, MX1= DM(i2, m13)");//recursive2-12
        }


        public string Name
        {
            get { return "Biquad 3-chan DP even";             
            }
        }

        /// <summary>
        /// Holds the same text as Name, for places that need a compile-time constant.
        /// </summary>
        public const string name = "Biquad 3-chan DP even";
        public ArrayList Code
        {
            get{
                // Returns the shared list itself, so changes made through it reach every instance
                // until the next constructor call.
                return code;}
        }


        public Guid UniqueID {
            get { return id; }
        } 
    }
}
