using System;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Communication.TCPIPInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.TCPIP
{
    /// <summary>
    /// This class constructs the custom control for TCPIP version.
    /// </summary>
    public sealed class TCPIP : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        private string _uid;
        /// <summary>
        /// This method creates a constructor for Minimized class and subscribes a property to ViewModelPropertyChange
        /// </summary>
        public TCPIP()
        {
            _minimized = new Minimized();
            // Forwards every UI change to the host as a property update.
            _minimized.ViewModel.PropertyChanged += ViewModelPropertyChange;
        }

        /// <summary>
        /// This property overrides the base layer string to custom name
        /// </summary>
        public override string Name => "TCPIP";

        /// <summary>
        /// This property overrides the base layer version number as provided
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method is overriden from the base layer. The base layer is typically called to trigger collection of property values for all expsed properties.
        /// These values can be examined for certain properties and then applied to the UI properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached while host values are applied, so they are not echoed back to the host as
            // user edits. If applying throws, the handler stays detached, because it is only
            // reattached at the end.
            _minimized.ViewModel.PropertyChanged -= ViewModelPropertyChange;

            foreach (var property in args.NewProperties)
            {
                // New properties are applied before updated ones, so an updated value wins when
                // both carry the same name.
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            foreach (var property in args.UpdatedProperties)
            {
                _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
            }

            _minimized.ViewModel.PropertyChanged += ViewModelPropertyChange;
        }

        /// <summary>
        /// This method is overrided by User Control to get the values from user requirements.
        /// </summary>
        /// <param name="theme">Theme set up in the project as Dark or Light</param>
        /// <returns>It returns an adaptible user control depending on the theme set in the project</returns>
        public override object GetView(string theme)
        {
            return _minimized;
        }

        /// <summary>
        /// Needed to get the ID for that specific type of device.
        /// </summary>
        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        /// <summary>
        /// ViewModelPropertyChange is when something on the user interface of the plug-in was changed and we need to do something such as communicate with
        /// the main application to notify it of a new configuration.
        /// This helps in enabling the push button of Apply.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ViewModelPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            // Only view-model events are forwarded. Anything else is dropped.
            if (!(sender is MinimizedViewModel))
            {
                return;
            }
            var pluginArgs = new PluginPropertyChangedEventArgs();

            // Value is always 0. Only the property name tells the host that something changed.
            var prop = new PluginProperty
            {
                Name = e.PropertyName,
                Value = 0,
                OwnerUid = Uid
            };

            pluginArgs.UpdatedProperties.Add(prop);

            NotifyPropertyChanged(pluginArgs);
        }
    }
}
