/*
 * Generates code text for a block-rate mixer without slew, reading pins, RepCount and Uid from the
 * base class. Both Code properties call one generator, and the block reserves a single parameter
 * word and no other memory. For each target pin in list order, the generator writes a SET_CSTACK
 * line followed by a load into AR for the first pin, or an accumulate into AR for every later pin.
 * One effect call and a return close the code.
 */
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Sample
{
    public sealed class SharcXISingleControlMixerNoSlew : SingleControlMixerNoSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code => GetCodeGenerationString(false, "");

        public string CSource => string.Empty;
        /// <summary>
        /// One parameter word whatever the number of inputs.
        /// </summary>
        public long SizeParamMem => 1;
        public long SizeState32Mem => 0;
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

        /// <summary>
        /// A new empty collection is made on every read.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        string ISharc46xAlgorithm.Code => GetCodeGenerationString(true, "");

        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Mixer No Slew (SHARC XI)";
        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// Both RepCount branches write the same line sequence; three target pins give SET_CSTACK,
        /// AR load, SET_CSTACK, accumulate, SET_CSTACK, accumulate, then CALL_EFFECT and RTS.
        /// </summary>
        string GetCodeGenerationString(bool is46x, string padding)
        {
            var code = new StringBuilder();
            // True until the first target pin is written, which decides whether a pin loads AR or
            // adds to it.
            bool firstPassComplete = true;
            // For two inputs the first pin starts AR and the later pins add the accumulate line.
            if (RepCount == 2)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstPassComplete)
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            code.AppendLine("AR = *0x7FFFFF;");
                            firstPassComplete = false;
                        }
                        else
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            code.AppendLine("AR = AR + *0x7FFFFF;");
                        }
                    }
                code.AppendLine("CALL_EFFECT(R0, R2);");
                code.AppendLine("RTS;");
            }
            else
            {
                // Taken for every RepCount other than 2, including 0 and 1.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                    if (_pinDefinitions[i].IsTarget)
                    {
                        if (firstPassComplete)
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            code.AppendLine("AR = *0x7FFFFF;");
                            firstPassComplete = false;
                        }
                        else
                        {
                            code.AppendLine("SET_CSTACK(" + Uid + "." + _pinDefinitions[i].Name + ");");
                            code.AppendLine("AR = AR + *0x7FFFFF;");
                        }
                    }
                // Written once after all pins, even when no pin is a target.
                code.AppendLine("CALL_EFFECT(R0, R2);");
                code.AppendLine("RTS;");
            }

            return code.ToString();
        }
    }
}
