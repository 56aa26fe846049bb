/*
 * Generates SHARC assembly text for a per-sample stereo demux. Both explicit Code properties, one
 * for each processor family, call BuildCode and differ only in the flag and extra instruction they
 * pass. BuildCode scans the pin definitions and emits setup calls for connected target pins. It
 * then emits a hardware loop counted by RepCount, with one layout when RepCount is exactly 2 and
 * another for every other value. Every memory size reported here is zero, and CSource is empty.
 */
using System;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    public sealed class SharcXIDemuxStereo : IndexSelectableDemuxStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Sharc Assembly code to be implemented
        /// </summary>
		string ISharcXIAlgorithm.Code
        {
            get
            {
                // Passes false, so the second trailing nop that only the 46x build gets is left
                // out.
                return BuildCode(false, "nop");
            }
        }

		public string CSource => string.Empty;

		public long SizeState32Mem => 0L;

		public long SizeState48Mem => 0L;

		public long SizeParamMem => 0L;

		public long SizeCirc32Mem => 0L;

		public long SizeCirc48Mem => 0L;

		public long SizeSIMDCirc32Mem => 0L;

		public long SizeScratchMem => 0L;

		public long SizeScratchExtPreMem => 0L;

		public long SizeScratchMemPM => 0L;

		public long SizeTableMem => 0L;

		public long SizeState32BMem => 0L;

		public long SizeState32CMem => 0L;


		/// <summary>
		/// define that our Code is Custom Code, and is not provided as a file from another repository
		/// </summary>
		public EAlgorithmSource SourceType => EAlgorithmSource.ExternalC;

		/// <summary>
		/// A new empty collection is built on each read, so items a caller adds to it are not kept.
		/// </summary>
		public ICollection<string> Properties => new Collection<string>();

		#region ISharc46xAlgorithm Members

		/// <summary>
		/// Sharc Assembly code to be implemented
		/// </summary>
		string ISharc46xAlgorithm.Code
        {
            get
            {
                return BuildCode(true, string.Empty);
            }
        }

        #endregion

        public override EProcessingType ProcessingType => EProcessingType.Sample;

        public override string Name => "SharcXIDemuxStereo";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the text line by line with AppendLine, reading RepCount, Uid and _pinDefinitions,
        /// and returns it as one string.
        /// </summary>
        private string BuildCode(bool isSharc46x, string parallelInstruction)
        {
            StringBuilder code = new StringBuilder();
            // Stays true until the first connected target pin has been handled, so only that pin
            // emits the one-time preamble.
            bool isTargetConnected = true;

            if (2 == RepCount)
            {
                for (int outputPin = 0; outputPin < _pinDefinitions.Count; outputPin++)
                {
                    // Do only for connected outputs
                    if (_pinDefinitions[outputPin].IsTarget)
                    {
                        // Write code for accessing input and output pins
                        if (isTargetConnected)
                        {
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin].Name + ";");
                            code.AppendLine(";// Start Processing Code");
                            // With RepCount 2 this writes "AY0 = 1;". The invariant culture keeps
                            // the number's format independent of the host locale.
                            code.AppendLine("AY0 = " + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + ";");
                            code.AppendLine("NOP;");
                            code.AppendLine("SAT AR;");
                            isTargetConnected = false;
                        }
                        else // If not the first target connected init the pins corresponding to that output pin.
                        {
                            // The post-increment pairs this pin with the next one, whether or not
                            // that one is connected, and the for loop then steps past it. With
                            // pins 0 to 2 connected, pin 0 gets the preamble and pins 1 and 2 are
                            // set up together.
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin++].Name + ";");
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin].Name + ";");
                        }
                    }
                }

                // CNTR is loaded with RepCount, so the DO loop ending at the Uid-prefixed label
                // repeats until the counter expires.
                code.AppendLine("CNTR = " + RepCount.ToString(CultureInfo.InvariantCulture) + "; DO " + Uid + "_Loop UNTIL CE;");
                code.AppendLine("nop; nop;");
                code.AppendLine("nop; nop;");
                code.AppendLine("nop;");
                code.AppendLine("nop;");
                code.AppendLine(Uid + "_Loop: NOP; NOP;");
            }
            else // if (RepCount > 2)
            {
                // Taken for every RepCount other than 2, including 0 and 1. Only the first
                // connected target pin emits anything. If it is at index 0, it yields setup calls
                // for pins 0, 0, 1 and 2, and the for loop resumes at pin 3. Connected pins after
                // that add no lines.
                for (int outputPin = 0; outputPin < _pinDefinitions.Count; outputPin++)
                {
                    // Do only for connected outputs
                    if (_pinDefinitions[outputPin].IsTarget)
                    {
                        // Write code for accessing input and output pins
                        if (isTargetConnected)
                        {
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin].Name + ";");
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin++].Name + ";");
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin++].Name + ";");
                            code.AppendLine("call " + Uid + "_SetupPins_" + this._pinDefinitions[outputPin].Name + ";");
                            code.AppendLine(";// Transfer data into circular buffer");
                            code.AppendLine("nop;");
                            code.AppendLine(";// Start Processing Code");
                            code.AppendLine("AY0 = " + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + ";");
                            code.AppendLine(";// Loop for input samples");
                            code.AppendLine("nop; nop;");
                            isTargetConnected = false;
                        }
                    }
                }

                code.AppendLine("CNTR = " + RepCount.ToString(CultureInfo.InvariantCulture) + "; DO " + Uid + "_Loop UNTIL CE;");

                // Loop code to process data
                code.AppendLine("nop; nop;");
                // Sits before the loop label, so I0 is advanced by M2 on every pass of the DO
                // loop.
                code.AppendLine("modify(I0, M2); nop;");
                code.AppendLine(Uid + "_Loop: NOP; NOP;");

                // increment buffer output1 pointer by modulo
                // increment buffer output2 pointer by modulo
                code.AppendLine("modify(I13, M2); modify(I14, M2);");
                code.AppendLine("nop;");
                // Only the 46x getter passes true, so only that build gets this second trailing
                // nop.
                if (isSharc46x)
                {
                    code.AppendLine("nop;");
                }
            }
            return code.ToString();
        }
    }
}
