/*
 * Generates the C source and memory-size figures for a SHARC limiter-with-hold block, on top of
 * LimiterWithHoldAlgorithm. Each time CSource is read, it splices the base members Uid, RepCount,
 * Name and VersionNumber into fixed C text. The deprecated Size* properties report fixed memory
 * needs. In the generated C, the _sc init function zeroes three per-replica arrays. A static flag
 * makes the main function run ProcessingInit once, on its first call. Every call then re-reads the
 * ramped parameters per replica and ends by setting psxInitFncPtr, psxProcessingFncPtr, psxDataPtr
 * and audio_state_flags for the processing library.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Block
{
    /// <summary>
    /// On its first run, ProcessingInit sizes each replica's delay as maxDelayTimeMS*smpRate/1000+1
    /// samples, clamps it between MIN_DELAY_SAMPLES and MAX_DELAY_SAMPLES, and then calls setdelay.
    /// Each call of the main function sets the hold count to fSampleRate*hold/1000, so 10 ms at
    /// 48000 gives 480 samples. When that count exceeds delay_totalSize it is cut to
    /// delay_totalSize-1, so a size of 400 gives 399. Attack becomes exp(-2.2/(ms*fs/1000)), so 10
    /// ms at 48000 gives exp(-2.2/480), about 0.9954. Release uses exp(-1/(ms*fs/1000)).
    /// </summary>
    public sealed class SharcXILimiterWithHold : LimiterWithHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region SHARC Properties

        /// <summary>
        /// Explicit implementation that returns an empty string, reachable only through an
        /// ISharc46xAlgorithm reference. The C text of this block comes from CSource.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// Returns an empty string in the same way as the ISharc46xAlgorithm member, so both
        /// interfaces see no Code text.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Builds the C translation unit as text, one list entry per line. Uid and RepCount are
        /// spliced into every global and function name so that several instances of this block can
        /// be linked into one image without symbol clashes. With Uid 7 and RepCount 2, the first
        /// global comes out as "g_Limiter_Active_State_7[2]".
        /// </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(new ArrayList
        {
            "#include \"stdio.h\" /// __XCC_Platform_Include__",
            "#include \"sharc.h\" /// __XCC_Platform_Include__",
            "#include \"processLib.h\"      /// Proccessing library header file",
            "#include \"processLib_initialization.h\"  /// Initialization callback header file",
            "#include \"processLib_processing.h\"   /// Processing callback header file",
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
            "",
            "",
            "DM_DATA int g_Limiter_Active_State_" + Uid + "[" + RepCount + "];          ///  For Main processing routine tracking",
            "DM_DATA float g_fIntegrator_" + Uid + "[" + RepCount + "];				 ///  Amplitude of control signal in dB; main common limit output",
            "DM_DATA int g_holddelay_samples_" + Uid + "[" + RepCount + "];             ///  Number of samples for hold delay time.",
            "",
            "static float f_InverseTimeCalcs(float fTime);",
            "static void ProcessingInit();",
            "",
            "extern DM_DATA float g_fParameters_" + Uid + "[" + RepCount + "];",
            "",
            @"int alg" + Uid + @"_lim_w_hold_sc(unsigned int smpRate, void* sPtr)",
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
            "	memset(g_Limiter_Active_State_" + Uid + ", 0, (" + RepCount + " * sizeof(int)));",
            "	memset(g_fIntegrator_" + Uid + ", 0, (" + RepCount + " * sizeof(float)));",
            "	memset(g_holddelay_samples_" + Uid + ", 0, (" + RepCount + " * sizeof(int)));",
            "",
            "	// Process Run-Sample counter Info",
            "	referenced_processLib_UserDefined("+ Uid + "_pஉcessinit, \"\");  /// __rpl__PUDF__",
            "",
            "	return 0;",
            "}",
            "",
            "static const unsigned audio_state_fllags_" + Uid + @"_lim_w_hold_sc = PROCESSLIB_SET_TO_NEW_AUDIO_STATE_FLAG;",
            "",
            "static void ProcessingInit()",
            "{",
            "	int ch;",
            "",
            "	sport_check_config_line_rate_IO(); // Ensure that the line sample rate set for I/O SPORTs is correct. If not, sport check will issue warning and then stop/exit the process.",
            "",
            "",
			"	for(ch = 0; ch < " + RepCount + "; ch++ )   /// Loop through the number of replicated objects",
            "	{",
            "		g_Limiter_Active_State_" + Uid + @"[ch] = OFF;",
            "		g_fIntegrator_" + Uid + @"[ch] = 1.0f;    /// Set to 1.0f, then multiply it by the calculated make-up value",
            "",
            "	// Allocate memory for the delay structure before any 'inits' for the delay.",
            "	delay_totalSize_" + Uid + "[ch] = (int)(padOneSampleToSimd(maxDelayTimeMS_" + Uid + @"[ch] * (smpRate*0.001f)+1)); // delay_totalSize checks smpRate and performs a setdelay() if needed.",
            "	delay_totalSize_" + Uid + "[ch] = (int)((maxDelayTimeMS_" + Uid + @"[ch] * (smpRate*0.001f))+1);",
            "	// Check boundaries; keeps the values safe",
            "	if( delay_totalSize_" + Uid + "[ch] < MIN_DELAY_SAMPLES )",
            "		delay_totalSize_" + Uid + "[ch] = MIN_DELAY_SAMPLES;",
            "",
            "	if( delay_totalSize_" + Uid + "[ch] > MAX_DELAY_SAMPLES )",
            "		delay_totalSize_" + Uid + "[ch] = MAX_DELAY_SAMPLES;",
            "",
            "	g_holddelay_samples_" + Uid + @"[ch]  = (int)(((fixedAttackTimeMS_" + Uid + @"[ch]
					   + fixedReleaseTimeMS_" + Uid + @"[ch]
					   + holdTimeMS_" + Uid + @"[ch])
					   * (smpRate/1000) + padOneSampleToSimd(1))); // add a ONE sample pad if padding required.",
            "	// Allocate the delay circular buffer for storing audio",
            "	setdelay_" + Uid + @"(smpRate, delay_totalSize_" + Uid + @"); // and that's the max delay...
																			// this is the only place this setup function should be.
																				// 		For the future, there should be a queued function that will
																				// 		automatically trigger when a new sample rate is detected and
																				// 		automatically run this and the impulse gen init setter function.",
		            "} /// END FOR LOOP",
            "",
            "	PARAM32 paramValue;",
            "",
            "	patch" + Uid + @"(SAMPLE_RATE_PARAM_ID_" + Uid + ", fSampleRate);",
            "",
            "	for( ch = 0; ch < " + RepCount + "; ch++ )",
            "	{",
            "		paramValue = readParam32_" + Uid + @"(fCut_" + Uid + @"[ch], ch);    /// fCut uses cutofffreqlimits_min[] and [max]",
            "		patchParam" + Uid + @"(CUTMIN_PARAM_ID_" + Uid + @", paramValue, CURRENTADDR_" + Uid + @", ch);",
            "	}",
            "}",
            "",
            "static int processing_initialized = 0;	/** Init when not.		*/",
            "",
            "int alg" + Uid + @"_lim_w_hold(int nr, fract32 *px,  fract32 *py, const PARAM32 *pmParam)",
            "{",
            "	int j;",
            "	int ch;",
            "	float fpCutoff;                 // for setting cutoff frequency in f_Biquad_canonical_InitButterworthLpHp(); // function below",
            "	float fpGain;					// for handling the gain sent in in dB's.; need the float value to send to f_Biquad_canonical_InitButterworth..",
            "	LimiterWithHold_t *phParam = (LimiterWithHold_t *)pmParam;  // struct pointer",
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
            "		fpCutoff = readUnsignedRampParam_" + Uid + @"(&phParam->fCut_"+ Uid + @", ch, 0);  // Gain - Input as a float",
            "		fpCutoff = readUnsignedRampParam_" + Uid + @"(&phParam->fCut_" + Uid + @", ch, 0);",
            "		if(fpCutoff < cutofffreqlimits_min[ch])",
            "			fpCutoff = cutofffreqlimits_min[ch];",
            "		if(fpCutoff > cutofffreqlimits_max[ch])",
            "			fpCutoff = cutofffreqlimits_max[ch];",
            "",
            "		holdTimeMS_" + Uid + @"[ch] = readUnsignedRampParam_" + Uid + @"(&phParam->fHoldTimeMS_"+ Uid + @", ch, 0);  // Attack - Input as a float",
            "",
            "		fixedAttackTimeMS_" + Uid + @"[ch] = readUnsignedRampParam_" + Uid + @"(&phParam->fAttackTimeMS_"+ Uid + @", ch, 0);  // Attack - Input as a float",
            "		fInverstTimeConstCoeff_" + Uid + @"[ch] = f_InverseTimeCalcs(fixedAttackTimeMS_" + Uid + @"[ch]);  // inverse calc",
            "",
            "		fixedReleaseTimeMS_" + Uid + @"[ch] = readUnsignedRampParam_" + Uid + @"(&phParam->fReleaseTimeMS_"+ Uid + @", ch, 0);",
            "		fDecayConstCoeff_" + Uid + @"[ch] = (float)exp(-1.0f/(fixedReleaseTimeMS_" + Uid + @"[ch]*(fSampleRate/1000.0f)));",
            "",
            "		g_fParameters_" + Uid + @"[ch] = ConvertDBFStoDigitalGain(fpCutoff) * g_fBiQuad_output_" + Uid + @"[ch];",
            "",
            "		if(g_holddelay_samples_" + Uid + @"[ch] != (int)(fSampleRate * holdTimeMS_" + Uid + @"[ch] / 1000.0f))",
            "		{",
            "            g_holddelay_samples_" + Uid + @"[ch] = (int)(fSampleRate * holdTimeMS_" + Uid + @"[ch] / 1000.0f);",
            "            if(g_holddelay_samples_" + Uid + @"[ch] > delay_totalSize_" + Uid + "[ch])",
            "                g_holddelay_samples_" + Uid + @"[ch] = (int)(delay_totalSize_" + Uid + "[ch] - 1);",
            "		}",
            "	} // End of repeat loop",
            "",
            "	  // Call the init function for the specific alg",
            "	psxInitFncPtr = alg" + Uid + @"_lim_w_hold_sc;",
            "	psxProcessingFncPtr = dyn_limiter_sc;",
            "	psxDataPtr = pCirc" + Uid + @"[0].Cir32BaseAddress.p_base32;	 // base of first circular buffer. Must be called after setdelay.",
            "	audio_state_flags = (void *)&audio_state_fllags_" + Uid + @"_lim_w_hold_sc;	   // Must be called after setdelay.",
            "",
            "	return 0;",
            @"} /// " + Uid + " end of alg ..._limiter()",
            "",
            "",
            "",
            "static float f_InverseTimeCalcs(float fTime)",
            "{",
            "	float fReturnTime;",
            "	fReturnTime = (float)exp(-2.2f / (fTime * (fSampleRate / 1000.0f)));",
            "	return fReturnTime;",
            "}",
            "",
            "",
            "",
            "/// __XCC_Algorithm_End__",
            "/// __XCC_Block_Support_End__",
            "",
            ""
        });

        #region SHARC Deprecated
        /// <summary>
        /// Three state words per replica, one for each of the three RepCount-length DM_DATA arrays
        /// declared in CSource. RepCount 4 gives 12. If an array is added to or removed from the
        /// generated globals, this count no longer lines up with them.
        /// </summary>
        public long SizeState32Mem => RepCount * 3;
        public long SizeState48Mem => 0L;
        /// <summary>
        /// sizeof(int) is always 4 in C#, so this is four bytes per replica: RepCount 4 gives 16.
        /// </summary>
        public long SizeParamMem => sizeof(int) * RepCount;
        /// <summary>
        /// Every size from here to SizeState32CMem is zero. The generated C declares only the three
        /// DM_DATA arrays, one static const flag word and the static init flag.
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
        /// Builds a new empty collection on every read, so anything added to the returned
        /// collection is lost on the next read.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Limiter with Hold";

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        #endregion SHARC Properties

        /// <summary>
        /// Nothing to set up here. All per-instance data comes from the base class members that
        /// CSource reads, such as Uid and RepCount.
        /// </summary>
        public SharcXILimiterWithHold()
        {
        }
    }
}
