/*
 * Exposes a SigmaStudio control named "Dummy UI" at version 1.0.0.0. Its view is one Minimized
 * user control, created once in the constructor and handed out by GetView.
 */
using DortaTor.TypeDefinitions.Controls;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Dummy
{
    public sealed class DummyUI : BaseSigmaStudioControl
    {
        #region #Members
        private readonly Minimized _minimziedView;
        #endregion #Members

        #region #Constructor
        public DummyUI()
        {
            _minimziedView = new Minimized();
        }
        #endregion #Constructor

        #region #Properties
        public override string Name => "Dummy UI";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion #Properties

        #region #PublicMethods

        /// <summary>
        /// The theme argument is ignored, and every call returns the same instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimziedView;
        }
        #endregion #PublicMethods
    }
}
