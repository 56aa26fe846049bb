namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Linq;

    /// <summary>
    /// Represents SigmaDSP advanced user control
    /// </summary>
    public sealed class SigmaDSP : BaseSigmaStudioControl
    {
        private SigmaDSPInternals.Minimized _view;
        private string _uid;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SigmaDSP() : base()
        {
            this._view = new SigmaDSPInternals.Minimized();
        }

        /// <summary>
        /// Gets the object associated with the minimized control
        /// </summary>
        /// <param name="theme">The symbolic theme selected in the host</param>
        public override object GetView(string theme)
        {
            return this._view;
        }

        /// <summary>
        /// Gets or sets the unique identifier that identifies this control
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

        /// <summary>
        /// Gets the name that identifies this control
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSP";
            }
        }

        /// <summary>
        /// Gets the version information associated with this plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configures the UI elements for this control based on property values from plugins
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="args">The event arguments carrying the new and updated plugin properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first, so the base class sees every property before the filtering
            // below.
            base.Configure(sender, args);
            // A batch is looked at only if at least one of its entries is owned by this control.
            // Once it passes, every entry of this control whose name contains "_processorName" is
            // applied.
            if(args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // This is a substring match, so any name containing "_processorName" sets the
                    // displayed name.
                    if (pp.Name.Contains("_processorName"))
                    {
                        // A value that is not a string sets the processor name to null rather than
                        // throwing.
                        _view.ViewModel.ProcessorName = pp.Value as string;
                    }
                }
            }

            // Updated properties go through the same ownership gate and the same name match as new
            // ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (pp.Name.Contains("_processorName"))
                    {
                        _view.ViewModel.ProcessorName = pp.Value as string;
                    }
                }
            }
        }
    }
}
