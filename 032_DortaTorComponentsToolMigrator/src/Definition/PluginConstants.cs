using System;

namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// Fixed names of transport plugins and of properties that are matched by exact string, so
    /// changing any text breaks that match.
    /// </summary>
    public static class PluginConstants
    {
        /// <summary>
        /// Constant for PC based transport
        /// </summary>
        public static string PCPlugin
        {
            get
            {
                // Convert.ToString on a string returns the same string, so each getter gives back
                // just the literal it holds.
                return Convert.ToString("DortaTor.Plugins.Controllers.PC");
            }
        }

        /// <summary>
        /// Constant for uC based transport (USBi)
        /// </summary>
        public static string USBiPlugin
        {
            get
            {
                return Convert.ToString("USBi");
            }
        }

        /// <summary>
        /// Constant for PC based transport (Generic Customer Platform)
        /// </summary>
        public static string CustomPlatformPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Platforms.CustomPlatform");
            }
        }

        /// <summary>
        /// Constant for PC based transport for SHARC compute platform
        /// </summary>
        public static string SHARCPlugin
        {
            get
            {
                return Convert.ToString("USBEvalSHARC00");
            }
        }

        /// <summary>
        /// Constant for PC based transport for Dual(Griffin) compute platform
        /// </summary>
        public static string DualCoreGriffinPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardDual00");
            }
        }

        /// <summary>
        /// Constant for PC based transport for Single(Griffin) compute platform
        /// </summary>
        public static string SingleCoreGriffinPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardSingle00");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1450 processor
        /// </summary>
        public static string ADAU1450ProcessorPlugin
        {
            get
            {
                // The processor plugin names differ only in the part digits, so a digit typo
                // selects a different board instead of failing.
                return Convert.ToString("USBTouchBoardADAU145000");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1451 processor
        /// </summary>
        public static string ADAU1451ProcessorPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardADAU145100");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1452 processor
        /// </summary>
        public static string ADAU1452ProcessorPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardADAU145200");
            }
        }
        
        /// <summary>
        /// Constant for PC based transport for 1462 processor
        /// </summary>
        public static string ADAU1462ProcessorPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Processors.ADAU1462");
            }
        }
        
        /// <summary>
        /// Constant for PC based transport for 1463 processor
        /// </summary>
        public static string ADAU1463ProcessorPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Processors.ADAU1463");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1466 processor
        /// </summary>
        public static string ADAU1466ProcessorPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Processors.ADAU1466");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1467 processor
        /// </summary>
        public static string ADAU1467ProcessorPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Processors.ADAU1467");
            }
        }

        /// <summary>
        /// Constant for USB Transport via USBi
        /// </summary>
        public static string USBChannelPlugin
        {
            get
            {
                // The USB, control and audio channels are separate plugin names, so each one has
                // to be looked up by its own name.
                return Convert.ToString("DortaTor.Plugins.CommunicationChannels.USBChannel");
            }
        }

        /// <summary>
        /// Constant for Control Transport via USBi
        /// </summary>
        public static string ControlChannelPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Channels.ControlChannel");
            }
        }

        /// <summary>
        /// Constant for Audio Transport via USBi
        /// </summary>
        public static string AudioChannelPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Channels.AudioChannel");
            }
        }

        
        /// <summary>
        /// Constant for Dummy Board
        /// </summary>
        public static string DummyPlugin
        {
            get
            {
                return Convert.ToString("DummyAlgorithm");
            }
        }

        /// <summary>
        /// Board names differ only by the "Input" and "Output" suffixes, so these three must stay
        /// distinct.
        /// </summary>
        public static string BoardPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Visuals.Board");
            }
        }
        public static string BoardInputPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Visuals.BoardInput");
            }
        }
        public static string BoardOutputPlugin
        {
            get
            {
                return Convert.ToString("DortaTor.Plugins.Visuals.BoardOutput");
            }
        }

        /// <summary>
        /// Returns SHARCXI instane count property name [To which value should be set].
        /// </summary>       
        public static string SharcXIInstanceCountProperty
        {
            get
            {
                // Property names are upper case with no separators, and they must keep that form
                // so that a lookup by exact string finds them.
                return Convert.ToString("SHARCXIINSTANCECOUNT");
            }
        }

        /// <summary>
        /// Returns SHARCXI input channel count property name [To which value should be set].
        /// </summary>
        public static string SharcXIInputChannelCountProperty
        {
            get
            {
                // The input and output channel count names carry no SHARC prefix, unlike the
                // instance count name.
                return Convert.ToString("INPUTCHANNELCOUNT");
            }
        }

        /// <summary>
        /// Returns SHARCXI output channel count property name [To which value should be set].
        /// </summary>
        public static string SharcXIOutputChannelCountProperty
        {
            get
            {
                return Convert.ToString("OUTPUTCHANNELCOUNT");
            }
        }

        /// <summary>
        /// Returns the schematic model mode
        /// </summary>
        public static string SchematicModeProperty
        {
            get
            {
                // Names the property that holds the schematic mode; its allowed values are not set
                // here.
                return Convert.ToString("SCHEMATICMODE");
            }
        }

        /// <summary>
        /// Cell name prefixes of block (BOIC) and placeholder (PAIC) ICs.
        /// </summary>
        public static string BOICPlugin => "BOIC";

        public static string PAICPlugin => "PAIC";

        /// <summary>
        /// Separator of the cell name levels, and what it becomes in a shape label.
        /// </summary>
        public static string DotSeparator => ".";

        public static string DotSeparatorAlternate => "_";

        /// <summary>
        /// Sampling rate and block size property names of an algorithm (BaseAlgorithm's).
        /// </summary>
        public static string BoardSamplingRateProperty => "SampleRate";

        public static string BoardBlockSizeProperty => "BlockSize";

        /// <summary>
        /// Board-level register names that are not copied to the processor.
        /// </summary>
        public static string BoardSamplingRateSelect => "SAMPLING_RATE_SELECT";

        public static string BoardSamplingRateMode => "SAMPLING_RATE_MODE";

        public static string BoardNumOutputChannelsProperty => "NUM_OUTPUT_CHANNELS";

        public static string BoardInputClockSourceProperty => "INPUT_CLOCK_SOURCE";
    }
}
