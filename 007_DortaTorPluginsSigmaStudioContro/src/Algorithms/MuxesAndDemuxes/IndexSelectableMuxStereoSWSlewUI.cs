/*
 * Adapts a Minimized view to the plugin host for a stereo index-selectable mux with software slew,
 * and keeps two settings in step in both directions. Host batches reach Configure, which picks out
 * the properties owned by this instance's Uid and hands each one to OnConfigure. OnConfigure
 * writes Num_Channels or Step_Value into the view model. Edits made in the view model raise
 * PropertyChanged, and the handler turns them back into host properties under the host names. Uid
 * must be set before Configure runs, or no property will match.
 */
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableMuxInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes
{
    [PluginMinVersion(RequiresSigmaStudioVersion = "4.8.0.0")]
    public sealed class IndexSelectableMuxStereoSWSlewUI : BaseSigmaStudioControl
    {
        private readonly Minimized _minimized;
        private string _uid;

        public IndexSelectableMuxStereoSWSlewUI()
        {
            _minimized = new Minimized();
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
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
            get { return "Index Selectable Mux Stereo (Software Slew)";}
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied before updated ones, so if one batch carries both for the
            // same name, the updated value is the one left in the view model.
            foreach (var newProperty in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                OnConfigure(newProperty);
            }

            foreach (var updatedProperty in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                OnConfigure(updatedProperty);
            }
        }

        private void OnConfigure(PluginProperty property)
        {
            // The handler is detached while host values are written, so setting NumChannels or
            // Step_Value here does not echo the same value back to the host through
            // OnViewModel_PropertyChanged.
            _minimized.ViewModel.PropertyChanged -= OnViewModel_PropertyChanged;
            if (property.Name == "Num_Channels")
            {
                // Convert.ToUInt32 turns a null value into 0 and throws for text that is not a
                // number or for a negative value.
                _minimized.ViewModel.NumChannels = System.Convert.ToUInt32(property.Value);
            }
            if (property.Name == "Step_Value")
            {
                _minimized.ViewModel.Step_Value = System.Convert.ToDouble(property.Value);
            }
            
            _minimized.ViewModel.PropertyChanged += OnViewModel_PropertyChanged;
        }

        private void OnViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == "NumChannels")
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Num_Channels", Value = _minimized.ViewModel.NumChannels, OwnerUid = Uid });
            }
            if (e.PropertyName == "Step_Value") {
                args.UpdatedProperties.Add(new PluginProperty { Name = "Step_Value", Value = _minimized.ViewModel.Step_Value, OwnerUid = Uid });
            }

            // This is raised for every view-model change; a property name other than the two
            // handled leaves UpdatedProperties empty.
            NotifyPropertyChanged(args);
        }
    }
}
