/*
 * Presents a tile whose view model holds a channel count and four gain settings, and mirrors these
 * between the host and the view model. Configure filters incoming new and updated properties by
 * this instance's Uid and passes each one to update. update writes the matching view model field
 * while the change handler is detached, so host writes are not echoed back. In the other
 * direction, the handler maps each view model property name to its register name and reports the
 * current value through NotifyPropertyChanged, with Uid as the owner.
 */
using System.Linq;
using System;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleControlMixerNoSlewInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SingleControlMixerNoSlewUI : BaseSigmaStudioControl
    {
        private Minimized _internalTile;
        private string _uid;

        public SingleControlMixerNoSlewUI()
        {
            _internalTile = new Minimized();
            // The handler is attached once here. update detaches and reattaches it around each
            // host-driven write, so it stays attached between calls.
            _internalTile.ViewModel.PropertyChanged += _internalViewModel_PropertyChanged;
        }

        #region SigmaStudio Control

        /// <summary>
        /// Until Uid is set it is null, so Configure applies only properties whose OwnerUid is also
        /// null, and outgoing properties carry a null owner.
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _internalTile;
        }

        public override string Name
        {
            get
            {
                return "Single Control Mixer - No Slew";
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so an updated value for the same
            // name wins. Only the properties in the lists owned by this Uid are applied.
            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                update(property);
            }

            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                update(property);
            }
        }

        private void update(PluginProperty property)
        {
            _internalTile.ViewModel.PropertyChanged -= _internalViewModel_PropertyChanged;

            // This test comes first, so any name containing the NumberChannels constant is treated
            // as the channel count before the exact gain-name comparisons are tried.
            if (property.Name.Contains(RegisterNames.NumberChannels))
            {
                _internalTile.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
            }
            else if (property.Name == RegisterNames.Gain_Subaddress)
            {
                // The register name Gain_Subaddress carries the gain value into Gain_Value, and
                // the handler maps Gain_Value back to Gain_Subaddress when reporting it.
                _internalTile.ViewModel.Gain_Value = Convert.ToDouble(property.Value);
            }
            else if (property.Name == RegisterNames.Gain_Min)
            {
                _internalTile.ViewModel.Gain_Min = Convert.ToDouble(property.Value);
            }
            else if (property.Name == RegisterNames.Gain_Max)
            {
                _internalTile.ViewModel.Gain_Max = Convert.ToDouble(property.Value);
            }
            else if (property.Name == RegisterNames.Gain_Resolution)
            {
                _internalTile.ViewModel.Gain_Resolution = Convert.ToDouble(property.Value);
            }

            _internalTile.ViewModel.PropertyChanged += _internalViewModel_PropertyChanged;
        }

        #endregion

        /// <summary>
        /// The channel count is compared with its RegisterNames entry, while the gain fields are
        /// compared with ControlNames entries; all are sent under RegisterNames. Names are compared
        /// by exact equality here, unlike the substring test in update. Any other property name
        /// still triggers NotifyPropertyChanged, with an empty UpdatedProperties list.
        /// </summary>
        private void _internalViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == RegisterNames.NumberChannels)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.NumberChannels,
                    Value = _internalTile.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == ControlNames.Gain_Value)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.Gain_Subaddress,
                    Value = _internalTile.ViewModel.Gain_Value,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == ControlNames.Gain_Min)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.Gain_Min,
                    Value = _internalTile.ViewModel.Gain_Min,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == ControlNames.Gain_Max)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.Gain_Max,
                    Value = _internalTile.ViewModel.Gain_Max,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == ControlNames.Gain_Resolution)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.Gain_Resolution,
                    Value = _internalTile.ViewModel.Gain_Resolution,
                    OwnerUid = Uid
                });
            }

            // Runs once per view model change and carries at most one property.
            NotifyPropertyChanged(args);
        }
    }
}
