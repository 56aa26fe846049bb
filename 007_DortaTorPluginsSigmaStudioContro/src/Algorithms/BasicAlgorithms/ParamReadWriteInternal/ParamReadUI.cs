using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamReadWriteInternal
{
    /// <summary>
    /// The ParamReadWrite User Interface
    /// </summary>
    public sealed class ParamReadUI : BaseSigmaStudioControl
    {
        #region members

        /// <summary>
        /// The minimized view
        /// </summary>
        private Minimized Content;

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ParamReadUI()
        {
            Content = new Minimized();
            Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            Content.OutputMessagesEvent += OnOutputMessages;
        }

        #endregion

        #region properties

        /// <inheritdoc />
        public override object GetView(string theme)
        {
            return Content;
        }

        /// <inheritdoc />
        public override string Name
        {
            get { return "Param Read"; }
        }

        /// <inheritdoc />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region functions

        /// <summary>
        /// Handles the Configure event
        /// </summary>
        /// <param name="sender">The sender of the message</param>
        /// <param name="args">The event arguments</param>
        public override void Configure(object sender, 
            PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var displayId = "Read";
            // Set before the handler is detached, so a change notification for DisplayLabel
            // reaches the handler but is not one it forwards.
            Content.ViewModel.DisplayLabel = displayId;

            // prevent events from being broadcast from this level while we
            // are updating the UI at initial creation through plugin properties
            Content.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            // As soon as any property in the batch has this control's Uid, every property in the
            // batch with this Uid is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // iterate over any new properties and configure the UI
                // specific (ViewModel) properties from the plugin properties
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Applied while detached so loading stored values does not write them straight
                    // back to the host.
                    Content.ViewModel.ConfigureUIProperties(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                // iterate over any new properties and configure the UI
                // specific (ViewModel) properties from the plugin properties
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    Content.ViewModel.ConfigureUIProperties(property.Name, property.Value);
                }
            }

            // now add back the event listeners
            Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        /// <summary>
        /// Finish updating the UI
        /// </summary>
        public override void FinishUpdates()
        {
            // The view model only receives the Uid here, after configuration, so it is not
            // available to it during Configure.
            Content.ViewModel.Uid = this.Uid;
        }

        /// <summary>
        /// Event handler for a change in a property in the ViewModel
        /// </summary>
        /// <param name="sender">The object sending the message</param>
        /// <param name="args">The args associated with this message</param>
        private void OnViewModelPropertyChanged(object sender, 
            PropertyChangedEventArgs args)
        {
            if (sender is ParamReadWriteVM viewModel)
            {
                var eventArgs = new PluginPropertyChangedEventArgs();

                // Only these six names are mirrored to host properties; other view model changes
                // are not stored.
                if (args.PropertyName == "SelectedModule")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "SelectedModule",
                        Value = viewModel.SelectedModule,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "SelectedModuleParam")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "SelectedModuleParam",
                        Value = viewModel.SelectedModuleParam,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "Address")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Address",
                        Value = viewModel.Address,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "DataFormat")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "DataFormat",
                        Value = viewModel.DataFormat,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "IsHex")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "IsHex",
                        Value = viewModel.IsHex,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "Mode")
                {
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Mode",
                        Value = viewModel.Mode,
                        OwnerUid = this.Uid
                    });
                }
                else if (args.PropertyName == "SerializedSchematic")
                {
                    // A schematic change only triggers a dictionary request; the schematic itself
                    // is never stored as a plugin property.
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(MessageID.AddressDictionaryRequest, null));
                }

                // notify SigmaStudio that something has changed
                if (eventArgs.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }

        /// <inheritdoc />
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // handle the address dictionary update
            if (args.Messages.Any(t => t.Key == MessageID.AddressDictionaryMessage))
            {
                // Detached so that state changed by UpdateDictionary is not echoed back, which
                // could otherwise issue another dictionary request.
                Content.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
                // Single throws if the batch holds the key more than once.
                Content.ViewModel.UpdateDictionary(args.Messages.Single(t => t.Key == MessageID.AddressDictionaryMessage).Value.ToString());
                Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            }
        }

        /// <summary>
        /// Handles the OutputMessages event from the ViewModel and 
        /// passes the messages up to <see cref="SigmaStudioPageVM"/>
        /// for further processing
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="args">The message event args</param>
        private void OnOutputMessages(object sender, 
            MessageEventArgs args)
        {
            NotifyMessageEvent(args);
        }
        #endregion
    }
}
