/*
 * Connects the slew-rate volume view to the plugin host. It owns one Minimized view, pushes
 * properties from Configure into that view's model, and reports each view-model change whose name
 * matches a known plugin property back through NotifyPropertyChanged. The PropertyChanged handler
 * is detached while Configure applies values, so values coming from the host are not sent back as
 * updates.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl.SingleSlewExtVolume
{
    public sealed class SingleSlewExtVolume_UI : BaseSigmaStudioControl
    {
        private Minimized view;
        private string uid;

        public SingleSlewExtVolume_UI()
        {
            this.view = new Minimized();
            view.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return uid; }
            set
            {
                uid = value;
            }
        }


        public override object GetView(string theme)
        {
            // The theme argument is ignored; every call returns the single view built in the
            // constructor.
            return this.view;
        }

        public override string Name
        { get { return "SingleSlew_SmartExtVol"; } }

        public override Version VersionNumber
        { get { return new Version(1, 0, 0, 0); } }


        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // With the handler detached, the setters run below notify the view but send nothing to
            // the host.
            view.ViewModel.PropertyChanged -= this.ViewModel_PropertyChanged;

            // The Uid check gates the loop. Once any new property belongs to this control, every
            // item in the list with this OwnerUid is applied.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
                foreach (PluginProperty item in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                    view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);

            // Updated properties are applied after new ones, so when both carry the same name the
            // updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
                foreach (var pluginProp in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                    view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProp.Name, pluginProp.Value);

            view.ViewModel.PropertyChanged += this.ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs arge = null; // Transmitting updates
            if (sender is MinimizedViewModel)
            {
                // Only names that exist in the base class's _pluginProperties are forwarded.
                // View-model properties with no matching plugin property, and events from any
                // other sender type, are dropped.
                var prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    // The value read back from the view model is stored on the shared plugin
                    // property and copied into a fresh PluginProperty. That copy alone makes up
                    // the update, so each change event yields one notification carrying one
                    // property.
                    PropertyInfo info = sender.GetType().GetProperty(e.PropertyName);

                    // Get new value
                    prop.Value = info.GetValue(sender);

                    PluginProperty p = new PluginProperty
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid
                    };

                    arge = new PluginPropertyChangedEventArgs();
                    arge.UpdatedProperties.Add(p);

                    this.NotifyPropertyChanged(arge);
                }
            }
        }
    }
}
