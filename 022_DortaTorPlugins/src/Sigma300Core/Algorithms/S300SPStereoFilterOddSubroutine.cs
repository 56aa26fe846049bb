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
	public class S300SPStereoFilterOddSubroutine
	{
		public const string name = "Biquad SP odd";

		/// <summary>
		/// Shared by all instances and rebuilt by each constructor, like the even form.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Fixed for the life of the process and regenerated on each run.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();
			
		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300SPStereoFilterOddSubroutine()
		{
			code.Clear();
			// Only the first entry differs from the even form's opening. The entries from here
			// through 6186 repeat that listing.
			code.Add(StringTable.Get(6526));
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
			// The tail differs from the even form: extra entries come before 6202, and the closing
			// line changes.
			code.Add(StringTable.Get(6586));
			code.Add(StringTable.Get(6830));
			code.Add(StringTable.Get(7086));
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(7342));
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
				return 15;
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
				return StringTable.Get(7598);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// The shared list is handed out directly, so callers see later rebuilds.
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
