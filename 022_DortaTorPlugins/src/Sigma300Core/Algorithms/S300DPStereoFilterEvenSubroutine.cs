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
	public class S300DPStereoFilterEvenSubroutine 
	{
		public const string name = "Biquad Stereo DP even";

		/// <summary>
		/// Shared by all instances. Each constructor resets and rebuilds it.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Generated when the type loads and differs on every run.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300DPStereoFilterEvenSubroutine()
		{
			// Prevents a second construction from duplicating the listing.
			code.Clear();
			code.Add(StringTable.Get(11748));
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
			// 12990 appears twice in this listing, after 12754 and again here after 14642.
			code.Add(StringTable.Get(12990));
			code.Add(StringTable.Get(6186));
			code.Add(StringTable.Get(14878));
			// 13462 and 13698 reappear here in the same order as earlier in the listing.
			code.Add(StringTable.Get(13462));
			code.Add(StringTable.Get(13698));
			code.Add(StringTable.Get(15114));
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(15350));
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
				return 21;
			}
		}

		/// <summary>
		/// The code name of this class.
		/// </summary>
		public string Name
		{
			get
			{
				// Taken from the string table, not from the name constant.
				return StringTable.Get(15386);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Callers receive the shared list, not a snapshot.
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
