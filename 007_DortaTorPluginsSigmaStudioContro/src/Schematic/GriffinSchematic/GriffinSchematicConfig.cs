/*
 * Connects the host's plugin properties to the Maximized view and its view model in both
 * directions. Configure pushes incoming new and updated properties into the view model with the
 * change handler detached, so those writes are not echoed back. User edits raise PropertyChanged,
 * which the handler turns into an update event for the plugin property of the same name. GetView
 * hands out the single view built in the constructor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.SigmaStudioControls.Schematic.GriffinSchematicInternals;


namespace DortaTor.Plugins.SigmaStudioControls.Schematic.GriffinSchematic
{
    public sealed class GriffinSchematicConfig : BaseSigmaStudioControl
    {
        public GriffinSchematicConfig()
        {
            maximized = new Maximized();
            // Subscribed here so that user edits are forwarded even before Configure is first
            // called.
            maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;            
        }

        public override string Name => "Griffin Schematic";

        public override System.Version VersionNumber => new Version(1, 0, 0, 0);

        private Maximized maximized;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached while host values are applied; otherwise each ConfigureUIFromPlugin write
            // could fire the handler and send the same value back to the host.
            maximized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (DortaTor.TypeDefinitions.Plugins.PluginProperty item in args.NewProperties)
            {
                maximized.ViewModel.ConfigureUIFromPlugin(item.Name, item.Value);
            }
            foreach (DortaTor.TypeDefinitions.Plugins.PluginProperty item in args.UpdatedProperties)
            {
                maximized.ViewModel.ConfigureUIFromPlugin(item.Name, item.Value);
            }
            maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }


        /// <summary>
        /// OnPropertyChanged handler which converts any internal property changes on the UI
        /// into updated values for the properties in the plugin properties collection, and notifies
        /// SigmaStudio of the changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            MaximizedViewModel maximizedViewModel = sender as MaximizedViewModel;
            if (maximizedViewModel != null)
            {
                // Matching is by exact name, so view model properties with no plugin property of
                // that name are not forwarded, and SingleOrDefault throws if two plugin properties
                // share a name.
                DortaTor.TypeDefinitions.Plugins.PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => (t.Name == args.PropertyName));
                if (pluginProperty != null)
                {
                    // Reads the current value by reflection from the view model property named in
                    // the event and stores it in the inherited collection.
                    System.Reflection.PropertyInfo pluginProps = maximizedViewModel.GetType().GetProperty(args.PropertyName);
                    pluginProperty.Value = pluginProps.GetValue(maximizedViewModel);
                    // A separate copy is sent, so the event carries only this one property in
                    // UpdatedProperties.
                    DortaTor.TypeDefinitions.Plugins.PluginProperty newProperty = new DortaTor.TypeDefinitions.Plugins.PluginProperty
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                    };
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }


        public override object GetView(string theme)
        {
            // The theme argument is not used, and every call returns the same instance.
            return maximized;
        }

        private string uid;
        public override string Uid { get => uid; set => uid = value; }
    }
}
