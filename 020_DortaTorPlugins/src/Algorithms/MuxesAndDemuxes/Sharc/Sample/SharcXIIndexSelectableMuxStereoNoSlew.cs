using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    /// <summary>
    /// Stereo multiplexer without slew. The constructor turns off slew support, and all memory
    /// sizes are zero.
    /// </summary>
    public sealed class SharcXIIndexSelectableMuxStereoNoSlew : IndexSelectableMuxStereoNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXIIndexSelectableMuxStereoNoSlew() : base()
        {
            // Set after the base constructor runs, so this overrides whatever value the base class
            // assigned.
            this.SlewTypeSupported = false;
        }


        /// <summary>
        /// Sharc Assembly code to be implemented
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return BuildCode(false, "nop");
            }
        }

		public string CSource => string.Empty;

		public long SizeParamMem => 0L;

		public long SizeState32Mem => 0L;

		public long SizeState48Mem => 0L;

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

        public override string Name => "SharcXIIndexSelectableMuxStereoNoSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private string BuildCode(bool isSharc46x, string parallelInstruction)
        {
            StringBuilder code = new StringBuilder();
            bool isTargetConnected = true;
            // For RepCount 2 this is emitted as "AY0 = 1;".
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
                        code.AppendLine("AY0 = " + AY0.ToString() + ";");
                        code.AppendLine("SAT AR;");
                        code.AppendLine("NOP;");
                        isTargetConnected = false;
                    }
                    else if (instancePin + 1 < _pinDefinitions.Count) // Second ch input data and ouput data
                    {
                        // The post-increment pairs this pin with the next one, whether or not the
                        // next one is connected, and the for loop then skips past it. A final pin
                        // with no pin after it to pair with is skipped.
                        code.AppendLine("call " + Uid + "_SetupPins_" + _pinDefinitions[instancePin++].Name + ";");
                        code.AppendLine("call " + Uid + "_SetupPins_" + _pinDefinitions[instancePin].Name + ";");
                        code.AppendLine(";// Execute default Algorithm Code");
                        // Emitted once for each later pin pair. I13 moves back by a fixed 4, while
                        // I14 advances by M2.
                        code.AppendLine("modify(I13, -4); modify(I14, M2);");
                        code.AppendLine(";// End of Instance Code Execution");
                    }
                }
            }

            return code.ToString();
        }
    }
}
