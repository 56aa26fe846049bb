/*
 * Connects the SHARC configuration view to the plugin host. Configure passes every new and updated
 * property straight to the view model, with none of the Theme, IsReadOnly or
 * "_hasDynamicGenerator" filtering the sibling configs apply. ViewPropertyChanged sends each user
 * edit back as a single updated property, with no special message for a file path. The view
 * created in the constructor is the shared state, and its change handler is detached while
 * Configure applies host values.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    /// <summary>
    /// Represents the SHARC processor configuration
    /// user control
    /// </summary>
    public sealed class SharcConfig : BaseSigmaStudioControl
    {
        /// <summary>
        /// Built once and returned unchanged by GetView for any theme.
        /// </summary>
        private SharcInternals.Maximized _view;
        private string _uid;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SharcConfig() : base()
        {
            this._view = new SharcInternals.Maximized();
            // User edits reach the host through ViewPropertyChanged from construction onward.
            this._view.ViewModel.PropertyChanged += ViewPropertyChanged;
        }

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
                return "DortaTor.Plugins.SigmaStudioControls.Processors.SharcConfig";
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
            // The handler is detached so that values set by the host are not reported back to it
            // as edits. It is reattached once both loops have run.
            this._view.ViewModel.PropertyChanged -= ViewPropertyChanged;
            foreach (PluginProperty pp in args.NewProperties)
            {
                // Every new property is forwarded by name, including Theme and IsReadOnly, so the
                // view model alone decides what each name means.
                this._view.ViewModel.ConfigureUIFromPlugin(pp.Name, pp.Value);
                if (pp.Name == "ADSP214XX_Processor_Toolchain")
                {
                    // The ADSP214XX toolchain choices are rebuilt from ItemSource; items that are
                    // not strings are dropped.
                    this._view.ViewModel.ADSP214XX_PROCESSOR_TOOLCHAIN_List = pp.ItemSource.OfType<string>().ToList();
                }
            }
            // Updated properties get exactly the same treatment as new ones.
            foreach (PluginProperty pp in args.UpdatedProperties)
            {
                this._view.ViewModel.ConfigureUIFromPlugin(pp.Name, pp.Value);
                if (pp.Name == "ADSP214XX_Processor_Toolchain")
                {
                    this._view.ViewModel.ADSP214XX_PROCESSOR_TOOLCHAIN_List = pp.ItemSource.OfType<string>().ToList();
                }
            }
            // Reattached after all host values are in place.
            this._view.ViewModel.PropertyChanged += ViewPropertyChanged;
        }

        private void ViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Senders other than the SHARC view model are ignored.
            var sharcViewModel = sender as SharcInternals.MaximizedViewModel;

            if (sharcViewModel != null)
            {
                // An edit reaches the host only if a plugin property has the same name.
                // SingleOrDefault throws on duplicate names.
                var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    // Reflection reads the changed value using the event's property name.
                    var property = sharcViewModel.GetType().GetProperty(e.PropertyName);

                    // The cached plugin property is kept in step with the value being sent.
                    pluginProperty.Value = property.GetValue(sharcViewModel);

                    // A new property carrying the name, the value and this control's Uid
                    // identifies which control changed.
                    var updatedPluginProperty = new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = Uid
                    };
                    var metadata = new PluginPropertyChangedEventArgs();
                    metadata.UpdatedProperties.Add(updatedPluginProperty);

                    // Each edit is reported as a batch containing one updated property.
                    NotifyPropertyChanged(metadata);
                }
            }
        }
    }
}
