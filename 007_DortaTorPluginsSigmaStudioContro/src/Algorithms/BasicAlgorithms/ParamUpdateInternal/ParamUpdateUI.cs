using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    /// <summary>
    /// Parameter update UI class
    /// </summary>
    public sealed class ParamUpdateUI : BaseSigmaStudioControl
    {
        readonly ParamUpdateContentBox m_content_box;

        /// <summary>
        /// Constructor
        /// </summary>
        public ParamUpdateUI()
        {
            m_content_box = new ParamUpdateContentBox();
            // Subscribed here and again at the end of Configure; every unsubscribe in this class
            // must be matched by a resubscribe, or view model changes stop reaching the host.
            Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            Content.OutputMessagesEvent += OnOutputMessages;
        }

        /// <summary>
        /// The content box
        /// </summary>
        private ParamUpdateContentBox Content => m_content_box;
        private string mUid;
        /// <inheritdoc />
        public override string Uid
        {
            get { return mUid; }
            set
            {
                mUid = value;
            }
        }

        /// <inheritdoc />
        public override object GetView(string theme)
        {
            return Content;
        }

        /// <inheritdoc />
        public override string Name
        {
            get { return "Param Update"; }
        }

        /// <inheritdoc />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Handles the Configure event
        /// </summary>
        /// <param name="sender">The sender of the message</param>
        /// <param name="args">The event arguments</param>
        public override void Configure(object sender,
            PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // prevent events from being broadcast from this level while we
            // are updating the UI at initial creation through plugin properties
            Content.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            // Once any property in the batch belongs to this control, the properties in it that
            // carry this control's OwnerUid are applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // iterate over any new properties and configure the UI
                // specific (ViewModel) properties from the plugin properties
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // The handler is detached at this point, so applying stored values does not
                    // echo them back to the host as updates.
                    Content.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                // iterate over any new properties and configure the UI
                // specific (ViewModel) properties from the plugin properties
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    Content.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // now add back the event listeners
            Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        /// <summary>
        /// Event handler for a change in a property in the ViewModel
        /// </summary>
        /// <param name="sender">The object sending the message</param>
        /// <param name="args">The args associated with this message</param>
        private void OnViewModelPropertyChanged(object sender,
            PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty pluginProperty = null;
            // Changes raised by anything other than a ParamUpdateVM are ignored.
            var viewModel = sender as ParamUpdateVM;
            if (viewModel != null)
            {
                // cycle through and find the plugin property that corresponds to
                // the changed value
                pluginProperty =
                    _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);

                if (pluginProperty != null)
                {
                    // Assumes the view model exposes a public property with exactly the plugin
                    // property's name; a missing one leaves propInfo null and throws.
                    var propInfo = viewModel.GetType().GetProperty(args.PropertyName);
                    pluginProperty.Value = propInfo.GetValue(viewModel);

                    // A fresh copy is sent, so the host gets the value as read now rather than the
                    // stored instance that later changes would mutate.
                    var property = new PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };

                    // notify SigmaStudio that something has changed
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(eventArgs);
                }

                else if (args.PropertyName == "SerializedSchematic")
                {
                    // we need to request the address dictionary from the 
                    // plugin manager by requesting an inter-plugin message
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(MessageID.AddressDictionaryMessage, null));
                }
            }
        }

        /// <summary>
        /// Handles the OutputMessages event from the ViewModel and passes the 
        /// messages up to <see cref="SigmaStudioPageVM"/> for further processing
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="args">The message event args</param>
        private void OnOutputMessages(object sender,
            MessageEventArgs args)
        {
            NotifyMessageEvent(args);
        }

        /// <inheritdoc />
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // handle the address dictionary update
            if (args.Messages.Any(t => t.Key == MessageID.AddressDictionaryMessage) ||
                args.Messages.Any(t => t.Key == MessageID.AddressDictionaryUpdatedMessage))
            {
                Content.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
                // The value is read under AddressDictionaryMessage when present, otherwise under
                // AddressDictionaryUpdatedMessage; two entries with the chosen key make Single
                // throw.
                var key = args.Messages.Any(t => t.Key == MessageID.AddressDictionaryMessage)
                    ? MessageID.AddressDictionaryMessage
                    : MessageID.AddressDictionaryUpdatedMessage;
                Content.ViewModel.SerializedSchematic = args.Messages.Single(t => t.Key == key).Value.ToString();
                // Setting SerializedSchematic with the handler attached would request the
                // dictionary again and loop.
                Content.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
            }
        }
    }
}
