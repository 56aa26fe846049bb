/*
 * Presents the signal-subtract block through a shared minimized view labelled and drawn from
 * resource strings, and enables channel changes with SetChannelModifiable(true, 2, 15). Configure
 * copies a "channels" property addressed to this Uid into the view model. ChildPropertyChanged
 * sends the view model's count back up as an updated property. The handler is attached only inside
 * Configure, so edits made in the view go unreported until a channels property has been applied
 * once.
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


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.SignalSubtract
{
    /// <summary>
    /// Computes the difference between the input signals.
    /// </summary>
    public sealed class SignalSubtract : TypeDefinitions::DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        private DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized _minimized;
        private readonly Path midImagePath;

        public SignalSubtract()
        {
            _minimized = new DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.Minimized();
            _minimized.SetModuleName(Resources.ModuleName);

            // Geometry.Parse reads Resources.PathGeometry; malformed markup throws during
            // construction.
            midImagePath = new Path { Data = System.Windows.Media.Geometry.Parse(Resources.PathGeometry) };
            _minimized.SetImagePath(midImagePath);
            _minimized.SetChannelModifiable(true, 2, 15);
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

            if (args.NewProperties.Any(CheckIfNewPropertiesMatchUid))
            {
                // Where keeps only properties whose OwnerUid equals this Uid, so the name test
                // below sees only this control's properties.
                foreach (var property in args.NewProperties.Where(CheckIfNewPropertiesMatchUid))
                {
                    // Case-insensitive prefix test: "CHANNELS" and "channelsCount" both pass, and
                    // with several matches the last written value stays.
                    if (property.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The handler is removed for the duration of the write so the incoming
                        // value is not reported back up; removing before adding keeps it attached
                        // once at most.
                        _minimized.ViewModel.PropertyChanged -= ChildPropertyChanged;
                        // Invariant-culture conversion: 3 or "3" become 3u, while a negative
                        // number or non-numeric text throws.
                        _minimized.ViewModel.NumChannels = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                        _minimized.ViewModel.PropertyChanged += ChildPropertyChanged;
                    }
                }
            }

            // Updated properties run after new ones, so their channels value overrides a new one
            // from the same call.
            if (args.UpdatedProperties.Any(CheckIfNewPropertiesMatchUid))
            {
                foreach (var property in args.UpdatedProperties.Where(CheckIfNewPropertiesMatchUid))
                {
                    if (property.Name.StartsWith("channels", StringComparison.InvariantCultureIgnoreCase))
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
            return _minimized;
        }

        private void ChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var vm = sender as DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals.MinimizedViewModel;
            var childEventParent = new PluginPropertyChangedEventArgs();

            // Reports the current NumChannels as "channels" for this Uid, HierarchyUp, regardless
            // of which view-model property raised the event.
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
            // Ordinary string comparison; while Uid is null, only properties with a null OwnerUid
            // match.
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
