namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using TypeDefinitions.Plugins;

    /// <summary>Sharc XI Logic Gate algorithm.</summary>
    public sealed class SharcXILogicGate :LogicGate, ISharcXIAlgorithm, ISharc46xAlgorithm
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
        public override string Name => ("Logic");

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
            // The first target pin only contributes its label; operations are emitted for the
            // second and later target pins, and each of those combines one more input into R1.
            bool firstTargetPin = true;
            bool loaded = false;

            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    if (firstTargetPin == true)
                    {
                        str.AppendLine("" + this.Uid + "_" + this._pinDefinitions[i].Name + ":");
                        firstTargetPin = false;
                    }
                    else
                    {
                        str.AppendLine("" + this.Uid + "" + "_" + this._pinDefinitions[i].Name + ":");
                        // A statevalue of 0 to 4 selects the gate mode; any other value leaves
                        // that pin with a label and no instructions, and R1 keeps whatever it held
                        // before.
                        if (this.statevalue == 0)
                        {
                            // Every mode reads the new operand into R8; only the first operation
                            // loads the running value into R1 through M6 and I6 before combining.
                            str.AppendLine("R8= PM(M7, I7);");
                            if (!loaded) str.AppendLine("R1= DM(M6, I6);");
                            str.AppendLine("R1=R1 AND R8;");
                            // TSTBIT sets the flag that the following conditional TOGGLE tests, so
                            // this pair must stay in this order and next to each other.
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            // Modes 0 and 1 share the same AND and differ only in whether the
                            // toggle runs on the flag being set or being clear.
                            str.AppendLine("IF FLAG_IN TOGGLE BIT 0 OF R1;");
                        }
                        else if (this.statevalue == 1)
                        {
                            str.AppendLine("R8= PM(M7, I7);");
                            if (!loaded) str.AppendLine("R1= DM(M6, I6);");
                            str.AppendLine("R1=R1 AND R8;");
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            str.AppendLine("IF NOT FLAG_IN TOGGLE BIT 0 OF R1;");
                        }
                        else if (this.statevalue == 2)
                        {
                            str.AppendLine("R8= PM(M7, I7);");
                            if (!loaded) str.AppendLine("R1= DM(M6, I6);");
                            // Modes 2 and 3 repeat the same pattern with XOR in place of AND.
                            str.AppendLine("R1=R1 XOR R8;");
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            str.AppendLine("IF FLAG_IN TOGGLE BIT 0 OF R1;");
                        }
                        else if (this.statevalue == 3)
                        {
                            str.AppendLine("R8= PM(M7, I7);");
                            if (!loaded) str.AppendLine("R1= DM(M6, I6);");
                            str.AppendLine("R1=R1 XOR R8;");
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            str.AppendLine("IF NOT FLAG_IN TOGGLE BIT 0 OF R1;");
                        }
                        else if (this.statevalue == 4)
                        {
                            str.AppendLine("R8= PM(M7, I7);");
                            if (!loaded) str.AppendLine("R1= DM(M6, I6);");
                            // Mode 4 ORs the operands and then inverts all of R1 with NOT, running
                            // the bit-0 test and toggle once before the inversion and once after
                            // it.
                            str.AppendLine("R1=R8 OR R1;");
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            str.AppendLine("IF FLAG_IN TOGGLE BIT 0 OF R1;");
                            str.AppendLine("R1=NOT R1;");
                            str.AppendLine("R5=TSTBIT 0 OF R1;");
                            str.AppendLine("IF NOT FLAG_IN TOGGLE BIT 0 OF R1;");
                        }
                        loaded = true;
                    }
                }
            }
            // This store follows the loop, so it is emitted once per block whatever the mode, and
            // writes R1 even when no section set it.
            str.AppendLine("DM(M6, I6)=R1;");
            return str.ToString();
        }
    }
}
