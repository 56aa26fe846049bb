using System;
using DortaTor.Plugins.SigmaStudioControls.Platforms.GriffinInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms
{
    public sealed class Griffin : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region Constructors
        public Griffin()
        {
            //Create the UI we will use in minimized mode
            _minimized = new Minimized();
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Set once in the constructor and handed out by GetView.
        /// </summary>
        private Minimized _minimized;
        #endregion

        #region Public Overriddes
        public override object GetView(string theme)
        {
            return _minimized;  //Views required at both design and runtime
        }
        #endregion

        #region Public properties
        private string _uid;

        /// <summary>
        /// The value is stored as given; it stays null until the host assigns one.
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
        public override string Name
        {
            get { return "DortaTor.Plugins.SigmaStudioControls.Platforms.Griffin"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
    }
}
