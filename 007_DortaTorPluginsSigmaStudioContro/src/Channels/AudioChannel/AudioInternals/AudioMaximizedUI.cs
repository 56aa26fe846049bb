/*
 * Wraps the audio channel's expanded view for the plugin host. The constructor builds a single
 * Maximized user control, Configure passes straight to the base class, and Uid is a plain stored
 * string that reads null until it is assigned.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals
{
    public sealed class AudioMaximizedUI : BaseSigmaStudioControl
    {
        private Maximized _maximizedWindow;

        public AudioMaximizedUI() : base()
        {
            _maximizedWindow = new Maximized();
        }

        public override string Name => "Audio Channel";

        private string _uid;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
        }

        /// <summary>
        /// The theme string is ignored, and every call returns the same view object created in the
        /// constructor.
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
