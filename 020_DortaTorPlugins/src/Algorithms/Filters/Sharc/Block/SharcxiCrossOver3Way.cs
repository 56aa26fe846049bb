using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	/// <summary>
	/// 3 way cross over
	/// </summary>
	public sealed class SharcXICrossOver3Way : CrossOver3Way,
		ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		#region ISharcXIAlgorithm

		/// <summary>
		/// size of 32-bit mem needed in external memory (state+coefficients)
		/// </summary>
		public long SizeState32Mem
		{
			get
			{
				// The mode test lowercases with the current culture and compares to "independent",
				// so any casing of the property value selects the independent layout; every other
				// value, including an empty one, falls to the dependent layout.
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					return 0;
				}
				// Dependent mode keeps four words per filter in 32-bit memory. Example: filter
				// counts 2, 2, 2, 2 give 4 * 8 = 32 words. In independent mode this is zero and
				// the same amount moves to SizeState48Mem, so exactly one of the two is non-zero.
				return 4 * (this.numLowFilterCount + this.numMidLowFilterCount + this.numMidHighFilterCount + this.numHighFilterCount);
			}
		}

		/// <summary>
		/// size of 48-bit mem needed in external memory (state+coefficients)
		/// </summary>
		public long SizeState48Mem
		{
			get
			{
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					// Independent mode uses the same four-words-per-filter total as the dependent
					// 32-bit figure, but places it in 48-bit memory instead.
					return 4 * (this.numLowFilterCount + this.numMidLowFilterCount + this.numMidHighFilterCount + this.numHighFilterCount);
				}
				return 0;
			}
		}

		/// <summary>
		/// size of external parameter memory for this algorithm instance
		/// </summary>
		public long SizeParamMem
		{
			get
			{
				// The four fixed words come before the per-band parameters. Example: 3 parameters
				// in each of four bands give 4 + 12 = 16.
				return 4 + this.numHighParam + this.numMidHighParam + this.numMidLowParam + this.numLowParam;
			}
		}

		/// <summary>
		/// size of external memory for circular buffers (must be aligned at 2 x BlockSize)
		/// </summary>
		public long SizeCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of external memory for circular buffers (must be aligned at 2 x BlockSize)
		/// </summary>
		public long SizeCirc48Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of external memory per channel required for scratch operations
		/// </summary>
		public long SizeScratchMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of external memory per channel required for scratch operations
		/// </summary>
		public long SizeScratchMemPM
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of external memory per channel required for SIMD circular buffers
		/// </summary>
		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of scratch external preamble data
		/// </summary>
		public long SizeScratchExtPreMem
		{
			get
			{
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					// Only independent mode reserves a preamble of one full BlockSize; dependent
					// mode needs none.
					return this.BlockSize;
				}
				return 0;
			}
		}

		/// <summary>
		/// size of table memory per channel required
		/// </summary>
		public long SizeTableMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of 32-bit static memory needed in sharc block 
		/// </summary>
		public long SizeState32BMem
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// size of 32-bit static memory needed in sharc block 
		/// </summary>
		public long SizeState32CMem
		{
			get
			{
				return 0;
			}
		}

		string ISharcXIAlgorithm.Code
		{
			get
			{
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					// Both modes are passed the INDEPENDENT_CORE resource as the scratch export
					// value on this interface; only the 46x path passes an empty string.
					return this.SharcIndependent(false, Resources.INDEPENDENT_CORE);
				}
				return this.SharcDependent(false, Resources.INDEPENDENT_CORE);
			}
		}

		/// <summary>
		/// Exact sharc C source code
		/// </summary>
		public string CSource
		{
			get
			{
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					return BaseAlgorithm.ArrayListToString(IndependentSourceFiles());
				}
				return BaseAlgorithm.ArrayListToString(DependentSourceFiles());
			}
		}

		/// <summary>
		///  target of the source code for this algorithm  assembly/c/sigma studio block, see TargetProcessor
		/// </summary>
		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

		/// <summary>
		/// Gets a list of the names of properties supported by the Properties column.
		/// The default object returns an empty string enumeration; that is no properties are supported.
		/// Override this to support Properties such as table view and custom editor.
		/// </summary>
		public ICollection<string> Properties
		{
			get
			{
				return new Collection<string>();
			}
		}
		/// <summary>
		/// exact C source code 
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				if (this.ExecutionMode.ToLower(CultureInfo.CurrentCulture) == "independent")
				{
					// The 46x path passes an empty string, so the emitted scratch export line ends
					// in "= ;".
					return this.SharcIndependent(true, String.Empty);
				}
				return this.SharcDependent(true, String.Empty);
			}
		}

		#endregion

		#region ISigmaStudioBlock overrides

		/// <summary>
		/// the processing type - 0 for Frame Processing or 1 for Sample Per Sample Processing 
		/// </summary>
		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		/// <summary>
		/// this algorithm name
		/// </summary>
		public override string Name
		{
			get
			{
				return Resources.CROSSOVER_ALGORITHM_NAME;
			}
		}

		/// <summary>
		/// Version number of the plugin
		/// </summary>
		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		#endregion

		#region private Members
		private string ExecutionMode
		{
			get
			{
				// Single throws when no property, or more than one, matches SELF_EXECUTION_NAME;
				// every mode-dependent member relies on exactly one such property existing. A null
				// value converts to an empty string and so selects dependent mode.
				return Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals(Resources.SELF_EXECUTION_NAME, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
			}
		}


		/// <summary>
		/// this is the source code for this algorithm for the SHARC audio module
		/// </summary>
		/// <param name="sharc46x">determines whether compilation is done for SHARC+/46x style (true) or for SHARC II style (false)</param>
		/// <param name="source">code template to be used for variable replacements</param>
		/// <returns>the source code file as required by the SHARC instance browser</returns>
		private string SharcDependent(bool sharc46x, string source)
		{
			StringBuilder sharcLib = new StringBuilder();
			sharcLib.AppendLine("#########################################");
			sharcLib.AppendLine("#Processing Algorithm: Loudness Plugin#");
			sharcLib.AppendLine("#########################################");

			sharcLib.AppendLine("#if defined(_LAYER0_)");
			
			// The library name and the .dlb path both carry the Uid suffix, so each block instance
			// links against its own library.
			sharcLib.AppendLine("Library			= \"" + DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.DefaultExportIPR + "_" + this.Uid + "\", \"$ADI_DSP\\Blackfin\\lib\\" + Resources.PLUGIN_NAME + "_" + this.Uid + ".dlb\";");
			sharcLib.AppendLine("Algorithms       = " + String.Format(CultureInfo.CurrentCulture, Resources.ALGORITHM_ARGUMENTS, Resources.PLUGIN_NAME, this.Uid));
			sharcLib.AppendLine("\"BLOCK_1_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_START_PM\",										$$,");
			sharcLib.AppendLine("\"BLOCK_3_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_START_DM\",										$$,");
			sharcLib.AppendLine("\"BLOCK_100_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SAMPLERATE_SRC2_BLOCK\",							$$=0,		$$,		$$,		$$,		$$,		$$=0,		$$=0");
			sharcLib.AppendLine("\"BLOCK_109_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SUBSAMPLE_CTRL_BLOCK\",								$$=0,		$$,		$$=0,	");
			sharcLib.AppendLine("\"?MULTI_ALG_CROS\",");
			sharcLib.AppendLine("\"?plugin\",");
			sharcLib.AppendLine("\"" + Resources.PLUGIN_NAME + "_" + this.Uid + "\",									$$,");
			sharcLib.AppendLine("\"BLOCK_0_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_END_ADDR\",										$$=0,		$$=0,		$$=0,		$$=0,		$$=0,");
			sharcLib.AppendLine("\"BLOCK_2_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_END_ADDR\",										$$=0,		$$=0,		$$=0,		$$=0,		$$=0,");
			sharcLib.AppendLine("\"BLOCK_99_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SAMPLERATE_ADD_CHECK\",								$$=0,		$$,		$$,		$$=0,		$$=0");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_INTERLEAVE_BUFFER_)");
			sharcLib.AppendLine("; // Interleaved audio input/output buffer");
			// The buffer length is BlockSize / 2 using integer division. Example: BlockSize 64
			// gives 32; an odd BlockSize of 65 also gives 32.
			sharcLib.AppendLine(".VAR/DM/RAM/INTERLEAVE//NW " + this.Uid + "_buffer[" + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "];");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_PROGRAM_MEMORY_)");
			sharcLib.AppendLine(".SEGMENT/PM seg_pmco;");
			sharcLib.AppendLine("    .ADATA;");
			sharcLib.AppendLine("	___EXPORT_START_ADDR_PM" + this.Uid + ":	.VAR			$M." + Resources.PLUGIN_NAME + "_" + this.Uid + ";");
			sharcLib.AppendLine("	___EXPORT_MULTICHANNEL_" + this.Uid + ":	.VAR         = 1;");
			// The heap address export is the negated BlockSize, for example -64 when BlockSize is
			// 64.
			sharcLib.AppendLine("	___EXPORT_HEAP_ADDR_CM" + this.Uid + ":		.VAR   		= " + (-1 * this.BlockSize).ToString(CultureInfo.CurrentCulture) + ";");
			// The source argument is inserted verbatim as the scratch value, with no quoting or
			// escaping.
			sharcLib.AppendLine("   ___EXPORT_SCRATCH" + this.Uid + ":        .VAR         = " + source + ";");
			// The exported block size is half of BlockSize, for example 32 when BlockSize is 64,
			// and matches the halved interleave buffer length.
			sharcLib.AppendLine("	___EXPORT_BLOCKSIZE_" + this.Uid + ":		.VAR		= " + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ";");
			// The dependent layout refers to the channel labels through the $M.__ prefix, while
			// the independent layout uses a bare $ prefix.
			sharcLib.AppendLine("	___EXPORT_INTERLEAVE_" + this.Uid + ":_IN:	.VAR		=  $M.__ADC_OUT_L_" + this.Uid + ";");
			sharcLib.AppendLine("	___EXPORT_INTERLEAVE_" + this.Uid + ":_OUT:	.VAR		=  $M.__DAC_IN_L_" + this.Uid + ";");
			sharcLib.AppendLine("	___EXPORT_INTERLEAVE_CHANS_" + this.Uid + ":_IN:	.VAR		=  2;\t");
			sharcLib.AppendLine("	___EXPORT_INTERLEAVE_CHANS_" + this.Uid + ":_OUT:	.VAR		=  2;\t");
			sharcLib.AppendLine(".ENDSEG;");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_DATA_MEMORY_)");
			sharcLib.AppendLine(".SEGMENT/DM seg_dmda;");
			sharcLib.AppendLine("    .ADATA;");
			sharcLib.AppendLine(" ___EXPORT_START_ADDR_CM" + this.Uid + ":		.VAR			$M." + Resources.PLUGIN_NAME + "_" + this.Uid + ";");
			sharcLib.AppendLine(".ENDSEG;");
			sharcLib.AppendLine("#endif");
			return sharcLib.ToString();
		}
		/// <summary>
		/// this is the source code for this algorithm for the SHARC audio module
		/// </summary>
		/// <param name="sharc46x">determines whether compilation is done for SHARC+/46x style (true) or for SHARC II style (false)</param>
		/// <param name="source">code template to be used for variable replacements</param>
		/// <returns>the source code file as required by the SHARC instance browser</returns>
		private string SharcIndependent(bool sharc46x, string source)
		{
			StringBuilder sharcLib = new StringBuilder();
			sharcLib.AppendLine("#########################################");
			sharcLib.AppendLine("#Processing Algorithm: Loudness Plugin#");
			sharcLib.AppendLine("#########################################");

			sharcLib.AppendLine("#if defined(_LAYER0_)");
			
			sharcLib.AppendLine("Library			= \"" + DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.DefaultExportIPR + "_" + this.Uid + "\", \"$ADI_DSP\\Blackfin\\lib\\" + Resources.PLUGIN_NAME + "_" + this.Uid + ".dlb\";");
			sharcLib.AppendLine("Algorithms       = " + String.Format(CultureInfo.CurrentCulture, Resources.ALGORITHM_ARGUMENTS, Resources.PLUGIN_NAME, this.Uid));
			sharcLib.AppendLine("\"BLOCK_1_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_START_PM\",										$$,");
			sharcLib.AppendLine("\"BLOCK_3_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_START_DM\",										$$,");
			sharcLib.AppendLine("\"BLOCK_100_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SAMPLERATE_SRC2_BLOCK\",							$$=0,		$$,		$$,		$$,		$$,		$$=0,		$$=0");
			sharcLib.AppendLine("\"BLOCK_109_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SUBSAMPLE_CTRL_BLOCK\",								$$=0,		$$,		$$=0,	");
			// These two objects appear only in the independent layout; the controller carries
			// fixed sizes of 2048 and 1024 in its arguments.
			sharcLib.AppendLine("\"BLOCK_107_ADAU1701\",											");
			sharcLib.AppendLine("\"^OBJ_REAL_TIME_CTRL_NM\",								$$,		$$,		$$,		$$,		\"Cross Controller\",		$$=0,		$$=0,	$$=0,	$$=2048,	$$=0,		$$=1024,	");
			sharcLib.AppendLine("\"BLOCK_108_ADAU1701\",										");
			sharcLib.AppendLine("\"^OBJ_FIFO_DM\",											$$,		$$,		$$=0,		$$=0,		$$=0,		$$,		$$,		$$,		$$,		$$=0,		$$=0,");
			sharcLib.AppendLine("\"?MULTI_ALG_CROS\",");
			sharcLib.AppendLine("\"?plugin\",");
			sharcLib.AppendLine("\"" + Resources.PLUGIN_NAME + "_" + this.Uid + "\",									$$,");
			sharcLib.AppendLine("\"BLOCK_0_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_END_ADDR\",										$$=0,		$$=0,		$$=0,		$$=0,		$$=0,");
			sharcLib.AppendLine("\"BLOCK_2_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_BLK_END_ADDR\",										$$=0,		$$=0,		$$=0,		$$=0,		$$=0,");
			sharcLib.AppendLine("\"BLOCK_99_ADAU1701\",");
			sharcLib.AppendLine("\"^OBJ_SAMPLERATE_ADD_CHECK\",								$$=0,		$$,		$$,		$$=0,		$$=0");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_INTERLEAVE_BUFFER_)");
			sharcLib.AppendLine("; // Interleaved audio input/output buffer");
			sharcLib.AppendLine(".VAR/DM/RAM/INTERLEAVE//NW " + this.Uid + "_buffer[" + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "];");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_PROGRAM_MEMORY_)");
			sharcLib.AppendLine(".SEGMENT/PM seg_pmco;");
			sharcLib.AppendLine("    .ADATA;");
			// The control vector table label must match the CtrlVecTblCore name that the
			// independent listing supplies through ControlVectors.ovd.
			sharcLib.AppendLine("" + this.Uid + "_ControlVectorTable:   .VAR   " + this.Uid + "_CtrlVecTblCore;");
			sharcLib.AppendLine(" ___EXPORT_START_ADDR_PM" + this.Uid + ":	.VAR			$M." + Resources.PLUGIN_NAME + "_" + this.Uid + ";");
			sharcLib.AppendLine(" ___EXPORT_MULTICHANNEL_" + this.Uid + ":	.VAR         = 1;");
			sharcLib.AppendLine(" ___EXPORT_HEAP_ADDR_CM" + this.Uid + ":	.VAR			= " + (-1 * this.BlockSize).ToString(CultureInfo.CurrentCulture) + ";");
			sharcLib.AppendLine(" ___EXPORT_SCRATCH" + this.Uid + ":        .VAR          = " + source + ";");
			sharcLib.AppendLine(" ___EXPORT_BLOCKSIZE_" + this.Uid + ":	.VAR			= " + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ";");
			sharcLib.AppendLine(" ___EXPORT_INTERLEAVE_" + this.Uid + ":_IN:	.VAR							=  $ADC_OUT_L_" + this.Uid + ";");
			sharcLib.AppendLine(" ___EXPORT_INTERLEAVE_" + this.Uid + ":_OUT:	.VAR							=  $DAC_IN_L_" + this.Uid + ";");
			sharcLib.AppendLine(" ___EXPORT_INTERLEAVE_CHANS_" + this.Uid + ":_IN:	.VAR				=  2;");
			sharcLib.AppendLine(" ___EXPORT_INTERLEAVE_CHANS_" + this.Uid + ":_OUT:	.VAR				=  2;");
			// Interrupts for this instance are exported as disabled.
			sharcLib.AppendLine(" ___EXPORT_INT_ENABLE_" + this.Uid + ":		.VAR		=  0;");
			sharcLib.AppendLine(".ENDSEG;");
			sharcLib.AppendLine("#endif");
			sharcLib.AppendLine("#if defined(_DATA_MEMORY_)");
			sharcLib.AppendLine(".SEGMENT/DM seg_dmda;");
			sharcLib.AppendLine("    .ADATA;");
			sharcLib.AppendLine(" ___EXPORT_START_ADDR_CM" + this.Uid + ":	.VAR			$M." + Resources.PLUGIN_NAME + "_" + this.Uid + ";");
			sharcLib.AppendLine(".ENDSEG;");
			sharcLib.AppendLine("#endif");
			return sharcLib.ToString();
		}
		/// <summary>
		/// this method returns the source listing for the dependent execution mode
		/// </summary>
		/// <returns>arraylist of the source lines which make up this block</returns>
		private static ArrayList DependentSourceFiles()
		{
			// The list order is the order in which the files appear in CSource, with the header
			// first and the plugin assembly file next.
			return new ArrayList
			{
				Resources.PATH_SOURCE_FILE + Resources.PLUGIN_NAME + "." + "h",
				Resources.PATH_SOURCE_FILE + Resources.PLUGIN_NAME + "." + "asm",
				Resources.PATH_SOURCE_FILE + "DependentBlockSWFilter_init." + "c",
				Resources.PATH_SOURCE_FILE + "DependentBlockSWFilter." + "c",
				Resources.PATH_SOURCE_FILE + "Dependent_cfft_dyn_scale." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2_sharcfx_switch." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2_sharcfx_tworeal_switch." + "c",
				Resources.PATH_SOURCE_FILE + "make_hann." + "c",
				Resources.PATH_SOURCE_FILE + "conv_overlap_add." + "c",
				Resources.PATH_SOURCE_FILE + "conv_finalize." + "c",
				Resources.PATH_SOURCE_FILE + "conv_finalize_d1." + "asm",
				Resources.PATH_SOURCE_FILE + "conv_finalize_d2." + "asm",
				Resources.PATH_SOURCE_FILE + "fir_block_firstg_d1." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_sp_r2_dit1_tw_p1_sharcfx_c." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_r2dit_twfft_p1_cb_sharcfx_c." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_pn_ps_bitrev_c." + "asm",
				Resources.PATH_SOURCE_FILE + "csfft_q_bitrev_c." + "asm",
				Resources.PATH_SOURCE_FILE + "dit2_prime_c." + "asm",
			};
		}

		/// <summary>
		/// this method returns the source listing for the independent execution mode
		/// </summary>
		/// <returns>arraylist of the source lines which make up this block</returns>
		private static ArrayList IndependentSourceFiles()
		{
			// This matches the dependent list except for the added ControlVectors.ovd after the
			// header and the Independent-prefixed init, filter and FFT scaling sources.
			return new ArrayList
			{
				Resources.PATH_SOURCE_FILE + Resources.PLUGIN_NAME + "." + "h",
				Resources.PATH_SOURCE_FILE + "ControlVectors.ovd",
				Resources.PATH_SOURCE_FILE + Resources.PLUGIN_NAME + "." + "asm",
				Resources.PATH_SOURCE_FILE + "IndependentBlockSWFilter_init." + "c",
				Resources.PATH_SOURCE_FILE + "IndependentBlockSWFilter." + "c",
				Resources.PATH_SOURCE_FILE + "Independent_cfft_dyn_scale." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2_sharcfx_switch." + "c",
				Resources.PATH_SOURCE_FILE + "rfft2_sharcfx_tworeal_switch." + "c",
				Resources.PATH_SOURCE_FILE + "make_hann." + "c",
				Resources.PATH_SOURCE_FILE + "conv_overlap_add." + "c",
				Resources.PATH_SOURCE_FILE + "conv_finalize." + "c",
				Resources.PATH_SOURCE_FILE + "conv_finalize_d1." + "asm",
				Resources.PATH_SOURCE_FILE + "conv_finalize_d2." + "asm",
				Resources.PATH_SOURCE_FILE + "fir_block_firstg_d1." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_sp_r2_dit1_tw_p1_sharcfx_c." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_r2dit_twfft_p1_cb_sharcfx_c." + "asm",
				Resources.PATH_SOURCE_FILE + "rfft2_pn_ps_bitrev_c." + "asm",
				Resources.PATH_SOURCE_FILE + "csfft_q_bitrev_c." + "asm",
				Resources.PATH_SOURCE_FILE + "dit2_prime_c." + "asm",
			};

		}

		#endregion
	}
}
