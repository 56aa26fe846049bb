/*
 * Connects a seven band level detector view to the host's plugin properties. Configure applies
 * this control's new and updated values to the view model with the change handler detached, so the
 * writes are not echoed back. Afterwards, only RampStep and RampRate changes in the view model are
 * read by reflection, stored in the matching _pluginProperties entry and sent to the host through
 * NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SevenBandLevelDetectorInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SevenBandLevelDetectorUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;

        public SevenBandLevelDetectorUI()
        {
            _minimized = new Minimized();
            // The handler is attached at construction, so changes made before the first Configure
            // are also forwarded.
            _minimized.ViewModel.PropertyChanged += _minimizedOnPropertyChanged;
        }

        public override string Uid { get; set; }
        
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "7 band leveld detector";
        public override Version VersionNumber { get; } = new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // This is being called during project loads and whenever a valid control is selected by the user.
            // News are the same properties and Updated are the new values. 
            base.Configure(sender, args);
            // Detached while values are loaded so that the writes below do not come back as host
            // updates; reattached at the end.
            _minimized.ViewModel.PropertyChanged -= _minimizedOnPropertyChanged;
            // Saved values are applied only when at least one incoming property belongs to this
            // control, and then every property of this control in the list is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // A newly loaded RampRate is not pushed into the view, but an updated RampRate
                    // is still applied below; the match is exact and case-sensitive.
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
        
        /// <summary>
        /// Every other view model property change is ignored here, so only the two ramp values ever
        /// reach the host from this control.
        /// </summary>
        private void _minimizedOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MinimizedViewModel minimized)
            {
                if(e.PropertyName.Equals("RampStep", StringComparison.CurrentCulture) || e.PropertyName.Equals("RampRate", StringComparison.CurrentCulture))
                {
                    // SingleOrDefault throws if the name appears twice in _pluginProperties; a
                    // missing entry drops the change.
                    var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (pluginProperty != null)
                    {
                        var propertyInfo = minimized.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = propertyInfo.GetValue(minimized); //IMPORTANT: Always update backend property.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        // RampStep updates are marked as not needing undo, while RampRate updates
                        // keep the default IsUndoRequired.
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
