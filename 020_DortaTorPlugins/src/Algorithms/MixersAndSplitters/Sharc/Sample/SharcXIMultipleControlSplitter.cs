/*
 * Generates code text for a control-rate splitter that fans one control value out to RepCount
 * outputs, shaped by the selected slew type, RepCount, Uid and target pins. The constructor fills
 * SupportedSlewTypes, and each Code property then checks SelectedSlewType: TF_NONE selects the
 * no-slew generator, and every other value selects the linear one. Parameter memory is one word
 * per output, and the linear path also reserves the same count of 32-bit state. Both generators
 * special-case RepCount of 2 and otherwise emit a hardware loop whose end label is built from Uid.
 */
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Sample
{
    public sealed class SharcXIMultipleControlSplitter : MultipleControlSplitter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        // Slew types offered: none is the base splitter's default type (its TF_NONE value), so a new
        // splitter starts without slew.
        private const string SLEWNONE = "TF_NONE";
        private const string SLEWLINEAR = "SLEWLINEAR";

        public SharcXIMultipleControlSplitter()
        {
            SupportedSlewTypes = new System.Collections.ObjectModel.Collection<string>() { SLEWNONE, SLEWLINEAR };
        }

        /// <summary>
        /// Any slew type other than TF_NONE selects linear code, not only SLEWLINEAR.
        /// </summary>
        string ISharcXIAlgorithm.Code => SelectedSlewType == SLEWNONE ? GetCodeGenerationStringNoSlew("") : GetCodeGenerationStringLinear("");
        
        public string CSource => string.Empty;
        /// <summary>
        /// One parameter word per output, so RepCount of 4 reserves 4.
        /// </summary>
        public long SizeParamMem => this.RepCount;
        /// <summary>
        /// Must match the choice in the Code properties: state is reserved exactly when linear code
        /// is emitted.
        /// </summary>
        public long SizeState32Mem => SelectedSlewType == SLEWNONE ? 0 : this.RepCount;
        public long SizeState48Mem => 0;
        public long SizeCirc32Mem => 0;
        public long SizeCirc48Mem => 0;
        public long SizeSIMDCirc32Mem => 0;
        public long SizeScratchMem => 0;
        public long SizeScratchExtPreMem => 0;
        public long SizeScratchMemPM => 0;
        public long SizeTableMem => 0;
        public long SizeState32BMem => 0;
        public long SizeState32CMem => 0;

        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        public System.Collections.Generic.ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Same selection as the XI property, but passes is46x as true.
        /// </summary>
        string ISharc46xAlgorithm.Code => SelectedSlewType == SLEWNONE ? GetCodeGenerationStringNoSlew("", true) : GetCodeGenerationStringLinear("", true);

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Splitter (Control-rate)";

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// For RepCount of 2, each target pin gets a load from Uid.pin, two stores through I1 and a
        /// DM store, then one return.
        /// </summary>
        string GetCodeGenerationStringNoSlew(string padding, bool is46x = false)
        {
            StringBuilder code = new StringBuilder();
            if (RepCount == 2)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        code.AppendLine("R9 = DM(" + Uid + "." + _pinDefinitions[i].Name + ");");
                        code.AppendLine("M[I1, M1] = R9;");
                        code.AppendLine("M[I1, M1] = R9;");
                        code.AppendLine("DM() = R0;");
                    }
                code.AppendLine("RTS;");
            }
            else
            {
                // Every target pin is loaded first, then one shared loop follows.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        code.AppendLine("R9 = DM(" + Uid + "." + _pinDefinitions[i].Name + ");");
                    }

                // The loop runs RepCount times; the end label comes from Uid, so two blocks get
                // distinct labels only if their Uids differ.
                code.AppendLine("CNTR = " + this.RepCount.ToString() + ", DO " + Uid + "_End UNTIL CE;");

                code.AppendLine("R0 = dm(i0, m1), R8 = dm(i1, m0);");
                code.AppendLine("m[i1, m1] = R8;");

                // The label sits on this store, which closes the loop body.
                code.AppendLine(Uid + "_End:	DM(i0, m2) = R0;");
            }

            return code.ToString();
        }

        /// <summary>
        /// For RepCount of 2, each target pin gets nine lines, followed by two stores, a return and
        /// a rotate; other counts use a loop of RepCount - 1 passes.
        /// </summary>
        string GetCodeGenerationStringLinear(string padding, bool is46x = false)
        {
            StringBuilder code = new StringBuilder();
            if (RepCount == 2)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        code.AppendLine("R0 = DM(" + Uid + "." + _pinDefinitions[i].Name + ");");
                        code.AppendLine("R1 = DM(" + Uid + "." + _pinDefinitions[i].Name + ");");
                        code.AppendLine("SR = lshift R0 by 1 (hi);");
                        code.AppendLine("SR = rot SR by 16;");
                        code.AppendLine("AY0 = DM(I15, M1);");
                        code.AppendLine("AF = SR1 - AY0, AY0 = DM(I15 ,M1);");
                        code.AppendLine("SR1 = AR + R1;");
                        code.AppendLine("DM(I15, M2) = SR1;");
                        code.AppendLine("M[I1, M1] = AY0;");
                    }
                code.AppendLine("M[I1, M1] = SR1;");
                code.AppendLine("M[I1, M0] = SR0;");
                code.AppendLine("RTS;");
                code.AppendLine("SR = rot SR by 16;");
                // is46x is read only here, and it adds one more rotate line to the 46x output.
                if (is46x)
                {
                    code.AppendLine("SR = rot SR by 16;");
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        code.AppendLine("R0 = DM(" + Uid + "." + _pinDefinitions[i].Name + ");");
                        code.AppendLine("AY0 = DM(I15, M1);");
                        // Formats RepCount - 1 with the current culture, so RepCount of 4 writes
                        // "M2 = 3*0x7FFFFF;".
                        code.AppendLine("M2 = " + (RepCount - 1).ToString(System.Globalization.CultureInfo.CurrentCulture) + "*0x7FFFFF;");
                        code.AppendLine("AR = DM(i0, m1), SR0 = DM(i1, m0);");
                        code.AppendLine("SR1 = AR + R1;");
                        code.AppendLine("DM(I15, M2) = SR1;");
                        code.AppendLine("m[i1, m1] = SR0;");
                    }

                // RepCount of 4 gives a count of 3, one less than the no-slew loop uses.
                code.AppendLine("CNTR = " + (RepCount - 1).ToString(System.Globalization.CultureInfo.CurrentCulture) + ", DO " + Uid + "_End UNTIL CE;");

                code.AppendLine("DM(I1, M0) = R0;");
                code.AppendLine("AR = SR1;");
                code.AppendLine("DM(I15, M2) = SR1;");

                // The Uid-based label marks this line as the end of the loop body.
                code.AppendLine(Uid + "_End:    SR1 = lshift AR by 1 (hi);");
                // Written after the loop with the full RepCount, so RepCount of 4 gives "M2 =
                // 4*0x7FFFFF;".
                code.AppendLine("M2 = " + this.RepCount.ToString() + "*0x7FFFFF;");
                code.AppendLine("AR = AY0;");
                code.AppendLine("I15 = I15;");
            }

            return code.ToString();
        }
    }

}
