using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
    {
    /// <summary>
    /// Control that hosts the high order shelving filter view.
    /// </summary>
    public sealed class HighOrderShelving_UI : BaseSigmaStudioControl
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="HighOrderShelving_UI"/> class.
        /// </summary>
        public HighOrderShelving_UI()
            {
            // One plugin instance is created per control and reused for every theme, so its
            // view-model subscription lives as long as the control.
            CachedHighOrderPlugin = new HighOrderShelving();
            CachedHighOrderPlugin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

        /// <summary>
        /// Gets or sets the Plugin's GUID.
        /// </summary>
        /// <returns>
        /// The Universally unique Plugin GUID.
        /// </returns>
        public override string Uid
            {
            get => _uid;

            set => _uid = value;
            }

        /// <summary>
        /// Gets the View for the current theme.
        /// </summary>
        /// <param name="theme">Colour Theme: <code>Aero.NormalColor, DarkBlue, Green</code></param>
        /// <returns>
        /// The cached View of the plugin
        /// </returns>
        public override object GetView(string theme) => CachedHighOrderPlugin;

        /// <summary>
        /// Gets the Plugin's Name.
        /// </summary>
        /// <returns>
        /// plugin name
        /// </returns>
        public override string Name => "HighOrderShelving";

        /// <summary>
        /// Gets the plugin's version number.
        /// </summary>
        /// <returns>
        /// Plugin version number
        /// </returns>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Configures the specified triggering plugin.
        /// </summary>
        /// <param name="sender">Plugin which triggered the change</param>
        /// <param name="args">Changes for Plugin Properties.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
            {
            base.Configure(sender, args);
            // The handler stays detached for the whole method so that applying host settings is
            // never reported back as an edit. It is re-attached once at the end, so every path
            // must reach that line.
            CachedHighOrderPlugin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Properties are applied only when at least one belongs to this control; once that
            // holds, every property in the list with this OwnerUid is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
                {
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                    {
                    if (property.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                        {
                        // Detach first so setting NumStages from stored settings does not raise
                        // ViewModel_PropertyChanged and echo the loaded value back to the host as
                        // a user change.
                        CachedHighOrderPlugin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        // The value is parsed with the current culture; a count stored as text
                        // must match that culture's number format or Convert.ToInt32 throws.
                        CachedHighOrderPlugin.ViewModel.NumStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                        }
                    else
                        {
                        CachedHighOrderPlugin.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                        }
                    }
                }

            // Updated properties go through the same loader as new ones, so the view model must
            // accept a repeated name and simply overwrite the earlier value.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
                {
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                    {
                    if (property.Name.Equals("NumStages", StringComparison.InvariantCultureIgnoreCase))
                        {
                        CachedHighOrderPlugin.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        CachedHighOrderPlugin.ViewModel.NumStages = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                        }
                    else
                        {
                        CachedHighOrderPlugin.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                        }
                    }
                }

            // Re-attached exactly once here. The earlier detaches around NumStages add no
            // subscription, so this does not double it.
            CachedHighOrderPlugin.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            }

        /// <summary>
        /// Handles the PropertyChanged event of the ViewModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
            PluginPropertyChangedEventArgs updatePluginArgs = null;
            PluginProperty pluginProperty = null;
            if (sender is HighOrderShelvingViewModel highOrder)
                {
                // View-model properties map to plugin properties by exact, case-sensitive name.
                // SingleOrDefault throws if two plugin properties share the name, and an unmapped
                // name is ignored.
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                    {
                    PropertyInfo property = highOrder.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = property.GetValue(highOrder);
                    // A copy is sent so the host receives a snapshot of this change, separate from
                    // the cached entry in _pluginProperties.
                    PluginProperty updatedProperty = new PluginProperty
                        {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                        };

                    updatePluginArgs = new PluginPropertyChangedEventArgs();
                    updatePluginArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(updatePluginArgs);
                    }
                }
            else if (sender is HOrdFilter hordFilter)
                {
                // Per-stage properties are keyed as name, underscore, stage index; for example
                // FilterType on the stage with Index 2 maps to "FilterType_2".
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName + "_" + hordFilter.Index);
                if (pluginProperty != null)
                    {
                    PropertyInfo property = hordFilter.GetType().GetProperty(e.PropertyName);
                    if (e.PropertyName == "FilterType")
                        {
                        // The enum is sent as its integer value, not as the enum object.
                        pluginProperty.Value = (int)hordFilter.FilterType;
                        }
                    else if (e.PropertyName == "PrecisionType")
                        {
                        // The precision enum is reduced to a flag: true only for DoublePrecision,
                        // false for every other value.
                        if (hordFilter.PrecisionType == FilterPrecisionType.DoublePrecision)
                            pluginProperty.Value = true;
                        else
                            pluginProperty.Value = false;
                        }
                    else
                        {
                        pluginProperty.Value = property.GetValue(hordFilter);
                        }
                    
                    PluginProperty updatedProperty = new PluginProperty
                        {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                        };

                    updatePluginArgs = new PluginPropertyChangedEventArgs();
                    updatePluginArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(updatePluginArgs);
                    }
                }
            }

        private HighOrderShelving CachedHighOrderPlugin;
        private string _uid;
        }
    }
