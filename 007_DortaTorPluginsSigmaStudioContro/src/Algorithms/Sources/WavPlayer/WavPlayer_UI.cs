using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WavPlayer
{
    /// <summary>
    /// WavPlayer_UI Class
    /// </summary>
    public sealed class WavPlayer_UI : BaseSigmaStudioControl
    {
        private WavPlayerContentBox contentBox;
        private string _uid;

        //Constructor WavPlayer_UI()
        public WavPlayer_UI() : base()
        {
            ////...Register Event Handler...////
            // to receive callback from the plug-in control when values are changed from the control
            this.contentBox = new WavPlayerContentBox();
            // Subscribed here as well as in Configure, so changes made before the first Configure
            // still reach the host.
            this.contentBox.viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        //Public property Uid
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        //Function GetView()
        public override object GetView(string theme)
        {
            return contentBox;
        }

        //Public property Name
        public override string Name
        {
            get { return "WavPlayer"; }
        }

        //Public property VersionNumber
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        //Function Configure()
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            ////...Register Event Handler...////
            // to receive callback from the plug-in control when values are changed from the control
            this.contentBox.viewModel.PropertyChanged -= ViewModelOnPropertyChanged;

            // Handle new control properties
            if (args.NewProperties.Any(c => c.OwnerUid == Uid))
            {
                foreach (PluginProperty propItem in args.NewProperties.Where(c => c.OwnerUid == Uid))
                {
                    // set view model property when load or when a new item is dropped
                    this.contentBox.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propItem.Name, propItem.Value);
                }
            }

            // Handle updated control properties
            if (args.UpdatedProperties.Any(c => c.OwnerUid == Uid))
            {
                foreach (PluginProperty propItem in args.UpdatedProperties.Where(c => c.OwnerUid == Uid))
                {
                    // set view model property when load or when a new item is dropped
                    this.contentBox.viewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propItem.Name, propItem.Value);
                }
            }
            ////...Register Event Handler...////
            // to receive callback from the plug-in control when values are changed from the control
            // to notify the SigmaStudio main system to update the Property in the system when UI control changes value
            this.contentBox.viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }

        //Function ViewModelOnPropertyChanged()
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {           
            // update _pluginProperty when view model property changes
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty updatedProperty = null;
            if (sender is WavPlayerViewModel viewModel)
            {
                // SingleOrDefault throws if two plugin properties share a name; a view model
                // property with no matching plugin property is not reported.
                updatedProperty = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (updatedProperty != null)
                {
                    // update the property
                    var propInfo = viewModel.GetType().GetProperty(args.PropertyName);
                    // The stored plugin property is updated first, so it matches what the host is
                    // told.
                    updatedProperty.Value = propInfo.GetValue(viewModel);

                    // fire event for the host layers
                    var pp = new PluginProperty() { Name = updatedProperty.Name, Value = updatedProperty.Value, OwnerUid = updatedProperty.OwnerUid };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(pp);
                    NotifyPropertyChanged(eventArgs); // notifies main system
                }
            }
        }
    }
}
