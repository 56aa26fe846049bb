using System;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Algorithms Solo UI
    /// </summary>
    public sealed class SoloUI : BaseSigmaStudioControl
    {
        private SoloInternals.Minimized minimized = null;

        private string _UID;
        /// <summary>
        /// Initializes a new instance of the Solo UI class
        /// </summary>
        public SoloUI()
            : base()
        {
            // The view is created once, and GetView always returns this same instance.
            this.minimized = new SoloInternals.Minimized();
            this.minimized.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
        /// <summary>
        /// Gets/sets the UI UID 
        /// </summary>
        public override string Uid
        {
            get { return this._UID; }
            set { this._UID = value; }
        }
        /// <summary>
        /// Gets the wpf view of this control
        /// </summary>
        /// <param name="theme">The sigma studio theme to use when creating the wpf view</param>
        /// <returns>The wpf view of this control</returns>
        public override object GetView(string theme)
        {
            return this.minimized;
        }
        /// <summary>
        /// Gets the name for this control
        /// </summary>
        public override string Name
        {
            get { return "Solo Control"; }
        }
        /// <summary>
        /// Gets the version number for this control
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// Occurs when a plugin needs to be configured from SigmaStudio
        /// This method is invoked once when the plugin is instantiated
        /// </summary>
        /// <param name="sender">The SigmaStudio schematic instance that hosts this plugin</param>
        /// <param name="args">Initial configuration property values</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached while the host's values are loaded so that applying them is not echoed back
            // to the host as user changes; reattached at the end.
            this.minimized.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;            

            //If plugin property set contains any properties from LOAD do the following actions
            if (args.NewProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (var item in args.NewProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    // GroupName is set before the count so that new buttons join a group named
                    // after this control's Uid.
                    this.minimized.ViewModel.GroupName = Convert.ToString(this.Uid);
                    this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }

                foreach (var item in args.NewProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    this.minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    this.minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }

                foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    this.minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }
            this.minimized.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
        /// <summary>
        /// Invoked when the PropertyChanged event from the plugin view model is fired
        /// </summary>
        /// <param name="sender">Property change object</param>
        /// <param name="e">Property change event args</param>
        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            SoloInternals.MinimizedViewModel viewModel = sender as SoloInternals.MinimizedViewModel;

            if (viewModel != null)
            {
                // SingleOrDefault throws if two plugin properties share this name.
                PluginProperty plugProp = this._pluginProperties.SingleOrDefault(p => p.Name == e.PropertyName);

                if (plugProp != null)
                {
                    // The property is read by reflection, so the host property name must match a
                    // public view model property name.
                    PropertyInfo pInfo = viewModel.GetType().GetProperty(e.PropertyName);
                    plugProp.Value = pInfo.GetValue(viewModel);

                    // The host receives a copy rather than the stored property.
                    PluginProperty clonedProperty = new PluginProperty() { Name = plugProp.Name, Value = plugProp.Value, OwnerUid = plugProp.OwnerUid };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(clonedProperty);
                    this.NotifyPropertyChanged(args);
                }
            }
            else if (sender is SoloInternals.ControlModel && e.PropertyName == "IndexValue")
            {
                SoloInternals.ControlModel model = sender as SoloInternals.ControlModel;
                PluginProperty clonedProperty = new PluginProperty() { Name = "Selected Input", Value = model.Index, OwnerUid = Uid };

                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(clonedProperty);
                this.NotifyPropertyChanged(args);
            }
        }
    }
}
