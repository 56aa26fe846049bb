/*
 * Describes a sawtooth generator to the SHARC code tools. The class reports fixed memory sizes,
 * block processing and a name, and hands C source text from SourceCode to both targets through
 * their Code properties. The generated SawtoothWave function copies its running values from params
 * into a local stateBuffer. It then writes each output sample as the input times LFO_A plus LFO_B
 * times LFO_A, and advances the state with AddOne and then CheckIfReset. At the end it copies the
 * values back into params so the next block continues where this one stopped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcSawtoothWave : SawtoothWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target and the 46x target each read the generated C text through their own
        /// explicitly implemented Code property.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SourceCode(false, "float");
            }
        }

        /// <summary>
        /// Returns an empty string; the C text for this algorithm comes from the Code properties,
        /// and SourceType marks it as internal C.
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Five state words are reserved, but the generated function does its work in the local
        /// stateBuffer that it seeds from params.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 5L;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Four parameter words are reserved for params, which the generated function reads at the
        /// start of each block and writes back to at the end.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 4L;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Each read returns a new empty collection, so anything a caller adds to it is not kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                return SourceCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Block matches the generated loop, which handles a whole block of sampleCount samples in
        /// each call.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "SharcXISawtoothWave";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Builds the C text with AppendLine, so every emitted statement ends with its own line
        /// break.
        /// </summary>
        private static string SourceCode(bool is46Structure, string dataType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("#include <stdfix.h>");
            stringBuilder.AppendLine("void AddOne(param_handle hData, state_handle_float hState);");
            stringBuilder.AppendLine("void CheckIfReset(param_handle hData, state_handle_float hState);");
            stringBuilder.AppendLine("void SawtoothWave(long sizeParams, long sizeAudioData, ParamHandleType params, AudioPin *inputAudioPins, AudioPin *outputAudioPins)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("\tstate_handle_float stateHandle;");
            stringBuilder.AppendLine("\tparam_handle paramHandle;");
            // The buffer holds PARAM_OFFSET_DIRECTION + 1 floats, one more than the loop writes
            // back, so the last word is read from params on each call but any change to it stays
            // local.
            stringBuilder.AppendLine("\tfloat stateBuffer[PARAM_OFFSET_DIRECTION + 1];");
            stringBuilder.AppendLine("\tfloat * inBufPtr = (float *)inputAudioPins[0].data;");
            stringBuilder.AppendLine("\tfloat * outBufPtr = (float *)outputAudioPins[0].data;");
            // The sample count comes from input pin 0, and the loop writes that many samples to
            // output pin 0.
            stringBuilder.AppendLine("\tint samples = inputAudioPins[0].sampleCount;");
            stringBuilder.AppendLine("\tstateHandle.data32 = stateBuffer;");
            stringBuilder.AppendLine("\tparamHandle.parameterBuffer = params;");
            // Seeding stateBuffer from params carries the running state from the previous block
            // into this one.
            stringBuilder.AppendLine("\tmemcpy(stateBuffer, params, (PARAM_OFFSET_DIRECTION + 1) * sizeof(float));");
            stringBuilder.AppendLine("\tfor (int i = 0; i < samples; i++)");
            stringBuilder.AppendLine("\t{");
            // Both handles are pointed at params and stateBuffer again on each pass before AddOne
            // and CheckIfReset receive them.
            stringBuilder.AppendLine("\t\tparamHandle.parameterBuffer = params;");
            stringBuilder.AppendLine("\t\tstateHandle.data32 = stateBuffer;");
            // The output equals LFO_A*(in + LFO_B); with in 0.5, LFO_A 2 and LFO_B 0.25 the sample
            // is 2*0.5 + 0.25*2 = 1.5. The state is read before it is advanced, so the first
            // sample of a block uses the values saved by the previous block.
            stringBuilder.AppendLine("\t\t*(outBufPtr++) = (*(inBufPtr++) * stateBuffer[STATE_INDEX_LFO_A])");
            stringBuilder.AppendLine("\t\t\t\t\t\t\t+ (stateBuffer[STATE_INDEX_LFO_B] * stateBuffer[STATE_INDEX_LFO_A]);");
            // AddOne runs before CheckIfReset, so the reset check sees the state as AddOne left
            // it.
            stringBuilder.AppendLine("\t\tAddOne(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t\tCheckIfReset(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t}");
            // Only PARAM_OFFSET_DIRECTION floats are written back, so the word at that index in
            // params keeps its old value.
            stringBuilder.AppendLine("\tmemcpy(params, stateBuffer, PARAM_OFFSET_DIRECTION * sizeof(float));");
            stringBuilder.AppendLine("}");
            return stringBuilder.ToString();
        }

        public SharcSawtoothWave()
        {
        }
    }
}
