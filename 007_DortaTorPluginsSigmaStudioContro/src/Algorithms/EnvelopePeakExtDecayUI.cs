namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.Resources.Strings;
    using DortaTor.TypeDefinitions.Events;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakExtDecayInternals;
    using System.Windows;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Public facing UI class for the Envelope Peak device with external decay
    /// </summary>
    public sealed class EnvelopePeakExtDecayUI : BaseSigmaStudioControl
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
        /// Initializes a new instance of the <see cref="EnvelopePeakExtDecayUI"/> class
        /// </summary>
        public EnvelopePeakExtDecayUI()
        {
            // The view is built once and the same instance is returned for every theme, so view
            // state survives repeated GetView calls.
            this._minimized = new Minimized();
            // Subscribed here so edits made in the view are pushed to the host from the start;
            // Configure detaches and reattaches this same handler.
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
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_EnvelopePeakDelay_xeDATn;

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

            // The guard only checks that at least one new property belongs to this device; once it
            // passes, only the properties in the batch owned by this device are applied.
            if (args.NewProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach(var newProp in args.NewProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    // The view model is passed to itself as the target; names it does not
                    // recognise are left to ConfigureUIPropertiesFromPlugin to handle.
                    this._minimized.ViewModel.ConfigureUIPropertiesFromPlugin(this._minimized.ViewModel, newProp.Name, newProp.Value);
                }
            }

            // Updated properties are applied after new ones, so when one name appears in both
            // lists, the updated value is the one left in the view.
            if (args.UpdatedProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach(var updatedProp in args.UpdatedProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    this._minimized.ViewModel.ConfigureUIPropertiesFromPlugin(this._minimized.ViewModel, updatedProp.Name, updatedProp.Value);
                }
            }

            // Reattached only on a normal return; if applying a property throws, edits in the view
            // stop reaching the host until the handler is attached again.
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
                // SingleOrDefault throws when two stored properties share a name, and returns null
                // for view properties the host does not store, which are then ignored.
                PluginProperty plugin = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (plugin != null)
                {
                    var propertyInfo = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                    // The stored property is changed in place first, so the local copy already
                    // holds the new value before the host is told.
                    plugin.Value = propertyInfo.GetValue(minimizedViewModel);
                    // The host receives a separate copy, so it does not share the stored instance.
                    var updatedPlugin = new PluginProperty()
                    {
                        Name = plugin.Name,
                        Value = plugin.Value,
                        OwnerUid = plugin.OwnerUid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedPlugin);

                    // Only one property is sent per view change, so several edits produce several
                    // notifications.
                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
