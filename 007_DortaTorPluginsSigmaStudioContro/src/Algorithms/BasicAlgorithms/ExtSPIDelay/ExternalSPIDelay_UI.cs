/*
 * Adapts the ExternalSPIDelay view to the plugin host. It owns a single control instance, returns
 * it as the view and relays property values in both directions. Configure pushes host-supplied
 * properties owned by this Uid into the view model. ViewModelPropertyChanged turns later
 * view-model changes back into host notifications. The handler is detached for the duration of
 * Configure and attached again at its end, so values loaded from the host are not sent back to it
 * as user changes.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System.ComponentModel;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ExtSPIDelay
{
    public sealed class ExternalSPIDelay_UI : BaseSigmaStudioControl
    {

        private ExternalSPIDelay _control;

        private string uid;
        public ExternalSPIDelay_UI()
        {
            _control = new ExternalSPIDelay();

        }

        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// The theme argument is not used; every call returns the same control instance created in
        /// the constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return _control;
        }

        public override string Name
        {
            get { return "External SPI Delay"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first also keeps repeated Configure calls from stacking handlers, since
            // each call attaches exactly one at the end. Removing a delegate that is not attached
            // leaves the event unchanged.
            _control.ViewModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ViewModelPropertyChanged);
            
            // Values are applied only when at least one property belongs to this instance's Uid,
            // and then only the properties owned by this instance are applied.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                foreach (PluginProperty propInfo in args.NewProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    _control.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propInfo.Name, propInfo.Value);
                }
            }

            // Updated properties are applied after new ones, so when both carry the same name the
            // updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                foreach (PluginProperty propInfo in args.UpdatedProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    _control.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propInfo.Name, propInfo.Value);
                }
            }

            _control.ViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ViewModelPropertyChanged);
        }
        //Turns the Updated UI Value to the Updated Plugin Property Value and then notifies changes
        void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every view-model property change passes through here, including changes the control
            // makes itself, such as the CurrDelay clamp.
            PluginPropertyChangedEventArgs eventToNotify = null;
            var updatedProperty = sender as ExtDelayViewModel;

            if (updatedProperty != null)
            {
                // A view-model change whose name has no matching plugin property is ignored. If
                // more than one plugin property has that name, SingleOrDefault throws.
                var currentEventProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (currentEventProperty != null)
                {
                    // The value is read by reflection using the changed property's name, which
                    // relies on plugin property names matching view-model property names.
                    PropertyInfo value = updatedProperty.GetType().GetProperty(e.PropertyName);
                    currentEventProperty.Value = value.GetValue(updatedProperty);

                    // The stored entry is updated in place. Listeners receive a separate
                    // PluginProperty carrying the same name, value, owner and usage.
                    var UpdatedPluginProperty = new PluginProperty
                    {
                        Name = currentEventProperty.Name,
                        Value = currentEventProperty.Value,
                        OwnerUid = currentEventProperty.OwnerUid,
                        PropertyUsage = currentEventProperty.PropertyUsage
                    };

                    eventToNotify = new PluginPropertyChangedEventArgs();
                    eventToNotify.UpdatedProperties.Add(UpdatedPluginProperty);

                    // One notification is raised per changed property, each holding a single
                    // updated property.
                    this.NotifyPropertyChanged(eventToNotify);
                }
            }
        }
    }
}
