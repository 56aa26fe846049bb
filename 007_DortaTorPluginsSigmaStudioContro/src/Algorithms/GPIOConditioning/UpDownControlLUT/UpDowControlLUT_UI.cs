/*
 * Connects the up/down lookup-table view to the plug-in host and attaches the view-model handler
 * already in the constructor. GetView returns the single Minimized control. Configure copies
 * plug-in properties owned by this Uid into the view model with the handler detached, so host
 * values are not sent back; neither is any resizing they cause, such as NoOfTableValues rising to
 * fit a longer table. Edits made afterwards in the view go out one at a time as updated plug-in
 * properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.UpDownControlLUT
{
    public sealed class UpDowControlLUT_UI : BaseSigmaStudioControl
    {
        #region Fields

        private Minimized _uc;
        private string _uid;
        public UpDowControlLUT_UI()
        {
            _uc = new Minimized();
            // Attaching here means view-model changes are reported even before the first
            // Configure; Configure removes the handler and adds it back, so it stays attached
            // once.
            _uc.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
        #endregion

        #region Properties

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        #endregion

        #region Methods

        public override object GetView(string theme)
        {
            return _uc;
        }
        #endregion

        #region Properties

        public override string Name
        {
            get { return "UpDownControlLUT"; }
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

            // Detached while host values are written, so they are not echoed back as updates.
            _uc.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

            //Read plug-in properties and update UI accordingly on 1st load
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProp in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    _uc.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProp.Name, pluginProp.Value);
                }
            }

            // Updated properties follow new ones, so for a shared name the updated value wins.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    _uc.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProp.Name, pluginProp.Value);
                }
            }
            _uc.ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            PluginPropertyChangedEventArgs args = null;
            PluginProperty propUpdate = null;
            if (sender is MinimizedViewModel vm)
            {
                // A change to a view-model property with no same-named plug-in property is not
                // reported; two plug-in properties with that name make SingleOrDefault throw.
                propUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (propUpdate != null)
                {
                    PropertyInfo propertyToUpdate = vm.GetType().GetProperty(e.PropertyName);
                    // The value is read back by reflection, so a TableValues change sends the
                    // whole current list; a copy of the property goes out alone in new args.
                    propUpdate.Value = propertyToUpdate.GetValue(vm);

                    var updatedProperty = new PluginProperty()
                    {
                        Name = propUpdate.Name,
                        Value = propUpdate.Value,
                        OwnerUid = propUpdate.OwnerUid,
                        PropertyUsage = propUpdate.PropertyUsage
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProperty);

                    NotifyPropertyChanged(args);
                }
            }
        }
        #endregion
    }
}
