namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.Resources.Strings;
    using DortaTor.TypeDefinitions.Events;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakInternals;
    using System.Windows;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Public facing UI class for the Envelope Peak device
    /// </summary>
    public sealed class EnvelopePeakUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Device internals class for the expanded view
        /// </summary>
        private Minimized _minimized;

        /// <summary>
        /// Uid of the view, given by the Device Tree
        /// </summary>
        private string _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvelopePeakUI"/> class
        /// </summary>
        public EnvelopePeakUI()
        {
            // The view is created once and the same instance is returned for every theme.
            this._minimized = new Minimized();
            // Subscribed at construction so view edits reach the host; Configure briefly detaches
            // this same handler.
            this._minimized.ViewModel.PropertyChanged += this.OnPropertyChanged;
        }

        /// <summary>
        /// Gets or sets the Unique identifier for a device in the device tree
        /// </summary>
        public override string Uid
        {
            get => this._uid;
            set => this._uid = value;
        }

        /// <summary>
        /// Allows retrieving the expanded view of a device 
        /// </summary>
        /// <param name="theme">string representing the current theme</param>
        /// <returns>Object representing a view of a device</returns>
        public override object GetView(string theme)
        {
            return this._minimized;
        }

        /// <summary>
        /// Gets a readable device name
        /// </summary>
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_EnvelopePeakDelay_VE2qzp;

        /// <summary>
        /// Gets the version number of the device
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This function is called when new cells are added to the schematic or in certain other events. It is an opportunity for the plugin to update its state
        /// </summary>
        /// <param name="sender">The sender of the configruation change. I.E. the core</param>
        /// <param name="args">Any changes to the plugin properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Unhook PropertyChanged to prevent this configure event from being rebroadcast
            this._minimized.ViewModel.PropertyChanged -= this.OnPropertyChanged;

            // Ownership is checked per property: only properties owned by this device are applied.
            if (args.NewProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var newProp in args.NewProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    // Names the view model does not recognise are left to
                    // ConfigureUIPropertiesFromPlugin to deal with.
                    this._minimized.ViewModel.ConfigureUIPropertiesFromPlugin(this._minimized.ViewModel, newProp.Name, newProp.Value);
                }
            }

            // Runs after the new properties, so an updated value overrides a new value with the
            // same name.
            if (args.UpdatedProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var updatedProp in args.UpdatedProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    this._minimized.ViewModel.ConfigureUIPropertiesFromPlugin(this._minimized.ViewModel, updatedProp.Name, updatedProp.Value);
                }
            }

            // Reattached only when no exception occurs above; otherwise view edits stop being
            // pushed to the host.
            this._minimized.ViewModel.PropertyChanged += this.OnPropertyChanged;
        }

        /// <summary>
        /// Trigger plugin property changed event to update the plugin property when the ui property is changed.
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">PropertyChanged argument which represents </param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;

            if (sender is MinimizedViewModel minimizedViewModel)
            {
                // Throws if two stored properties share a name; view properties with no stored
                // counterpart give null and are skipped.
                PluginProperty plugin = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (plugin != null)
                {
                    var propertyInfo = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                    // The stored value is updated before the notification, keeping the local copy
                    // in step with what is sent.
                    plugin.Value = propertyInfo.GetValue(minimizedViewModel);
                    // A fresh copy is sent rather than the stored instance.
                    var updatedPlugin = new PluginProperty()
                    {
                        Name = plugin.Name,
                        Value = plugin.Value,
                        OwnerUid = plugin.OwnerUid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedPlugin);

                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
