/*
 * Generates the C source and memory-size figures for a SHARC single-band noise gate block, on top
 * of NoiseGateAlgorithm. Each time CSource is read, it splices Uid, RepCount, Name and
 * VersionNumber from the base into fixed C text. In the generated C, the _sc init function zeroes
 * three per-replica arrays. A static flag runs ProcessingInit once, on the first call of the main
 * function, and it sets those gains and the biquad and feedback values to 1.0. Each call then
 * turns the ramped dB parameters into linear gains and points the processing library at
 * dyn_noisegate_sc.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// Both SHARC interfaces get the same members, with an empty Code for each. In the generated C,
    /// psxDataPtr is set to 0 and no delay buffer is set up.
    /// </summary>
    public sealed class SharcXINoiseGate : NoiseGateAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region SHARC Properties

		/// <summary>
		/// Explicit implementation that returns an empty string, reachable only through an
		/// ISharc46xAlgorithm reference.
		/// </summary>
		string ISharc46xAlgorithm.Code => string.Empty;

		/// <summary>
		/// Returns an empty string in the same way for ISharcXIAlgorithm callers.
		/// </summary>
		string ISharcXIAlgorithm.Code => string.Empty;

		/// <summary>
		/// Uid is spliced into every global and function name, and RepCount sizes each array, so
		/// several gates can sit in one image. With Uid 3 and RepCount 2, the first global is
		/// Noisegate_Active_State_3[2]. Attenuation and make-up in dB are floored at -120 before
		/// ConvertDBFStoDigitalGain. The stored parameter is the make-up gain times
		/// g_fBiQuad_output, which ProcessingInit sets to 1.0. The hysteresis trim converts the
		/// setting minus 6 dB, so a 0 dB setting is converted as -6 dB.
		/// </summary>
		public string CSource => BaseAlgorithm.ArrayListToString(new ArrayList
		{
			"#include \"stdio.h\" /// __XCC_Platform_Include__",
			"#include \"sharc.h\" /// __XCC_Platform_Include__",
			"#include \"processLib.h\"      /// Proccessing library header file",
			"#include \"processLib_initialization.h\"  /// Initialization callback header file",
			"#include \"processLib_processing.h\"       /// Processing callback header file",
			"",
			"/// __XCC_Block_Support_Include__ __include__block_support__linef",
			"/// __XCC_Default_Profile_Start__",
			"#pragma file_attr(\"libName=SharcXIAlgs\")",
			"#pragma file_attr(\"libGroup=Block\")",
			"#pragma file_attr(\"libGroupEx=Algorithms.DynamicProcessor\")",
			"#pragma file_attr(\"libVersion=" + VersionNumber + "\")",
			"#pragma file_attr(\"libFunction=" + Name + "\")",
			"/// __XCC_Default_Profile_End__",
			"/// __XCC_Algorithm_Start__",
			"#pragma file_attr(\"prefersMemoryZero=1\")",
			"#pragma file_attr(\"blockType=Process\")",
			"#pragma file_attr(\"optimize_for_speed\")",
			"",
			"// GLOBALS *********************************************************************************",
			"DM_DATA int Noisegate_Active_State_" + Uid + "[" + RepCount + "];",
			"DM_DATA float g_NoiseGateMakeUp_" + Uid + "[" + RepCount + "];",
			"DM_DATA float gNoisegateAtt_" + Uid + "[" + RepCount + "];",
			"",
			"float ConvertDBFStoDigitalGain(float value);",
			"static void ProcessingInit();",
			"",
			"extern DM_DATA float g_fParameters_" + Uid + "[" + RepCount + "];",
			"",
			"",
			"int alg" + Uid + @"_noisegate_sc(unsigned int smpRate, void* sPtr)",
			"{",
			"	int ch;",
			"",
			"	/*------------------------------------------------------------------------------------------",
			@"	memset arguments:",
			@"		1.  void *data - pointer to buffer to be cleared",
			@"		2.  int c      - character to be used",
			@"		3.  int n      - number of blocks to be cleared",
			@"		4.  int size   - size of data block ***BYTES***",
			"",
			"	------------------------------------------------------------------------------------------*/",
			"	memset(Noisegate_Active_State_" + Uid + ", 0, (" + RepCount + " * sizeof(int)));",
			"	memset(g_NoiseGateMakeUp_" + Uid + ", 0, (" + RepCount + " * sizeof(float)));",
			"	memset(gNoisegateAtt_" + Uid + ", 0, (" + RepCount + " * sizeof(float)));",
			"",
			"	referenced_processLib_UserDefined(" + Uid + @"_pក",
			"	\"\");  /// __rpl__PUDF__",
			"",
			"	return 0;    /// Used by the replaces function to return a value back to the calling",
			"}",
			"static const unsigned audio_state_fllags_" + Uid + @"_noisegate_sc = PROCESSLIB_SET_TO_NEW_AUDIO_STATE_FLAG;",
			"",
			"static void ProcessingInit()",
			"{",
			"	int ch;",
			"",
			"	sport_check_config_line_rate_IO(); // Ensure that the line sample rate set for I/O SPORTs is correct. If not, sport check will issue warning and then stop/exit the process.",
			"",
			"",
			"	for(ch = 0; ch < " + RepCount + "; ch++ )",
			"	{",
			"		Noisegate_Active_State_" + Uid + @"[ch] = OFF;",
			"		g_fBiQuad_output_" + Uid + @"[ch] = 1.0f;",
			"		g_fFeedbackUnity_" + Uid + @"[ch] = 1.0f;",
			"		g_NoiseGateMakeUp_" + Uid + @"[ch] = 1.0f;",
			"		gNoisegateAtt_" + Uid + @"[ch] = 1.0f;    // Init to 1.0f; otherwise silence on startup",
			"	}	/*** END FOR LOOP *****/",
			"",
			"	PARAM32 paramValue;",
			"",
			"	patch" + Uid + @"(SAMPLE_RATE_PARAM_ID_" + Uid + ", fSampleRate);",
			"",
			"	for(ch = 0; ch < " + RepCount + "; ch++ )",
			"	{",
			"		paramValue = readParam32_" + Uid + @"(fCut_" + Uid + @"[ch], ch);",
			"		patchParam" + Uid + @"(CUTMIN_PARAM_ID_" + Uid + @", paramValue, CURRENTADDR_" + Uid + @", ch);",
			"	}",
			"}",
			"",
			"static int processing_initialized = 0;	/** Init when not.		*/",
			"",
			"int alg" + Uid + @"_noisegate(int nr, fract32 *px,  fract32 *py, const PARAM32 *pmParam)",
			"{",
			"	int j;",
			"	int ch;",
			"	float fpCutoff;                 // for setting cutoff frequency in f_Biquad_canonical_InitButterworthLpHp(); // function below",
			"	float fpptMakeUp;             // temp vars for each channel input to calc and store into structure to send to Main_Processing function below.",
			"	float fpGain;					// for handling the gain sent in in dB's.; need the float value to send to f_Biquad_canonical_InitButterworth..",
			"	NoiseGateProperty_t *phParam = (NoiseGateProperty_t *)pmParam;  // struct pointer",
			"",
			"	if(processing_initialized == 0)",
			"	{",
			"		ProcessingInit();",
			"		processing_initialized = 1;",
			"	}",
			"",
			"	for (j = 0; j < " + RepCount + @"; j++)   // Repeat loop",
			"	{",
			"		ch = nRepOffsettoIndex" + Uid + @"(j);",
			"",
			"		fpCutoff = readUnsignedRampParam_" + Uid + @"(&phParam->fCut_" + Uid + @", ch, 0);     // ADC trim; input as a float",
			"",
			"		if(fpCutoff < cutofffreqlimits_min[ch])",
			"			fpCutoff = cutofffreqlimits_min[ch];",
			"		if(fpCutoff > cutofffreqlimits_max[ch])",
			"			fpCutoff = cutofffreqlimits_max[ch];",
			"",
			"		fpGain = readUnsignedRampParam_" + Uid + @"(&phParam->fAtt_" + Uid + @", ch, 0);  // Filter Gain control, input as a float",
			"",
			"		//**********************************************************************",
			"		// Range protection",
			"		// -120dB is roughly the noise floor of the SigmaDSP part, so let's keep the range limited to that",
			"		// Nominally having a no-upper limit, but the block output has a max upper limit.",
			"		if(fpGain < -120) fpGain = -120.0f;",
			"		//**********************************************************************",
			"		// NoGate Attenuation Range is 0dB to -INF;",
			"		gNoisegateAtt_" + Uid + @"[ch] = ConvertDBFStoDigitalGain(fpGain);  // UWGC sets the limit at -96 dB, so it is consistent.",
			"",
			"		fpptMakeUp = readUnsignedRampParam_" + Uid + @"(&phParam->fMakeUp_" + Uid + @", ch, 0);	// MakeUp Gain, input as a float -",
			"		// Range protection",
			"		// -120dB is roughly the noise floor of the SigmaDSP part, so let's keep the range limited to that",
			"		// Nominally having a no-upper limit, but the block output has a max upper limit.",
			"		if(fpptMakeUp < -120) fpptMakeUp = -120;",
			"		g_NoiseGateMakeUp_" + Uid + @"[ch] = ConvertDBFStoDigitalGain(fpptMakeUp);  // UWGC sets the limit at -96 dB, so it is consistent.,",
			"",
			"		g_fParameters_" + Uid + @"[ch] = g_NoiseGateMakeUp_" + Uid + @"[ch] * g_fBiQuad_output_" + Uid + @"[ch];",
			"",
			"		fpGain = readUnsignedRampParam___" + Uid + @"(&phParam->fHysteresis_" + Uid + @", ch, 0);  // Hysteresis calc",
			"		gHysteresisTrim_" + Uid + @"[ch] = ConvertDBFStoDigitalGain( fpGain - 6.0f );  // subtract 6 dB",
			"	} // End of repeat loop",
			"",
			"	  // Call the init function for the specific alg",
			"	psxInitFncPtr = alg" + Uid + @"_noisegate_sc;",
			"	psxProcessingFncPtr = dyn_noisegate_sc;",
			"	psxDataPtr = 0; // base of first circular buffer. Must be called after setdelay.",
			"	audio_state_flags = (void *)&audio_state_fllags_" + Uid + @"_noisegate_sc;	   // Must be called after setdelay.",
			"",
			"	return 0;",
			@"} /// " + Uid + " end of alg ..._NoiseGate()",
			"",
			"",
			"",
			"/// __XCC_Algorithm_End__",
			"/// __XCC_Block_Support_End__",
			""
		});

		#region SHARC Deprecated
		/// <summary>
		/// Three state words per replica, one for each RepCount-length DM_DATA array in CSource.
		/// RepCount 2 gives 6.
		/// </summary>
		public long SizeState32Mem => RepCount * 3;
        public long SizeState48Mem => 0L;
        /// <summary>
        /// Fixed at sizeof(int), which is four bytes, whatever RepCount is.
        /// </summary>
        public long SizeParamMem => sizeof(int);
        /// <summary>
        /// Every size from here to SizeState32CMem is zero. The generated C declares only the three
        /// DM_DATA arrays, the static const flag word and the static init flag.
        /// </summary>
        public long SizeCirc32Mem => 0L;
        public long SizeCirc48Mem => 0L;
        public long SizeSIMDCirc32Mem => 0L;
        public long SizeScratchMem => 0L;
        public long SizeScratchExtPreMem => 0L;
        public long SizeScratchMemPM => 0L;
        public long SizeTableMem => 0L;
        public long SizeState32BMem => 0L;
        public long SizeState32CMem => 0L;
        #endregion

        /// <summary>
        /// Declares the block as internally supplied C, the form in which CSource holds the
        /// algorithm text.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Returns a new empty collection on every read, so additions made by a caller are not
        /// kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Single Band Noise Gate";

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        #endregion SHARC Properties

        /// <summary>
        /// Empty constructor. Every value CSource uses comes from base members such as Uid and
        /// RepCount.
        /// </summary>
        public SharcXINoiseGate()
        {
        }
    }
}
