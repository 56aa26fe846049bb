/*
 * Plugin wrapper for the rotary-volume control that owns one Minimized view and relays values
 * between the host's plugin properties and its view model. Configure loads matching new and
 * updated properties into the view model while its change handler is unsubscribed. Once the
 * handler is resubscribed, any view-model change whose name matches an entry in _pluginProperties
 * refreshes that entry from the view model and is reported to the host as a single updated
 * property.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.RotaryVolume
{
    public sealed class RotaryVolume_UI : BaseSigmaStudioControl
    {
        #region Constructor
        public RotaryVolume_UI()
        {
            _minimzedView = new Minimized();
            // The view is built once here, and GetView hands back this same instance whatever
            // theme is requested.
            _minimzedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Private Variable

        private Minimized _minimzedView;
        private string _uid;

        #endregion
        #region Public Properties
        public override string Uid
        {
            get => _uid;
            set
            {
                _uid = value;
            }
        }
        #endregion
        #region Public Methods
        public override object GetView(string theme)
        {
            return _minimzedView;
        }
        #endregion

        public override string Name
        {
            get
            {
                return "Rotary Volume";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Without unsubscribing, every value set by the host would raise PropertyChanged and
            // be sent straight back as an update.
            _minimzedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // If any new property belongs to this Uid, the ones with this Uid are applied; entries
            // with other owners are skipped. An unknown name is ignored by the view model.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            // When a name appears in both lists, the updated value wins because it is applied
            // second.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // Reattached after loading so that later edits from the view are forwarded again.
            _minimzedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #region Update to GenericICPluginMap

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs Args = null;
            MinimizedViewModel ViewModel = sender as MinimizedViewModel;

            if (ViewModel != null)
            {
                PluginProperty property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    // GetValue returns the view model's current value; for TableValues, that is
                    // the view model's list object itself.
                    PropertyInfo vm_Property = ViewModel.GetType().GetProperty(e.PropertyName);

                    property.Value = vm_Property.GetValue(ViewModel);
                    PluginProperty tempProp_Name = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    // Each change produces its own event args holding one copied property, so the
                    // host sees changes one at a time.
                    Args = new PluginPropertyChangedEventArgs();
                    Args.UpdatedProperties.Add(tempProp_Name);
                    NotifyPropertyChanged(Args);
                }
            }
        }

        #endregion
    }
}
