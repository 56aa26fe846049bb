/*
 * Bridges a Minimized dynamic-enhancement view and the plugin property system in both directions.
 * Configure pushes properties owned by this control's Uid into the view model while the change
 * handler is detached, so that values arriving from the plugin are not echoed back as user edits.
 * When the user changes a view-model property, _handleStateChange looks it up by name in the
 * inherited _pluginProperties, reads the new value by reflection, and raises an update holding
 * that one property.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicEnhancement.DynamicEnhancementInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static theOyster.Yoon;
using static theOyster.Oyster;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class DynamicEnhancementUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance; GetView hands out this same object for every call.
        /// </summary>
        Minimized DynamicEnhancement;

        public DynamicEnhancementUI()
        {
            _bloodhound();
            DynamicEnhancement = new Minimized();
            DynamicEnhancement.ViewModel.PropertyChanged += _handleStateChange;
        }

        string _uid;

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            // The theme argument is ignored.
            return DynamicEnhancement;
        }

        public override string Name
        {
            get { return r1(316400);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Unsubscribing around the batch keeps each value applied from the plugin from raising
            // PropertyChanged and being reported back as a fresh update.
            DynamicEnhancement.ViewModel.PropertyChanged -= _handleStateChange;
            _configureNewAndUpdated(args);
            DynamicEnhancement.ViewModel.PropertyChanged += _handleStateChange;
        }

        private void _handleStateChange(object a, PropertyChangedEventArgs b)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty tProp = null;

            // Only changes raised by a MinimizedViewModel are handled; events from any other
            // sender are ignored.
            if (a is MinimizedViewModel vm)
            {
                // SingleOrDefault returns null when no cached plugin property has this name, and
                // the change is then dropped. It throws if two cached entries share the name.
                tProp = _pluginProperties.SingleOrDefault(t => t.Name == b.PropertyName);
                if (tProp == null)
                {
                    return;
                }
                else
                {
                    // Requires the view model to expose a public property spelled exactly like the
                    // plugin property. Otherwise prop is null and the GetValue call throws.
                    // Writing into tProp keeps the cached list in step with the view.
                    PropertyInfo prop = vm.GetType().GetProperty(b.PropertyName);
                    tProp.Value = prop.GetValue(vm);

                    // A new PluginProperty carrying tProp's name, value and owner is sent instead
                    // of the cached entry itself. For example, a change to a property cached with
                    // owner U produces one UpdatedProperty holding that name, the new value and U.
                    PluginProperty up = new PluginProperty()
                    {
                        Name = tProp.Name,
                        Value = tProp.Value,
                        OwnerUid = tProp.OwnerUid
                    };

                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(up);
                    NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// Applies the properties of this block in a list once any of them belongs to it; a list
        /// with no matching owner is skipped whole.
        /// </summary>
        void _configureNewAndUpdated(PluginPropertyChangedEventArgs a)
        {
            // New properties are applied before updated ones. When the same name appears in both
            // lists, the updated value is the one left in the view model.
            if (a.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in a.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Only properties whose OwnerUid equals this control's Uid reach the view
                    // model; they are passed by name and value.
                    DynamicEnhancement.ViewModel.ConfigureUIPropertiesFromPlugin(DynamicEnhancement.ViewModel, updatedProperty.Name, updatedProperty.Value);
                }
            }
            if (a.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty updatedProperty in a.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    DynamicEnhancement.ViewModel.ConfigureUIPropertiesFromPlugin(DynamicEnhancement.ViewModel, updatedProperty.Name, updatedProperty.Value);
                }
            }
        }
    }
}
