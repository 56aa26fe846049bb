/*
 * Hosts the real-time variant content box and mirrors its view-model and mode state to and from
 * plugin properties. Configure feeds each owned property to the view model and rebuilds Modes from
 * the JSON held in "DetailedModeProperties". UpdatePluginProperties turns view-model, Mode and
 * Sequence change events back into property updates, serializing the whole mode list with the same
 * settings. ReceiveData takes capture entries as JSON and passes them to the view model. While
 * Configure applies values, the view-model handler is detached so loading does not echo them back
 * to the host.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.RunTime.RealTimeVariant
{
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;

    public sealed class RealtimeVarient_UI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Auto type names write $type only where an object's runtime type differs from its
        /// declared type, so such objects survive the round trip. Reading and writing must both use
        /// these same settings.
        /// </summary>
        private readonly JsonSerializerSettings m_jsonSerializerSettings;
        private RealtimeVarientContentBox m_RealtimeVarientContentBox;
        private string m_UId;

        public RealtimeVarient_UI()
        {
            this.m_jsonSerializerSettings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                Formatting = Formatting.Indented
            };
            this.m_RealtimeVarientContentBox = new RealtimeVarientContentBox();
            // Subscribed from construction, unlike the Mode handlers, which are attached only when
            // Configure loads DetailedModeProperties.
            this.m_RealtimeVarientContentBox.viewModel.PropertyChanged += new PropertyChangedEventHandler(this.UpdatePluginProperties);
        }

        public override string Uid
        {
            get
            {
                return this.m_UId;
            }
            set
            {
                this.m_UId = value;
            }
        }

        public override object GetView(string theme)
        {
            return this.m_RealtimeVarientContentBox;
        }

        public override void ReceiveData(ICollection<object> args)
        {
            try
            {
                // Single throws unless exactly one argument arrives. That case, a non-string
                // argument or malformed JSON all end in the empty catch, which leaves the view as
                // it was.
                string json = args.Single() as string;
                ObservableCollection<CaptureViewEntry> captureEntries = JsonConvert.DeserializeObject<ObservableCollection<CaptureViewEntry>>(json, this.m_jsonSerializerSettings);
                this.m_RealtimeVarientContentBox.viewModel.UpdateModeWCaptureEntries(captureEntries);
            }
            catch
            {
            }
        }

        public override string Name =>
            "RealTime Variant";

        public override System.Version VersionNumber =>
            new System.Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached for the whole load so values pushed into the view model here don't come
            // straight back through UpdatePluginProperties; it is reattached at the end.
            this.m_RealtimeVarientContentBox.viewModel.PropertyChanged -= new PropertyChangedEventHandler(this.UpdatePluginProperties);
            if (args.NewProperties.Any<PluginProperty>(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    // Every owned property goes to the view model first, DetailedModeProperties
                    // included.
                    this.m_RealtimeVarientContentBox.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                    if (property.Name == "DetailedModeProperties")
                    {
                        string source = Convert.ToString(property.Value);
                        // Convert.ToString of null yields an empty string, so a missing or empty
                        // value keeps the current Modes instead of replacing them.
                        if (source.Any<char>())
                        {
                            this.m_RealtimeVarientContentBox.viewModel.Modes = JsonConvert.DeserializeObject<ObservableCollection<Mode>>(source, this.m_jsonSerializerSettings);
                        }
                        // Hooking each mode lets edits inside a mode reach UpdatePluginProperties,
                        // whose second branch re-serializes the list.
                        foreach (Mode mode in this.m_RealtimeVarientContentBox.viewModel.Modes)
                        {
                            mode.PropertyChanged += new PropertyChangedEventHandler(this.UpdatePluginProperties);
                        }
                    }
                }
            }
            if (args.UpdatedProperties.Any<PluginProperty>(x => x.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    this.m_RealtimeVarientContentBox.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                    if (property.Name == "DetailedModeProperties")
                    {
                        string source = Convert.ToString(property.Value);
                        if (source.Any<char>())
                        {
                            this.m_RealtimeVarientContentBox.viewModel.Modes = JsonConvert.DeserializeObject<ObservableCollection<Mode>>(source, this.m_jsonSerializerSettings);
                        }
                        foreach (Mode mode in this.m_RealtimeVarientContentBox.viewModel.Modes)
                        {
                            mode.PropertyChanged += new PropertyChangedEventHandler(this.UpdatePluginProperties);
                        }
                    }
                }
            }
            this.m_RealtimeVarientContentBox.viewModel.PropertyChanged += new PropertyChangedEventHandler(this.UpdatePluginProperties);
        }

        private void UpdatePluginProperties(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            if (sender is RealtimeVarientViewModel)
            {
                // Only view-model properties whose name matches an entry in the base's
                // _pluginProperties are persisted. SingleOrDefault throws if two entries share
                // that name.
                PluginProperty properties = this._pluginProperties.SingleOrDefault<PluginProperty>(t => t.Name == e.PropertyName);
                if (properties != null)
                {
                    // The value is read by reflection from the public property named in the event
                    // and stored into the cached entry before a copy is sent, so the cached list
                    // and the host agree.
                    System.Reflection.PropertyInfo propInfo = ((RealtimeVarientViewModel)sender).GetType().GetProperty(e.PropertyName);
                    properties.Value = propInfo.GetValue(sender);
                    PluginProperty item = new PluginProperty
                    {
                        Name = properties.Name,
                        Value = properties.Value,
                        OwnerUid = properties.OwnerUid,
                        PropertyUsage = properties.PropertyUsage
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(item);
                    base.NotifyPropertyChanged(eventArgs);
                }
                else if (e.PropertyName == "ChannelCapture")
                {
                    // ChannelCapture has no stored property, so it is forwarded as an intra-plugin
                    // message without payload.
                    base.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("ChannelCapture", null));
                }
            }
            // This is not an else: a view-model "Mode" change that matches a stored property sends
            // two notifications, first the property itself and then DetailedModeProperties. Any
            // event from a Sequence or Mode sender, for example a mode raising "DisplayName",
            // re-serializes the whole Modes collection.
            if (((e.PropertyName == "DisplayName") || (e.PropertyName == "Mode")) || ((sender is Sequence) || (sender is Mode)))
            {
                string str2 = JsonConvert.SerializeObject(this.m_RealtimeVarientContentBox.viewModel.Modes, this.m_jsonSerializerSettings);
                PluginProperty p = new PluginProperty
                {
                    Name = "DetailedModeProperties",
                    Value = str2,
                    OwnerUid = this.Uid
                };
                eventArgs = new PluginPropertyChangedEventArgs();
                eventArgs.UpdatedProperties.Add(p);
                base.NotifyPropertyChanged(eventArgs);
            }
        }
    }
}
