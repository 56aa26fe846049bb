/*
 * Presents the summation block through a shared minimized view labelled and drawn from resource
 * strings, with channel changes enabled through SetChannelModifiable(true, 1, 15). Configure
 * pushes a "channels" property addressed to this Uid down into the view model.
 * ChildPropertyChanged pushes the view model's count up as an updated property. Because the
 * handler is attached only in Configure, view-side changes are reported only after a channels
 * property has been applied once.
 */
extern alias TypeDefinitions;

using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Shapes;

using PluginPropertyChangedEventArgs = TypeDefinitions::DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs;
using PluginProperty = TypeDefinitions::DortaTor.TypeDefinitions.Plugins.PluginProperty;
using PluginPropertyType = TypeDefinitions::DortaTor.TypeDefinitions.Plugins.EPluginPropertyType;
using PropertyUpdateDirection = TypeDefinitions::DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Summation
{
    /// <summary>
    /// Sums all the elements in the input signal.
    /// </summary>
    public sealed class Summation : TypeDefinitions::DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized _minimized;
        private readonly Path midImagePath;

        public Summation()
        {
            _minimized = new DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized();
            _minimized.SetModuleName(Resources.ModuleName);

            // Geometry.Parse reads Resources.PathGeometry, so malformed markup makes the
            // constructor throw.
            midImagePath = new Path { Data = System.Windows.Media.Geometry.Parse(Resources.PathGeometry) };
            _minimized.SetImagePath(midImagePath);
            _minimized.SetChannelModifiable(true, 1, 15);
        }

        public override string Name
        {
            get
            {
                return Resources.Name;
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Skips the loop unless some new property has an OwnerUid equal to this Uid.
            if (args.NewProperties.Any(CheckIfNewPropertiesMatchUid))
            {
                foreach (var property in args.NewProperties)
                {
                    // The prefix test ignores letter case, so "Channels" and "channels1" both
                    // match; each match overwrites NumChannels, so the last one wins.
                    if (CheckIfNewPropertiesMatchUid(property) && property.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Unsubscribing around the write prevents the value that came down from
                        // being sent back up, and removing before adding leaves at most one
                        // subscription.
                        _minimized.ViewModel.PropertyChanged -= ChildPropertyChanged;
                        // A numeric value or numeric text under invariant culture converts, such
                        // as "8" to 8u; negative or non-numeric input throws.
                        _minimized.ViewModel.NumChannels = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                        _minimized.ViewModel.PropertyChanged += ChildPropertyChanged;
                    }
                }
            }

            // Processed after the new properties, so an updated channels value for this Uid takes
            // precedence in the same call.
            if (args.UpdatedProperties.Any(CheckIfNewPropertiesMatchUid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (CheckIfNewPropertiesMatchUid(property) && property.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _minimized.ViewModel.PropertyChanged -= ChildPropertyChanged;
                        _minimized.ViewModel.NumChannels = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                        _minimized.ViewModel.PropertyChanged += ChildPropertyChanged;
                    }
                }
            }
        }

        public override object GetView(string theme)
        {
            // Theme is ignored; every call returns the same view.
            return _minimized;
        }

        private void ChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var vm = sender as DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.MinimizedViewModel;
            var childEventParent = new PluginPropertyChangedEventArgs();

            // Regardless of which property changed, one "channels" entry with the current
            // NumChannels is sent HierarchyUp under this Uid.
            childEventParent.UpdatedProperties.Add(new PluginProperty
            {
                Name = "channels",
                Value = vm.NumChannels,
                OwnerUid = this.Uid,
                PropertyType = PluginPropertyType.PluginSpecific,
                UpdateDirection = PropertyUpdateDirection.HierarchyUp
            });
            NotifyPropertyChanged(childEventParent);
        }

        private bool CheckIfNewPropertiesMatchUid(PluginProperty property)
        {
            // Compares strings by value, so an unset Uid matches only properties whose OwnerUid is
            // null.
            return (property.OwnerUid == this.Uid);
        }
        private string _uid;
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
    }
}
