/*
 * Generates C source text that divides the first target input of a SignalDivideAlgorithm block by
 * each later target input, for Sharc targets. Both explicit Code properties return the same
 * GetCCode text. All memory sizes are reported as zero because the generated division keeps no
 * data between calls.
 */
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXISignalDivide : SignalDivideAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GetCCode();
            }
        }

        public string CSource { get { return string.Empty; } }
        public long SizeState32Mem { get { return 0; } }
        public long SizeState48Mem { get { return 0; } }
        public long SizeParamMem { get { return 0; } }
        public long SizeCirc32Mem { get { return 0; } }
        public long SizeCirc48Mem { get { return 0; } }
        public long SizeSIMDCirc32Mem { get { return 0; } }
        public long SizeScratchMem { get { return 0; } }
        public long SizeScratchExtPreMem { get { return 0; } }
        public long SizeScratchMemPM { get { return 0; } }
        public long SizeTableMem { get { return 0; } }
        public long SizeState32BMem { get { return 0; } }
        public long SizeState32CMem { get { return 0; } }
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }
        /// <summary>
        /// Returns a fresh empty collection per read, so nothing stored in it survives.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCCode();
            }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override string Name { get { return "Signal Divide C"; } }
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// The first target pin in _pinDefinitions order is the dividend, and the remaining target
        /// pins divide it one after another. With no target pins, only the bypass line is produced.
        /// </summary>
        private string GetCCode()
        {
            StringBuilder sb = new StringBuilder();
            bool isFirstTarget = true;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == false)
                    continue;

                if (isFirstTarget == true)
                {
                    sb.AppendLine("self.outputs[] = self.inputs[XI_SignalDivide" + Uid + "." + _pinDefinitions[i].Name + "];");
                    isFirstTarget = false;
                }
                else
                {
                    // A zero divisor skips the division and saturates the output by its current
                    // sign. An output of 0.3 becomes 1.0, while -0.3, and also exactly 0, become
                    // -1.0.
                    sb.AppendLine("if(self.inputs[XI_SignalDivide" + Uid + "." + _pinDefinitions[i].Name + "]!=0){");
                    sb.AppendLine("    self.outputs[] /= self.inputs[XI_SignalDivide" + Uid + "." + _pinDefinitions[i].Name + "];");
                    // Clamps after each division. For example, 0.5 divided by 0.25 gives 2.0,
                    // which is stored as 1.0, and -0.5 divided by 0.25 is stored as -1.0.
                    sb.AppendLine("    self.outputs[] = max(-1, min(1.0f, self.outputs[]));}");
                    sb.AppendLine("else{ self.outputs[] =  self.outputs[]>0?1.0f:-1.0f;}");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                    sb.AppendLine("");
                }
            }
            // This line is placed after all division steps, so BYPASS is checked only once the
            // output has been computed. A true BYPASS calls bypass() and returns.
            sb.AppendLine("if (self.parameters[XI_SignalDivide" + Uid + ".BYPASS]) {bypass(); return;}");

            return sb.ToString();
        }
    }
}
