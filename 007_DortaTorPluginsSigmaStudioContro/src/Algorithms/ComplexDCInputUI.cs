/*
 * Bridges the minimized complex DC input view and the host's plugin properties. Configure applies
 * every new and then every updated property owned by this Uid to the view model while the change
 * handler is detached. The handler reflects each later view model change into the matching stored
 * plugin property and sends a single-entry update event.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ComplexDCInputInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ComplexDCInputUI : BaseSigmaStudioControl
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and returned by GetView for any theme; its view model is the
        /// source of change events.
        /// </summary>
        private Minimized _userControl;

        #endregion

        private string _uid;
        #region Construct

        public ComplexDCInputUI()
        {
            _userControl = new Minimized();
            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #endregion

        #region Overrides

        public override string Name => "ComplexDCInput";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that values applied from the host do not fire the handler and get sent
            // straight back as updates.
            _userControl.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Every new and updated property owned by this Uid is applied; new ones are applied
            // before updated ones.
            foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                _userControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                _userControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            // Reattached only after both batches are applied.
            _userControl.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override object GetView(string theme)
        {
            return _userControl;
        }

        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        #region Event Handing

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty pi_tmp = null;
            if (sender is MinimizedViewModel vm)
            {
                // Only view model properties whose names match an entry in _pluginProperties are
                // forwarded; a duplicate name makes SingleOrDefault throw.
                pi_tmp = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (null != pi_tmp)
                {
                    // The value is read by reflection using the changed property name, so view
                    // model property names must match plugin property names exactly.
                    var myProperty = vm.GetType().GetProperty(e.PropertyName);
                    pi_tmp.Value = myProperty.GetValue(vm);
                    // The event carries a new PluginProperty object holding the same name, value,
                    // owner and usage as the stored one.
                    var pi = new PluginProperty
                    {
                        Name = pi_tmp.Name,
                        Value = pi_tmp.Value,
                        OwnerUid = pi_tmp.OwnerUid,
                        PropertyUsage = pi_tmp.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(pi);
                    NotifyPropertyChanged(args);
                }
            }
        }

        #endregion
    }
}
