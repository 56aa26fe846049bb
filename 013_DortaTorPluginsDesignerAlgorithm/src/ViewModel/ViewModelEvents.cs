namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Names of the view-model events the designer window (MainDesignerViewModel) handles.
    /// </summary>
    internal static class ViewModelEvents
    {
        /// <summary>A tab asks to close all tabs (the designer removes the build tab).</summary>
        public const string NotifyVmOnClose = "Close_All";
    }
}

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Resources
{
    /// <summary>
    /// Event names the view models raise.
    /// </summary>
    internal static class Resource
    {
        /// <summary>A tab is done; the designer opens the next step's tab.</summary>
        public const string EventName_ToNextStep = "Close";
    }
}
