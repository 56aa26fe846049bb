/*
 * Connects the scalar multiplication view to the plugin host by forwarding values in both
 * directions. Configure passes each owned new or updated host property to the view model by name.
 * It does this with the PropertyChanged handler detached, so applying host values does not echo
 * back. View model changes whose names appear in _pluginProperties are reported to the host as
 * updated properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.ScalarMultiplication
{
    public sealed class ScalarMultiplyUI : BaseSigmaStudioControl
    {
        public ScalarMultiplyUI()
        {
            // Created once; GetView returns this same view for any theme.
            _minimized=new Minimized();
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private string _uid;
        /// <summary>
        /// Configure filters host properties by comparing their OwnerUid against this value.
        /// </summary>
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private Minimized _minimized;

        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "Scalar Multiply";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (args.NewProperties.Any(a => (a.OwnerUid == Uid)))
            {
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Names are passed unchanged, so a host property applies only when its name
                    // equals a view model property name.
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }

            if (args.UpdatedProperties.Any(a => (a.OwnerUid == Uid)))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Runs after the new properties, so an updated value for the same name
                    // overwrites the new one.
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }
            }
            
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = null;
            if (sender is MinimizedViewModel minimizedViewModel)
            {
                // The event name must equal a host property name. A change to NoOfTableValues
                // raises both NoOfTableValues and TableValues, and each is sent as its own update.
                var objR = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (objR != null)
                {
                    var propertyInfo = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                    objR.Value = propertyInfo.GetValue(minimizedViewModel);

                    PluginProperty property = new PluginProperty
                    {
                        Name = objR.Name,
                        Value = objR.Value,
                        OwnerUid = objR.OwnerUid
                    };
                    pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);

                }

            }

        }
    }
}
