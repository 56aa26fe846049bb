/*
 * Static defaults shared by plugins: block sizes, sampling frequency, repeat count, canvas size,
 * per-category channel and stage limits, and the names of properties looked up by string. Each
 * getter returns a fixed literal on every read, except Version, which forwards to
 * AssemblyHelper.Version.
 */
using DortaTor.TypeDefinitions.Types.Assembly;

namespace DortaTor.TypeDefinitions.Plugins
{
    public static class PluginDefaults
    {
        /// <summary>
        /// Properties rather than const fields, so a changed value reaches dependent assemblies
        /// without recompiling them.
        /// </summary>
        public static uint BlockSize
        {
            get
            {
                return 64;
            }
        }

        /// <summary>
        /// Twice BlockSize: 128 against 64.
        /// </summary>
        public static uint BlockSizeADAU1472
        {
            get
            {
                return 128;
            }
        }

        public static uint SamplingFrequency
        {
            get
            {
                return 48000;
            }
        }

        public static uint RepeatCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Read from AssemblyHelper on each access rather than cached.
        /// </summary>
        public static string Version
        {
            get
            {
                return AssemblyHelper.Version;
            }
        }

        /// <summary>
        /// Name of the property holding an algorithm's chosen precision, and its two common values.
        /// </summary>
        public static string AlgorithmPrecisionType => "PrecisionType";

        public static string DoublePrecisionType => "Double";

        public static string FloatPrecisionType => "Float";

        /// <summary>
        /// Names of the text-in EQ's stage-count and channel-count properties (the stage-count
        /// parameter is taken from the property whose name contains StageCount) and of its
        /// filter-type list.
        /// </summary>
        public static string Db => "NumberOfStages";

        public static string StageCount => "Stages";

        public static string ChannelsCount => "NumberOfChannels";

        public static string Filter => "FilterType";

        public static uint CanvasHeight
        {
            get
            {
                return 1080u;
            }
        }

        public static uint CanvasWidth
        {
            get
            {
                return 1920u;
            }
        }

        /// <summary>
        /// The three channel limits and FilterMaxStages each return 20. Each is its own literal, so
        /// changing one leaves the others as they are.
        /// </summary>
        public static uint ArithmeticAndLogicMaxChannels
        {
            get
            {
                return 20u;
            }
        }

        public static uint MixersAndSplittersMaxChannels
        {
            get
            {
                return 20u;
            }
        }

        public static uint FilterMaxChannels
        {
            get
            {
                return 20u;
            }
        }

        public static uint FilterMaxStages
        {
            get
            {
                return 20u;
            }
        }
    }
}
