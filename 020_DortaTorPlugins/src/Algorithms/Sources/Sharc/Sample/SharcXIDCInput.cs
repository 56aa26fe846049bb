/*
 * Describes a DC input block to the SHARC code tools. It reserves one parameter word and no state,
 * scratch, circular or table memory, and reports block processing under the name SharcXIDCInput.
 * Both Code getters call the same parameterless SourceCode, so the XI and 46x targets receive
 * identical text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcXIDCInput : DCInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target reads the generated text here, and the 46x target reads the same text
        /// through its own Code property.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return SourceCode();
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
        /// No state memory is reserved, so nothing is kept for this block from one call to the
        /// next.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 0L;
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
        /// One parameter word is reserved for params.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 1L;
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
                return SourceCode();
            }
        }

        /// <summary>
        /// Block processing means the host calls the generated function once for each block of
        /// samples.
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
                return "SharcXIDCInput";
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
        /// Emits the stdfix.h include and the DCInput signature line, each followed by a line break
        /// from AppendLine.
        /// </summary>
        private static string SourceCode()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("#include <stdfix.h>");
            stringBuilder.AppendLine("void DCInput(long sizeParams, long sizeAudioData, ParamHandleType params, AudioPin *inputAudioPins, AudioPin *outputAudioPins)");
            return stringBuilder.ToString();
        }

        public SharcXIDCInput()
        {
        }
    }
}
