namespace DortaTor.Plugins.Platforms
{
    /// <summary>
    /// Names and display texts of the SC5xx/2156x evaluation boards (read through `using static`).
    /// Child plugin names are the processors' register names (Name + "_ADI_" + version, PluginHelper.RegisterName).
    /// No documentation address stands in the sources: the boards' documentation locations are empty (the GUI's fallback).
    /// </summary>
    internal static class PlatformConstants
    {
        /// <summary>
        /// These four property texts are shared by every board below instead of being repeated per
        /// board.
        /// </summary>
        internal const string ADSPSC5XX_PLATFORM_PROPERTY_CONFIGURED = "PlatformConfigured";
        internal const string ADSPSC5XX_PROPERTY_DEBUG_CONNECTION_TYPE = "DebugConnectionType";
        internal const string ADSPSC5XX_PROPERTY_EZKIT_DEBUG_CONNECTION_TYPE = "EZ-KIT";
        internal const string ADSPSC5XX_PROPERTY_APPLY_EZKIT_SETTINGS = "ApplyEzkitSettings";

        /// <summary>
        /// The version is part of the register name (Name + "_ADI_" + version). If the processors
        /// register under another version, these texts no longer name them.
        /// </summary>
        private const string SC5xxProcessor = "DortaTor.Plugins.Processors.ADSPSC5xx_ADI_1.0.0.0";
        private const string Sharc2156xProcessor = "DortaTor.Plugins.Processors.ADSP2156x_ADI_1.0.0.0";
        private const string PinName = "Stream_In";
        private const string ChannelName = "External_Input";
        /// <summary>
        /// "\\" is one backslash in a regular C# string, and the trailing one lets a caption be
        /// appended directly: Tree + "EV-21569-SOM" ends in "...Boards\EV-21569-SOM".
        /// </summary>
        private const string Tree = "DortaTor\\Official\\Off-the-Shelf EZ-BOARD Boards\\";

        internal const string ADZSSC573EZLITE_CAPTION = "ADZS-SC573-EZLITE";
        /// <summary>
        /// Every board here uses the same alternate name "Platform", channel "External_Input" and
        /// pin "Stream_In".
        /// </summary>
        internal const string ADZSSC573EZLITE_ALTERNATE_NAME = "Platform";
        internal const string ADZSSC573EZLITE_CHANNEL_NAME = ChannelName;
        internal const string ADZSSC573EZLITE_PIN_POSIX_NAME = PinName;
        /// <summary>
        /// The three SC5xx EZ-LITE boards share one processor plugin; only EV-21569-SOM takes the
        /// 2156x one.
        /// </summary>
        internal const string ADZSSC573EZLITE_CORE0_PLUGIN = SC5xxProcessor;
        internal const string ADZSSC573EZLITE_TREE_HIERARCHY = Tree + ADZSSC573EZLITE_CAPTION;
        /// <summary>
        /// This is a WPF pack URI: the assembly name follows ",,,/" and the XAML path follows
        /// ";component/". Renaming the assembly or moving the file changes this text.
        /// </summary>
        internal const string ADZSSC573EZLITE_UI_REFERENCE = "pack://application:,,,/ADZSSC573EZLITEPlugin;component/Configuration/PlatformControl.xaml";
        /// <summary>
        /// The documentation location is empty for every board.
        /// </summary>
        internal const string ADZSSC573EZLITE_DOCUMENTATION_LOCATION = "";

        internal const string ADZSSC584EZLITE_CAPTION = "ADZS-SC584-EZLITE";
        internal const string ADZSSC584EZLITE_ALTERNATE_NAME = "Platform";
        internal const string ADZSSC584EZLITE_CHANNEL_NAME = ChannelName;
        internal const string ADZSSC584EZLITE_PIN_POSIX_NAME = PinName;
        internal const string ADZSSC584EZLITE_CORE0_PLUGIN = SC5xxProcessor;
        internal const string ADZSSC584EZLITE_TREE_HIERARCHY = Tree + ADZSSC584EZLITE_CAPTION;
        internal const string ADZSSC584EZLITE_UI_REFERENCE = "pack://application:,,,/ADZSSC584EZLITEPlugin;component/Configuration/PlatformControl.xaml";
        internal const string ADZSSC584EZLITE_DOCUMENTATION_LOCATION = "";

        internal const string ADZSSC589EZLITE_CAPTION = "ADZS-SC589-EZLITE";
        internal const string ADZSSC589EZLITE_ALTERNATE_NAME = "Platform";
        internal const string ADZSSC589EZLITE_CHANNEL_NAME = ChannelName;
        internal const string ADZSSC589EZLITE_PIN_POSIX_NAME = PinName;
        internal const string ADZSSC589EZLITE_CORE0_PLUGIN = SC5xxProcessor;
        internal const string ADZSSC589EZLITE_TREE_HIERARCHY = Tree + ADZSSC589EZLITE_CAPTION;
        internal const string ADZSSC589EZLITE_UI_REFERENCE = "pack://application:,,,/ADZSSC589EZLITEPlugin;component/Configuration/PlatformControl.xaml";
        internal const string ADZSSC589EZLITE_DOCUMENTATION_LOCATION = "";

        internal const string EV21569SOM_CAPTION = "EV-21569-SOM";
        internal const string EV21569SOM_ALTERNATE_NAME = "Platform";
        internal const string EV21569SOM_CHANNEL_NAME = ChannelName;
        internal const string EV21569SOM_POXIS_PIN_NAME = PinName;
        internal const string EV21569SOM_CORE0_PLUGIN = Sharc2156xProcessor;
        internal const string EV21569SOM_TREE_HIERARCHY = Tree + EV21569SOM_CAPTION;
        internal const string EV21569SOM_UI_REFERENCE = "pack://application:,,,/EV21569SOMPlugin;component/Configuration/PlatformControl.xaml";
        internal const string EV21569SOM_DOCUMENTATION_LOCATION = "";
    }

    /// <summary>Display texts of the SOM boards (no .resx exists).</summary>
    internal static class Resources
    {
        /// <summary>
        /// Each SOM caption pairs with an empty documentation text.
        /// </summary>
        internal const string _21591_SOM_plugin_Caption = "EV-21591-SOM";
        internal const string _21591_SOM_plugin_Documentation = "";
        internal const string _21593_SOM_plugin_Caption = "EV-21593-SOM";
        internal const string _21593_SOM_plugin_Documentation = "";
        internal const string _SC592_SOM_plugin_Caption = "EV-SC592-SOM";
        internal const string _SC592_SOM_plugin_Documentation = "";
        internal const string _SC594_SOM_plugin_Caption = "EV-SC594-SOM";
        internal const string _SC594_SOM_plugin_Documentation = "";
    }
}
