/*
 * Builds the text of a DSP macro as a list of instruction lines, each a string in the target
 * processor's syntax, and exposes it with a name and instruction counts. The constructor emits one
 * conditional block, opened by "dsp.if" and closed by "endif;". The block computes filter
 * coefficients from the FL, GL and QL inputs and stores them with DMWA writes. The list is static,
 * so all instances share the text that the most recent constructor call produced.
 */
using System;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines {
	public class S300LowShelving {
		/// <summary>
		/// Static storage shared by every instance. Each constructor call rebuilds it, so the Code
		/// of an earlier instance shows the latest build.
		/// </summary>
		static System.Collections.ArrayList _Code = new System.Collections.ArrayList();
		static System.Guid _UniqueID;
		/// <summary>
		/// Static form of the macro name, usable without an instance. The instance property Name
		/// returns the same string.
		/// </summary>
		public static string name {get{return "S300LowShelving";}}
		// macro definition name
		public S300LowShelving() {
			// Clearing first matters because the list is static. Without it, each new instance
			// would append another full copy of the macro after the previous one.
			_Code.Clear();
			_Code.Add("// E1: Low Shelving Filter");
			_Code.Add("// FL: Filter Freq");
			_Code.Add("// GL: Filter Boost/Cut (dB)");
			_Code.Add("// QL: Width (Q)");
			_Code.Add("// Set Channel S300_LS_CH_IDX to apply EQ");
			// Everything added until "endif;" is emitted inside this conditional block. Lines are
			// stored in the order added, and the generated program runs in that order, so later
			// lines depend on registers set by earlier ones.
			_Code.Add("dsp.if S300_LS_CH_IDX A");
			_Code.Add("R0 = KDATA;	");
			_Code.Add("TK0 = FL;       									// Read frequency from frequency slider");
			_Code.Add("R2 = TK0;        	");
			_Code.Add("f(x) = BILIN_C512(431, 364, 180, 0, 0);			// Pre-warp frequency before generating Omega error	");       
			_Code.Add("R1 = TK0;										// Compute Omega error");
			_Code.Add("f(y) = SINES_COSINES_2PI512(0, -16384, 0, 0);	//  = -1");
			_Code.Add("R0 = R1 + R0, R3 = PASS R2;                      //Compute complex exponent = -2pi * FC/FS");
			_Code.Add("f(y) = SINES_COSINES_2PI512(0, 0, 0, 0);			//  = 0");
			_Code.Add("TK5 = R0;										// TK5 = Omega error");
			
			_Code.Add("R8 = TK0;      	// R8 = FC");

			_Code.Add("TK1 = GL;        // TK1 = G (gain in dB)");
			_Code.Add("f(x) = LIN_C8_RCP512x8(0, 16, 147, 11, 6);		// Reciprocal");
			_Code.Add("TK2 = TK1;     	// TK2 = G/2 (gain in dB)	"); 
			_Code.Add("R0 = PASS R8;	// TK6 = A	");
			_Code.Add("TK6 = R0;	"); 
			  
			_Code.Add("R0 = PASS R8;	// R11 (R_Tan) = R8 (R8 = FC);");
			_Code.Add("R11 = R0;	");
			_Code.Add("R10 = TK0;	// R10 = FF");
			_Code.Add("f(x) = LIN_C8_RCP512x8(0, -37, 171, 0, 6);		// Error Approx");
			_Code.Add("R7 = PASS R2; 	// R7 = FC");
			_Code.Add("R0= TK5, R1 = PASS R7;	// R0 = Error");
			_Code.Add("F0 = Tangent_Error R0, R2 = PASS R10;	// Tangent");
			
			_Code.Add("TK1 = R10;		// TK1 = FF for BLT");
			_Code.Add("f(x) = BILIN_C512(861, 519, -180, 0, 74);			// Effective tangent and inv");
			_Code.Add("R11= TK2, Alu1 = PASS R11;	// R12 (R_Inv) = A,	R11 (R_Tan) = R8 (R8 = FC)");
			_Code.Add("R0= TK6, R1= R0 - R1, Alu2 = PASS R0;	 	// R13 = A - FC");
			_Code.Add("f(x) = INVERSION512x8(811, -1270, 148, 0, 85);			// Effective tangent and inv  (dB)"); 
			
			_Code.Add("R0 = R0 + R1, R1 = PASS R2;	// R0 = A - FC + FF, R1 = tangent");  
			_Code.Add("TK4 = R0;	// TK4 = A - FC + FF");
			  
			// The transform leaves its results in R3 to R6. The next four lines pass them out one
			// per line while scaling them into F0 to F3.
			_Code.Add("BLT_F3x3int512x24(-16384, 37218, -20833, 3, 3);	// R3, R4, R5, R6");
			_Code.Add("R1 = PASS R3, F0 = R1 * R1;		// F0 = E/C^2");
			_Code.Add("R0 = PASS R4, F3 = R0 * R1;		// F3 = E/C^2  * G");
			_Code.Add("R0 = PASS R6, F1 = R0 * R1;	// F1 = F/C^2   ");
			_Code.Add("R0 = PASS R5, F2 = R0 * R1;		// F2 = D/C^2     ");
			  
			_Code.Add("R0 = PASS R3, F0 = R0 * R2;		// E/C*tang");
			_Code.Add("R0 = PASS R6, F1 = R0 * R2;		// F/C*tang");  
			
			// The following lines combine the scaled terms into the values held in TK3 and, after
			// the log sequence, in F15 and F11, which feed the memory writes below.
			_Code.Add("f(x) = CSUB_C512_0d(-16384, -7770, 0, 74, 0);		// -16384 is 1; Sum n-1 sections");
			_Code.Add("R0 = F3 + R0, F3 = PASS F3;	");
			_Code.Add("R2 = PASS F0, F0 = R0 * R2;	// (E/C^2) * G + E, F3= E/C^2 * G");//R0-E/C^2+E return to be used for Low shelf and High Shelf.
			_Code.Add("R0 = PASS F1, F1 = R0 * R2;	// (F/C^2) * G + F");
			
			_Code.Add("R0 = F2 + R0, TK3 = F0;		// E/C^2+D/C^2, TK3 = (E/C^2) * G + E");//R0-E/C^2+D/C^2 return to be used for Low shelf and High Shelf.
			
			_Code.Add("R8 = PASS F3;");
			_Code.Add("f(x) = LOGA2_F8x8(0, 0, 0, 0, 9);			// 20log10(A)");
			_Code.Add("f(x) = LOGA2_F8x8(0, 0, 0, 0, 9);			// Integer part 2"); 
			_Code.Add("f(x) = LOGA2_F8x8(0, 0, 0, 0, 9);	 		// Integer part"); 
			_Code.Add("f(x) = LOGA2x10_F9x9(-119, 0, 0, 0, 9);	 	// Fractional Part"); 
			_Code.Add("f(x) = f(x) + f(x) + f(x) + f(x);");
			_Code.Add("f(x) = LOGA2_F8x8(0, 0, 0, 0, 9);	 		// Integer part"); 
			_Code.Add("f(x) = LOGA2x10_F9x9(-119, 0, 0, 0, 9);	 	// Integer part"); 
			_Code.Add("f(x) = f(x) + f(x) + f(x) + f(x);");
			_Code.Add("F15 = R8;	// 20log10(A), F15 = E/C^2 * G");
			
			_Code.Add("TK7 = R0;");
			_Code.Add("R2 = TK3, F11 = PASS F15;       				// R0+TK2, Moving Multipliers 1 cycle earlier");
			// The computed coefficients leave the block through DMWA writes, here to S300_LS_A11
			// and S300_LS_A10, and later to S300_LS_A13 and S300_LS_A14.
			_Code.Add("DMWA(S300_LS_A11) = F11, DMWA(S300_LS_A10) = R2;	// Write Low Shelf coefficient to DM_L (A10-14)");
			 
			_Code.Add("R0 = PASS TK7, F11 = R0 * F11;					// R0+TK2, Moving Multipliers 1 cycle earlier");
			_Code.Add("F15 = R0 - F11;	// 20log10(A*C1)	 ");
			_Code.Add("//NOP"); 
			_Code.Add("f(x) = LOGA2x8_F8(38, 0, 0, 0, 9);        // 20log10(A*C3)");
			_Code.Add("F15 = F15 - F0;					// Compute High Shelf	");
			_Code.Add("DMWA(S300_LS_A14) = R0, DMWA(S300_LS_A13) = F15;	// Write Low Shelf coefficient to DM_L (A10-14)");	
			_Code.Add("endif;");

		}
		public int RecursiveInstructionCount{get{return 0;}}
		/// <summary>
		/// These are fixed values returned as written. They are not derived from the list built in
		/// the constructor.
		/// </summary>
		public int OverheadInstructionCount{get{return 84;}}		// Number of overhead instructions in template
		public string Name {get{return name;}}
		/// <summary>
		/// Returns the shared static list itself rather than a copy, so a caller that edits it
		/// changes the code seen through every instance.
		/// </summary>
		public System.Collections.ArrayList Code {get{return _Code;}}
		public System.Guid UniqueID {get{return _UniqueID ;} }
	}
}
