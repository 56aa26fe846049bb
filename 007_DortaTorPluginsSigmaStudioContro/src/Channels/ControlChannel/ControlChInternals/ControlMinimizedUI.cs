/*
 * Presents the control channel's compact view as a plugin control. The constructor creates one
 * Minimized user control, and GetView returns that object whatever theme is passed. Uid is kept in
 * a private field that is null until assigned.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals
{
    public sealed class ControlMinimizedUI :  BaseSigmaStudioControl
    {
        private Minimized _minimizedWindow;

        public ControlMinimizedUI() : base()
        {
            _minimizedWindow = new Minimized();
        }

        public override string Name => "Control";

        private string _uid;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override object GetView(string theme)
        {
            return _minimizedWindow;
        }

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
    }
}
