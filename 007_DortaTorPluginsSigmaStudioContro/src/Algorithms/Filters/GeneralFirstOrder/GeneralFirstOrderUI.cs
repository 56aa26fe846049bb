/*
 * Hosts the general first-order filter as a plugin control around a Minimized view. Configure
 * pushes incoming plugin properties into the view's MinimizedViewModel while the change listener
 * is detached. Plugin_PropertyChanged sends changes back out, one updated plugin property per
 * notification. That handler accepts two kinds of sender. A MinimizedViewModel change is matched
 * by property name; a FirstOrderFilter change is matched by its property name with the filter's
 * position in the view model's Filters list appended.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFirstOrder
{
    /// <summary>
    /// This class is derived from the BaseSigmaStudioControl class that includes the necessary overridable methods to construct the algorithm
    /// object and connect to the GUI.  It initializes the associated view, viewmodel and provides the name, version number, and GUId information.
    /// </summary>
    public sealed class GeneralFirstOrderUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor; GetView returns this same instance whatever theme is
        /// asked for.
        /// </summary>
        private Minimized _view;
        public override string Uid { get; set; }

        public GeneralFirstOrderUI()
        {
            this._view = new Minimized();
            // Hooks only the view model here; the handler also accepts FirstOrderFilter senders.
            this._view.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.Plugin_PropertyChanged);
        }

        public override object GetView(string theme) => (object)this._view;

        public override string Name => "General First Order";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching keeps the values applied below from coming back through
            // Plugin_PropertyChanged as fresh changes; the handler is attached again at the end.
            this._view.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.Plugin_PropertyChanged);
            // Once any property in the batch carries this control's Uid, the properties that
            // carry it are applied.
            if (args.NewProperties.Any<PluginProperty>((Func<PluginProperty, bool>)(a => a.OwnerUid == this.Uid)))
            {
                // Only properties whose OwnerUid equals this control's Uid are applied. Updated
                // properties are applied after new ones from the same batch.
                foreach (PluginProperty newProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                    this._view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProperty.Name, newProperty.Value);
            }
            if (args.UpdatedProperties.Any<PluginProperty>((Func<PluginProperty, bool>)(a => a.OwnerUid == this.Uid)))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                    this._view.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProperty.Name, updatedProperty.Value);
            }
            this._view.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.Plugin_PropertyChanged);
        }

        private void Plugin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = (PluginPropertyChangedEventArgs)null;
            if (sender is MinimizedViewModel minimizedViewModel)
            {
                // A view-model property with no stored plugin property of the same name is not
                // forwarded; a duplicated name makes SingleOrDefault throw.
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault<PluginProperty>((Func<PluginProperty, bool>)(t => t.Name == e.PropertyName));
                if (pluginProperty != null)
                {
                    // The value read by reflection is sent unchanged; this handler does no index
                    // translation.
                    object obj = minimizedViewModel.GetType().GetProperty(e.PropertyName).GetValue((object)minimizedViewModel);
                    pluginProperty.Value = obj;
                    PluginProperty pluginProperty1 = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginProperty1);
                    this.NotifyPropertyChanged(args);
                }
            }
            else
            {
                // Senders of any other type are ignored.
                if (!(sender is FirstOrderFilter filter))
                    return;
                // For example, a Gain change on the filter at position 1 of Filters looks up
                // "Gain_Filter_1"; a filter missing from the list gives the suffix "_Filter_-1".
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault<PluginProperty>((Func<PluginProperty, bool>)(t => t.Name == e.PropertyName + "_Filter_" + this._view.ViewModel.Filters.IndexOf(filter).ToString()));
                if (pluginProperty == null)
                    return;
                // Reflection reads the changed value from the filter by the event's property name.
                object obj = filter.GetType().GetProperty(e.PropertyName).GetValue((object)filter);
                pluginProperty.Value = obj;
                PluginProperty pluginProperty1 = new PluginProperty()
                {
                    Name = pluginProperty.Name,
                    Value = pluginProperty.Value,
                    OwnerUid = pluginProperty.OwnerUid,
                    PropertyUsage = pluginProperty.PropertyUsage
                };
                // As in the view-model branch, each change goes out alone as an updated property.
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(pluginProperty1);
                this.NotifyPropertyChanged(args);
            }
        }
    }
}
