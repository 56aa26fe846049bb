using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.FractionalDelay;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the fractional delay block: keeps the delay percentage and maximum absolute delay
    /// in step with the host.
    /// </summary>
    public sealed class FractionalDelayUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// No handler is attached in the constructor; user edits are reported only after the first
        /// host configuration has run.
        /// </summary>
        Minimized _skin;

        public FractionalDelayUI()
        {
            _skin = new Minimized();
        }

        /// <summary>
        /// Returns the View for UI.
        /// </summary>
        /// <param name="theme">Name of theme.</param>
        /// <returns>Returns the User interface via generic object.</returns>
        public override object GetView(string theme)
        {
            return _skin;
        }

        /// <summary>
        /// Name for the control UI
        /// </summary>
        public override string Name
        {
            get
            {
                return Localization.FractionalDelay;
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
        /// Configure the control UI as per the Plugin Properties.
        /// </summary>
        /// <param name="sender">An object that contains the event data.</param>
        /// <param name="args">An object that contains the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties owned by this uid are applied.
            foreach (PluginProperty pp in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                ConfigureUIPropertiesFromPluginProperties(pp);
            }
            foreach (PluginProperty pp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                ConfigureUIPropertiesFromPluginProperties(pp);
            }
        }

        /// <summary>
        /// Configure the UI properties from Plugin properties.
        /// </summary>
        /// <param name="pp">A plugin property.</param>
        private void ConfigureUIPropertiesFromPluginProperties(PluginProperty pp)
        {
            // Detaching before and reattaching after each property also makes the first call the
            // point where the handler is first attached; removing a handler that is not attached
            // has no effect.
            _skin.ViewModel.PropertyChanged -= _skin_PropertyChanged;
            if (pp.Name == Localization.DelayPercentage)
            {
                _skin.ViewModel.DelayPercentage = Convert.ToDouble(pp.Value);
            }

            else if (pp.Name == Localization.MaximumAbsoluteDelay)
            {
                _skin.ViewModel.MaxDelay = Convert.ToDouble(pp.Value);
            }
            _skin.ViewModel.PropertyChanged += _skin_PropertyChanged;
        }

        /// <summary>
        /// InvokeS the PropertyChanged event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="args">An object that contains the event data.</param>
        private void _skin_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            if (args.PropertyName == Localization.MaximumAbsoluteDelay)
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Localization.MaximumAbsoluteDelay,
                    Value = _skin.ViewModel.MaxDelay,
                    OwnerUid = Uid
                });
            }
            else if (args.PropertyName == Localization.DelayPercentage)
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Localization.DelayPercentage,
                    Value = _skin.ViewModel.DelayPercentage,
                    OwnerUid = Uid
                });
            }
            // Raised for any view model change, with an empty update list for properties other
            // than the two delay values.
            NotifyPropertyChanged(eventArgs);
        }
    }
}
