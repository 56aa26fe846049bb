using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.AVC
{
    /// <summary>
    /// The base pluign UI class.
    /// </summary>
    public sealed class AutomaticVolumeControl_UI : BaseSigmaStudioControl
    {
        private AutomaticVolumeControl _automaticVolumeControl;
        private string _uid;

        /// <summary>
        /// One view instance is created per plugin UI object, and GetView returns that same
        /// instance for any theme.
        /// </summary>
        public AutomaticVolumeControl_UI() : base()
        {
            // Plugin UI control instance
            _automaticVolumeControl = new AutomaticVolumeControl();
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _automaticVolumeControl;
        }

        /// <summary>
        /// The control name. This name also appears on the Selection Tree as well
        /// as the UserInterface property of all Sigma Studio control nodes.
        /// Should be unique. The instantiation information (DortaTor.Plugins...) 
        /// exposed by this property will generally be exactly the same for all of the 
        /// controls instances (children) of this algorithm (parent). 
        /// Refer to the BaseSigmaStudioPluginLib documentation for more details.
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.AVC.AutomaticVolumeControl"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Stores important information about this plugin
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            _automaticVolumeControl.ViewModel.PropertyChanged -= _viewModel_PropertyChanged;

            // Runs only when at least one property belongs to this control. In that case every
            // property of this control in the list is applied, and names match by string alone.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                // Update existing UI values with the incoming
                // values from the properties.
                foreach (var p in args.NewProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    _automaticVolumeControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                // Update existing UI values with the incoming
                // values from the properties.
                foreach (var p in args.UpdatedProperties.Where(x => x.OwnerUid == this.Uid))
                {
                    _automaticVolumeControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            _automaticVolumeControl.ViewModel.PropertyChanged += _viewModel_PropertyChanged;
        }

        /// <summary>
        /// Forwards a UI change to the plugin property of the same name. UI properties with no
        /// matching plugin property are ignored.
        /// </summary>
        private void _viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginProperty pluginProperty = null;

            var minimizedvm = sender as MinimizedViewModel;
            if (minimizedvm != null)
            {
                // Locate the property 
                pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pluginProperty != null)
                {
                    // Update this plugin's property with the new value from the UI
                    PropertyInfo uiProperty = minimizedvm.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = uiProperty.GetValue(minimizedvm);

                    // A separate copy is sent in the notification rather than the stored property
                    // object.
                    var propertyToNotifyChange = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };

                    // We must do all the housekeeping to notify the infrastructure
                    // that we are updating the plugin property's value.
                    var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(propertyToNotifyChange);
                    this.NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }
        }
    }
}
