/*
 * Generates C source text that subtracts each later target input of a SignalSubtractAlgorithm
 * block from the first, for Sharc targets. Both explicit Code properties return the same GetCCode
 * text. All memory sizes are reported as zero, consistent with generated code that keeps nothing
 * in data memory.
 */
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXISignalSubtract : SignalSubtractAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
        /// Returns a new empty collection on each read, so caller changes are dropped.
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
        public override string Name { get { return "Signal Subtract C"; } }
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// The first target pin in _pinDefinitions order is the minuend, and every other target pin
        /// is subtracted in turn. With no target pins, only the bypass line is emitted.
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
                    sb.AppendLine("self.outputs[] = self.inputs[XI_SignalSubtract" + Uid + "." + _pinDefinitions[i].Name + "];");
                    isFirstTarget = false;
                }
                else
                {
                    // No clamp line is emitted after a subtraction. Inputs 0.5, 0.2 and 0.1 give
                    // 0.2, while 0.5 minus -0.8 leaves 1.3 in the output.
                    sb.AppendLine("self.outputs[] -= self.inputs[XI_SignalSubtract" + Uid + "." + _pinDefinitions[i].Name + "];");
                    sb.AppendLine("");
                }
            }
            // This line comes after the loop, so the generated code computes the difference before
            // testing BYPASS. A true BYPASS calls bypass() and returns.
            sb.AppendLine("if (self.parameters[XI_SignalSubtract" + Uid + ".BYPASS]) {bypass(); return;}");

            return sb.ToString();
        }
    }
}
