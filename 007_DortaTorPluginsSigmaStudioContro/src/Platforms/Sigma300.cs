/*
 * A SigmaStudio control plugin that shows one minimized WPF view and feeds a platform name into
 * that view's view model from host-supplied properties. The view is built in the constructor, and
 * GetView returns it for any theme. Configure filters new and then updated properties by this
 * control's Uid and copies matching values into the view model's PlatformName. Because matching
 * depends on Uid, the host has to assign it before calling Configure.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Effects;
using DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300PlatformInternals;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms
{
    public sealed class Sigma300 : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region Constructors
        public Sigma300()
        {
            //Create the UI we will use in minimized mode
            _minimized = new Minimized();
        }
        #endregion

        #region Private fields
        /// <summary>
        /// The single view; Configure updates its view model, and GetView returns it.
        /// </summary>
        private Minimized _minimized;
        #endregion

        #region Public properties
        /// <summary>
        /// Backing store for Uid below; it stays null until the host sets it.
        /// </summary>
        private string _uid;

        public override string Name
        {
            get { return "DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// New properties are processed before updated ones, so if both carry a matching property,
        /// the updated value is the one that remains.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Default configuration - do not remove
            base.Configure(sender, args);

            //Receive the PlatformName;
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (TypeDefinitions.Plugins.PluginProperty p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Substring match, case-sensitive: "Platform Name" and "NameTag" both match,
                    // but "name" does not; if several match, the last one processed wins.
                    if (p.Name.Contains("Name"))
                    {
                        // The "as" cast turns any non-string value into null rather than throwing.
                        _minimized.ViewModel.PlatformName = p.Value as string;
                    }
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (TypeDefinitions.Plugins.PluginProperty p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (p.Name.Contains("Name"))
                    {
                        _minimized.ViewModel.PlatformName = p.Value as string;
                    }
                }
            } 
        }

        /// <summary>
        /// Returns the same instance whatever theme is requested.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimized;  //Views required at both design and runtime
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

        #endregion
    }
}
