using System;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    /// <summary>
    /// Mono index-selected multiplexer. A SelectedSlewType of exactly "NotSupported" picks the
    /// no-slew code and zero memory. Any other value, including null, picks the slew code and
    /// allocates param and per-repetition memory.
    /// </summary>
    public sealed class SharcXIIndexSelectableMuxMono : IndexSelectableMuxMonoNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Sharc Assembly code to be implemented
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The string comparison is ordinal and case-sensitive, so only the exact text
                // "NotSupported" disables slew.
                if (SelectedSlewType != "NotSupported")
                {
                    return BuildSlewCode(false, "nop");
                }
                return BuildNoSlewCode(false, "nop");
            }
        }

		public string CSource => string.Empty;

		public long SizeParamMem
		{
			get
			{
				long sizeParamMem = 0;

				// If slew is not supported,slew type is not relevant.Indexbasedmuxing can be achieved by dual port memory configuration
				if (SelectedSlewType == "NotSupported")
				{
					sizeParamMem = 0;
				}
				else
				{
					// One parameter word is reserved whenever slew is in use, independent of
					// RepCount.
					sizeParamMem = 1;
				}

				return sizeParamMem;
			}
		}

		public long SizeState32Mem
		{
			get
			{
				long sizeState32Mem = 0;

				//If slew is not supported,slew type is not relevant.Indexbasedmuxing can be achieved by state memory configuration with minimum memory requirement
				if (SelectedSlewType == "NotSupported")
				{
					sizeState32Mem = 0;
				}
				else
				{
					// One 32-bit state word is reserved per repetition. For RepCount 4 that is 4
					// words.
					sizeState32Mem = RepCount;
				}
				return sizeState32Mem;
			}
		}

		public long SizeState48Mem => 0L;

		public long SizeCirc32Mem => 0L;

		public long SizeCirc48Mem => 0L;

		public long SizeSIMDCirc32Mem => 0L;

		public long SizeScratchMem
		{
			get
			{
				long sizeScratchMem = 0;
				//If slew is not supported,slew type is not relevant.Indexbasedmuxing can be achieved by Scratch memory configuration with minimum memory requirement

				if (SelectedSlewType == "NotSupported")
				{
					sizeScratchMem = 0;
				}
				else
				{
					// Scratch memory is sized to match state memory, one word per repetition.
					sizeScratchMem = RepCount;
				}

				return sizeScratchMem;
			}
		}

		public long SizeScratchExtPreMem => 0L;
		public long SizeScratchMemPM => 0L;

		public long SizeTableMem => 0L;

		public long SizeState32BMem => 0L;

		public long SizeState32CMem => 0L;


		/// <summary>
		/// define that our Code is Custom Code, and is not provided as a file from another repository
		/// </summary>
		public EAlgorithmSource SourceType => EAlgorithmSource.ExternalC;

		public ICollection<string> Properties => new Collection<string>();

		#region ISharc46xAlgorithm Members

		/// <summary>
		/// Sharc Assembly code to be implemented
		/// </summary>
		string ISharc46xAlgorithm.Code
        {
            get
            {
                if (SelectedSlewType != "NotSupported")
                {
                    return BuildSlewCode(true, string.Empty);
                }
                return BuildNoSlewCode(true, string.Empty);
            }
        }

        #endregion

        public override EProcessingType ProcessingType => EProcessingType.Sample;

        public override string Name => "SharcXIIndexSelectableMuxMono";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private string BuildNoSlewCode(bool isSharc46x, string parallelInstruction)
        {
            StringBuilder code = new StringBuilder();
            bool isTargetConnected = true;
            // AY0 is RepCount minus 1. It is formatted with the invariant culture, so a negative
            // value such as -1 from RepCount 0 is always written with an ASCII minus sign.
            long AY0 = this.RepCount - 1;

            for (int instancePin = 0; instancePin < _pinDefinitions.Count; instancePin++)
            {
                // Do only for connected inputs
                if (_pinDefinitions[instancePin].IsTarget)
                {
                    if (isTargetConnected)
                    {
                        code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[instancePin].Name + ";");
                        code.AppendLine(";// Start Processing Code");
                        code.AppendLine("AY0 = " + AY0.ToString(CultureInfo.InvariantCulture) + ";");
                        code.AppendLine("SAT AR;");
                        code.AppendLine("NOP;");
                        isTargetConnected = false;
                    }
                    else // Setup Other pins
                    {
                        // Each later connected pin gets its own setup call. Unlike the stereo
                        // classes, no extra pin is consumed here.
                        code.AppendLine("call " + Uid + "_SetupPins_" + _pinDefinitions[instancePin].Name + ";");
                        code.AppendLine(";// Execute default Algorithm Code");
                        code.AppendLine(";// End of Instance Code Execution");
                    }
                }
            }

            return code.ToString();
        }

        private string BuildSlewCode(bool isSharc46x, string parallelInstruction)
        {
            StringBuilder code = new StringBuilder();
            bool isTargetConnected = true;
            long AY0 = this.RepCount - 1;

            // RepCount 2 is the only case with no hardware loop. For each extra connected pin it
            // writes mask and top settings inline.
            if (2 == RepCount)
            {
                for (int instancePin = 0; instancePin < _pinDefinitions.Count; instancePin++)
                {
                    // Do only for connected inputs
                    if (_pinDefinitions[instancePin].IsTarget)
                    {
                        // Write code for accessing input and output pins
                        if (isTargetConnected)
                        {
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[instancePin].Name + ";");
                            code.AppendLine(";// Limit the index between 0 and (N-1)");
                            code.AppendLine("AY0 = " + AY0.ToString(CultureInfo.InvariantCulture) + ";");
                            code.AppendLine(";// Index = 0 then Jump to appropriate channel");
                            code.AppendLine("NONE = PASS MR0;");
                            code.AppendLine("NOP;");
                            isTargetConnected = false;
                        }
                        else // Setup Other pins
                        {
                            code.AppendLine(";// Set mask to next instance index");
                            // These mask and top lines are repeated once for every connected pin
                            // after the first.
                            code.AppendLine("mask1 = MR0;");
                            code.AppendLine("call " + Uid + "_SetupPins_" + _pinDefinitions[instancePin].Name + ";");
                            code.AppendLine(";// Execute default Algorithm Code");
                            code.AppendLine("top1 = MR0;");
                            code.AppendLine(";// Execute Algorithm Code corresponding to Index = 0 channel");
                            code.AppendLine("NOP;");
                            code.AppendLine("nop; nop;");
                        }
                    }
                }

                code.AppendLine(";// End of Instance Code Execution");
            }
            else
            {
                int outputPinIndex = 0;
                for (int instancePin = 0; instancePin < _pinDefinitions.Count; instancePin++)
                {
                    // Do only for connected inputs
                    if (_pinDefinitions[instancePin].IsTarget)
                    {
                        // Write code for accessing input and output pins
                        if (isTargetConnected)
                        {
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[instancePin].Name + ";");
                            code.AppendLine(";// Limit the index between 0 and (N-1)");
                            code.AppendLine("AY0 = " + AY0.ToString(CultureInfo.InvariantCulture) + ";");
                            code.AppendLine(";// Index = 0 then Jump to appropriate channel");
                            code.AppendLine("NONE = PASS MR0;");
                            code.AppendLine("NOP;");
                            isTargetConnected = false;
                        }
                        else // Setup Other pins
                        {
                            code.AppendLine("call " + Uid + "_SetupPins_" + _pinDefinitions[instancePin].Name + ";");
                            // Loop labels are numbered from 0 in connected-pin order. With three
                            // connected pins, the labels are Uid_Loop0 and Uid_Loop1.
                            int loopIndex = outputPinIndex++;
                            // These numbered labels carry the Uid prefix, so each instance in the
                            // same generated program emits its own label names.
                            code.AppendLine(Uid + "_Loop" + loopIndex.ToString(CultureInfo.CurrentCulture) + ": NOP; NOP;");
                        }
                    }
                }

                // The current culture is used here, unlike the invariant culture in the demux, so
                // the numeric format can vary with the machine's locale.
                code.AppendLine("CNTR = " + RepCount.ToString(CultureInfo.CurrentCulture) + "; DO " + Uid + "_Loop UNTIL CE;");
                code.AppendLine(";// Set mask to next instance index");
                code.AppendLine("modify(I0, M2); nop;");
                code.AppendLine(";// Execute default Algorithm Code");
                code.AppendLine("top1 = MR0;");
                code.AppendLine(";// Execute Algorithm Code corresponding to Index = 0 channel");
                code.AppendLine(Uid + "_Loop: NOP;");
                code.AppendLine(Uid + "_ExecuteEnd: NOP;");
                code.AppendLine(";// End of Instance Code Execution");
                // This steps I3 back by RepCount. For RepCount 3 it emits "modify(I3, -3);"
                // followed by the parallel instruction, which is "nop" on XI and empty on 46x. An
                // empty parallel instruction leaves a bare ";".
                code.AppendLine("modify(I3, " + (-1 * RepCount).ToString(CultureInfo.InvariantCulture) + "); " + parallelInstruction + ";");
            }
            return code.ToString();
        }
    }
}
