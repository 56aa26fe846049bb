/*
 * Connects a mono index-selectable mux without slew to the plugin host, with a channel count as
 * its only setting. The constructor sets up the Minimized view with a module name, an icon from
 * the shared resource dictionary and a channel range of 2 to 20. Configure copies a NumChannels
 * value from the host into the view model. A change to NumChannels in the view model is sent back
 * to the host under the same name.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.Multiplexers.IndexSelectable.NoSlew.Mono
{
    [PluginMinVersion(RequiresSigmaStudioVersion = "4.8.0.0")]
    public sealed class IndexSelectableMuxMonoNoSlewUI : BaseSigmaStudioControl
    {
        private readonly Minimized _minimized;
        private string _uid;

        public IndexSelectableMuxMonoNoSlewUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;

            _minimized.SetModuleName("Index Selectable Mux");

            // The as cast gives null if the resource is not a Path, and that null is passed on to
            // SetImagePath.
            var path = DictionaryExtensions.ResCommonDictionary["AlgorithmPathGeometry"] as Path;
            _minimized.SetImagePath(path);

            _minimized.SetChannelModifiable(true, minChannels: 2, maxChannels: 20);
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get { return "Index Selectable Mux Mono (No Slew)"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Runs only when some new property is owned by this instance, and then scans the
            // entries of this instance in the batch.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (property.Name.Contains("NumChannels"))
                    {
                        // The handler is detached just around the write, so loading a value from
                        // the host does not send it back as an update.
                        _minimized.ViewModel.PropertyChanged -= OnViewModel_PropertyChanged;
                        // Contains matches any name that holds NumChannels; Convert.ToUInt32 gives
                        // 0 for null and throws for non-numeric or negative values.
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(property.Value);
                        _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Updated properties are handled after the new ones, so their value wins when
                    // a batch carries both.
                    if (property.Name.Contains("NumChannels"))
                    {
                        _minimized.ViewModel.PropertyChanged -= OnViewModel_PropertyChanged;
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(property.Value);
                        _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
                    }
                }
            }
        }

        private void OnViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName.Contains("NumChannels"))
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "NumChannels", Value = _minimized.ViewModel.NumChannels, OwnerUid = Uid });
            }

            // This is sent even when the changed name is not NumChannels, in which case the update
            // list is empty.
            NotifyPropertyChanged(args);
        }
    }
}
