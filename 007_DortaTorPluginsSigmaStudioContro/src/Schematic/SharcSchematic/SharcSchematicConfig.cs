/*
 * Plugin control that shows the schematic panel and keeps its view model in step with the host's
 * plugin properties in both directions. Host changes arrive through Configure and are pushed into
 * the view model by name. View model changes come back through OnPluginConfigureUpdate and are
 * reported to the host as updated plugin properties. The handler is detached while host values are
 * applied, so those values are not echoed back.
 */
using DortaTor.Plugins.SigmaStudioControls.Schematic.SharcSchematicInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.SharcSchematic
{
    public sealed class SharcSchematicConfig : BaseSigmaStudioControl
    {
        private Maximized _maximized;
        private string _uid;

        #region Constructor

        public SharcSchematicConfig()
        {
            _maximized = new Maximized();
            // Subscribed once here, and afterwards detached and reattached only around each
            // Configure call.
            _maximized.ViewModel.PropertyChanged += OnPluginConfigureUpdate;
        }

        #endregion

        #region BaseSigmaStudioControl

        public override string Name { get { return "DiffDxe_Schematic"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached so that properties set while applying host values do not raise
            // NotifyPropertyChanged back to the host; it is reattached after both loops.
            _maximized.ViewModel.PropertyChanged -= OnPluginConfigureUpdate;

            foreach (var property in args.NewProperties)
            {
                _maximized.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
            }

            // New properties are applied before updated ones, so an updated value for the same
            // name is the one left in place.
            foreach (var property in args.UpdatedProperties)
            {
                _maximized.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
            }

            _maximized.ViewModel.PropertyChanged += OnPluginConfigureUpdate;
        }

        private void OnPluginConfigureUpdate(object sender, PropertyChangedEventArgs e)
        {
            var maximized = sender as MaximizedViewModel;
            if (maximized != null)
            {
                // Only names that match an entry in _pluginProperties are forwarded; notifications
                // such as the list or caption names are dropped unless an entry carries that name.
                // Duplicate names there would make SingleOrDefault throw.
                var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // The event carries only the property name, so the value is read back from the
                    // view model by reflection and stored on the matching plugin property before
                    // being reported.
                    var propertyInfo = maximized.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = propertyInfo.GetValue(maximized);
                    PluginProperty property = new PluginProperty() { Name = pluginProperty.Name, Value = pluginProperty.Value };
                    PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs();
                    changedArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(changedArgs);
                }
            }
        }

        /// <summary>
        /// Returns the View for this Control.
        /// </summary>
        public override object GetView(string theme) { return _maximized; }

        public override string Uid { get { return _uid; } set { _uid = value; } }

        #endregion
    }
}
