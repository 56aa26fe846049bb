namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceRead
{
    /// <summary>Names the interface-read panel shares with its plug-in (015 InterfaceReadIO) and its view model.</summary>
    internal static class InterfaceReadConstants
    {
        public const string ControlName = "InterfaceRead";
        // 015 InterfaceReadIO: nameof(SelectedIRChannel); also the view model's property name
        public const string SelectedIRChannel = "SelectedIRChannel";
        // the view model's property name
        public const string IRChannels = "IRChannels";
        // 015 InterfaceReadIO starts with no channel selected
        public const string DefaultIRChannel = "";
        public const string UpdatesFinished = "UpdatesFinished";
        public const string IRChannelParameters = "IRChannelParameters";
    }
}
