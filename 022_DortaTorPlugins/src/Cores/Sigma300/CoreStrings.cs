// Names and texts the Sigma300 core reaches by member name (CONVENTIONS "Missing constants and resources by name").
namespace DortaTor.Plugins.Cores.Sigma300
{
    internal static class ResourceStrings
    {
        internal const string Img_core_svg = "core.svg";
        internal const string PinCaption_OutputSigmaProject = "Output Sigma Project";
        internal const string Core2_Clock = "Core Clock";
        internal const string DefultClockValueCore2 = "294.912";
        internal const string BaseCoreCaption = "Sigma300 Core";
        internal const string SysDesignExecHierarchy = "System Design\\Execution";
    }

    internal static class GlobalStrings
    {
        internal const string EEPROM_Speed_kHz = "400";
    }

    /// <summary>Holds the image the core shows.</summary>
    internal static class ImageManager
    {
        internal static string Image { get; private set; }

        internal static void SetImage(string image) => Image = image;
    }
}
