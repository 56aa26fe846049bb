/*
 * Generates C source text for a block-processing square-wave source on SHARC DSPs. The two
 * explicit interface `Code` properties call `FormatCodeForSharcPlatform` with different arguments.
 * `CSource` passes the template lines from `CreateArgumentList` to
 * `BaseAlgorithm.ArrayListToString`. The `Size*` properties report fixed memory counts. The
 * emitted text embeds `base.BlockSize` and `base.Uid` as they are when a property is read, so the
 * output follows the base-class state at that moment.
 */
using System;
using System.Globalization;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
	/// <summary>
	/// Serves both SHARC interfaces from one class. The two platform variants differ only in the
	/// flag and the type prefix they pass to the shared formatter.
	/// </summary>
	public sealed class SharcSquareWave : SquareWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm

	{

		/// <summary>
		/// The XI variant passes `false`, so no extra blank lines are added. It passes "hD" as the
		/// text placed verbatim before `wave` in the emitted declaration.
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{

				return this.FormatCodeForSharcPlatform(false,"hD");

			}
		}

		/// <summary>
		/// Builds a new argument list and string on every read; nothing is cached.
		/// </summary>
		public string CSource
		{
			get { return BaseAlgorithm.ArrayListToString(CreateArgumentList()); }
		}

		/// <summary>
		/// The value 2 matches the two floats the generated create function writes into 32-bit
		/// state memory: the level, then 0.0.
		/// </summary>
		public long SizeState32Mem
		{
			get
			{
				return 2;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				return 0;
			}
		}

		public long SizeParamMem
		{
			get
			{
				return 3;
			}
		}

		/// <summary>
		/// The circular, scratch, table and extra state sizes below are all zero; the generated
		/// create function makes no request for those memory kinds.
		/// </summary>
		public long SizeCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		public long SizeCirc48Mem
		{
			get
			{
				return 0;
			}
		}

		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		public long SizeScratchMem
		{
			get
			{
				return 0;
			}
		}

		public long SizeScratchExtPreMem
		{
			get
			{
				return 0;
			}
		}

		public long SizeScratchMemPM
		{
			get
			{
				return 0;
			}
		}

		public long SizeTableMem
		{
			get
			{
				return 0;
			}
		}

		public long SizeState32BMem
		{
			get
			{
				return 0;
			}
		}

		public long SizeState32CMem
		{
			get
			{
				return 0;
			}
		}

		public EAlgorithmSource SourceType
		{
			get{return EAlgorithmSource.InternalC;}
		}

		/// <summary>
		/// Returns a new empty collection on each read, so items added by a caller are not kept.
		/// </summary>
		public System.Collections.Generic.ICollection<string> Properties
		{
			get	{return new Collection<string>();}
		}

		/// <summary>
		/// The 46x variant passes `true` and an empty prefix, so the declaration line starts with
		/// spaces followed directly by `wave`.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				return this.FormatCodeForSharcPlatform(true,string.Empty);

			}
		}

		public override EProcessingType ProcessingType
		{
			get { return EProcessingType.Block; }
		}

		public override string Name
		{
			get { return "SquareWave"; }
		}

		public override Version VersionNumber
		{
			get { return new Version(1, 0, 0, 0); }
		}

		/// <summary>
		/// `is46x` only adds two extra blank lines to the output. `varType` is concatenated
		/// unchanged into the `wave` declaration.
		/// </summary>
		private string FormatCodeForSharcPlatform(bool is46x, string varType)

		{

			StringBuilder code = new StringBuilder();



			code.AppendLine("  extern void lsub_SquareWave(void *handle, float *in, float output[], unsigned short blockSize);");

			code.AppendLine("  SquareWave_init();");

			code.AppendLine("  " + varType + "  wave = SquareWave_create(f32_tempLevel, f32_dutyCycle, audioproc_cpu.xn_blocksize);");

			code.AppendLine(" #pragma code_section      \"SquareWave_code\"");

			code.AppendLine("  int SquareWave_create(float f32_tempLevel, float f32_dutyCycle, int blockSize)");

			code.AppendLine("  {");

			code.AppendLine("      int *pView = GetNextMemLocInBytes32(sizeof(int));");

			code.AppendLine("      *pView = 1;");

			code.AppendLine("      ExtendMemUsageInBytes32(sizeof(int));");

			// `size16` is the write index into state memory. The level is stored at `size16`,
			// which is then post-incremented so that 0.0 lands in the next slot.
			code.AppendLine("      int size16 = Align32Bit(0)/2;");

			code.AppendLine("      float *pStateMemory = (float *)ExtendStateUsageInBytes32(2*sizeof(float));");

			code.AppendLine("      *(pStateMemory+size16++) = f32_tempLevel;");

			code.AppendLine("      *(pStateMemory+size16) = 0.0;");

			// The index is recomputed from the block size and halved. The duty cycle is then
			// scaled by half of that value to give the integer parameter stored next.
			code.AppendLine("      size16 = Align32Bit(blockSize)/2;");

			code.AppendLine("      int *pParamMemory = GetNextParamLocInBytes32(sizeof(int));");

			code.AppendLine("      *pParamMemory = f32_dutyCycle * size16/2;");

			code.AppendLine("      ExtendParamUsageInBytes32(sizeof(int));");

			code.AppendLine("");

			if (is46x)
			{
				code.AppendLine("");
			}

			code.AppendLine("      pParamMemory = (int *)GetNextParamLocInBytes32(0);");

			// The emitted C computes `blockSize/2-1` at run time. The callback below embeds the
			// same expression as a constant fixed when the text is generated.
			code.AppendLine("      *(pParamMemory++) = (int)(blockSize/2-1);  // (n-2)");

			code.AppendLine("      ExtendParamUsageInBytes32(sizeof(int));");

			code.AppendLine("      return (int)pView;");

			code.AppendLine("  }");

			code.AppendLine("");

			code.AppendLine(" #pragma code_section      \"SquareWave_code3\"");

			code.AppendLine(" void SquareWave_cb(void *hptr, float *in, float output[], unsigned short blockSize) {");

			// `BlockSize/2-1` is evaluated in C# and formatted with the current culture; for a
			// block size of 64 the literal 31 is emitted. The `Uid` is appended inside the C
			// comment to tag the callback.
			code.AppendLine("     lsub_SquareWave(hptr, in, output, " + (base.BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + "); // (n-2), SquareWave_cb_" + base.Uid + " callback");

			code.AppendLine(" #pragma default_section   CODE         \"SquareWave_code\"");

			code.AppendLine(" #if defined (__ADSP218x__) || defined(__ADSP2116x__)");

			code.AppendLine("     #pragma default_section   DATA_DM    \"SquareWave_data\"");

			code.AppendLine("     #pragma default_section   DATA_PM    \"SquareWave_data\"");

			code.AppendLine(" #else");

			code.AppendLine("     #pragma default_section   DATA1       \"SquareWave_data1\"");

			code.AppendLine("     #pragma default_section   DATA2       \"SquareWave_data0\"");

			code.AppendLine("     #pragma default_section   PM_DATA    \"SquareWave_data\"");

			code.AppendLine(" #endif");

			code.AppendLine("    _lsetbits(MODEIN, BIT_29 + BIT_31); // disable circular buffering, right channel");

			code.AppendLine("  }");

			code.AppendLine("");

			code.AppendLine(base.Uid + " // SquareWave functions");

			code.AppendLine(" #pragma default_section   CODE         \"SquareWave_code\"");

			code.AppendLine(" #if defined (__ADSP218x__) || defined(__ADSP2116x__)");

			code.AppendLine("     #pragma default_section   DATA_DM    \"SquareWave_data\"");

			code.AppendLine("     #pragma default_section   DATA_PM    \"SquareWave_data\"");

			code.AppendLine(" #else");

			code.AppendLine("     #pragma default_section   DATA1       \"SquareWave_data1\"");

			code.AppendLine("     #pragma default_section   DATA2       \"SquareWave_data0\"");

			code.AppendLine("     #pragma default_section   PM_DATA    \"SquareWave_data\"");

			code.AppendLine(" #endif");

			code.AppendLine(" #pragma section (\"anon_SquareWave_code\", PM)");

			code.AppendLine("     #pragma default_section   SEG_ICODE   XXX");

			code.AppendLine(" #pragma optimize_for_space");

			code.AppendLine("");

			if (is46x)
			{
				code.AppendLine("");
			}

			return code.ToString();

		}



		/// <summary>
		/// Returns a new list of C template lines on each call. The `##fid` tokens are left
		/// unreplaced here. The first entries after the leading blank line are parameter
		/// declarations, followed by the init, create and callback function bodies.
		/// </summary>
		private static ArrayList CreateArgumentList()

		{

			ArrayList arguments = new ArrayList();
			arguments.Add("");
			arguments.Add("float startfreq");
			arguments.Add("float endfreq");
			arguments.Add("float timeSec");
			arguments.Add("sampleRate");
			arguments.Add("blocksize");
			arguments.Add("float amplitude");
			arguments.Add("");
			arguments.Add("void init_SquareWave_##fid()");
			arguments.Add("{");
			arguments.Add("}");
			arguments.Add("");
			arguments.Add("int SquareWave_##fid_create(short sampleRate, int blockSize)");
			arguments.Add("{");
			arguments.Add("	int *pView = GetNextSysMemLocInChars(0);    	                       // Memory view top");
			arguments.Add("	int size16 = Align48Bit(0);");
			arguments.Add("	float *pState = (float *)ExtendSysStateUsageInChars48(sizeof(float)*1);   // 1: phase");
			arguments.Add("	*(pState+size16++) = 0.0f;                                       // phase start");
			arguments.Add("	// Parameter memory");
			arguments.Add("	int *pParam = GetNextSysParamLocInChars32(0);                     // parameters");
			// Scales a frequency to a 32-bit phase increment as a fraction of 2^32. For example,
			// 1000 Hz at 48000 Hz gives about 89478485.
			arguments.Add("	*(pParam++) = (startfreq/sampleRate)*4294967296L;    // amount in fractional 32-bit  gIntFreq");
			arguments.Add("	*(pParam++) = (endfreq/sampleRate)*4294967296L;    // amount in fractional 32-bit  gIntFreq");
			// Total sample count of the sweep; for example, 2 seconds at 48000 Hz gives 96000.
			arguments.Add("	*(pParam++) = (timeSec*sampleRate);  // number samples  total");
			arguments.Add("	*(pParam++) = sampleRate;        // sample rate");
			arguments.Add("	*(pParam++) = amplitude;   // amplitude");
			arguments.Add("	*(pParam++) = sampleRate;   // count num samples");
			arguments.Add("	*(pParam++) = (int)0;   // phase");
			// Claims four floats plus three ints, seven slots in all, matching the seven writes
			// above.
			arguments.Add("	ExtendSysParamUsageInChars32(+sizeof(float)*4 + sizeof(int)*3);");
			arguments.Add("	");
			arguments.Add("	// callback function pointer");
			arguments.Add("	// code memory");
			// Reserves one pointer-sized slot after the parameters without writing to it.
			arguments.Add("	pParam = GetNextSysParamLocInChars32(0);");
			arguments.Add("	ExtendSysParamUsageInChars32(sizeof(char*));");
			arguments.Add("	 ");
			arguments.Add("	return (int)pView;");
			arguments.Add("	");
			arguments.Add("}");
			arguments.Add("");
			arguments.Add("void SquareWave_##fid_cb(void *h, void *in, void *output, int blockSize)");
			arguments.Add("{");
			arguments.Add("	 ");
			arguments.Add("	unsigned int *ptr;");
			arguments.Add("	extern void ##fid (void *hptr, void *in, void *output, int blockSize);");
			arguments.Add("	void **pvIn = (void **)in;");
			// Clears all eight input slots before storing `in` in the first one, so the remaining
			// entries are zero rather than undefined.
			arguments.Add("	void *TMP_in[8];");
			arguments.Add("	for (int i = 0; i < 8; i++)");
			arguments.Add("	 	TMP_in[i] = 0;");
			arguments.Add("	TMP_in[0] = in;");
			// Reads the memory view from the word two ints before the handle, then uses it to
			// locate the 48-bit system state.
			arguments.Add("	unsigned int view = GetMemView(*((int *)h-2));");
			arguments.Add("	ptr = (unsigned int *)GetSysStateLocInChars48(view);");
			arguments.Add("	##fid (h, in, output, blockSize);");
			arguments.Add("}");
			return arguments;
		}
	}
}
