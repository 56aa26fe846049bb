using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.MinMax;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the min/max block: shows the stored state as an image and reports a user change of
    /// that state back to the host as a persistent property.
    /// </summary>
    public sealed class MinMaxUI : BaseSigmaStudioControl
    {
        private Minimized _skin;
        private string _uid;
        public MinMaxUI()
        {
            this._skin = new Minimized();
            _skin.ViewModel.PropertyChanged += _skin_ViewModel_PropertyChanged;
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
            return this._skin;
        }

        /// <summary>
        /// Name for the control UI
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.MinMaxUI";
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
            // The handler is detached while host values are applied, so setting the view model
            // here is not echoed back to the host as a user edit; it is reattached at the end.
            _skin.ViewModel.PropertyChanged -= _skin_ViewModel_PropertyChanged;
            // New properties are applied only when at least one of them belongs to this block, and
            // then every property of this block in the list is passed through, and only the state
            // label is acted on.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    ConfigureUIPropertiesFromPluginProperties(pp);
                }
            }

            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty pp in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    ConfigureUIPropertiesFromPluginProperties(pp);
                }
            }
            _skin.ViewModel.PropertyChanged += _skin_ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Configure the UI properties from Plugin properties.
        /// </summary>
        /// <param name="pp">A plugin property.</param>
        private void ConfigureUIPropertiesFromPluginProperties(PluginProperty pp)
        {
            if (pp.Name == Localization.MinMaxStateLabel)
            {
                // The image is refreshed before the state value is set; both read the same integer
                // converted from the stored value.
                _skin.ViewModel.UpdateImageToDisplay(Convert.ToInt32(pp.Value));
                _skin.ViewModel.StateValue = Convert.ToInt32(pp.Value);
            }
        }

        /// <summary>
        /// Configures the Plugin Properties from ui properties
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        private void _skin_ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs ppargs = new PluginPropertyChangedEventArgs();

            if (args.PropertyName == Localization.MinMaxStateLabel)
            {
                // Updates the cached property in place before notifying; SingleOrDefault throws if
                // two properties share the name, and a missing property gives null here.
                _pluginProperties.SingleOrDefault(t => t.Name == Localization.MinMaxStateLabel).Value = _skin.ViewModel.StateValue;
                ppargs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Localization.MinMaxStateLabel,
                    Value = Convert.ToInt32(_skin.ViewModel.StateValue),
                    OwnerUid = this.Uid,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            }
            // The host is notified on every view model change, even when the list of updated
            // properties is empty because another property changed.
            NotifyPropertyChanged(ppargs);
        }
    }
}
