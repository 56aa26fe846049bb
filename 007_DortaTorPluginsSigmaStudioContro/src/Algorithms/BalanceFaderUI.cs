/*
 * Keeps three values (balance, fader and step size) in sync between the host's plugin properties
 * and the view model of a single minimized view. Configure takes the properties owned by this
 * block and writes them into the view model. OnUiPropertyChanged turns view-model edits into
 * property updates and sends them back through NotifyPropertyChanged. The UI handler is detached
 * while host values are written, so loading a value does not echo it straight back to the host.
 * Uid links both directions: it filters incoming properties and is set on every outgoing one.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BalanceFaderInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class BalanceFaderUI : BaseSigmaStudioControl
    {
        #region Private Member Variables

        /// <summary>
        /// One view is created per block and handed out for every request, so its view model holds
        /// the block's current values.
        /// </summary>
        private Minimized _minimizedView;
        /// <summary>
        /// Set by the host. Configure compares each property's OwnerUid against it, and every
        /// outgoing property carries it.
        /// </summary>
        private string _uid;

        #endregion Private Member Variables

        public BalanceFaderUI()
        {
            _minimizedView = new Minimized();
            // Subscribing here means UI edits are forwarded from the start.
            // Configure_Property_Single removes this handler only for the length of one property
            // write.
            _minimizedView.ViewModel.PropertyChanged += OnUiPropertyChanged;
        }

        #region Public Member Variables

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        #endregion Public Member Variables

        #region Public Methods

        /// <summary>
        /// The theme argument is not used, and every call returns the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimizedView;
        }

        #endregion Public Methods

        #region Public Properties

        public override string Name
        {
            get { return "SIGMA_STUDIO_ALGORITHM_NAME_BALANCEFADER"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion Public Properties

        /// <summary>
        /// New properties are applied before updated ones. If one batch has the same name in both
        /// lists, the updated value is written last and wins.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (var property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                Configure_Property_Single(property);
            }

            foreach (var property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                Configure_Property_Single(property);
            }
        }

        private void Configure_Property_Single(PluginProperty property)
        {
            _minimizedView.ViewModel.PropertyChanged -= OnUiPropertyChanged;

            //Property to transmit Fader Balance configuration from hex to UI
            if (property.Name == "PARAM_NAME_BALANCE")
            {
                _minimizedView.ViewModel.Balance_Value = Convert.ToDouble(property.Value);
            }
            if (property.Name == "PARAM_NAME_FADER")
            {
                _minimizedView.ViewModel.Fader_Value = Convert.ToDouble(property.Value);
            }
            //Property to transmit Fader Step configuration from hex to UI
            if (property.Name == "PARAM_NAME_STEPSIZE")
            {
                _minimizedView.ViewModel.Step_Value = Convert.ToDouble(property.Value);
            }
            _minimizedView.ViewModel.PropertyChanged += OnUiPropertyChanged;
        }

        /// <summary>
        /// The changed property name selects at most one of the three entries. For any other name,
        /// NotifyPropertyChanged is still called, with an empty UpdatedProperties list.
        /// </summary>
        private void OnUiPropertyChanged(object a, PropertyChangedEventArgs b)
        {
            var propertyArgs = new PluginPropertyChangedEventArgs();

            //Property to transmit Fader Balance configuration from UI to hex
            if (b.PropertyName == "Balance_Value")
            {
                propertyArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "PARAM_NAME_BALANCE",
                    Value = _minimizedView.ViewModel.Balance_Value,
                    OwnerUid = Uid
                });
            }
            if (b.PropertyName == "Fader_Value")
            {
                propertyArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "PARAM_NAME_FADER",
                    Value = _minimizedView.ViewModel.Fader_Value,
                    OwnerUid = Uid
                });
            }
            //Property to transmit Fader Step configuration from UI to hex
            if (b.PropertyName == "Step_Value")
            {
                propertyArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "PARAM_NAME_STEPSIZE",
                    Value = _minimizedView.ViewModel.Step_Value,
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(propertyArgs);
        }
    }
}
