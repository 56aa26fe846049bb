/*
 * Generates C source text for the "Monitor RMS with Time Constant" block on two Sharc targets,
 * building on RMSWithTCAlgorithm for the pin definitions, Uid and LogCoeff table. Both explicit
 * Code properties call GetCCode, which emits one state-machine fragment per target pin. In that
 * fragment, the Start case writes one extra data-memory word and then runs the shared algorithm.
 * The size properties report the memory the host must reserve for the fragment, including that
 * extra word.
 */
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;
using System.Collections.ObjectModel;
using DortaTor.Plugins.Algorithms;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXIRMSWithTC : RMSWithTCAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Fixed at construction to LogCoeff.Length. It is the data-memory index that the Start
        /// case writes, and SizeParamMem reserves one word past it. For example, a 12-entry
        /// LogCoeff gives DataOffset 12 and SizeParamMem 13.
        /// </summary>
        private readonly int DataOffset;

        public SharcXIRMSWithTC()
        {
            DataOffset = RMSWithTCAlgorithm.LogCoeff.Length;
        }

        string ISharcXIAlgorithm.Code
        {
            get
            {

                // The ISharcXIAlgorithm variant passes ExecuteInRam false, and the
                // ISharc46xAlgorithm variant below passes true.
                return GetCCode(ExecuteInRam: false, replaceCode: string.Empty);
            }
        }

        public string CSource { get { return string.Empty; } }
        public long SizeState32Mem { get { return 1; } }
        public long SizeState48Mem { get { return 0; } }
        public long SizeParamMem { get { return DataOffset + 1; } }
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
        /// Returns a new empty collection on every read, so nothing a caller adds to it is kept.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }

        string ISharc46xAlgorithm.Code
        {
            get
            {

                return GetCCode(ExecuteInRam: true, replaceCode: string.Empty);
            }
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
        public override string Name { get { return "Monitor RMS with Time Contstant C"; } }
        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        /// <summary>
        /// Emits a block only for pins whose IsTarget is true, so it returns an empty string when
        /// there are no target pins.
        /// </summary>
        string GetCCode(bool ExecuteInRam, string replaceCode)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == false)
                    continue;

                sb.AppendLine("params.inputs[XI_RMSWithTC" + Uid + "." + _pinDefinitions[i].Name + "] = (long)(self.inputs[]);");
                sb.AppendLine("");
                sb.AppendLine("switch (params.algorithmstate[XI_RMSWithTC" + Uid + ".STATE]){");
                sb.AppendLine("case Start:");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                sb.AppendLine("");
                // Start has no break. The first pass stores 0x7FFFFFFF at dataMemory[DataOffset],
                // sets the state to Running and falls straight into the Running case, so the
                // algorithm also executes in that same call.
                sb.AppendLine("    params.dataMemory[" + DataOffset.ToString(CultureInfo.InvariantCulture) + "] = 0x7FFFFFFF;    params.algorithmstate[XI_RMSWithTC" + Uid + ".STATE] = Running;");
                sb.AppendLine("case Running:");
                sb.AppendLine("    params.ExecuteAlgorithm(RMSWithTCAlgorithm, XI_RMSWithTC" + Uid + ");");
                sb.AppendLine("	break;");
                // Any state other than Start or Running is reported through theGraph.OnError().
                sb.AppendLine("default:");
                sb.AppendLine("    theGraph.OnError();");
                sb.AppendLine("}");
                sb.AppendLine("self.outputs[] = params.outputs[XI_RMSWithTC.];");
            }

            return sb.ToString();
        }
    }
}
