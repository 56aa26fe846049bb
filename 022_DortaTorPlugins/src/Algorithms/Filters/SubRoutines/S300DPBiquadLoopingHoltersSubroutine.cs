/*
 * Holds a fixed list of assembly-text lines for a looping biquad routine, exposed with a name, an
 * ID and two instruction counts. The list is static and shared by every instance. Each constructor
 * call clears it and adds the same lines again, so Code returns the lines from the latest
 * construction.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300DPBiquadLoopingHoltersSubroutine
    {

		private static ArrayList code = new ArrayList();
		private static Guid uniqueId = new Guid();
		public static string name => "DP_BiquadLooping_Holters";
		
		public int RecursiveInstructionCount => 4;

		public int OverheadInstructionCount => 5;

		public string Name => name;

	    public ArrayList Code
	    {
		    get { return code; }
	    }
	    public Guid UniqueID
	    {
		    get { return uniqueId; }
	    }
		 
		public S300DPBiquadLoopingHoltersSubroutine()
		{
			 
			// Clearing first stops the shared static list from growing each time another instance
			// is built.
			code.Clear();
			code.Add("		 DEFINE: L_BIQUAD_COFF_NUM_DP = ^BiquadCoefficientNumber;");
			code.Add("		 DEFINE: ALIAS_DELAY_LOCATION = ^DelaylocationNumber;");
			code.Add("		 DEFINE: L_BIQUADDELAY_COEFF_START = ^W1CoefficientValueStart;");
			 
			code.Add("		 DEFINE: L_BQ_SAMPLEINPUT = DP_BiquadLoop_voldata_StereoDATA1;"); // frame store locations
			code.Add("		 DEFINE: L_BQ_SAMPLEOUTPUT = DP_BiquadLoop_voldata_StereoDATA2;"); // frame store locations
			code.Add("		 DEFINE: BQ_DELAY = DP_BiquadLoop_voldata_delays;");
			code.Add("		 DEFINE: L_BIQUAD_COFF_ADDR = DP_BiquadLoopCoffAddr;");
			code.Add("		 MOD_BEGIN");
			code.Add("		// {Filter description: This block takes a DP stereo signal, applies N number of Holter biquad to each channel sequentially, and returns a DP output}");
			code.Add("		");
		}
    }
}
