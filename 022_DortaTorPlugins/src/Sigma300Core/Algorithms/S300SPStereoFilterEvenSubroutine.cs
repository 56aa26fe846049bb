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
	public class S300SPStereoFilterEvenSubroutine 
	{
		public const string name = "Biquad Stereo SP even";
		
		/// <summary>
		/// One list shared by every instance. Constructing an instance clears and rebuilds it, so a
		/// list already taken from Code changes too.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Created once per process when the type loads, so it is the same for all instances but
		/// differs between runs.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();
			
		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300SPStereoFilterEvenSubroutine()
		{
			// Clearing first keeps repeat construction from appending a second copy of the
			// listing.
			code.Clear();
			// The order of entries is the order of the emitted instructions.
			code.Add(StringTable.Get(3804));
			code.Add(StringTable.Get(3866));
			code.Add(StringTable.Get(4122));
			code.Add(StringTable.Get(4378));
			code.Add(StringTable.Get(4634));
			code.Add(StringTable.Get(4650));
			code.Add(StringTable.Get(4906));
			code.Add(StringTable.Get(5162));
			code.Add(StringTable.Get(5418));
			code.Add(StringTable.Get(5674));
			code.Add(StringTable.Get(5930));
			code.Add(StringTable.Get(6186));
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(6224));
		}

		/// <summary>
		/// The number of instructions in a (non-stereo) filter loop.
		/// </summary>
		public int RecursiveInstructionCount 
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// The number of overhead (i.e., non-looping) instructions.
		/// </summary>
		public int OverheadInstructionCount
		{
			get
			{
				return 12;
			}
		}

		/// <summary>
		/// The code name of this class.
		/// </summary>
		public string Name
		{
			get
			{
				// Comes from the string table, not from the name constant above, so the two may
				// differ.
				return StringTable.Get(6480);	
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Returns the shared list itself, not a copy.
				return code;
			}
		}

		/// <summary>
		/// The unique identified for this subroutine.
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
