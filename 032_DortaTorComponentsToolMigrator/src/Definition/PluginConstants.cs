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
                return Convert.ToString("USB");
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
                return Convert.ToString("Custom_Platform");
            }
        }

        /// <summary>
        /// Constant for PC based transport for SHARC compute platform
        /// </summary>
        public static string SHARCPlugin
        {
            get
            {
                // Board plugin names end in "00", and lookups must use the full text including
                // that suffix.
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
                return Convert.ToString("USBTouchBoardADAU146200");
            }
        }
        
        /// <summary>
        /// Constant for PC based transport for 1463 processor
        /// </summary>
        public static string ADAU1463ProcessorPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardADAU146300");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1466 processor
        /// </summary>
        public static string ADAU1466ProcessorPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardADAU146600");
            }
        }

        /// <summary>
        /// Constant for PC based transport for 1467 processor
        /// </summary>
        public static string ADAU1467ProcessorPlugin
        {
            get
            {
                return Convert.ToString("USBTouchBoardADAU146700");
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
                return Convert.ToString("USBTransferChannel");
            }
        }

        /// <summary>
        /// Constant for Control Transport via USBi
        /// </summary>
        public static string ControlChannelPlugin
        {
            get
            {
                return Convert.ToString("Control_Port");
            }
        }

        /// <summary>
        /// Constant for Audio Transport via USBi
        /// </summary>
        public static string AudioChannelPlugin
        {
            get
            {
                return Convert.ToString("Audio_Port");
            }
        }

        
        /// <summary>
        /// Constant for Dummy Board
        /// </summary>
        public static string DummyPlugin
        {
            get
            {
                return Convert.ToString("Dummy");
            }
        }

        /// <summary>
        /// Board names differ only by the "_Input" and "_Output" suffixes, so these three must stay
        /// distinct.
        /// </summary>
        public static string BoardPlugin
        {
            get
            {
                return Convert.ToString("Board");
            }
        }
        public static string BoardInputPlugin
        {
            get
            {
                return Convert.ToString("Board_Input");
            }
        }
        public static string BoardOutputPlugin
        {
            get
            {
                return Convert.ToString("Board_Output");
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
    }
}
