/*
 * Wraps a Minimized view as a SigmaStudio plugin control and keeps its view model and the host's
 * plugin properties in step in both directions. Configure takes new and updated properties owned
 * by this control's Uid and writes them into the view model, with the change handler detached so
 * those writes are not sent back. When the view model raises PropertyChanged,
 * ViewModel_PropertyChanged finds the inherited plugin property with the same name, reads the new
 * value by reflection and raises NotifyPropertyChanged with a copy. MinimizedViewModel holds three
 * doubles with defaults and notifies only when a value actually changes.
 */
using DortaTor.TypeDefinitions.Controls;
using System;
using System.Windows.Controls;
using System.Reflection;
using DortaTor.TypeDefinitions.Events;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

#region SigmaStudioSpecific

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FilteredNLMS
{
    public sealed class FilteredNLMSUI : BaseSigmaStudioControl
    {
        #region Members

        /// <summary>
        /// Created once in the constructor; GetView returns this same instance for every theme.
        /// </summary>
        Minimized _minimized;
        String _uid;

        #endregion

        #region Constructor

        public FilteredNLMSUI() 
        {
            _minimized = new Minimized();
            // Subscribing here means edits reach the host even before Configure has run.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #endregion

        #region Properties

        public override String Uid { get { return _uid; } set { _uid = value; } }

        public override String Name
        {
            get
            {
                return "Filtered NLMS";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Override Methods

        public override object GetView(String theme)
        {
            return _minimized;
        }
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first stops values written during configuration from raising
            // ViewModel_PropertyChanged and being echoed back to the host as updates; the handler
            // is attached again at the end.
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // New Properties
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // Only properties whose OwnerUid equals this control's Uid are applied, and a name
                // with no matching view-model property is ignored.
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated Properties
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                // Updated properties go through the same loader as new ones, so a later update
                // simply overwrites the earlier value.
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;

        MinimizedViewModel viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // SingleOrDefault throws if two inherited plugin properties share the name. If
                // none has the name, the change stays local and is not forwarded.
                PluginProperty property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    // Reads the value by reflection through the property named in the event, so
                    // this works for any view-model property that has a matching plugin property.
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);
                    property.Value = propertyInfo.GetValue(viewModel);
                    // The event carries a new PluginProperty holding the copied fields, not the
                    // stored instance, while the stored one has already been given the new value.
                    PluginProperty pluginProperty = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(pluginProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }

        #endregion
    }

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _FilterTaps;
        private double _Leakage;
        private double _Alpha;

        public MinimizedViewModel()
        {
            _FilterTaps = 256.0;
            _Leakage = 0.01;
            _Alpha = 0.1;
        }

        public double FilterTaps
        {
            get { return _FilterTaps; }
            set
            {
                // Doubles are compared exactly, so assigning an equal value raises no event and
                // sends nothing to the host.
                if (_FilterTaps != value)
                {
                    _FilterTaps = value;
                    _notifyPropertyChange("FilterTaps");
                }
            }
        }

        public double Alpha
        {
            get { return _Alpha; }
            set
            {
                if (_Alpha != value)
                {
                    _Alpha = value;
                    _notifyPropertyChange("Alpha");
                }
            }
        }

        public double Leakage
        {
            get { return _Leakage; }
            set
            {
                if (_Leakage != value)
                {
                    _Leakage = value;
                    _notifyPropertyChange("Leakage");
                }
            }
        } 


        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When the UI is loaded this code sets the default UI values dependent on the values of
        /// the corresponding plugin properties set in the constructor of the Controller class of the plugin dll project.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(String objectNameToUpdate, Object pluginPropertyValue)
        {
            // This finds the objects that needs to be configured from the name given as a parameter.
            PropertyInfo oPropInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (oPropInfo != null)
            {
                // Every public property of this class is a double, so the Int32 branch is never
                // taken here, and the value is passed to SetValue unchanged.
                if (oPropInfo.PropertyType == typeof(Int32))
                {
                    oPropInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    oPropInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
#endregion
