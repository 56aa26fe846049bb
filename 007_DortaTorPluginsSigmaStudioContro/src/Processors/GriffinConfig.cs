/*
 * Connects the Griffin configuration view to the plugin host. Configure copies incoming property
 * batches into the view model. ViewPropertyChanged turns each user edit into a single-property
 * update for the host, except ConfigurationFilePath, which goes out as an intra-plugin message.
 * The view built in the constructor is the state both directions share. Its PropertyChanged
 * handler is removed for the duration of Configure so that applied values are not reported back.
 * Unlike the sibling configs, this class keeps no Uid field of its own and uses the inherited Uid.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    using System;
    using System.Windows.Media.Animation;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    /// <summary>
    /// Represents the Griffin processor configuration
    /// user control
    /// </summary>
    public sealed class GriffinConfig : BaseSigmaStudioControl
    {
        /// <summary>
        /// One view instance lives for the whole life of the control, and GetView hands back that
        /// same object each time.
        /// </summary>
        private GriffinInternals.Maximized _view;
        /// <summary>
        /// Default constructor
        /// </summary>
        public GriffinConfig() : base()
        {
            this._view = new GriffinInternals.Maximized();
            // Subscribing here means user edits flow to the host as soon as the control exists.
            this._view.ViewModel.PropertyChanged += ViewPropertyChanged;
        }

        /// <summary>
        /// The theme argument is not used; a theme reaches the view through the Theme property in
        /// Configure.
        /// </summary>
        public override object GetView(string theme)
        {
            return this._view;
        }

        /// <summary>
        /// Gets the name that identifies this control
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Processors.GriffinConfig";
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

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The handler is unhooked so that values pushed in from the host do not trigger
            // ViewPropertyChanged and get echoed back as user edits. The final line of this method
            // hooks it up again.
            this._view.ViewModel.PropertyChanged -= ViewPropertyChanged;
            foreach (PluginProperty pp in args.NewProperties)
            {
                if (pp.Name == "Theme")
                {
                    this._view.ViewModel.ConfigureUIFromPlugin(pp.Name, pp.Value);
                }
                else if (pp.Name == "IsReadOnly")
                {
                    // IsReadOnly is inverted: true makes IsEnabled false. Convert.ToBoolean
                    // accepts bools and strings such as "False".
                    this._view.ViewModel.IsEnabled = !Convert.ToBoolean(pp.Value);
                }
                else if (!pp.Name.Contains("_hasDynamicGenerator"))
                {
                    // Entries whose name contains "_hasDynamicGenerator" never reach this point.
                    // Every other name is handed to the view model with its value.
                    this._view.ViewModel.ConfigureUIFromPlugin(pp.Name, pp.Value);
                    if (pp.Name == "ADSPSC5XX_Processor_Toolchain")
                    {
                        // The list of toolchain choices is rebuilt from ItemSource, and any item
                        // that is not a string is dropped by OfType.
                        this._view.ViewModel.ADSPSC5XX_PROCESSOR_TOOLCHAIN_List = pp.ItemSource.OfType<string>().ToList();
                    }
                }

            }
            // Same handling as for new properties, except that Theme is not special-cased; it
            // falls into the general ConfigureUIFromPlugin branch.
            foreach (PluginProperty pp in args.UpdatedProperties)
            {
                if (!pp.Name.Contains("_hasDynamicGenerator"))
                {
                    if (pp.Name == "IsReadOnly")
                    {
                        this._view.ViewModel.IsEnabled = !Convert.ToBoolean(pp.Value);
                    }
                    else
                    {
                        this._view.ViewModel.ConfigureUIFromPlugin(pp.Name, pp.Value);
                        if (pp.Name == "ADSPSC5XX_Processor_Toolchain")
                        {
                            this._view.ViewModel.ADSPSC5XX_PROCESSOR_TOOLCHAIN_List = pp.ItemSource.OfType<string>().ToList();
                        }
                    }
                }


            }
            // Reattached only after every property in both collections has been applied.
            this._view.ViewModel.PropertyChanged += ViewPropertyChanged;

        }

        private void ViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only events from the Griffin view model pass this cast; all others are ignored.
            var griffinViewModel = sender as GriffinInternals.MaximizedViewModel;

            if (griffinViewModel != null)
            {
                if (e.PropertyName == "ConfigurationFilePath")
                {
                    // The path change is sent as the intra-plugin message
                    // "ConfigurationFilePathChanged", and the method returns before any property
                    // lookup.
                    this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("ConfigurationFilePathChanged", griffinViewModel.ConfigurationFilePath));
                    return;
                }
                // View model properties with no plugin property of the same name stay local. More
                // than one match makes SingleOrDefault throw.
                var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    // The event's property name is used by reflection to read the current value
                    // from the view model.
                    var property = griffinViewModel.GetType().GetProperty(e.PropertyName);

                    pluginProperty.Value = property.GetValue(griffinViewModel);

                    // The outgoing property has this control's inherited Uid as its owner, plus
                    // the name and the new value.
                    var updatedPluginProperty = new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = Uid
                    };
                    var metadata = new PluginPropertyChangedEventArgs();
                    metadata.UpdatedProperties.Add(updatedPluginProperty);

                    // The host gets one update per edit, carrying a single property.
                    NotifyPropertyChanged(metadata);
                }
            }
        }

    }
}
