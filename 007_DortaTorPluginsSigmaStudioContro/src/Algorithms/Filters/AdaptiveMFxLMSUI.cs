/*
 * Wraps the AdaptiveMFxLMS control as a SigmaStudio plugin block and keeps its view model in step
 * with the host's plugin properties in both directions. Configure pushes the host properties owned
 * by this block's Uid into the view model. ViewModel_PropertyChanged sends view-model edits back
 * to the host as updated properties. The handler is unhooked while Configure applies values, so
 * values being loaded are not sent straight back to the host as new edits.
 */
using System;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters;
using System.ComponentModel;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    public sealed class AdaptiveMFxLMSUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor; GetView hands out this same instance whatever theme is
        /// asked for, so every view of the block shares one view model.
        /// </summary>
        private AdaptiveMFxLMS aMFxFilter;
        private string uid;

        public AdaptiveMFxLMSUI()
        {
            aMFxFilter = new AdaptiveMFxLMS();
            aMFxFilter.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        public override object GetView(string theme)
        {
            return aMFxFilter;
        }

        public override string Name { get { return "Multiple FxLMS Filter"; } }


        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// New properties are applied before updated ones, so if both lists carry the same name for
        /// this block, the updated value is the one left in the view model.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            this.aMFxFilter.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // If any property belongs to this block, the properties it owns in the list are applied;
            // names that match no view-model property are skipped.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    aMFxFilter.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    aMFxFilter.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            this.aMFxFilter.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        

    }
        /// <summary>
        /// Only view-model properties that have a same-named entry in _pluginProperties are
        /// forwarded; changes to any other property raise nothing toward the host. SingleOrDefault
        /// throws if two entries share the name.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs ev = null;
            PluginProperty _pp = null;
            if (sender is AdaptiveMFxLMSViewModel viewModel)
            {
                _pp = this._pluginProperties.SingleOrDefault((t) => t.Name == e.PropertyName);
                if (_pp != null)
                {
                    // The event's PropertyName is the caller's member name, so it matches the
                    // view-model property that raised it and can be looked up by reflection.
                    PropertyInfo PropInfo = viewModel.GetType().GetProperty(e.PropertyName);
                    _pp.Value = PropInfo.GetValue(viewModel);
                    // Now build property to notify control designer to update property and code 
                    PluginProperty pp = new PluginProperty()
                    {
                        Name = _pp.Name,
                        Value = _pp.Value,
                        OwnerUid = _pp.OwnerUid,
                        PropertyUsage = _pp.PropertyUsage
                    };
                    ev = new PluginPropertyChangedEventArgs();
                    ev.UpdatedProperties.Add(pp);
                    this.NotifyPropertyChanged(ev);
                }
            }
        }
    }
}
