/*
 * Plugin control that shows a GPIOPushButtonVol view and keeps its view model and the host's
 * plugin properties in step in both directions. Configure applies incoming new and updated
 * properties owned by this control's Uid to the view model. It detaches its change handler while
 * doing so, which stops those writes from being sent back. Outside Configure, each view-model
 * change whose name matches a stored plugin property updates that property. The change is then
 * reported through NotifyPropertyChanged as a single-item update.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.PushButtonWithMute
{
    public sealed class PushButtonVolWithMuteUI : BaseSigmaStudioControl
    {
        private GPIOPushButtonVol _view = null;
        private string _uid;

        public PushButtonVolWithMuteUI()
        {
            _view = new GPIOPushButtonVol();
            // Subscribed at construction, so edits made in the view are forwarded even before any
            // Configure call.
            _view.ViewModel.PropertyChanged += ControlUIPropertyChanged;
        }

        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        public override Object GetView(string theme)
        {
            return _view;
        }
        public override string Name => "PushButton Volume(With Mute)";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching first keeps the values applied below from firing ControlUIPropertyChanged
            // and echoing back to the host; the handler is reattached at the end.
            _view.ViewModel.PropertyChanged -= ControlUIPropertyChanged;

            // The properties in the batch that belong to this control are applied once any one of
            // them does.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty element in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {

                    _view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(element.Name, element.Value);
                }
            }

            // Updated properties are applied after new ones, so when both carry the same name the
            // updated value is the one that stays.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty element in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(element.Name, element.Value);
                }
            }
            _view.ViewModel.PropertyChanged += ControlUIPropertyChanged;
        }
        private void ControlUIPropertyChanged(object sender, PropertyChangedEventArgs a)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;
            /*
             * Propagates the Changes in properties from View to sender over the Configure and updates the properties list with new Value.
             */
            if (sender is GPIOPushButtonVolViewModel model)
            {
                // Matching uses the notified name, which comes from the resource strings, and
                // SingleOrDefault throws if two stored properties share that name.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == a.PropertyName);
                if (prop != null)
                {
                    var propInfo = model.GetType().GetProperty(a.PropertyName);
                    prop.Value = propInfo.GetValue(model);
                    // The fresh PluginProperty carries the new value in the event args without
                    // handing out the stored instance.
                    var prop1 = new PluginProperty
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid,
                        PropertyUsage = prop.PropertyUsage
                    };//create a temp object to attach with Args to trigger Configure
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(prop1);

                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
