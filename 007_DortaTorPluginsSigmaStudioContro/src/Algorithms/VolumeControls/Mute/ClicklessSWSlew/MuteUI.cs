/*
 * Plugin control that hosts the clickless-slew mute view and keeps it in step with plugin
 * properties in both directions. Configure pushes incoming new and updated properties owned by
 * this control's Uid into the view model. PropertyChangedEvent turns later view-model changes into
 * a one-item update notification. The handler is detached during Configure so pushed values are
 * not echoed back, and it is first attached at the end of the first Configure call.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.Mute.ClicklessSWSlew
{
    public sealed class MuteUI : BaseSigmaStudioControl
    {
        Minimized _minimized;

        public MuteUI()
        {
            _minimized = new Minimized();
        }

        string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        public override object GetView(string theme)
        {
            // The same view instance is returned whatever theme is asked for.
            return _minimized;
        }

        public override string Name => "Mute";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Removing a handler that is not attached, as on the first call, does nothing.
            _minimized.ViewModel.PropertyChanged -= PropertyChangedEvent;

            // A batch's properties with this control's Uid as owner are applied once any has it.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // Updated properties are applied after new ones, so for a shared name the updated
            // value is what the view model keeps.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimized.ViewModel.PropertyChanged += PropertyChangedEvent;
        }

        private void PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs changes = null;
            
            if (sender is MinimizedViewModel)
            {
                // Only view-model properties with a matching entry in the base class's
                // _pluginProperties are forwarded; toggling Mute, for example, copies the new bool
                // into the "Mute" entry and then sends a copy of that entry.
                var property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    var param = sender.GetType().GetProperty(e.PropertyName);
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
