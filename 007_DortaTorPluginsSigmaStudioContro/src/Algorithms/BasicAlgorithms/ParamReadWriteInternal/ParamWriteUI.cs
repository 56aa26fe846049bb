namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamReadWriteInternal
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// User Interface for the plugin
    /// </summary>
    public sealed class ParamWriteUI : BaseSigmaStudioControl
    {

        /// <summary>
        /// The view model containing the data associated with the UI
        /// </summary>
        private Minimized viewModel;

        /// <summary>
        /// Constructor for the control
        /// </summary>
        public ParamWriteUI() : base()
        {
            // The view model is created before any handler is attached, so nothing it raises
            // during its own construction reaches the host.
            this.viewModel = new Minimized();
            // Every property change on the inner view model is forwarded to the host as a plugin
            // property update; see viewModel_PropertyChanged for which names are sent.
            this.viewModel.ViewModel.PropertyChanged += this.viewModel_PropertyChanged;
            this.viewModel.OutputMessagesEvent += this.viewModel_OutputMessagesEvent;
        }

        /// <summary>
        /// Get the view of the User Control
        /// </summary>
        /// <param name="theme">The theme that is being utilized in the Dynamic View</param>
        /// <returns>The View being utilized for rendering of the plugin</returns>
        public override object GetView(string theme)
        {
            return this.viewModel;
        }

        /// <summary>
        /// Gets the name of the plugin
        /// </summary>
        public override string Name
        {
            get
            {
                return "Parameter Write";
            }
        }

        /// <summary>
        /// Gets the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Configure the UI based on the description of the properties
        /// </summary>
        /// <param name="sender">The object sending the message</param>
        /// <param name="args">The property changed event args describing the properties that should be rendered as part of the View</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            this.viewModel.ViewModel.DisplayLabel = this.GetType().Name;
            // The handler is detached while values arrive from the host, so that applying them
            // does not echo the same values back as new updates.
            this.viewModel.ViewModel.PropertyChanged -= this.viewModel_PropertyChanged;

            // Only new properties whose OwnerUid matches this control are applied.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty prop in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.viewModel.ViewModel.ConfigureUIProperties(prop.Name, prop.Value);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty prop in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.viewModel.ViewModel.ConfigureUIProperties(prop.Name, prop.Value);
                }
            }

            // Reattached only after both lists are applied; an exception above would leave changes
            // unforwarded until the next successful Configure.
            this.viewModel.ViewModel.PropertyChanged += this.viewModel_PropertyChanged;
        }

        /// <summary>
        /// The view model's Uid is copied here rather than in the constructor, which means
        /// CanLaunchConfigUI compares against it only after updates have finished.
        /// </summary>
        public override void FinishUpdates()
        {
            this.viewModel.ViewModel.Uid = this.Uid;
        }

        /// <summary>
        /// Event call back that triggers on a property updates in the ViewModel
        /// </summary>
        /// <param name="sender">The object notifying the plugin of a message</param>
        /// <param name="e">Property changed arguments </param>
        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes raised by a ParamReadWriteVM are forwarded; any other sender is
            // ignored.
            ParamReadWriteVM vm = sender as ParamReadWriteVM;
            if (vm != null)
            {
                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

                // These names must match the strings used in ConfigureUIProperties, or a saved
                // value will not be restored when the host configures the control again.
                if (e.PropertyName == "SelectedModule")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "SelectedModule", Value = vm.SelectedModule, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "SelectedModuleParam")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "SelectedModuleParam", Value = vm.SelectedModuleParam, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "Address")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "Address", Value = vm.Address, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "DataFormat")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "DataFormat", Value = vm.DataFormat, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "IsHex")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "IsHex", Value = vm.IsHex, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "Mode")
                {
                    args.UpdatedProperties.Add(new PluginProperty() { Name = "Mode", Value = vm.Mode, OwnerUid = this.Uid });
                }
                else if (e.PropertyName == "RequestNewDictionary")
                {
                    // RequestNewDictionary is not a real property; the view model raises it only
                    // to ask the host for fresh parameter information.
                    this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Request dictionary", null));
                }

                // Names not listed above, such as DataTypeDisplay or MaxAddress, produce no update
                // and are never saved.
                if (args.UpdatedProperties.Any())
                {
                    this.NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// Receives messages from the plugin and refreshes the parameter dictionary
        /// </summary>
        /// <param name="args">The message arguments, possibly holding the parameter information</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "ParameterInfo"))
            {
                // Rebuilding the lists clears and reselects the module and parameter; the handler
                // is detached so those temporary changes are not saved over the stored selection.
                this.viewModel.ViewModel.PropertyChanged -= this.viewModel_PropertyChanged;
                // Single throws if more than one ParameterInfo message arrives in the same batch.
                this.viewModel.ViewModel.UpdateDictionary(args.Messages.Single(t => t.Key == "ParameterInfo").Value.ToString());
                this.viewModel.ViewModel.PropertyChanged += this.viewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Event handler to detect messages being passed back from the minimized UI
        /// and pass them back to the User Control layer
        /// </summary>
        /// <param name="sender">The object asserting the event</param>
        /// <param name="args">The argumens for the event</param>
        private void viewModel_OutputMessagesEvent(object sender, MessageEventArgs args)
        {
            this.NotifyMessageEvent(args);
        }
    }
}
