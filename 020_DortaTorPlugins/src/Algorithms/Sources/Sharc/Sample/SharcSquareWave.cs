/*
 * Describes a square wave generator to the SHARC code tools, with fixed memory sizes, block
 * processing, a name, and C source for both targets from SourceCode. The generated SquareWave
 * function reads no input samples and takes only the sample count from input pin 0. For each
 * sample it outputs the stored feedback value and then calls UpdateFeedback to move it on. Its
 * running values travel in params: they are copied into State before the loop and back into params
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcSquareWave : SquareWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target and the 46x target each read the generated SquareWave text through their
        /// own Code property.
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
        /// The tool reserves two state words. The generated C copies its running values into a
        /// local array of PARAM_OFFSET_SIGN floats instead and keeps them between calls by writing
        /// them back into params.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 2L;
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
        /// Three parameter words are reserved for params, the buffer the generated function copies
        /// its running values from and back into.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 3L;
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
        /// Block matches the generated loop, which fills a whole block of output samples in each
        /// call.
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
                return "SharcXISquareWave";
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
            stringBuilder.AppendLine("void SquareWave(long sizeParams, long sizeAudioData, ParamHandleType params, AudioPin *inputAudioPins, AudioPin *outputAudioPins)");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("\tstate_handle_float stateHandle;");
            stringBuilder.AppendLine("\tparam_handle paramHandle;");
            // State is a local working copy of the running values in params; whatever
            // UpdateFeedback leaves in it is written back to params after the loop.
            stringBuilder.AppendLine("\tfloat State[PARAM_OFFSET_SIGN];");
            stringBuilder.AppendLine("\tfloat * outBufPtr = (float *)outputAudioPins[0].data;");
            // The count is taken from input pin 0 even though no input data is read, and the loop
            // writes that many samples to output pin 0.
            stringBuilder.AppendLine("\tint samples = inputAudioPins[0].sampleCount;");
            stringBuilder.AppendLine("\tparamHandle.parameterBuffer = params;");
            stringBuilder.AppendLine("\tstateHandle.data32 = State;");
            // The copy in and the copy out use the same PARAM_OFFSET_SIGN count, so the whole
            // working copy makes the round trip between blocks.
            stringBuilder.AppendLine("\tmemcpy(State, params, PARAM_OFFSET_SIGN * sizeof(float));");
            stringBuilder.AppendLine("\tfor (int i = 0; i < samples; i++)");
            stringBuilder.AppendLine("\t{");
            // The sample is taken before UpdateFeedback runs, so the first output of a block is
            // the value left by the previous block. With zero samples the loop does nothing and
            // params is rewritten unchanged.
            stringBuilder.AppendLine("\t\t*outBufPtr++ = GET_STATE_SQUARE_FEEDBACK;");
            stringBuilder.AppendLine("\t\tUpdateFeedback(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t}");
            stringBuilder.AppendLine("\tmemcpy(params, State, PARAM_OFFSET_SIGN * sizeof(float));");
            stringBuilder.AppendLine("}");
            return stringBuilder.ToString();
        }
        public SharcSquareWave()
        {
        }
    }
}
