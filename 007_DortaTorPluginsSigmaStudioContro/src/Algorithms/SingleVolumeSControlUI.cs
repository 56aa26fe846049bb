/*
 * Binds a view model to plugin properties matched by name. Configure hands each new or updated
 * property owned by this Uid to ConfigureUIPropertiesFromPluginPropertiesOnLoad while the change
 * handler is detached, so loaded values are not reported back; deletions are ignored. A user
 * change runs ViewModelPropertyChanged, which reads the changed property by reflection, writes the
 * value into the stored plugin property of the same name and sends it as one updated property.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeControlInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class SingleVolumeSControlUI : BaseSigmaStudioControl
    {
        private Minimized _svcMinimized;
        private string _uid;

        public SingleVolumeSControlUI()
        {
            _svcMinimized = new Minimized();
            _svcMinimized.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _svcMinimized;
        }

        public override string Name => "SingleVolumeSControlUI";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler stays detached across both loops and is reattached once at the end, so
            // nothing applied here gets reported.
            _svcMinimized.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            // Once any property belongs to this Uid, every property in the batch with this Uid is
            // passed on; the view model receives them by name.
            if(args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach(PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _svcMinimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            if(args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach(PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _svcMinimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            _svcMinimized.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        #region EventListeners

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            // Events raised by any other sender type are ignored.
            MinimizedViewModel svcmvm = sender as MinimizedViewModel;

            if(svcmvm != null)
            {
                // Nothing is reported when no stored plugin property has the changed name;
                // SingleOrDefault throws if more than one does.
                PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if(pluginProperty != null)
                {
                    //Get the current value from the UI
                    PropertyInfo pi = svcmvm.GetType().GetProperty(e.PropertyName);
                    // Reflection reads the value under the same name, so both sides have to use
                    // matching property names.
                    pluginProperty.Value = pi.GetValue(svcmvm);

                    // Only name, value and owner are copied into the outgoing property; the stored
                    // object is kept and not sent.
                    PluginProperty pp = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        #endregion
    }
}
