namespace Sigma300
{
	/// <summary>
	/// Holds the resource figures of an algorithm.
	/// </summary>
	public class ResourceVariables
	{
		/// <summary>
		/// All figures are plain public fields with no checks, so callers must fill in any value
		/// they rely on.
		/// </summary>
		public double InstCycles;
		public double InstSize;
		public double DM0Size;
		public double DM1Size;
		public double PMSize;
		public int SignalChain;
		public bool IsStream;
		public double Fs;
		public double Blocksize;
	}
}
