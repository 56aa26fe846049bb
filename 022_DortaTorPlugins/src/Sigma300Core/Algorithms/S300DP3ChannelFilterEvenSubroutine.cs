namespace Sigma300Core.Algorithms
{
	using System;
	using System.Collections;
using Sigma300;
using Sigma300Core;

	/// <summary>
	/// Implements a 3-channel 2nd-order Biquad filter in a subroutine.
	/// This class gets called first by the "normal" S300DP3ChannelFilter
	/// implementation (Biquad3Channel_DP).
	/// </summary>
	public class S300DP3ChannelFilterEvenSubroutine 
	{
		public const string name = "Biquad 3-chan DP even";

		/// <summary>
		/// Shared across instances and rebuilt by every constructor call.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Created once when the type loads, so it changes between runs but not between instances.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300DP3ChannelFilterEvenSubroutine()
		{
			// Clearing stops repeated construction from stacking copies of the listing.
			code.Clear();
			code.Add(StringTable.Get(15758));
			code.Add(StringTable.Get(15824));
			code.Add(StringTable.Get(16060));
			code.Add(StringTable.Get(16296));
			code.Add(StringTable.Get(16532));
			code.Add(StringTable.Get(16768));
			code.Add(StringTable.Get(17004));
			code.Add(StringTable.Get(17240));
			code.Add(StringTable.Get(17476));
			code.Add(StringTable.Get(17712));
			// The same entry appears in all the variants shown.
			code.Add(StringTable.Get(4634));
			code.Add(StringTable.Get(17948));
			code.Add(StringTable.Get(18184));
			code.Add(StringTable.Get(18420));
			code.Add(StringTable.Get(18658));
			code.Add(StringTable.Get(18894));
			code.Add(StringTable.Get(19130));
			code.Add(StringTable.Get(19366));
			code.Add(StringTable.Get(19602));
			// 17004 repeats here. 17712 and 17948 also recur below, so entries are not unique
			// within the listing.
			code.Add(StringTable.Get(17004));
			code.Add(StringTable.Get(19838));
			code.Add(StringTable.Get(20074));
			code.Add(StringTable.Get(17712));
			// The same entry appears in all the variants shown, before the closing block.
			code.Add(StringTable.Get(6186));
			code.Add(StringTable.Get(17948));
			code.Add(StringTable.Get(20310));
			code.Add(StringTable.Get(20546));
			code.Add(StringTable.Get(20782));
			code.Add(StringTable.Get(21020));
			// The listing ends with 6202 followed by a closing entry, as in the other variants.
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(21258));
		}

		/// <summary>
		/// The number of instructions in a (non-stereo) filter loop.
		/// </summary>
		public int RecursiveInstructionCount 
		{
			get
			{
				return 12;
			}
		}

		/// <summary>
		/// The number of overhead (i.e., non-looping) instructions.
		/// </summary>
		public int OverheadInstructionCount
		{
			get
			{
				return 29;
			}
		}

		/// <summary>
		/// The code name of this class.
		/// </summary>
		public string Name
		{
			get
			{
				// Read from the string table, not from the name constant.
				return StringTable.Get(21294);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Hands out the shared list, which the next construction will clear.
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
