/*
 * Builds the text declarations for an N-to-1 mono switch for both Sharc interfaces, and marks its
 * Control property as a user setting once updates finish. Each Code getter tests SelectedSlewType
 * against "NoSlew". The no-slew generator emits two shared lines, then a short block for each
 * target pin. The slew generator chooses between two layouts, depending on whether RepCount is
 * exactly 2. In both layouts the first target pin gets a full block that declares shared values
 * such as MAX_SLEW_STEP, and later targets get a shorter block.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
	public sealed class SharcXIMonoSwitchNx1 : MonoSwitchNx1SWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		public override void FinishUpdates()
		{
			// The base update runs first, so the Control adjustment below is made after it.
			base.FinishUpdates();
			// Any guards the First call, which would throw if no property were named "Control". If
			// several properties share that name, only the first one is changed.
			bool hasControl = this._pluginProperties.Any((PluginProperty t) => t.Name == "Control");
			if (hasControl)
			{
				this._pluginProperties.First((PluginProperty t) => t.Name == "Control").PropertyUsage = EPropertyUsage.UserSetting;
			}
		}

		/// <summary>
		/// rep_cnt and err_reg are emitted once before the loop, so they appear even when no pin is
		/// a target. Each target pin then adds its error variable and the pParam and pIn pointer
		/// lists. declareControl adds one CTRL line per target: the SharcXI getter passes true and
		/// the 46x getter passes false.
		/// </summary>
		private string GenerateNoSlewCode(bool isSharc46x, string stateInit, bool declareControl)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
			stringBuilder.AppendLine("  .VAR err_reg;");
			for (int i = 0; i < this._pinDefinitions.Count; i++)
			{
				bool isTarget = this._pinDefinitions[i].IsTarget;
				if (isTarget)
				{
					stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[i].Name + ";");
					stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &OUT_PARAMS.outPin, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState;");
					stringBuilder.AppendLine("  .VAR* pIn = &IN_PARAMS.pMuxReg;");
					if (declareControl)
					{
						stringBuilder.AppendLine("  .VAR CTRL;");
					}
				}
			}
			return stringBuilder.ToString();
		}

		private string GenerateSlewCode(bool isSharc46x, string stateInit)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// firstTarget gives the first target pin in list order the full block and every later
			// target the shorter block, in whichever branch runs.
			bool firstTarget = true;
			double slewStep = Math.Pow(2.0, -base.SlewStepFactor);
			// Exactly two repetitions select the first layout. Any other RepCount, including 0 or
			// 1, takes the else branch.
			bool twoInputs = this.RepCount == 2;
			if (twoInputs)
			{
				for (int i = 0; i < this._pinDefinitions.Count; i++)
				{
					bool isTarget = this._pinDefinitions[i].IsTarget;
					if (isTarget)
					{
						if (firstTarget)
						{
							stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[i].Name + ";");
							stringBuilder.AppendLine("  .VAR MAX_SLEW_STEP = " + slewStep.ToString(CultureInfo.InvariantCulture) + ";");
							stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
							stringBuilder.AppendLine("  .VAR err_reg;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_1[] = 0;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_2[] = ;");
							stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl_1[0], 2, &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState, &MAX_SLEW_STEP;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.SW_CTRL SW1[2] = ;");
							stringBuilder.AppendLine("  .VAR* pIn = &OUT_PARAMS.pMuxDemuxRepReg, &IN_PARAMS.pMuxDemuxReg, &IN_PARAMS.pMuxDemuxReg2, &IN_PARAMS.pPinReg0, &IN_PARAMS.pPinReg1;");
							stringBuilder.AppendLine("  .VAR CTRL;");
							// PR_CTRL is declared only in the two-input layout, and only once.
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL PR_CTRL;");
							firstTarget = false;
						}
						else
						{
							// Later targets in the two-input layout rely on MAX_SLEW_STEP,
							// err_reg, ctrl_2 and CTRL from the first block and do not declare
							// them again.
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_1[] = 0;");
							stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[i].Name + ";");
							stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
							stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl_1[0], 2, &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState, &MAX_SLEW_STEP;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.SW_CTRL SW1[2] = ;");
							stringBuilder.AppendLine("  .VAR* pIn = &OUT_PARAMS.pMuxDemuxRepReg, &IN_PARAMS.pMuxDemuxReg, &IN_PARAMS.pMuxDemuxReg2, &IN_PARAMS.pPinReg0, &IN_PARAMS.pPinReg1;");
						}
					}
				}
				// These lines follow the loop, so they are emitted once even when no pin is a
				// target. The two-input layout points reg_cnt at reg_6, and the other layout
				// points it at reg_7.
				stringBuilder.AppendLine("  .VAR STARTUP;");
				stringBuilder.AppendLine("  .VAR count    = 2;");
				stringBuilder.AppendLine("  .VAR reg_cnt    = &reg_6;");
			}
			else
			{
				for (int j = 0; j < this._pinDefinitions.Count; j++)
				{
					bool isTarget2 = this._pinDefinitions[j].IsTarget;
					if (isTarget2)
					{
						if (firstTarget)
						{
							stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[j].Name + ";");
							stringBuilder.AppendLine("  .VAR MAX_SLEW_STEP = " + slewStep.ToString(CultureInfo.InvariantCulture) + ";");
							stringBuilder.AppendLine("  .VAR rep_cnt = 0;");
							stringBuilder.AppendLine("  .VAR err_reg;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_1[] = 0;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_2[] = ;");
							stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl_1[0], 2, &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState, &MAX_SLEW_STEP;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.SW_CTRL SW1[2] = ;");
							stringBuilder.AppendLine("  .VAR* pIn = &OUT_PARAMS.pMuxDemuxRepReg, &IN_PARAMS.pMuxDemuxReg, &IN_PARAMS.pMuxDemuxReg2, &IN_PARAMS.pPinReg0, &IN_PARAMS.pPinReg1;");
							stringBuilder.AppendLine("  .VAR CTRL;");
							firstTarget = false;
						}
						else
						{
							// In the general layout, later targets declare err_reg and ctrl_2
							// again but not MAX_SLEW_STEP, rep_cnt or CTRL. Only these later
							// blocks end with the SRU_AVAIL call and the jump through m10.
							stringBuilder.AppendLine("  .VAR " + base.Uid + "_error_" + this._pinDefinitions[j].Name + ";");
							stringBuilder.AppendLine("  .VAR err_reg;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_1[] = 0;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.CTRL ctrl_2[] = ;");
							stringBuilder.AppendLine("  .VAR* pParam = &error, &rep_cnt, &err_reg, &ctrl_1[0], 2, &OUT_PARAMS.outTarget, &OUT_PARAMS.outState, &OUT_PARAMS.newSlewValue, &OUT_PARAMS.slewState, &MAX_SLEW_STEP;");
							stringBuilder.AppendLine("  .VAR $M.MUXDEMUX.SW_CTRL SW1[2] = ;");
							stringBuilder.AppendLine("  .VAR* pIn = &OUT_PARAMS.pMuxDemuxRepReg, &IN_PARAMS.pMuxDemuxReg, &IN_PARAMS.pMuxDemuxReg2, &IN_PARAMS.pPinReg0, &IN_PARAMS.pPinReg1;");
							stringBuilder.AppendLine("   CALL SRU_AVAIL;");
							stringBuilder.AppendLine("   JUMP (m10);");
						}
					}
				}
				stringBuilder.AppendLine("  .VAR reg_cnt    = &reg_7;");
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
				if (selectedSlewType == noSlewType)
				{
					result = this.GenerateNoSlewCode(false, string.Empty, true);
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
				// Parameter memory is one unit in both modes, unlike the 1xN switch, which scales
				// it with RepCount.
				return 1L;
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
					// With slew, the state size is RepCount units, so RepCount 3 reserves 3;
					// without slew it is zero.
					result = this.RepCount;
				}
				return result;
			}
		}

		public long SizeState48Mem
		{
			get
			{
				// Every remaining size property returns zero in both slew modes.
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
				// A new empty collection is returned on each read, so items a caller adds are not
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
					// Matches the SharcXI getter except that isSharc46x is true and declareControl
					// is false, so no-slew 46x output has no CTRL lines.
					result = this.GenerateNoSlewCode(true, string.Empty, false);
				}
				else
				{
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
				return "MonoSwitchNx1";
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
