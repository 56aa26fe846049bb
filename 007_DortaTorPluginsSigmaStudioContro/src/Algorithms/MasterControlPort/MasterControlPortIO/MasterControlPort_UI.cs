using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    /// <summary>
    /// Bridges the host's plugin properties and the view model in both directions: host values are
    /// applied on Configure, and view model changes are sent back as updated properties.
    /// </summary>
    public sealed class MasterControlPort_UI : BaseSigmaStudioControl
    {
        #region Global Variables
        private readonly MasterControlPort _masterControlPortObj;
        private string _uid;
        #endregion

        #region Constructor
        public MasterControlPort_UI()
        {
            // One view is created per plugin instance, and GetView returns this same object for
            // every theme.
            _masterControlPortObj = new MasterControlPort();
            _masterControlPortObj.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
        #endregion

        #region Properties
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _masterControlPortObj;
        }

        /// <summary>
        /// Returns the name of the plugin.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Master Control Port";
            }
        }
        /// <summary>
        /// Returns the version of the plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Public Methods

        #region Configure
        /// <summary>
        ///  This method is invoked by SigmaStudio giving plugin its necessary values on LOAD
        /// </summary>
        /// <param name="sender">Sender is an instance of dll which holds all the properties of EUI value</param>
        /// <param name="args">NewProperties give si_plugin_property which holds all the widgets and updated property gives update changes made in UI</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The handler is detached while host values are applied, so they are not echoed back
            // to the host as new updates. It is reattached at the end.
            _masterControlPortObj.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            #region Assigning view  configurations 
            // If any property belongs to this Uid, every property in the list with this Uid is
            // applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _masterControlPortObj.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }
            #endregion

            #region Configure for changed view configurations
            // action to be performed when updating any changes in UI
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _masterControlPortObj.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
                }
            }
            #endregion
            _masterControlPortObj.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        #endregion
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            PluginPropertyChangedEventArgs argument = null;
            PluginProperty prop = null;
            if (sender is MasterControlPortViewModel viewModel)
            {
                // Only view model properties that have a plugin property of the same name are
                // forwarded. SingleOrDefault throws if two plugin properties share that name.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    // The value is read by reflection, so the view model needs a public property
                    // named exactly as the notification.
                    PropertyInfo pi = viewModel.GetType().GetProperty(e.PropertyName);
                    prop.Value = pi.GetValue(viewModel);

                    //The view model receives a Property changed of updated properties event, it requires a new
                    //instance of plugin property, to avoid both models sharing the same object reference.
                    PluginProperty pluginPropObj = new PluginProperty()
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid,
                        PropertyUsage = prop.PropertyUsage
                    };

                    // Each notification carries a single updated property.
                    argument = new PluginPropertyChangedEventArgs();
                    argument.UpdatedProperties.Add(pluginPropObj);
                    // Property name matched if(prop) - and notifyVariablesChanges Created and argument.UpdateProperty set 
                    NotifyPropertyChanged(argument);
                }
            }
        }
        #endregion
    }
}
