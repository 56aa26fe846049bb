namespace DortaTor.Plugins.Platforms
{
    /// <summary>
    /// Names the evaluation-board plug-ins use: plug-in names, channels, pins, properties and
    /// inter-plug-in messages.
    /// </summary>
    internal static class Constants
    {
        internal static class PLUGINS
        {
            internal static class Platforms
            {
                /// <summary>
                /// The board plug-in name. The pack URIs below use the same text as their assembly
                /// name, so a rename has to change all three values.
                /// </summary>
                internal const string EVAL_ADAU1466Z = "Eval_ADAU1466Z";
                /// <summary>
                /// WPF pack URI of the form "/Assembly;component/path". It resolves only when an
                /// assembly with this exact name contains the XAML at that path.
                /// </summary>
                internal const string EVAL_ADAU1466Z_REF = "/Eval_ADAU1466Z;component/Eval_ADAU1466Z.xaml";
                internal const string EVAL_ADAU1466Z_EXPANDED_REF = "/Eval_ADAU1466Z;component/Eval_ADAU1466ZExpanded.xaml";
                /// <summary>
                /// The message and property names in this file are matched as exact, case-sensitive
                /// strings. The sender and the receiver must both use the same constant.
                /// </summary>
                internal const string EVAL_ADAU1466Z_OPEN = "Open";
                internal const string EVAL_ADAU1466Z_TALKFORWARD = "TalkForward";
                internal const string EVAL_ADAU1466Z_INJECT_EMBEDDED = "InjectEmbedded";
            }
        }

        internal static class AVAILABLE_CHANNELS
        {
            /// <summary>
            /// The board exposes seven channels, CH0 to CH6.
            /// </summary>
            internal const string CH0 = "CH0";
            internal const string CH1 = "CH1";
            internal const string CH2 = "CH2";
            internal const string CH3 = "CH3";
            internal const string CH4 = "CH4";
            internal const string CH5 = "CH5";
            internal const string CH6 = "CH6";
        }

        internal static class PIN_NAMES
        {
            internal const string CHANNEL_TARGET_PIN = "ChannelTargetPin";
        }

        internal static class PLUGIN_PROPERTIES
        {
            internal const string EMBEDDED_SIGMA_ON = "EmbeddedSigmaOn";
            internal const string EMBEDDED_SIGMA_STUDIO_PLUGIN_IS_SELECTED = "EmbeddedSigmaStudioPluginIsSelected";
            internal const string SIGMA_STUDIO_GUI_ON = "SigmaStudioGuiOn";
            internal const string IS_JACK_ON = "IsJackOn";
            internal const string IS_ACTIVE = "IsActive";
        }

        internal static class INTER_PLUGIN_MESSAGES
        {
            internal const string GET_MESSAGE = "Get";
            internal const string PLATFORM = "Platform";
            internal const string START_STOP_BROADCAST_MESSAGE = "StartStopBroadcast";
            internal const string CHANGE_MODE_MESSAGE = "ChangeMode";
            internal const string REGENERATE_DSP_CONFIG_FILE_MESSAGE = "RegenerateDspConfigFile";
        }

        internal static class COMPONENT_PLUGINS
        {
            /// <summary>Register name (Name_ADI_version) of the 002 processor plug-in.</summary>
            internal const string SIGMA350_PROCESSOR = "DortaTor.Plugins.Processors.ADAU1466_ADI_1.0.0.0";

            /// <summary>Register name of the 002 ADAU1467 processor plug-in.</summary>
            internal const string SIGMA350_ADAU1467_PROCESSOR = "DortaTor.Plugins.Processors.ADAU1467_ADI_1.0.0.0";

            internal static class Sigma350
            {
                /// <summary>Register name of the 018 EEPROM plug-in.</summary>
                internal const string MEMORY = "EEPROM_ADI_1.0.0.0";
            }
        }
    }

    /// <summary>Stock part names the ADAU1467Z board accepts beneath it.</summary>
    internal static class StockProcessors
    {
        /// <summary>
        /// The value comes from nameof, so it always equals the identifier. Renaming the constant
        /// changes the string that is matched against part names.
        /// </summary>
        internal const string SigmaDSP = nameof(SigmaDSP);
        internal const string SigmaProc = nameof(SigmaProc);
    }

    /// <summary>Inter-plug-in message names shared by the boards.</summary>
    internal static class CommonMessages
    {
        internal const string LINK = "Link";
    }

    /// <summary>Channel names of the board pins.</summary>
    internal static class ChannelNames
    {
        internal const string PinToPin = "PinToPin";
    }
}
