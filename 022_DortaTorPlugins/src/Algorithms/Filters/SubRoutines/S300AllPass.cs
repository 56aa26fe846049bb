/*
 * Holds a fixed list of text lines, each a template with $<KEY> placeholders, and exposes it along
 * with a display name and two instruction counts. The constructor rebuilds one static list, so all
 * instances share it. Each new construction clears and refills the very object that earlier Code
 * callers already hold. The class does no placeholder substitution itself, and the strings are
 * handed out exactly as added.
 */
using System;
using System.Collections;

using DortaTor.Plugins.Algorithms;
using System.Runtime.InteropServices;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
	public class S300AllPass
	{
		//{{_idspark_recursive_generated_code_____
		
		public static string name	
		{
			get { return "S300 All Pass";}
		}
		
		public 	S300AllPass()
		{
			// Clearing before adding keeps the list at 35 lines however many instances are built;
			// without it each construction would append another full copy.
			code.Clear();		
			
			code.Add("~autorepeat 20");
			// Each line from here writes the register built from a placeholder key into the
			// dm(.setting_...) slot built from that same key, so both halves of a line must keep
			// the same key.
			code.Add("dm(.setting_$<BIT_MODIFY_INDEX>) = x$<BIT_MODIFY_INDEX>;");
			code.Add("dm(.setting_$<BIT_MODIFY_LENGTH>) = x$<BIT_MODIFY_LENGTH>;");
			code.Add("dm(.setting_$<BIT_MODIFY_BASEADDR>) = x$<BIT_MODIFY_BASEADDR>;");
			code.Add("dm(.setting_$<BIT_SHIFT_COUNT>) = x$<BIT_SHIFT_COUNT>;");
			// Unlike its neighbours this line is a modify call pairing two different keys,
			// MODIFY_DAG and MODIFY_LENGTH, rather than a store.
			code.Add("modify(i$<MODIFY_DAG>,x$<MODIFY_LENGTH>);");
			code.Add("dm(.setting_$<IIR_COEFF_INDEX>) = x$<IIR_COEFF_INDEX>;");
			code.Add("dm(.setting_$<IIR_COEFF_LENGTH>) = x$<IIR_COEFF_LENGTH>;");
			code.Add("dm(.setting_$<IIR_COEFF_BASEADDR>) = x$<IIR_COEFF_BASEADDR>;");
			// This store and the one for IIR_STATE_OUTPTR read an i register instead of an x
			// register.
			code.Add("dm(.setting_$<IIR_COEFF_OUTPTR>) = i$<IIR_COEFF_OUTPTR>;");
			code.Add("dm(.setting_$<IIR_STATE_INDEX>) = x$<IIR_STATE_INDEX>;");
			code.Add("dm(.setting_$<IIR_STATE_LENGTH>) = x$<IIR_STATE_LENGTH>;");
			code.Add("dm(.setting_$<IIR_STATE_BASEADDR>) = x$<IIR_STATE_BASEADDR>;");
			code.Add("dm(.setting_$<IIR_STATE_OUTPTR>) = i$<IIR_STATE_OUTPTR>;");
			code.Add("dm(.setting_$<IIR_COEFF_CHANGED_TYPE>) = x$<IIR_COEFF_CHANGED_TYPE>;");
			code.Add("dm(.setting_$<IIR_COEFF_CHANGED_ALGO>) = x$<IIR_COEFF_CHANGED_ALGO>;");
			code.Add("dm(.setting_$<IIR_COEFF_CHANGED_CHANNEL>) = x$<IIR_COEFF_CHANGED_CHANNEL>;");
			code.Add("dm(.setting_$<IIR_STATE_CHANGED_TYPE>) = x$<IIR_STATE_CHANGED_TYPE>;");
			code.Add("dm(.setting_$<IIR_STATE_CHANGED_ALGO>) = x$<IIR_STATE_CHANGED_ALGO>;");
			code.Add("dm(.setting_$<IIR_STATE_CHANGED_CHANNEL>) = x$<IIR_STATE_CHANGED_CHANNEL>;");
			code.Add("dm(.setting_$<IIR_COEFF_FINISH_TYPE>) = x$<IIR_COEFF_FINISH_TYPE>;");
			code.Add("dm(.setting_$<IIR_COEFF_FINISH_ALGO>) = x$<IIR_COEFF_FINISH_ALGO>;");
			code.Add("dm(.setting_$<IIR_STATE_FINISH_TYPE>) = x$<IIR_STATE_FINISH_TYPE>;");
			code.Add("dm(.setting_$<IIR_STATE_FINISH_ALGO>) = x$<IIR_STATE_FINISH_ALGO>;");
			code.Add("dm(.setting_$<IIR_COEFF_SETTING_TYPE>) = x$<IIR_COEFF_SETTING_TYPE>;");
			code.Add("dm(.setting_$<IIR_COEFF_SETTING_ALGO>) = x$<IIR_COEFF_SETTING_ALGO>;");
			code.Add("dm(.setting_$<IIR_STATE_SETTING_TYPE>) = x$<IIR_STATE_SETTING_TYPE>;");
			code.Add("dm(.setting_$<IIR_STATE_SETTING_ALGO>) = x$<IIR_STATE_SETTING_ALGO>;");
			code.Add("dm(.setting_$<NR_ALLPASS_CHANGED_COEFF_TYPE>) = x$<NR_ALLPASS_CHANGED_COEFF_TYPE>;");
			code.Add("dm(.setting_$<NR_ALLPASS_CHANGED_COEFF_ALGO>) = x$<NR_ALLPASS_CHANGED_COEFF_ALGO>;");
			code.Add("dm(.setting_$<NR_ALLPASS_CHANGED_COEFF_CH>) = x$<NR_ALLPASS_CHANGED_COEFF_CH>;");
			code.Add("dm(.setting_$<NR_ALLPASS_COEFF_FINISH_TYPE>) = x$<NR_ALLPASS_COEFF_FINISH_TYPE>;");
			code.Add("dm(.setting_$<NR_ALLPASS_COEFF_FINISH_ALGO>) = x$<NR_ALLPASS_COEFF_FINISH_ALGO>;");
			code.Add("dm(.setting_$<NR_ALLPASS_COEFF_SETTING_TYPE>) = x$<NR_ALLPASS_COEFF_SETTING_TYPE>;");
			code.Add("dm(.setting_$<NR_ALLPASS_COEFF_SETTING_ALGO>) = x$<NR_ALLPASS_COEFF_SETTING_ALGO>;");
		}
		
		/// <summary>
		/// Both counts are constants, so editing the lines above leaves them unchanged until they
		/// are edited here too.
		/// </summary>
		public		int		RecursiveInstructionCount
		{
			get { return 0; }
		}

		public		int		OverheadInstructionCount
		{
			get { return 76;}
		}
		//}}_idspark_recursive_generated_code_____

		//{{_idspark_this_modules_unique_ID_____
		public		string		Name
		{
			// Reads the static name, so every instance reports the same text.
			get { return name; }
		}
		
		public 		ArrayList 	Code
		{
			// Returns the shared static list itself, so changes made through it reach every
			// instance and are wiped by the next construction.
			get { return code;}
		}
		
		public		Guid		UniqueID
		{

			get { return uniqueID; }
		}
		//}}_idspark_this_modules_unique_ID_____
		
		// Member Variables
		private static ArrayList code = new ArrayList();
		private static Guid	  uniqueID = default(Guid);
	}
}
