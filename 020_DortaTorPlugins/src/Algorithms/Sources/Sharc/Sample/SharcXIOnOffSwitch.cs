/*
 * Describes an on/off switch block to the SHARC code tools. It reserves one parameter word and no
 * state or other memory, and reports block processing under the name SharcXIOnOffSwitch. It
 * supplies C text from SourceCode to the XI and 46x targets through their separate Code
 * properties. The text is the stdfix.h include followed by the OnOffSwitch signature line.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class SharcXIOnOffSwitch : OnOffSwitchAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target reads the generated text here, and the 46x target reads it through its own
        /// Code property further down.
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
                return SourceCode(true, string.Empty);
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
                return "SharcXIOnOffSwitch";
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
        /// Appends two lines, the include and the OnOffSwitch signature, each ending with a line
        /// break from AppendLine.
        /// </summary>
        private static string SourceCode(bool is46Structure, string dataType)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("#include <stdfix.h>");
            stringBuilder.AppendLine("void OnOffSwitch(long sizeParams, long sizeAudioData, ParamHandleType params, AudioPin *inputAudioPins, AudioPin *outputAudioPins)");
            return stringBuilder.ToString();
        }

        public SharcXIOnOffSwitch()
        {
        }

    }
}
