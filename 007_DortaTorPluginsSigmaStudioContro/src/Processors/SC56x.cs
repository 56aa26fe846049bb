namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    using DortaTor.TypeDefinitions.Controls;
    using System;

    /// <summary>
    /// Represents SC56x advanced user control
    /// </summary>
    public sealed class SC56x : BaseSigmaStudioControl
    {
        /// <summary>
        /// Minimized canvas view, created once and returned for every theme.
        /// </summary>
        private SC56xInternals.Minimized _view;
        private string _uid;

        /// <summary>
        /// Builds the view eagerly; no view model events are wired, so this control reports nothing
        /// back to the host.
        /// </summary>
        public SC56x() : base()
        {
            this._view = new SC56xInternals.Minimized();
        }

        /// <summary>
        /// Gets the object associated with the minimized control
        /// </summary>
        /// <param name="theme">The symbolic theme selected in the host</param>
        public override object GetView(string theme)
        {
            // The theme argument is ignored; the same view is returned every time.
            return this._view;
        }

        /// <summary>
        /// Gets or sets the unique identifier that identifies this control
        /// </summary>
        public override string Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                // Stored locally and returned as is; nothing here checks it for null or
                // duplicates.
                _uid = value;
            }
        }

        /// <summary>
        /// Gets the name that identifies this control
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Processors.SC56x";
            }
        }

        /// <summary>
        /// Gets the version information associated with this plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
    }
}
