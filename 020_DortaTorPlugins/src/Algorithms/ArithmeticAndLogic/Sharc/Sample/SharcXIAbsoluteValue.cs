namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using TypeDefinitions.Plugins;

    /// <summary>Sharc XI Absolute Value algorithm.</summary>
    public sealed class SharcXIAbsoluteValue : AbsoluteValueAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
        public override string Name => ("Absolute Value");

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
            // Every target pin gets its own labelled section, in pin definition order; when no pin
            // is a target the string is empty.
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // The label joins the Uid and the pin name with an underscore, so two pins
                    // with the same name would give the assembler duplicate labels.
                    str.AppendLine("" + this.Uid + "_" + this._pinDefinitions[i].Name + ":");
                    // The absolute value is taken on the operand read through M4 and I4 and is
                    // written back through the same pair on the next line.
                    str.AppendLine("R1 = ABS DM(M4,I4);");
                    // The result goes back through M4 and I4 rather than to a separate output
                    // pointer, so the section uses no memory of its own, which matches every size
                    // property returning zero.
                    str.AppendLine("DM(M4,I4) = R1;");
                }
            }
            return str.ToString();
        }
    }
}
