using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
    using DortaTor.Resources.Strings;
    using DortaTor.TypeDefinitions.Controls;
    using SigmaStudioUserControls;
    using SigmaStudioUserControls.BeadchainUserControl;
    using SigmaStudioUserControls.Converters;
    using SigmaStudioUserControls.Utilities;
    using SigmaStudioUserControls.ViewModels;

    /// <summary>
    /// Public facing UI class for DC Blocking device
    /// </summary>
    public sealed class DCBlockingUI : BaseSigmaStudioControl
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
        /// Initializes a new instance of the <see cref="DCBlockingUI"/> class
        /// </summary>
        public DCBlockingUI()
        {
            this._minimized = new Minimized();
            // Attached before the channel and icon setup, so change events raised during
            // construction reach OnPropertyChanged.
            this._minimized.ViewModel.PropertyChanged += this.OnPropertyChanged;

            this._minimized.SetModuleName(SigmaStudioControlsResources.Algorithm_Name_DCBlock_tUBqbs);

            // The cast gives null if the resource is missing or is not a Path.
            Path icon = DictionaryExtensions.ResCommonDictionary["DeviceIcon_Numeric"] as Path;
            this._minimized.SetImagePath(icon);

            // The channel count can be changed in the view, within 1 to 20.
            this._minimized.SetChannelModifiable(true, 1, 20);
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
        public override string Name => SigmaStudioControlsResources.Algorithm_Name_DCBlocking_CMBzfy;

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

            // One property owned by this device is enough for the whole list to be scanned, and
            // the name match also checks the owner.
            if (args.NewProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var newProp in args.NewProperties)
                {
                    // Substring match: any name containing this text sets the channel count.
                    if (newProp.OwnerUid == this.Uid && newProp.Name.Contains("_IO_00_02_08_numSIG"))
                    {
                        // Detached around the assignment so a count coming from the host is not
                        // echoed back as an update.
                        _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                        // Convert.ToUInt32 throws on negative or non-numeric input, which leaves
                        // the handler detached.
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(newProp.Value);
                        _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                    }
                }
            }

            // Runs after new properties, so the updated count is the one that stays.
            if (args.UpdatedProperties.Any(prop => prop.OwnerUid == this.Uid))
            {
                foreach (var updatedProp in args.UpdatedProperties)
                {
                    if (updatedProp.OwnerUid == this.Uid && updatedProp.Name.Contains("_IO_00_02_08_numSIG"))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(updatedProp.Value);
                        _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Handles when viewmodel channel counts have been updated through forms at runtime
        /// </summary>
        /// <param name="sender">Device viewmodel object</param>
        /// <param name="e">Event args for property changed event</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Only the channel-count property is forwarded; every other view change still triggers
            // a notification, with an empty update list.
            if (e.PropertyName.Contains("NumChannels"))
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty()
                {
                    Name = "_IO_00_02_08_numSIG",
                    Value = this._minimized.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }

            // Sent unconditionally, so the host also gets notifications with nothing in them.
            NotifyPropertyChanged(args);
        }
    }
}
