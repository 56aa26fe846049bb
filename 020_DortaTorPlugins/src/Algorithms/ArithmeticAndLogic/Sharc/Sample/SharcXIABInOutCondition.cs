namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using TypeDefinitions.Plugins;

    /// <summary>Sharc XI Inout Condition algorithm.</summary>
    public sealed class SharcXIABInOutCondition : ABInOutAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>Gets the SHARC XI algorithm code.</summary>
        string ISharcXIAlgorithm.Code { get => this.GetCodeSharc(false, string.Empty); }

        /// <summary>Gets the C source code.</summary>
        public string CSource => string.Empty;

        /// <summary>Gets the parameter memory size</summary>
        public long SizeParamMem => 0;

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

        /// <summary>Gets the compute reference.</summary>
        public override String ComputeReference => string.Empty;

        /// <summary>Gets the name of the algorithm.</summary>
        public override string Name => ("Condition");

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
            // The OmitCast and CastPrecision arguments differ between the two code properties but
            // are never read, so both processor targets get identical text.
            StringBuilder str = new StringBuilder();

            // This flag marks the first target pin, which gets only its label; every later target
            // pin also gets the read and the conditional jump.
            bool flages = true;
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {

                    if (flages == true)
                    {
                        // The first target section holds no instructions and falls straight
                        // through into the next label.
                        str.AppendLine("" + this.Uid + "_" + this._pinDefinitions[i].Name + ":");
                        flages = false;
                    }
                    else
                    {
                        str.AppendLine("" + this.Uid + "" + "_" + this._pinDefinitions[i].Name + ":");
                        // R10 is loaded and then passed through the ALU, so the jump condition
                        // rests on flags set from the value read.
                        str.AppendLine("R10 = PM(M4,I4);");
                        str.AppendLine("R10 = PASS R10;");
                        // A statevalue of 0 to 3 picks EQ, NE, LT or GT; any other value emits the
                        // label and the read with no jump at all.
                        if (this.statevalue == 0)
                        {
                            str.AppendLine("IF EQ JUMP SKIP6;");
                            // A NOP follows every jump, so the instruction after the jump stays a
                            // NOP whichever branch is taken.
                            str.AppendLine("NOP;");
                        }
                        else if (this.statevalue == 1)
                        {
                            str.AppendLine("IF NE JUMP SKIP6;");
                            str.AppendLine("NOP;");
                        }
                        else if (this.statevalue == 2)
                        {
                            str.AppendLine("IF LT JUMP SKIP6;");
                            str.AppendLine("NOP;");
                        }
                        else if (this.statevalue == 3)
                        {
                            str.AppendLine("IF GT JUMP SKIP6;");
                            str.AppendLine("NOP;");
                        }
                    }

                }
            }
            return str.ToString();
        }
    }
}
