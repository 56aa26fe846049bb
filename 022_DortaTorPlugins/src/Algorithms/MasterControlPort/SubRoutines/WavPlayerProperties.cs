/*
 * Holds wav player settings as public mutable fields with defaults, covering serial read
 * parameters, the file format name and the audio layout.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
	public class WavPlayerProperties
	{
		public int BitRate = 10000;
		public int SubAddressBytes = 2;
		public int SlaveSelect = 0; 
		public int CommandBytes = 1;
		public int SPIMode = 1;
		public int ReadInstruction = 3;
		public string WavPlayerFileFormat = @"!HeaderlessWavPlayerStereoData.txt";
		public int NumChannels = 2;
		public int BitsPerSample = 32;
		public int NumFiles = 1;
		/// <summary>
		/// Both lists start empty, and nothing here fills them or ties their length to NumFiles.
		/// </summary>
		public List<int> StartAddresses = new List<int>();
		public List<int> Lengths = new List<int>();
		public bool LoopBackEnabled = false;
		public bool ReadIndexIncrementEnabled = false;
	}
}
