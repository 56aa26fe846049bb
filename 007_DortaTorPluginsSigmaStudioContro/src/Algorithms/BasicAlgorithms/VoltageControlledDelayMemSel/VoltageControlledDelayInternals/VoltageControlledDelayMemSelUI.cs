using System;
using System.ComponentModel;
using System.Linq;
using DortaTor;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledDelayMemSel.VoltageControlledDelayInternals
{
    /// <summary>
    /// Host-facing wrapper for the delay block: hands the Minimized view to the host and keeps
    /// plugin properties and the view model in sync in both directions.
    /// </summary>
    public sealed class VoltageControlledDelayMemSelUI : BaseSigmaStudioControl
    {
        #region Fields
        private Minimized _voltageControlledDelay;
        #endregion

        #region Properties
        public override string Uid { get; set; }
        #endregion

        #region Constructors
        public VoltageControlledDelayMemSelUI() : base()
        {
            _voltageControlledDelay = new Minimized();
        }
        #endregion

        #region Public Methods
        public override object GetView(string theme)
        {
            return this._voltageControlledDelay;
        }
        #endregion

        #region Properties
        public override string Name => "VoltageControlledDelayMemSel";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        #region org CPluginUI Methods
        /** Configures Control
         * 
         * @param sender The sender, generally will be the instance of Control attached to the plugin block
         * @param args The PluginProperties updated either programmatically or by the user
         */
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
                ConfigureUIPropertiesFromPluginProperties(property);
            foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                ConfigureUIPropertiesFromPluginProperties(property);
        }

        /** ConfigureUIPropertiesFromPluginProperties
         *  
         *  @brief This function updates the UI as PluginProperties change programmatically
         *  
         *  @param args This parameter provides the list of new properties
         *  
         */
        private void ConfigureUIPropertiesFromPluginProperties(PluginProperty args)
        {
            // Unsubscribe while applying host values so these assignments are not echoed back to
            // the host as user edits; the handler is re-attached at the end.
            _voltageControlledDelay.ViewModel.PropertyChanged -= OnInstanceOfUserControlViewModelOnPropertyChanged;
            // Only the listed names are applied; any other property passes through unchanged apart
            // from the unsubscribe and resubscribe.
            if (args.Name == "MaxDelay")
                _voltageControlledDelay.ViewModel.MaxDelay = Convert.ToInt32(args.Value);
            else if (args.Name == "FS")
                _voltageControlledDelay.ViewModel.FS = Convert.ToDouble(args.Value);
            else if (args.Name == "NumChannels")
                _voltageControlledDelay.ViewModel.NumChannels = Convert.ToUInt32(args.Value);
            else if (args.Name == "SelectedMemory")
                _voltageControlledDelay.ViewModel.SelectedMemory = Convert.ToString(args.Value);
            else if(args.Name == "IsSample")
            {
                // Samples are whole numbers, so the step is 1; milliseconds get a step of 0.1 so
                // fractional delays can be entered.
                _voltageControlledDelay.ViewModel.IsSample = Convert.ToBoolean(args.Value);
                if (_voltageControlledDelay.ViewModel.IsSample)
                {
                    _voltageControlledDelay.ViewModel.Set_Resolution = 1;
                    _voltageControlledDelay.ViewModel.DataType_Display = MinimizedViewModel.dataInSamples;
                }
                else
                {
                    _voltageControlledDelay.ViewModel.Set_Resolution = 0.1;
                    _voltageControlledDelay.ViewModel.DataType_Display = MinimizedViewModel.dataInMili;
                }
            }
            else if (args.Name == "MaxDelay_Max")
                _voltageControlledDelay.ViewModel.MaxDelayMaximumValue = Convert.ToDouble(args.Value);
            // Re-attached for every property, so this must stay paired with the removal above or
            // the handler would be added more than once.
            _voltageControlledDelay.ViewModel.PropertyChanged += OnInstanceOfUserControlViewModelOnPropertyChanged;
        }

        /** OnInstanceOfUserControlViewModelOnPropertyChanged
         * 
         * @brief This event is fired when the view model's properties change
         * 
         * @param sender An instance of the MinimizedViewModel
         * @param e The property changed event arguments
         */
        private void OnInstanceOfUserControlViewModelOnPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // Get the corresponding PluginProperty for the updated trigger
            var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName) ;
            // Only view-model properties whose name matches a plugin property are sent to the
            // host; SingleOrDefault throws if two plugin properties share a name.
            if (pluginProperty != null)
            {
                // Update the new Value for the Plugin Property
                var local = _voltageControlledDelay.ViewModel.GetType().GetProperty(e.PropertyName);

                // Reads the value by reflection, so the view-model property must have exactly the
                // same name as the plugin property.
                pluginProperty.Value = local.GetValue(_voltageControlledDelay.ViewModel) ;

                // Make a copy of the updated trigger
                PluginProperty temp = new PluginProperty()
                {
                    Name = pluginProperty.Name,
                    Value = pluginProperty.Value,
                    OwnerUid = pluginProperty.OwnerUid,
                    PropertyUsage = pluginProperty.PropertyUsage
                };

                // Create an eventArg and add the temp property to it 
                PluginPropertyChangedEventArgs eventArg = new PluginPropertyChangedEventArgs();
                // A copy is sent rather than the stored property, so listeners get a separate
                // object from the one kept in _pluginProperties.
                eventArg.UpdatedProperties.Add(temp);

                // Notify the changed property to all the attached listeners
                NotifyPropertyChanged(eventArg);
            }
        }
        #endregion
    }
}
