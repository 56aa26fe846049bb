/*
 * Supplies seven subroutine listings as text, one class per routine, each holding its instructions
 * as strings in an ArrayList. Every class follows one pattern: a static name and a static list, a
 * constructor that clears the list and refills it with fixed entries, and read-only properties for
 * the name, the list, a Guid and two instruction counts. Because the list is static, all instances
 * of a class share it, and building a new instance rebuilds it in place. Every listing opens with
 * an entry starting with "!" and has an "$End" or "$end" entry at or near its tail. The classes
 * compute nothing; the strings are data for whatever reads Code.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    /// <summary>
    /// This subroutine generates a bypass.
    /// </summary>
    public class S300Bypass
    {
		static Guid	_uniqueGuid;
		static string _name = "Bypass";

		/// <summary>
		/// Shared by every instance of this class; only the constructor fills it, so it holds no
		/// entries until an instance has been built.
		/// </summary>
		static ArrayList _code = new ArrayList();
		/// <summary>
		/// Static counterpart of Name, so the label can be read without building an instance, which
		/// also leaves the shared listing untouched.
		/// </summary>
		public static string name { get { return _name; } }

		public S300Bypass() {
			// Clearing first keeps the list from growing: without it each new instance would
			// append another full copy of every line to the shared list.
			_code.Clear();
			// The leading "!" entry heads the listing; the remaining entries must stay in this
			// order, since the ArrayList keeps insertion order and hands it out as is.
			_code.Add("!Bypass");
			_code.Add("asl	2, 	$MCR_r	$MCR_r	$100	;; Clear key and load Xoffset");
			_code.Add("msu	$100,	$0.000000000	;; move xoffset to x");
			_code.Add("maci	$0.000000001,	$SR3_r,	$REG_r"); 
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf	$SR3_r,	$REG_r");
			_code.Add("wrmpf ");			
			_code.Add("wrmpl ");			
			_code.Add("wrmpl ");			
			_code.Add("wrmpl");			
			_code.Add("wrmpl");			
			_code.Add("lacc	$0,	0");			
			_code.Add("wrmpl");			
			_code.Add("wrmpl");			
			_code.Add("wrmpl");			
			_code.Add("wrmpl");			
			_code.Add("wrmpl");			
			_code.Add("mra");
			_code.Add("asl	2	;;	Reload Sign Register"); 
			_code.Add("mar");
			_code.Add("skp	sign,	_End	;; confirm sign and dither it");
			_code.Add("mrola	$MR2_r;;	probably overkill, load mr2 for rounding");
			_code.Add("$end");
		}

		/// <summary>
		/// A fixed figure reported through OverheadInstructionCount; it is not derived from the
		/// list's length, so editing the listing leaves it unchanged.
		/// </summary>
		int overheadInstructionCount = 76;

		/// <summary>
		/// Regular, user instructions
		/// </summary>
		int instructionCount = 0;

		/// <summary>
		/// Returns instructionCount, which stays 0 in this class because nothing assigns it after
		/// initialisation.
		/// </summary>
		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		/// <summary>
		/// Returns the shared list itself, not a copy, so a change made through one instance shows
		/// in every instance and is undone by the next constructor call.
		/// </summary>
		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }
	}

	/// <summary>
	/// This subroutine converts a dB value to a linear gain.
	/// </summary>
	public class S300dBtoLinearSubroutine
	{

		static Guid _uniqueGuid;
		static string _name = "dB to Linear Gain";

		static ArrayList _code = new ArrayList();
		public static string name { get { return _name; } }

		/// <summary>
		/// Same clear-then-fill pattern as the bypass constructor; this listing has ten entries,
		/// with its "$End" marker second to last.
		/// </summary>
		public S300dBtoLinearSubroutine() {
			_code.Clear();
			_code.Add("!dB to linear gain");
			_code.Add("jmp	@BitShift");
			_code.Add("asl	1");
			_code.Add("mul	$maxdBdivisor");
			_code.Add("mrca	$SR3_r,	$REG_r");
			_code.Add("mra		$b1,	$REG_r");
			_code.Add("asl	5, $b1");
			_code.Add("lacc $b1	");		
			_code.Add("$End	");
			_code.Add("masf	$b25_32_16384,	$REG_r	$b1");
		}

		/// <summary>
		/// Set to 8 by hand, not counted from the ten entries above.
		/// </summary>
		int overheadInstructionCount = 8;

		/// <summary>
		/// Regular, user instructions
		/// </summary>
		int instructionCount = 0;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }
	}

	/// <summary>
	/// This subroutine generates sine and cosine values.
	/// </summary>    
	public class S300SinCosGenSubroutine
	{
		static Guid _uniqueGuid;
		static string _name = "SineCosine Generator";

		static ArrayList _code = new ArrayList();

		public static string name { get { return _name; } }

		/// <summary>
		/// Seventeen entries, matching the 17 given in overheadInstructionCount below; after the
		/// shared opening run it updates both the $Y_r and $X_r pairs before "$End".
		/// </summary>
		public S300SinCosGenSubroutine() {
			_code.Clear();
			_code.Add("!SinCos ");
			_code.Add("msu 	$Theta,	$X_r,	$REG_r");
			_code.Add("maci	$Y_r,	$Beta,	$SR0_r");
			_code.Add("maci	$X_r,	$Beta,	$SR3_r");
			_code.Add("mrro	$SR0_r,	$REG_r");
			_code.Add("wrmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
            _code.Add("rdmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("rdmpf	$SR0_r,	$REG_r");
            _code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("maci	$Y_r,	$res,	$SR2_r");
			_code.Add("maci	$X_r,	$res,	$SR1_r");
			_code.Add("msu 	$1,$SR2_r,	$Y_r");
			_code.Add("msu	$1,$SR1_r,	$X_r");
			_code.Add("$End	");
            _code.Add("mrro	$SR2_r,	$REG_r");
		}	

		int overheadInstructionCount = 17;

		/// <summary>
		/// Regular, user instructions
		/// </summary>
		int instructionCount = 0;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }

	}

    /// <summary>
    /// This subroutine generates cosine values.
    /// </summary>    
    public class S300CosGenSubroutine
    {
        static Guid _uniqueGuid;
        static string _name = "Cosine Generator";

		static ArrayList _code = new ArrayList();

		public static string name { get { return _name; } }

		/// <summary>
		/// Fifteen entries: apart from the label, the first eleven repeat the sine-cosine listing,
		/// but only the $X_r/$SR1_r pair follows, with the $Y_r/$SR2_r pair left out.
		/// </summary>
		public S300CosGenSubroutine() {
			_code.Clear();
			_code.Add("!Cos ");
			_code.Add("msu 	$Theta,	$X_r,	$REG_r");
			_code.Add("maci	$Y_r,	$Beta,	$SR0_r");
			_code.Add("maci	$X_r,	$Beta,	$SR3_r");
			_code.Add("mrro	$SR0_r,	$REG_r");
			_code.Add("wrmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
            _code.Add("rdmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("rdmpf	$SR0_r,	$REG_r");
            _code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("maci	$X_r,	$res,	$SR1_r");
			_code.Add("msu	$1,$SR1_r,	$X_r");
			_code.Add("$End	");
            _code.Add("mrro	$SR2_r,	$REG_r");
		}	

		/// <summary>
		/// Kept at 17 although this listing has two entries fewer than the sine-cosine one, since
		/// the value is a literal and not a count.
		/// </summary>
		int overheadInstructionCount = 17;

		/// <summary>
		/// Regular, user instructions
		/// </summary>
		int instructionCount = 0;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }

    }

    /// <summary>
    /// This subroutine generates the tangent value. 
    /// </summary>
    public class S300TanGenSubroutine
    {
        static Guid _uniqueGuid;
        static string _name = "Tangent Generator";

		static ArrayList _code = new ArrayList();

		public static string name { get { return _name; } }

		/// <summary>
		/// Twenty-eight entries; after the "jsr" line the next ten repeat the sine-cosine opening
		/// run, followed by two maci lines and eight alternating $gamma steps.
		/// </summary>
		public S300TanGenSubroutine() {
			_code.Clear();
			_code.Add("!Tan ");
			// Names @SinCos, the same word that follows "!" in the first entry of the
			// S300SinCosGenSubroutine listing.
			_code.Add("jsr	@SinCos	");
			_code.Add("msu 	$Theta,	$X_r,	$REG_r");
			_code.Add("maci	$Y_r,	$Beta,	$SR0_r");
			_code.Add("maci	$X_r,	$Beta,	$SR3_r");
			_code.Add("mrro	$SR0_r,	$REG_r");
			_code.Add("wrmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
            _code.Add("rdmpf	$SR0_r,	$REG_r");
			_code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("rdmpf	$SR0_r,	$REG_r");
            _code.Add("mrro	$SR3_r,	$REG_r");
			_code.Add("maci	$Y_r,	$res		$SR2_r	");
			_code.Add("maci	$X_r,	$res		$SR1_r	");
			// Four identical $SR1_r/$SR2_r pairs follow; adding or removing one changes what Code
			// returns while the counts below stay at 5 and 4.
			_code.Add("msu 	$gamma,	$SR1_r,	$SR1_r");
			_code.Add("msu 	$gamma,	$SR2_r,	$SR2_r");
			_code.Add("msu 	$gamma,	$SR1_r,	$SR1_r");
			_code.Add("msu 	$gamma,	$SR2_r,	$SR2_r");
			_code.Add("msu 	$gamma,	$SR1_r,	$SR1_r");
			_code.Add("msu 	$gamma,	$SR2_r,	$SR2_r");
			_code.Add("msu 	$gamma,	$SR1_r,	$SR1_r");
			_code.Add("msu 	$gamma,	$SR2_r,	$SR2_r");
			_code.Add("wrmpf	$SR1_r,	$REG_r");
			_code.Add("wrmpf	$SR2_r,	$REG_r");
			_code.Add("rdmpf	$SR3_r,	$REG_r");
			_code.Add("rdmpf	$REG_r,	$SR0_r");
			_code.Add("$End	");
			_code.Add("sub	$SR3_r,	$REG_r");
		}	

		int overheadInstructionCount = 5;

		/// <summary>
		/// Unlike the classes above, this one and the two after it start the user count at 4, so
		/// RecursiveInstructionCount reports 4 rather than 0.
		/// </summary>
		int instructionCount = 4;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }

    }

    /// <summary>
    /// This subroutine generates the square root value.
    /// </summary>
    public class S300SquarerootSubroutine
    {
        static Guid _uniqueGuid;
        static string _name = "Square root";

		static ArrayList _code = new ArrayList();

		public static string name { get { return _name; } }

		/// <summary>
		/// Sixteen entries; three follow the "$End" marker, the longest tail after the marker in
		/// this file.
		/// </summary>
		public S300SquarerootSubroutine() {
			_code.Clear();
			_code.Add("!Squareroot");
			_code.Add("lacc $X_r	;;	lets get the squareroot of X");
			_code.Add("ror ; LSB in carry");
			_code.Add("mrro");	
			_code.Add("wrmpf		; no rounding needed");
			_code.Add("mrro");	
			_code.Add("wrmpf ");
			_code.Add("mrro ");
			_code.Add("wrmpf ");
			_code.Add("mrro ");
			_code.Add("wrmpf ");
			_code.Add("mrro ");
			_code.Add("$End ");
			_code.Add("wrmpf	$X_r		; load number into multiplier mpf");
			_code.Add("mrro ");
			_code.Add("rdmpf	$X_r");
		}
		
		/// <summary>
		/// Same pair of literals as the tangent class: 5 overhead and 4 user instructions, neither
		/// tied to the sixteen entries above.
		/// </summary>
		int overheadInstructionCount = 5;

		int instructionCount = 4;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }

    }

    /// <summary>
    /// This subroutine generates the value of e to the power of x.
    /// </summary>
    public class S300EpowXSubroutine
    {
        static Guid _uniqueGuid;
        static string _name = "e^x";

		static ArrayList _code = new ArrayList();

		public static string name { get { return _name; } }

		/// <summary>
		/// The listing opens with an extra msu on $X_r, followed by a lacc, ror, then alternating
		/// mrro/wrmpf run shaped like the square-root listing's, with two entries after "$End".
		/// </summary>
		public S300EpowXSubroutine() {
			_code.Clear();
			_code.Add("!e^X");
			_code.Add("msu	$fp_one,	$X_r,	$X_r");

			_code.Add("lacc $X_r	;;	mult TPF and LN2Inv argument for== e^X = 2^(x/ln(2))");
			_code.Add("ror ; LSB and lsb in carry");
			_code.Add("mrro");	
			_code.Add("wrmpf	$Msb_one ");
			_code.Add("mrro");	
			_code.Add("wrmpf");
			_code.Add("mrro");
			_code.Add("wrmpf");
			_code.Add("mrro");
			_code.Add("wrmpf");
			_code.Add("mrro");
			_code.Add("$End");
			_code.Add("bshf $11, 	$REG_r;;	Multiply by 1/log(2)");
			_code.Add("rdmpf	$REG_r");			
		}

		/// <summary>
		/// Same 5 and 4 as the tangent and square-root classes, set by hand rather than counted
		/// from the fourteen entries above.
		/// </summary>
		int overheadInstructionCount = 5;

		int instructionCount = 4;

		public int RecursiveInstructionCount { get{return instructionCount; } }

		public int OverheadInstructionCount{ get{return overheadInstructionCount; } }

		public string Name{ get{return _name; } }

		public ArrayList Code{ get{return _code; } }

		public Guid UniqueID{ get{return _uniqueGuid; } }

    }
}
