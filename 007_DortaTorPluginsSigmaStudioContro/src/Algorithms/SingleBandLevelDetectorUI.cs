/*
 * Connects a single band level detector view to the host's plugin properties, in the same way as
 * the seven band detector. Configure applies this control's new and updated values with the change
 * handler detached, then attaches it. Afterwards, only RampStep and RampRate changes are stored in
 * _pluginProperties and sent to the host.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleBandLevelDetectorInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SingleBandLevelDetectorUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;

        public SingleBandLevelDetectorUI()
        {
            // No handler is attached here: _minimizedOnPropertyChanged is first subscribed at the
            // end of Configure, so no change is forwarded until Configure has run once.
            _minimized = new Minimized();
        }

        public override string Uid { get; set; }
        
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "Single band level detector";
        public override Version VersionNumber { get; } = new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // This is being called during project loads and whenever a valid control is selected by the user.
            // News are the same properties and Updated are the new values. 
            base.Configure(sender, args);
            // Removing a handler that was never added does nothing for C# events, so this line is
            // harmless on the first call.
            _minimized.ViewModel.PropertyChanged -= _minimizedOnPropertyChanged;
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // RampRate from newly loaded properties is skipped; an updated RampRate is
                    // still applied in the loop below.
                    if (p.Name.Equals("RampRate", StringComparison.CurrentCulture)) continue;
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += _minimizedOnPropertyChanged;
        }
        
        private void _minimizedOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MinimizedViewModel minimized)
            {
                // Only the two ramp properties are forwarded; any other view model change is
                // ignored.
                if(e.PropertyName.Equals("RampStep", StringComparison.CurrentCulture) || e.PropertyName.Equals("RampRate", StringComparison.CurrentCulture))
                {
                    var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (pluginProperty != null)
                    {
                        // The sender must have a public property with the event's name, since
                        // GetValue is called without a null check.
                        var propertyInfo = minimized.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = propertyInfo.GetValue(minimized); //IMPORTANT: Always update backend property.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        // RampStep updates are sent without an undo step; RampRate keeps the
                        // default.
                        if (pluginProperty.Name.Equals("RampStep", StringComparison.CurrentCulture))
                            pluginPropertyChangedEventArgs.IsUndoRequired = false;
                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                    }
                }
            }
        }
    }
}
