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
	public class S300SP3ChannelFilterEvenSubroutine
	{
		public const string name = "Biquad 3-chan SP even";

		/// <summary>
		/// Shared across instances. Each constructor call clears and refills it.
		/// </summary>
		private static ArrayList code = new ArrayList();
		/// <summary>
		/// One value per process, created when the type loads. It is not stable across runs.
		/// </summary>
		private static Guid uniqueID = Guid.NewGuid();

		/// <summary>
		/// Creates a new instance of this class.
		/// </summary>
		public S300SP3ChannelFilterEvenSubroutine()
		{
			// Without this, each new instance would append the listing again.
			code.Clear();
			code.Add(StringTable.Get(7628));
			code.Add(StringTable.Get(7694));
			code.Add(StringTable.Get(7950));
			code.Add(StringTable.Get(8206));
			// The same entry appears in every variant shown here.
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
			// Here 6224 comes before 6202, the reverse of the usual ending order.
			code.Add(StringTable.Get(6224));
			code.Add(StringTable.Get(6202));
			code.Add(StringTable.Get(10766));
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
				// Read from the string table, not from the name constant.
				return StringTable.Get(10796);
			}
		}

		/// <summary>
		/// The opcode for this subroutine.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				// Returns the live shared list rather than a copy.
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
