/*
 * Builds the text declarations for a 1-to-N mono switch for both Sharc algorithm interfaces. Each
 * Code getter tests the inherited SelectedSlewType against "NoSlew" and calls one of two
 * generators. Each generator walks _pinDefinitions and emits a block of lines for each target pin,
 * using Uid, RepCount and the slew step factor. The parameter and 32-bit state sizes follow the
 * same slew test, and every other memory size is zero.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
	public sealed class SharcXIMonoSwitch1xN : MonoSwitch1xNSWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// Pins whose IsTarget is false add nothing, so a pin list with no targets returns an empty
		/// string. The error variable is named from Uid and the pin Name: Uid "sw1" and pin "out2"
		/// give "sw1_error_out2".
		/// </summary>
		private string GenerateNoSlewCode(bool isSharc46x, string stateInit)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < this._pinDefinitions.Count; i++)
			{
				bool isTarget = this._pinDefinitions[i].IsTarget;
				if (isTarget)
				{
					stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[i].Name + ";");
					stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
					stringBuilder.AppendLine("  .VAR err_reg;");
					// RepCount comes before the Uid in the array name, so RepCount 4 and Uid "sw1"
					// give "4_sw1".
					stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL " + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[] = ;");
					stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl[0], &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState;");
					stringBuilder.AppendLine(base.Uid + "_IN_PARAMS.inChannel, &IN_PARAMS.inSwitch;");
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Uses the same walk over target pins as the no-slew path, but each block also declares
		/// MAX_SLEW_STEP, the switch-control array, the input pointer list, the SRU_AVAIL call, a
		/// countdown and a state array whose length is RepCount.
		/// </summary>
		private string GenerateSlewCode(bool isSharc46x, string stateInit)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// The step is two to the power of minus SlewStepFactor, so a factor of 4 gives 0.0625.
			// It is computed once and shared by every target block.
			double slewStep = Math.Pow(2.0, -MonoSwitch1xNSWSlew.SlewStepFactor);
			for (int i = 0; i < this._pinDefinitions.Count; i++)
			{
				bool isTarget = this._pinDefinitions[i].IsTarget;
				if (isTarget)
				{
					stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[i].Name + ";");
					// InvariantCulture formatting always emits a period decimal separator, e.g.
					// "0.125".
					stringBuilder.AppendLine("  .VAR MAX_SLEW_STEP = " + slewStep.ToString(CultureInfo.InvariantCulture) + ";");
					stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
					stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL " + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + base.Uid + "[] = ;");
					stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl[0], &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState, &MAX_SLEW_STEP;");
					stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.SW_CTRL SW1[] = ;");
					stringBuilder.AppendLine("  .VAR* pIn = &IN_PARAMS.inChannel, &IN_PARAMS.pMuxDemuxReg, &IN_PARAMS.pMuxDemuxReg2, &IN_PARAMS.pPinReg, &IN_PARAMS.inSwitch;");
					stringBuilder.AppendLine("   CALL SRU_AVAIL;");
					// The countdown is RepCount minus one, so RepCount 4 emits "_count = 3".
					stringBuilder.AppendLine(base.Uid + "_count = " + (this.RepCount - 1).ToString(CultureInfo.CurrentCulture) + ";");
					stringBuilder.AppendLine("  .VAR ST_0[" + this.RepCount.ToString(CultureInfo.CurrentCulture) + "] = " + stateInit + ";");
				}
			}
			return stringBuilder.ToString();
		}

		string ISharcXIAlgorithm.Code
		{
			get
			{
				string selectedSlewType = base.SelectedSlewType;
				string noSlewType = "NoSlew";
				string result;
				// The == test is ordinal and case-sensitive, so only the exact text "NoSlew"
				// selects the no-slew generator; any other value, including null, takes the slew
				// path.
				if (selectedSlewType == noSlewType)
				{
					result = this.GenerateNoSlewCode(false, string.Empty);
				}
				else
				{
					result = this.GenerateSlewCode(false, string.Empty);
				}
				return result;
			}
		}

		public string CSource
		{
			get
			{
				return string.Empty;
			}
		}

		public long SizeParamMem
		{
			get
			{
				string selectedSlewType = base.SelectedSlewType;
				string noSlewType = "NoSlew";
				long result;
				if (selectedSlewType == noSlewType)
				{
					result = 1L;
				}
				else
				{
					// With slew, RepCount units are reserved, using the same slew test as the Code
					// getters.
					result = this.RepCount;
				}
				return result;
			}
		}

		public long SizeState32Mem
		{
			get
			{
				string selectedSlewType = base.SelectedSlewType;
				string noSlewType = "NoSlew";
				long result;
				if (selectedSlewType == noSlewType)
				{
					result = 0L;
				}
				else
				{
					// With slew, the state size equals RepCount, which is the length of the ST_0
					// array that GenerateSlewCode declares.
					result = this.RepCount;
				}
				return result;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeCirc48Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeSIMDCirc32Mem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchExtPreMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeScratchMemPM
		{
			get
			{
				return 0L;
			}
		}

		public long SizeTableMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState32BMem
		{
			get
			{
				return 0L;
			}
		}

		public long SizeState32CMem
		{
			get
			{
				return 0L;
			}
		}

		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

		public ICollection<string> Properties
		{
			get
			{
				// A new empty collection is returned on every read, so items a caller adds are not
				// kept.
				return new Collection<string>();
			}
		}

		string ISharc46xAlgorithm.Code
		{
			get
			{
				string selectedSlewType = base.SelectedSlewType;
				string noSlewType = "NoSlew";
				string result;
				if (selectedSlewType == noSlewType)
				{
					result = this.GenerateNoSlewCode(true, string.Empty);
				}
				else
				{
					// Matches the SharcXI getter except that isSharc46x is passed as true.
					result = this.GenerateSlewCode(true, string.Empty);
				}
				return result;
			}
		}

		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		public override string Name
		{
			get
			{
				return "MonoSwitch1xN";
			}
		}

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}
	}
}
