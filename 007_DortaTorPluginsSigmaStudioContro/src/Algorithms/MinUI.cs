namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
    using DortaTor.Resources.Strings;
    using DortaTor.TypeDefinitions.Events;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Public facing UI class for Min device
    /// </summary>
    public sealed class MinUI : BaseSigmaStudioControl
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
        /// Initializes a new instance of the <see cref="MinUI"/> class
        /// </summary>
        public MinUI()
        {
            this._minimized = new Minimized();
            // Attached before the channel setup below, so any change events that setup raises are
            // already forwarded to the host.
            this._minimized.ViewModel.PropertyChanged += this.OnPropertyChanged;

            // The channel count can be changed in the view, within 2 to 20 inputs.
            this._minimized.SetChannelModifiable(true, 2, 20);
            // The module label in the view uses a different resource from Name.
            this._minimized.SetModuleName(SigmaStudioControlsResources.Algorithm_Name_Min_9IB3Fu);
        }

        /// <summary>
        /// Handles when viewmodel channel counts have been updated through forms at runtime
        /// </summary>
        /// <param name="sender">Device viewmodel object</param>
        /// <param name="e">Event args for property changed event</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Contains is used, so any property name with this text as a substring matches.
            if (e.PropertyName.Contains("NumChannels"))
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty()
                {
                    Name = "_IO_00_02_08_numSIG",
                    Value = this._minimized.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }

            // Sent even when nothing matched, so the host can get a notification whose update list
            // is empty.
            NotifyPropertyChanged(args);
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
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_Min_iXzix2;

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

            if (args.NewProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var newProp in args.NewProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    // Only the channel count is read from the host; other properties are ignored.
                    if(newProp.Name.Contains("_IO_00_02_08_numSIG"))
                    {
                        // Detached during the assignment so a value that came from the host is not
                        // sent back to it.
                        _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                        // Convert.ToUInt32 throws on negative or non-numeric values; if that
                        // happens the handler is not reattached.
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(newProp.Value);
                        _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                    }
                }
            }

            // Updates are applied after new properties, so the updated count is the one that
            // stays.
            if (args.UpdatedProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var updatedProp in args.UpdatedProperties.Where(prop => prop.OwnerUid == this.Uid))
                {
                    if (updatedProp.Name.Contains("_IO_00_02_08_numSIG"))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(updatedProp.Value);
                        _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                    }
                }
            }
        }

    }
}
