/*
 * Generates C source text for a SignalInvertAlgorithm block on Sharc targets. For each target pin,
 * the code copies the input to the output and quantizes it by a step built from a parameter. The
 * step is stored in, and read back from, the data-memory slot at State.STATE_STEP within the same
 * fragment. One word each of 32-bit state memory and parameter memory is reserved, and all other
 * sizes are zero.
 */
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXISignalInvert : SignalInvertAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GetCCode();
            }
        }

        public string CSource { get { return string.Empty; } }
        public long SizeState32Mem { get { return 1; } }
        public long SizeState48Mem { get { return 0; } }
        public long SizeParamMem { get { return 1; } }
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
        /// Returns a new empty collection each time, so caller changes are not retained.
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
        public override string Name { get { return "Signal Invert C"; } }
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// Emits one quantizing fragment per target pin and has no bypass check. It returns an
        /// empty string when no pin is a target.
        /// </summary>
        private string GetCCode()
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == false)
                    continue;

                sb.AppendLine("self.outputs[] = self.inputs[XI_SignalInvert" + Uid + "." + _pinDefinitions[i].Name + "];");
                // StepSize is formatted with InvariantCulture, so the text of the parameter index
                // does not follow the machine's locale.
                sb.AppendLine("params.dataMemory[State.STATE_STEP] =self.parameters[XI_SignalInvert.INVERT" + SignalInvertAlgorithm.StepSize.ToString(CultureInfo.InvariantCulture) + "] + 0.5f;");
                // The parameter plus 0.5 is the multiplier. Multiplying, truncating toward zero,
                // then dividing back snaps the output toward zero onto multiples of 1/step. For
                // example, a parameter of 3 gives a step of 3.5: an input of 0.5 becomes
                // trunc(1.75) = 1 and then about 0.286, and -0.5 becomes about -0.286.
                sb.AppendLine("self.outputs[] = (int)trunc(self.outputs[] * params.dataMemory[State.STATE_STEP]);");
                sb.AppendLine("self.outputs[] /= params.dataMemory[State.STATE_STEP];");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
            }

            return sb.ToString();
        }
    }
}
