using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.basic.ToleranceAnalyzerInternal
{
    #region UI class
    /// <summary>
    /// Shows a single Minimized view and keeps its view model in step with the stored plugin
    /// properties in both directions.
    /// </summary>
    public sealed class ToleranceAnalyzerUI : DortaTor.TypeDefinitions.Controls.BaseSigmaStudioControl

    {
        #region Private members
        Minimized minimized;
        private string _uid;
        #endregion

        #region Constructor
        public ToleranceAnalyzerUI()
        {
            minimized = new Minimized();

            minimized.ViewModel.PropertyChanged += OnMinimizedViewModelPropertyChanged;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Uid
        /// </summary>
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// GetView
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            // The same instance is returned for every theme, so all callers share one view and one
            // view model.
            return minimized;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name property.
        /// </summary>
        /// <summary>
        /// Get the name of the plugin.
        /// </summary>
        public override string Name
        {
            get { return "Tolerance Analyzer"; }
        }

        /// <summary>
        /// Get the version of the plugin.
        /// </summary>
        /// <remarks>
        /// Verions follows the standard Major.Minor.Rev.Build.
        /// </remarks>

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region PluginBase Overrides
        /// <summary>
        /// Overrides the Configure method in order to load the plugin properties and set the UI

        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            //Unsubscribing the minimized viewmodel propertychanged event to update the plugin properties
            minimized.ViewModel.PropertyChanged -= OnMinimizedViewModelPropertyChanged;

            //Base class configure method will set the new and updated properties in the base class
            base.Configure(sender, args);

            //Setting the UI component based on the plugin properties
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    // Num_Channels is set directly as an integer. Every other name goes through
                    // the view model's name-based mapper, which ignores names it does not know.
                    if (property.Name == "Num_Channels")
                    {
                        minimized.ViewModel.NumChannels = Convert.ToInt32(property.Value);
                    }
                    else
                    {
                        minimized.ViewModel.ConfigureUIPropertiesFromPluginProperties(property.Name, property.Value);
                    }
                }
            }

            // Updated properties are applied after new ones, so when a name appears in both lists
            // the updated value wins.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.OwnerUid == this.Uid))
                {
                    if (property.Name == "Num_Channels")
                    {
                        minimized.ViewModel.NumChannels = Convert.ToInt32(property.Value);
                    }
                    else
                    {
                        minimized.ViewModel.ConfigureUIPropertiesFromPluginProperties(property.Name, property.Value);
                    }
                }
            }

            //subscribing the Minimized Viewmodels property changed event to notify the changes to base class on UI properties changes.
            minimized.ViewModel.PropertyChanged += OnMinimizedViewModelPropertyChanged;
        }
        #endregion

        #region OnMinimizedViewModelPropertyChanged Method
        /// <summary>
        /// OnMinimizedViewModelPropertyChanged update the plugin properties based on UI changes.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">args</param>
        private void OnMinimizedViewModelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs Pluginargs = null;
            PluginProperty property = null;

            //update the property name values

            if (sender is MinimizedViewModel senderObject)
            {
                // Plugin properties are matched by exact name to the view model property that
                // raised the event. SingleOrDefault throws if two stored properties share that
                // name, and returns null when none does, in which case nothing is sent.
                property = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (property != null)
                {
                    System.Reflection.PropertyInfo mpropInfo = senderObject.GetType().GetProperty(args.PropertyName);
                    property.Value = mpropInfo.GetValue(senderObject, null);
                    // The stored property is updated in place. The notification carries a separate
                    // copy, so listeners get the value without holding the stored instance.
                    PluginProperty updatedProperty = new PluginProperty() { Name = property.Name, Value = property.Value, OwnerUid = property.OwnerUid, PropertyUsage = property.PropertyUsage };
                    Pluginargs = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                    Pluginargs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(Pluginargs);
                }
            }
            else if (sender is ToleranceAnalyzer toleranceSender)
            {
                // Per-limit properties are stored as "<PropertyName>_<index>", where the index is
                // the limit's position in LimitsCollection. For example, Band on the third limit
                // maps to "Band_2". Reordering the collection changes which stored property a
                // limit writes to.
                property = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName + "_" + minimized.ViewModel.LimitsCollection.IndexOf(toleranceSender));
                if (property != null)
                {
                    System.Reflection.PropertyInfo mpropInfo = toleranceSender.GetType().GetProperty(args.PropertyName);
                    property.Value = mpropInfo.GetValue(toleranceSender, null);
                    PluginProperty updatedProperty = new PluginProperty() { Name = property.Name, Value = property.Value, OwnerUid = property.OwnerUid, PropertyUsage = property.PropertyUsage };
                    Pluginargs = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                    Pluginargs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(Pluginargs);
                }
            }
        }
        #endregion

    }
    #endregion
}
