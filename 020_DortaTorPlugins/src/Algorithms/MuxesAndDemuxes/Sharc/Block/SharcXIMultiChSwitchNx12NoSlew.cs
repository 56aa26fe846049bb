namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
	using DortaTor.TypeDefinitions.Plugins;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Text;

	/// <summary>
	/// A multichannel input switch with no slew designed for use on a SHARC(+) processor.
	/// </summary>
	/// <seealso cref="MultiChSwitchMuxNoSlew" />
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
	public sealed class SharcXIMultiChSwitchNx12NoSlew : MultiChSwitchMuxNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		#region Properties

		/// <summary>
		/// Gets the channel configuration.
		/// </summary>
		/// <value>
		/// The channel configuration.
		/// </value>
		protected override int ChannelConfiguration
		{
			get
			{
				// This block reports a twelve-channel configuration to the base class, which
				// governs how channel sizing is worked out there.
				return 12;
			}
		}

		/// <summary>
		/// Gets the maximum growth.
		/// </summary>
		/// <value>
		/// The maximum growth.
		/// </value>
		protected override uint MaxGrowth
		{
			get
			{
				// This is the maximum growth value the base class uses for this block.
				return 10;
			}
		}

		/// <summary>
		/// Gets the processing type (assembler, C or SigmaStudioFW).
		/// </summary>
		/// <value>
		/// The processing type (assembler, C or SigmaStudioFW).
		/// </value>
		public override EProcessingType ProcessingType
		{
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
				return Resources.SharcXIMultiChSwitchNx12NoSlewName;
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
				return new Version(1, 0, 0, 0);
			}
		}

		/// <summary>
		/// Gets the caption.
		/// </summary>
		/// <value>
		/// The caption.
		/// </value>
		public override string Caption
		{
			get
			{
				return Resources.SharcXIMultiChSwitchNx12NoSlewCaption;
			}
		}
		#endregion Properties

		#region ISharcXIAlgorithm Members

		/// <summary>
		/// Gets the code.
		/// </summary>
		/// <value>
		/// The code.
		/// </value>
		string ISharcXIAlgorithm.Code
		{
			get
			{
				return GenerateAssemblerCode(false, Constants.FalseString);
			}
		} // ISharcXIAlgorithm.Code

		/// <summary>
		/// Gets the C source code.
		/// </summary>
		/// <value>
		/// The C source code.
		/// </value>
		public string CSource
		{
			get
			{
				// This block returns no C source, so only the assembler paths exist for it.
				return String.Empty;
			}
		} // CSource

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
				return 1;
			}
		} // SizeParamMem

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
				// No state memory is reported because this switch never slews. The only memory it
				// requests is the single parameter word.
				return 0;
			}
		} // SizeState32Mem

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
				return 0;
			}
		} // SizeState48Mem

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
		} // SizeCirc32Mem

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
		} // SizeCirc48Mem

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
		} // SizeSIMDCirc32Mem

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
		} // SizeScratchMem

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
		} // SizeScratchExtPreMem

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
		} // SizeScratchMemPM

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
		} // SizeTableMem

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
		} // SizeState32BMem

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
		} // SizeState32CMem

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
				return EAlgorithmSource.InternalC;
			}
		} // SourceType

		/// <summary>
		/// Gets the properties.
		/// </summary>
		/// <value>
		/// The properties.
		/// </value>
		public ICollection<string> Properties
		{
			get
			{
				// return none
				return new Collection<string>();
			}
		} // Properties
		#endregion // ISharcXIAlgorithm Members

		#region ISharc46xAlgorithm Members

		/// <summary>
		/// Gets the code.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				return GenerateAssemblerCode(true, String.Empty);
			}
		} // ISharc46xAlgorithm.Code
		#endregion

		/// <summary>
		/// Generates the assembler code.
		/// </summary>
		/// <param name="addBranchInfo">if set to <c>true</c> [flag].</param>
		/// <param name="externalStatement">External statement to include in assembler.</param>
		/// <returns>
		/// The assembler code with type specific information.
		/// </returns>
		private string GenerateAssemblerCode(bool addBranchInfo, String externalStatement)
		{
			StringBuilder code = new StringBuilder();

			// This block reuses the mono switch section, entry and subroutine resources, and adds
			// the multichannel clip bounds and guard before the entry label.
			code.AppendLine(Resources.MonoSwitchDSPSectionName);
			code.AppendLine(Resources.MultiChSwitchNx1DefaultValuesGuard);
			code.AppendLine(Resources.MultiChSwitchNx1PositiveClipBoundary);
			code.AppendLine(Resources.MultiChSwitchNx1NegativeClipBoundary);
			code.AppendLine(Resources.MonoSwitchDSPEntryName);
			// The entry label includes Uid so each instance gets its own symbol.
			code.AppendLine(Resources.MultiChSwitchNx1SectionName + this.Uid + Resources.MultiChSwitchNx1EntryLabelEnd);
			code.AppendLine(Resources.MonoSwitchDSPEntryInit);
			code.AppendLine(Resources.SlewFunctionB0);
			code.AppendLine(Resources.MonoSwitchDSPExternalStatement + externalStatement + Resources.EndLine);
			code.AppendLine(Resources.NotificationDAC);
			code.AppendLine(Resources.MultiChSwitchNx1RnInclude);
			code.AppendLine(Resources.SlewFunctionB0);
			code.AppendLine(Resources.MultiChSwitchNx1ParameterPointer + externalStatement + Resources.EndLine);
			// The block-size check uses BlockSize / 4 as the mono switch without slew does, so a
			// block size of 64 gives 16.
			code.AppendLine(Resources.MonoSwitchDSPSLWBlockSizeCheckINIT + (this.BlockSize / 4).ToString(CultureInfo.CurrentCulture) + Resources.MonoSwitchDSPSLWBlockSizeCheckEND + this.Uid + Resources.BlockSizeCheckLabelEnd);
			code.AppendLine(Resources.MonoSwitchDSPSectionEnd);
			code.AppendLine(Resources.MonoSwitchDSPSubroutinesStart);
			code.AppendLine(Resources.MonoSwitchDSPSectionEnd);
			code.AppendLine(this.Uid + Resources.MonoSwitchDSPSubroutinesLoop);
			// The second Uid-prefixed label marks the multichannel loop. It follows the subroutine
			// loop label, which the block-size check branches to.
			code.AppendLine(this.Uid + Resources.MultiChSwitchNx1LoopLabel);
			code.AppendLine(Resources.SigmaStageLMR0);
			// IC4 connection code is always emitted here, so the SHARC+ path, where addBranchInfo
			// is true, ends up with two copies, and the other family gets one.
			code.AppendLine(Resources.IC4ConnectionCode);

			if (addBranchInfo)
			{
				code.AppendLine(Resources.IC4ConnectionCode);
			}

			return code.ToString();
		} // GenerateAssemblerCode
	}
}
