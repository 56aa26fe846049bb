/*
 * Mirrors loudness settings between a Minimized view and the plugin property system. Configure
 * detaches _handleStateChange once, then sends each new and then each updated property owned by
 * this Uid through _configNewAndUpdatedProps, which matches exact names and converts the values to
 * the view model's types. User edits travel back through _handleStateChange, which finds the
 * cached plugin property by name, refreshes it by reflection, and raises a single-property update.
 * The property that maps to FilterType is also marked as a user setting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static theOyster.Yoon;
using static theOyster.Oyster;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Represents the User Interface for Loudness
    /// The UI consists of low and high levels, low and high frequencies
    /// and a volume.
    /// </summary>
    public sealed class LoudnessLowAndHighUI : BaseSigmaStudioControl
    {
        Minimized LowNHigh;

        public LoudnessLowAndHighUI()
        {
            _bloodhound();
            LowNHigh = new Minimized();
            LowNHigh.ViewModel.PropertyChanged += _handleStateChange;
        }

        string _uid;

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return LowNHigh;
        }

        public override string Name
        {
            get { return r1(316878);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // A single detach covers the whole batch, so none of the writes below is echoed back
            // as a user change.
            LowNHigh.ViewModel.PropertyChanged -= _handleStateChange;
            foreach (PluginProperty updatedProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _configNewAndUpdatedProps(updatedProperty);
            }
            // Updated properties are applied after new ones, so the updated value wins when a name
            // is in both lists.
            foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _configNewAndUpdatedProps(updatedProperty);
            }
            LowNHigh.ViewModel.PropertyChanged += _handleStateChange;
        }

        private void _handleStateChange(object a, PropertyChangedEventArgs b)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty tProp = null;

            // Changes from senders other than a MinimizedViewModel are ignored.
            if (a is MinimizedViewModel vm)
            {
                // An unknown name gives null and the change is dropped; a name cached twice makes
                // SingleOrDefault throw.
                tProp = _pluginProperties.SingleOrDefault(t => t.Name == b.PropertyName);
                if (tProp == null)
                {
                    return;
                }
                else
                {
                    // The view model must have a public property named exactly like the plugin
                    // property, or prop is null and GetValue throws.
                    PropertyInfo prop = vm.GetType().GetProperty(b.PropertyName);
                    tProp.Value = prop.GetValue(vm);

                    PluginProperty up = new PluginProperty()
                    {
                        Name = tProp.Name,
                        Value = tProp.Value,
                        OwnerUid = tProp.OwnerUid
                    };
                    // Only for the name that _configNewAndUpdatedProps maps to FilterType is the
                    // outgoing copy rebuilt with PropertyUsage set to UserSetting. All other
                    // properties are sent without setting PropertyUsage.
                    if (tProp.Name == r1(317024))
                    {
                        up = new PluginProperty()
                        {
                            Name = tProp.Name,
                            Value = tProp.Value,
                            OwnerUid = tProp.OwnerUid,
                            PropertyUsage = EPropertyUsage.UserSetting
                        };
                    }
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(up);
                    NotifyPropertyChanged(args);
                }
            }
        }

        void _configNewAndUpdatedProps(PluginProperty a)
        {
            // In this else-if chain each property sets at most one view-model field, and names
            // matching none of the branches are ignored.
            if (a.Name == r1(317024))
            {
                // Convert.ToBoolean accepts "True" or "False" strings, in any case, and treats any
                // non-zero number as true.
                LowNHigh.ViewModel.FilterType = Convert.ToBoolean(a.Value);
            }
            else if (a.Name == r1(317048))
            {
                LowNHigh.ViewModel.Volume = Convert.ToDouble(a.Value);
            }
            else if (a.Name == r1(317064))
            {
                // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the
                // even neighbour. For example, 2.5 becomes 2 and 3.5 becomes 4. The level and
                // frequency fields below round the same way.
                LowNHigh.ViewModel.LowLevel = Convert.ToInt32(a.Value);
            }
            else if (a.Name == r1(317084))
            {
                LowNHigh.ViewModel.HighLevel = Convert.ToInt32(a.Value);
            }
            else if (a.Name == r1(314504))
            {
                LowNHigh.ViewModel.LowFrequency = Convert.ToInt32(a.Value);
            }
            else if (a.Name == r1(315192))
            {
                LowNHigh.ViewModel.HighFrequency = Convert.ToInt32(a.Value);
            }
        }
    }
}
