/*
 * Connects a stereo index-selectable mux without slew to the plugin host and keeps a channel count
 * in step. The constructor gives the Minimized view a module name, an icon from the shared
 * resource dictionary and a channel range of 2 to 20. The host stores the count as Num_Channels
 * while the view model calls it NumChannels. Configure therefore reads the host name, and
 * OnViewModel_PropertyChanged writes the count back under that same host name.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Shapes;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.Multiplexers.IndexSelectable.NoSlew.Stereo
{
    [PluginMinVersion(RequiresSigmaStudioVersion = "4.8.0.0")]
    public sealed class IndexSelectableMuxStereoNoSlewUI : BaseSigmaStudioControl
    {
        private readonly Minimized _minimized;
        private string _uid;

        public IndexSelectableMuxStereoNoSlewUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;

            _minimized.SetModuleName("Index Selectable Mux");

            // If the resource is missing or is not a Path, the cast yields null and SetImagePath
            // receives null.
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
            get { return "Index Selectable Mux Stereo (No Slew)"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Host properties are applied only when at least one of them belongs to this instance.
            // Once that holds, every property of this instance in the batch is read.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (property.Name.Contains("Num_Channels"))
                    {
                        // The handler is detached only for this write, so a value loaded from the
                        // host is not reported back as a user change.
                        _minimized.ViewModel.PropertyChanged -= OnViewModel_PropertyChanged;
                        // Convert.ToUInt32 returns 0 for a null value and throws when the value is
                        // not a number or is negative.
                        _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(property.Value);
                        _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
                    }
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                // Updated properties are handled after the new ones, so an updated Num_Channels in
                // the same batch is the value left in the view model.
                foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    if (property.Name.Contains("Num_Channels"))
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
                // The view-model name NumChannels is mapped to the host name Num_Channels, which
                // is the name Configure looks for.
                args.UpdatedProperties.Add(new PluginProperty { Name = "Num_Channels", Value = _minimized.ViewModel.NumChannels, OwnerUid = Uid });
            }

            NotifyPropertyChanged(args);
        }
    }
}
