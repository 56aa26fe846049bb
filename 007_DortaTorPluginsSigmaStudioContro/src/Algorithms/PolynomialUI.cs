/*
 * Connects a polynomial block's view to the plug-in property system in both directions. The
 * constructor creates one Minimized view and subscribes RecvPropertyChange to its view model.
 * GetView returns that same instance whatever theme is asked for. Configure writes the new and
 * then the updated properties owned by this Uid into the view model, with the handler detached
 * meanwhile. In the other direction, a view-model change whose name matches a stored plug-in
 * property updates that property's value and is sent on in a fresh updated-properties event.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PolynomialInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class PolynomialUI : BaseSigmaStudioControl
    {
        private Minimized _minimalControl;
        private string _uid;

        public PolynomialUI()
        {
            _minimalControl = new Minimized();
            _minimalControl.ViewModel.PropertyChanged += RecvPropertyChange;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return _minimalControl;
        }

        public override string Name
        {
            get { return "Polynomial"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1,0,0,0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached so that values written into the view model below are not picked up by
            // RecvPropertyChange and sent back to the plug-in as edits; it is reattached after
            // both lists are applied.
            _minimalControl.ViewModel.PropertyChanged-= RecvPropertyChange;
            // A list is applied only if it holds an entry for this block's Uid; then its entries
            // with that Uid are passed.
            if (args.NewProperties.Any(t=>t.OwnerUid==Uid))
            {
                foreach (var property in args.NewProperties.Where(t=>t.OwnerUid==Uid))
                {
                    _minimalControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name,property.Value);
                }
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimalControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }
            _minimalControl.ViewModel.PropertyChanged += RecvPropertyChange;

        }

        private void RecvPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            // Route property changes from the view model to the plug-in.
            var args = (PluginPropertyChangedEventArgs)null;
            var property = (PluginProperty)null;
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // SingleOrDefault gives null when no plug-in property has the changed view-model
                // property's name, so such changes are dropped; it throws if two share that name.
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (property != null)
                {
                    // The value is read by reflection from the view-model property of the same
                    // name, so plug-in property names must match view-model property names
                    // exactly.
                    var p = viewModel.GetType().GetProperty(e.PropertyName);
                    property.Value = p.GetValue(viewModel);
                    // A separate copy goes out in the event, while the stored property also keeps
                    // the new value for later lookups.
                    var updatedProperty = new PluginProperty()
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
