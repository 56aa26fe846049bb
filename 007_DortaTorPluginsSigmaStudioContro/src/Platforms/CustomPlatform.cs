/*
 * A SigmaStudio control plugin that shows one minimized WPF view and keeps that view's background
 * color in step with plugin properties sent by the host. The constructor builds the view once, and
 * GetView returns that same instance whatever theme is asked for. Configure copies any "Background
 * Color" property owned by this control into the view's view model. Uid must be set before
 * Configure runs, because properties are matched against it.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Effects;
using DortaTor.Plugins.SigmaStudioControls.Platforms.CustomPlatformInternals;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms
{
    public sealed class CustomPlatform : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region Constructors
        public CustomPlatform()
        {
            _minimized = new Minimized();
        }
        #endregion

        #region Private fields
        /// <summary>
        /// The only view instance; GetView hands it out and Configure writes to its view model, so
        /// color changes reach whatever the host is showing.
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
            get { return "DortaTor.Plugins.SigmaStudioControls.Platforms.CustomPlatform"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// New properties are applied before updated ones, and only those whose OwnerUid equals Uid
        /// count; if several "Background Color" entries arrive, the last one applied wins.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Default configuration - do not remove
            base.Configure(sender, args);
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (TypeDefinitions.Plugins.PluginProperty p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (p.Name == "Background Color")
                    {
                        // The name match is exact and case-sensitive; Convert.ToString turns a
                        // null value into an empty string instead of throwing.
                        _minimized.ViewModel.CustomPlatformColor = Convert.ToString(p.Value);
                    }
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (TypeDefinitions.Plugins.PluginProperty p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (p.Name == "Background Color")
                    {
                        _minimized.ViewModel.CustomPlatformColor = Convert.ToString(p.Value);
                    }
                }
            }
        }
        #endregion
    }
}
