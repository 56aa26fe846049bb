/*
 * Builds, as text lines, the SHARC code for a block-rate merger from the inherited pin list,
 * RepCount and Uid. Both explicit Code properties route into one generator, while every
 * memory-size property reports zero, so the block reserves no memory of any kind. The generator
 * walks the target pins in list order, writing a SET_CSTACK line for each, and finishes with one
 * effect call and a return; when RepCount is not 2 it first writes a scaling line.
 */
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Sample
{
    public sealed class SharcXIMerger : MergerAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Explicit implementation, so this Code is reachable only through an ISharcXIAlgorithm
        /// reference; the ISharc46xAlgorithm one below is a separate member.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetCodeGenerationString(false, "");

        public string CSource => string.Empty;
        
        public long SizeState32Mem => 0;
        public long SizeState48Mem => 0;
        public long SizeParamMem => 0;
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

        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Mixer (SHARC XI)";
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// A new empty collection is made on every read, so anything a caller adds is not kept.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        string ISharc46xAlgorithm.Code => GetCodeGenerationString(true, "");

        /// <summary>
        /// Output depends only on RepCount, Uid and the order and IsTarget flags of
        /// _pinDefinitions; non-target pins emit nothing, and with no target pins only the call and
        /// return lines are written.
        /// </summary>
        string GetCodeGenerationString(bool is46x, string padding)
        {
            StringBuilder code = new StringBuilder();
            // Stays true until the first target pin has been written, which separates the first
            // pin from all later ones.
            bool firstPassComplete = true;
            // Exactly two inputs skip the scaling line; any other RepCount, including 1, takes the
            // else branch.
            if (RepCount == 2)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstPassComplete)
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            firstPassComplete = false;
                        }
                        else
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                        }
                    }
                // The effect call and return are written once, after all pins.
                code.AppendLine("CALL_EFFECT(R0, R2);");
                code.AppendLine("RTS;");
            }
            else
            {
                // The reciprocal is formatted with the invariant culture, so the decimal
                // separator is always a point. RepCount of 4 gives "AR = 0.25*0x7FFFFF;".
                code.AppendLine("AR = " + (1.0 / RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "*0x7FFFFF;");

                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstPassComplete)
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            firstPassComplete = false;
                        }
                        else
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            // Only pins after the first get this accumulate line, so three target
                            // pins give SET_CSTACK, SET_CSTACK, accumulate, SET_CSTACK,
                            // accumulate.
                            code.AppendLine("AR = AR + *0x7FFFFF;");
                        }
                    }
                code.AppendLine("CALL_EFFECT(R0, R2);");
                code.AppendLine("RTS;");
            }

            return code.ToString();
        }
    }
}
