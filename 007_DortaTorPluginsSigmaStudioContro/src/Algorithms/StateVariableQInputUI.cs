namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.Plugins.SigmaStudioControls.Resources;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.StateVariableQInputInternals;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.Resources.Strings;
    using System.ComponentModel;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Class representing the dependency property-based user control of the StateVariableQInput device
    /// </summary>
    public sealed class StateVariableQInputUI : BaseSigmaStudioControl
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
        /// Initializes a new instance of the <see cref="StateVariableQInputUI"/> class
        /// </summary>
        public StateVariableQInputUI()
        {
            this._minimized = new Minimized();
            // Frequency edits made in the view are pushed to the host from construction on.
            this._minimized.ViewModel.PropertyChanged += OnPropertyChanged;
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
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_StateVariableQInput_Quel5X;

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

            // There is no ownership filter here: every new and updated property in the batch is
            // passed on, whatever device owns it.
            foreach (var updatedProperty in args.NewProperties)
            {
                HandleUIProperty(updatedProperty);
            }

            // Updated properties are handled after new ones, so their frequency value wins.
            foreach (var updatedProperty in args.UpdatedProperties)
            {
                HandleUIProperty(updatedProperty);
            }
        }

        /// <summary>
        /// Handle incoming UI plugin properties
        /// </summary>
        /// <param name="updatedProperty">Plugin Property</param>
        private void HandleUIProperty(PluginProperty updatedProperty)
        {
            // Detached for every property, not just the matching one, so the assignment below is
            // not echoed back to the host.
            _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
            if (updatedProperty.Name.Contains("_IO_00_01_83_cr"))
            {
                _minimized.ViewModel.Frequency_Value = Convert.ToDouble(updatedProperty.Value);
            }
            _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// Event handler for UI property changed
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Exact match on the view property Frequency_Value, which is also the value read;
            // no other view property is forwarded.
            if (e.PropertyName == "Frequency_Value")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "_IO_00_01_83_cr",
                    Value = _minimized.ViewModel.Frequency_Value,
                    OwnerUid = Uid
                });
            }

            // Sent even when nothing was added, so the host can get notifications with an empty
            // update list.
            NotifyPropertyChanged(args);
        }
    }
}
