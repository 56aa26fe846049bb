using Newtonsoft.Json;
using System;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300Internals;
using DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300PlatformInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Platforms
{
    public sealed class Sigma300CoreConfig : BaseSigmaStudioControl
    {
        #region Constructors
        public Sigma300CoreConfig()
        {
            _maximized = new Maximized();
        }
        #endregion

        #region Private fields
        /// <summary>
        /// Created once and never replaced, so every GetView caller receives this same view.
        /// </summary>
        private Maximized _maximized;
        #endregion

        #region Public properties
        private string _uid;

        public override string Name
        {
            get { return "DortaTor.Plugins.SigmaStudioControls.Platforms.Sigma300CoreConfig"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// The base call must stay, because it is the only handling; nothing in this override reads
        /// args.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Default configuration - do not remove
            base.Configure(sender, args);
            
        }

        public override object GetView(string theme)
        {
            return _maximized;  //Views required at both design and runtime
        }

        /// <summary>
        /// Stored without checks; null until the host assigns it.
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

        #endregion
    }
}
