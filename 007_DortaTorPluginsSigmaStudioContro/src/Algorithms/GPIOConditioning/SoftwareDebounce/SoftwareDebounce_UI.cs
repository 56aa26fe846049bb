/*
 * Connects the debounce view to the plug-in host. GetView hands out the one Minimized control
 * built in the constructor, Configure copies plug-in properties owned by this Uid into its view
 * model, and OnViewModelPropertyChanged sends edits made in the view back as updated plug-in
 * properties. Configure detaches that handler while it writes, so host values are not echoed back,
 * and attaches it again at the end; before the first Configure no view-model change is reported.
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

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.SoftwareDebounce
{
    public sealed class SoftwareDebounce_UI : BaseSigmaStudioControl
    {
        #region Fields

        private Minimized _uc;
        private string _uid;
        public SoftwareDebounce_UI()
        {
            // The same control instance is returned by every GetView call, whatever theme is asked
            // for.
            _uc = new Minimized();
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
            get { return "SoftwareDebounce"; }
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
            // Removing first keeps exactly one subscription when Configure runs many times;
            // removing a handler that is not attached does nothing.
            _uc.ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            //Read plug-in properties and update UI accordingly on 1st load
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProp in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _uc.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProp.Name, pluginProp.Value);
                }
            }

            // Updated properties are applied after new ones, so when both carry the same name the
            // updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProp in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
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
                // SingleOrDefault gives null when no plug-in property has the view-model
                // property's name, so such a change is not reported, and it throws if two share
                // that name.
                propUpdate = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (propUpdate != null)
                {
                    PropertyInfo propertyToUpdate = vm.GetType().GetProperty(e.PropertyName);
                    // The stored plug-in property takes the new value, and a copy of it is sent in
                    // fresh args that hold only this one update.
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
