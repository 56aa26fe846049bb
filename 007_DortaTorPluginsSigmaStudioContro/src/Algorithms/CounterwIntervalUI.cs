using System;
using System.ComponentModel;

using DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.CounterInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the interval counter: host values go through the view model's own mapping, and
    /// user edits are mirrored back by matching property names.
    /// </summary>
    public sealed class CounterwIntervalUI : BaseSigmaStudioControl
    {
        private CounterwInterval _control;
        private string _uid;
        public CounterwIntervalUI()
        {
            _control = new CounterwInterval();
            _control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Returns the uid for the UI.
        /// </summary>
        public override string Uid { get => _uid; set => _uid = value; }

        /// <summary>
        /// Returns the View for UI.
        /// </summary>
        /// <param name="theme">name of theme.</param>
        /// <returns>Returns the User interface</returns>
        public override object GetView(string theme)
        {
            return _control;
        }

        /// <summary>
        /// Name for the control UI
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.CounterwInterval";
            }
        }
        /// <summary>
        /// Returns version of the control UI.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Configure the control UI as per the plugin properties.
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The handler is detached for the whole configuration so host values are not sent back
            // as user edits.
            _control.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Each list is applied only when at least one of its properties belongs to this
            // block's uid; then every property in it with this uid is passed on.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _control.ViewModel.ConfigureUIPropertiesFromPlugin(_control.ViewModel, pp.Name, pp.Value);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _control.ViewModel.ConfigureUIPropertiesFromPlugin(_control.ViewModel, pp.Name, pp.Value);
                }
            }
            _control.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Configures the Plugin Properties from ui properties
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty pp;
            // Only notifications raised by the counter view model are handled; others are ignored.
            if (sender is CounterwIntervalVM vm)
            {
                // Reports only view model properties that share a name with a stored plugin
                // property; SingleOrDefault throws on duplicate names.
                pp = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (pp != null)
                {
                    var propInfo = vm.GetType().GetProperty(args.PropertyName);
                    // The cached plugin property is updated before the host is notified, so both
                    // hold the same value.
                    pp.Value = propInfo.GetValue(vm);
                    eventArgs = new PluginPropertyChangedEventArgs();
                    PluginProperty updateProperty = new PluginProperty
                    {
                        Name = pp.Name,
                        Value = pp.Value,
                        OwnerUid = pp.OwnerUid
                    };
                    eventArgs.UpdatedProperties.Add(updateProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
    }
}
