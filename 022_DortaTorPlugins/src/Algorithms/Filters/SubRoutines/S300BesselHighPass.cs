/*
 * Builds the text of a DSP subroutine as a list of strings and exposes it through instance
 * properties, along with its name, a fixed GUID and two fixed instruction counts. The constructor
 * refills one static list that every instance shares, so all instances return the same list
 * object. The listing has a header between exclude markers, then parameters closed by
 * END_PARAMETERS, then an ENTRY marker. After that comes a body that branches on FLAG_STATUS into
 * two paths, and each path ends in its own return.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
	public class S300BesselHighPass
	{
		#region "Subroutine Definition"
		#endregion

		#region"Variables"
		/// <summary>
		/// This string must stay equal to the quoted name in the SUBROUTINE header line, because
		/// both spell out the same literal separately.
		/// </summary>
		public static string name
		{
			get { return "S300_Bessel_High_Pass"; }
		}
		#endregion

		#region"Globals"
		/// <summary>
		/// Because this list is static, every instance and every Code caller share it, so
		/// constructing a new instance rewrites it under any earlier reference.
		/// </summary>
		static ArrayList code = new ArrayList();
		static Guid ID = new Guid("7c3e9a51-2f84-4d6b-b1e0-58a9d3c6f247");
		#endregion

		#region "Constructor"
		/// <summary>
		/// Clearing first stops repeated construction from appending a second copy of the listing
		/// to the shared list.
		/// </summary>
		public S300BesselHighPass()
		{
			//add instructions to arraylist
			code.Clear();
			code.Add("// @ADIBEGINEXCLUDE");
			code.Add("SUBROUTINE \"S300_Bessel_High_Pass\"");
			code.Add("// @ADIENDEXCLUDE");
			// Each parameter line ends in a comma and the list runs until END_PARAMETERS, with
			// registers first, then hardware address constants, fixed-point constants and flags.
			code.Add("REG_T0,");
			code.Add("REG_T1,");
			code.Add("REG_IO_L_IN0,");
			code.Add("REG_IO_R_IN0,");
			code.Add("REG_SIGMA300_8_24_ADDR0,");
			code.Add("REG_SIGMA300_8_24_ADDR1,");
			code.Add("REG_SIGMA300_8_24_ADDR2,");
			code.Add("REG_SIGMA300_8_24_ADDR3,");
			code.Add("REG_SIGMA300_8_24_ADDR4,");
			code.Add("REG_SIGMA300_8_24_ADDR5,");
			code.Add("REG_SIGMA300_8_24_ADDR6,");
			code.Add("REG_SIGMA300_8_24_ADDR7,");
			code.Add("REG_SIGMA300_8_24_ADDR8,");
			code.Add("REG_SIGMA300_8_24_ADDR9,");
			code.Add("REG_SIGMA300_8_24_ADDR10,");
			code.Add("REG_SIGMA300_8_24_ADDR11,");
			code.Add("REG_SIGMA300_8_24_ADDR12,");
			code.Add("REG_SIGMA300_8_24_ADDR13,");
			code.Add("REG_SIGMA300_8_24_ADDR_TEMP,");
			code.Add("C_SIGMA300_8_24_ADDR0_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR1_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR2_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR3_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR4_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR5_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR6_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR7_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR8_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR9_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR10_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR11_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR12_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR13_HW_ADDRESS,");
			code.Add("C_SIGMA300_8_24_ADDR_TEMP_HW_ADDRESS,");
			code.Add("C_SIGMA300_1_23_POSITIVE_HALF,");
			code.Add("C_SIGMA300_1_23_POSITIVE_FULL_OVER_16,");
			code.Add("C_SIGMA300_1_23_NEGATIVE_ONE_OVER_8,");
			code.Add("C_SIGMA300_1_23_NEGATIVE_ONE_OVER_4,");
			code.Add("C_SIGMA300_1_23_POSITIVE_EIGHTH,");
			code.Add("FLAG_ENABLED,");
			code.Add("FLAG_STATUS,");
			code.Add("FLAG_NEW,");
			code.Add("FLAG_SIGMA300_8_24_OPERATOR_SELFMOD_JNS,");
			code.Add("FLAG_SIGMA300_8_24_OPERATOR_SELFMOD_JS,");
			code.Add("END_PARAMETERS");
			code.Add("// @ADIBEGINEXCLUDE");
			code.Add("ENTRY");
			code.Add("// @ADIENDEXCLUDE");
			// Registers are loaded just before each CALL_SR, so reordering these assignments
			// changes the values the called routine starts with.
			code.Add("SWAP CR0 WITH CR1;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = REG_IO_L_IN0;");
			code.Add("MY0 = REG_IO_R_IN0;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_COPY;");
			code.Add("MR0 = 0;");
			code.Add("MX1 = 0;");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR1;");
			code.Add("REG_T1 = REG_SIGMA300_8_24_ADDR0;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_COPY;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = C_SIGMA300_1_23_POSITIVE_FULL_OVER_16;");
			// When FLAG_STATUS is set, control jumps to the label after the first return;
			// otherwise it falls through a subtract, subtract, add chain over ADDR0 to ADDR5.
			code.Add("IF FLAG_STATUS GOTO FD_CHNL_SUBTRACT_FOURTHTH_COMPUTATION;");
			code.Add("MY0 = 0;");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR0;");
			code.Add("REG_T1 = REG_SIGMA300_8_24_ADDR3;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_SUB;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = C_SIGMA300_1_23_NEGATIVE_ONE_OVER_8;");
			// The result in MR1 goes to AR, is passed into AF, and becomes MY0 for the next call,
			// which chains each step into the next.
			code.Add("AR = MR1;");
			code.Add("AF = AR PASS MR1 (SSI);");
			code.Add("MY0 = MR1;");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR4;");
			code.Add("REG_T1 = REG_SIGMA300_8_24_ADDR3;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_SUB;");
			code.Add("AR = MR1;");
			code.Add("AF = AR PASS MR1 (SSI);");
			code.Add("MY0 = MR1;");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR5;");
			code.Add("REG_T1 = REG_SIGMA300_8_24_ADDR4;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_ADD;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = C_SIGMA300_1_23_NEGATIVE_ONE_OVER_4;");
			code.Add("AR = MR1;");
			code.Add("AF = AR PASS MR1 (SSI);");
			// This return ends the path taken when FLAG_STATUS is clear, so the labelled block
			// below runs only through the branch.
			code.Add("return;");
			code.Add("FD_CHNL_SUBTRACT_FOURTHTH_COMPUTATION:");
			code.Add("MY0 = C_SIGMA300_1_23_POSITIVE_EIGHTH;");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR3;");
			code.Add("REG_T1 = REG_SIGMA300_8_24_ADDR0;");
			code.Add("CALL_SR FF_SIGMA300_8_24_WORD_SUB;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = C_SIGMA300_1_23_NEGATIVE_ONE_OVER_8;");
			code.Add("AR = MR1;");
			code.Add("AF = AR PASS MR1 (SSI);");
			code.Add("REG_T0 = REG_SIGMA300_8_24_ADDR1;");
			code.Add("MY0 = MR1;");
			code.Add("MR0 = 0;");
			code.Add("MX0 = C_SIGMA300_1_23_NEGATIVE_ONE_OVER_4;");
			code.Add("AR = MR1;");
			code.Add("AF = AR PASS MR1 (SSI);");
			code.Add("return;");
		}
		#endregion

		#region "Accessors"

		//number of instructions dedicated to calling subroutines only.
		public int RecursiveInstructionCount
		{
			// This is a constant, not a count of the listing, so it must be edited by hand when
			// the body changes.
			get	{ return 0; }
		}

		//overhead is everything else like self modifying code the code does
		public int OverheadInstructionCount
		{
			get	{ return 77; }
		}

		//name of the subroutine
		public string Name
		{
			get	{ return name; }
		}

		//the code itself
		public ArrayList Code
		{
			get	{ return code; }
		}

		//we use a GUID to tag the subroutines so N copies of them never appear in the code.
		public Guid UniqueID
		{
			get	{ return ID; }
		}
		#endregion
		#region "Functions"
		#endregion

	}
}
