/*
 * Connects a Sweep pane to the host's plug-in property system in both directions. Configure takes
 * the new and updated properties from the host and keeps those whose OwnerUid matches this
 * control's Uid. It copies them into the view model by name, with the change handler detached
 * during the copy so loaded values are not echoed back to the host. After that, each real
 * view-model change is written into the matching stored plug-in property and reported to the host
 * as one updated property.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.SweepLookUpSine.SweepInternals
{
    /// <summary>
    /// Plug-in control hosting the Sweep pane
    /// </summary>
    public sealed class Sweep_UI : BaseSigmaStudioControl
    {
        private Sweep _sweepView;
        private string _uid;
        public Sweep_UI() : base()
        {           
            _sweepView = new Sweep();
        }
        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        public override object GetView(string theme)
        {
            return _sweepView;
        }
        public override string Name
        {
            get { return "Sweep"; }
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

            // Unsubscribing first also stops the handler from being attached twice when Configure
            // runs repeatedly, because the += at the end re-attaches it.
            _sweepView.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

            // Handle new control properties
            if (args.NewProperties.Any(c => c.OwnerUid == Uid))
            {
                foreach (PluginProperty propItem in args.NewProperties.Where(c => c.OwnerUid == Uid))
                {
                    // set view model property when load or when a new item is dropped
                    _sweepView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propItem.Name, propItem.Value);
                }
            }

            // Handle updated control properties
            if (args.UpdatedProperties.Any(c => c.OwnerUid == Uid))
            {
                // Updated properties are applied after new ones, so if both carry the same name
                // for this owner, the updated value wins.
                foreach (PluginProperty propItem in args.UpdatedProperties.Where(c => c.OwnerUid == Uid))
                {
                    // set view model property when load or when a new item is dropped
                    _sweepView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(propItem.Name, propItem.Value);
                }
            }
            _sweepView.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
        }
 
        #region Property change forwarding
        // update _pluginProperty when view model property changes
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty updatedProperty = null;
            if (sender is SweepViewModel viewModel)
            {
                // View-model properties with no stored counterpart are skipped. Matching is by
                // name alone, not by OwnerUid, and SingleOrDefault throws if two stored properties
                // share a name.
                updatedProperty = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);
                if (updatedProperty != null)
                {
                    // update the property
                    var propInfo = viewModel.GetType().GetProperty(args.PropertyName);
                    updatedProperty.Value = propInfo.GetValue(viewModel);

                    // fire event for the host layers
                    var pp = new PluginProperty() { Name = updatedProperty.Name, Value = updatedProperty.Value, OwnerUid = updatedProperty.OwnerUid };
                    // The event carries a copy of the stored property, not the stored object
                    // itself, and it is the only entry in UpdatedProperties.
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(pp);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
        #endregion
    }
}
