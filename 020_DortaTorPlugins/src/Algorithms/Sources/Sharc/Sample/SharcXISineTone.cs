/*
 * Describes a sine tone block to the SHARC code tools, with two state words, three parameter
 * words, block processing, and C source for both targets from SourceCode. The generated SineTone
 * function adds a running value, fSineValue, to each input sample and calls UpdateSineValue after
 * each one to advance it. Unlike the other generated functions here, it takes the sample count,
 * the handles and plain float pointers directly instead of AudioPin arrays. It returns at once if
 * either handle is zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcXISineTone : SineToneNoGainAndPhaseAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target and the 46x target each read the generated SineTone text through their own
        /// Code property.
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
        /// Two state words are reserved; the generated function reaches them through
        /// stateHandle.data32, and returns at once if that pointer is zero.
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
        /// Three parameter words are reserved for the block, reached in the generated code through
        /// paramHandle.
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
                return "SharcXISineTone";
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
            stringBuilder.AppendLine("#include \"sine_tone_lut_table.h\"");
            // fSineValue is a file-scope global that starts at 0. The first sample ever produced
            // is therefore the input unchanged, and the value carries over between calls without
            // going through params.
            stringBuilder.AppendLine("float fSineValue = 0;");
            stringBuilder.AppendLine("void UpdateSineValue(param_handle hData, state_handle_float hState);");
            // The loop count is sizeAudioData, and out and in must each point to at least that
            // many floats.
            stringBuilder.AppendLine("void SineTone(unsigned int sizeAudioData, state_handle_float stateHandle, param_handle paramHandle, float *out, float *in)");
            stringBuilder.AppendLine("{");
            // Either early return leaves the output buffer untouched and skips UpdateSineValue, so
            // fSineValue does not advance for that block.
            stringBuilder.AppendLine("\tif (paramHandle == 0) return;");
            stringBuilder.AppendLine("\tif (stateHandle.data32 == 0) return;");
            stringBuilder.AppendLine("\tunsigned int ui;");
            // The counter is unsigned, so a sizeAudioData of 0 runs no iterations and writes
            // nothing.
            stringBuilder.AppendLine("\tfor (ui = 0; ui < sizeAudioData; ui++)");
            stringBuilder.AppendLine("\t{");
            // Each sample adds the current fSineValue to the input, and the value is then
            // advanced so the next sample uses the next step of the tone.
            stringBuilder.AppendLine("\t\t*out++ = *in++ + fSineValue;");
            stringBuilder.AppendLine("\t\tUpdateSineValue(paramHandle, stateHandle);");
            stringBuilder.AppendLine("\t}");
            stringBuilder.AppendLine("}");
            return stringBuilder.ToString();
        }

        public SharcXISineTone()
        {
        }
    }
}
