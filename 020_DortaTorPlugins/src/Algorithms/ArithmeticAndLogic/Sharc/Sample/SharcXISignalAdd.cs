/*
 * Generates C source text that sums the target input pins of a SignalAddAlgorithm block on Sharc
 * targets. Both explicit Code properties return the same GetCCode text. Every memory size is
 * reported as zero, which matches generated code that never touches data memory.
 */
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXISignalAdd : SignalAddAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
        /// Returns a new empty collection on each read, so additions by callers are lost.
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
        public override string Name { get { return "Signal Add C"; } }
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// Assigns the first target pin's input to the output and adds each later target input in
        /// pin order. With no target pins, only the bypass line is emitted.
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
                    sb.AppendLine("self.outputs[] = self.inputs[XI_SignalAdd" + Uid + "." + _pinDefinitions[i].Name + "];");
                    isFirstTarget = false;
                }
                else
                {
                    sb.AppendLine("self.outputs[] += self.inputs[XI_SignalAdd" + Uid + "." + _pinDefinitions[i].Name + "];");
                    // The clamp follows each addition, so the running sum is held to -1..1 at
                    // every step. For inputs 0.8, 0.6 and -0.5, the output goes 0.8, then 1.4
                    // clamped to 1.0, then 0.5, rather than the raw sum of 0.9.
                    sb.AppendLine("self.outputs[] = max(-1, min(1.0f, self.outputs[]));");
                }
            }
            // This line is appended after the loop, so the generated code has already written the
            // output before it tests BYPASS. A true BYPASS calls bypass() and returns.
            sb.AppendLine("if (self.parameters[XI_SignalAdd" + Uid + ".BYPASS]) {bypass(); return;}");

            return sb.ToString();
        }
    }
}
