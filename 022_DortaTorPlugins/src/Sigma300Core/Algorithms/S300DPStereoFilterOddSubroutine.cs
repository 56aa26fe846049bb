namespace Sigma300Core.Algorithms
{
	using System;
	using System.Collections;
using Sigma300;
using Sigma300Core;

	/// <summary>
	/// Implements the Stereo 2nd-order Biquad filter in a subroutine.
	/// This class gets called first by the "normal" Biquad implementation.
	/// </summary>
	public class S300DPStereoFilterOddSubroutine 
	{
		public const string name = "Biquad DP odd";

		/// <summary>
		/// One list for every instance. Constructing any instance clears and rebuilds it.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Stable only within one process run.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();
		
		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300DPStereoFilterOddSubroutine()
		{
			code.Clear();
			// Only this first entry differs from the even form. Everything up to 6186 is the same.
			code.Add(StringTable.Get(15432));
			code.Add(StringTable.Get(11810));
			code.Add(StringTable.Get(12046));
			code.Add(StringTable.Get(12282));
			code.Add(StringTable.Get(12518));
			code.Add(StringTable.Get(12754));
			code.Add(StringTable.Get(12990));
			code.Add(StringTable.Get(4634));
			code.Add(StringTable.Get(13226));
			code.Add(StringTable.Get(13462));
			code.Add(StringTable.Get(13698));
			code.Add(StringTable.Get(13934));
			code.Add(StringTable.Get(14170));
			code.Add(StringTable.Get(14406));
			code.Add(StringTable.Get(14642));
			code.Add(StringTable.Get(12990));
			code.Add(StringTable.Get(6186));
			// The odd form ends here, dropping the even form's extra block between 6186 and 6202.
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(15492));
		}
    
	
		/// <summary>
		/// The number of instructions in a (non-stereo) filter loop.
		/// </summary>
		public int RecursiveInstructionCount 
		{
			get
			{
				return 8;
			}
		}

		/// <summary>
		/// The number of overhead (i.e., non-looping) instructions.
		/// </summary>
		public int OverheadInstructionCount
		{
			get
			{
				return 17;
			}
		}

		/// <summary>
		/// The code name of this class.
		/// </summary>
		public string Name
		{
			get
			{
				// Read from the string table, independent of the name constant.
				return StringTable.Get(15728);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Returns the shared list directly.
				return code;
			}
		}

		/// <summary>
		/// The unique identifier for this subroutine.
		/// </summary>
		public Guid UniqueID 
		{
			get
			{
				return uniqueID;
			}
		}
	}
}
