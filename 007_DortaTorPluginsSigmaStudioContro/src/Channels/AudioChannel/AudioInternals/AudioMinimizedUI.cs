/*
 * Presents the audio channel's compact view as a plugin control. One Minimized user control is
 * built at construction, and GetView returns it for any theme passed. Configure comes from the
 * base class unchanged, and Uid is kept in a private string that is null until set.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Channels.AudioChannel.AudioInternals
{
    public sealed class AudioMinimizedUI : BaseSigmaStudioControl
    {
        private Minimized _minimizedWindow;

        public AudioMinimizedUI() : base()
        {
            _minimizedWindow = new Minimized();
        }

        public override string Name => "Audio Channel";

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
