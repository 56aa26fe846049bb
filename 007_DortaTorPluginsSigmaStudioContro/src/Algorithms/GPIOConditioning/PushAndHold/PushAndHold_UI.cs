/*
 * Plugin wrapper for the push-and-hold control that owns one Minimized view and keeps its view
 * model in step with the host's plugin properties in both directions. Configure applies incoming
 * properties owned by this Uid to the view model with the change listener detached, then
 * reattaches it. After that, each view-model change is copied into the matching entry of
 * _pluginProperties and re-announced to the host as a one-item update through
 * NotifyPropertyChanged.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.PushAndHold
{
    public sealed class PushAndHold_UI : BaseSigmaStudioControl
    {
        #region Constructor
        public PushAndHold_UI()
        {
            _minimzedView = new Minimized();
            // Subscribed here so edits made in the view reach the host from the start; Configure
            // detaches and reattaches this same handler.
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
                return "Push And Hold";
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
            // Detached so that values written from the host do not bounce back as fresh update
            // notifications.
            _minimzedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Only entries in the batch whose owner matches this Uid are applied.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            // Updated entries run after new ones, so if both carry the same name, the updated
            // value is the one left in the view model.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            _minimzedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #region Update to GenericICPluginMap

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs Args = null;
            PluginProperty property = null;
            MinimizedViewModel ViewModel = sender as MinimizedViewModel;

            if (ViewModel != null)
            {
                // SingleOrDefault throws if two plugin properties share the name; a view-model
                // property without a plugin counterpart is ignored.
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {
                    PropertyInfo vm_Property = ViewModel.GetType().GetProperty(e.PropertyName);

                    property.Value = vm_Property.GetValue(ViewModel);

                    // A separate PluginProperty carries the four fields, so the host receives a
                    // distinct object rather than the entry kept in _pluginProperties.
                    PluginProperty tempProp_Name = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    Args = new PluginPropertyChangedEventArgs();
                    Args.UpdatedProperties.Add(tempProp_Name);
                    NotifyPropertyChanged(Args);
                }
            }
        }

        #endregion
    }
}
