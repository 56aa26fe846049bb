/*
 * Describes a triangle wave generator to the SHARC code tools, with fixed memory sizes, block
 * processing, a name, and C source for both targets from SourceCode. The generated TriangleWave
 * function seeds a local stateBuffer from params and scales each input sample by LFO_A with an
 * LFO_B offset. After each sample it advances the state with AddOne and then CheckIfReset, and at
 * the end it copies the running values back into params for the next block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcTriangleWave : TriangleWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target and the 46x target each read the generated TriangleWave text through their
        /// own explicitly implemented Code property.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SourceCode(false, "float");
            }
        }

        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Five state words are reserved, while the generated function works in a local stateBuffer
        /// seeded from params.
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
        /// start of each block and partly writes back to at the end.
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
        /// Block matches the generated loop, which handles sampleCount samples in each call.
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
                return "SharcXITriangleWave";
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
            stringBuilder.AppendLine("void TriangleWave(long sizeParams, long sizeAudioData, ParamHandleType params, AudioPin *inputAudioPins, AudioPin *outputAudioPins)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("\tstate_handle_float stateHandle;");
            stringBuilder.AppendLine("\tparam_handle paramHandle;");
            // One float more than the loop writes back: the word at PARAM_OFFSET_DIRECTION is read
            // from params on each call, but changes to it stay local.
            stringBuilder.AppendLine("\tfloat stateBuffer[PARAM_OFFSET_DIRECTION+1];");
            stringBuilder.AppendLine("\tfloat * inBufPtr = (float *)inputAudioPins[0].data;");
            stringBuilder.AppendLine("\tfloat * outBufPtr = (float *)outputAudioPins[0].data;");
            stringBuilder.AppendLine("\tint samples = inputAudioPins[0].sampleCount;");
            stringBuilder.AppendLine("\tstateHandle.data32 = stateBuffer;");
            stringBuilder.AppendLine("\tparamHandle.parameterBuffer = params;");
            // Copying params in first carries the running state from the previous block into this
            // one.
            stringBuilder.AppendLine("\tmemcpy(stateBuffer,params,(PARAM_OFFSET_DIRECTION+1)*sizeof(float));");
            stringBuilder.AppendLine("\tfor (int i=0; i < samples; i++)");
            stringBuilder.AppendLine("\t{");
            // Only stateHandle is pointed at stateBuffer again on each pass; paramHandle keeps the
            // value it was given before the loop.
            stringBuilder.AppendLine("\t\tstateHandle.data32 = stateBuffer;");
            // The output equals LFO_A*(in + LFO_B); with in -0.25, LFO_A 0.5 and LFO_B 1 the
            // sample is -0.125 + 0.5 = 0.375. The state is read before AddOne and CheckIfReset
            // advance it, in that order.
            stringBuilder.AppendLine("\t\t*(outBufPtr++) = (*(inBufPtr++)*stateBuffer[STATE_INDEX_LFO_A])");
            stringBuilder.AppendLine("\t\t\t\t\t\t\t+(stateBuffer[STATE_INDEX_LFO_B]*stateBuffer[STATE_INDEX_LFO_A]);");
            stringBuilder.AppendLine("\t\tAddOne(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t\tCheckIfReset(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t}");
            // Writing back PARAM_OFFSET_DIRECTION floats leaves the word at that index in params
            // as it was.
            stringBuilder.AppendLine("\tmemcpy(params, stateBuffer, PARAM_OFFSET_DIRECTION*sizeof(float));");
            stringBuilder.AppendLine("}");
            return stringBuilder.ToString();
        }
        public SharcTriangleWave()
        {
        }
    }
}
