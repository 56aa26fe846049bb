/*
 * Plugin control that hosts the no-slew mute view and keeps its view model and the plugin
 * properties in step. Configure writes incoming new and updated properties owned by this control's
 * Uid into the view model with the change handler detached, so those writes are not reported back.
 * PropertyChangedEvent reports any other view-model change whose name matches a stored plugin
 * property as a single update.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.ComponentModel;
using System.Linq;
using System;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.NoSlew
{
    public sealed class MuteUI : BaseSigmaStudioControl
    {
        Minimized _minimized;

        public MuteUI()
        {
            _minimized = new Minimized();
            // Attached at construction, so changes made before the first Configure are forwarded
            // too.
            _minimized.ViewModel.PropertyChanged += new PropertyChangedEventHandler(PropertyChangedEvent);
        }


        public override string Name => "Mute";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // A new delegate for the same method on the same instance compares equal, so this
            // removes the one attached earlier.
            _minimized.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(PropertyChangedEvent);

            // The batch is applied only if at least one property belongs to this control's
            // Uid; properties of other owners in that batch are skipped.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimized.ViewModel.PropertyChanged += new PropertyChangedEventHandler(PropertyChangedEvent);
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        string _uid;
        /// <summary>
        /// Configure compares this value with each property's OwnerUid to decide which properties
        /// belong here.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        private void PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs changes = null;

            if(sender is MinimizedViewModel)
            {
                var property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    var param = sender.GetType().GetProperty(e.PropertyName);
                    // The stored entry is updated in place and a separate copy with the same name,
                    // value and owner is sent; setting Mute to true, for example, yields one
                    // update of "Mute" with the value true.
                    property.Value = param.GetValue(sender);

                    PluginProperty newProperty = new PluginProperty() { Name = property.Name, Value = property.Value, OwnerUid = property.OwnerUid };

                    changes = new PluginPropertyChangedEventArgs();
                    changes.UpdatedProperties.Add(newProperty);

                    NotifyPropertyChanged(changes);
                }
            }
        }
    }
}
