/*
 * Wraps a Minimized view and its ParamUpdateVM as a host-facing control block, and moves values in
 * both directions. Host property loads in Configure and schematic messages in
 * ReceiveIntraPluginMessage are written into the view model while _controlParamUpdate is detached,
 * so those writes are not echoed back to the host as user edits. User edits on the view model
 * reach _controlParamUpdate. It either copies a matching plugin property's new value and raises a
 * property-changed notification, or asks for a serialized schematic when the parameter list
 * changes. Output messages from the view are forwarded unchanged through NotifyMessageEvent.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputNoMips
{
    public sealed class DCInputNoMipsUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view instance that GetView returns; it is assigned only in the constructor.
        /// </summary>
        private Minimized _minimized;

        public DCInputNoMipsUI()
        {
            _minimized = new Minimized();
            // Subscribing here reports view-model changes from construction on; Configure and
            // ReceiveIntraPluginMessage detach and reattach this handler around their own writes.
            _minimized.ViewModel.PropertyChanged += _controlParamUpdate;
            _minimized.OutputMessagesEvent += _minimized_OutputMessagesEvent;
        }

        /// <summary>
        /// Name property
        /// </summary>
        public override string Name => "DC Input (No SigmaDSP)";

        /// <summary>
        /// Version number property
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detach first so values applied while loading do not run _controlParamUpdate and get
            // sent back to the host; the last line of this method reattaches it.
            _minimized.ViewModel.PropertyChanged -= _controlParamUpdate;

            // New properties are applied only when at least one belongs to this block; once that
            // holds, every listed property of this block is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {

                foreach (PluginProperty prop in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }

            }

            // Updated properties go through the same loader as new ones, and ChooseWriteParam
            // additionally opens or closes the parameter pop-up.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                    if (prop.Name == "ChooseWriteParam")
                    {
                        // The handler is attached only while the pop-up opens or closes, so
                        // view-model changes made there are reported to the host, such as
                        // ChooseWriteParameters being reset to false when the parameter list is
                        // empty.
                        _minimized.ViewModel.PropertyChanged += _controlParamUpdate;
                        // Invariant-culture conversion makes a string such as "True" or "false"
                        // parse the same way on any machine locale.
                        if (Convert.ToBoolean(prop.Value, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            _minimized.ParamWindowPopUp();
                        }
                        else
                        {
                            _minimized.ParamWindowClose();
                        }
                        // Detached again so the remaining properties in the loop are applied
                        // silently.
                        _minimized.ViewModel.PropertyChanged -= _controlParamUpdate;
                    }
                }

            }
            //Enable property update Popup only after loading plugin parameters on XML deserialization
            _minimized.ViewModel.PropertyChanged += _controlParamUpdate;
        }

        /// <summary>
        /// Stores a serialized schematic that arrives in intra-plugin messages on the view model.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Either key passes the check; the value is read from the "OnSchematicSerialized"
            // entry when present, otherwise from the "UpdateSchematic" entry.
            if (args.Messages.Any(t => t.Key == "OnSchematicSerialized") || args.Messages.Any(t => t.Key == "UpdateSchematic"))
            {
                string key = args.Messages.Any(t => t.Key == "OnSchematicSerialized") ? "OnSchematicSerialized" : "UpdateSchematic";
                // Detached so the write is not echoed to the host; the finally block reattaches it
                // even if the lookup or ToString throws.
                _minimized.ViewModel.PropertyChanged -= _controlParamUpdate;
                try
                {
                    // Single throws when the chosen key appears more than once, and ToString
                    // throws when the entry's value is null.
                    _minimized.ViewModel.SerializedSchematic = args.Messages.Single(t => t.Key == key).Value.ToString();
                }
                finally
                {
                    _minimized.ViewModel.PropertyChanged += _controlParamUpdate;
                }
            }
        }

        /// <summary>
        /// Define the specific UI behavior. Build the output record, if required.
        /// </summary>
        /// <param name="theme">The theme.</param>
        /// <returns>An object to display which must be the View(WPF Control).</returns>
        public override object GetView(string theme)
        {
            // Always returns the same Minimized instance, so the theme argument has no effect
            // here.
            return _minimized;
        }


        #region PRIVATE METHOD

        /// <summary>
        /// Runs for each PropertyChanged the view model raises while subscribed. If the property
        /// name matches an entry in _pluginProperties, the current value is read by reflection,
        /// stored on that entry, and sent to the host as an updated property. Otherwise an
        /// "UpdatedParametersList" change requests a serialized schematic.
        /// </summary>
        private void _controlParamUpdate(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;

            // Events from any sender other than a ParamUpdateVM are ignored.
            ParamUpdateVM ctrlParam = sender as ParamUpdateVM;
            if (ctrlParam != null)
            {
                // SingleOrDefault returns null when no property has this name and throws if two
                // share it.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {

                    // Reflection reads the property named in the event, so view-model property
                    // names must match plugin property names exactly.
                    var property = ctrlParam.GetType().GetProperty(e.PropertyName);
                    prop.Value = property.GetValue(ctrlParam);


                    // A separate copy carrying the same name, value, owner and usage is what gets
                    // sent to the host.
                    var uiprop = new PluginProperty()
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid,
                        PropertyUsage = prop.PropertyUsage,
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(uiprop);
                    this.NotifyPropertyChanged(args);
                    return;
                }
                else if ((e.PropertyName == "UpdatedParametersList"))
                {
                    // A schematic that comes back under this key is stored by
                    // ReceiveIntraPluginMessage.
                    this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("OnSchematicSerialized", null));
                }
            }

        }

        /// <summary>
        /// Relays the view's output messages to the host, such as the error raised when the pop-up
        /// is requested without a parameter list.
        /// </summary>
        private void _minimized_OutputMessagesEvent(object sender, MessageEventArgs e)
        {
            this.NotifyMessageEvent(e);
        }


        #endregion


    }
}
