namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.Plugins.SigmaStudioControls.Resources;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
    using DortaTor.Resources.Strings;

    /// <summary>
    /// Public facing UI class for Timer device with external reset
    /// </summary>
    public sealed class TimerWithExtResetUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Device internals class for the expanded view
        /// </summary>
        private Minimized _minimized;

        /// <summary>
        /// Uid of the view, given by the Device Tree
        /// </summary>
        private string _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimerWithExtResetUI"/> class
        /// </summary>
        public TimerWithExtResetUI()
        {
            // Instatiate View
            this._minimized = new Minimized();
            // This control has no Configure override and no change handler, so nothing set in the
            // view is synced with the host.
            this._minimized.SetModuleName(SigmaStudioControlsResources.Algorithm_Name_Timer_cyuTIq);

            // The cast gives null if the resource is missing or is not a Path; SetImagePath then
            // receives null.
            var icon = DictionaryExtensions.ResCommonDictionary["DeviceIcon_Numeric"] as Path;
            this._minimized.SetImagePath(icon);
        }

        /// <summary>
        /// Gets or sets the Unique identifier for a device in the device tree
        /// </summary>
        public override string Uid
        {
            // Stored only; this control does not use Uid itself.
            get => this._uid;
            set => this._uid = value;
        }

        /// <summary>
        /// Allows retrieving the expanded view of a device 
        /// </summary>
        /// <param name="theme">string representing the current theme</param>
        /// <returns>Object representing a view of a device</returns>
        public override object GetView(string theme)
        {
            // The same view instance is returned for every theme.
            return this._minimized;
        }

        /// <summary>
        /// Gets a readable device name
        /// </summary>
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_TimerExtendableReset_WFDTCt;

        /// <summary>
        /// Gets the version number of the device
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
