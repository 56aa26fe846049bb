/*
 * Applies maximum delay and channel count from the host to a voltage-controlled delay view model
 * and reports user changes of either one back. UpdateProperty detaches the change handler while
 * writing and reattaches it afterwards, so applied values are not echoed. The handler is first
 * attached by that call, not in the constructor.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class VoltageControlledDelayUI : BaseSigmaStudioControl
    {
        private VoltageControlledDelayInternals.Minimized _minimized;
        public VoltageControlledDelayUI()
        {
            _minimized = new VoltageControlledDelayInternals.Minimized();

        }

        public override string Uid { get; set; }
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "Voltage Controlled Delay";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(property);
            }
            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                UpdateProperty(property);
            }
        }

        private void UpdateProperty(PluginProperty property)
        {
            _minimized.ViewModel.PropertyChanged -= OnDelayPropertyChanged;
            // Matching uses ordinal substring search, not equality, and the two checks are
            // independent, so a name containing both markers sets both values.
            if (property.Name.Contains("Hi_Value_Max_Delay"))
            {
                // Convert.ToInt32 accepts any convertible value; for example, "250" and 250.4 both
                // give 250, while a non-numeric string throws FormatException.
                _minimized.ViewModel.MaxDelay = Convert.ToInt32(property.Value);
            }
            if (property.Name.Contains("NUM_CHANNELS"))
            {
                _minimized.ViewModel.NumChannels = Convert.ToUInt32(property.Value);
            }
            _minimized.ViewModel.PropertyChanged += OnDelayPropertyChanged;
        }

        private void OnDelayPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == VoltageControlledDelayInternals.MinimizedViewModel.NUMCHANNELS_CFG_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = VoltageControlledDelayInternals.MinimizedViewModel.NUMCHANNELS_CFG_NAME,
                    Value = _minimized.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            // Only the maximum delay is marked as a user setting; the channel count is sent with
            // the default usage.
            if (e.PropertyName == VoltageControlledDelayInternals.MinimizedViewModel.MAXDELAY_FIELD_NAME)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = VoltageControlledDelayInternals.MinimizedViewModel.MAXDELAY_FIELD_NAME,
                    Value = _minimized.ViewModel.MaxDelay,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }

            // Runs for any change name, with an empty update list when neither name matches.
            NotifyPropertyChanged(args);
        }
    }
}
