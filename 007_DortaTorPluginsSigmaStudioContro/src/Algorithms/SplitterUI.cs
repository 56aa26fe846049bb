/*
 * Presents a tile labelled Splitter, with an icon from the common resource dictionary, and keeps
 * its channel count in step with the host in both directions. Host configuration flows through
 * Configure, which applies only channel-count properties owned by this instance's Uid. Each write
 * happens while the view model change handler is detached. Changes raised by the view model flow
 * back out through the handler as a PluginPropertyChangedEventArgs passed to
 * NotifyPropertyChanged. Detaching around host writes is what keeps a configured value from being
 * reported back to the host as a fresh change.
 */
using System;
using System.Linq;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SplitterUI : BaseSigmaStudioControl
    {
        private Minimized _splitterTile;
        private string _uid;

        public SplitterUI()
        {
            _splitterTile = new Minimized();
            // The handler is subscribed before any configuration arrives, so view model changes
            // made after construction are reported outward unless the handler is detached first.
            _splitterTile.ViewModel.PropertyChanged += InternalViewModel_PropertyChanged;
            _splitterTile.SetModuleName("Splitter");
            // The cast uses as, so a resource that is not a Path is passed on as null.
            var p = DictionaryExtensions.ResCommonDictionary["Splitter"] as Path;
            _splitterTile.SetImagePath(p);
            _splitterTile.SetChannelModifiable(true, 2, 20);
        }
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// The theme is not used, and every call hands back the same tile instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _splitterTile;
        }

        public override string Name
        {
            get
            {
                return "Splitter";
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only lists carrying at least one property for this instance are applied; once one
            // matches, every channel property of this instance in the list is applied.
            if (args.NewProperties.Any(o2 => o2.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties.Where(o2 => o2.OwnerUid == Uid))
                {
                    // Any name containing the NumberChannels constant counts as a match.
                    // Convert.ToUInt32 yields 0 for a null value and throws for text that is not a
                    // number or for a value outside the uint range.
                    if (p.Name.Contains(RegisterNames.NumberChannels))
                    {
                        //Use this so we don't repopulate
                        _splitterTile.ViewModel.PropertyChanged -= InternalViewModel_PropertyChanged;
                        _splitterTile.ViewModel.NumChannels = Convert.ToUInt32(p.Value);
                        _splitterTile.ViewModel.PropertyChanged += InternalViewModel_PropertyChanged;
                    }
                }
            }

            if (args.UpdatedProperties.Any(o2 => o2.OwnerUid == Uid))
            {
                // Because this loop runs after the new-property loop, an updated channel count for
                // this Uid replaces a new one supplied in the same call.
                foreach (PluginProperty property in args.UpdatedProperties.Where(o2 => o2.OwnerUid == Uid))
                {
                    if (property.Name.Contains(RegisterNames.NumberChannels))
                    {
                        _splitterTile.ViewModel.PropertyChanged -= InternalViewModel_PropertyChanged;

                        _splitterTile.ViewModel.NumChannels = Convert.ToUInt32(property.Value);

                        _splitterTile.ViewModel.PropertyChanged += InternalViewModel_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Each view model change raises a notification. A property is added only when the changed
        /// name contains NumberChannels, so other changes are sent with an empty UpdatedProperties
        /// list.
        /// </summary>
        private void InternalViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName.Contains(RegisterNames.NumberChannels))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = RegisterNames.NumberChannels,
                    Value = _splitterTile.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }

            NotifyPropertyChanged(args);
        }
    }
}
