/*
 * Wraps the control channel's expanded view for the plugin host under the name "Control". A single
 * Maximized user control is created up front. Configure defers wholly to the base class, and Uid
 * holds whatever string was last assigned, null before that.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Channels.ControlChannel.ControlChInternals
{
    public sealed class ControlChannelMaximizedUI : BaseSigmaStudioControl
    {
        private Maximized _maximizedWindow;

        public ControlChannelMaximizedUI() : base()
        {
            _maximizedWindow = new Maximized();
        }

        public override string Name => "Control";

        private string _uid;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
        }

        /// <summary>
        /// Ignores the theme and returns the same instance on each call, so all callers share one
        /// view.
        /// </summary>
        public override object GetView(string theme)
        {
            return _maximizedWindow;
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
