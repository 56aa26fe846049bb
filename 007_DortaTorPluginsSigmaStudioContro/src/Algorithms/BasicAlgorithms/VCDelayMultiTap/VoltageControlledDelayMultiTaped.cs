/*
 * Plugin wrapper that gives the host the multi-tap delay view and keeps the plugin properties and
 * the view model in step in both directions. Configure applies incoming new and updated properties
 * owned by this control's Uid through ConfigProperties. Edits made in the view flow back through
 * ViewModel_PropertyChanged as an updated property sent to the host. ConfigProperties detaches
 * that handler while it writes, so values loaded from the host are not echoed back as changes.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VCDelayMultiTap;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VCDelayMultiTap
{
    public sealed class VoltageControlledDelayMultiTaped : BaseSigmaStudioControl
    {
        private Minimized _voltageControlledDelay;

        public VoltageControlledDelayMultiTaped()
        {
            _voltageControlledDelay = new Minimized();
        }

        /// <summary>
        /// The theme argument is ignored; the single view built in the constructor is returned
        /// every time.
        /// </summary>
        public override object GetView(string theme)
        {
            return _voltageControlledDelay;
        }

        public override string Name
        {
            get { return "Voltage Controlled Delay Multi-Tap"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            //iterate through new and updated properties and update the view model accordingly
            foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                this.ConfigProperties(item);
            }
            foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                this.ConfigProperties(item);
            }
        }

        private void ConfigProperties(PluginProperty property)
        {
            // Removing before adding leaves exactly one subscription, even on the first call when
            // none exists. Until the first property is configured, view edits are not reported.
            _voltageControlledDelay.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Names other than the four below are ignored. FS raises no notice, since its setter
            // has none.
            if (property.Name == "MaxDelay")
            {
                _voltageControlledDelay.ViewModel.MaxDelay = Convert.ToDouble(property.Value);
            }
            else if (property.Name == "FS")
            {
                _voltageControlledDelay.ViewModel.FS = Convert.ToDouble(property.Value);
            }
            else if (property.Name == "Number_Channels")
            {
                _voltageControlledDelay.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
            }
            else if (property.Name == "IsSample")
            {
                // This only sets the flag; unlike the toggle button, no conversion of MaxDelay
                // runs here.
                _voltageControlledDelay.ViewModel.IsSample = Convert.ToBoolean(property.Value);
                if (_voltageControlledDelay.ViewModel.IsSample)
                {
                    // Loading IsSample sets the step, label and the memory's limit in the loaded
                    // unit; MaxDelay is left as it is, so a stored value is assumed to already be
                    // in the loaded unit.
                    _voltageControlledDelay.ViewModel.Set_Resolution = 1;
                    _voltageControlledDelay.ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                    // These literals equal the view model's SPI and SDRAM limits, so loading and
                    // toggling give the same bounds.
                    _voltageControlledDelay.ViewModel.MaxDelayMax = _voltageControlledDelay.ViewModel.MemorySelection == "EXT SPI" ? 8144 : 20480;
                }
                else
                {
                    _voltageControlledDelay.ViewModel.Set_Resolution = 0.1;
                    _voltageControlledDelay.ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                    _voltageControlledDelay.ViewModel.MaxDelayMax = _voltageControlledDelay.ViewModel.MemorySelection == "EXT SPI" ? 169.7 : 426.7;
                }
            }
            // Reattached after the write so later edits in the view are reported.
            _voltageControlledDelay.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //to keep _Pluginproperties updated with latest parameter values
            PluginProperty _property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            // Only notices whose name matches a stored plugin property are forwarded.
            // SingleOrDefault throws if two stored properties share that name.
            if (_property != null)
            {
                // The value is read back by reflection under the notified name and stored in
                // place. A copy carrying Name, Value, OwnerUid and PropertyUsage is then sent as
                // the single updated property.
                PropertyInfo vm = _voltageControlledDelay.ViewModel.GetType().GetProperty(e.PropertyName);
                _property.Value = vm.GetValue(_voltageControlledDelay.ViewModel);

                PluginProperty property = new PluginProperty
                {
                    Name = _property.Name,
                    Value = _property.Value,
                    OwnerUid = _property.OwnerUid,
                    PropertyUsage = _property.PropertyUsage
                };
                PluginPropertyChangedEventArgs obj = new PluginPropertyChangedEventArgs();
                obj.UpdatedProperties.Add(property);
                NotifyPropertyChanged(obj);
            }
        }

    }
}
