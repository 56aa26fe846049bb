namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using TypeDefinitions.Plugins;

    /// <summary>Sharc XI Inverse Square Root algorithm.</summary>
    public sealed class SharcXIInverseSquareRoot : InverseSquareRootAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>Gets the SHARC XI algorithm code.</summary>
        string ISharcXIAlgorithm.Code { get => this.GetCodeSharc(); }

        /// <summary>Gets the C source code.</summary>
        public string CSource => string.Empty;

        /// <summary>Gets the 32-bit state memory size.</summary>
        public long SizeState32Mem => 0;

        /// <summary>Gets the 48-bit state memory size.</summary>
        public long SizeState48Mem => 0;

        /// <summary>Gets the parameter memory size</summary>
        public long SizeParamMem => 0;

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
        string ISharc46xAlgorithm.Code { get => this.GetCodeSharc(); }

        /// <summary>Gets the processing type of this algorithm.</summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>Gets the name of the algorithm.</summary>
        public override string Name => ("Inverse Square Root");

        /// <summary>Gets the version number of the algorithm.</summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The GetCodeSharc private method returns the algorithm code.
        /// </summary>
        /// <returns>
        /// The algorithm code.
        /// </returns>
        private string GetCodeSharc() 
        {
            // Both the SHARC XI and SHARC 46x code properties call this method, so the two targets
            // always receive identical text.
            StringBuilder str = new StringBuilder();

            // Pins are visited in definition order, and only target pins produce a section; with
            // no target pins the result is an empty string.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // Each section label is the block Uid, an underscore, the pin name and a
                    // colon, so pin names must be unique within a block for the labels to be
                    // distinct.
                    str.AppendLine("" + this.Uid + "_" + this._pinDefinitions[i].Name + ":");
                    str.AppendLine("R1 = PM(M4, I4);");
                    // F1 is the floating-point view of R1, so this divides the value just read by
                    // 64 before it is squared.
                    str.AppendLine("F1=F1/64;");
                    str.AppendLine("R1 = R1 * R1;");
                    str.AppendLine("R2=DM(M4,I4);");
                    str.AppendLine("R2 = R2*R1(SSF);");
                    str.AppendLine("R4=DM(M4,I4);");
                    str.AppendLine("R4=R4*R1(SSF);");
                    // From here the same read, multiply and copy group is emitted three times in a
                    // fixed order; each later DM read overwrites R4, so only the last group's R4
                    // survives.
                    str.AppendLine("R6=F1;");
                    str.AppendLine("R5= PM(M4, I4);");
                    str.AppendLine("R4=DM(M4,I4);");
                    str.AppendLine("R4=R4*R1(SSF);");
                    str.AppendLine("R6=F1;");
                    str.AppendLine("R5= PM(M4, I4);");
                    str.AppendLine("R4=DM(M4,I4);");
                    str.AppendLine("R4=R4*R1(SSF);");
                    str.AppendLine("R6=F1;");
                    str.AppendLine("R5= PM(M4, I4);");
                    // An empty line separates the sections of consecutive target pins in the
                    // emitted text.
                    str.AppendLine("");
                }
            }
            return str.ToString();
        }
    }
}
