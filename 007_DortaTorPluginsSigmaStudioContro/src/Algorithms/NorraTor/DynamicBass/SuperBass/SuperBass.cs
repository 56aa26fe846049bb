/*
 * Connects the virtual bass block's host properties with its panel view model. Configure detaches
 * the edit handler and hands each new, then each updated, property owned by this Uid to the view
 * model's ConfigureUIPropertiesFromPlugin by name and value. It then reattaches the handler. A
 * user edit on the view model is matched by name against _pluginProperties, its value is read by
 * reflection and stored there, and a copy is reported to the host through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicBass.SuperBass.SuperBassInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.DynamicBass.SuperBass
{
    public sealed class SuperBass : BaseSigmaStudioControl
    {
        /// <summary>
        /// The one panel this control owns; GetView returns it for every theme.
        /// </summary>
        private Minimized MinimizedPanel;

        public SuperBass()
        {
            MinimizedPanel = new Minimized();
            // Attached at construction so edits are reported before any Configure call.
            MinimizedPanel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private string localUid;
        public override string Uid
        {
            get { return localUid; }
            set { localUid = value; }
        }

        public override object GetView(string theme)
        {
            return MinimizedPanel;
        }

        public override string Name
        {
            get
            {
                return "Virtual Bass";
            }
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
            // Without detaching, values written by ConfigureUIPropertiesFromPlugin could raise
            // PropertyChanged and be sent back to the host as user edits.
            MinimizedPanel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            ConfigureUIPropertiesToPluginProperty(args);

            // Reattached only after both batches are applied, so none of the loaded values are
            // reported.
            MinimizedPanel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            PluginProperty prop = null;
            MinimizedViewModel viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // An edit is reported only when a host property has exactly the view model
                // property's name; SingleOrDefault throws if two share it.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    PropertyInfo propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    prop.Value = propertyInfo.GetValue(viewModel);

                    // PropertyUsage is not carried over, so the host receives the copy with that
                    // field at its default.
                    PluginProperty updatedProp = new PluginProperty { Name = prop.Name, Value = prop.Value, OwnerUid = prop.OwnerUid };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(updatedProp);
                    NotifyPropertyChanged(args);
                }
            }
        }

        /// <summary>
        /// The entries of this Uid in each batch are applied when any of its properties is owned by
        /// this Uid; new properties go first, so updates win for a shared name.
        /// </summary>
        private void ConfigureUIPropertiesToPluginProperty(PluginPropertyChangedEventArgs args)
        {
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // The view model is passed to its own method as the target object along with each
                // name and value.
                foreach (var prop in args.NewProperties.Where(a => a.OwnerUid == Uid))
                    MinimizedPanel.ViewModel.ConfigureUIPropertiesFromPlugin(MinimizedPanel.ViewModel, prop.Name, prop.Value);
            }
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                    MinimizedPanel.ViewModel.ConfigureUIPropertiesFromPlugin(MinimizedPanel.ViewModel, prop.Name, prop.Value);
            }
        }
    }
}
