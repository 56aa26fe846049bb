/*
 * Plugin control that wraps one Minimized view built in the constructor. GetView ignores the theme
 * argument and returns that same instance on every call, and Configure is inherited unchanged from
 * the base control.
 */
using DortaTor.TypeDefinitions.Controls;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Controllers.PCController.PCInternals
{
    public sealed class PCMinimizedUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;

        public PCMinimizedUI()
        {
            _minimizedView = new Minimized();
        }
        public override string Name
        {
            get
            {
                return "PCMinimizedUI";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override object GetView(string theme)
        {
            return this._minimizedView;
        }

        public override string Uid { get; set; }
    }
}
