/*
 * Plugin wrapper for the SPI delay view. It keeps its own Uid, returns the same view for any
 * theme, and syncs properties in both directions. Configure hands each new and then each updated
 * property owned by this Uid to ConfigureUIPropertiesFromPluginPropertiesOnLoad while the change
 * handler is detached, then attaches ViewModel_PropertyChanged. After that, view edits are sent
 * back to the host as updated properties.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay
{
    /// <summary>
    /// Class                       :   Voltage Controlled SPI Delay
    /// Description                 :   Voltage Controlled SPI Delay
    /// </summary>
    public sealed class VoltageControlledSPIDelay_UI : BaseSigmaStudioControl
    {
        private VoltageControlledSPIDelay _voltageControlledSPIDelay;
        private string _uid;

        public VoltageControlledSPIDelay_UI()
        {
            _voltageControlledSPIDelay = new VoltageControlledSPIDelay();
        }

        /// <summary>
        /// Held in a local field; Configure compares each property's OwnerUid with this value.
        /// </summary>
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
            return _voltageControlledSPIDelay;
        }

        public override string Name
        {
            get { return "Voltage Controlled SPI Delay"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
       
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached while loading so values applied from the host are not reported back as
            // edits. Removing first also keeps a single subscription across repeated calls.
            _voltageControlledSPIDelay.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Only properties owned by this control are applied.
            if (args.NewProperties.Any(t=>t.OwnerUid==Uid))
            {
                foreach (PluginProperty prop in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _voltageControlledSPIDelay.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }

            }
            // Updated properties are applied after the new ones in the same call.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty prop in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _voltageControlledSPIDelay.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }

            _voltageControlledSPIDelay.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs obj = null;
            PluginProperty _property;
            // Only notices from the view model are handled. The value is read by reflection under
            // the notified name, stored in place, and a copy holding Name, Value and OwnerUid is
            // sent as one updated property.
            if (sender is VoltageControlledSPIDelayViewModel)
            {
                _property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (_property != null)
                {
                    var vm = sender.GetType().GetProperty(e.PropertyName);
                    _property.Value = vm.GetValue(sender);

                    PluginProperty property = new PluginProperty
                    {
                        Name = _property.Name,
                        Value = _property.Value,
                        OwnerUid = _property.OwnerUid,
                    };
                    obj = new PluginPropertyChangedEventArgs();
                    obj.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(obj);
                }
            }
        }
    }
}
