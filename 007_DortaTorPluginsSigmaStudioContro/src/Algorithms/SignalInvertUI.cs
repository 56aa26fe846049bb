/*
 * Syncs one invert flag between the plugin host and a view model. Configure copies every owned
 * property whose name starts with "Invert" into IsInverted with the handler detached. The handler
 * writes IsInverted back into the matching entry of the inherited _pluginProperties list and
 * reports that entry as updated. Because the handler is attached in the constructor, user changes
 * are reported from the start.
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
    public sealed class SignalInvertUI : BaseSigmaStudioControl
    {
        private SignalInvertInternals.Minimized _minimized;
        public SignalInvertUI()
        {
            _minimized = new SignalInvertInternals.Minimized();
            _minimized.ViewModel.PropertyChanged += SignalInvertProperty;
        }

        public override string Name => "Signal Invert";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties are applied only when at least one of them belongs to this block's
            // Uid; the loop itself then applies every "Invert" property of this block in the batch.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    if (property.Name.StartsWith("Invert", StringComparison.CurrentCulture))
                    {
                        _minimized.ViewModel.PropertyChanged -= SignalInvertProperty;
                        // This is a direct cast, so the value must be a boxed bool; any other type
                        // throws InvalidCastException.
                        _minimized.ViewModel.IsInverted = (bool)property.Value;
                        _minimized.ViewModel.PropertyChanged += SignalInvertProperty;
                    }
                }
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    if (property.Name.StartsWith("Invert", StringComparison.CurrentCulture))
                    {
                        _minimized.ViewModel.PropertyChanged -= SignalInvertProperty; 
                         _minimized.ViewModel.IsInverted = (bool)property.Value;                        
                        _minimized.ViewModel.PropertyChanged += SignalInvertProperty;
                    }
                }
            }
        }

        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Uid { get; set; }

        private void SignalInvertProperty(object sender, PropertyChangedEventArgs e)
        {
            // Assumes the sender is the view model and that the inherited property list holds an
            // entry whose name starts with "Invert"; a null from either lookup throws
            // NullReferenceException.
            SignalInvertInternals.MinimizedViewModel viewModel = sender as SignalInvertInternals.MinimizedViewModel;
            {
                _pluginProperties.FirstOrDefault(t => t.Name.StartsWith("Invert", StringComparison.CurrentCulture)).Value = viewModel.IsInverted;
            }
            
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The object reported here is the same one held in _pluginProperties, so stamping
            // OwnerUid below also changes the stored entry.
            args.UpdatedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name.StartsWith("Invert", StringComparison.CurrentCulture)));

            foreach (PluginProperty property in args.UpdatedProperties)
            {
                property.OwnerUid = Uid;
            }
            NotifyPropertyChanged(args);
        }
    }
}
