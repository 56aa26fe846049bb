/*
 * Bridges a single Minimized oscillator view and the host's plugin property list in both
 * directions. Configure pushes the host's new and updated properties owned by this block's Uid
 * into the view model. OnPropertyChanged is detached while that runs, so those loads are not
 * echoed back, and it is reattached afterwards. When the user edits the view model,
 * OnPropertyChanged finds the plugin property with the same name, copies the current value into it
 * by reflection, and sends a copy to the host through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.OscillatorInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class OscillatorWaveUI : BaseSigmaStudioControl
    {
        Minimized _minimized;
        public OscillatorWaveUI()
        {
            _minimized = new Minimized();
             // The handler is subscribed at construction, so edits are forwarded even before the
             // first Configure call.
             _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
        }

        private string uid;
        public override string Uid
        {
            get
            {
                return uid;
            }
            set
            {
                uid = value;
            }
        }
        /// <summary>
        /// The theme is ignored; every call returns the same Minimized instance created in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name
        {
            get
            {
                return "Oscillator";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1,0,0,0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            _minimized.ViewModel.PropertyChanged -= OnPropertyChanged;
            // Once any property belongs to this block, the properties in the batch with a matching
            // owner are applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var i in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(i.Name, i.Value);
                }
            }
            _minimized.ViewModel.PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginProperty = null;

            // Only changes raised by a MinimizedViewModel are forwarded; other senders are
            // ignored.
            var e1 = sender as MinimizedViewModel;
            if (e1 == null)
                return;

            // View-model properties with no plugin property of the same name are not sent to the
            // host. SingleOrDefault throws if two plugin properties share the name.
            PluginProperty originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            if (originalProperty == null)
                return;

            //Get the updated UI property value
            PropertyInfo propertyInfo = e1.GetType().GetProperty(e.PropertyName);
            originalProperty.Value = propertyInfo.GetValue(e1);

            //Create a new event argument and send it to the container/view model
            PluginProperty temp = new PluginProperty() { Name = originalProperty.Name, Value = originalProperty.Value, OwnerUid = originalProperty.OwnerUid };
            pluginProperty = new PluginPropertyChangedEventArgs();
            pluginProperty.UpdatedProperties.Add(temp);
            NotifyPropertyChanged(pluginProperty);
        }
    }
}
