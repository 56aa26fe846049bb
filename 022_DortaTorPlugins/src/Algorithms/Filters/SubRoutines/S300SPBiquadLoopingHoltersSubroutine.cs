/*
 * Holds a fixed list of assembly-text lines for a single-precision looping biquad routine, exposed
 * with a name, an ID and two instruction counts. The list is static and shared by every instance.
 * Each constructor call clears it and adds the same DEFINE and MOD_BEGIN lines again, so Code
 * returns the lines from the latest construction.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300SPBiquadLoopingHoltersSubroutine

    {

		private static ArrayList code = new ArrayList();
		private static Guid uniqueId = new Guid();
		public static string name => "SP_BiquadLooping_Holters";
		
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
		 
		public S300SPBiquadLoopingHoltersSubroutine()
		{
			 
			// Clearing first stops repeated construction from stacking duplicate lines in the
			// shared static list.
			code.Clear();
			code.Add("		DEFINE: L_BIQUADSP_COEFFCOUNT_DELAYLOC = ^SPBiquadCoefficientNumber;"); // Total number of biquads
			code.Add("		 DEFINE: ALIAS_DELAY_LOCATION = ^DelaylocationNumber;"); // Alias for biquad delays
			code.Add("		 DEFINE: L_BIQUADDELAY_COEFF_START = ^W1CoefficientValueStart;"); // Alias for initial coefficients

			code.Add("		DEFINE: L_BQ_SAMPLEINPUT = DP_BiquadLoop_voldata_StereoDATA1;"); // frame store locations
			code.Add("		DEFINE: L_BQ_SAMPLEOUTPUT = DP_BiquadLoop_voldata_StereoDATA2;"); // frame store locations
			code.Add("		DEFINE: BQ_DELAY = DP_BiquadLoop_voldata_delays;");
			code.Add("		DEFINE: L_BIQUAD_COFF_ADDR = DP_BiquadLoopCoffAddr;");
			code.Add("		 MOD_BEGIN");
			code.Add("		// {Filter description: This block takes a DP stereo signal, applies N number of Holter biquad to each channel sequentially, and returns a DP output}");
			code.Add("		");
		}
    }
}
