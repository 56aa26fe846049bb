namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using System;

    /// <summary>
    /// Represents ADSP214xx advanced user control
    /// </summary>
    public sealed class ADSP214xx : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor, so every call to GetView hands the host the same view
        /// instance.
        /// </summary>
        private ADSP214xxInternals.Minimized _view;
        private string _uid;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ADSP214xx() : base()
        {
            // The view is built eagerly so it exists before the host first asks for it.
            this._view = new ADSP214xxInternals.Minimized();
        }

        /// <summary>
        /// Gets the object associated with the minimized control
        /// </summary>
        /// <param name="theme">The symbolic theme selected in the host</param>
        public override object GetView(string theme)
        {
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
                // Fixed, fully qualified name; the host can use it to tell this control apart from
                // the other processor controls.
                return "DortaTor.Plugins.SigmaStudioControls.Processors.ADSP214xx";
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
