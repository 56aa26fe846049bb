namespace DortaTor.Plugins.SigmaStudioControls.Resources.Properties
{
    /// <summary>
    /// Names the volume-control view models raise and match (Resources.Properties.Resources.X):
    /// each is the view-model property it stands for.
    /// </summary>
    internal static class Resources
    {
        public const string Bypass = "Bypass";
        public const string CustomVal = "CustomVal";
        public const string Hold = "Hold";
        public const string InvertGPIO = "InvertGPIO";
        // prefix of the per-channel mute names, e.g. "Mute3"
        public const string Mute = "Mute";
        public const string NumChannels = "NumChannels";
        public const string Repeat = "Repeat";
        public const string Rows = "NoOfRows";
        public const string SwSlewRate = "SwSlewRate";
        public const string TabValues = "TabValues";
        public const string ToolTip = "ToolTipString";
        public const string RateToolTip = "Hold and repeat rates.";
    }
}
