/*
 * Supplies a mono N-to-1 switch to two processor code interfaces. For each one it returns
 * generated assembler text, C source text and a fixed set of memory sizes. The base class's
 * SelectedSlewType chooses between a slewed and a no-slew variant, both for the assembler and for
 * the C source, and it also sets the reported 32-bit state size. The two Code properties share one
 * assembler builder per variant and differ only in the branch flag and the external-statement text
 * they pass. Every result is built fresh on each property read, and no state is kept between
 * calls.
 */
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
	using DortaTor.TypeDefinitions.Plugins;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Text;

	/// <summary>
	/// Mono Switch algorithm designed for use on a SHARC(+) processor.
	/// </summary>
	/// <seealso cref="MonoSwitchNx1SWSlew" />
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
	public sealed class SharcXIMonoSwitchNx1 : MonoSwitchNx1SWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		#region Properties

		/// <summary>
		/// Gets the processing type (assembler, C or SigmaStudioFW).
		/// </summary>
		/// <value>
		/// The processing type (assembler, C or SigmaStudioFW).
		/// </value>
		public override EProcessingType ProcessingType
		{
			// Slew selection does not change this value: the slewed and no-slew variants report
			// the same processing type.
			get
			{
				// valid options are EProcessingType.Assembly, EProcessingType.C
				// and EProcessingType.SigmaStudioFW.
				return EProcessingType.Block;
			}
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		public override string Name
		{
			get
			{
				// The display name is read from the resource table on every access rather than
				// stored in the instance.
				return Resources.SharcXIMonoSwitchNx1Name;
			}
		}

		/// <summary>
		/// Gets the version number.
		/// </summary>
		/// <value>
		/// The version number.
		/// </value>
		public override Version VersionNumber
		{
			get
			{
				// A new Version object is built on each read, so callers should compare versions
				// by value, as Version equality does, rather than by reference.
				return new Version(1, 0, 0, 0);
			}
		}

		/// <summary>
		/// Gets the code.
		/// </summary>
		/// <value>
		/// The code.
		/// </value>
		string ISharcXIAlgorithm.Code
		{
			// Targets the ISharcXIAlgorithm interface. It passes addBranchInfo false, so
			// IC4ConnectionCode is never emitted here, and it passes Constants.FalseString as the
			// text for every external-statement slot.
			get
			{
				// Only EMonoSwitchSlewType.WithoutSlew selects the plain generator; any other slew
				// type takes the slewed path.
				if (SelectedSlewType != EMonoSwitchSlewType.WithoutSlew)
				{
					return GenerateAssemblerCode(false, Constants.FalseString);
				}
				else
				{
					return GenerateAssemblerCodeWithoutSlew(false, Constants.FalseString);
				}
			}
		}

		/// <summary>
		/// Gets the C source code.
		/// </summary>
		/// <value>
		/// The C source code.
		/// </value>
		public string CSource
		{
			// Returns C text rather than assembler, using the same slew test as the Code
			// properties so that the C function matches the memory sizes reported below.
			get
			{
				if (SelectedSlewType != EMonoSwitchSlewType.WithoutSlew)
				{
					// SourceCode yields an ArrayList with one C line per entry; ArrayListToString
					// joins the entries into a single string.
					return ArrayListToString(SourceCode());
				}
				else
				{
					// The no-slew C function keeps its gains in the parameter block and uses no
					// state pointer.
					return ArrayListToString(SourceCodeWithoutSlew());
				}
			}
		}

		/// <summary>
		/// Gets the size of the parameter memory in words used by this algorithm.
		/// </summary>
		/// <value>
		/// [long]
		/// The size of parameter memory in words used by this algorithm.
		/// </value>
		public long SizeParamMem
		{
			get
			{
				// One word of parameter memory is reported in both slew modes.
				return 1;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC state memory (32-bit) in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeState32Mem
		{
			get
			{
				// The slewed C source casts pDM2 to its state type and hands B0, CounterB0,
				// TargetB0 and B1 to SigmaStageNx1, which is why 4 words are reserved in that
				// mode. The no-slew source reads and writes only its parameter block, so it
				// reports 0.
				return SelectedSlewType == EMonoSwitchSlewType.WithoutSlew ? 0 : 4;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC state memory (48-bit) in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeState48Mem
		{
			get
			{
				// This and the remaining pool sizes are constant zeros, so only parameter memory
				// and 32-bit state memory are ever requested.
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC circular memory (32-bit) in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC circular memory (48-bit) in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeCirc48Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC SIMD circular memory (32-bit) in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC scratch memory within DM in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeScratchMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the SHARC scratch memory before the algorithm in DM in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeScratchExtPreMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of Program memory in words.
		/// </summary>
		/// <value>
		/// [long]
		/// </value>
		public long SizeScratchMemPM
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of operator on-chip table memory in words.
		/// </summary>
		/// <value>
		/// The size of the table memory.
		/// </value>
		public long SizeTableMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the state memory for 32-bit uninitialized DM 1.
		/// </summary>
		/// <value>
		/// The size state32 b memory.
		/// </value>
		public long SizeState32BMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the size of the state memory for 32-bit uninitialized DM 2.
		/// </summary>
		/// <value>
		/// The size state32 c memory.
		/// </value>
		public long SizeState32CMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets the type of the source.
		/// </summary>
		/// <value>
		/// The type of the source.
		/// </value>
		public EAlgorithmSource SourceType
		{
			get
			{
				// Reported as InternalC in both slew modes, regardless of which CSource text is
				// produced.
				return EAlgorithmSource.InternalC;
			}
		}

		/// <summary>
		/// Gets the properties.
		/// </summary>
		/// <value>
		/// The properties.
		/// </value>
		public ICollection<string> Properties
		{
			// A new empty collection is returned on each read, so anything a caller adds to it is
			// not kept for the next read.
			get
			{
				// return none
				return new Collection<string>();
			}
		}

		/// <summary>
		/// Gets the code for SHARC+.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			// Targets the ISharc46xAlgorithm interface. It passes addBranchInfo true, so the
			// generated code gains IC4ConnectionCode, and an empty external statement, so each
			// external slot collapses to its resource prefix followed by EndLine.
			get
			{
				if (SelectedSlewType != EMonoSwitchSlewType.WithoutSlew)
				{
					return GenerateAssemblerCode(true, string.Empty);
				}
				else
				{
					return GenerateAssemblerCodeWithoutSlew(true, string.Empty);
				}
			}
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Generates assembler code with type specific information.
		/// </summary>
		/// <param name="addBranchInfo"><c>true</c> if branch information should be added; otherwise, <c>false</c>.</param>
		/// <param name="externalStatement">The external statement.</param>
		/// <returns>
		/// The assembler code with type specific information.
		/// </returns>
		private string GenerateAssemblerCode(bool addBranchInfo, string externalStatement)
		{
			// The slew step is a power of two taken from SlewStepFactor; a factor of 10 gives
			// 2^-10 = 0.0009765625. It is written into the code with the invariant culture, so the
			// number always uses a period as its decimal separator.
			double slewStepSize = Math.Pow(2, -SlewStepFactor);
			// The listing is built by appending resource fragments strictly in sequence.
			// AppendLine ends every fragment with a newline, so reordering these calls reorders
			// the emitted assembler.
			StringBuilder code = new StringBuilder();
			code.AppendLine(Resources.NotificationDAC);
			code.AppendLine(Resources.FileHeader);
			// The external statement is placed between a fixed prefix and the line terminator.
			// This helper inserts the caller's text at three points: here, before the block-size
			// check and in the SigmaStageDM line.
			code.AppendLine(Resources.CheckExternalDefines + externalStatement + Resources.EndLine);

			code.AppendLine(Resources.MonoSwitchDSPSLWDSPSectionName);
			// The slew step is the only computed numeric constant in the slewed listing. It is
			// placed between the entry fragment and EndLine.
			code.AppendLine(Resources.MonoSwitchDSPSLWEntryBeforePar + (slewStepSize).ToString(CultureInfo.InvariantCulture) + Resources.EndLine);
			code.AppendLine(Resources.MonoSwitchDSPSLWEntryInit);
			code.AppendLine(Resources.SlewFunctionLN);
			code.AppendLine(Resources.SlewFunctionMiddle);
			code.AppendLine(Resources.SlewFunctionVpointer);
			code.AppendLine(Resources.MonoSwitchDSPSLWMR1Pointer);
			code.AppendLine(Resources.SlewFunctionMR1);
			code.AppendLine(Resources.SlewFunctionPR1);
			code.AppendLine(Resources.SlewFunctionInitial);
			code.AppendLine(Resources.SlewFunctionB0StsAstartB1);
			code.AppendLine(Resources.SlewFunctionB1end);
			code.AppendLine(Resources.SlewFunctionSubf);
			code.AppendLine(Resources.SlewFunctionLoop);
			code.AppendLine(Resources.SlewFunctionRelEntry);
			code.AppendLine(Resources.SlewFunctionRelNVpointer);
			code.AppendLine(Resources.SlewFunctionPart1);
			code.AppendLine(Resources.SlewFunctionPart2);
			code.AppendLine(Resources.SlewFunctionPart3);
			code.AppendLine(Resources.SlewFunctionPart4);
			code.AppendLine(Resources.SlewFunctionPart5);
			code.AppendLine(Resources.MonoSwitchDSPEntryName);
			code.AppendLine(Resources.MonoSwitchDSPSLWEntryLabel);
			code.AppendLine(Resources.SlewFunctionB0);
			code.AppendLine(Resources.MonoSwitchDSPSLWStartDSPCheck);
			code.AppendLine(Resources.MonoSwitchDSPExternalStatement + externalStatement + Resources.EndLine);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart1);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart2);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart3);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart4);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart5);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart6);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart7);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart8);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart9);
			// Writes the block-size check value as BlockSize / 2 - 1 in integer arithmetic. For
			// example, BlockSize 64 gives 31, and BlockSize 65 also gives 31. The label is
			// completed with this.Uid, so instances with different Uids produce different labels
			// in the same program.
			code.AppendLine(Resources.MonoSwitchDSPSLWBlockSizeCheckINIT + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + Resources.MonoSwitchDSPSLWBlockSizeCheckEND + this.Uid + Resources.BlockSizeCheckLabelEnd);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart6);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart7);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart10);
			// The Uid is written before the fragment here, not after it, so this line starts with
			// the instance's label text.
			code.AppendLine(this.Uid + Resources.MonoSwitchDSPSLWPart11);
			code.AppendLine(Resources.MonoSwitchDSPSLWPart12);

			code.AppendLine(Resources.SigmaStageLMR0);
			// Third use of externalStatement, placed after the SigmaStageLMR0 fragment.
			code.AppendLine(Resources.SigmaStageDM + externalStatement + Resources.EndLine);

			// Only the ISharc46xAlgorithm path passes true, so only that listing carries
			// IC4ConnectionCode.
			if (addBranchInfo)
			{
				code.AppendLine(Resources.IC4ConnectionCode);
			}

			// Part13 is appended after the optional branch code, so when IC4ConnectionCode is
			// present it always comes before this closing fragment.
			code.AppendLine(Resources.MonoSwitchDSPSLWPart13);
			// The complete listing is returned as one string, and nothing is cached between calls.
			return code.ToString();
		}

		/// <summary>
		/// Generates without slew assembler code.
		/// </summary>
		/// <param name="addBranchInfo">if set to <c>true</c> [flag].</param>
		/// <param name="externalStatement">External statement to include in assembler.</param>
		/// <returns></returns>
		private string GenerateAssemblerCodeWithoutSlew(bool addBranchInfo, string externalStatement)
		{
			// Mirrors the slewed builder but leaves out the slew-step constant and all the
			// slew-function fragments, and it emits no closing Part13 fragment.
			StringBuilder code = new StringBuilder();
			code.AppendLine(Resources.NotificationDAC);
			code.AppendLine(Resources.FileHeader);
			// Uses the same external-define check as the slewed listing, so both variants start
			// with identical header lines.
			code.AppendLine(Resources.CheckExternalDefines + externalStatement + Resources.EndLine);
			code.AppendLine(Resources.MonoSwitchDSPSectionName);
			code.AppendLine(Resources.MonoSwitchDSPEntryName);
			code.AppendLine(Resources.MonoSwitchDSPEntryInit);
			code.AppendLine(Resources.SlewFunctionB0);
			code.AppendLine(Resources.MonoSwitchDSPSLWStartDSPCheck);
			code.AppendLine(Resources.MonoSwitchDSPExternalStatement + externalStatement + Resources.EndLine);
			// The no-slew block-size value uses a different formula, BlockSize / 4. For example,
			// BlockSize 64 gives 16 here, where the slewed listing writes 31.
			code.AppendLine(Resources.MonoSwitchDSPSLWBlockSizeCheckINIT + (this.BlockSize / 4).ToString(CultureInfo.CurrentCulture) + Resources.MonoSwitchDSPSLWBlockSizeCheckEND + this.Uid + Resources.BlockSizeCheckLabelEnd);
			// MonoSwitchDSPSectionEnd is written both before and after
			// MonoSwitchDSPSubroutinesStart, enclosing it.
			code.AppendLine(Resources.MonoSwitchDSPSectionEnd);
			code.AppendLine(Resources.MonoSwitchDSPSubroutinesStart);
			code.AppendLine(Resources.MonoSwitchDSPSectionEnd);
			// As in the slewed listing, the Uid prefixes the loop fragment, so the label text
			// varies per instance.
			code.AppendLine(this.Uid + Resources.MonoSwitchDSPSubroutinesLoop);
			code.AppendLine(Resources.SigmaStageLMR0);
			code.AppendLine(Resources.SigmaStageDM + externalStatement + Resources.EndLine);

			// The branch fragment is the last line of the no-slew listing when the flag is set.
			if (addBranchInfo)
			{
				code.AppendLine(Resources.IC4ConnectionCode);
			}

			return code.ToString();
		}

		/// <summary>
		/// Sources the code.
		/// </summary>
		/// <returns>The source code.</returns>
		private static ArrayList SourceCode()
		{
			// Each ArrayList entry is one C source line with no trailing newline. Blank entries
			// produce the empty lines of the output once they are joined.
			ArrayList returnValue = new ArrayList();
			// processor_begin
			returnValue.Add("/**");
			returnValue.Add("* This file was auto-generated by DortaTor.Plugins.Algorithms.MonoSwitch v1.0.0.0.  Editing");
			returnValue.Add("* it suggests a change to the controller below. It is unlikely that the algorithm below");
			returnValue.Add("* can perform the desired function. For it to perform a different function a new algorithm");
			returnValue.Add("* must be built.");
			returnValue.Add("*/");
			// This forward declaration comes before the interface function and is identical in
			// both C variants.
			returnValue.Add("int getMonoSwitchMux();");
			// processor_end

			// basic_slew_sc_entry
			returnValue.Add("/* C interface function */");
			// The prototype and the definition below must keep the same thirteen pointer
			// parameters. Changing one without the other gives a C signature mismatch.
			returnValue.Add("void SC_MonoSwitch_WithSlew(void *pIn, void *pOut, void *pAudioIn, void *pAudioOut, void *pParam, void *pDM1, void *pDM2, void *pPM1, void *pCirc1, void *pCirc2, void *pSimdCirc, void *pScratchDM, void *pScratchPreDM);");
			// basic_slew_sc_entry_end

			// basic_slew_sc_section
			returnValue.Add("void SC_MonoSwitch_WithSlew(void *pIn, void *pOut, void *pAudioIn, void *pAudioOut, void *pParam, void *pDM1, void *pDM2, void *pPM1, void *pCirc1, void *pCirc2, void *pSimdCirc, void *pScratchDM, void *pScratchPreDM)");
			returnValue.Add("{");
			returnValue.Add("	/* Local variable declaration */");
			returnValue.Add("	int nIndex = 0;");
			returnValue.Add("	int bParamChange = 0;");
			returnValue.Add("");
			returnValue.Add("	/*Parameter pointers */");
			// pParam is read as the slew parameter type, which holds the 32 selectedInput values
			// tested in the loop below.
			returnValue.Add("	SWITCH_SLEW_PARAM_TYPE *pData = (SWITCH_SLEW_PARAM_TYPE *)pParam;");
			returnValue.Add("");
			returnValue.Add("	/*State pointers*/");
			returnValue.Add("	SWITCH_SLEW_STATE_TYPE *pState = (SWITCH_SLEW_STATE_TYPE *)pDM2;");
			returnValue.Add("");
			// Each of the 32 selection entries is mapped to a gain. A value of exactly 0.0f sets
			// 0x0, and any other value, including a negative one, sets 0x800000. Current and
			// target gains are written together, so they start out equal for each channel.
			returnValue.Add("	for(nIndex = 0; nIndex < 32; nIndex++)");
			returnValue.Add("	{");
			returnValue.Add("		if (pData->selectedInput[nIndex] == 0.0f)");
			returnValue.Add("		{");
			returnValue.Add("			pState->B0[nIndex] = 0x0;");
			returnValue.Add("			pState->TargetB0[nIndex] = 0x0;");
			returnValue.Add("			continue;");
			returnValue.Add("		}");
			returnValue.Add("		else");
			returnValue.Add("		{");
			returnValue.Add("			pState->B0[nIndex] = 0x800000;");
			returnValue.Add("			pState->TargetB0[nIndex] = 0x800000;");
			returnValue.Add("		}");
			returnValue.Add("	}");
			returnValue.Add("");
			returnValue.Add("	/* Input audio channels */");
			// All 32 input pointers are taken from bank entries 0 to 31, so the audio-in bank must
			// hold at least 32 entries.
			returnValue.Add("	AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *pAudioIn_bank 	= (AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *)pAudioIn;");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch1 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[0].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch2 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[1].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch3 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[2].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch4 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[3].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch5 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[4].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch6 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[5].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch7 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[6].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch8 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[7].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch9  = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[8].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch10 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[9].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch11 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[10].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch12 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[11].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch13 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[12].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch14 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[13].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch15 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[14].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch16 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[15].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch17 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[16].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch18 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[17].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch19 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[18].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch20 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[19].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch21 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[20].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch22 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[21].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch23 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[22].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch24 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[23].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch25 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[24].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch26 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[25].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch27 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[26].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch28 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[27].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch29 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[28].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch30 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[29].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch31 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[30].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch32 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[31].a);");
			returnValue.Add("");
			returnValue.Add("	/* Output audio channels */");
			// Only output bank entry 0 is used, which gives the single output of the N-to-1
			// switch.
			returnValue.Add("	AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *pAudioOut_bank 	= (AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *)pAudioOut;");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *outData_ch1  = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioOut_bank->b[0].a);");
			returnValue.Add("");
			returnValue.Add("");
			// SigmaStageNx1 receives the 32 inputs, the one output and four state arrays in this
			// order. Its argument list must stay in step with the state type used above.
			returnValue.Add("	SigmaStageNx1(NUMBER_OF_INPUTS, FRAME, ALGORITHM_INSTANCE_COUNT,");
			returnValue.Add("					inData_ch1, inData_ch2, inData_ch3, inData_ch4, inData_ch5, inData_ch6, inData_ch7, inData_ch8, inData_ch9, inData_ch10,");
			returnValue.Add("					inData_ch11, inData_ch12, inData_ch13, inData_ch14, inData_ch15, inData_ch16, inData_ch17, inData_ch18, inData_ch19, inData_ch20,");
			returnValue.Add("					inData_ch21, inData_ch22, inData_ch23, inData_ch24, inData_ch25, inData_ch26, inData_ch27, inData_ch28, inData_ch29, inData_ch30,");
			returnValue.Add("					inData_ch31, inData_ch32,");
			returnValue.Add("					outData_ch1,");
			returnValue.Add("					pState->B0, pState->CounterB0, pState->TargetB0, pState->B1);");
			returnValue.Add("}");

			return returnValue;
		}

		/// <summary>
		/// Sources the code without slew.
		/// </summary>
		/// <returns>The source code.</returns>
		private static ArrayList SourceCodeWithoutSlew()
		{
			// Builds the no-slew C function. It has the same header, declarations and channel
			// wiring as the slewed one but uses a different parameter type and no state block.
			ArrayList returnValue = new ArrayList();
			// processor_begin
			returnValue.Add("/**");
			returnValue.Add("* This file was auto-generated by DortaTor.Plugins.Algorithms.MonoSwitch v1.0.0.0.  Editing");
			returnValue.Add("* it suggests a change to the controller below. It is unlikely that the algorithm below");
			returnValue.Add("* can perform the desired function. For it to perform a different function a new algorithm");
			returnValue.Add("* must be built.");
			returnValue.Add("*/");
			returnValue.Add("int getMonoSwitchMux();");
			// processor_end

			// basic_sc_entry
			returnValue.Add("/* C interface function */");
			returnValue.Add("void SC_MonoSwitch(void *pIn, void *pOut, void *pAudioIn, void *pAudioOut, void *pParam, void *pDM1, void *pDM2, void *pPM1, void *pCirc1, void *pCirc2, void *pSimdCirc, void *pScratchDM, void *pScratchPreDM);");
			// basic_sc_entry_end

			// basic_sc_section
			returnValue.Add("void SC_MonoSwitch(void *pIn, void *pOut, void *pAudioIn, void *pAudioOut, void *pParam, void *pDM1, void *pDM2, void *pPM1, void *pCirc1, void *pCirc2, void *pSimdCirc, void *pScratchDM, void *pScratchPreDM)");
			returnValue.Add("{");
			returnValue.Add("	/* Local variable declaration */");
			returnValue.Add("	int nIndex = 0;");
			returnValue.Add("	int bParamChange = 0;");
			returnValue.Add("");
			returnValue.Add("	/*Parameter pointers */");
			// B0 lives inside the parameter block here, so the gains are written back into
			// parameter memory rather than into state memory.
			returnValue.Add("	SWITCH_PARAM_TYPE *pData = (SWITCH_PARAM_TYPE *)pParam;");
			returnValue.Add("");
			returnValue.Add("	for(nIndex = 0; nIndex < 32; nIndex++)");
			returnValue.Add("	{");
			// The same zero test is used as in the slewed source, but only B0 is written, because
			// this variant has no target gain.
			returnValue.Add("		if (pData->selectedInput[nIndex] == 0.0f)");
			returnValue.Add("		{");
			returnValue.Add("			pData->B0[nIndex] = 0x0;");
			returnValue.Add("			continue;");
			returnValue.Add("		}");
			// Reached only for nonzero selections, because the zero branch jumps to the next index
			// with continue.
			returnValue.Add("		pData->B0[nIndex] = 0x800000;");
			returnValue.Add("	}");
			returnValue.Add("");
			returnValue.Add("	/* Input audio channels */");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *pAudioIn_bank 	= (AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *)pAudioIn;");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch1 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[0].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch2 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[1].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch3 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[2].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch4 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[3].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch5 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[4].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch6 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[5].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch7 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[6].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch8 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[7].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch9  = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[8].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch10 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[9].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch11 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[10].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch12 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[11].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch13 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[12].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch14 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[13].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch15 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[14].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch16 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[15].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch17 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[16].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch18 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[17].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch19 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[18].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch20 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[19].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch21 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[20].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch22 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[21].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch23 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[22].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch24 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[23].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch25 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[24].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch26 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[25].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch27 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[26].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch28 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[27].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch29 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[28].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch30 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[29].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch31 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[30].a);");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *inData_ch32 = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioIn_bank->b[31].a);");
			returnValue.Add("");
			returnValue.Add("	/* Output audio channels */");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *pAudioOut_bank 	= (AUDIO_CHANNEL_FRAME_PTR_BANK_TYPE *)pAudioOut;");
			returnValue.Add("	AUDIO_CHANNEL_FRAME_TYPE *outData_ch1  = (AUDIO_CHANNEL_FRAME_TYPE *)(pAudioOut_bank->b[0].a);");
			returnValue.Add("");
			returnValue.Add("");
			// The call has the same input and output argument layout as the slewed call but passes
			// only pData->B0 in place of the four state arrays.
			returnValue.Add("	SigmaStageNx1(NUMBER_OF_INPUTS, FRAME, ALGORITHM_INSTANCE_COUNT,");
			returnValue.Add("					inData_ch1, inData_ch2, inData_ch3, inData_ch4, inData_ch5, inData_ch6, inData_ch7, inData_ch8, inData_ch9, inData_ch10,");
			returnValue.Add("					inData_ch11, inData_ch12, inData_ch13, inData_ch14, inData_ch15, inData_ch16, inData_ch17, inData_ch18, inData_ch19, inData_ch20,");
			returnValue.Add("					inData_ch21, inData_ch22, inData_ch23, inData_ch24, inData_ch25, inData_ch26, inData_ch27, inData_ch28, inData_ch29, inData_ch30,");
			returnValue.Add("					inData_ch31, inData_ch32,");
			returnValue.Add("					outData_ch1,");
			returnValue.Add("					pData->B0);");
			returnValue.Add("}");

			// The returned lines are joined by CSource; this method does no joining itself.
			return returnValue;
		}
		#endregion Methods
	}
}
