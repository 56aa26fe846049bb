/*
 * A plugin control that reports the name "Clock Debug Monitor" and version 1.0.0.0. It builds one
 * Minimized view in its constructor and hands that view out as its UI.
 */
using System;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.Plugins.SigmaStudioControls.Cores.Sigma300CoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SigmaDSP
{
    public sealed class Sigma300Core : BaseSigmaStudioControl
    {
        #region Contructor and Initializer
        Minimized _minimized;
        public Sigma300Core()
        {
            _minimized = new Minimized();
        }
        #endregion Contructor and Initializer

        #region Control Descriptors
        public override String Name { get { return "Clock Debug Monitor"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        #endregion Control Descriptors

        #region IControlBase Implementation

        /// <summary>
        /// The theme argument is ignored, and every call returns the same Minimized instance
        /// created by the constructor.
        /// </summary>
        public override Object GetView(String theme)
        {
            return _minimized;
        }
        String _uid;
        /// <summary>
        /// Uid is only stored and returned; this class never reads it.
        /// </summary>
        public override String Uid { get { return _uid; } set { _uid = value; } }
        #endregion
    }
}
