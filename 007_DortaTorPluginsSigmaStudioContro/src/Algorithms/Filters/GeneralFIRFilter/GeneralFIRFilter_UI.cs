/*
 * Hosts the general FIR filter as a plugin control. The constructor creates the view and listens
 * to its view model, Configure pushes incoming plugin properties into that view model, and
 * Plugin_PropertyChanged sends view-model edits back out as updated plugin properties. The
 * listener is detached while Configure runs, so values applied from outside are not echoed back as
 * edits. Filter type and window type leave as their index in the matching item list rather than as
 * the selected item.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GeneralFIRFilter
{
    /// <summary>
    /// This class is derived from the BaseSigmaStudioControl class that includes the necessary overridable methods to construct the algorithm
    /// object and connect to the GUI.  It initializes the associated view, viewmodel and provides the name, version number, and GUId information.
    /// </summary>
    public sealed class GeneralFIRFilter_UI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor; GetView returns this same instance whatever theme is
        /// asked for.
        /// </summary>
        private readonly Algorithms.Filters.GeneralFIRFilter.GeneralFIRFilter _filterView;
        public override string Uid { get; set; }

        public Algorithms.Filters.GeneralFIRFilter.GeneralFIRFilter _view => this._filterView;

        public GeneralFIRFilter_UI()
        {
            this._filterView = new Algorithms.Filters.GeneralFIRFilter.GeneralFIRFilter();
            // Every view-model change now reaches Plugin_PropertyChanged, which decides whether it
            // maps to a plugin property.
            this._view.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.Plugin_PropertyChanged);
        }

        public override object GetView(string theme) => (object)this._view;

        public override string Name => "General FIR Filter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detaching here keeps the values set below from raising Plugin_PropertyChanged and
            // being reported back as new changes; the handler is attached again at the end.
            this._view.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.Plugin_PropertyChanged);
            // Once any property in the batch belongs to this control's Uid, the owned ones are
            // applied.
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
            if (sender is GeneralFIRFilterViewModel viewModel)
            {
                // Matches the stored plugin property by exact name. A view-model property with no
                // stored counterpart is not forwarded, and SingleOrDefault throws if two stored
                // properties share the name.
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault<PluginProperty>((Func<PluginProperty, bool>)(t => t.Name == e.PropertyName));
                if (pluginProperty != null)
                {
                    // Reflection reads the new value by the event's property name, so that name
                    // must be a public property of the view model.
                    object obj = viewModel.GetType().GetProperty(e.PropertyName).GetValue((object)viewModel);
                    // The stored property keeps the raw value, while the outgoing copy built next
                    // may carry an index instead.
                    pluginProperty.Value = obj;
                    PluginProperty pluginProperty1 = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };
                    // For example, if FilterType is the third entry of GeneralFilterTypeItems, the
                    // outgoing value is 2; a type not in the list gives -1.
                    if (pluginProperty.Name == "FilterType")
                        pluginProperty1.Value = (object)viewModel.GeneralFilterTypeItems.IndexOf(viewModel.FilterType);
                    else if (pluginProperty.Name == "WindowType")
                        pluginProperty1.Value = (object)viewModel.WindowTypeItems.IndexOf(viewModel.WindowType);
                    else
                        pluginProperty1.Value = pluginProperty.Value;
                    // Each change goes out alone in a fresh args object, listed as an updated
                    // property.
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pluginProperty1);
                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }
}
