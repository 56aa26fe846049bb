namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using TypeDefinitions.Plugins;

    /// <summary>Sharc XI Buffer algorithm.</summary>
    public sealed class SharcXIBufferGate : BufferGate, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>Gets the SHARC XI algorithm code.</summary>
        string ISharcXIAlgorithm.Code { get => this.GetCodeSharc(false, string.Empty); }

        /// <summary>Gets the C source code.</summary>
        public string CSource => string.Empty;

        /// <summary>Gets the parameter memory size</summary>
        public long SizeParamMem => 1;

        /// <summary>Gets the 32-bit state memory size.</summary>
        public long SizeState32Mem => 0;

        /// <summary>Gets the 48-bit state memory size.</summary>
        public long SizeState48Mem => 0;

        /// <summary>Gets the 32-bit circular buffer memory size.</summary>
        public long SizeCirc32Mem => 0;

        /// <summary>Gets the 48-bit circular buffer memory size.</summary>
        public long SizeCirc48Mem => 0;

        /// <summary>Gets the 32-bit SIMD circular buffer memory size.</summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>Gets the scratch memory size.</summary>
        public long SizeScratchMem => 0;

        /// <summary>Gets the scratch memory size.</summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>Gets the scratch memory size.</summary>
        public long SizeScratchMemPM => 0;

        /// <summary>Gets required table memory size.</summary>
        public long SizeTableMem => 0;

        /// <summary>Gets required 32B data state memory size.</summary>
        public long SizeState32BMem => 0;

        /// <summary>Gets required 32C data state memory size.</summary>
        public long SizeState32CMem => 0;

        /// <summary>Gets the algorithm source.</summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>Gets the initial property Ids of the algorithms.</summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>Gets the SHARC 46x algorithm code.</summary>
        string ISharc46xAlgorithm.Code { get => this.GetCodeSharc(true, string.Empty); }

        /// <summary>Gets the processing type of this algorithm.</summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>Gets the name of the algorithm.</summary>
        public override string Name => ("Buffer");

        /// <summary>Gets the version number of the algorithm.</summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The GetCodeSharc private method returns the algorithm code.
        /// </summary>
        /// <returns>
        /// The algorithm code.
        /// </returns>
        private string GetCodeSharc(bool OmitCast, string CastPrecision) 
        {
            StringBuilder str = new StringBuilder();

            // Both branches of this flag append the same two lines, so the first target pin and
            // every later one produce identical code.
            bool firstTargetPin = true;
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // Every target pin gets a label, the first one included, unlike the condition
                    // and logic blocks.
                    str.AppendLine("" + this.Uid + "_" + this._pinDefinitions[i].Name + ":");
                    if (firstTargetPin == true)
                    {
                        // Each section copies one word read through M7 and I7 into the location
                        // addressed by M6 and I6, with R8 holding the value in between.
                        str.AppendLine("R8= PM(M7, I7);");
                        str.AppendLine("DM(M6, I6)=R8;");
                        firstTargetPin = false;
                    }
                    else
                    {
                        str.AppendLine("R8= PM(M7, I7);");
                        str.AppendLine("DM(M6, I6)=R8;");
                    }
                }
            }
            // This read comes after the loop, so it is emitted once per block even when no pin is
            // a target, and R1 then holds whatever M6 and I6 address.
            str.AppendLine("R1= DM(M6, I6);");
            return str.ToString();
        }
    }
}
