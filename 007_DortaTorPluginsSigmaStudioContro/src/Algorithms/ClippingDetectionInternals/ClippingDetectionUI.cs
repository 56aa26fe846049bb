/*
 * Plugin control for clipping detection that keeps a Delay and an Enable value in step between the
 * host's plugin properties and the minimized view model. Configure pushes host values into the
 * view model. ViewModel_PropertyChanged pushes user edits back out to the host as updated
 * properties. The handler is detached while Configure writes, so host-driven changes are not
 * reported back to the host.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ClippingDetectionInternals
{
    public sealed class ClippingDetectionUI : BaseSigmaStudioControl
    {
        public ClippingDetectionUI()
        {
            _view = new Minimized();
            // The handler is subscribed here so that edits in the view reach the host even before
            // the first Configure call.
            this._view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private Minimized _view;
        private string _uid;

        public override string Uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        public override object GetView(string theme)
        {
            return _view;
        }
        public override string Name { get { return "ClippingDetection_Name"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            this._view.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // New properties are applied first and updated ones second, so when both carry the
            // same name the updated value is the one kept. Only properties whose OwnerUid matches
            // this control's Uid are taken.
            foreach (PluginProperty pp in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // Matching is by name prefix, so a property named Delay2, for example, would also
                // set Delay.
                if (pp.Name.StartsWith("Delay", StringComparison.CurrentCulture))
                    this._view.ViewModel.Delay = Convert.ToInt32(pp.Value);

                else if (pp.Name.StartsWith("Enable", StringComparison.CurrentCulture))
                    this._view.ViewModel.Enable = Convert.ToBoolean(pp.Value);
            }

            foreach (PluginProperty pp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                if (pp.Name.StartsWith("Delay", StringComparison.CurrentCulture))
                    this._view.ViewModel.Delay = Convert.ToInt32(pp.Value);

                else if (pp.Name.StartsWith("Enable", StringComparison.CurrentCulture))
                    this._view.ViewModel.Enable = Convert.ToBoolean(pp.Value);
            }

            this._view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs rea = null;
            PluginProperty changedProperty = null;

            if (viewModel != null)
            {
                // SingleOrDefault yields null when no plugin property has this name, so changes to
                // unmapped view-model properties are ignored; two properties with the same name
                // would make it throw.
                changedProperty = this._pluginProperties.SingleOrDefault(t =>
                                                                         t.Name == e.PropertyName);
                if(changedProperty!=null)
                {
                    // Reflection reads the current value through the changed property's name,
                    // which must match a public property of the view model.
                    PropertyInfo p = viewModel.GetType().GetProperty(e.PropertyName);
                    changedProperty.Value = p.GetValue(viewModel);

                    // A fresh PluginProperty carries the value to the host, so the event does not
                    // hand out the stored instance.
                    PluginProperty up = new PluginProperty
                                       {
                                           Name = changedProperty.Name,
                                           Value = changedProperty.Value,
                                           OwnerUid = changedProperty.OwnerUid,
                                           PropertyUsage = changedProperty.PropertyUsage

                                       };
                    rea = new PluginPropertyChangedEventArgs();
                    rea.UpdatedProperties.Add(up);
                    this.NotifyPropertyChanged(rea);
                }
            }
        }
    }
}
