/*
 * Describes one filter routine as a fixed, ordered list of instruction names plus a few fixed
 * properties: a display name, a recursive count of zero, a constant overhead count and an
 * identifier. The list lives in a static field, so every instance shares it. The static
 * constructor creates it empty, and each instance constructor clears it and refills it with the
 * same 155 names in the same order. Code hands out that shared list itself, so anything a caller
 * does to it shows through every instance until the next construction rebuilds it. Name and the
 * static name return the same fixed string.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
	using System;
	using System.Collections;

	/// <summary>
	/// Constructing an instance is what fills Code; until the first instance exists, the shared
	/// list is empty.
	/// </summary>
	public class S300BesselLowPass
	{		
		/// <summary>
		/// Shared by all instances and returned by Code; holds instruction names as strings in the
		/// order the constructor adds them, repeated names included.
		/// </summary>
		private static ArrayList s_ArrListSsInstr;
		/// <summary>
		/// Set once in the static constructor, and nothing in this class writes it again, so
		/// UniqueID is the same for every instance.
		/// </summary>
		private static Guid s_UniqueAlg_ID;
		
		/// <summary>
		/// Runs once, before the first instance constructor or static member access, so the
		/// instance constructor's Clear always has a list to work on.
		/// </summary>
		static S300BesselLowPass()
		{
			s_ArrListSsInstr = new ArrayList();
			s_UniqueAlg_ID = default(Guid);
		}
		public S300BesselLowPass()
		{			
			// Clearing first keeps the count fixed when more than one instance is made. The first
			// construction leaves 155 entries; a second drops them to 0 and adds the same 155
			// back, rather than growing the list to 310. Any reference a caller got earlier from
			// Code sees this reset.
			s_ArrListSsInstr.Clear();

			// Entries keep the order in which they are added, and the later lines repeat some
			// names, for example Rmux_Out1_N_T_41_C and the two back-to-back
			// xormux_Out1_N_T_26_1_C entries. ArrayList keeps each occurrence, so positions in
			// Code follow this exact sequence.
			s_ArrListSsInstr.Add("S300_Cell_Dummy_C");
			s_ArrListSsInstr.Add("S300_CellLoadImmediate_C");
			s_ArrListSsInstr.Add("S300_CellLoadAddress_C");
			s_ArrListSsInstr.Add("S300_XYOpMultiply_C_610_EE29_C");
			s_ArrListSsInstr.Add("S300_RelAdr_AR_C_1e_340_C");
			s_ArrListSsInstr.Add("S300_RelAdr_SR_C_1e_341_C");
			s_ArrListSsInstr.Add("S300_RelAdr_X_C_1e_342_C");
			s_ArrListSsInstr.Add("S300_RelAdr_Y_C_1e_343_C");
			s_ArrListSsInstr.Add("S300_RelAdr_YY_C_1e_344_C");
			s_ArrListSsInstr.Add("S300_RelAdr_Z_C_1e_345_C");
			s_ArrListSsInstr.Add("S300_RelAdr_ZR_C_1e_346_C");
			s_ArrListSsInstr.Add("S300_RelAdr_AZ_C_1e_347_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM0_C_1e_348_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM1_C_1e_349_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM2_C_1e_34a_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM3_C_1e_34b_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM4_C_1e_34c_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM5_C_1e_34d_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM6_C_1e_34e_C");
			s_ArrListSsInstr.Add("S300_RelAdr_RM7_C_1e_34f_C");
			s_ArrListSsInstr.Add("S300_RelAdr_Constant_C_1e_357_C");
			s_ArrListSsInstr.Add("ERmux_Out1_Constant_C_1e_364_C");
			s_ArrListSsInstr.Add("S300_RelAdr_CounterRegister_C_1e_367_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block1_C_203_EE37_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block3_C_216_EE3B_C");
			s_ArrListSsInstr.Add("XYOp_Out1_C_264_C");
			s_ArrListSsInstr.Add("XYOp_Out1_N_265_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_C_341_EE49_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_C_344_EE4A_C");
			s_ArrListSsInstr.Add("Multiply_Out1_C_89_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_C_5_5_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E1F_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E20_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E21_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E22_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E23_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E24_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E25_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_E26_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block1_C_T_36_EF7A_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block3_C_T_46_EF7C_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_T_105_EF8D_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_T_114_EF8F_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_156_EF92_C");
			s_ArrListSsInstr.Add("Out1_Constant_C_2_C");
			s_ArrListSsInstr.Add("ERmux_Out1_Constant_T_118_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_C_2_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_82_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_83_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_99_EFB3_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_4_EFB5_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_T_105_EFB8_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_103_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_1_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_T_7_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_T_104_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_N_T_52_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_N_T_27_EFC7_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Out1_C_T_5_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_2_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_8_EFCE_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_3_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_C_3_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block2_C_T_75_EFE2_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_T_88_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_T_11_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Out1_C_T_12_C");
			s_ArrListSsInstr.Add("Emux_Mux_Block2_C_T_19_EFD6_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_T_14_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_T_105_EFEF_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block2_C_T_45_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_T_114_EFF5_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block1_C_T_36_EFF8_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_26_C");
			s_ArrListSsInstr.Add("XYOp_Out1_T_35_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block1_T_4_EFFB_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_C");
			s_ArrListSsInstr.Add("Multiply_Out1_T_17_C");
			s_ArrListSsInstr.Add("XYOp_Out1_T_47_T_12_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block3_C_T_46_F03F_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block2_C_T_48_F05F_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_63_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block1_T_4_F068_C");
			s_ArrListSsInstr.Add("RelAdr_RM6_Constant_T_77_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block4_C_T_74_F076_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block4_C_T_29_F079_C");
			s_ArrListSsInstr.Add("RelAdr_RM7_Constant_T_87_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_T_17_F081_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block2_C_T_21_F084_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_24_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_25_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_T_26_C");
			s_ArrListSsInstr.Add("XYOp_Out1_T_47_T_25_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_T_56_F09D_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_55_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_59_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_61_C");
			s_ArrListSsInstr.Add("XYOp_Out1_T_47_T_62_C");
			s_ArrListSsInstr.Add("XYOp_Out1_T_47_T_64_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_75_C");
			s_ArrListSsInstr.Add("Rmux_Out1_T_16_F08C_C");
			s_ArrListSsInstr.Add("Rmux_Out1_N_T_41_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_94_F099_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_134_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_30_C");
			s_ArrListSsInstr.Add("Rmux_Out1_C_T_13_C");
			s_ArrListSsInstr.Add("Multiply_Out1_C_T_11_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_15_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_19_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_26_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_31_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_T_23_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_86_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_T_100_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_125_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_127_C");
			s_ArrListSsInstr.Add("XYOp_MultArgs_T_42_T_138_C");
			s_ArrListSsInstr.Add("Rmux_Out1_T_16_F0F8_C");
			s_ArrListSsInstr.Add("Rmux_Out1_N_T_41_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_T_26_1_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_T_26_1_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_T_147_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_108_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_155_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_30_C");
			s_ArrListSsInstr.Add("Multiply_Out1_C_T_127_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_15_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_19_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_26_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_1_Inline_T_31_C");
			s_ArrListSsInstr.Add("RelAdr_Counter_Out1_C_T_79_C");
			s_ArrListSsInstr.Add("RelAdr_CounterReg_X_Constant_C_3_C");
			s_ArrListSsInstr.Add("Out1_Constant_T_98_C");
			s_ArrListSsInstr.Add("RelAdr_Addr_C_Constant_C_2_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_1_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_2_C");
			s_ArrListSsInstr.Add("RelAdr_XY_Y_Constant_C_3_C");
			s_ArrListSsInstr.Add("Emux_Out1_C_T_7_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block2_C_T_45_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_63_C");
			s_ArrListSsInstr.Add("RelAdr_RM6_Constant_T_77_C");
			s_ArrListSsInstr.Add("RelAdr_RM7_Constant_T_87_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_T_56_F44C_C");
			s_ArrListSsInstr.Add("xormux_Out1_C_T_30_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block3_C_T_46_F450_C");
			s_ArrListSsInstr.Add("RelAdr_XY_X_Constant_T_75_C");
			s_ArrListSsInstr.Add("Rmux_Out1_N_T_68_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block2_C_T_57_F458_C");
			s_ArrListSsInstr.Add("Rmux_Out1_C_T_13_C");
			s_ArrListSsInstr.Add("xormux_Out1_N_T_35_C");
			s_ArrListSsInstr.Add("Multiply_Out1_C_T_11_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block4_C_T_74_F459_C");
			s_ArrListSsInstr.Add("Rmux_Mux_Block4_C_T_29_F45A_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block1_C_T_105_C");
			s_ArrListSsInstr.Add("xormux_Mux_Block3_C_T_114_C");
		}
		
		/// <summary>
		/// Instance wrapper over the static name property, so the value is the same whether or not
		/// an instance is used.
		/// </summary>
		public string Name { get { return name; } }
		
		/// <summary>
		/// Fixed at 0 and not derived from the contents of Code.
		/// </summary>
		public int RecursiveInstructionCount
		{		// No Repeat Instructions
			get
			{ return 0;}
		}

		/// <summary>
		/// Returns the constant 76. It is not computed from Code, whose length after construction
		/// is 155, so editing the list leaves this value unchanged.
		/// </summary>
		public int OverheadInstructionCount
		{
			get
			{ return 76;}
		}

		/// <summary>
		/// Returns the shared static list itself, not a copy. An Add, Remove or Clear by a caller
		/// changes what every instance returns until another instance is constructed.
		/// </summary>
		public ArrayList Code { get { return s_ArrListSsInstr;} }
		
		/// <summary>
		/// Static, so the routine's display string is available without constructing an instance
		/// and without filling Code.
		/// </summary>
		public static string name
		{
			get 
			{ 
				return "SS300 Bessel Low Pass";			
			}
		}
		/// <summary>
		/// Reads the static field, so every instance returns the value the static constructor set.
		/// </summary>
		public Guid UniqueID
		{
			get
			{
				return s_UniqueAlg_ID;
			}
		}
  
	}
}
