namespace Sigma300Core.Algorithms
{
	using System;
	using System.Collections;
using Sigma300;
using Sigma300Core;

	/// <summary>
	/// Implements a 3-channel 2nd-order Biquad filter in a subroutine.
	/// This class gets called first by the "normal" S300SP3ChannelFilter
	/// implementation (Biquad3Channel_SP).
	/// </summary>
	public class S300SP3ChannelFilterOddSubroutine
	{
		public const string name = "Biquad 3-chan SP odd";

		/// <summary>
		/// One list for all instances. Building any instance clears and refills it.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// Set once per process, so persisted identifiers will not match after a restart.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300SP3ChannelFilterOddSubroutine()
		{
			code.Clear();
			// Apart from this first entry and 3866 on the next line, the opening matches the
			// 3-channel even form through 6186.
			code.Add(StringTable.Get(10842));
			code.Add(StringTable.Get(3866));
			code.Add(StringTable.Get(7950));
			code.Add(StringTable.Get(8206));
			code.Add(StringTable.Get(4634));
			code.Add(StringTable.Get(8462));
			code.Add(StringTable.Get(8718));
			code.Add(StringTable.Get(8974));
			code.Add(StringTable.Get(9230));
			code.Add(StringTable.Get(9486));
			code.Add(StringTable.Get(9742));
			code.Add(StringTable.Get(5418));
			code.Add(StringTable.Get(9998));
			code.Add(StringTable.Get(10254));
			code.Add(StringTable.Get(10510));
			code.Add(StringTable.Get(6186));
			// The extra entries that follow reuse several from earlier in the listing, 8462 and
			// 8974.
			code.Add(StringTable.Get(8462));
			code.Add(StringTable.Get(10906));
			code.Add(StringTable.Get(8974));
			code.Add(StringTable.Get(11162));
			code.Add(StringTable.Get(11418));
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(11674));
		}

		/// <summary>
		/// The number of instructions in a (non-stereo) filter loop.
		/// </summary>
		public int RecursiveInstructionCount 
		{
			get
			{
				return 10;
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
				// Read from the string table, independent of the name constant.
				return StringTable.Get(11704);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Returns the list itself, which later constructions will clear and refill.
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
